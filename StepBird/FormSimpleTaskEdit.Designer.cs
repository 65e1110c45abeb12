namespace StepBird
{
    partial class FormSimpleTaskEdit
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.labelLvl = new System.Windows.Forms.Label();
            this.comboBoxLvl = new System.Windows.Forms.ComboBox();
            this.labelSubTask = new System.Windows.Forms.Label();
            this.textBoxSubTask = new System.Windows.Forms.TextBox();
            this.labelMember = new System.Windows.Forms.Label();
            this.comboBoxMember = new System.Windows.Forms.ComboBox();
            this.labelCost = new System.Windows.Forms.Label();
            this.textBoxCost = new System.Windows.Forms.TextBox();
            this.labelDateTo = new System.Windows.Forms.Label();
            this.dateTimePickerDateTo = new System.Windows.Forms.DateTimePicker();
            this.labelUpTicketDate = new System.Windows.Forms.Label();
            this.dateTimePickerUpTicketDate = new System.Windows.Forms.DateTimePicker();
            this.labelComment = new System.Windows.Forms.Label();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSubmit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(12, 15);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(39, 15);
            this.labelType.TabIndex = 101;
            this.labelType.Text = "Type";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new System.Drawing.Point(160, 12);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(150, 23);
            this.comboBoxType.TabIndex = 1;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(12, 45);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(122, 15);
            this.labelTitle.TabIndex = 102;
            this.labelTitle.Text = "Simple Task Title";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(160, 42);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(283, 22);
            this.textBoxTitle.TabIndex = 2;
            // 
            // labelLvl
            // 
            this.labelLvl.AutoSize = true;
            this.labelLvl.Location = new System.Drawing.Point(12, 75);
            this.labelLvl.Name = "labelLvl";
            this.labelLvl.Size = new System.Drawing.Size(41, 15);
            this.labelLvl.TabIndex = 103;
            this.labelLvl.Text = "Level";
            // 
            // comboBoxLvl
            // 
            this.comboBoxLvl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLvl.FormattingEnabled = true;
            this.comboBoxLvl.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBoxLvl.Location = new System.Drawing.Point(160, 72);
            this.comboBoxLvl.Name = "comboBoxLvl";
            this.comboBoxLvl.Size = new System.Drawing.Size(73, 23);
            this.comboBoxLvl.TabIndex = 3;
            // 
            // labelSubTask
            // 
            this.labelSubTask.AutoSize = true;
            this.labelSubTask.Location = new System.Drawing.Point(12, 105);
            this.labelSubTask.Name = "labelSubTask";
            this.labelSubTask.Size = new System.Drawing.Size(58, 15);
            this.labelSubTask.TabIndex = 104;
            this.labelSubTask.Text = "SubTask";
            // 
            // textBoxSubTask
            // 
            this.textBoxSubTask.Location = new System.Drawing.Point(160, 102);
            this.textBoxSubTask.Name = "textBoxSubTask";
            this.textBoxSubTask.Size = new System.Drawing.Size(150, 22);
            this.textBoxSubTask.TabIndex = 4;
            // 
            // labelMember
            // 
            this.labelMember.AutoSize = true;
            this.labelMember.Location = new System.Drawing.Point(12, 135);
            this.labelMember.Name = "labelMember";
            this.labelMember.Size = new System.Drawing.Size(58, 15);
            this.labelMember.TabIndex = 105;
            this.labelMember.Text = "Member";
            // 
            // comboBoxMember
            // 
            this.comboBoxMember.FormattingEnabled = true;
            this.comboBoxMember.Location = new System.Drawing.Point(160, 132);
            this.comboBoxMember.Name = "comboBoxMember";
            this.comboBoxMember.Size = new System.Drawing.Size(150, 23);
            this.comboBoxMember.TabIndex = 5;
            // 
            // labelCost
            // 
            this.labelCost.AutoSize = true;
            this.labelCost.Location = new System.Drawing.Point(12, 165);
            this.labelCost.Name = "labelCost";
            this.labelCost.Size = new System.Drawing.Size(35, 15);
            this.labelCost.TabIndex = 106;
            this.labelCost.Text = "Cost";
            // 
            // textBoxCost
            // 
            this.textBoxCost.Location = new System.Drawing.Point(160, 162);
            this.textBoxCost.Name = "textBoxCost";
            this.textBoxCost.Size = new System.Drawing.Size(73, 22);
            this.textBoxCost.TabIndex = 6;
            // 
            // labelDateTo
            // 
            this.labelDateTo.AutoSize = true;
            this.labelDateTo.Location = new System.Drawing.Point(12, 195);
            this.labelDateTo.Name = "labelDateTo";
            this.labelDateTo.Size = new System.Drawing.Size(55, 15);
            this.labelDateTo.TabIndex = 107;
            this.labelDateTo.Text = "Date To";
            // 
            // dateTimePickerDateTo
            // 
            this.dateTimePickerDateTo.CustomFormat = "yyyy/MM/dd";
            this.dateTimePickerDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDateTo.Location = new System.Drawing.Point(160, 192);
            this.dateTimePickerDateTo.Name = "dateTimePickerDateTo";
            this.dateTimePickerDateTo.ShowCheckBox = true;
            this.dateTimePickerDateTo.Size = new System.Drawing.Size(150, 22);
            this.dateTimePickerDateTo.TabIndex = 7;
            // 
            // labelUpTicketDate
            // 
            this.labelUpTicketDate.AutoSize = true;
            this.labelUpTicketDate.Location = new System.Drawing.Point(12, 225);
            this.labelUpTicketDate.Name = "labelUpTicketDate";
            this.labelUpTicketDate.Size = new System.Drawing.Size(96, 15);
            this.labelUpTicketDate.TabIndex = 108;
            this.labelUpTicketDate.Text = "UpTicketDate";
            // 
            // dateTimePickerUpTicketDate
            // 
            this.dateTimePickerUpTicketDate.CustomFormat = "yyyy/MM/dd";
            this.dateTimePickerUpTicketDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerUpTicketDate.Location = new System.Drawing.Point(160, 222);
            this.dateTimePickerUpTicketDate.Name = "dateTimePickerUpTicketDate";
            this.dateTimePickerUpTicketDate.ShowCheckBox = true;
            this.dateTimePickerUpTicketDate.Size = new System.Drawing.Size(150, 22);
            this.dateTimePickerUpTicketDate.TabIndex = 8;
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Location = new System.Drawing.Point(12, 255);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(150, 15);
            this.labelComment.TabIndex = 109;
            this.labelComment.Text = "Simple Task Comment";
            // 
            // textBoxComment
            // 
            this.textBoxComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxComment.Location = new System.Drawing.Point(12, 275);
            this.textBoxComment.Multiline = true;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxComment.Size = new System.Drawing.Size(431, 95);
            this.textBoxComment.TabIndex = 9;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(204, 380);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(116, 30);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSubmit
            // 
            this.buttonSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSubmit.Location = new System.Drawing.Point(328, 380);
            this.buttonSubmit.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSubmit.Name = "buttonSubmit";
            this.buttonSubmit.Size = new System.Drawing.Size(116, 30);
            this.buttonSubmit.TabIndex = 10;
            this.buttonSubmit.Text = "Submit";
            this.buttonSubmit.UseVisualStyleBackColor = true;
            this.buttonSubmit.Click += new System.EventHandler(this.buttonSubmit_Click);
            // 
            // FormSimpleTaskEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 421);
            this.Controls.Add(this.buttonSubmit);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.textBoxComment);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.dateTimePickerUpTicketDate);
            this.Controls.Add(this.labelUpTicketDate);
            this.Controls.Add(this.dateTimePickerDateTo);
            this.Controls.Add(this.labelDateTo);
            this.Controls.Add(this.textBoxCost);
            this.Controls.Add(this.labelCost);
            this.Controls.Add(this.comboBoxMember);
            this.Controls.Add(this.labelMember);
            this.Controls.Add(this.textBoxSubTask);
            this.Controls.Add(this.labelSubTask);
            this.Controls.Add(this.comboBoxLvl);
            this.Controls.Add(this.labelLvl);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.labelType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormSimpleTaskEdit";
            this.Text = "Simple Task Edit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Label labelLvl;
        private System.Windows.Forms.ComboBox comboBoxLvl;
        private System.Windows.Forms.Label labelSubTask;
        private System.Windows.Forms.TextBox textBoxSubTask;
        private System.Windows.Forms.Label labelMember;
        private System.Windows.Forms.ComboBox comboBoxMember;
        private System.Windows.Forms.Label labelCost;
        private System.Windows.Forms.TextBox textBoxCost;
        private System.Windows.Forms.Label labelDateTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerDateTo;
        private System.Windows.Forms.Label labelUpTicketDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerUpTicketDate;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.TextBox textBoxComment;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSubmit;
    }
}
