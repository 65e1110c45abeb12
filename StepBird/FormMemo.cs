/*
 * Shows a given comment in a text box that fills an always-on-top tool window; setComment replaces
 * the text and shows the window again, and a double-click on the text disposes the form.
 */
using System;
using System.Windows.Forms;

namespace StepBird
{
public class FormMemo : Form
{
    private System.ComponentModel.IContainer components = null;
    private TextBox textBoxComment;

    public FormMemo(string comment)
    {
        InitializeComponent();

        textBoxComment.Text = comment;
        this.Visible = true;

    }

    public void setComment(string comment)
    {
        textBoxComment.Text = comment;
        this.Visible = true;
    }

    private void textBoxComment_DoubleClick(object sender, EventArgs e)
    {
        Dispose();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.textBoxComment = new System.Windows.Forms.TextBox();
        this.SuspendLayout();
        // 
        // textBoxComment
        // 
        this.textBoxComment.BackColor = System.Drawing.SystemColors.WindowText;
        this.textBoxComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxComment.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textBoxComment.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.textBoxComment.ForeColor = System.Drawing.Color.White;
        this.textBoxComment.Location = new System.Drawing.Point(0, 0);
        this.textBoxComment.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
        this.textBoxComment.Multiline = true;
        this.textBoxComment.Name = "textBoxComment";
        this.textBoxComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.textBoxComment.Size = new System.Drawing.Size(570, 543);
        this.textBoxComment.TabIndex = 152;
        this.textBoxComment.DoubleClick += new System.EventHandler(this.textBoxComment_DoubleClick);
        // 
        // FormMemo
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(570, 543);
        this.Controls.Add(this.textBoxComment);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
        this.Name = "FormMemo";
        this.Text = "Memo";
        this.TopMost = true;
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
