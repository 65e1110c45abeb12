/*
 * Lists a string dictionary as title and comment rows and writes the edited comments back into the
 * caller's own dictionary instance. Submit stores every row's comment under its title and sets
 * `DialogResult` to OK. Cancel only sets `DialogResult`, so the dictionary stays unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using StepBird.Properties;

namespace StepBird
{
    public partial class FormTempEditList : Form
    {
        /// <summary>
        /// 呼出し元の辞書（同じインスタンスに編集値を書き戻す）
        /// </summary>
        Dictionary<string, string> tempDic;

        /// <summary>
        /// The field keeps the same reference, so the writes in submit change the caller's
        /// dictionary.
        /// </summary>
        public FormTempEditList(ref Dictionary<string, string> tempDic)
        {
            InitializeComponent();

            setNameToResouces();

            this.tempDic = tempDic;

            foreach (KeyValuePair<string, string> item in tempDic)
            {
                // Rows follow the dictionary's enumeration order.
                dataGridViewTemp.Rows.Add(item.Key, item.Value);
            }
        }

        /// <summary>
        /// 更新ボタン
        /// </summary>
        private void buttonSubmit_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewTemp.Rows)
            {
                // Titles come from the dictionary keys, so each write replaces an existing entry.
                // A cleared comment cell becomes "" through `Convert.ToString`.
                tempDic[row.Cells["TEMP_TITLE"].Value.ToString()] = Convert.ToString(row.Cells["TEMP_COMMENT"].Value);
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void setNameToResouces()
        {
            this.Text = Resources.TEMPLATE_LIST;
            // Looks columns up by the names set in `InitializeComponent`.
            this.dataGridViewTemp.Columns["TEMP_TITLE"].HeaderText = Resources.TITLE;
            this.dataGridViewTemp.Columns["TEMP_COMMENT"].HeaderText = Resources.COMMENT;
            this.buttonSubmit.Text = Resources.SUBMIT;
            this.buttonCancel.Text = Resources.CANCEL;
        }
    }
}
