namespace StepBird {
    partial class FormMasterEdit {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMasterEdit));
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.comboBoxLvl = new System.Windows.Forms.ComboBox();
            this.buttonSubmit = new System.Windows.Forms.Button();
            this.LabelId = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.textBoxTag = new System.Windows.Forms.TextBox();
            this.comboBoxMasterLink = new System.Windows.Forms.ComboBox();
            this.buttonUnLink = new System.Windows.Forms.Button();
            this.buttonLink = new System.Windows.Forms.Button();
            this.numericUpDownCycleDate = new System.Windows.Forms.NumericUpDown();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelHeadlineDispLevel = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.richTextBoxMarkDownComment = new System.Windows.Forms.RichTextBox();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.checkBoxMarkDown = new System.Windows.Forms.CheckBox();
            this.checkBoxEditer = new System.Windows.Forms.CheckBox();
            this.listBoxMarkDownTitle = new System.Windows.Forms.ListBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.textBoxLinkcomment = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewMap = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LVL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CYCLE_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COMMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UPDATE_DATE_M = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.checkBoxContainDone = new System.Windows.Forms.CheckBox();
            this.textBoxSeatchStr = new System.Windows.Forms.TextBox();
            this.dataGridViewTrxLog = new System.Windows.Forms.DataGridView();
            this.TL_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TL_STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TL_PLAN_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TL_DO_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TL_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TL_ACT_SUB_TYPE_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TL_LVL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TL_MASTER_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TL_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TL_COMMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UPDATE_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonDir = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.textBoxTgtDirSeach = new System.Windows.Forms.TextBox();
            this.buttonAddTrx = new System.Windows.Forms.Button();
            this.checkBoxCloseDulbleClick = new System.Windows.Forms.CheckBox();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.treeViewTgtDir = new System.Windows.Forms.TreeView();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelTag = new System.Windows.Forms.Label();
            this.labelLink = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelLvl = new System.Windows.Forms.Label();
            this.labelIDtitle = new System.Windows.Forms.Label();
            this.labelCycleDate = new System.Windows.Forms.Label();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.checkBoxContainLink = new System.Windows.Forms.CheckBox();
            this.labelUpdateDate = new System.Windows.Forms.Label();
            this.labelInsertDate = new System.Windows.Forms.Label();
            this.labelUpdateDateVal = new System.Windows.Forms.Label();
            this.labelInsertDateVal = new System.Windows.Forms.Label();
            this.labelBigTitle = new System.Windows.Forms.Label();
            this.comboBoxHeadlineDispLevel = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCycleDate)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTrxLog)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTitle.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTitle.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTitle.ForeColor = System.Drawing.Color.White;
            this.textBoxTitle.Location = new System.Drawing.Point(437, 30);
            this.textBoxTitle.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(587, 24);
            this.textBoxTitle.TabIndex = 86;
            this.textBoxTitle.TextChanged += new System.EventHandler(this.TextBoxTitle_TextChanged);
            this.textBoxTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxComment_KeyDown);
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
            this.comboBoxLvl.Location = new System.Drawing.Point(627, 88);
            this.comboBoxLvl.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.comboBoxLvl.Name = "comboBoxLvl";
            this.comboBoxLvl.Size = new System.Drawing.Size(73, 23);
            this.comboBoxLvl.TabIndex = 83;
            // 
            // buttonSubmit
            // 
            this.buttonSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSubmit.Location = new System.Drawing.Point(1157, 686);
            this.buttonSubmit.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSubmit.Name = "buttonSubmit";
            this.buttonSubmit.Size = new System.Drawing.Size(116, 29);
            this.buttonSubmit.TabIndex = 93;
            this.buttonSubmit.Text = "Submit";
            this.buttonSubmit.UseVisualStyleBackColor = true;
            this.buttonSubmit.Click += new System.EventHandler(this.ButtonSubmit_Click);
            // 
            // LabelId
            // 
            this.LabelId.AutoSize = true;
            this.LabelId.ForeColor = System.Drawing.Color.White;
            this.LabelId.Location = new System.Drawing.Point(410, 8);
            this.LabelId.Name = "LabelId";
            this.LabelId.Size = new System.Drawing.Size(15, 15);
            this.LabelId.TabIndex = 94;
            this.LabelId.Text = "-";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new System.Drawing.Point(437, 89);
            this.comboBoxType.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(82, 23);
            this.comboBoxType.TabIndex = 96;
            // 
            // textBoxTag
            // 
            this.textBoxTag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTag.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTag.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTag.ForeColor = System.Drawing.Color.White;
            this.textBoxTag.Location = new System.Drawing.Point(437, 59);
            this.textBoxTag.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.textBoxTag.Name = "textBoxTag";
            this.textBoxTag.Size = new System.Drawing.Size(587, 24);
            this.textBoxTag.TabIndex = 105;
            this.textBoxTag.TextChanged += new System.EventHandler(this.TextBoxTitle_TextChanged);
            // 
            // comboBoxMasterLink
            // 
            this.comboBoxMasterLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMasterLink.FormattingEnabled = true;
            this.comboBoxMasterLink.Location = new System.Drawing.Point(437, 120);
            this.comboBoxMasterLink.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.comboBoxMasterLink.Name = "comboBoxMasterLink";
            this.comboBoxMasterLink.Size = new System.Drawing.Size(587, 23);
            this.comboBoxMasterLink.TabIndex = 113;
            // 
            // buttonUnLink
            // 
            this.buttonUnLink.Location = new System.Drawing.Point(1142, 118);
            this.buttonUnLink.Margin = new System.Windows.Forms.Padding(4);
            this.buttonUnLink.Name = "buttonUnLink";
            this.buttonUnLink.Size = new System.Drawing.Size(106, 27);
            this.buttonUnLink.TabIndex = 145;
            this.buttonUnLink.Text = "UnLink";
            this.buttonUnLink.UseVisualStyleBackColor = true;
            this.buttonUnLink.Click += new System.EventHandler(this.ButtonUnLink_Click);
            // 
            // buttonLink
            // 
            this.buttonLink.Location = new System.Drawing.Point(1035, 118);
            this.buttonLink.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLink.Name = "buttonLink";
            this.buttonLink.Size = new System.Drawing.Size(106, 27);
            this.buttonLink.TabIndex = 144;
            this.buttonLink.Text = "Link";
            this.buttonLink.UseVisualStyleBackColor = true;
            this.buttonLink.Click += new System.EventHandler(this.ButtonLink_Click);
            // 
            // numericUpDownCycleDate
            // 
            this.numericUpDownCycleDate.Location = new System.Drawing.Point(820, 88);
            this.numericUpDownCycleDate.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownCycleDate.Name = "numericUpDownCycleDate";
            this.numericUpDownCycleDate.Size = new System.Drawing.Size(63, 22);
            this.numericUpDownCycleDate.TabIndex = 146;
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(1037, 685);
            this.buttonApply.Margin = new System.Windows.Forms.Padding(4);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(116, 30);
            this.buttonApply.TabIndex = 148;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(914, 685);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(116, 30);
            this.buttonCancel.TabIndex = 147;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(916, 524);
            this.tabControl1.TabIndex = 149;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.DimGray;
            this.tabPage1.Controls.Add(this.comboBoxHeadlineDispLevel);
            this.tabPage1.Controls.Add(this.labelHeadlineDispLevel);
            this.tabPage1.Controls.Add(this.splitContainer2);
            this.tabPage1.Controls.Add(this.checkBoxMarkDown);
            this.tabPage1.Controls.Add(this.checkBoxEditer);
            this.tabPage1.Controls.Add(this.listBoxMarkDownTitle);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage1.Size = new System.Drawing.Size(908, 495);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Comment";
            // 
            // labelHeadlineDispLevel
            // 
            this.labelHeadlineDispLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeadlineDispLevel.AutoSize = true;
            this.labelHeadlineDispLevel.ForeColor = System.Drawing.Color.White;
            this.labelHeadlineDispLevel.Location = new System.Drawing.Point(665, 14);
            this.labelHeadlineDispLevel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelHeadlineDispLevel.Name = "labelHeadlineDispLevel";
            this.labelHeadlineDispLevel.Size = new System.Drawing.Size(122, 15);
            this.labelHeadlineDispLevel.TabIndex = 189;
            this.labelHeadlineDispLevel.Text = "HeadlineDispLevel";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Location = new System.Drawing.Point(5, 42);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.richTextBoxMarkDownComment);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.textBoxComment);
            this.splitContainer2.Size = new System.Drawing.Size(661, 440);
            this.splitContainer2.SplitterDistance = 218;
            this.splitContainer2.TabIndex = 187;
            this.splitContainer2.SizeChanged += new System.EventHandler(this.splitContainer2_SizeChanged);
            // 
            // richTextBoxMarkDownComment
            // 
            this.richTextBoxMarkDownComment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.richTextBoxMarkDownComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxMarkDownComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxMarkDownComment.ForeColor = System.Drawing.SystemColors.Window;
            this.richTextBoxMarkDownComment.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxMarkDownComment.Name = "richTextBoxMarkDownComment";
            this.richTextBoxMarkDownComment.ReadOnly = true;
            this.richTextBoxMarkDownComment.Size = new System.Drawing.Size(218, 440);
            this.richTextBoxMarkDownComment.TabIndex = 183;
            this.richTextBoxMarkDownComment.Text = "";
            this.richTextBoxMarkDownComment.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBoxMarkDownComment_LinkClicked);
            this.richTextBoxMarkDownComment.DoubleClick += new System.EventHandler(this.richTextBoxMarkDownComment_DoubleClick);
            this.richTextBoxMarkDownComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxComment_KeyDown);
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
            this.textBoxComment.Size = new System.Drawing.Size(439, 440);
            this.textBoxComment.TabIndex = 151;
            this.textBoxComment.TextChanged += new System.EventHandler(this.TextBoxTitle_TextChanged);
            this.textBoxComment.DoubleClick += new System.EventHandler(this.textBoxComment_DoubleClick);
            this.textBoxComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxComment_KeyDown);
            // 
            // checkBoxMarkDown
            // 
            this.checkBoxMarkDown.AutoSize = true;
            this.checkBoxMarkDown.ForeColor = System.Drawing.Color.White;
            this.checkBoxMarkDown.Location = new System.Drawing.Point(6, 17);
            this.checkBoxMarkDown.Name = "checkBoxMarkDown";
            this.checkBoxMarkDown.Size = new System.Drawing.Size(95, 19);
            this.checkBoxMarkDown.TabIndex = 186;
            this.checkBoxMarkDown.Text = "MarkDown";
            this.checkBoxMarkDown.UseVisualStyleBackColor = true;
            this.checkBoxMarkDown.CheckedChanged += new System.EventHandler(this.checkBoxMarkDown_CheckedChanged);
            // 
            // checkBoxEditer
            // 
            this.checkBoxEditer.AutoSize = true;
            this.checkBoxEditer.Checked = true;
            this.checkBoxEditer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEditer.ForeColor = System.Drawing.Color.White;
            this.checkBoxEditer.Location = new System.Drawing.Point(121, 17);
            this.checkBoxEditer.Name = "checkBoxEditer";
            this.checkBoxEditer.Size = new System.Drawing.Size(65, 19);
            this.checkBoxEditer.TabIndex = 185;
            this.checkBoxEditer.Text = "Editer";
            this.checkBoxEditer.UseVisualStyleBackColor = true;
            this.checkBoxEditer.CheckedChanged += new System.EventHandler(this.checkBoxMarkDown_CheckedChanged);
            // 
            // listBoxMarkDownTitle
            // 
            this.listBoxMarkDownTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxMarkDownTitle.BackColor = System.Drawing.SystemColors.WindowText;
            this.listBoxMarkDownTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.listBoxMarkDownTitle.FormattingEnabled = true;
            this.listBoxMarkDownTitle.ItemHeight = 15;
            this.listBoxMarkDownTitle.Location = new System.Drawing.Point(668, 42);
            this.listBoxMarkDownTitle.Name = "listBoxMarkDownTitle";
            this.listBoxMarkDownTitle.Size = new System.Drawing.Size(235, 439);
            this.listBoxMarkDownTitle.TabIndex = 184;
            this.listBoxMarkDownTitle.DoubleClick += new System.EventHandler(this.listBoxMarkDownTitle_DoubleClick);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.textBoxLinkcomment);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(908, 495);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Link Comment";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // textBoxLinkcomment
            // 
            this.textBoxLinkcomment.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxLinkcomment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLinkcomment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLinkcomment.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxLinkcomment.ForeColor = System.Drawing.Color.White;
            this.textBoxLinkcomment.Location = new System.Drawing.Point(0, 0);
            this.textBoxLinkcomment.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.textBoxLinkcomment.Multiline = true;
            this.textBoxLinkcomment.Name = "textBoxLinkcomment";
            this.textBoxLinkcomment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLinkcomment.Size = new System.Drawing.Size(908, 495);
            this.textBoxLinkcomment.TabIndex = 126;
            this.textBoxLinkcomment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxComment_KeyDown);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridViewMap);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(908, 495);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "Link List";
            this.tabPage2.UseVisualStyleBackColor = true;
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
            this.dataGridViewMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.TYPE,
            this.LVL,
            this.CYCLE_DT,
            this.TITLE,
            this.COMMENT,
            this.UPDATE_DATE_M});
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
            this.dataGridViewMap.Location = new System.Drawing.Point(0, 0);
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
            this.dataGridViewMap.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMap.Size = new System.Drawing.Size(893, 495);
            this.dataGridViewMap.TabIndex = 81;
            this.dataGridViewMap.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMap_CellContentClick);
            this.dataGridViewMap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMap_KeyDown);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.Frozen = true;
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
            this.COMMENT.Width = 500;
            // 
            // UPDATE_DATE_M
            // 
            this.UPDATE_DATE_M.DataPropertyName = "UPDATE_DATE";
            this.UPDATE_DATE_M.HeaderText = "Update Date";
            this.UPDATE_DATE_M.MinimumWidth = 6;
            this.UPDATE_DATE_M.Name = "UPDATE_DATE_M";
            this.UPDATE_DATE_M.Width = 125;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Gray;
            this.tabPage3.Controls.Add(this.checkBoxContainDone);
            this.tabPage3.Controls.Add(this.textBoxSeatchStr);
            this.tabPage3.Controls.Add(this.dataGridViewTrxLog);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(908, 495);
            this.tabPage3.TabIndex = 5;
            this.tabPage3.Text = "Trx Log List";
            // 
            // checkBoxContainDone
            // 
            this.checkBoxContainDone.AutoSize = true;
            this.checkBoxContainDone.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxContainDone.Location = new System.Drawing.Point(193, 7);
            this.checkBoxContainDone.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxContainDone.Name = "checkBoxContainDone";
            this.checkBoxContainDone.Size = new System.Drawing.Size(178, 19);
            this.checkBoxContainDone.TabIndex = 107;
            this.checkBoxContainDone.Text = "Contain Complete Task";
            this.checkBoxContainDone.UseVisualStyleBackColor = true;
            this.checkBoxContainDone.CheckedChanged += new System.EventHandler(this.textBoxSeatchStr_TextChanged);
            // 
            // textBoxSeatchStr
            // 
            this.textBoxSeatchStr.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSeatchStr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSeatchStr.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSeatchStr.Location = new System.Drawing.Point(4, 5);
            this.textBoxSeatchStr.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSeatchStr.Name = "textBoxSeatchStr";
            this.textBoxSeatchStr.Size = new System.Drawing.Size(183, 22);
            this.textBoxSeatchStr.TabIndex = 106;
            this.textBoxSeatchStr.TextChanged += new System.EventHandler(this.textBoxSeatchStr_TextChanged);
            // 
            // dataGridViewTrxLog
            // 
            this.dataGridViewTrxLog.AllowUserToAddRows = false;
            this.dataGridViewTrxLog.AllowUserToDeleteRows = false;
            this.dataGridViewTrxLog.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTrxLog.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTrxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTrxLog.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dataGridViewTrxLog.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewTrxLog.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Cyan;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Navy;
            this.dataGridViewTrxLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTrxLog.ColumnHeadersHeight = 29;
            this.dataGridViewTrxLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewTrxLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TL_ID,
            this.TL_STATUS,
            this.TL_PLAN_DATE,
            this.TL_DO_DATE,
            this.TL_TYPE,
            this.TL_ACT_SUB_TYPE_NM,
            this.TL_LVL,
            this.TL_MASTER_TITLE,
            this.TL_TITLE,
            this.TL_COMMENT,
            this.UPDATE_DATE});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTrxLog.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTrxLog.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewTrxLog.GridColor = System.Drawing.Color.DimGray;
            this.dataGridViewTrxLog.Location = new System.Drawing.Point(2, 30);
            this.dataGridViewTrxLog.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewTrxLog.MultiSelect = false;
            this.dataGridViewTrxLog.Name = "dataGridViewTrxLog";
            this.dataGridViewTrxLog.ReadOnly = true;
            this.dataGridViewTrxLog.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTrxLog.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTrxLog.RowHeadersVisible = false;
            this.dataGridViewTrxLog.RowHeadersWidth = 40;
            this.dataGridViewTrxLog.RowTemplate.Height = 21;
            this.dataGridViewTrxLog.RowTemplate.ReadOnly = true;
            this.dataGridViewTrxLog.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTrxLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTrxLog.Size = new System.Drawing.Size(878, 465);
            this.dataGridViewTrxLog.TabIndex = 105;
            this.dataGridViewTrxLog.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTrxLog_CellContentClick);
            this.dataGridViewTrxLog.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewTrxLog_KeyDown);
            // 
            // TL_ID
            // 
            this.TL_ID.DataPropertyName = "ID";
            this.TL_ID.HeaderText = "ID";
            this.TL_ID.MinimumWidth = 6;
            this.TL_ID.Name = "TL_ID";
            this.TL_ID.ReadOnly = true;
            this.TL_ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TL_ID.Width = 50;
            // 
            // TL_STATUS
            // 
            this.TL_STATUS.DataPropertyName = "PRG_STS_NM";
            this.TL_STATUS.HeaderText = "Status";
            this.TL_STATUS.MinimumWidth = 50;
            this.TL_STATUS.Name = "TL_STATUS";
            this.TL_STATUS.ReadOnly = true;
            this.TL_STATUS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TL_STATUS.Width = 50;
            // 
            // TL_PLAN_DATE
            // 
            this.TL_PLAN_DATE.DataPropertyName = "PLAN_DT";
            this.TL_PLAN_DATE.HeaderText = "Plan Date";
            this.TL_PLAN_DATE.MinimumWidth = 120;
            this.TL_PLAN_DATE.Name = "TL_PLAN_DATE";
            this.TL_PLAN_DATE.ReadOnly = true;
            this.TL_PLAN_DATE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TL_PLAN_DATE.Width = 120;
            // 
            // TL_DO_DATE
            // 
            this.TL_DO_DATE.DataPropertyName = "DO_DT";
            this.TL_DO_DATE.HeaderText = "Do Date";
            this.TL_DO_DATE.MinimumWidth = 120;
            this.TL_DO_DATE.Name = "TL_DO_DATE";
            this.TL_DO_DATE.ReadOnly = true;
            this.TL_DO_DATE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TL_DO_DATE.Width = 120;
            // 
            // TL_TYPE
            // 
            this.TL_TYPE.DataPropertyName = "HLC_TYPE_NM";
            this.TL_TYPE.HeaderText = "type";
            this.TL_TYPE.MinimumWidth = 50;
            this.TL_TYPE.Name = "TL_TYPE";
            this.TL_TYPE.ReadOnly = true;
            this.TL_TYPE.Width = 50;
            // 
            // TL_ACT_SUB_TYPE_NM
            // 
            this.TL_ACT_SUB_TYPE_NM.DataPropertyName = "ACT_SUB_TYPE_NM";
            this.TL_ACT_SUB_TYPE_NM.HeaderText = "SubType";
            this.TL_ACT_SUB_TYPE_NM.MinimumWidth = 50;
            this.TL_ACT_SUB_TYPE_NM.Name = "TL_ACT_SUB_TYPE_NM";
            this.TL_ACT_SUB_TYPE_NM.ReadOnly = true;
            this.TL_ACT_SUB_TYPE_NM.Width = 50;
            // 
            // TL_LVL
            // 
            this.TL_LVL.DataPropertyName = "LVL";
            this.TL_LVL.HeaderText = "Lvl";
            this.TL_LVL.MinimumWidth = 50;
            this.TL_LVL.Name = "TL_LVL";
            this.TL_LVL.ReadOnly = true;
            this.TL_LVL.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TL_LVL.Width = 50;
            // 
            // TL_MASTER_TITLE
            // 
            this.TL_MASTER_TITLE.DataPropertyName = "MASTER_TITLE";
            this.TL_MASTER_TITLE.HeaderText = "Master";
            this.TL_MASTER_TITLE.MinimumWidth = 120;
            this.TL_MASTER_TITLE.Name = "TL_MASTER_TITLE";
            this.TL_MASTER_TITLE.ReadOnly = true;
            this.TL_MASTER_TITLE.Width = 120;
            // 
            // TL_TITLE
            // 
            this.TL_TITLE.DataPropertyName = "TITLE";
            this.TL_TITLE.HeaderText = "Title";
            this.TL_TITLE.MinimumWidth = 150;
            this.TL_TITLE.Name = "TL_TITLE";
            this.TL_TITLE.ReadOnly = true;
            this.TL_TITLE.Width = 150;
            // 
            // TL_COMMENT
            // 
            this.TL_COMMENT.DataPropertyName = "ACT_COMMENT";
            this.TL_COMMENT.HeaderText = "Comment";
            this.TL_COMMENT.MinimumWidth = 500;
            this.TL_COMMENT.Name = "TL_COMMENT";
            this.TL_COMMENT.ReadOnly = true;
            this.TL_COMMENT.Width = 3000;
            // 
            // UPDATE_DATE
            // 
            this.UPDATE_DATE.DataPropertyName = "UPDATE_DATE";
            this.UPDATE_DATE.HeaderText = "Update Date";
            this.UPDATE_DATE.MinimumWidth = 6;
            this.UPDATE_DATE.Name = "UPDATE_DATE";
            this.UPDATE_DATE.ReadOnly = true;
            this.UPDATE_DATE.Width = 125;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Interval = 5000;
            this.timerUpdate.Tick += new System.EventHandler(this.TimerUpdate_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 727);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 11, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1282, 26);
            this.statusStrip1.TabIndex = 150;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(143, 20);
            this.toolStripStatusLabel.Text = "toolStripStatusLabel";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(106, 109);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(4);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(80, 30);
            this.buttonClose.TabIndex = 163;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(13, 108);
            this.buttonOpen.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(80, 30);
            this.buttonOpen.TabIndex = 162;
            this.buttonOpen.Text = "Open";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonDir
            // 
            this.buttonDir.Location = new System.Drawing.Point(255, 108);
            this.buttonDir.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDir.Name = "buttonDir";
            this.buttonDir.Size = new System.Drawing.Size(100, 30);
            this.buttonDir.TabIndex = 191;
            this.buttonDir.Text = "Open Content";
            this.buttonDir.UseVisualStyleBackColor = true;
            this.buttonDir.Click += new System.EventHandler(this.ButtonDir_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdd.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
            this.buttonAdd.Location = new System.Drawing.Point(61, 11);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(26, 27);
            this.buttonAdd.TabIndex = 161;
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.BackColor = System.Drawing.SystemColors.WindowText;
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdate.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpdate.Image")));
            this.buttonUpdate.Location = new System.Drawing.Point(11, 8);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(42, 32);
            this.buttonUpdate.TabIndex = 160;
            this.buttonUpdate.UseVisualStyleBackColor = false;
            this.buttonUpdate.Click += new System.EventHandler(this.ButtonUpdate_Click);
            // 
            // textBoxTgtDirSeach
            // 
            this.textBoxTgtDirSeach.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTgtDirSeach.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTgtDirSeach.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTgtDirSeach.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxTgtDirSeach.Location = new System.Drawing.Point(94, 11);
            this.textBoxTgtDirSeach.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxTgtDirSeach.Name = "textBoxTgtDirSeach";
            this.textBoxTgtDirSeach.Size = new System.Drawing.Size(259, 26);
            this.textBoxTgtDirSeach.TabIndex = 159;
            this.textBoxTgtDirSeach.TextChanged += new System.EventHandler(this.TextBoxTgtDirSeach_TextChanged);
            // 
            // buttonAddTrx
            // 
            this.buttonAddTrx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddTrx.Location = new System.Drawing.Point(13, 686);
            this.buttonAddTrx.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAddTrx.Name = "buttonAddTrx";
            this.buttonAddTrx.Size = new System.Drawing.Size(117, 27);
            this.buttonAddTrx.TabIndex = 164;
            this.buttonAddTrx.Text = "Add Trx";
            this.buttonAddTrx.UseVisualStyleBackColor = true;
            this.buttonAddTrx.Click += new System.EventHandler(this.buttonAddTrx_Click);
            // 
            // checkBoxCloseDulbleClick
            // 
            this.checkBoxCloseDulbleClick.AutoSize = true;
            this.checkBoxCloseDulbleClick.Checked = true;
            this.checkBoxCloseDulbleClick.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCloseDulbleClick.ForeColor = System.Drawing.Color.White;
            this.checkBoxCloseDulbleClick.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxCloseDulbleClick.Location = new System.Drawing.Point(1125, 35);
            this.checkBoxCloseDulbleClick.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxCloseDulbleClick.Name = "checkBoxCloseDulbleClick";
            this.checkBoxCloseDulbleClick.Size = new System.Drawing.Size(145, 19);
            this.checkBoxCloseDulbleClick.TabIndex = 165;
            this.checkBoxCloseDulbleClick.Text = "Close Dulble Click";
            this.checkBoxCloseDulbleClick.UseVisualStyleBackColor = true;
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "mainDir2.png");
            this.imageListTreeView.Images.SetKeyName(1, "file.png");
            this.imageListTreeView.Images.SetKeyName(2, "dir.png");
            this.imageListTreeView.Images.SetKeyName(3, "text.png");
            this.imageListTreeView.Images.SetKeyName(4, "excel.png");
            this.imageListTreeView.Images.SetKeyName(5, "ppt.png");
            this.imageListTreeView.Images.SetKeyName(6, "url.png");
            this.imageListTreeView.Images.SetKeyName(7, "mail.png");
            this.imageListTreeView.Images.SetKeyName(8, "clipbord.png");
            this.imageListTreeView.Images.SetKeyName(9, "矢印アイコン　右4.png");
            // 
            // treeViewTgtDir
            // 
            this.treeViewTgtDir.AllowDrop = true;
            this.treeViewTgtDir.BackColor = System.Drawing.Color.Black;
            this.treeViewTgtDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewTgtDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewTgtDir.ForeColor = System.Drawing.Color.White;
            this.treeViewTgtDir.ImageIndex = 0;
            this.treeViewTgtDir.ImageList = this.imageListTreeView;
            this.treeViewTgtDir.Location = new System.Drawing.Point(0, 0);
            this.treeViewTgtDir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeViewTgtDir.Name = "treeViewTgtDir";
            this.treeViewTgtDir.SelectedImageIndex = 9;
            this.treeViewTgtDir.ShowNodeToolTips = true;
            this.treeViewTgtDir.Size = new System.Drawing.Size(337, 524);
            this.treeViewTgtDir.TabIndex = 166;
            this.treeViewTgtDir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewTgtDir_KeyDown);
            this.treeViewTgtDir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeViewTgtDir_MouseClick);
            this.treeViewTgtDir.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeViewTgtDir_MouseDoubleClick);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(366, 35);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(35, 15);
            this.labelTitle.TabIndex = 167;
            this.labelTitle.Text = "Title";
            // 
            // labelTag
            // 
            this.labelTag.AutoSize = true;
            this.labelTag.ForeColor = System.Drawing.Color.White;
            this.labelTag.Location = new System.Drawing.Point(366, 63);
            this.labelTag.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTag.Name = "labelTag";
            this.labelTag.Size = new System.Drawing.Size(30, 15);
            this.labelTag.TabIndex = 168;
            this.labelTag.Text = "Tag";
            // 
            // labelLink
            // 
            this.labelLink.AutoSize = true;
            this.labelLink.ForeColor = System.Drawing.Color.White;
            this.labelLink.Location = new System.Drawing.Point(366, 124);
            this.labelLink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLink.Name = "labelLink";
            this.labelLink.Size = new System.Drawing.Size(33, 15);
            this.labelLink.TabIndex = 169;
            this.labelLink.Text = "Link";
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.ForeColor = System.Drawing.Color.White;
            this.labelType.Location = new System.Drawing.Point(367, 92);
            this.labelType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(38, 15);
            this.labelType.TabIndex = 170;
            this.labelType.Text = "Type";
            // 
            // labelLvl
            // 
            this.labelLvl.AutoSize = true;
            this.labelLvl.ForeColor = System.Drawing.Color.White;
            this.labelLvl.Location = new System.Drawing.Point(527, 91);
            this.labelLvl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLvl.Name = "labelLvl";
            this.labelLvl.Size = new System.Drawing.Size(41, 15);
            this.labelLvl.TabIndex = 171;
            this.labelLvl.Text = "Level";
            // 
            // labelIDtitle
            // 
            this.labelIDtitle.AutoSize = true;
            this.labelIDtitle.ForeColor = System.Drawing.Color.White;
            this.labelIDtitle.Location = new System.Drawing.Point(366, 8);
            this.labelIDtitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelIDtitle.Name = "labelIDtitle";
            this.labelIDtitle.Size = new System.Drawing.Size(21, 15);
            this.labelIDtitle.TabIndex = 174;
            this.labelIDtitle.Text = "ID";
            // 
            // labelCycleDate
            // 
            this.labelCycleDate.AutoSize = true;
            this.labelCycleDate.ForeColor = System.Drawing.Color.White;
            this.labelCycleDate.Location = new System.Drawing.Point(709, 90);
            this.labelCycleDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCycleDate.Name = "labelCycleDate";
            this.labelCycleDate.Size = new System.Drawing.Size(73, 15);
            this.labelCycleDate.TabIndex = 175;
            this.labelCycleDate.Text = "CycleDate";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.Location = new System.Drawing.Point(732, 685);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(116, 30);
            this.buttonDelete.TabIndex = 176;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(13, 151);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeViewTgtDir);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1257, 524);
            this.splitContainer1.SplitterDistance = 337;
            this.splitContainer1.TabIndex = 177;
            // 
            // checkBoxContainLink
            // 
            this.checkBoxContainLink.AutoSize = true;
            this.checkBoxContainLink.ForeColor = System.Drawing.Color.White;
            this.checkBoxContainLink.Location = new System.Drawing.Point(193, 121);
            this.checkBoxContainLink.Name = "checkBoxContainLink";
            this.checkBoxContainLink.Size = new System.Drawing.Size(55, 19);
            this.checkBoxContainLink.TabIndex = 179;
            this.checkBoxContainLink.Text = "Link";
            this.checkBoxContainLink.UseVisualStyleBackColor = true;
            this.checkBoxContainLink.CheckedChanged += new System.EventHandler(this.checkBoxContainLink_CheckedChanged);
            // 
            // labelUpdateDate
            // 
            this.labelUpdateDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUpdateDate.AutoSize = true;
            this.labelUpdateDate.ForeColor = System.Drawing.Color.White;
            this.labelUpdateDate.Location = new System.Drawing.Point(1053, 9);
            this.labelUpdateDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelUpdateDate.Name = "labelUpdateDate";
            this.labelUpdateDate.Size = new System.Drawing.Size(51, 15);
            this.labelUpdateDate.TabIndex = 181;
            this.labelUpdateDate.Text = "Update";
            // 
            // labelInsertDate
            // 
            this.labelInsertDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInsertDate.AutoSize = true;
            this.labelInsertDate.ForeColor = System.Drawing.Color.White;
            this.labelInsertDate.Location = new System.Drawing.Point(814, 9);
            this.labelInsertDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInsertDate.Name = "labelInsertDate";
            this.labelInsertDate.Size = new System.Drawing.Size(49, 15);
            this.labelInsertDate.TabIndex = 180;
            this.labelInsertDate.Text = "Insert ";
            // 
            // labelUpdateDateVal
            // 
            this.labelUpdateDateVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUpdateDateVal.AutoSize = true;
            this.labelUpdateDateVal.ForeColor = System.Drawing.Color.White;
            this.labelUpdateDateVal.Location = new System.Drawing.Point(1107, 9);
            this.labelUpdateDateVal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelUpdateDateVal.Name = "labelUpdateDateVal";
            this.labelUpdateDateVal.Size = new System.Drawing.Size(87, 15);
            this.labelUpdateDateVal.TabIndex = 183;
            this.labelUpdateDateVal.Text = "yyyy/mm/dd";
            // 
            // labelInsertDateVal
            // 
            this.labelInsertDateVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInsertDateVal.AutoSize = true;
            this.labelInsertDateVal.ForeColor = System.Drawing.Color.White;
            this.labelInsertDateVal.Location = new System.Drawing.Point(865, 9);
            this.labelInsertDateVal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInsertDateVal.Name = "labelInsertDateVal";
            this.labelInsertDateVal.Size = new System.Drawing.Size(87, 15);
            this.labelInsertDateVal.TabIndex = 182;
            this.labelInsertDateVal.Text = "yyyy/mm/dd";
            // 
            // labelBigTitle
            // 
            this.labelBigTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBigTitle.AutoSize = true;
            this.labelBigTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.labelBigTitle.Font = new System.Drawing.Font("MS UI Gothic", 50F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBigTitle.ForeColor = System.Drawing.Color.White;
            this.labelBigTitle.Location = new System.Drawing.Point(5, 5);
            this.labelBigTitle.Name = "labelBigTitle";
            this.labelBigTitle.Size = new System.Drawing.Size(78, 84);
            this.labelBigTitle.TabIndex = 184;
            this.labelBigTitle.Text = "-";
            // 
            // comboBoxHeadlineDispLevel
            // 
            this.comboBoxHeadlineDispLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxHeadlineDispLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHeadlineDispLevel.FormattingEnabled = true;
            this.comboBoxHeadlineDispLevel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBoxHeadlineDispLevel.Location = new System.Drawing.Point(826, 11);
            this.comboBoxHeadlineDispLevel.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.comboBoxHeadlineDispLevel.Name = "comboBoxHeadlineDispLevel";
            this.comboBoxHeadlineDispLevel.Size = new System.Drawing.Size(73, 23);
            this.comboBoxHeadlineDispLevel.TabIndex = 190;
            this.comboBoxHeadlineDispLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxHeadlineDispLevel_SelectedIndexChanged);
            // 
            // FormMasterEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(1282, 753);
            this.Controls.Add(this.labelBigTitle);
            this.Controls.Add(this.labelUpdateDateVal);
            this.Controls.Add(this.labelInsertDateVal);
            this.Controls.Add(this.labelUpdateDate);
            this.Controls.Add(this.labelInsertDate);
            this.Controls.Add(this.checkBoxContainLink);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.labelCycleDate);
            this.Controls.Add(this.labelIDtitle);
            this.Controls.Add(this.labelLvl);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.labelLink);
            this.Controls.Add(this.labelTag);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.checkBoxCloseDulbleClick);
            this.Controls.Add(this.buttonAddTrx);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonDir);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.textBoxTgtDirSeach);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.numericUpDownCycleDate);
            this.Controls.Add(this.buttonUnLink);
            this.Controls.Add(this.buttonLink);
            this.Controls.Add(this.comboBoxMasterLink);
            this.Controls.Add(this.textBoxTag);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.LabelId);
            this.Controls.Add(this.buttonSubmit);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.comboBoxLvl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1280, 800);
            this.Name = "FormMasterEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Master Edit";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormMasterEdit_Activated);
            this.Deactivate += new System.EventHandler(this.FormMasterEdit_Deactivate);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormMasterEdit_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCycleDate)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTrxLog)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.ComboBox comboBoxLvl;
        private System.Windows.Forms.Button buttonSubmit;
        private System.Windows.Forms.Label LabelId;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.TextBox textBoxTag;
        private System.Windows.Forms.ComboBox comboBoxMasterLink;
        private System.Windows.Forms.Button buttonUnLink;
        private System.Windows.Forms.Button buttonLink;
        private System.Windows.Forms.NumericUpDown numericUpDownCycleDate;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox textBoxLinkcomment;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridViewMap;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn LVL;
        private System.Windows.Forms.DataGridViewTextBoxColumn CYCLE_DT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMMENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPDATE_DATE_M;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonDir;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.TextBox textBoxTgtDirSeach;
        private System.Windows.Forms.TextBox textBoxComment;
        private System.Windows.Forms.Button buttonAddTrx;
        private System.Windows.Forms.CheckBox checkBoxCloseDulbleClick;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox checkBoxContainDone;
        private System.Windows.Forms.TextBox textBoxSeatchStr;
        private System.Windows.Forms.DataGridView dataGridViewTrxLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_PLAN_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_DO_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_ACT_SUB_TYPE_NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_LVL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_MASTER_TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_COMMENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPDATE_DATE;
        private System.Windows.Forms.ImageList imageListTreeView;
        private System.Windows.Forms.TreeView treeViewTgtDir;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelTag;
        private System.Windows.Forms.Label labelLink;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelLvl;
        private System.Windows.Forms.Label labelIDtitle;
        private System.Windows.Forms.Label labelCycleDate;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.CheckBox checkBoxContainLink;
        private System.Windows.Forms.CheckBox checkBoxMarkDown;
        private System.Windows.Forms.CheckBox checkBoxEditer;
        private System.Windows.Forms.RichTextBox richTextBoxMarkDownComment;
        private System.Windows.Forms.ListBox listBoxMarkDownTitle;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label labelUpdateDate;
        private System.Windows.Forms.Label labelInsertDate;
        private System.Windows.Forms.Label labelUpdateDateVal;
        private System.Windows.Forms.Label labelInsertDateVal;
        private System.Windows.Forms.Label labelBigTitle;
        private System.Windows.Forms.Label labelHeadlineDispLevel;
        private System.Windows.Forms.ComboBox comboBoxHeadlineDispLevel;
        private System.Windows.Forms.TabPage tabPage4;
    }
}
