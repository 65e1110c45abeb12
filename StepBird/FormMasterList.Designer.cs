namespace StepBird
{
    partial class FormMasterList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasterList));
            this.dataGridViewMap = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LVL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CYCLE_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COMMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UPDATE_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxSeatchStr = new System.Windows.Forms.TextBox();
            this.comboBoxMasterSearchLink = new System.Windows.Forms.ComboBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.comboBoxSearchHlcType = new System.Windows.Forms.ComboBox();
            this.comboBoxLvlSearch = new System.Windows.Forms.ComboBox();
            this.buttonAddTask = new System.Windows.Forms.Button();
            this.labelLink = new System.Windows.Forms.Label();
            this.labelIDtitle = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelLvl = new System.Windows.Forms.Label();
            this.numericUpDownId = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownId)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewMap
            // 
            this.dataGridViewMap.AllowUserToAddRows = false;
            this.dataGridViewMap.AllowUserToDeleteRows = false;
            this.dataGridViewMap.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewMap.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewMap.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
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
            this.TYPE,
            this.LVL,
            this.CYCLE_DT,
            this.TITLE,
            this.COMMENT,
            this.UPDATE_DATE});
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
            this.dataGridViewMap.Location = new System.Drawing.Point(5, 116);
            this.dataGridViewMap.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewMap.MultiSelect = false;
            this.dataGridViewMap.Name = "dataGridViewMap";
            this.dataGridViewMap.ReadOnly = true;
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
            this.dataGridViewMap.Size = new System.Drawing.Size(791, 452);
            this.dataGridViewMap.TabIndex = 80;
            this.dataGridViewMap.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMap_CellMouseDoubleClick);
            this.dataGridViewMap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMap_KeyDown);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "Id";
            this.ID.MinimumWidth = 50;
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ID.Width = 50;
            // 
            // TYPE
            // 
            this.TYPE.DataPropertyName = "HLC_TYPE_NM";
            this.TYPE.HeaderText = "type";
            this.TYPE.MinimumWidth = 50;
            this.TYPE.Name = "TYPE";
            this.TYPE.ReadOnly = true;
            this.TYPE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TYPE.Width = 50;
            // 
            // LVL
            // 
            this.LVL.DataPropertyName = "LVL";
            this.LVL.HeaderText = "Lvl";
            this.LVL.MinimumWidth = 50;
            this.LVL.Name = "LVL";
            this.LVL.ReadOnly = true;
            this.LVL.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.LVL.Width = 50;
            // 
            // CYCLE_DT
            // 
            this.CYCLE_DT.DataPropertyName = "CYCLE_DT";
            this.CYCLE_DT.HeaderText = "Cycle Date";
            this.CYCLE_DT.MinimumWidth = 50;
            this.CYCLE_DT.Name = "CYCLE_DT";
            this.CYCLE_DT.ReadOnly = true;
            this.CYCLE_DT.Width = 50;
            // 
            // TITLE
            // 
            this.TITLE.DataPropertyName = "TITLE";
            this.TITLE.HeaderText = "Title";
            this.TITLE.MinimumWidth = 250;
            this.TITLE.Name = "TITLE";
            this.TITLE.ReadOnly = true;
            this.TITLE.Width = 250;
            // 
            // COMMENT
            // 
            this.COMMENT.DataPropertyName = "COMMENT";
            this.COMMENT.HeaderText = "Comment";
            this.COMMENT.MinimumWidth = 500;
            this.COMMENT.Name = "COMMENT";
            this.COMMENT.ReadOnly = true;
            this.COMMENT.Width = 3000;
            // 
            // UPDATE_DATE
            // 
            this.UPDATE_DATE.DataPropertyName = "UPDATE_DATE";
            this.UPDATE_DATE.HeaderText = "Update Date";
            this.UPDATE_DATE.MinimumWidth = 120;
            this.UPDATE_DATE.Name = "UPDATE_DATE";
            this.UPDATE_DATE.ReadOnly = true;
            this.UPDATE_DATE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UPDATE_DATE.Width = 120;
            // 
            // textBoxSeatchStr
            // 
            this.textBoxSeatchStr.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSeatchStr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSeatchStr.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSeatchStr.Location = new System.Drawing.Point(61, 12);
            this.textBoxSeatchStr.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSeatchStr.Name = "textBoxSeatchStr";
            this.textBoxSeatchStr.Size = new System.Drawing.Size(440, 22);
            this.textBoxSeatchStr.TabIndex = 1;
            this.textBoxSeatchStr.TextChanged += new System.EventHandler(this.TextBoxSeatchStr_TextChanged);
            this.textBoxSeatchStr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMap_KeyDown);
            // 
            // comboBoxMasterSearchLink
            // 
            this.comboBoxMasterSearchLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMasterSearchLink.FormattingEnabled = true;
            this.comboBoxMasterSearchLink.Location = new System.Drawing.Point(167, 78);
            this.comboBoxMasterSearchLink.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.comboBoxMasterSearchLink.Name = "comboBoxMasterSearchLink";
            this.comboBoxMasterSearchLink.Size = new System.Drawing.Size(334, 23);
            this.comboBoxMasterSearchLink.TabIndex = 108;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(686, 75);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(110, 31);
            this.buttonSearch.TabIndex = 109;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.ButtonSearch_Click);
            // 
            // comboBoxSearchHlcType
            // 
            this.comboBoxSearchHlcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchHlcType.FormattingEnabled = true;
            this.comboBoxSearchHlcType.Location = new System.Drawing.Point(260, 41);
            this.comboBoxSearchHlcType.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.comboBoxSearchHlcType.Name = "comboBoxSearchHlcType";
            this.comboBoxSearchHlcType.Size = new System.Drawing.Size(98, 23);
            this.comboBoxSearchHlcType.TabIndex = 147;
            // 
            // comboBoxLvlSearch
            // 
            this.comboBoxLvlSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLvlSearch.FormattingEnabled = true;
            this.comboBoxLvlSearch.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBoxLvlSearch.Location = new System.Drawing.Point(441, 41);
            this.comboBoxLvlSearch.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.comboBoxLvlSearch.Name = "comboBoxLvlSearch";
            this.comboBoxLvlSearch.Size = new System.Drawing.Size(60, 23);
            this.comboBoxLvlSearch.TabIndex = 111;
            // 
            // buttonAddTask
            // 
            this.buttonAddTask.BackColor = System.Drawing.SystemColors.InfoText;
            this.buttonAddTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddTask.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddTask.Image")));
            this.buttonAddTask.Location = new System.Drawing.Point(5, 12);
            this.buttonAddTask.Margin = new System.Windows.Forms.Padding(8);
            this.buttonAddTask.Name = "buttonAddTask";
            this.buttonAddTask.Size = new System.Drawing.Size(50, 50);
            this.buttonAddTask.TabIndex = 149;
            this.buttonAddTask.UseMnemonic = false;
            this.buttonAddTask.UseVisualStyleBackColor = false;
            this.buttonAddTask.Click += new System.EventHandler(this.buttonAddTask_Click);
            // 
            // labelLink
            // 
            this.labelLink.AutoSize = true;
            this.labelLink.ForeColor = System.Drawing.Color.White;
            this.labelLink.Location = new System.Drawing.Point(62, 82);
            this.labelLink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLink.Name = "labelLink";
            this.labelLink.Size = new System.Drawing.Size(33, 15);
            this.labelLink.TabIndex = 179;
            this.labelLink.Text = "Link";
            // 
            // labelIDtitle
            // 
            this.labelIDtitle.AutoSize = true;
            this.labelIDtitle.ForeColor = System.Drawing.Color.White;
            this.labelIDtitle.Location = new System.Drawing.Point(62, 45);
            this.labelIDtitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelIDtitle.Name = "labelIDtitle";
            this.labelIDtitle.Size = new System.Drawing.Size(21, 15);
            this.labelIDtitle.TabIndex = 178;
            this.labelIDtitle.Text = "ID";
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.ForeColor = System.Drawing.Color.White;
            this.labelType.Location = new System.Drawing.Point(176, 45);
            this.labelType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(38, 15);
            this.labelType.TabIndex = 181;
            this.labelType.Text = "Type";
            // 
            // labelLvl
            // 
            this.labelLvl.AutoSize = true;
            this.labelLvl.ForeColor = System.Drawing.Color.White;
            this.labelLvl.Location = new System.Drawing.Point(366, 45);
            this.labelLvl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLvl.Name = "labelLvl";
            this.labelLvl.Size = new System.Drawing.Size(41, 15);
            this.labelLvl.TabIndex = 180;
            this.labelLvl.Text = "Level";
            // 
            // numericUpDownId
            // 
            this.numericUpDownId.Location = new System.Drawing.Point(89, 43);
            this.numericUpDownId.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownId.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownId.Name = "numericUpDownId";
            this.numericUpDownId.Size = new System.Drawing.Size(80, 22);
            this.numericUpDownId.TabIndex = 182;
            // 
            // FormMasterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(805, 577);
            this.Controls.Add(this.numericUpDownId);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.labelLvl);
            this.Controls.Add(this.labelLink);
            this.Controls.Add(this.labelIDtitle);
            this.Controls.Add(this.buttonAddTask);
            this.Controls.Add(this.comboBoxSearchHlcType);
            this.Controls.Add(this.comboBoxLvlSearch);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.comboBoxMasterSearchLink);
            this.Controls.Add(this.textBoxSeatchStr);
            this.Controls.Add(this.dataGridViewMap);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(821, 621);
            this.Name = "FormMasterList";
            this.Text = "StepBird Master List";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewMap;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn LVL;
        private System.Windows.Forms.DataGridViewTextBoxColumn CYCLE_DT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMMENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPDATE_DATE;
        private System.Windows.Forms.TextBox textBoxSeatchStr;
        private System.Windows.Forms.ComboBox comboBoxMasterSearchLink;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.ComboBox comboBoxSearchHlcType;
        private System.Windows.Forms.ComboBox comboBoxLvlSearch;
        private System.Windows.Forms.Button buttonAddTask;
        private System.Windows.Forms.Label labelLink;
        private System.Windows.Forms.Label labelIDtitle;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelLvl;
        private System.Windows.Forms.NumericUpDown numericUpDownId;
    }
}
