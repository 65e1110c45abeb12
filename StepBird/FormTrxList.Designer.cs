using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StepBird
{
    partial class FormTrxList
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTrxList));
            this.dataGridViewMap = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACT_SUB_TYPE_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LVL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MASTER_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PLAN_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DO_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COMMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UPDATE_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxSeatchStr = new System.Windows.Forms.TextBox();
            this.checkBoxContainComplete = new System.Windows.Forms.CheckBox();
            this.comboBoxTrxLink = new System.Windows.Forms.ComboBox();
            this.buttonAddTask = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.comboBoxSearchHlcType = new System.Windows.Forms.ComboBox();
            this.comboBoxLvlSearch = new System.Windows.Forms.ComboBox();
            this.labelIDtitle = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelLvl = new System.Windows.Forms.Label();
            this.labelLink = new System.Windows.Forms.Label();
            this.numericUpDownId = new System.Windows.Forms.NumericUpDown();
            this.buttonOutputLogList = new System.Windows.Forms.Button();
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
            this.STATUS,
            this.TYPE,
            this.ACT_SUB_TYPE_NM,
            this.LVL,
            this.MASTER_TITLE,
            this.TITLE,
            this.PLAN_DATE,
            this.DO_DATE,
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
            this.dataGridViewMap.Location = new System.Drawing.Point(2, 82);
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
            this.dataGridViewMap.Size = new System.Drawing.Size(728, 363);
            this.dataGridViewMap.TabIndex = 80;
            this.dataGridViewMap.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMap_CellMouseDoubleClick);
            this.dataGridViewMap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMap_KeyDown);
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
            // STATUS
            // 
            this.STATUS.DataPropertyName = "PRG_STS_NM";
            this.STATUS.HeaderText = "Status";
            this.STATUS.MinimumWidth = 80;
            this.STATUS.Name = "STATUS";
            this.STATUS.ReadOnly = true;
            this.STATUS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.STATUS.Width = 80;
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
            // ACT_SUB_TYPE_NM
            // 
            this.ACT_SUB_TYPE_NM.DataPropertyName = "ACT_SUB_TYPE_NM";
            this.ACT_SUB_TYPE_NM.HeaderText = "SubType";
            this.ACT_SUB_TYPE_NM.MinimumWidth = 50;
            this.ACT_SUB_TYPE_NM.Name = "ACT_SUB_TYPE_NM";
            this.ACT_SUB_TYPE_NM.ReadOnly = true;
            this.ACT_SUB_TYPE_NM.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ACT_SUB_TYPE_NM.Width = 50;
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
            // PLAN_DATE
            // 
            this.PLAN_DATE.DataPropertyName = "PLAN_DT";
            this.PLAN_DATE.HeaderText = "Plan Date";
            this.PLAN_DATE.MinimumWidth = 120;
            this.PLAN_DATE.Name = "PLAN_DATE";
            this.PLAN_DATE.ReadOnly = true;
            this.PLAN_DATE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PLAN_DATE.Width = 120;
            // 
            // DO_DATE
            // 
            this.DO_DATE.DataPropertyName = "DO_DT";
            this.DO_DATE.HeaderText = "Do Date";
            this.DO_DATE.MinimumWidth = 120;
            this.DO_DATE.Name = "DO_DATE";
            this.DO_DATE.ReadOnly = true;
            this.DO_DATE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DO_DATE.Width = 120;
            // 
            // COMMENT
            // 
            this.COMMENT.DataPropertyName = "ACT_COMMENT";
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
            this.textBoxSeatchStr.Location = new System.Drawing.Point(49, 6);
            this.textBoxSeatchStr.Name = "textBoxSeatchStr";
            this.textBoxSeatchStr.Size = new System.Drawing.Size(314, 19);
            this.textBoxSeatchStr.TabIndex = 1;
            this.textBoxSeatchStr.TextChanged += new System.EventHandler(this.TextBoxSeatchStr_TextChanged);
            this.textBoxSeatchStr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMap_KeyDown);
            // 
            // checkBoxContainComplete
            // 
            this.checkBoxContainComplete.AutoSize = true;
            this.checkBoxContainComplete.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxContainComplete.Location = new System.Drawing.Point(367, 7);
            this.checkBoxContainComplete.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxContainComplete.Name = "checkBoxContainComplete";
            this.checkBoxContainComplete.Size = new System.Drawing.Size(161, 17);
            this.checkBoxContainComplete.TabIndex = 103;
            this.checkBoxContainComplete.Text = "Contain Complete Task";
            this.checkBoxContainComplete.UseVisualStyleBackColor = true;
            // 
            // comboBoxTrxLink
            // 
            this.comboBoxTrxLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTrxLink.FormattingEnabled = true;
            this.comboBoxTrxLink.Location = new System.Drawing.Point(127, 56);
            this.comboBoxTrxLink.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBoxTrxLink.Name = "comboBoxTrxLink";
            this.comboBoxTrxLink.Size = new System.Drawing.Size(264, 20);
            this.comboBoxTrxLink.TabIndex = 142;
            this.comboBoxTrxLink.TabStop = false;
            // 
            // buttonAddTask
            // 
            this.buttonAddTask.BackColor = System.Drawing.SystemColors.InfoText;
            this.buttonAddTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddTask.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddTask.Image")));
            this.buttonAddTask.Location = new System.Drawing.Point(2, 6);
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
            this.buttonSearch.Location = new System.Drawing.Point(648, 50);
            this.buttonSearch.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(82, 25);
            this.buttonSearch.TabIndex = 144;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // comboBoxSearchHlcType
            // 
            this.comboBoxSearchHlcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchHlcType.FormattingEnabled = true;
            this.comboBoxSearchHlcType.Location = new System.Drawing.Point(190, 28);
            this.comboBoxSearchHlcType.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBoxSearchHlcType.Name = "comboBoxSearchHlcType";
            this.comboBoxSearchHlcType.Size = new System.Drawing.Size(74, 20);
            this.comboBoxSearchHlcType.TabIndex = 150;
            this.comboBoxSearchHlcType.TabStop = false;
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
            this.comboBoxLvlSearch.Location = new System.Drawing.Point(334, 28);
            this.comboBoxLvlSearch.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBoxLvlSearch.Name = "comboBoxLvlSearch";
            this.comboBoxLvlSearch.Size = new System.Drawing.Size(56, 20);
            this.comboBoxLvlSearch.TabIndex = 149;
            this.comboBoxLvlSearch.TabStop = false;
            // 
            // labelIDtitle
            // 
            this.labelIDtitle.AutoSize = true;
            this.labelIDtitle.ForeColor = System.Drawing.Color.White;
            this.labelIDtitle.Location = new System.Drawing.Point(47, 31);
            this.labelIDtitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelIDtitle.Name = "labelIDtitle";
            this.labelIDtitle.Size = new System.Drawing.Size(18, 13);
            this.labelIDtitle.TabIndex = 174;
            this.labelIDtitle.Text = "ID";
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.ForeColor = System.Drawing.Color.White;
            this.labelType.Location = new System.Drawing.Point(132, 31);
            this.labelType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(34, 13);
            this.labelType.TabIndex = 176;
            this.labelType.Text = "Type";
            // 
            // labelLvl
            // 
            this.labelLvl.AutoSize = true;
            this.labelLvl.ForeColor = System.Drawing.Color.White;
            this.labelLvl.Location = new System.Drawing.Point(269, 31);
            this.labelLvl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLvl.Name = "labelLvl";
            this.labelLvl.Size = new System.Drawing.Size(37, 13);
            this.labelLvl.TabIndex = 175;
            this.labelLvl.Text = "Level";
            // 
            // labelLink
            // 
            this.labelLink.AutoSize = true;
            this.labelLink.ForeColor = System.Drawing.Color.White;
            this.labelLink.Location = new System.Drawing.Point(47, 58);
            this.labelLink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLink.Name = "labelLink";
            this.labelLink.Size = new System.Drawing.Size(30, 13);
            this.labelLink.TabIndex = 177;
            this.labelLink.Text = "Link";
            // 
            // numericUpDownId
            // 
            this.numericUpDownId.Location = new System.Drawing.Point(68, 30);
            this.numericUpDownId.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownId.Name = "numericUpDownId";
            this.numericUpDownId.Size = new System.Drawing.Size(60, 19);
            this.numericUpDownId.TabIndex = 183;
            // 
            // buttonOutputLogList
            // 
            this.buttonOutputLogList.Location = new System.Drawing.Point(601, 7);
            this.buttonOutputLogList.Margin = new System.Windows.Forms.Padding(2);
            this.buttonOutputLogList.Name = "buttonOutputLogList";
            this.buttonOutputLogList.Size = new System.Drawing.Size(129, 25);
            this.buttonOutputLogList.TabIndex = 185;
            this.buttonOutputLogList.Text = "Output Trx LogList";
            this.buttonOutputLogList.UseVisualStyleBackColor = true;
            this.buttonOutputLogList.Click += new System.EventHandler(this.buttonOutputLogList_Click);
            // 
            // FormTrxList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(736, 456);
            this.Controls.Add(this.buttonOutputLogList);
            this.Controls.Add(this.numericUpDownId);
            this.Controls.Add(this.labelLink);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.labelLvl);
            this.Controls.Add(this.labelIDtitle);
            this.Controls.Add(this.comboBoxSearchHlcType);
            this.Controls.Add(this.comboBoxLvlSearch);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.buttonAddTask);
            this.Controls.Add(this.comboBoxTrxLink);
            this.Controls.Add(this.checkBoxContainComplete);
            this.Controls.Add(this.textBoxSeatchStr);
            this.Controls.Add(this.dataGridViewMap);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FormTrxList";
            this.Text = "StepBird Trx List";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DataGridView dataGridViewMap;
        private TextBox textBoxSeatchStr;
        private CheckBox checkBoxContainComplete;
        private ComboBox comboBoxTrxLink;

        #region 画面コントロール

        private Button buttonAddTask;
        private Button buttonSearch;
        private ComboBox comboBoxSearchHlcType;
        private ComboBox comboBoxLvlSearch;
        private Label labelIDtitle;
        private Label labelType;
        private Label labelLvl;
        private Label labelLink;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn STATUS;
        private DataGridViewTextBoxColumn TYPE;
        private DataGridViewTextBoxColumn ACT_SUB_TYPE_NM;
        private DataGridViewTextBoxColumn LVL;
        private DataGridViewTextBoxColumn MASTER_TITLE;
        private DataGridViewTextBoxColumn TITLE;
        private DataGridViewTextBoxColumn PLAN_DATE;
        private DataGridViewTextBoxColumn DO_DATE;
        private DataGridViewTextBoxColumn COMMENT;
        private DataGridViewTextBoxColumn UPDATE_DATE;
        private NumericUpDown numericUpDownId;
        private Button buttonOutputLogList;

        #endregion
    }
}
