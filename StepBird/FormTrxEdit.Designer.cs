namespace StepBird
{
    using System;
    using System.Windows.Forms;
    partial class FormTrxEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTrxEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.textBoxTgtDirSeach = new System.Windows.Forms.TextBox();
            this.treeViewTgtDir = new System.Windows.Forms.TreeView();
            this.dataGridViewMap = new System.Windows.Forms.DataGridView();
            this.comboBoxHeadlineMasterDispLevel = new System.Windows.Forms.ComboBox();
            this.labelHeadlineMasterDispLevel = new System.Windows.Forms.Label();
            this.labelMstSearchCount = new System.Windows.Forms.Label();
            this.buttonTextBoxCommentMstSearchNext = new System.Windows.Forms.Button();
            this.textBoxCommentMstSearch = new System.Windows.Forms.TextBox();
            this.comboBoxHeadlineDispLevel = new System.Windows.Forms.ComboBox();
            this.labelHeadlineDispLevel = new System.Windows.Forms.Label();
            this.labelSearchCount = new System.Windows.Forms.Label();
            this.buttonTextBoxCommentSearchNext = new System.Windows.Forms.Button();
            this.textBoxCommentSearch = new System.Windows.Forms.TextBox();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.buttonDoDate = new System.Windows.Forms.Button();
            this.buttonPlanDate = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSubmit = new System.Windows.Forms.Button();
            this.numericUpDownParentId = new System.Windows.Forms.NumericUpDown();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.LabelId = new System.Windows.Forms.Label();
            this.textBoxDoDate = new System.Windows.Forms.DateTimePicker();
            this.textBoxPlanDate = new System.Windows.Forms.DateTimePicker();
            this.comboBoxPrgSts = new System.Windows.Forms.ComboBox();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.comboBoxLvl = new System.Windows.Forms.ComboBox();
            this.comboBoxTrxLink = new System.Windows.Forms.ComboBox();
            this.checkBoxMarkDown = new System.Windows.Forms.CheckBox();
            this.checkBoxEditer = new System.Windows.Forms.CheckBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.richTextBoxMarkDownComment = new System.Windows.Forms.RichTextBox();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.listBoxMarkDownTitle = new System.Windows.Forms.ListBox();
            this.buttonSetTemplate = new System.Windows.Forms.Button();
            this.buttonSimpleTaskUpdate = new System.Windows.Forms.Button();
            this.textBoxSearchSingleText = new System.Windows.Forms.TextBox();
            this.checkBoxTask = new System.Windows.Forms.CheckBox();
            this.checkBoxCheck = new System.Windows.Forms.CheckBox();
            this.checkBoxPath = new System.Windows.Forms.CheckBox();
            this.checkBoxInfo = new System.Windows.Forms.CheckBox();
            this.checkBoxWait = new System.Windows.Forms.CheckBox();
            this.buttonTextBoxCommentLogSearchNext       = new System.Windows.Forms.Button();
            this.textBoxCommentLogSearch = new System.Windows.Forms.TextBox();
            this.buttonLink = new System.Windows.Forms.Button();
            this.buttonUnLink = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBoxCommentLog = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.checkBoxContainDone = new System.Windows.Forms.CheckBox();
            this.textBoxSeatchStr = new System.Windows.Forms.TextBox();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PLAN_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DO_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACT_SUB_TYPE_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LVL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MASTER_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COMMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UPDATE_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SimpleTaskListTab = new System.Windows.Forms.TabPage();
            this.checkBoxDone = new System.Windows.Forms.CheckBox();
            this.checkBoxSimpleTaskLink = new System.Windows.Forms.CheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridViewSimpleTask2 = new System.Windows.Forms.DataGridView();
            this.SIMPLE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_TYPE_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_TARGET_LINE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_ORDER_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_LVL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MEMBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_SUB_TASK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TO_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_COMMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_CONTENT_PATH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_UP_TICKET_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxSimpleTaskComment = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.buttonTemplateListUpdate = new System.Windows.Forms.Button();
            this.textBoxTemplateListUpdate = new System.Windows.Forms.TextBox();
            this.dataGridViewTemp = new System.Windows.Forms.DataGridView();
            this.TEMP_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEMP_COMMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listBoxMarkDownMasterTitle = new System.Windows.Forms.ListBox();
            this.splitContainer4        = new System.Windows.Forms.SplitContainer();
            this.richTextBoxMarkDownMasterComment = new System.Windows.Forms.RichTextBox();
            this.textBoxMasterComment = new System.Windows.Forms.TextBox();
            this.checkBoxMarkDownMaster = new System.Windows.Forms.CheckBox();
            this.checkBoxEditerMaster = new System.Windows.Forms.CheckBox();
            this.listBoxMarkDownTitleLink = new System.Windows.Forms.ListBox();
            this.richTextBoxLinkcomment = new System.Windows.Forms.RichTextBox();
            this.labelMasterTitle = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonPinSet = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.checkBoxCloseDulbleClick = new System.Windows.Forms.CheckBox();
            this.buttonMasterEdit = new System.Windows.Forms.Button();
            this.labelDateFrom = new System.Windows.Forms.Label();
            this.labelDateTo = new System.Windows.Forms.Label();
            this.buttonCopyToMaster = new System.Windows.Forms.Button();
            this.buttonOpenMail = new System.Windows.Forms.Button();
            this.buttonMakeMail = new System.Windows.Forms.Button();
            this.textBoxDirTreeComment = new System.Windows.Forms.TextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.labelLvl = new System.Windows.Forms.Label();
            this.labelMasterID = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelLink = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelIDtitle = new System.Windows.Forms.Label();
            this.checkBoxContainMaster = new System.Windows.Forms.CheckBox();
            this.checkBoxContainLink = new System.Windows.Forms.CheckBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.checkBoxContainLinkTask = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labelBigTitle = new System.Windows.Forms.Label();
            this.labelUpdateDateVal = new System.Windows.Forms.Label();
            this.labelInsertDateVal = new System.Windows.Forms.Label();
            this.labelUpdateDate = new System.Windows.Forms.Label();
            this.labelInsertDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParentId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SimpleTaskListTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSimpleTask2)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTemp)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.BackColor = System.Drawing.SystemColors.WindowText;
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdate.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpdate.Image")));
            this.buttonUpdate.Location = new System.Drawing.Point(16, 8);
            this.buttonUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(43, 28);
            this.buttonUpdate.TabIndex = 140;
            this.buttonUpdate.UseVisualStyleBackColor = false;
            this.buttonUpdate.Click += new System.EventHandler(this.ButtonUpdate_Click);
            // 
            // textBoxTgtDirSeach
            // 
            this.textBoxTgtDirSeach.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTgtDirSeach.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTgtDirSeach.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTgtDirSeach.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxTgtDirSeach.Location = new System.Drawing.Point(99, 8);
            this.textBoxTgtDirSeach.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxTgtDirSeach.Name = "textBoxTgtDirSeach";
            this.textBoxTgtDirSeach.Size = new System.Drawing.Size(230, 26);
            this.textBoxTgtDirSeach.TabIndex = 138;
            this.textBoxTgtDirSeach.TextChanged += new System.EventHandler(this.TextBoxTgtDirSeach_TextChanged);
            // 
            // treeViewTgtDir
            // 
            this.treeViewTgtDir.AllowDrop = true;
            this.treeViewTgtDir.BackColor = System.Drawing.Color.Black;
            this.treeViewTgtDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewTgtDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewTgtDir.ForeColor = System.Drawing.Color.White;
            this.treeViewTgtDir.ImageIndex = 9;
            this.treeViewTgtDir.ImageList = this.imageListTreeView;
            this.treeViewTgtDir.Location = new System.Drawing.Point(0, 0);
            this.treeViewTgtDir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeViewTgtDir.Name = "treeViewTgtDir";
            this.treeViewTgtDir.SelectedImageIndex = 9;
            this.treeViewTgtDir.ShowNodeToolTips = true;
            this.treeViewTgtDir.Size = new System.Drawing.Size(317, 497);
            this.treeViewTgtDir.TabIndex = 1;
            this.treeViewTgtDir.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTgtDir_AfterSelect);
            this.treeViewTgtDir.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeViewTgtDir_DragDrop);
            this.treeViewTgtDir.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeViewTgtDir_DragEnter);
            this.treeViewTgtDir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewTgtDir_KeyDown);
            this.treeViewTgtDir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeViewTgtDir_MouseClick);
            this.treeViewTgtDir.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeViewTgtDir_MouseDoubleClick);
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream"));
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
            this.imageListTreeView.Images.SetKeyName(10, "stepBird.png");
            this.imageListTreeView.Images.SetKeyName(11, "stepBird.png");
            this.imageListTreeView.Images.SetKeyName(12, "stepBird.png");
            // 
            // buttonDoDate
            // 
            this.buttonDoDate.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonDoDate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDoDate.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDoDate.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonDoDate.Image = ((System.Drawing.Image)(resources.GetObject("buttonDoDate.Image")));
            this.buttonDoDate.Location = new System.Drawing.Point(779, 99);
            this.buttonDoDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonDoDate.Name = "buttonDoDate";
            this.buttonDoDate.Size = new System.Drawing.Size(48, 25);
            this.buttonDoDate.TabIndex = 136;
            this.buttonDoDate.UseVisualStyleBackColor = false;
            this.buttonDoDate.Click += new System.EventHandler(this.ButtonDoDate_Click);
            // 
            // buttonPlanDate
            // 
            this.buttonPlanDate.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonPlanDate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPlanDate.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPlanDate.ForeColor = System.Drawing.SystemColors.Window;
            this.buttonPlanDate.Image = ((System.Drawing.Image)(resources.GetObject("buttonPlanDate.Image")));
            this.buttonPlanDate.Location = new System.Drawing.Point(422, 99);
            this.buttonPlanDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonPlanDate.Name = "buttonPlanDate";
            this.buttonPlanDate.Size = new System.Drawing.Size(48, 25);
            this.buttonPlanDate.TabIndex = 135;
            this.buttonPlanDate.UseVisualStyleBackColor = false;
            this.buttonPlanDate.Click += new System.EventHandler(this.ButtonPlanDate_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(906, 673);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(116, 30);
            this.buttonCancel.TabIndex = 134;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // buttonSubmit
            // 
            this.buttonSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSubmit.Location = new System.Drawing.Point(1151, 673);
            this.buttonSubmit.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonSubmit.Name = "buttonSubmit";
            this.buttonSubmit.Size = new System.Drawing.Size(116, 30);
            this.buttonSubmit.TabIndex = 133;
            this.buttonSubmit.Text = "Submit";
            this.buttonSubmit.UseVisualStyleBackColor = true;
            this.buttonSubmit.Click += new System.EventHandler(this.ButtonSubmit_Click);
            // 
            // numericUpDownParentId
            // 
            this.numericUpDownParentId.Location = new System.Drawing.Point(419, 70);
            this.numericUpDownParentId.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.numericUpDownParentId.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownParentId.Name = "numericUpDownParentId";
            this.numericUpDownParentId.Size = new System.Drawing.Size(61, 22);
            this.numericUpDownParentId.TabIndex = 132;
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new System.Drawing.Point(543, 70);
            this.comboBoxType.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(136, 23);
            this.comboBoxType.TabIndex = 131;
            // 
            // LabelId
            // 
            this.LabelId.AutoSize = true;
            this.LabelId.ForeColor = System.Drawing.SystemColors.Window;
            this.LabelId.Location = new System.Drawing.Point(417, 12);
            this.LabelId.Name = "LabelId";
            this.LabelId.Size = new System.Drawing.Size(15, 15);
            this.LabelId.TabIndex = 130;
            this.LabelId.Text = "-";
            // 
            // textBoxDoDate
            // 
            this.textBoxDoDate.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.textBoxDoDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.textBoxDoDate.Location = new System.Drawing.Point(829, 100);
            this.textBoxDoDate.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxDoDate.Name = "textBoxDoDate";
            this.textBoxDoDate.Size = new System.Drawing.Size(207, 22);
            this.textBoxDoDate.TabIndex = 125;
            // 
            // textBoxPlanDate
            // 
            this.textBoxPlanDate.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.textBoxPlanDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.textBoxPlanDate.Location = new System.Drawing.Point(473, 100);
            this.textBoxPlanDate.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxPlanDate.Name = "textBoxPlanDate";
            this.textBoxPlanDate.Size = new System.Drawing.Size(207, 22);
            this.textBoxPlanDate.TabIndex = 129;
            // 
            // comboBoxPrgSts
            // 
            this.comboBoxPrgSts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrgSts.FormattingEnabled = true;
            this.comboBoxPrgSts.Location = new System.Drawing.Point(779, 70);
            this.comboBoxPrgSts.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxPrgSts.Name = "comboBoxPrgSts";
            this.comboBoxPrgSts.Size = new System.Drawing.Size(113, 23);
            this.comboBoxPrgSts.TabIndex = 126;
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTitle.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTitle.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTitle.ForeColor = System.Drawing.Color.White;
            this.textBoxTitle.Location = new System.Drawing.Point(415, 39);
            this.textBoxTitle.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(621, 24);
            this.textBoxTitle.TabIndex = 128;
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
            this.comboBoxLvl.Location = new System.Drawing.Point(963, 70);
            this.comboBoxLvl.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxLvl.Name = "comboBoxLvl";
            this.comboBoxLvl.Size = new System.Drawing.Size(73, 23);
            this.comboBoxLvl.TabIndex = 127;
            // 
            // comboBoxTrxLink
            // 
            this.comboBoxTrxLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTrxLink.FormattingEnabled = true;
            this.comboBoxTrxLink.Location = new System.Drawing.Point(419, 134);
            this.comboBoxTrxLink.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxTrxLink.Name = "comboBoxTrxLink";
            this.comboBoxTrxLink.Size = new System.Drawing.Size(617, 23);
            this.comboBoxTrxLink.TabIndex = 141;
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
            this.PLAN_DATE,
            this.DO_DATE,
            this.TYPE,
            this.ACT_SUB_TYPE_NM,
            this.LVL,
            this.MASTER_TITLE,
            this.TITLE,
            this.COMMENT,
            this.UPDATE_DATE
            });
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
            this.dataGridViewMap.Location = new System.Drawing.Point(0, 45);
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
            this.dataGridViewMap.Size = new System.Drawing.Size(899, 426);
            this.dataGridViewMap.TabIndex = 81;
            this.dataGridViewMap.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMap_CellContentClick);
            this.dataGridViewMap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMap_KeyDown);
            // 
            // comboBoxHeadlineMasterDispLevel
            // 
            this.comboBoxHeadlineMasterDispLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxHeadlineMasterDispLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHeadlineMasterDispLevel.FormattingEnabled = true;
            this.comboBoxHeadlineMasterDispLevel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBoxHeadlineMasterDispLevel.Location = new System.Drawing.Point(835, 2);
            this.comboBoxHeadlineMasterDispLevel.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.comboBoxHeadlineMasterDispLevel.Name = "comboBoxHeadlineMasterDispLevel";
            this.comboBoxHeadlineMasterDispLevel.Size = new System.Drawing.Size(73, 23);
            this.comboBoxHeadlineMasterDispLevel.TabIndex = 194;
            this.comboBoxHeadlineMasterDispLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxHeadlineMasterDispLevel_SelectedIndexChanged);
            // 
            // labelHeadlineMasterDispLevel
            // 
            this.labelHeadlineMasterDispLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeadlineMasterDispLevel.AutoSize = true;
            this.labelHeadlineMasterDispLevel.ForeColor = System.Drawing.Color.White;
            this.labelHeadlineMasterDispLevel.Location = new System.Drawing.Point(674, 6);
            this.labelHeadlineMasterDispLevel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelHeadlineMasterDispLevel.Name = "labelHeadlineMasterDispLevel";
            this.labelHeadlineMasterDispLevel.Size = new System.Drawing.Size(122, 15);
            this.labelHeadlineMasterDispLevel.TabIndex = 193;
            this.labelHeadlineMasterDispLevel.Text = "HeadlineDispLevel";
            // 
            // labelMstSearchCount
            // 
            this.labelMstSearchCount.AutoSize = true;
            this.labelMstSearchCount.ForeColor = System.Drawing.Color.White;
            this.labelMstSearchCount.Location = new System.Drawing.Point(523, 8);
            this.labelMstSearchCount.Name = "labelMstSearchCount";
            this.labelMstSearchCount.Size = new System.Drawing.Size(15, 15);
            this.labelMstSearchCount.TabIndex = 192;
            this.labelMstSearchCount.Text = "-";
            // 
            // buttonTextBoxCommentMstSearchNext
            // 
            this.buttonTextBoxCommentMstSearchNext.Location = new System.Drawing.Point(453, 0);
            this.buttonTextBoxCommentMstSearchNext.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonTextBoxCommentMstSearchNext.Name = "buttonTextBoxCommentMstSearchNext";
            this.buttonTextBoxCommentMstSearchNext.Size = new System.Drawing.Size(63, 28);
            this.buttonTextBoxCommentMstSearchNext.TabIndex = 191;
            this.buttonTextBoxCommentMstSearchNext.Text = "Next";
            this.buttonTextBoxCommentMstSearchNext.UseVisualStyleBackColor = true;
            this.buttonTextBoxCommentMstSearchNext.Click += new System.EventHandler(this.buttonTextBoxCommentMstSearchNext_Click);
            // 
            // textBoxCommentMstSearch
            // 
            this.textBoxCommentMstSearch.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxCommentMstSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCommentMstSearch.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCommentMstSearch.ForeColor = System.Drawing.Color.White;
            this.textBoxCommentMstSearch.Location = new System.Drawing.Point(227, 2);
            this.textBoxCommentMstSearch.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.textBoxCommentMstSearch.Name = "textBoxCommentMstSearch";
            this.textBoxCommentMstSearch.Size = new System.Drawing.Size(226, 24);
            this.textBoxCommentMstSearch.TabIndex = 190;
            this.textBoxCommentMstSearch.TextChanged += new System.EventHandler(this.textBoxCommentMstSearch_TextChanged);
            this.textBoxCommentMstSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCommentMstSearch_KeyDown);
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
            this.comboBoxHeadlineDispLevel.Location = new System.Drawing.Point(843, 7);
            this.comboBoxHeadlineDispLevel.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.comboBoxHeadlineDispLevel.Name = "comboBoxHeadlineDispLevel";
            this.comboBoxHeadlineDispLevel.Size = new System.Drawing.Size(73, 23);
            this.comboBoxHeadlineDispLevel.TabIndex = 192;
            this.comboBoxHeadlineDispLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxHeadlineDispLevel_SelectedIndexChanged);
            // 
            // labelHeadlineDispLevel
            // 
            this.labelHeadlineDispLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeadlineDispLevel.AutoSize = true;
            this.labelHeadlineDispLevel.ForeColor = System.Drawing.Color.White;
            this.labelHeadlineDispLevel.Location = new System.Drawing.Point(692, 11);
            this.labelHeadlineDispLevel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelHeadlineDispLevel.Name = "labelHeadlineDispLevel";
            this.labelHeadlineDispLevel.Size = new System.Drawing.Size(122, 15);
            this.labelHeadlineDispLevel.TabIndex = 191;
            this.labelHeadlineDispLevel.Text = "HeadlineDispLevel";
            // 
            // labelSearchCount
            // 
            this.labelSearchCount.AutoSize = true;
            this.labelSearchCount.ForeColor = System.Drawing.Color.White;
            this.labelSearchCount.Location = new System.Drawing.Point(667, 12);
            this.labelSearchCount.Name = "labelSearchCount";
            this.labelSearchCount.Size = new System.Drawing.Size(15, 15);
            this.labelSearchCount.TabIndex = 185;
            this.labelSearchCount.Text = "-";
            // 
            // buttonTextBoxCommentSearchNext
            // 
            this.buttonTextBoxCommentSearchNext.Location = new System.Drawing.Point(599, 6);
            this.buttonTextBoxCommentSearchNext.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonTextBoxCommentSearchNext.Name = "buttonTextBoxCommentSearchNext";
            this.buttonTextBoxCommentSearchNext.Size = new System.Drawing.Size(63, 28);
            this.buttonTextBoxCommentSearchNext.TabIndex = 184;
            this.buttonTextBoxCommentSearchNext.Text = "Next";
            this.buttonTextBoxCommentSearchNext.UseVisualStyleBackColor = true;
            this.buttonTextBoxCommentSearchNext.Click += new System.EventHandler(this.buttonTextBoxCommentSearchNext_Click);
            // 
            // textBoxCommentSearch
            // 
            this.textBoxCommentSearch.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxCommentSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCommentSearch.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCommentSearch.ForeColor = System.Drawing.Color.White;
            this.textBoxCommentSearch.Location = new System.Drawing.Point(372, 8);
            this.textBoxCommentSearch.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.textBoxCommentSearch.Name = "textBoxCommentSearch";
            this.textBoxCommentSearch.Size = new System.Drawing.Size(226, 24);
            this.textBoxCommentSearch.TabIndex = 183;
            this.textBoxCommentSearch.TextChanged += new System.EventHandler(this.textBoxCommentSearch_TextChanged);
            this.textBoxCommentSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCommentSearch_KeyDown);
            // 
            // checkBoxMarkDown
            // 
            this.checkBoxMarkDown.AutoSize = true;
            this.checkBoxMarkDown.Location = new System.Drawing.Point(175, 12);
            this.checkBoxMarkDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxMarkDown.Name = "checkBoxMarkDown";
            this.checkBoxMarkDown.Size = new System.Drawing.Size(95, 19);
            this.checkBoxMarkDown.TabIndex = 182;
            this.checkBoxMarkDown.Text = "MarkDown";
            this.checkBoxMarkDown.UseVisualStyleBackColor = true;
            this.checkBoxMarkDown.CheckedChanged += new System.EventHandler(this.checkBoxMarkDown_CheckedChanged);
            // 
            // checkBoxEditer
            // 
            this.checkBoxEditer.AutoSize = true;
            this.checkBoxEditer.Checked = true;
            this.checkBoxEditer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEditer.Location = new System.Drawing.Point(291, 12);
            this.checkBoxEditer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxEditer.Name = "checkBoxEditer";
            this.checkBoxEditer.Size = new System.Drawing.Size(65, 19);
            this.checkBoxEditer.TabIndex = 181;
            this.checkBoxEditer.Text = "Editer";
            this.checkBoxEditer.UseVisualStyleBackColor = true;
            this.checkBoxEditer.CheckedChanged += new System.EventHandler(this.checkBoxMarkDown_CheckedChanged);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer3.Location = new System.Drawing.Point(5, 38);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.richTextBoxMarkDownComment);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.textBoxComment);
            this.splitContainer3.Size = new System.Drawing.Size(670, 416);
            this.splitContainer3.SplitterDistance = 167;
            this.splitContainer3.TabIndex = 152;
            this.splitContainer3.SizeChanged += new System.EventHandler(this.splitContainer3_SizeChanged);
            // 
            // richTextBoxMarkDownComment
            // 
            this.richTextBoxMarkDownComment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.richTextBoxMarkDownComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxMarkDownComment.ForeColor = System.Drawing.SystemColors.Window;
            this.richTextBoxMarkDownComment.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxMarkDownComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.richTextBoxMarkDownComment.Name = "richTextBoxMarkDownComment";
            this.richTextBoxMarkDownComment.ReadOnly = true;
            this.richTextBoxMarkDownComment.Size = new System.Drawing.Size(167, 416);
            this.richTextBoxMarkDownComment.TabIndex = 150;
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
            this.textBoxComment.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.textBoxComment.Multiline = true;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxComment.Size = new System.Drawing.Size(499, 416);
            this.textBoxComment.TabIndex = 2;
            this.textBoxComment.TextChanged += new System.EventHandler(this.TextBoxTitle_TextChanged);
            this.textBoxComment.DoubleClick += new System.EventHandler(this.TextBoxComment_DoubleClick);
            this.textBoxComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxComment_KeyDown);
            // 
            // listBoxMarkDownTitle
            // 
            this.listBoxMarkDownTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxMarkDownTitle.BackColor = System.Drawing.SystemColors.WindowText;
            this.listBoxMarkDownTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.listBoxMarkDownTitle.FormattingEnabled = true;
            this.listBoxMarkDownTitle.ItemHeight = 15;
            this.listBoxMarkDownTitle.Location = new System.Drawing.Point(678, 38);
            this.listBoxMarkDownTitle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBoxMarkDownTitle.Name = "listBoxMarkDownTitle";
            this.listBoxMarkDownTitle.Size = new System.Drawing.Size(241, 409);
            this.listBoxMarkDownTitle.TabIndex = 151;
            this.listBoxMarkDownTitle.DoubleClick += new System.EventHandler(this.listBoxMarkDownTitle_DoubleClick);
            // 
            // buttonSetTemplate
            // 
            this.buttonSetTemplate.Location = new System.Drawing.Point(5, 6);
            this.buttonSetTemplate.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonSetTemplate.Name = "buttonSetTemplate";
            this.buttonSetTemplate.Size = new System.Drawing.Size(165, 28);
            this.buttonSetTemplate.TabIndex = 149;
            this.buttonSetTemplate.Text = "Set Template";
            this.buttonSetTemplate.UseVisualStyleBackColor = true;
            this.buttonSetTemplate.Click += new System.EventHandler(this.buttonSetTemplate_Click);
            // 
            // buttonSimpleTaskUpdate
            // 
            this.buttonSimpleTaskUpdate.BackColor = System.Drawing.SystemColors.WindowText;
            this.buttonSimpleTaskUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSimpleTaskUpdate.Image = ((System.Drawing.Image)(resources.GetObject("buttonSimpleTaskUpdate.Image")));
            this.buttonSimpleTaskUpdate.Location = new System.Drawing.Point(4, 2);
            this.buttonSimpleTaskUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonSimpleTaskUpdate.Name = "buttonSimpleTaskUpdate";
            this.buttonSimpleTaskUpdate.Size = new System.Drawing.Size(43, 28);
            this.buttonSimpleTaskUpdate.TabIndex = 156;
            this.buttonSimpleTaskUpdate.UseVisualStyleBackColor = false;
            this.buttonSimpleTaskUpdate.Click += new System.EventHandler(this.buttonSimpleTaskUpdate_Click);
            // 
            // textBoxSearchSingleText
            // 
            this.textBoxSearchSingleText.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSearchSingleText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSearchSingleText.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSearchSingleText.Location = new System.Drawing.Point(52, 6);
            this.textBoxSearchSingleText.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxSearchSingleText.Name = "textBoxSearchSingleText";
            this.textBoxSearchSingleText.Size = new System.Drawing.Size(239, 22);
            this.textBoxSearchSingleText.TabIndex = 155;
            this.textBoxSearchSingleText.TextChanged += new System.EventHandler(this.changedSimpleTaskListSearchConditions);
            // 
            // checkBoxTask
            // 
            this.checkBoxTask.AutoSize = true;
            this.checkBoxTask.Checked = true;
            this.checkBoxTask.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTask.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxTask.Location = new System.Drawing.Point(299, 8);
            this.checkBoxTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxTask.Name = "checkBoxTask";
            this.checkBoxTask.Size = new System.Drawing.Size(59, 19);
            this.checkBoxTask.TabIndex = 154;
            this.checkBoxTask.Text = "Task";
            this.checkBoxTask.UseVisualStyleBackColor = true;
            this.checkBoxTask.CheckedChanged += new System.EventHandler(this.changedSimpleTaskListSearchConditions);
            // 
            // checkBoxCheck
            // 
            this.checkBoxCheck.AutoSize = true;
            this.checkBoxCheck.Checked = true;
            this.checkBoxCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCheck.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxCheck.Location = new System.Drawing.Point(364, 8);
            this.checkBoxCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxCheck.Name = "checkBoxCheck";
            this.checkBoxCheck.Size = new System.Drawing.Size(70, 19);
            this.checkBoxCheck.TabIndex = 153;
            this.checkBoxCheck.Text = "Check";
            this.checkBoxCheck.UseVisualStyleBackColor = true;
            this.checkBoxCheck.CheckStateChanged+= new System.EventHandler(this.changedSimpleTaskListSearchConditions);
            // 
            // checkBoxPath
            // 
            this.checkBoxPath.AutoSize = true;
            this.checkBoxPath.Checked = true;
            this.checkBoxPath.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPath.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxPath.Location = new System.Drawing.Point(640, 8);
            this.checkBoxPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxPath.Name = "checkBoxPath";
            this.checkBoxPath.Size = new System.Drawing.Size(58, 19);
            this.checkBoxPath.TabIndex = 152;
            this.checkBoxPath.Text = "Path";
            this.checkBoxPath.UseVisualStyleBackColor = true;
            this.checkBoxPath.CheckStateChanged += new System.EventHandler(this.changedSimpleTaskListSearchConditions);
            // 
            // checkBoxInfo
            // 
            this.checkBoxInfo.AutoSize = true;
            this.checkBoxInfo.Checked = true;
            this.checkBoxInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxInfo.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxInfo.Location = new System.Drawing.Point(443, 8);
            this.checkBoxInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxInfo.Name = "checkBoxInfo";
            this.checkBoxInfo.Size = new System.Drawing.Size(54, 19);
            this.checkBoxInfo.TabIndex = 151;
            this.checkBoxInfo.Text = "Info";
            this.checkBoxInfo.UseVisualStyleBackColor = true;
            this.checkBoxInfo.CheckStateChanged += new System.EventHandler(this.changedSimpleTaskListSearchConditions);
            // 
            // checkBoxWait
            // 
            this.checkBoxWait.AutoSize = true; 
            this.checkBoxWait.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxWait.Location = new System.Drawing.Point(501, 8);
            this.checkBoxWait.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxWait.Name = "checkBoxWait";
            this.checkBoxWait.Size = new System.Drawing.Size(55, 19);
            this.checkBoxWait.TabIndex = 150;
            this.checkBoxWait.Text = "Wait";
            this.checkBoxWait.UseVisualStyleBackColor = true;
            this.checkBoxWait.CheckStateChanged += new System.EventHandler(this.changedSimpleTaskListSearchConditions);
            // 
            // buttonLink
            // 
            this.buttonLink.Location = new System.Drawing.Point(1042, 131);
            this.buttonLink.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonLink.Name = "buttonLink";
            this.buttonLink.Size = new System.Drawing.Size(107, 28);
            this.buttonLink.TabIndex = 142;
            this.buttonLink.Text = "Link";
            this.buttonLink.UseVisualStyleBackColor = true;
            this.buttonLink.Click += new System.EventHandler(this.ButtonLink_Click);
            // 
            // buttonUnLink
            // 
            this.buttonUnLink.Location = new System.Drawing.Point(1152, 131);
            this.buttonUnLink.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonUnLink.Name = "buttonUnLink";
            this.buttonUnLink.Size = new System.Drawing.Size(107, 28);
            this.buttonUnLink.TabIndex = 143;
            this.buttonUnLink.Text = "UnLink";
            this.buttonUnLink.UseVisualStyleBackColor = true;
            this.buttonUnLink.Click += new System.EventHandler(this.ButtonUnLink_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.SimpleTaskListTab);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(934, 497);
            this.tabControl1.TabIndex = 144;
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxComment_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gray;
            this.tabPage1.Controls.Add( this.comboBoxHeadlineDispLevel       );
            this.tabPage1.Controls.Add( this.labelHeadlineDispLevel          );
            this.tabPage1.Controls.Add(this.labelSearchCount);
            this.tabPage1.Controls.Add(this.buttonTextBoxCommentSearchNext);
            this.tabPage1.Controls.Add(this.textBoxCommentSearch);
            this.tabPage1.Controls.Add(this.checkBoxMarkDown);
            this.tabPage1.Controls.Add(this.checkBoxEditer);
            this.tabPage1.Controls.Add(this.splitContainer3);
            this.tabPage1.Controls.Add(this.listBoxMarkDownTitle);
            this.tabPage1.Controls.Add(this.buttonSetTemplate);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage1.Size = new System.Drawing.Size(926, 468);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Comment";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Gray;
            this.tabPage2.Controls.Add(this.buttonTextBoxCommentLogSearchNext);
            this.tabPage2.Controls.Add(this.textBoxCommentLogSearch);
            this.tabPage2.Controls.Add(this.textBoxCommentLog);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage2.Size = new System.Drawing.Size(926, 468);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Comment Log";
            // 
            // buttonTextBoxCommentLogSearchNext
            // 
            this.buttonTextBoxCommentLogSearchNext.Location = new System.Drawing.Point(232, 5);
            this.buttonTextBoxCommentLogSearchNext.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonTextBoxCommentLogSearchNext.Name = "buttonTextBoxCommentLogSearchNext";
            this.buttonTextBoxCommentLogSearchNext.Size = new System.Drawing.Size(63, 28);
            this.buttonTextBoxCommentLogSearchNext.TabIndex = 186;
            this.buttonTextBoxCommentLogSearchNext.Text = "Next";
            this.buttonTextBoxCommentLogSearchNext.UseVisualStyleBackColor = true;
            this.buttonTextBoxCommentLogSearchNext.Click += new System.EventHandler(this.buttonTextBoxCommentLogSearchNext_Click);
            // 
            // textBoxCommentLogSearch
            // 
            this.textBoxCommentLogSearch.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxCommentLogSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCommentLogSearch.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCommentLogSearch.ForeColor = System.Drawing.Color.White;
            this.textBoxCommentLogSearch.Location = new System.Drawing.Point(5, 7);
            this.textBoxCommentLogSearch.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.textBoxCommentLogSearch.Name = "textBoxCommentLogSearch";
            this.textBoxCommentLogSearch.Size = new System.Drawing.Size(226, 24);
            this.textBoxCommentLogSearch.TabIndex = 185;
            this.textBoxCommentLogSearch.TextChanged += new System.EventHandler(this.textBoxCommentLogSearch_TextChanged);
            this.textBoxCommentLogSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCommentLogSearch_KeyDown);
            // 
            // textBoxCommentLog
            // 
            this.textBoxCommentLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCommentLog.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxCommentLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCommentLog.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCommentLog.ForeColor = System.Drawing.Color.White;
            this.textBoxCommentLog.Location = new System.Drawing.Point(3, 40);
            this.textBoxCommentLog.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.textBoxCommentLog.Multiline = true;
            this.textBoxCommentLog.Name = "textBoxCommentLog";
            this.textBoxCommentLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCommentLog.Size = new System.Drawing.Size(920, 426);
            this.textBoxCommentLog.TabIndex = 126;
            this.textBoxCommentLog.TextChanged += new System.EventHandler(this.TextBoxTitle_TextChanged);
            this.textBoxCommentLog.DoubleClick += new System.EventHandler(this.textBoxCommentLog_DoubleClick);
            this.textBoxCommentLog.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxComment_KeyDown);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.DimGray;
            this.tabPage3.Controls.Add( this.comboBoxHeadlineMasterDispLevel );
            this.tabPage3.Controls.Add( this.labelHeadlineMasterDispLevel    );
            this.tabPage3.Controls.Add(this.labelMstSearchCount);
            this.tabPage3.Controls.Add(this.buttonTextBoxCommentMstSearchNext);
            this.tabPage3.Controls.Add(this.textBoxCommentMstSearch);
            this.tabPage3.Controls.Add(this.listBoxMarkDownMasterTitle);
            this.tabPage3.Controls.Add(this.splitContainer4);
            this.tabPage3.Controls.Add(this.checkBoxMarkDownMaster);
            this.tabPage3.Controls.Add(this.checkBoxEditerMaster);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(926, 468);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Master Comment";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.DimGray;
            this.tabPage4.Controls.Add(this.listBoxMarkDownTitleLink);
            this.tabPage4.Controls.Add(this.richTextBoxLinkcomment);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(926, 468);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Link Comment";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.Gray;
            this.tabPage5.Controls.Add(this.checkBoxContainDone);
            this.tabPage5.Controls.Add(this.textBoxSeatchStr);
            this.tabPage5.Controls.Add(this.dataGridViewMap);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(926, 468);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Link List";
            // 
            // checkBoxContainDone
            // 
            this.checkBoxContainDone.AutoSize = true;
            this.checkBoxContainDone.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxContainDone.Location = new System.Drawing.Point(196, 12);
            this.checkBoxContainDone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxContainDone.Name = "checkBoxContainDone";
            this.checkBoxContainDone.Size = new System.Drawing.Size(178, 19);
            this.checkBoxContainDone.TabIndex = 104;
            this.checkBoxContainDone.Text = "Contain Complete Task";
            this.checkBoxContainDone.UseVisualStyleBackColor = true;
            this.checkBoxContainDone.CheckedChanged += new System.EventHandler(this.textBoxSeatchStr_TextChanged);
            // 
            // textBoxSeatchStr
            // 
            this.textBoxSeatchStr.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSeatchStr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSeatchStr.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSeatchStr.Location = new System.Drawing.Point(4, 10);
            this.textBoxSeatchStr.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxSeatchStr.Name = "textBoxSeatchStr";
            this.textBoxSeatchStr.Size = new System.Drawing.Size(186, 22);
            this.textBoxSeatchStr.TabIndex = 82;
            this.textBoxSeatchStr.TextChanged += new System.EventHandler(this.textBoxSeatchStr_TextChanged);
            this.textBoxSeatchStr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMap_KeyDown);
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
            this.STATUS.MinimumWidth = 50;
            this.STATUS.Name = "STATUS";
            this.STATUS.ReadOnly = true;
            this.STATUS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.STATUS.Width = 50;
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
            // TYPE
            // 
            this.TYPE.DataPropertyName = "HLC_TYPE_NM";
            this.TYPE.HeaderText = "type";
            this.TYPE.MinimumWidth = 50;
            this.TYPE.Name = "TYPE";
            this.TYPE.ReadOnly = true;
            this.TYPE.Width = 50;
            // 
            // ACT_SUB_TYPE_NM
            // 
            this.ACT_SUB_TYPE_NM.DataPropertyName = "ACT_SUB_TYPE_NM";
            this.ACT_SUB_TYPE_NM.HeaderText = "SubType";
            this.ACT_SUB_TYPE_NM.MinimumWidth = 50;
            this.ACT_SUB_TYPE_NM.Name = "ACT_SUB_TYPE_NM";
            this.ACT_SUB_TYPE_NM.ReadOnly = true;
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
            this.UPDATE_DATE.MinimumWidth = 8;
            this.UPDATE_DATE.Name = "UPDATE_DATE";
            this.UPDATE_DATE.ReadOnly = true;
            this.UPDATE_DATE.Width = 150;
            // 
            // SimpleTaskListTab
            // 
            this.SimpleTaskListTab.BackColor = System.Drawing.Color.Gray;
            this.SimpleTaskListTab.Controls.Add(this.checkBoxDone);
            this.SimpleTaskListTab.Controls.Add(this.checkBoxSimpleTaskLink);
            this.SimpleTaskListTab.Controls.Add(this.splitContainer1);
            this.SimpleTaskListTab.Controls.Add(this.buttonSimpleTaskUpdate);
            this.SimpleTaskListTab.Controls.Add(this.textBoxSearchSingleText);
            this.SimpleTaskListTab.Controls.Add(this.checkBoxTask);
            this.SimpleTaskListTab.Controls.Add(this.checkBoxCheck);
            this.SimpleTaskListTab.Controls.Add(this.checkBoxPath);
            this.SimpleTaskListTab.Controls.Add(this.checkBoxInfo);
            this.SimpleTaskListTab.Controls.Add(this.checkBoxWait);
            this.SimpleTaskListTab.Location = new System.Drawing.Point(4, 25);
            this.SimpleTaskListTab.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.SimpleTaskListTab.Name = "SimpleTaskListTab";
            this.SimpleTaskListTab.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SimpleTaskListTab.Size = new System.Drawing.Size(926, 468);
            this.SimpleTaskListTab.TabIndex = 5;
            this.SimpleTaskListTab.Text = "SimpleTaskList";
            // 
            // checkBoxDone
            // 
            this.checkBoxDone.AutoSize = true;
            this.checkBoxDone.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxDone.Location = new System.Drawing.Point(705, 8);
            this.checkBoxDone.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxDone.Name = "checkBoxDone";
            this.checkBoxDone.Size = new System.Drawing.Size(63, 19);
            this.checkBoxDone.TabIndex = 180;
            this.checkBoxDone.Text = "Done";
            this.checkBoxDone.UseVisualStyleBackColor = true;
            this.checkBoxDone.CheckStateChanged+= new System.EventHandler(this.changedSimpleTaskListSearchConditions);
            // 
            // checkBoxSimpleTaskLink
            // 
            this.checkBoxSimpleTaskLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxSimpleTaskLink.AutoSize = true;
            this.checkBoxSimpleTaskLink.ForeColor = System.Drawing.SystemColors.Window;
            this.checkBoxSimpleTaskLink.Location = new System.Drawing.Point(789, 8);
            this.checkBoxSimpleTaskLink.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxSimpleTaskLink.Name = "checkBoxSimpleTaskLink";
            this.checkBoxSimpleTaskLink.Size = new System.Drawing.Size(109, 19);
            this.checkBoxSimpleTaskLink.TabIndex = 159;
            this.checkBoxSimpleTaskLink.Text = "Contain Link";
            this.checkBoxSimpleTaskLink.UseVisualStyleBackColor = true;
            this.checkBoxSimpleTaskLink.CheckStateChanged += new System.EventHandler(this.changedSimpleTaskListSearchConditions);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(4, 32);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridViewSimpleTask2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Gray;
            this.splitContainer1.Panel2.Controls.Add(this.textBoxSimpleTaskComment);
            this.splitContainer1.Size = new System.Drawing.Size(895, 430);
            this.splitContainer1.SplitterDistance = 454;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 158;
            // 
            // dataGridViewSimpleTask2
            // 
            this.dataGridViewSimpleTask2.AllowUserToAddRows = false;
            this.dataGridViewSimpleTask2.AllowUserToDeleteRows = false;
            this.dataGridViewSimpleTask2.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewSimpleTask2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewSimpleTask2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dataGridViewSimpleTask2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewSimpleTask2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Cyan;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Navy;
            this.dataGridViewSimpleTask2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewSimpleTask2.ColumnHeadersHeight = 29;
            this.dataGridViewSimpleTask2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewSimpleTask2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SIMPLE_ID,
            this.SIMPLE_TASK_TYPE_NM,
            this.SIMPLE_TITLE,
            this.SIMPLE_TASK_TARGET_LINE,
            this.SIMPLE_ORDER_NO,
            this.SIMPLE_LVL,
            this.COST,
            this.MEMBER,
            this.SIMPLE_SUB_TASK,
            this.SIMPLE_TO_DT,
            this.SIMPLE_TASK_TITLE,
            this.SIMPLE_TASK_COMMENT,
            this.SIMPLE_TASK_CONTENT_PATH,
            this.SIMPLE_UP_TICKET_DT});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSimpleTask2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewSimpleTask2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSimpleTask2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewSimpleTask2.GridColor = System.Drawing.Color.DimGray;
            this.dataGridViewSimpleTask2.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewSimpleTask2.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewSimpleTask2.MultiSelect = false;
            this.dataGridViewSimpleTask2.Name = "dataGridViewSimpleTask2";
            this.dataGridViewSimpleTask2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewSimpleTask2.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewSimpleTask2.RowHeadersVisible = false;
            this.dataGridViewSimpleTask2.RowHeadersWidth = 40;
            this.dataGridViewSimpleTask2.RowTemplate.Height = 21;
            this.dataGridViewSimpleTask2.RowTemplate.ReadOnly = true;
            this.dataGridViewSimpleTask2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSimpleTask2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSimpleTask2.Size = new System.Drawing.Size(454, 430);
            this.dataGridViewSimpleTask2.TabIndex = 81;
            this.dataGridViewSimpleTask2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewSimpleTask_CellClick);
            this.dataGridViewSimpleTask2.SelectionChanged += new System.EventHandler(this.dataGridViewSimpleTask2_SelectionChanged);
            this.dataGridViewSimpleTask2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewSimpleTask_KeyDown);
            // 
            // SIMPLE_ID
            // 
            this.SIMPLE_ID.DataPropertyName = "ID";
            this.SIMPLE_ID.HeaderText = "ID";
            this.SIMPLE_ID.MinimumWidth = 6;
            this.SIMPLE_ID.Name = "SIMPLE_ID";
            this.SIMPLE_ID.ReadOnly = true;
            this.SIMPLE_ID.Visible = false;
            this.SIMPLE_ID.Width = 6;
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
            // SIMPLE_TITLE
            // 
            this.SIMPLE_TITLE.DataPropertyName = "TITLE";
            this.SIMPLE_TITLE.HeaderText = "TITLE";
            this.SIMPLE_TITLE.MinimumWidth = 50;
            this.SIMPLE_TITLE.Name = "SIMPLE_TITLE";
            this.SIMPLE_TITLE.ReadOnly = true;
            this.SIMPLE_TITLE.Width = 125;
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
            // SIMPLE_ORDER_NO
            // 
            this.SIMPLE_ORDER_NO.HeaderText = "OrderNo";
            this.SIMPLE_ORDER_NO.MinimumWidth = 30;
            this.SIMPLE_ORDER_NO.Name = "SIMPLE_ORDER_NO";
            this.SIMPLE_ORDER_NO.ReadOnly = true;
            this.SIMPLE_ORDER_NO.Width = 30;
            // 
            // SIMPLE_LVL
            // 
            this.SIMPLE_LVL.HeaderText = "LVL";
            this.SIMPLE_LVL.MinimumWidth = 30;
            this.SIMPLE_LVL.Name = "SIMPLE_LVL";
            this.SIMPLE_LVL.ReadOnly = true;
            this.SIMPLE_LVL.Width = 30;
            // 
            // COST
            // 
            this.COST.HeaderText = "COST";
            this.COST.MinimumWidth = 6;
            this.COST.Name = "COST";
            this.COST.Width = 50;
            // 
            // MEMBER
            // 
            this.MEMBER.HeaderText = "MEMBER";
            this.MEMBER.MinimumWidth = 6;
            this.MEMBER.Name = "MEMBER";
            this.MEMBER.Width = 50;
            // 
            // SIMPLE_SUB_TASK
            // 
            this.SIMPLE_SUB_TASK.HeaderText = "SubTask";
            this.SIMPLE_SUB_TASK.MinimumWidth = 6;
            this.SIMPLE_SUB_TASK.Name = "SIMPLE_SUB_TASK";
            this.SIMPLE_SUB_TASK.ReadOnly = true;
            this.SIMPLE_SUB_TASK.Width = 50;
            // 
            // SIMPLE_TO_DT
            // 
            this.SIMPLE_TO_DT.HeaderText = "LimitDate";
            this.SIMPLE_TO_DT.MinimumWidth = 20;
            this.SIMPLE_TO_DT.Name = "SIMPLE_TO_DT";
            this.SIMPLE_TO_DT.ReadOnly = true;
            this.SIMPLE_TO_DT.Width = 80;
            // 
            // SIMPLE_TASK_TITLE
            // 
            this.SIMPLE_TASK_TITLE.DataPropertyName = "SIMPLE_TASK_TITLE";
            this.SIMPLE_TASK_TITLE.HeaderText = "Simple Task Title";
            this.SIMPLE_TASK_TITLE.MinimumWidth = 100;
            this.SIMPLE_TASK_TITLE.Name = "SIMPLE_TASK_TITLE";
            this.SIMPLE_TASK_TITLE.ReadOnly = true;
            this.SIMPLE_TASK_TITLE.Width = 250;
            // 
            // SIMPLE_TASK_COMMENT
            // 
            this.SIMPLE_TASK_COMMENT.DataPropertyName = "SIMPLE_TASK_COMMENT";
            this.SIMPLE_TASK_COMMENT.HeaderText = "Simple Task Comment";
            this.SIMPLE_TASK_COMMENT.MinimumWidth = 150;
            this.SIMPLE_TASK_COMMENT.Name = "SIMPLE_TASK_COMMENT";
            this.SIMPLE_TASK_COMMENT.ReadOnly = true;
            this.SIMPLE_TASK_COMMENT.Width = 500;
            // 
            // SIMPLE_TASK_CONTENT_PATH
            // 
            this.SIMPLE_TASK_CONTENT_PATH.DataPropertyName = "SIMPLE_TASK_CONTENT_PATH";
            this.SIMPLE_TASK_CONTENT_PATH.HeaderText = "Simple Task Content Path";
            this.SIMPLE_TASK_CONTENT_PATH.MinimumWidth = 100;
            this.SIMPLE_TASK_CONTENT_PATH.Name = "SIMPLE_TASK_CONTENT_PATH";
            this.SIMPLE_TASK_CONTENT_PATH.ReadOnly = true;
            this.SIMPLE_TASK_CONTENT_PATH.Width = 3000;
            // 
            // SIMPLE_UP_TICKET_DT
            // 
            this.SIMPLE_UP_TICKET_DT.HeaderText = "UpTicketDate";
            this.SIMPLE_UP_TICKET_DT.MinimumWidth = 125;
            this.SIMPLE_UP_TICKET_DT.Name = "SIMPLE_UP_TICKET_DT";
            this.SIMPLE_UP_TICKET_DT.ReadOnly = true;
            this.SIMPLE_UP_TICKET_DT.Width = 125;
            // 
            // textBoxSimpleTaskComment
            // 
            this.textBoxSimpleTaskComment.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSimpleTaskComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSimpleTaskComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSimpleTaskComment.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSimpleTaskComment.ForeColor = System.Drawing.Color.White;
            this.textBoxSimpleTaskComment.Location = new System.Drawing.Point(0, 0);
            this.textBoxSimpleTaskComment.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.textBoxSimpleTaskComment.Multiline = true;
            this.textBoxSimpleTaskComment.Name = "textBoxSimpleTaskComment";
            this.textBoxSimpleTaskComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSimpleTaskComment.Size = new System.Drawing.Size(438, 430);
            this.textBoxSimpleTaskComment.TabIndex = 157;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.DimGray;
            this.tabPage6.Controls.Add(this.buttonTemplateListUpdate);
            this.tabPage6.Controls.Add(this.textBoxTemplateListUpdate);
            this.tabPage6.Controls.Add(this.dataGridViewTemp);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(926, 468);
            this.tabPage6.TabIndex = 6;
            this.tabPage6.Text = "Template List";
            // 
            // buttonTemplateListUpdate
            // 
            this.buttonTemplateListUpdate.BackColor = System.Drawing.SystemColors.WindowText;
            this.buttonTemplateListUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTemplateListUpdate.Image = ((System.Drawing.Image)(resources.GetObject("buttonTemplateListUpdate.Image")));
            this.buttonTemplateListUpdate.Location = new System.Drawing.Point(5, 4);
            this.buttonTemplateListUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonTemplateListUpdate.Name = "buttonTemplateListUpdate";
            this.buttonTemplateListUpdate.Size = new System.Drawing.Size(43, 28);
            this.buttonTemplateListUpdate.TabIndex = 157;
            this.buttonTemplateListUpdate.UseVisualStyleBackColor = false;
            this.buttonTemplateListUpdate.Click += new System.EventHandler(this.buttonTemplateListUpdate_Click);
            // 
            // textBoxTemplateListUpdate
            // 
            this.textBoxTemplateListUpdate.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBoxTemplateListUpdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTemplateListUpdate.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxTemplateListUpdate.Location = new System.Drawing.Point(52, 8);
            this.textBoxTemplateListUpdate.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.textBoxTemplateListUpdate.Name = "textBoxTemplateListUpdate";
            this.textBoxTemplateListUpdate.Size = new System.Drawing.Size(186, 22);
            this.textBoxTemplateListUpdate.TabIndex = 84;
            this.textBoxTemplateListUpdate.TextChanged += new System.EventHandler(this.textBoxTemplateListUpdate_TextChanged);
            // 
            // dataGridViewTemp
            // 
            this.dataGridViewTemp.AllowUserToAddRows = false;
            this.dataGridViewTemp.AllowUserToDeleteRows = false;
            this.dataGridViewTemp.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTemp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTemp.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dataGridViewTemp.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewTemp.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Cyan;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Navy;
            this.dataGridViewTemp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTemp.ColumnHeadersHeight = 29;
            this.dataGridViewTemp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewTemp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TEMP_TITLE,
            this.TEMP_COMMENT
            });
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTemp.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTemp.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewTemp.GridColor = System.Drawing.Color.DimGray;
            this.dataGridViewTemp.Location = new System.Drawing.Point(5, 42);
            this.dataGridViewTemp.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewTemp.MultiSelect = false;
            this.dataGridViewTemp.Name = "dataGridViewTemp";
            this.dataGridViewTemp.ReadOnly = true;
            this.dataGridViewTemp.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTemp.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTemp.RowHeadersVisible = false;
            this.dataGridViewTemp.RowHeadersWidth = 40;
            this.dataGridViewTemp.RowTemplate.Height = 21;
            this.dataGridViewTemp.RowTemplate.ReadOnly = true;
            this.dataGridViewTemp.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTemp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTemp.Size = new System.Drawing.Size(899, 426);
            this.dataGridViewTemp.TabIndex = 83;
            this.dataGridViewTemp.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTemp_CellContentDoubleClick);
            this.dataGridViewTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewTemp_KeyDown);
            // 
            // TEMP_TITLE
            // 
            this.TEMP_TITLE.DataPropertyName = "TEMP_TITLE";
            this.TEMP_TITLE.HeaderText = "Title";
            this.TEMP_TITLE.MinimumWidth = 150;
            this.TEMP_TITLE.Name = "TEMP_TITLE";
            this.TEMP_TITLE.ReadOnly = true;
            this.TEMP_TITLE.Width = 250;
            // 
            // TEMP_COMMENT
            // 
            this.TEMP_COMMENT.DataPropertyName = "TEMP_COMMENT";
            this.TEMP_COMMENT.HeaderText = "Comment";
            this.TEMP_COMMENT.MinimumWidth = 500;
            this.TEMP_COMMENT.Name = "TEMP_COMMENT";
            this.TEMP_COMMENT.ReadOnly = true;
            this.TEMP_COMMENT.Width = 3000;
            // 
            // listBoxMarkDownMasterTitle
            // 
            this.listBoxMarkDownMasterTitle.AccessibleDescription = "";
            this.listBoxMarkDownMasterTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxMarkDownMasterTitle.BackColor = System.Drawing.SystemColors.WindowText;
            this.listBoxMarkDownMasterTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.listBoxMarkDownMasterTitle.FormattingEnabled = true;
            this.listBoxMarkDownMasterTitle.ItemHeight = 15;
            this.listBoxMarkDownMasterTitle.Location = new System.Drawing.Point(667, 28);
            this.listBoxMarkDownMasterTitle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBoxMarkDownMasterTitle.Name = "listBoxMarkDownMasterTitle";
            this.listBoxMarkDownMasterTitle.Size = new System.Drawing.Size(241, 439);
            this.listBoxMarkDownMasterTitle.TabIndex = 189;
            this.listBoxMarkDownMasterTitle.DoubleClick += new System.EventHandler(this.listBoxMarkDownMasterTitle_DoubleClick);
            // 
            // splitContainer4
            // 
            this.splitContainer4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer4.Location = new System.Drawing.Point(5, 28);
            this.splitContainer4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.richTextBoxMarkDownMasterComment);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.textBoxMasterComment);
            this.splitContainer4.Size = new System.Drawing.Size(655, 445);
            this.splitContainer4.SplitterDistance = 216;
            this.splitContainer4.TabIndex = 186;
            this.splitContainer4.SizeChanged += new System.EventHandler(this.splitContainer4_SizeChanged);
            // 
            // richTextBoxMarkDownMasterComment
            // 
            this.richTextBoxMarkDownMasterComment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.richTextBoxMarkDownMasterComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxMarkDownMasterComment.ForeColor = System.Drawing.SystemColors.Window;
            this.richTextBoxMarkDownMasterComment.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxMarkDownMasterComment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.richTextBoxMarkDownMasterComment.Name = "richTextBoxMarkDownMasterComment";
            this.richTextBoxMarkDownMasterComment.ReadOnly = true;
            this.richTextBoxMarkDownMasterComment.Size = new System.Drawing.Size(216, 445);
            this.richTextBoxMarkDownMasterComment.TabIndex = 186;
            this.richTextBoxMarkDownMasterComment.Text = "";
            this.richTextBoxMarkDownMasterComment.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBoxMarkDownMasterComment_LinkClicked);
            this.richTextBoxMarkDownMasterComment.DoubleClick += new System.EventHandler(this.richTextBoxMarkDownMasterComment_DoubleClick);
            this.richTextBoxMarkDownMasterComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxComment_KeyDown);
            // 
            // textBoxMasterComment
            // 
            this.textBoxMasterComment.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxMasterComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMasterComment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMasterComment.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxMasterComment.ForeColor = System.Drawing.Color.White;
            this.textBoxMasterComment.Location = new System.Drawing.Point(0, 0);
            this.textBoxMasterComment.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.textBoxMasterComment.Multiline = true;
            this.textBoxMasterComment.Name = "textBoxMasterComment";
            this.textBoxMasterComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMasterComment.Size = new System.Drawing.Size(435, 445);
            this.textBoxMasterComment.TabIndex = 128;
            this.textBoxMasterComment.TextChanged += new System.EventHandler(this.textBoxMasterComment_TextChanged);
            this.textBoxMasterComment.DoubleClick += new System.EventHandler(this.textBoxMasterComment_DoubleClick);
            this.textBoxMasterComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxComment_KeyDown);
            // 
            // checkBoxMarkDownMaster
            // 
            this.checkBoxMarkDownMaster.AutoSize = true;
            this.checkBoxMarkDownMaster.Checked = true;
            this.checkBoxMarkDownMaster.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMarkDownMaster.Location = new System.Drawing.Point(5, 4);
            this.checkBoxMarkDownMaster.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxMarkDownMaster.Name = "checkBoxMarkDownMaster";
            this.checkBoxMarkDownMaster.Size = new System.Drawing.Size(95, 19);
            this.checkBoxMarkDownMaster.TabIndex = 184;
            this.checkBoxMarkDownMaster.Text = "MarkDown";
            this.checkBoxMarkDownMaster.UseVisualStyleBackColor = true;
            this.checkBoxMarkDownMaster.CheckedChanged += new System.EventHandler(this.checkBoxMarkDownMaster_CheckedChanged);
            // 
            // checkBoxEditerMaster
            // 
            this.checkBoxEditerMaster.AutoSize = true;
            this.checkBoxEditerMaster.Location = new System.Drawing.Point(120, 2);
            this.checkBoxEditerMaster.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxEditerMaster.Name = "checkBoxEditerMaster";
            this.checkBoxEditerMaster.Size = new System.Drawing.Size(65, 19);
            this.checkBoxEditerMaster.TabIndex = 183;
            this.checkBoxEditerMaster.Text = "Editer";
            this.checkBoxEditerMaster.UseVisualStyleBackColor = true;
            this.checkBoxEditerMaster.CheckedChanged += new System.EventHandler(this.checkBoxMarkDownMaster_CheckedChanged);
            // 
            // listBoxMarkDownTitleLink
            // 
            this.listBoxMarkDownTitleLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxMarkDownTitleLink.BackColor = System.Drawing.SystemColors.WindowText;
            this.listBoxMarkDownTitleLink.ForeColor = System.Drawing.SystemColors.Window;
            this.listBoxMarkDownTitleLink.FormattingEnabled = true;
            this.listBoxMarkDownTitleLink.ItemHeight = 15;
            this.listBoxMarkDownTitleLink.Location = new System.Drawing.Point(655, 2);
            this.listBoxMarkDownTitleLink.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBoxMarkDownTitleLink.Name = "listBoxMarkDownTitleLink";
            this.listBoxMarkDownTitleLink.Size = new System.Drawing.Size(252, 469);
            this.listBoxMarkDownTitleLink.TabIndex = 152;
            // 
            // richTextBoxLinkcomment
            // 
            this.richTextBoxLinkcomment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxLinkcomment.BackColor = System.Drawing.SystemColors.ControlText;
            this.richTextBoxLinkcomment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxLinkcomment.ForeColor = System.Drawing.SystemColors.Window;
            this.richTextBoxLinkcomment.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxLinkcomment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.richTextBoxLinkcomment.Name = "richTextBoxLinkcomment";
            this.richTextBoxLinkcomment.ReadOnly = true;
            this.richTextBoxLinkcomment.Size = new System.Drawing.Size(649, 476);
            this.richTextBoxLinkcomment.TabIndex = 151;
            this.richTextBoxLinkcomment.Text = "";
            // 
            // labelMasterTitle
            // 
            this.labelMasterTitle.AutoSize = true;
            this.labelMasterTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.labelMasterTitle.Location = new System.Drawing.Point(461, 12);
            this.labelMasterTitle.Name = "labelMasterTitle";
            this.labelMasterTitle.Size = new System.Drawing.Size(15, 15);
            this.labelMasterTitle.TabIndex = 145;
            this.labelMasterTitle.Text = "-";
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(1030, 673);
            this.buttonApply.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(116, 30);
            this.buttonApply.TabIndex = 146;
            this.buttonApply.Text = " Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.ButtonApply_Click);
            // 
            // buttonPinSet
            // 
            this.buttonPinSet.BackColor = System.Drawing.Color.Gray;
            this.buttonPinSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPinSet.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPinSet.Image = ((System.Drawing.Image)(resources.GetObject("buttonPinSet.Image")));
            this.buttonPinSet.Location = new System.Drawing.Point(339, 5);
            this.buttonPinSet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonPinSet.Name = "buttonPinSet";
            this.buttonPinSet.Size = new System.Drawing.Size(27, 28);
            this.buttonPinSet.TabIndex = 147;
            this.buttonPinSet.UseVisualStyleBackColor = false;
            this.buttonPinSet.Click += new System.EventHandler(this.buttonPinSet_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 727);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(3, 0, 11, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1282, 26);
            this.statusStrip1.TabIndex = 151;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(143, 20);
            this.toolStripStatusLabel.Text = "toolStripStatusLabel";
            // 
            // timerUpdate
            // 
            this.timerUpdate.Interval = 5000;
            this.timerUpdate.Tick += new System.EventHandler(this.TimerUpdate_Tick);
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdd.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
            this.buttonAdd.Location = new System.Drawing.Point(64, 8);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(27, 28);
            this.buttonAdd.TabIndex = 152;
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(15, 42);
            this.buttonOpen.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(80, 30);
            this.buttonOpen.TabIndex = 153;
            this.buttonOpen.Text = "Open";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(99, 42);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(80, 30);
            this.buttonClose.TabIndex = 154;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // checkBoxCloseDulbleClick
            // 
            this.checkBoxCloseDulbleClick.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxCloseDulbleClick.AutoSize = true;
            this.checkBoxCloseDulbleClick.Checked = true;
            this.checkBoxCloseDulbleClick.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCloseDulbleClick.ForeColor = System.Drawing.Color.White;
            this.checkBoxCloseDulbleClick.Location = new System.Drawing.Point(1122, 42);
            this.checkBoxCloseDulbleClick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxCloseDulbleClick.Name = "checkBoxCloseDulbleClick";
            this.checkBoxCloseDulbleClick.Size = new System.Drawing.Size(145, 19);
            this.checkBoxCloseDulbleClick.TabIndex = 156;
            this.checkBoxCloseDulbleClick.Text = "Close Dulble Click";
            this.checkBoxCloseDulbleClick.UseVisualStyleBackColor = true;
            // 
            // buttonMasterEdit
            // 
            this.buttonMasterEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonMasterEdit.Location = new System.Drawing.Point(11, 674);
            this.buttonMasterEdit.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonMasterEdit.Name = "buttonMasterEdit";
            this.buttonMasterEdit.Size = new System.Drawing.Size(135, 28);
            this.buttonMasterEdit.TabIndex = 158;
            this.buttonMasterEdit.Text = " Master Edit";
            this.buttonMasterEdit.UseVisualStyleBackColor = true;
            this.buttonMasterEdit.Click += new System.EventHandler(this.buttonMasterEdit_Click);
            // 
            // labelDateFrom
            // 
            this.labelDateFrom.AutoSize = true;
            this.labelDateFrom.ForeColor = System.Drawing.Color.White;
            this.labelDateFrom.Location = new System.Drawing.Point(339, 104);
            this.labelDateFrom.Name = "labelDateFrom";
            this.labelDateFrom.Size = new System.Drawing.Size(74, 15);
            this.labelDateFrom.TabIndex = 159;
            this.labelDateFrom.Text = "Date From";
            // 
            // labelDateTo
            // 
            this.labelDateTo.AutoSize = true;
            this.labelDateTo.ForeColor = System.Drawing.Color.White;
            this.labelDateTo.Location = new System.Drawing.Point(688, 104);
            this.labelDateTo.Name = "labelDateTo";
            this.labelDateTo.Size = new System.Drawing.Size(59, 15);
            this.labelDateTo.TabIndex = 160;
            this.labelDateTo.Text = "Date To";
            // 
            // buttonCopyToMaster
            // 
            this.buttonCopyToMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopyToMaster.Location = new System.Drawing.Point(155, 674);
            this.buttonCopyToMaster.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonCopyToMaster.Name = "buttonCopyToMaster";
            this.buttonCopyToMaster.Size = new System.Drawing.Size(173, 28);
            this.buttonCopyToMaster.TabIndex = 161;
            this.buttonCopyToMaster.Text = "Copy To Master";
            this.buttonCopyToMaster.UseVisualStyleBackColor = true;
            this.buttonCopyToMaster.Click += new System.EventHandler(this.buttonCopyToMaster_Click);
            // 
            // buttonOpenMail
            // 
            this.buttonOpenMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOpenMail.Location = new System.Drawing.Point(337, 674);
            this.buttonOpenMail.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonOpenMail.Name = "buttonOpenMail";
            this.buttonOpenMail.Size = new System.Drawing.Size(135, 28);
            this.buttonOpenMail.TabIndex = 195;
            this.buttonOpenMail.Text = "Open Mail";
            this.buttonOpenMail.UseVisualStyleBackColor = true;
            this.buttonOpenMail.Click += new System.EventHandler(this.buttonOpenMail_Click);
            // 
            // buttonMakeMail
            // 
            this.buttonMakeMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonMakeMail.Location = new System.Drawing.Point(481, 674);
            this.buttonMakeMail.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.buttonMakeMail.Name = "buttonMakeMail";
            this.buttonMakeMail.Size = new System.Drawing.Size(135, 28);
            this.buttonMakeMail.TabIndex = 196;
            this.buttonMakeMail.Text = "Make Mail";
            this.buttonMakeMail.UseVisualStyleBackColor = true;
            this.buttonMakeMail.Click += new System.EventHandler(this.buttonMakeMail_Click);
            // 
            // textBoxDirTreeComment
            // 
            this.textBoxDirTreeComment.BackColor = System.Drawing.SystemColors.ControlDark;
            this.textBoxDirTreeComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDirTreeComment.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxDirTreeComment.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBoxDirTreeComment.Location = new System.Drawing.Point(13, 78);
            this.textBoxDirTreeComment.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.textBoxDirTreeComment.Multiline = true;
            this.textBoxDirTreeComment.Name = "textBoxDirTreeComment";
            this.textBoxDirTreeComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDirTreeComment.Size = new System.Drawing.Size(313, 58);
            this.textBoxDirTreeComment.TabIndex = 162;
            this.textBoxDirTreeComment.DoubleClick += new System.EventHandler(this.textBoxDirTreeComment_DoubleClick);
            this.textBoxDirTreeComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewTgtDir_KeyDown);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Location = new System.Drawing.Point(12, 166);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.treeViewTgtDir);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer2.Size = new System.Drawing.Size(1255, 497);
            this.splitContainer2.SplitterDistance = 317;
            this.splitContainer2.TabIndex = 163;
            // 
            // labelLvl
            // 
            this.labelLvl.AutoSize = true;
            this.labelLvl.ForeColor = System.Drawing.Color.White;
            this.labelLvl.Location = new System.Drawing.Point(896, 74);
            this.labelLvl.Name = "labelLvl";
            this.labelLvl.Size = new System.Drawing.Size(41, 15);
            this.labelLvl.TabIndex = 164;
            this.labelLvl.Text = "Level";
            // 
            // labelMasterID
            // 
            this.labelMasterID.AutoSize = true;
            this.labelMasterID.ForeColor = System.Drawing.Color.White;
            this.labelMasterID.Location = new System.Drawing.Point(339, 74);
            this.labelMasterID.Name = "labelMasterID";
            this.labelMasterID.Size = new System.Drawing.Size(64, 15);
            this.labelMasterID.TabIndex = 165;
            this.labelMasterID.Text = "MasterID";
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(339, 44);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(35, 15);
            this.labelTitle.TabIndex = 166;
            this.labelTitle.Text = "Title";
            // 
            // labelLink
            // 
            this.labelLink.AutoSize = true;
            this.labelLink.ForeColor = System.Drawing.Color.White;
            this.labelLink.Location = new System.Drawing.Point(339, 139);
            this.labelLink.Name = "labelLink";
            this.labelLink.Size = new System.Drawing.Size(33, 15);
            this.labelLink.TabIndex = 167;
            this.labelLink.Text = "Link";
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.ForeColor = System.Drawing.Color.White;
            this.labelType.Location = new System.Drawing.Point(483, 74);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(38, 15);
            this.labelType.TabIndex = 171;
            this.labelType.Text = "Type";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.ForeColor = System.Drawing.Color.White;
            this.labelStatus.Location = new System.Drawing.Point(689, 74);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(48, 15);
            this.labelStatus.TabIndex = 172;
            this.labelStatus.Text = "Status";
            // 
            // labelIDtitle
            // 
            this.labelIDtitle.AutoSize = true;
            this.labelIDtitle.ForeColor = System.Drawing.Color.White;
            this.labelIDtitle.Location = new System.Drawing.Point(395, 12);
            this.labelIDtitle.Name = "labelIDtitle";
            this.labelIDtitle.Size = new System.Drawing.Size(21, 15);
            this.labelIDtitle.TabIndex = 173;
            this.labelIDtitle.Text = "ID";
            // 
            // checkBoxContainMaster
            // 
            this.checkBoxContainMaster.AutoSize = true;
            this.checkBoxContainMaster.Checked = true;
            this.checkBoxContainMaster.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxContainMaster.Location = new System.Drawing.Point(19, 140);
            this.checkBoxContainMaster.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxContainMaster.Name = "checkBoxContainMaster";
            this.checkBoxContainMaster.Size = new System.Drawing.Size(72, 19);
            this.checkBoxContainMaster.TabIndex = 179;
            this.checkBoxContainMaster.Text = "Master";
            this.checkBoxContainMaster.UseVisualStyleBackColor = true;
            this.checkBoxContainMaster.CheckedChanged += new System.EventHandler(this.checkBoxContainLink_CheckedChanged);
            // 
            // checkBoxContainLink
            // 
            this.checkBoxContainLink.AutoSize = true;
            this.checkBoxContainLink.Location = new System.Drawing.Point(115, 140);
            this.checkBoxContainLink.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxContainLink.Name = "checkBoxContainLink";
            this.checkBoxContainLink.Size = new System.Drawing.Size(55, 19);
            this.checkBoxContainLink.TabIndex = 178;
            this.checkBoxContainLink.Text = "Link";
            this.checkBoxContainLink.UseVisualStyleBackColor = true;
            this.checkBoxContainLink.CheckedChanged += new System.EventHandler(this.checkBoxContainLink_CheckedChanged);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.Location = new System.Drawing.Point(738, 673);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(116, 30);
            this.buttonDelete.TabIndex = 181;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // checkBoxContainLinkTask
            // 
            this.checkBoxContainLinkTask.AutoSize = true;
            this.checkBoxContainLinkTask.Location = new System.Drawing.Point(215, 141);
            this.checkBoxContainLinkTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxContainLinkTask.Name = "checkBoxContainLinkTask";
            this.checkBoxContainLinkTask.Size = new System.Drawing.Size(90, 19);
            this.checkBoxContainLinkTask.TabIndex = 180;
            this.checkBoxContainLinkTask.Text = "Link Task";
            this.checkBoxContainLinkTask.UseVisualStyleBackColor = true;
            this.checkBoxContainLinkTask.CheckStateChanged += new System.EventHandler(this.checkBoxContainLink_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // labelBigTitle
            // 
            this.labelBigTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBigTitle.AutoSize = true;
            this.labelBigTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelBigTitle.Font = new System.Drawing.Font("MS UI Gothic", 50F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBigTitle.ForeColor = System.Drawing.Color.White;
            this.labelBigTitle.Location = new System.Drawing.Point(3, 2);
            this.labelBigTitle.Name = "labelBigTitle";
            this.labelBigTitle.Size = new System.Drawing.Size(78, 84);
            this.labelBigTitle.TabIndex = 182;
            this.labelBigTitle.Text = "-";
            // 
            // labelUpdateDateVal
            // 
            this.labelUpdateDateVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUpdateDateVal.AutoSize = true;
            this.labelUpdateDateVal.ForeColor = System.Drawing.Color.White;
            this.labelUpdateDateVal.Location = new System.Drawing.Point(1113, 12);
            this.labelUpdateDateVal.Name = "labelUpdateDateVal";
            this.labelUpdateDateVal.Size = new System.Drawing.Size(87, 15);
            this.labelUpdateDateVal.TabIndex = 187;
            this.labelUpdateDateVal.Text = "yyyy/mm/dd";
            // 
            // labelInsertDateVal
            // 
            this.labelInsertDateVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInsertDateVal.AutoSize = true;
            this.labelInsertDateVal.ForeColor = System.Drawing.Color.White;
            this.labelInsertDateVal.Location = new System.Drawing.Point(855, 12);
            this.labelInsertDateVal.Name = "labelInsertDateVal";
            this.labelInsertDateVal.Size = new System.Drawing.Size(87, 15);
            this.labelInsertDateVal.TabIndex = 186;
            this.labelInsertDateVal.Text = "yyyy/mm/dd";
            // 
            // labelUpdateDate
            // 
            this.labelUpdateDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUpdateDate.AutoSize = true;
            this.labelUpdateDate.ForeColor = System.Drawing.Color.White;
            this.labelUpdateDate.Location = new System.Drawing.Point(1050, 12);
            this.labelUpdateDate.Name = "labelUpdateDate";
            this.labelUpdateDate.Size = new System.Drawing.Size(51, 15);
            this.labelUpdateDate.TabIndex = 185;
            this.labelUpdateDate.Text = "Update";
            // 
            // labelInsertDate
            // 
            this.labelInsertDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInsertDate.AutoSize = true;
            this.labelInsertDate.ForeColor = System.Drawing.Color.White;
            this.labelInsertDate.Location = new System.Drawing.Point(791, 12);
            this.labelInsertDate.Name = "labelInsertDate";
            this.labelInsertDate.Size = new System.Drawing.Size(49, 15);
            this.labelInsertDate.TabIndex = 184;
            this.labelInsertDate.Text = "Insert ";
            // 
            // FormTrxEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(1282, 753);
            this.Controls.Add(this.labelBigTitle);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.checkBoxContainLinkTask);
            this.Controls.Add(this.checkBoxContainMaster);
            this.Controls.Add(this.checkBoxContainLink);
            this.Controls.Add(this.labelIDtitle);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.labelLink);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelMasterID);
            this.Controls.Add(this.labelLvl);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.textBoxDirTreeComment);
            this.Controls.Add(this.buttonCopyToMaster);
            this.Controls.Add(this.buttonOpenMail);
            this.Controls.Add(this.buttonMakeMail);
            this.Controls.Add(this.labelDateTo);
            this.Controls.Add(this.labelDateFrom);
            this.Controls.Add(this.buttonMasterEdit);
            this.Controls.Add(this.checkBoxCloseDulbleClick);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.buttonPinSet);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.labelMasterTitle);
            this.Controls.Add(this.buttonUnLink);
            this.Controls.Add(this.buttonLink);
            this.Controls.Add(this.comboBoxTrxLink);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.textBoxTgtDirSeach);
            this.Controls.Add(this.buttonDoDate);
            this.Controls.Add(this.buttonPlanDate);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSubmit);
            this.Controls.Add(this.numericUpDownParentId);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.LabelId);
            this.Controls.Add(this.textBoxDoDate);
            this.Controls.Add(this.textBoxPlanDate);
            this.Controls.Add(this.comboBoxPrgSts);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.comboBoxLvl);
            this.Controls.Add(this.labelInsertDateVal);
            this.Controls.Add(this.labelInsertDate);
            this.Controls.Add(this.labelUpdateDateVal);
            this.Controls.Add(this.labelUpdateDate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1279, 798);
            this.Name = "FormTrxEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Trx Edit";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormTrxEdit_Activated);
            this.Deactivate += new System.EventHandler(this.FormTrxEdit_Deactivate);
            this.Load += new System.EventHandler(this.FormTrxEdit_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormTrxEdit_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParentId)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.SimpleTaskListTab.ResumeLayout(false);
            this.SimpleTaskListTab.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSimpleTask2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTemp)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
