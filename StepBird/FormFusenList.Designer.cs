namespace StepBird {
    partial class FormFusenList {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFusenList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonAddTask = new System.Windows.Forms.Button();
            this.flowLayoutPanelFusen = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.textBoxSeatchStr = new System.Windows.Forms.TextBox();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonExpand = new System.Windows.Forms.Button();
            this.buttonSetting = new System.Windows.Forms.Button();
            this.contextMenuStripSetting = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trxEditWorkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainEditWorkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileInfoEditListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simpleTaskListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rsptMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTrxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerSchdule = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.dataGridViewMap = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_TARGET_LINE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_TYPE_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_LVL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_SUB_TASK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TO_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MEMBER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIMPLE_TASK_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxMainMemo = new System.Windows.Forms.TextBox();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.buttonCostStatus = new System.Windows.Forms.Button();
            this.checkBoxSimpleTask = new System.Windows.Forms.CheckBox();
            this.checkBoxSimpleCheck = new System.Windows.Forms.CheckBox();
            this.labelLvl = new System.Windows.Forms.Label();
            this.comboBoxLvlSearch = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanelFusen.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.contextMenuStripSetting.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAddTask
            // 
            this.buttonAddTask.BackColor = System.Drawing.SystemColors.InfoText;
            this.buttonAddTask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddTask.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddTask.Image")));
            this.buttonAddTask.Location = new System.Drawing.Point(11, 11);
            this.buttonAddTask.Margin = new System.Windows.Forms.Padding(8);
            this.buttonAddTask.Name = "buttonAddTask";
            this.buttonAddTask.Size = new System.Drawing.Size(40, 40);
            this.buttonAddTask.TabIndex = 2;
            this.buttonAddTask.TabStop = false;
            this.buttonAddTask.UseMnemonic = false;
            this.buttonAddTask.UseVisualStyleBackColor = false;
            this.buttonAddTask.Click += new System.EventHandler(this.ButtonAddTask_Click);
            // 
            // flowLayoutPanelFusen
            // 
            this.flowLayoutPanelFusen.AutoScroll = true;
            this.flowLayoutPanelFusen.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanelFusen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelFusen.Location = new System.Drawing.Point(367, 0);
            this.flowLayoutPanelFusen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanelFusen.Name = "flowLayoutPanelFusen";
            this.flowLayoutPanelFusen.Size = new System.Drawing.Size(482, 564);
            this.flowLayoutPanelFusen.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 2);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(160, 82);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.ControlDark;
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 640);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 11, 0);
            this.statusStrip.Size = new System.Drawing.Size(868, 26);
            this.statusStrip.TabIndex = 4;
            this.statusStrip.Text = "-";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.ForeColor = System.Drawing.SystemColors.InfoText;
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(151, 20);
            this.toolStripStatusLabel.Text = "toolStripStatusLabel1";
            // 
            // textBoxSeatchStr
            // 
            this.textBoxSeatchStr.BackColor = System.Drawing.SystemColors.WindowText;
            this.textBoxSeatchStr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSeatchStr.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxSeatchStr.Location = new System.Drawing.Point(156, 9);
            this.textBoxSeatchStr.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSeatchStr.Name = "textBoxSeatchStr";
            this.textBoxSeatchStr.Size = new System.Drawing.Size(222, 22);
            this.textBoxSeatchStr.TabIndex = 2;
            this.textBoxSeatchStr.TextChanged += new System.EventHandler(this.TextBoxSeatchStr_TextChanged);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.BackColor = System.Drawing.SystemColors.WindowText;
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdate.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpdate.Image")));
            this.buttonUpdate.Location = new System.Drawing.Point(105, 11);
            this.buttonUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(40, 40);
            this.buttonUpdate.TabIndex = 7;
            this.buttonUpdate.TabStop = false;
            this.buttonUpdate.UseVisualStyleBackColor = false;
            this.buttonUpdate.Click += new System.EventHandler(this.ButtonUpdate_Click);
            // 
            // buttonExpand
            // 
            this.buttonExpand.BackColor = System.Drawing.Color.Maroon;
            this.buttonExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExpand.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonExpand.Image = ((System.Drawing.Image)(resources.GetObject("buttonExpand.Image")));
            this.buttonExpand.Location = new System.Drawing.Point(59, 11);
            this.buttonExpand.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonExpand.Name = "buttonExpand";
            this.buttonExpand.Size = new System.Drawing.Size(40, 40);
            this.buttonExpand.TabIndex = 5;
            this.buttonExpand.TabStop = false;
            this.buttonExpand.UseVisualStyleBackColor = false;
            this.buttonExpand.Click += new System.EventHandler(this.ButtonExpand_Click);
            // 
            // buttonSetting
            // 
            this.buttonSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSetting.BackColor = System.Drawing.SystemColors.WindowText;
            this.buttonSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSetting.Image = ((System.Drawing.Image)(resources.GetObject("buttonSetting.Image")));
            this.buttonSetting.Location = new System.Drawing.Point(817, 11);
            this.buttonSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonSetting.Name = "buttonSetting";
            this.buttonSetting.Size = new System.Drawing.Size(40, 40);
            this.buttonSetting.TabIndex = 1;
            this.buttonSetting.UseVisualStyleBackColor = false;
            this.buttonSetting.Click += new System.EventHandler(this.buttonSetting_Click);
            // 
            // contextMenuStripSetting
            // 
            this.contextMenuStripSetting.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trxEditWorkToolStripMenuItem,
            this.mainEditWorkToolStripMenuItem,
            this.fileInfoEditListToolStripMenuItem,
            this.simpleTaskListToolStripMenuItem,
            this.scheduleToolStripMenuItem,
            this.rsptMailToolStripMenuItem,
            this.addTrxToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.settingToolStripMenuItem});
            this.contextMenuStripSetting.Name = "contextMenuStripSetting";
            this.contextMenuStripSetting.Size = new System.Drawing.Size(227, 220);
            // 
            // trxEditWorkToolStripMenuItem
            // 
            this.trxEditWorkToolStripMenuItem.Name = "trxEditWorkToolStripMenuItem";
            this.trxEditWorkToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.trxEditWorkToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.trxEditWorkToolStripMenuItem.Text = "TaskEditList";
            this.trxEditWorkToolStripMenuItem.Click += new System.EventHandler(this.trxEditWorkToolStripMenuItem_Click);
            // 
            // mainEditWorkToolStripMenuItem
            // 
            this.mainEditWorkToolStripMenuItem.Name = "mainEditWorkToolStripMenuItem";
            this.mainEditWorkToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mainEditWorkToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.mainEditWorkToolStripMenuItem.Text = "MasterEditList";
            this.mainEditWorkToolStripMenuItem.Click += new System.EventHandler(this.mainEditWorkToolStripMenuItem_Click);
            // 
            // fileInfoEditListToolStripMenuItem
            // 
            this.fileInfoEditListToolStripMenuItem.Name = "fileInfoEditListToolStripMenuItem";
            this.fileInfoEditListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.fileInfoEditListToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.fileInfoEditListToolStripMenuItem.Text = "FileInfoEditList";
            this.fileInfoEditListToolStripMenuItem.Click += new System.EventHandler(this.fileInfoEditListToolStripMenuItem_Click);
            // 
            // simpleTaskListToolStripMenuItem
            // 
            this.simpleTaskListToolStripMenuItem.Name = "simpleTaskListToolStripMenuItem";
            this.simpleTaskListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.simpleTaskListToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.simpleTaskListToolStripMenuItem.Text = "SimpleTaskList";
            this.simpleTaskListToolStripMenuItem.Click += new System.EventHandler(this.simpleTaskListToolStripMenuItem_Click);
            // 
            // scheduleToolStripMenuItem
            // 
            this.scheduleToolStripMenuItem.Name = "scheduleToolStripMenuItem";
            this.scheduleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.scheduleToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.scheduleToolStripMenuItem.Text = "Schedule";
            this.scheduleToolStripMenuItem.Click += new System.EventHandler(this.scheduleToolStripMenuItem_Click);
            // 
            // rsptMailToolStripMenuItem
            // 
            this.rsptMailToolStripMenuItem.Name = "rsptMailToolStripMenuItem";
            this.rsptMailToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.rsptMailToolStripMenuItem.Text = "MailList";
            this.rsptMailToolStripMenuItem.Click += new System.EventHandler(this.rsptMailToolStripMenuItem_Click);
            // 
            // addTrxToolStripMenuItem
            // 
            this.addTrxToolStripMenuItem.Name = "addTrxToolStripMenuItem";
            this.addTrxToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.addTrxToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.addTrxToolStripMenuItem.Text = "AddTask";
            this.addTrxToolStripMenuItem.Click += new System.EventHandler(this.addTrxToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.settingToolStripMenuItem.Text = "Setting";
            this.settingToolStripMenuItem.Click += new System.EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // timerSchdule
            // 
            this.timerSchdule.Enabled = true;
            this.timerSchdule.Interval = 60000;
            this.timerSchdule.Tick += new System.EventHandler(this.timerSchdule_Tick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.splitter2);
            this.panel1.Controls.Add(this.flowLayoutPanelFusen);
            this.panel1.Controls.Add(this.dataGridViewMap);
            this.panel1.Location = new System.Drawing.Point(11, 61);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(849, 564);
            this.panel1.TabIndex = 98;
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(367, 0);
            this.splitter2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(8, 564);
            this.splitter2.TabIndex = 97;
            this.splitter2.TabStop = false;
            // 
            // dataGridViewMap
            // 
            this.dataGridViewMap.AllowUserToAddRows = false;
            this.dataGridViewMap.AllowUserToDeleteRows = false;
            this.dataGridViewMap.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewMap.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            this.SIMPLE_TASK_TARGET_LINE,
            this.SIMPLE_TASK_TYPE_NM,
            this.SIMPLE_LVL,
            this.SIMPLE_SUB_TASK,
            this.SIMPLE_TO_DT,
            this.MEMBER,
            this.COST,
            this.TITLE,
            this.SIMPLE_TASK_TITLE});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMap.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewMap.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridViewMap.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewMap.GridColor = System.Drawing.Color.DimGray;
            this.dataGridViewMap.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMap.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewMap.MinimumSize = new System.Drawing.Size(8, 0);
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
            this.dataGridViewMap.RowHeadersWidth = 20;
            this.dataGridViewMap.RowTemplate.Height = 21;
            this.dataGridViewMap.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMap.Size = new System.Drawing.Size(367, 564);
            this.dataGridViewMap.TabIndex = 2;
            this.dataGridViewMap.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMap_CellDoubleClick);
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
            this.ID.Visible = false;
            this.ID.Width = 50;
            // 
            // SIMPLE_TASK_TARGET_LINE
            // 
            this.SIMPLE_TASK_TARGET_LINE.DataPropertyName = "SIMPLE_TASK_TARGET_LINE";
            this.SIMPLE_TASK_TARGET_LINE.HeaderText = "Line";
            this.SIMPLE_TASK_TARGET_LINE.MinimumWidth = 6;
            this.SIMPLE_TASK_TARGET_LINE.Name = "SIMPLE_TASK_TARGET_LINE";
            this.SIMPLE_TASK_TARGET_LINE.ReadOnly = true;
            this.SIMPLE_TASK_TARGET_LINE.Visible = false;
            this.SIMPLE_TASK_TARGET_LINE.Width = 125;
            // 
            // SIMPLE_TASK_TYPE_NM
            // 
            this.SIMPLE_TASK_TYPE_NM.DataPropertyName = "SIMPLE_TASK_TYPE_NM";
            this.SIMPLE_TASK_TYPE_NM.HeaderText = "Type";
            this.SIMPLE_TASK_TYPE_NM.MinimumWidth = 60;
            this.SIMPLE_TASK_TYPE_NM.Name = "SIMPLE_TASK_TYPE_NM";
            this.SIMPLE_TASK_TYPE_NM.ReadOnly = true;
            this.SIMPLE_TASK_TYPE_NM.Width = 60;
            // 
            // SIMPLE_LVL
            // 
            this.SIMPLE_LVL.DataPropertyName = "SIMPLE_LVL";
            this.SIMPLE_LVL.HeaderText = "Lvl";
            this.SIMPLE_LVL.MinimumWidth = 20;
            this.SIMPLE_LVL.Name = "SIMPLE_LVL";
            this.SIMPLE_LVL.ReadOnly = true;
            this.SIMPLE_LVL.Width = 20;
            // 
            // SIMPLE_SUB_TASK
            // 
            this.SIMPLE_SUB_TASK.DataPropertyName = "SIMPLE_SUB_TASK";
            this.SIMPLE_SUB_TASK.HeaderText = "Status";
            this.SIMPLE_SUB_TASK.MinimumWidth = 20;
            this.SIMPLE_SUB_TASK.Name = "SIMPLE_SUB_TASK";
            this.SIMPLE_SUB_TASK.ReadOnly = true;
            this.SIMPLE_SUB_TASK.Width = 50;
            // 
            // SIMPLE_TO_DT
            // 
            this.SIMPLE_TO_DT.DataPropertyName = "SIMPLE_TO_DT";
            this.SIMPLE_TO_DT.HeaderText = "ToDate";
            this.SIMPLE_TO_DT.MinimumWidth = 20;
            this.SIMPLE_TO_DT.Name = "SIMPLE_TO_DT";
            this.SIMPLE_TO_DT.ReadOnly = true;
            this.SIMPLE_TO_DT.Width = 70;
            // 
            // MEMBER
            // 
            this.MEMBER.HeaderText = "Member";
            this.MEMBER.MinimumWidth = 6;
            this.MEMBER.Name = "MEMBER";
            this.MEMBER.ReadOnly = true;
            this.MEMBER.Width = 50;
            // 
            // COST
            // 
            this.COST.HeaderText = "Cost";
            this.COST.MinimumWidth = 6;
            this.COST.Name = "COST";
            this.COST.ReadOnly = true;
            this.COST.Width = 50;
            // 
            // TITLE
            // 
            this.TITLE.DataPropertyName = "TITLE";
            this.TITLE.HeaderText = "Title";
            this.TITLE.MinimumWidth = 10;
            this.TITLE.Name = "TITLE";
            this.TITLE.ReadOnly = true;
            this.TITLE.Width = 150;
            // 
            // SIMPLE_TASK_TITLE
            // 
            this.SIMPLE_TASK_TITLE.DataPropertyName = "SIMPLE_TASK_TITLE";
            this.SIMPLE_TASK_TITLE.HeaderText = "Comment";
            this.SIMPLE_TASK_TITLE.MinimumWidth = 800;
            this.SIMPLE_TASK_TITLE.Name = "SIMPLE_TASK_TITLE";
            this.SIMPLE_TASK_TITLE.ReadOnly = true;
            this.SIMPLE_TASK_TITLE.Width = 1800;
            // 
            // textBoxMainMemo
            // 
            this.textBoxMainMemo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMainMemo.BackColor = System.Drawing.SystemColors.ControlDark;
            this.textBoxMainMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxMainMemo.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxMainMemo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.textBoxMainMemo.Location = new System.Drawing.Point(613, 9);
            this.textBoxMainMemo.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxMainMemo.Multiline = true;
            this.textBoxMainMemo.Name = "textBoxMainMemo";
            this.textBoxMainMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMainMemo.Size = new System.Drawing.Size(197, 42);
            this.textBoxMainMemo.TabIndex = 7;
            this.textBoxMainMemo.TextChanged += new System.EventHandler(this.textBoxComment_TextChanged);
            this.textBoxMainMemo.DoubleClick += new System.EventHandler(this.textBoxMainMemo_DoubleClick);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Interval = 5000;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // buttonCostStatus
            // 
            this.buttonCostStatus.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonCostStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCostStatus.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCostStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonCostStatus.Location = new System.Drawing.Point(384, 9);
            this.buttonCostStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonCostStatus.Name = "buttonCostStatus";
            this.buttonCostStatus.Size = new System.Drawing.Size(227, 42);
            this.buttonCostStatus.TabIndex = 6;
            this.buttonCostStatus.Text = "CostStatus";
            this.buttonCostStatus.UseVisualStyleBackColor = false;
            this.buttonCostStatus.Click += new System.EventHandler(this.buttonCostStatus_Click);
            // 
            // checkBoxSimpleTask
            // 
            this.checkBoxSimpleTask.AutoSize = true;
            this.checkBoxSimpleTask.Checked = true;
            this.checkBoxSimpleTask.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSimpleTask.ForeColor = System.Drawing.Color.White;
            this.checkBoxSimpleTask.Location = new System.Drawing.Point(158, 38);
            this.checkBoxSimpleTask.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxSimpleTask.Name = "checkBoxSimpleTask";
            this.checkBoxSimpleTask.Size = new System.Drawing.Size(59, 19);
            this.checkBoxSimpleTask.TabIndex = 3;
            this.checkBoxSimpleTask.Text = "Task";
            this.checkBoxSimpleTask.UseVisualStyleBackColor = true;
            this.checkBoxSimpleTask.CheckedChanged += new System.EventHandler(this.checkBoxSimpleTask_CheckedChanged);
            // 
            // checkBoxSimpleCheck
            // 
            this.checkBoxSimpleCheck.AutoSize = true;
            this.checkBoxSimpleCheck.Checked = true;
            this.checkBoxSimpleCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSimpleCheck.ForeColor = System.Drawing.Color.White;
            this.checkBoxSimpleCheck.Location = new System.Drawing.Point(217, 38);
            this.checkBoxSimpleCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxSimpleCheck.Name = "checkBoxSimpleCheck";
            this.checkBoxSimpleCheck.Size = new System.Drawing.Size(70, 19);
            this.checkBoxSimpleCheck.TabIndex = 4;
            this.checkBoxSimpleCheck.Text = "Check";
            this.checkBoxSimpleCheck.UseVisualStyleBackColor = true;
            this.checkBoxSimpleCheck.CheckedChanged += new System.EventHandler(this.checkBoxSimpleTask_CheckedChanged);
            // 
            // labelLvl
            // 
            this.labelLvl.AutoSize = true;
            this.labelLvl.ForeColor = System.Drawing.Color.White;
            this.labelLvl.Location = new System.Drawing.Point(292, 40);
            this.labelLvl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLvl.Name = "labelLvl";
            this.labelLvl.Size = new System.Drawing.Size(25, 15);
            this.labelLvl.TabIndex = 182;
            this.labelLvl.Text = "Lvl";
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
            this.comboBoxLvlSearch.Location = new System.Drawing.Point(325, 35);
            this.comboBoxLvlSearch.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.comboBoxLvlSearch.Name = "comboBoxLvlSearch";
            this.comboBoxLvlSearch.Size = new System.Drawing.Size(53, 23);
            this.comboBoxLvlSearch.TabIndex = 5;
            this.comboBoxLvlSearch.SelectedValueChanged += new System.EventHandler(this.checkBoxSimpleTask_CheckedChanged);
            // 
            // FormFusenList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(868, 666);
            this.Controls.Add(this.labelLvl);
            this.Controls.Add(this.comboBoxLvlSearch);
            this.Controls.Add(this.checkBoxSimpleCheck);
            this.Controls.Add(this.checkBoxSimpleTask);
            this.Controls.Add(this.buttonCostStatus);
            this.Controls.Add(this.textBoxMainMemo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.buttonSetting);
            this.Controls.Add(this.buttonExpand);
            this.Controls.Add(this.textBoxSeatchStr);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.buttonAddTask);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.MinimumSize = new System.Drawing.Size(479, 399);
            this.Name = "FormFusenList";
            this.Text = "StepBird";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormFusenList_Activated);
            this.flowLayoutPanelFusen.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.contextMenuStripSetting.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonAddTask;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelFusen;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.TextBox textBoxSeatchStr;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.Button buttonExpand;
        private System.Windows.Forms.Button buttonSetting;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSetting;
        private System.Windows.Forms.ToolStripMenuItem trxEditWorkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mainEditWorkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Timer timerSchdule;
        private System.Windows.Forms.ToolStripMenuItem fileInfoEditListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scheduleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rsptMailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simpleTaskListToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.ToolStripMenuItem addTrxToolStripMenuItem;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridView dataGridViewMap;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_TASK_TARGET_LINE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_TASK_TYPE_NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_LVL;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_SUB_TASK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_TO_DT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MEMBER;
        private System.Windows.Forms.DataGridViewTextBoxColumn COST;
        private System.Windows.Forms.DataGridViewTextBoxColumn TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIMPLE_TASK_TITLE;
        private System.Windows.Forms.TextBox textBoxMainMemo;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.Button buttonCostStatus;
        private System.Windows.Forms.CheckBox checkBoxSimpleTask;
        private System.Windows.Forms.CheckBox checkBoxSimpleCheck;
        private System.Windows.Forms.Label labelLvl;
        private System.Windows.Forms.ComboBox comboBoxLvlSearch;
    }
}
