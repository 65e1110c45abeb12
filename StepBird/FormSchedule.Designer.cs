namespace StepBird
{
    partial class FormSchedule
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle closeColumnStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSchedule));
            this.dataGridViewMap = new System.Windows.Forms.DataGridView();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonSnz = new System.Windows.Forms.Button();
            this.comboBoxSnz = new System.Windows.Forms.ComboBox();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLOSE = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Lvl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PLAN_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewMap
            // 
            this.dataGridViewMap.AllowUserToAddRows = false;
            this.dataGridViewMap.AllowUserToDeleteRows = false;
            this.dataGridViewMap.AllowUserToResizeColumns = false;
            this.dataGridViewMap.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = System.Drawing.Color.Black;
            this.dataGridViewMap.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dataGridViewMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewMap.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dataGridViewMap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewMap.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewMap.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            columnHeadersStyle.SelectionBackColor = System.Drawing.Color.Cyan;
            columnHeadersStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dataGridViewMap.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dataGridViewMap.ColumnHeadersHeight = 20;
            this.dataGridViewMap.ColumnHeadersVisible = false;
            this.dataGridViewMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.CLOSE,
            this.Lvl,
            this.PIN,
            this.PLAN_DATE,
            this.TITLE});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.Black;
            defaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            defaultCellStyle.ForeColor = System.Drawing.Color.White;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMap.DefaultCellStyle = defaultCellStyle;
            this.dataGridViewMap.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewMap.EnableHeadersVisualStyles = false;
            this.dataGridViewMap.GridColor = System.Drawing.Color.DimGray;
            this.dataGridViewMap.Location = new System.Drawing.Point(7, 7);
            this.dataGridViewMap.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewMap.MultiSelect = false;
            this.dataGridViewMap.Name = "dataGridViewMap";
            this.dataGridViewMap.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            rowHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            rowHeadersStyle.ForeColor = System.Drawing.Color.White;
            rowHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMap.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.dataGridViewMap.RowHeadersVisible = false;
            this.dataGridViewMap.RowHeadersWidth = 40;
            this.dataGridViewMap.RowTemplate.Height = 21;
            this.dataGridViewMap.RowTemplate.ReadOnly = true;
            this.dataGridViewMap.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMap.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewMap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMap.Size = new System.Drawing.Size(608, 248);
            this.dataGridViewMap.TabIndex = 1;
            this.dataGridViewMap.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewMap_CellClick);
            this.dataGridViewMap.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMap_CellContentDoubleClick);
            this.dataGridViewMap.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewMap_DataBindingComplete);
            this.dataGridViewMap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMap_KeyDown);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(499, 260);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(4);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(116, 29);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click_1);
            // 
            // buttonSnz
            // 
            this.buttonSnz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSnz.Location = new System.Drawing.Point(368, 259);
            this.buttonSnz.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSnz.Name = "buttonSnz";
            this.buttonSnz.Size = new System.Drawing.Size(116, 29);
            this.buttonSnz.TabIndex = 3;
            this.buttonSnz.Text = "Snooze";
            this.buttonSnz.UseVisualStyleBackColor = true;
            this.buttonSnz.Click += new System.EventHandler(this.buttonSnz_Click);
            // 
            // comboBoxSnz
            // 
            this.comboBoxSnz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSnz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSnz.FormattingEnabled = true;
            this.comboBoxSnz.Items.AddRange(new object[] {
            "5分後",
            "10分後",
            "30分後",
            "1時間後",
            "3時間後"});
            this.comboBoxSnz.Location = new System.Drawing.Point(174, 263);
            this.comboBoxSnz.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.comboBoxSnz.Name = "comboBoxSnz";
            this.comboBoxSnz.Size = new System.Drawing.Size(183, 23);
            this.comboBoxSnz.TabIndex = 2;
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
            closeColumnStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            closeColumnStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CLOSE.DefaultCellStyle = closeColumnStyle;
            this.CLOSE.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CLOSE.HeaderText = "Close";
            this.CLOSE.MinimumWidth = 20;
            this.CLOSE.Name = "CLOSE";
            this.CLOSE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CLOSE.Text = "✔";
            this.CLOSE.ToolTipText = "task close";
            this.CLOSE.UseColumnTextForButtonValue = true;
            this.CLOSE.Width = 20;
            // 
            // Lvl
            // 
            this.Lvl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Lvl.DataPropertyName = "LVL";
            this.Lvl.HeaderText = "Lvl";
            this.Lvl.MinimumWidth = 20;
            this.Lvl.Name = "Lvl";
            this.Lvl.ReadOnly = true;
            this.Lvl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Lvl.Width = 20;
            // 
            // PIN
            // 
            this.PIN.DataPropertyName = "ACT_SUB_TYPE_NM";
            this.PIN.HeaderText = "PIN";
            this.PIN.MinimumWidth = 50;
            this.PIN.Name = "PIN";
            this.PIN.ReadOnly = true;
            this.PIN.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PIN.Width = 50;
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
            // FormSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(626, 294);
            this.Controls.Add(this.comboBoxSnz);
            this.Controls.Add(this.buttonSnz);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.dataGridViewMap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(644, 339);
            this.Name = "FormSchedule";
            this.Text = "Schedule";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMap)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewMap;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonSnz;
        private System.Windows.Forms.ComboBox comboBoxSnz;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewButtonColumn CLOSE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lvl;
        private System.Windows.Forms.DataGridViewTextBoxColumn PIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn PLAN_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TITLE;
    }
}
