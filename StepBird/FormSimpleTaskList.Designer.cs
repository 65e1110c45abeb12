namespace StepBird
{
    partial class FormSimpleTaskList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSimpleTaskList));
            this.dataGridViewMap = new System.Windows.Forms.DataGridView();
            this.textBoxSeatchStr = new System.Windows.Forms.TextBox();
            this.checkBoxContainDone = new System.Windows.Forms.CheckBox();
            this.comboBoxTrxLink = new System.Windows.Forms.ComboBox();
            this.buttonAddTask = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.checkBoxWait = new System.Windows.Forms.CheckBox();
            this.checkBoxInfo = new System.Windows.Forms.CheckBox();
            this.checkBoxPath = new System.Windows.Forms.CheckBox();
            this.checkBoxCheck = new System.Windows.Forms.CheckBox();
            this.checkBoxTask = new System.Windows.Forms.CheckBox();
            this.labelLink = new System.Windows.Forms.Label();
            this.checkBoxDone = new System.Windows.Forms.CheckBox();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRG_STS_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_LVL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_TYPE_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MEMBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MASTER_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_TARGET_LINE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TO_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_COMMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_CONTENT_PATH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewMap
            // 
            this.dataGridViewMap.AllowUserToAddRows = false;
            this.dataGridViewMap.AllowUserToDeleteRows = false;
            this.dataGridViewMap.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewMap.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewMap.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dataGridViewMap.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewMap.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Cyan;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Navy;
            this.dataGridViewMap.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewMap.ColumnHeadersHeight = 29;
            this.dataGridViewMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.PRG_STS_NM,
            this.SIMPLE_LVL,
            this.SIMPLE_TASK_TYPE_NM,
            this.MEMBER,
            this.COST,
            this.MASTER_TITLE,
            this.TITLE,
            this.SIMPLE_TASK_TARGET_LINE,
            this.SIMPLE_TO_DT,
            this.SIMPLE_TASK_TITLE,
            this.SIMPLE_TASK_COMMENT,
            this.SIMPLE_TASK_CONTENT_PATH});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMap.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewMap.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewMap.GridColor = System.Drawing.Color.DimGray;
            this.dataGridViewMap.Location = new System.Drawing.Point(6, 86);
            this.dataGridViewMap.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewMap.MultiSelect = false;
            this.dataGridViewMap.Name = "dataGridViewMap";
            this.dataGridViewMap.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMap.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewMap.RowHeadersVisible = false;
            this.dataGridViewMap.RowHeadersWidth = 40;
            this.dataGridViewMap.RowTemplate.Height = 21;
            this.dataGridViewMap.RowTemplate.ReadOnly = true;
            this.dataGridViewMap.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMap.Size = new System.Drawing.Size(790, 475);
            this.dataGridViewMap.TabIndex = 80;
            this.dataGridViewMap.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMap_CellMouseClick);
            this.dataGridViewMap.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMap_CellMouseDoubleClick);
            this.dataGridViewMap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMap_KeyDown);
            // 
            // textBoxSeatchStr
            // 
            this.textBoxSeatchStr.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSeatchStr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSeatchStr.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSeatchStr.Location = new System.Drawing.Point(6, 7);
            this.textBoxSeatchStr.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxSeatchStr.Name = "textBoxSeatchStr";
            this.textBoxSeatchStr.Size = new System.Drawing.Size(288, 22);
            this.textBoxSeatchStr.TabIndex = 1;
            this.textBoxSeatchStr.TextChanged += new System.EventHandler(this.TextBoxSeatchStr_TextChanged);
            this.textBoxSeatchStr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMap_KeyDown);
            // 
            // checkBoxContainDone
            // 
            this.checkBoxContainDone.AutoSize = true;
            this.checkBoxContainDone.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxContainDone.Location = new System.Drawing.Point(300, 44);
            this.checkBoxContainDone.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxContainDone.Name = "checkBoxContainDone";
            this.checkBoxContainDone.Size = new System.Drawing.Size(178, 19);
            this.checkBoxContainDone.TabIndex = 103;
            this.checkBoxContainDone.Text = "Contain Complete Task";
            this.checkBoxContainDone.UseVisualStyleBackColor = true;
            // 
            // comboBoxTrxLink
            // 
            this.comboBoxTrxLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTrxLink.FormattingEnabled = true;
            this.comboBoxTrxLink.Location = new System.Drawing.Point(74, 42);
            this.comboBoxTrxLink.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.comboBoxTrxLink.Name = "comboBoxTrxLink";
            this.comboBoxTrxLink.Size = new System.Drawing.Size(217, 23);
            this.comboBoxTrxLink.TabIndex = 142;
            // 
            // buttonAddTask
            // 
            this.buttonAddTask.BackColor = System.Drawing.SystemColors.InfoText;
            this.buttonAddTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddTask.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddTask.Image")));
            this.buttonAddTask.Location = new System.Drawing.Point(759, 2);
            this.buttonAddTask.Margin = new System.Windows.Forms.Padding(6);
            this.buttonAddTask.Name = "buttonAddTask";
            this.buttonAddTask.Size = new System.Drawing.Size(38, 40);
            this.buttonAddTask.TabIndex = 143;
            this.buttonAddTask.UseMnemonic = false;
            this.buttonAddTask.UseVisualStyleBackColor = false;
            this.buttonAddTask.Click += new System.EventHandler(this.buttonAddTask_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(687, 46);
            this.buttonSearch.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(110, 32);
            this.buttonSearch.TabIndex = 144;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // checkBoxWait
            // 
            this.checkBoxWait.AutoSize = true;
            this.checkBoxWait.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxWait.Location = new System.Drawing.Point(504, 8);
            this.checkBoxWait.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxWait.Name = "checkBoxWait";
            this.checkBoxWait.Size = new System.Drawing.Size(55, 19);
            this.checkBoxWait.TabIndex = 145;
            this.checkBoxWait.Text = "Wait";
            this.checkBoxWait.UseVisualStyleBackColor = true;
            // 
            // checkBoxInfo
            // 
            this.checkBoxInfo.AutoSize = true;
            this.checkBoxInfo.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxInfo.Location = new System.Drawing.Point(446, 8);
            this.checkBoxInfo.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxInfo.Name = "checkBoxInfo";
            this.checkBoxInfo.Size = new System.Drawing.Size(54, 19);
            this.checkBoxInfo.TabIndex = 146;
            this.checkBoxInfo.Text = "Info";
            this.checkBoxInfo.UseVisualStyleBackColor = true;
            // 
            // checkBoxPath
            // 
            this.checkBoxPath.AutoSize = true;
            this.checkBoxPath.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxPath.Location = new System.Drawing.Point(602, 7);
            this.checkBoxPath.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxPath.Name = "checkBoxPath";
            this.checkBoxPath.Size = new System.Drawing.Size(58, 19);
            this.checkBoxPath.TabIndex = 147;
            this.checkBoxPath.Text = "Path";
            this.checkBoxPath.UseVisualStyleBackColor = true;
            // 
            // checkBoxCheck
            // 
            this.checkBoxCheck.AutoSize = true;
            this.checkBoxCheck.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxCheck.Location = new System.Drawing.Point(366, 8);
            this.checkBoxCheck.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxCheck.Name = "checkBoxCheck";
            this.checkBoxCheck.Size = new System.Drawing.Size(70, 19);
            this.checkBoxCheck.TabIndex = 148;
            this.checkBoxCheck.Text = "Check";
            this.checkBoxCheck.UseVisualStyleBackColor = true;
            // 
            // checkBoxTask
            // 
            this.checkBoxTask.AutoSize = true;
            this.checkBoxTask.Checked = true;
            this.checkBoxTask.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTask.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxTask.Location = new System.Drawing.Point(300, 8);
            this.checkBoxTask.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTask.Name = "checkBoxTask";
            this.checkBoxTask.Size = new System.Drawing.Size(59, 19);
            this.checkBoxTask.TabIndex = 149;
            this.checkBoxTask.Text = "Task";
            this.checkBoxTask.UseVisualStyleBackColor = true;
            // 
            // labelLink
            // 
            this.labelLink.AutoSize = true;
            this.labelLink.ForeColor = System.Drawing.Color.White;
            this.labelLink.Location = new System.Drawing.Point(4, 46);
            this.labelLink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLink.Name = "labelLink";
            this.labelLink.Size = new System.Drawing.Size(33, 15);
            this.labelLink.TabIndex = 178;
            this.labelLink.Text = "Link";
            // 
            // checkBoxDone
            // 
            this.checkBoxDone.AutoSize = true;
            this.checkBoxDone.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxDone.Location = new System.Drawing.Point(664, 7);
            this.checkBoxDone.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxDone.Name = "checkBoxDone";
            this.checkBoxDone.Size = new System.Drawing.Size(63, 19);
            this.checkBoxDone.TabIndex = 179;
            this.checkBoxDone.Text = "Done";
            this.checkBoxDone.UseVisualStyleBackColor = true;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "Id";
            this.ID.MinimumWidth = 6;
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ID.Width = 50;
            // 
            // PRG_STS_NM
            // 
            this.PRG_STS_NM.DataPropertyName = "PRG_STS_NM";
            this.PRG_STS_NM.HeaderText = "Status";
            this.PRG_STS_NM.MinimumWidth = 50;
            this.PRG_STS_NM.Name = "PRG_STS_NM";
            this.PRG_STS_NM.ReadOnly = true;
            this.PRG_STS_NM.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PRG_STS_NM.Width = 50;
            // 
            // SIMPLE_LVL
            // 
            this.SIMPLE_LVL.DataPropertyName = "SIMPLE_LVL";
            this.SIMPLE_LVL.HeaderText = "Lvl";
            this.SIMPLE_LVL.MinimumWidth = 50;
            this.SIMPLE_LVL.Name = "SIMPLE_LVL";
            this.SIMPLE_LVL.ReadOnly = true;
            this.SIMPLE_LVL.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SIMPLE_LVL.Width = 50;
            // 
            // SIMPLE_TASK_TYPE_NM
            // 
            this.SIMPLE_TASK_TYPE_NM.DataPropertyName = "SIMPLE_TASK_TYPE_NM";
            this.SIMPLE_TASK_TYPE_NM.HeaderText = "Type";
            this.SIMPLE_TASK_TYPE_NM.MinimumWidth = 50;
            this.SIMPLE_TASK_TYPE_NM.Name = "SIMPLE_TASK_TYPE_NM";
            this.SIMPLE_TASK_TYPE_NM.ReadOnly = true;
            this.SIMPLE_TASK_TYPE_NM.Width = 50;
            // 
            // MEMBER
            // 
            this.MEMBER.HeaderText = "Member";
            this.MEMBER.Name = "MEMBER";
            this.MEMBER.ReadOnly = true;
            this.MEMBER.Width = 50;
            // 
            // COST
            // 
            this.COST.HeaderText = "Cost";
            this.COST.Name = "COST";
            this.COST.ReadOnly = true;
            this.COST.Width = 50;
            // 
            // MASTER_TITLE
            // 
            this.MASTER_TITLE.DataPropertyName = "MASTER_TITLE";
            this.MASTER_TITLE.HeaderText = "Master";
            this.MASTER_TITLE.MinimumWidth = 120;
            this.MASTER_TITLE.Name = "MASTER_TITLE";
            this.MASTER_TITLE.ReadOnly = true;
            this.MASTER_TITLE.Width = 120;
            // 
            // TITLE
            // 
            this.TITLE.DataPropertyName = "TITLE";
            this.TITLE.HeaderText = "Title";
            this.TITLE.MinimumWidth = 150;
            this.TITLE.Name = "TITLE";
            this.TITLE.ReadOnly = true;
            this.TITLE.Width = 150;
            // 
            // SIMPLE_TASK_TARGET_LINE
            // 
            this.SIMPLE_TASK_TARGET_LINE.DataPropertyName = "SIMPLE_TASK_TARGET_LINE";
            this.SIMPLE_TASK_TARGET_LINE.HeaderText = "Line";
            this.SIMPLE_TASK_TARGET_LINE.MinimumWidth = 30;
            this.SIMPLE_TASK_TARGET_LINE.Name = "SIMPLE_TASK_TARGET_LINE";
            this.SIMPLE_TASK_TARGET_LINE.ReadOnly = true;
            this.SIMPLE_TASK_TARGET_LINE.Width = 30;
            // 
            // SIMPLE_TO_DT
            // 
            this.SIMPLE_TO_DT.DataPropertyName = "SIMPLE_TO_DT";
            this.SIMPLE_TO_DT.HeaderText = "ToDate";
            this.SIMPLE_TO_DT.MinimumWidth = 80;
            this.SIMPLE_TO_DT.Name = "SIMPLE_TO_DT";
            this.SIMPLE_TO_DT.ReadOnly = true;
            this.SIMPLE_TO_DT.Width = 80;
            // 
            // SIMPLE_TASK_TITLE
            // 
            this.SIMPLE_TASK_TITLE.DataPropertyName = "SIMPLE_TASK_TITLE";
            this.SIMPLE_TASK_TITLE.HeaderText = "Simple Task Title";
            this.SIMPLE_TASK_TITLE.MinimumWidth = 150;
            this.SIMPLE_TASK_TITLE.Name = "SIMPLE_TASK_TITLE";
            this.SIMPLE_TASK_TITLE.ReadOnly = true;
            this.SIMPLE_TASK_TITLE.Width = 150;
            // 
            // SIMPLE_TASK_COMMENT
            // 
            this.SIMPLE_TASK_COMMENT.DataPropertyName = "SIMPLE_TASK_COMMENT";
            this.SIMPLE_TASK_COMMENT.HeaderText = "Simple Task Comment";
            this.SIMPLE_TASK_COMMENT.MinimumWidth = 150;
            this.SIMPLE_TASK_COMMENT.Name = "SIMPLE_TASK_COMMENT";
            this.SIMPLE_TASK_COMMENT.ReadOnly = true;
            this.SIMPLE_TASK_COMMENT.Width = 1000;
            // 
            // SIMPLE_TASK_CONTENT_PATH
            // 
            this.SIMPLE_TASK_CONTENT_PATH.DataPropertyName = "SIMPLE_TASK_CONTENT_PATH";
            this.SIMPLE_TASK_CONTENT_PATH.HeaderText = "Simple Task Content Path";
            this.SIMPLE_TASK_CONTENT_PATH.MinimumWidth = 150;
            this.SIMPLE_TASK_CONTENT_PATH.Name = "SIMPLE_TASK_CONTENT_PATH";
            this.SIMPLE_TASK_CONTENT_PATH.ReadOnly = true;
            this.SIMPLE_TASK_CONTENT_PATH.Width = 2000;
            // 
            // FormSimpleTaskList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(802, 570);
            this.Controls.Add(this.checkBoxDone);
            this.Controls.Add(this.labelLink);
            this.Controls.Add(this.checkBoxTask);
            this.Controls.Add(this.checkBoxCheck);
            this.Controls.Add(this.checkBoxPath);
            this.Controls.Add(this.checkBoxInfo);
            this.Controls.Add(this.checkBoxWait);
            this.Controls.Add(this.buttonAddTask);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.comboBoxTrxLink);
            this.Controls.Add(this.checkBoxContainDone);
            this.Controls.Add(this.textBoxSeatchStr);
            this.Controls.Add(this.dataGridViewMap);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FormSimpleTaskList";
            this.Text = "StepBird Simpe Task List";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridView dataGridViewMap;
        private System.Windows.Forms.TextBox textBoxSeatchStr;
        private System.Windows.Forms.CheckBox checkBoxContainDone;
        private System.Windows.Forms.ComboBox comboBoxTrxLink;
        private System.Windows.Forms.Button buttonAddTask;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.CheckBox checkBoxWait;
        private System.Windows.Forms.CheckBox checkBoxInfo;
        private System.Windows.Forms.CheckBox checkBoxPath;
        private System.Windows.Forms.CheckBox checkBoxCheck;
        private System.Windows.Forms.CheckBox checkBoxTask;
        private System.Windows.Forms.Label labelLink;
        private System.Windows.Forms.CheckBox checkBoxDone;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRG_STS_NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_LVL;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_TASK_TYPE_NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEMBER;
        private System.Windows.Forms.DataGridViewTextBoxColumn COST;
        private System.Windows.Forms.DataGridViewTextBoxColumn MASTER_TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_TASK_TARGET_LINE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_TO_DT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_TASK_TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_TASK_COMMENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_TASK_CONTENT_PATH;
    }
}
