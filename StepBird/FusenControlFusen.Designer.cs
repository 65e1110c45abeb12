namespace StepBird
{
    partial class FusenControlFusen
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FusenControlFusen));
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.buttonOpenComment = new System.Windows.Forms.Button();
            this.buttonComp = new System.Windows.Forms.Button();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.buttonPinSet = new System.Windows.Forms.Button();
            this.textBoxPlanDate = new System.Windows.Forms.DateTimePicker();
            this.buttonPlanDate = new System.Windows.Forms.Button();
            this.buttonDir = new System.Windows.Forms.Button();
            this.panelLvlColor = new System.Windows.Forms.Panel();
            this.textBoxLinkTitle = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxComment
            // 
            this.textBoxComment.AllowDrop = true;
            this.textBoxComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxComment.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxComment.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxComment.Location = new System.Drawing.Point(3, 37);
            this.textBoxComment.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.textBoxComment.Multiline = true;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.Size = new System.Drawing.Size(394, 259);
            this.textBoxComment.TabIndex = 1;
            this.textBoxComment.TextChanged += new System.EventHandler(this.TextBoxComment_TextChanged);
            this.textBoxComment.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeViewTgtDir_DragDrop);
            this.textBoxComment.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeViewTgtDir_DragEnter);
            this.textBoxComment.DoubleClick += new System.EventHandler(this.TextBoxComment_DoubleClick);
            this.textBoxComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxComment_KeyDown);
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.AllowDrop = true;
            this.textBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTitle.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTitle.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxTitle.Location = new System.Drawing.Point(178, 4);
            this.textBoxTitle.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(137, 24);
            this.textBoxTitle.TabIndex = 0;
            this.textBoxTitle.TabStop = false;
            this.textBoxTitle.TextChanged += new System.EventHandler(this.TextBoxTitle_TextChanged);
            this.textBoxTitle.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeViewTgtDir_DragDrop);
            this.textBoxTitle.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeViewTgtDir_DragEnter);
            this.textBoxTitle.DoubleClick += new System.EventHandler(this.TextBoxTitle_DoubleClick);
            // 
            // buttonOpenComment
            // 
            this.buttonOpenComment.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonOpenComment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOpenComment.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonOpenComment.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpenComment.Image")));
            this.buttonOpenComment.Location = new System.Drawing.Point(3, 4);
            this.buttonOpenComment.Name = "buttonOpenComment";
            this.buttonOpenComment.Size = new System.Drawing.Size(26, 27);
            this.buttonOpenComment.TabIndex = 0;
            this.buttonOpenComment.TabStop = false;
            this.buttonOpenComment.UseVisualStyleBackColor = false;
            this.buttonOpenComment.Click += new System.EventHandler(this.ButtonOpenComment_Click);
            // 
            // buttonComp
            // 
            this.buttonComp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonComp.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonComp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonComp.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonComp.Image = ((System.Drawing.Image)(resources.GetObject("buttonComp.Image")));
            this.buttonComp.Location = new System.Drawing.Point(369, 4);
            this.buttonComp.Name = "buttonComp";
            this.buttonComp.Size = new System.Drawing.Size(26, 27);
            this.buttonComp.TabIndex = 0;
            this.buttonComp.TabStop = false;
            this.buttonComp.UseVisualStyleBackColor = false;
            this.buttonComp.Click += new System.EventHandler(this.ButtonComp_Click);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Interval = 5000;
            this.timerUpdate.Tick += new System.EventHandler(this.TimerUpdate_Tick);
            // 
            // buttonPinSet
            // 
            this.buttonPinSet.BackColor = System.Drawing.Color.Gray;
            this.buttonPinSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPinSet.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPinSet.Image = ((System.Drawing.Image)(resources.GetObject("buttonPinSet.Image")));
            this.buttonPinSet.Location = new System.Drawing.Point(32, 4);
            this.buttonPinSet.Name = "buttonPinSet";
            this.buttonPinSet.Size = new System.Drawing.Size(26, 27);
            this.buttonPinSet.TabIndex = 0;
            this.buttonPinSet.TabStop = false;
            this.buttonPinSet.UseVisualStyleBackColor = false;
            this.buttonPinSet.Click += new System.EventHandler(this.ButtonPinSet_Click);
            // 
            // textBoxPlanDate
            // 
            this.textBoxPlanDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPlanDate.CalendarForeColor = System.Drawing.SystemColors.Window;
            this.textBoxPlanDate.CalendarMonthBackground = System.Drawing.SystemColors.WindowText;
            this.textBoxPlanDate.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.textBoxPlanDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.textBoxPlanDate.Location = new System.Drawing.Point(121, 7);
            this.textBoxPlanDate.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.textBoxPlanDate.Name = "textBoxPlanDate";
            this.textBoxPlanDate.Size = new System.Drawing.Size(194, 22);
            this.textBoxPlanDate.TabIndex = 0;
            this.textBoxPlanDate.TabStop = false;
            this.textBoxPlanDate.ValueChanged += new System.EventHandler(this.TextBoxPlanDate_ValueChanged);
            // 
            // buttonPlanDate
            // 
            this.buttonPlanDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPlanDate.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonPlanDate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPlanDate.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPlanDate.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonPlanDate.Image = ((System.Drawing.Image)(resources.GetObject("buttonPlanDate.Image")));
            this.buttonPlanDate.Location = new System.Drawing.Point(319, 4);
            this.buttonPlanDate.Name = "buttonPlanDate";
            this.buttonPlanDate.Size = new System.Drawing.Size(47, 27);
            this.buttonPlanDate.TabIndex = 0;
            this.buttonPlanDate.TabStop = false;
            this.buttonPlanDate.UseVisualStyleBackColor = false;
            this.buttonPlanDate.Click += new System.EventHandler(this.ButtonPlanDate_Click);
            // 
            // buttonDir
            // 
            this.buttonDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDir.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDir.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDir.Image = ((System.Drawing.Image)(resources.GetObject("buttonDir.Image")));
            this.buttonDir.Location = new System.Drawing.Point(290, 4);
            this.buttonDir.Name = "buttonDir";
            this.buttonDir.Size = new System.Drawing.Size(26, 27);
            this.buttonDir.TabIndex = 0;
            this.buttonDir.TabStop = false;
            this.buttonDir.UseVisualStyleBackColor = false;
            this.buttonDir.Click += new System.EventHandler(this.ButtonDir_Click);
            // 
            // panelLvlColor
            // 
            this.panelLvlColor.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelLvlColor.Location = new System.Drawing.Point(0, 0);
            this.panelLvlColor.Name = "panelLvlColor";
            this.panelLvlColor.Size = new System.Drawing.Size(100, 20);
            this.panelLvlColor.TabIndex = 96;
            // 
            // textBoxLinkTitle
            // 
            this.textBoxLinkTitle.AllowDrop = true;
            this.textBoxLinkTitle.BackColor = System.Drawing.Color.Navy;
            this.textBoxLinkTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLinkTitle.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxLinkTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxLinkTitle.Location = new System.Drawing.Point(60, 4);
            this.textBoxLinkTitle.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.textBoxLinkTitle.Name = "textBoxLinkTitle";
            this.textBoxLinkTitle.Size = new System.Drawing.Size(116, 24);
            this.textBoxLinkTitle.TabIndex = 0;
            this.textBoxLinkTitle.TabStop = false;
            // 
            // FusenControlFusen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxPlanDate);
            this.Controls.Add(this.textBoxLinkTitle);
            this.Controls.Add(this.buttonPlanDate);
            this.Controls.Add(this.buttonDir);
            this.Controls.Add(this.buttonPinSet);
            this.Controls.Add(this.buttonComp);
            this.Controls.Add(this.buttonOpenComment);
            this.Controls.Add(this.textBoxComment);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.panelLvlColor);
            this.Name = "FusenControlFusen";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxComment;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Button buttonOpenComment;
        private System.Windows.Forms.Button buttonComp;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.Button buttonPinSet;
        private System.Windows.Forms.DateTimePicker textBoxPlanDate;
        private System.Windows.Forms.Button buttonPlanDate;
        private System.Windows.Forms.Button buttonDir;
        private System.Windows.Forms.Panel panelLvlColor;
        private System.Windows.Forms.TextBox textBoxLinkTitle;
    }
}
