namespace StepBird
{
    partial class FormSetting
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox checkBoxMailLink;
        private System.Windows.Forms.CheckBox checkBoxSimpleTask;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSubmit;
        private System.Windows.Forms.NumericUpDown numericUpDownControlWidth;
        private System.Windows.Forms.NumericUpDown numericUpDownControlHeight;
        private System.Windows.Forms.Label labelControllWidth;
        private System.Windows.Forms.Label labelControllHeight;
        private System.Windows.Forms.CheckBox checkBoxGroup;
        private System.Windows.Forms.CheckBox checkBoxProMode;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Label labelAppTitle;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxDispTaskStartDate;
        private System.Windows.Forms.CheckBox checkBoxDebugMode;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting));
            this.checkBoxMailLink = new System.Windows.Forms.CheckBox();
            this.checkBoxSimpleTask = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSubmit = new System.Windows.Forms.Button();
            this.numericUpDownControlWidth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownControlHeight = new System.Windows.Forms.NumericUpDown();
            this.labelControllWidth = new System.Windows.Forms.Label();
            this.labelControllHeight = new System.Windows.Forms.Label();
            this.checkBoxGroup = new System.Windows.Forms.CheckBox();
            this.checkBoxProMode = new System.Windows.Forms.CheckBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.labelAppTitle = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxDispTaskStartDate = new System.Windows.Forms.CheckBox();
            this.checkBoxDebugMode = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownControlWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownControlHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxMailLink
            // 
            this.checkBoxMailLink.AutoSize = true;
            this.checkBoxMailLink.Location = new System.Drawing.Point(18, 266);
            this.checkBoxMailLink.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxMailLink.Name = "checkBoxMailLink";
            this.checkBoxMailLink.Size = new System.Drawing.Size(135, 19);
            this.checkBoxMailLink.TabIndex = 6;
            this.checkBoxMailLink.Text = "Mail Cooperation";
            this.checkBoxMailLink.UseVisualStyleBackColor = true;
            // 
            // checkBoxSimpleTask
            // 
            this.checkBoxSimpleTask.AutoSize = true;
            this.checkBoxSimpleTask.Location = new System.Drawing.Point(18, 243);
            this.checkBoxSimpleTask.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxSimpleTask.Name = "checkBoxSimpleTask";
            this.checkBoxSimpleTask.Size = new System.Drawing.Size(105, 19);
            this.checkBoxSimpleTask.TabIndex = 5;
            this.checkBoxSimpleTask.Text = "Simple Task";
            this.checkBoxSimpleTask.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(80, 350);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(116, 30);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSubmit
            // 
            this.buttonSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSubmit.Location = new System.Drawing.Point(328, 350);
            this.buttonSubmit.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSubmit.Name = "buttonSubmit";
            this.buttonSubmit.Size = new System.Drawing.Size(116, 29);
            this.buttonSubmit.TabIndex = 8;
            this.buttonSubmit.Text = " Submit";
            this.buttonSubmit.UseVisualStyleBackColor = true;
            this.buttonSubmit.Click += new System.EventHandler(this.buttonSubmit_Click);
            // 
            // numericUpDownControlWidth
            // 
            this.numericUpDownControlWidth.Location = new System.Drawing.Point(11, 117);
            this.numericUpDownControlWidth.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownControlWidth.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numericUpDownControlWidth.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDownControlWidth.Name = "numericUpDownControlWidth";
            this.numericUpDownControlWidth.Size = new System.Drawing.Size(63, 22);
            this.numericUpDownControlWidth.TabIndex = 1;
            this.numericUpDownControlWidth.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // numericUpDownControlHeight
            // 
            this.numericUpDownControlHeight.Location = new System.Drawing.Point(11, 146);
            this.numericUpDownControlHeight.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownControlHeight.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.numericUpDownControlHeight.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownControlHeight.Name = "numericUpDownControlHeight";
            this.numericUpDownControlHeight.Size = new System.Drawing.Size(63, 22);
            this.numericUpDownControlHeight.TabIndex = 2;
            this.numericUpDownControlHeight.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // labelControllWidth
            // 
            this.labelControllWidth.AutoSize = true;
            this.labelControllWidth.Location = new System.Drawing.Point(80, 118);
            this.labelControllWidth.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelControllWidth.Name = "labelControllWidth";
            this.labelControllWidth.Size = new System.Drawing.Size(96, 15);
            this.labelControllWidth.TabIndex = 149;
            this.labelControllWidth.Text = "Controll Width";
            // 
            // labelControllHeight
            // 
            this.labelControllHeight.AutoSize = true;
            this.labelControllHeight.Location = new System.Drawing.Point(80, 149);
            this.labelControllHeight.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelControllHeight.Name = "labelControllHeight";
            this.labelControllHeight.Size = new System.Drawing.Size(103, 15);
            this.labelControllHeight.TabIndex = 150;
            this.labelControllHeight.Text = "Controll Height";
            // 
            // checkBoxGroup
            // 
            this.checkBoxGroup.AutoSize = true;
            this.checkBoxGroup.Location = new System.Drawing.Point(18, 220);
            this.checkBoxGroup.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxGroup.Name = "checkBoxGroup";
            this.checkBoxGroup.Size = new System.Drawing.Size(102, 19);
            this.checkBoxGroup.TabIndex = 4;
            this.checkBoxGroup.Text = "Group Task";
            this.checkBoxGroup.UseVisualStyleBackColor = true;
            // 
            // checkBoxProMode
            // 
            this.checkBoxProMode.AutoSize = true;
            this.checkBoxProMode.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxProMode.Location = new System.Drawing.Point(11, 193);
            this.checkBoxProMode.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxProMode.Name = "checkBoxProMode";
            this.checkBoxProMode.Size = new System.Drawing.Size(98, 19);
            this.checkBoxProMode.TabIndex = 3;
            this.checkBoxProMode.Text = "Pro Mode";
            this.checkBoxProMode.UseVisualStyleBackColor = true;
            this.checkBoxProMode.CheckedChanged += new System.EventHandler(this.checkBoxProMode_CheckedChanged);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(204, 350);
            this.buttonApply.Margin = new System.Windows.Forms.Padding(4);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(116, 30);
            this.buttonApply.TabIndex = 153;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // labelAppTitle
            // 
            this.labelAppTitle.AutoSize = true;
            this.labelAppTitle.Font = new System.Drawing.Font("MS UI Gothic", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAppTitle.Location = new System.Drawing.Point(8, 18);
            this.labelAppTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAppTitle.Name = "labelAppTitle";
            this.labelAppTitle.Size = new System.Drawing.Size(129, 28);
            this.labelAppTitle.TabIndex = 154;
            this.labelAppTitle.Text = "Step bird";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(160, 28);
            this.labelVersion.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(100, 15);
            this.labelVersion.TabIndex = 155;
            this.labelVersion.Text = "Version 3. 0. 0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 59);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 15);
            this.label1.TabIndex = 156;
            this.label1.Text = "Copyright© 2020 Examplesoft ";
            // 
            // checkBoxDispTaskStartDate
            // 
            this.checkBoxDispTaskStartDate.AutoSize = true;
            this.checkBoxDispTaskStartDate.Location = new System.Drawing.Point(18, 289);
            this.checkBoxDispTaskStartDate.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxDispTaskStartDate.Name = "checkBoxDispTaskStartDate";
            this.checkBoxDispTaskStartDate.Size = new System.Drawing.Size(174, 19);
            this.checkBoxDispTaskStartDate.TabIndex = 7;
            this.checkBoxDispTaskStartDate.Text = "Display Task StartDate";
            this.checkBoxDispTaskStartDate.UseVisualStyleBackColor = true;
            // 
            // checkBoxDebugMode
            // 
            this.checkBoxDebugMode.AutoSize = true;
            this.checkBoxDebugMode.Location = new System.Drawing.Point(18, 312);
            this.checkBoxDebugMode.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxDebugMode.Name = "checkBoxDebugMode";
            this.checkBoxDebugMode.Size = new System.Drawing.Size(108, 19);
            this.checkBoxDebugMode.TabIndex = 161;
            this.checkBoxDebugMode.Text = "Debug Mode";
            this.checkBoxDebugMode.UseVisualStyleBackColor = true;
            this.checkBoxDebugMode.Visible = false;
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 391);
            this.Controls.Add(this.checkBoxDebugMode);
            this.Controls.Add(this.checkBoxDispTaskStartDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelAppTitle);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.checkBoxProMode);
            this.Controls.Add(this.checkBoxGroup);
            this.Controls.Add(this.labelControllHeight);
            this.Controls.Add(this.labelControllWidth);
            this.Controls.Add(this.numericUpDownControlHeight);
            this.Controls.Add(this.numericUpDownControlWidth);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSubmit);
            this.Controls.Add(this.checkBoxSimpleTask);
            this.Controls.Add(this.checkBoxMailLink);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FormSetting";
            this.Text = "Setting";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownControlWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownControlHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
