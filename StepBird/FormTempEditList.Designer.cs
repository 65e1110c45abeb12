namespace StepBird
{
    partial class FormTempEditList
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
            this.dataGridViewTemp = new System.Windows.Forms.DataGridView();
            this.TEMP_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEMP_COMMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSubmit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTemp
            // 
            this.dataGridViewTemp.AllowUserToAddRows = false;
            this.dataGridViewTemp.AllowUserToDeleteRows = false;
            this.dataGridViewTemp.AllowUserToResizeRows = false;
            this.dataGridViewTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewTemp.ColumnHeadersHeight = 29;
            this.dataGridViewTemp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewTemp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TEMP_TITLE,
            this.TEMP_COMMENT});
            this.dataGridViewTemp.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewTemp.Location = new System.Drawing.Point(10, 10);
            this.dataGridViewTemp.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewTemp.MultiSelect = false;
            this.dataGridViewTemp.Name = "dataGridViewTemp";
            this.dataGridViewTemp.RowHeadersVisible = false;
            this.dataGridViewTemp.RowHeadersWidth = 40;
            this.dataGridViewTemp.RowTemplate.Height = 21;
            this.dataGridViewTemp.Size = new System.Drawing.Size(580, 330);
            this.dataGridViewTemp.TabIndex = 1;
            // 
            // TEMP_TITLE
            // 
            this.TEMP_TITLE.HeaderText = "Title";
            this.TEMP_TITLE.MinimumWidth = 150;
            this.TEMP_TITLE.Name = "TEMP_TITLE";
            this.TEMP_TITLE.ReadOnly = true;
            this.TEMP_TITLE.Width = 200;
            // 
            // TEMP_COMMENT
            // 
            this.TEMP_COMMENT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TEMP_COMMENT.HeaderText = "Comment";
            this.TEMP_COMMENT.MinimumWidth = 150;
            this.TEMP_COMMENT.Name = "TEMP_COMMENT";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(350, 350);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(116, 30);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSubmit
            // 
            this.buttonSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSubmit.Location = new System.Drawing.Point(474, 350);
            this.buttonSubmit.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSubmit.Name = "buttonSubmit";
            this.buttonSubmit.Size = new System.Drawing.Size(116, 30);
            this.buttonSubmit.TabIndex = 2;
            this.buttonSubmit.Text = "Submit";
            this.buttonSubmit.UseVisualStyleBackColor = true;
            this.buttonSubmit.Click += new System.EventHandler(this.buttonSubmit_Click);
            // 
            // FormTempEditList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 391);
            this.Controls.Add(this.buttonSubmit);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.dataGridViewTemp);
            this.Name = "FormTempEditList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Template List";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTemp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEMP_TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEMP_COMMENT;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSubmit;
    }
}
