/*
 * Shows one transaction's ACT_COMMENT in an editable, always-on-top window and writes edits back
 * through DbMng.updateHlcTrx and into the parent text box. Saving happens on Apply, Submit,
 * Ctrl+S, or from the 5-second timer once typing pauses: each TextChanged after Load sets
 * isNowUpdateInfo and enables the timer, and a tick that finds the flag set only clears it. For
 * example, a keystroke at 0 s, with a tick at 3 s and another at 8 s, is saved at 8 s. The timer
 * is not disabled after a save; only Cancel turns it off.
 */
using System;
using System.Windows.Forms;

namespace StepBird
{
public class FormMainMemo : Form
{
    DbMng dbMng;
    HlcTrxVO hlcTrxVO;

    TextBox parentTextBox;

    bool isNowUpdateInfo = false;
    /// <summary>
    /// Stays false until Load, so the text set in the constructor does not arm the autosave.
    /// </summary>
    bool isFirstDisplayed = false;


    Keys keysRef;

    private System.ComponentModel.IContainer components = null;
    private TextBox textBoxComment;
    private Button buttonApply;
    private Button buttonCancel;
    private Button buttonSubmit;
    private Timer timerUpdate;
    private Label labelInfo;

    public FormMainMemo(DbMng dbMng, HlcTrxVO hlcTrxVO,ref TextBox parentTextBox)
    {
        InitializeComponent();

        this.dbMng = dbMng;
        this.hlcTrxVO = hlcTrxVO;
        this.parentTextBox = parentTextBox;

        textBoxComment.Text = this.hlcTrxVO.ACT_COMMENT;
        this.Visible = true;
        textBoxComment.SelectionStart = 0;

    }
    public void setComment(HlcTrxVO inHlcTrxVO)
    {
        hlcTrxVO = inHlcTrxVO;
        textBoxComment.Text = hlcTrxVO.ACT_COMMENT;
        this.Visible = true;
    }

    private void textBoxComment_DoubleClick(object sender, EventArgs e)
    {
        HlcCommon.openSelectLinePath(textBoxComment);
    }

    void doApplyUpdate()
    {
        hlcTrxVO.ACT_COMMENT = textBoxComment.Text;
        dbMng.updateHlcTrx(hlcTrxVO);
        parentTextBox.Text = hlcTrxVO.ACT_COMMENT;

        labelInfo.Text = "update : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); ;
    }


    /// <summary>
    /// Hides without saving and stops the pending autosave, but autosave may already have
    /// written the typed text.
    /// </summary>
    private void buttonCancel_Click(object sender, EventArgs e)
    {
        timerUpdate.Enabled = false;
        this.Visible = false;
    }

    private void buttonApply_Click(object sender, EventArgs e)
    {
        doApplyUpdate();
    }

    private void buttonSubmit_Click(object sender, EventArgs e)
    {
        doApplyUpdate();
        this.Visible = false;
    }

    private void textBoxComment_KeyDown(object sender, KeyEventArgs e)
    {
        // keysRef holds the previous KeyDown code; if the same key arrives again it is ignored
        // once and keysRef resets to Keys.None, so a held key acts on every other repeat.
        if (keysRef == e.KeyCode)
        {
            keysRef = Keys.None;
            return;
        }
        // Ctrl+S saves and Escape does not; both dispose the form instead of hiding it as Cancel
        // and Submit do.
        if (e.Control && e.KeyCode == Keys.S)
        {
            doApplyUpdate();
            Dispose();
        }
        else if (e.KeyData == Keys.Escape)
        {
            Dispose();
        }
                keysRef = e.KeyCode;
    }

    private void TimerUpdate_Tick(object sender, EventArgs e)
    {
        if (isNowUpdateInfo)
        {
            isNowUpdateInfo = false;
            return;
        }
        doApplyUpdate();
    }

    private void textBoxComment_TextChanged(object sender, EventArgs e)
    {
        if (isFirstDisplayed)
        {
            isNowUpdateInfo = true;
            timerUpdate.Enabled = true;
        }
    }

    private void FormMainMemo_Load(object sender, EventArgs e)
    {
        isFirstDisplayed = true;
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
        this.components = new System.ComponentModel.Container();
        this.textBoxComment = new System.Windows.Forms.TextBox();
        this.buttonApply = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.buttonSubmit = new System.Windows.Forms.Button();
        this.timerUpdate = new System.Windows.Forms.Timer(this.components);
        this.labelInfo = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // textBoxComment
        // 
        this.textBoxComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.textBoxComment.BackColor = System.Drawing.SystemColors.WindowText;
        this.textBoxComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxComment.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.textBoxComment.ForeColor = System.Drawing.Color.White;
        this.textBoxComment.Location = new System.Drawing.Point(0, 0);
        this.textBoxComment.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
        this.textBoxComment.Multiline = true;
        this.textBoxComment.Name = "textBoxComment";
        this.textBoxComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.textBoxComment.Size = new System.Drawing.Size(782, 536);
        this.textBoxComment.TabIndex = 2;
        this.textBoxComment.TextChanged += new System.EventHandler(this.textBoxComment_TextChanged);
        this.textBoxComment.DoubleClick += new System.EventHandler(this.textBoxComment_DoubleClick);
        this.textBoxComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxComment_KeyDown);
        // 
        // buttonApply
        // 
        this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonApply.Location = new System.Drawing.Point(586, 542);
        this.buttonApply.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.buttonApply.Name = "buttonApply";
        this.buttonApply.Size = new System.Drawing.Size(87, 24);
        this.buttonApply.TabIndex = 3;
        this.buttonApply.Text = " Apply";
        this.buttonApply.UseVisualStyleBackColor = true;
        this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonCancel.Location = new System.Drawing.Point(494, 542);
        this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(87, 24);
        this.buttonCancel.TabIndex = 4;
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
        // 
        // buttonSubmit
        // 
        this.buttonSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonSubmit.Location = new System.Drawing.Point(677, 542);
        this.buttonSubmit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.buttonSubmit.Name = "buttonSubmit";
        this.buttonSubmit.Size = new System.Drawing.Size(87, 24);
        this.buttonSubmit.TabIndex = 1;
        this.buttonSubmit.Text = "Submit";
        this.buttonSubmit.UseVisualStyleBackColor = true;
        this.buttonSubmit.Click += new System.EventHandler(this.buttonSubmit_Click);
        // 
        // timerUpdate
        // 
        this.timerUpdate.Interval = 5000;
        this.timerUpdate.Tick += new System.EventHandler(this.TimerUpdate_Tick);
        // 
        // labelInfo
        // 
        this.labelInfo.AutoSize = true;
        this.labelInfo.Location = new System.Drawing.Point(10, 550);
        this.labelInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
        this.labelInfo.Name = "labelInfo";
        this.labelInfo.Size = new System.Drawing.Size(14, 13);
        this.labelInfo.TabIndex = 5;
        this.labelInfo.Text = "-";
        // 
        // FormMainMemo
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.ClientSize = new System.Drawing.Size(782, 574);
        this.Controls.Add(this.labelInfo);
        this.Controls.Add(this.buttonApply);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonSubmit);
        this.Controls.Add(this.textBoxComment);
        this.Margin = new System.Windows.Forms.Padding(2);
        this.Name = "FormMainMemo";
        this.ShowIcon = false;
        this.Text = "Memo";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.FormMainMemo_Load);
        this.TextChanged += new System.EventHandler(this.textBoxComment_TextChanged);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

}
}
