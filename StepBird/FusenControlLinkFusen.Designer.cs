namespace StepBird
{
    partial class FusenControlLinkFusen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FusenControlLinkFusen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.buttonOpenComment = new System.Windows.Forms.Button();
            this.buttonComp = new System.Windows.Forms.Button();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.buttonPinSet = new System.Windows.Forms.Button();
            this.textBoxPlanDate = new System.Windows.Forms.DateTimePicker();
            this.buttonPlanDate = new System.Windows.Forms.Button();
            this.dataGridViewMap = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLOSE = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lvl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PLAN_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.panelLvlColor = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTitle.BackColor = System.Drawing.SystemColors.MenuText;
            this.textBoxTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTitle.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxTitle.Location = new System.Drawing.Point(86, 5);
            this.textBoxTitle.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(273, 24);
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
            this.buttonOpenComment.Location = new System.Drawing.Point(4, 3);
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
            this.buttonComp.Location = new System.Drawing.Point(369, 3);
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
            this.buttonPinSet.Location = new System.Drawing.Point(31, 3);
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
            this.textBoxPlanDate.Location = new System.Drawing.Point(157, 6);
            this.textBoxPlanDate.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.textBoxPlanDate.Name = "textBoxPlanDate";
            this.textBoxPlanDate.Size = new System.Drawing.Size(179, 22);
            this.textBoxPlanDate.TabIndex = 0;
            this.textBoxPlanDate.TabStop = false;
            this.textBoxPlanDate.ValueChanged += new System.EventHandler(this.TextBoxPlanDate_ValueChanged);
            // 
            // buttonPlanDate
            // 
            this.buttonPlanDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPlanDate.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonPlanDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlanDate.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPlanDate.Image = ((System.Drawing.Image)(resources.GetObject("buttonPlanDate.Image")));
            this.buttonPlanDate.Location = new System.Drawing.Point(340, 3);
            this.buttonPlanDate.Name = "buttonPlanDate";
            this.buttonPlanDate.Size = new System.Drawing.Size(26, 27);
            this.buttonPlanDate.TabIndex = 0;
            this.buttonPlanDate.TabStop = false;
            this.buttonPlanDate.UseVisualStyleBackColor = false;
            this.buttonPlanDate.Click += new System.EventHandler(this.ButtonPlanDate_Click);
            // 
            // dataGridViewMap
            // 
            this.dataGridViewMap.AllowUserToAddRows = false;
            this.dataGridViewMap.AllowUserToDeleteRows = false;
            this.dataGridViewMap.AllowUserToResizeColumns = false;
            this.dataGridViewMap.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            this.dataGridViewMap.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewMap.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dataGridViewMap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewMap.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewMap.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Cyan;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Navy;
            this.dataGridViewMap.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewMap.ColumnHeadersHeight = 20;
            this.dataGridViewMap.ColumnHeadersVisible = false;
            this.dataGridViewMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CLOSE,
            this.lvl,
            this.PIN,
            this.PLAN_DATE,
            this.TITLE});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMap.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewMap.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewMap.EnableHeadersVisualStyles = false;
            this.dataGridViewMap.GridColor = System.Drawing.Color.DimGray;
            this.dataGridViewMap.Location = new System.Drawing.Point(4, 34);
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
            this.dataGridViewMap.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewMap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMap.Size = new System.Drawing.Size(392, 260);
            this.dataGridViewMap.TabIndex = 1;
            this.dataGridViewMap.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMap_CellClick_1);
            this.dataGridViewMap.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewMap_CellClick);
            this.dataGridViewMap.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewMap_DataBindingComplete);
            this.dataGridViewMap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMap_KeyDown);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.MinimumWidth = 8;
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 150;
            // 
            // CLOSE
            // 
            this.CLOSE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CLOSE.DefaultCellStyle = dataGridViewCellStyle5;
            this.CLOSE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CLOSE.HeaderText = "Close";
            this.CLOSE.MinimumWidth = 20;
            this.CLOSE.Name = "CLOSE";
            this.CLOSE.ReadOnly = true;
            this.CLOSE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CLOSE.Text = "✔";
            this.CLOSE.ToolTipText = "task close";
            this.CLOSE.UseColumnTextForButtonValue = true;
            this.CLOSE.Width = 20;
            // 
            // lvl
            // 
            this.lvl.DataPropertyName = "LVL";
            this.lvl.HeaderText = "LVL";
            this.lvl.MinimumWidth = 12;
            this.lvl.Name = "lvl";
            this.lvl.ReadOnly = true;
            this.lvl.Width = 12;
            // 
            // PIN
            // 
            this.PIN.DataPropertyName = "ACT_SUB_TYPE_NM";
            this.PIN.HeaderText = "PIN";
            this.PIN.MinimumWidth = 6;
            this.PIN.Name = "PIN";
            this.PIN.ReadOnly = true;
            this.PIN.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PIN.Width = 15;
            // 
            // PLAN_DATE
            // 
            this.PLAN_DATE.DataPropertyName = "LIMIT_DT";
            this.PLAN_DATE.HeaderText = "Limit";
            this.PLAN_DATE.MinimumWidth = 30;
            this.PLAN_DATE.Name = "PLAN_DATE";
            this.PLAN_DATE.ReadOnly = true;
            this.PLAN_DATE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PLAN_DATE.Width = 30;
            // 
            // TITLE
            // 
            this.TITLE.DataPropertyName = "TITLE";
            this.TITLE.HeaderText = "Title";
            this.TITLE.MinimumWidth = 100;
            this.TITLE.Name = "TITLE";
            this.TITLE.ReadOnly = true;
            this.TITLE.Width = 2000;
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdd.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
            this.buttonAdd.Location = new System.Drawing.Point(59, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(26, 27);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.TabStop = false;
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // panelLvlColor
            // 
            this.panelLvlColor.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelLvlColor.Location = new System.Drawing.Point(0, 0);
            this.panelLvlColor.Name = "panelLvlColor";
            this.panelLvlColor.Size = new System.Drawing.Size(100, 20);
            this.panelLvlColor.TabIndex = 95;
            // 
            // FusenControlLinkFusen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.textBoxPlanDate);
            this.Controls.Add(this.buttonPlanDate);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.dataGridViewMap);
            this.Controls.Add(this.buttonPinSet);
            this.Controls.Add(this.buttonComp);
            this.Controls.Add(this.buttonOpenComment);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.panelLvlColor);
            this.Name = "FusenControlLinkFusen";
            this.Size = new System.Drawing.Size(400, 300);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Button buttonOpenComment;
        private System.Windows.Forms.Button buttonComp;
        private System.Windows.Forms.Timer timerUpdate;
        private System.Windows.Forms.Button buttonPinSet;
        private System.Windows.Forms.DateTimePicker textBoxPlanDate;
        private System.Windows.Forms.Button buttonPlanDate;
        private System.Windows.Forms.DataGridView dataGridViewMap;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Panel panelLvlColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewButtonColumn CLOSE;
        private System.Windows.Forms.DataGridViewTextBoxColumn lvl;
        private System.Windows.Forms.DataGridViewTextBoxColumn PIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn PLAN_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TITLE;
    }
}
