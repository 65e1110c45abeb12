/*
 * Shows transaction records from dbMng in a grid, filtered by the type, level, ID, link, search
 * text and completed-status controls, and refreshes the grid whenever a filter input or the edit
 * window calls back. Every search goes through doSearch, which reads all filter controls and
 * rebinds the grid; double-click and Return go through getListRow to open the selected record. The
 * formTrxEdit field keeps at most one edit window open for both new and existing records. The edit
 * window reports back through submit, which stores the record and searches again. The export
 * button writes the last 90 days of transaction logs to a Shift_JIS CSV file.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace StepBird
{
    public partial class FormTrxList : Form, TrxEditIf
    {
        /// <summary>
        /// Data access passed in by the constructor; used for the combo lists, searches, inserts
        /// and the log export.
        /// </summary>
        private DbMng dbMng;

        /// <summary>
        /// Last record handed to submit; GetTrxInfo returns it, and it stays null until the first
        /// submit.
        /// </summary>
        private HlcTrxVO hlcTrxVO;

        /// <summary>
        /// The single open edit window; a null or disposed value means a new one may be opened.
        /// </summary>
        private FormTrxEdit formTrxEdit;

        /// <summary>
        /// True only while getHlcTrxList runs and the grid is rebound; the handlers that check it
        /// skip their work during that time.
        /// </summary>
        private bool isSearching;

        /// <summary>
        /// InitializeComponent must run first, because every later step reads or fills designer
        /// controls.
        /// </summary>
        public FormTrxList(DbMng dbMng)
        {
            InitializeComponent();
            HlcCommon.setNumericUpDownEdit(numericUpDownId);
            setNameToResouces();
            this.dbMng = dbMng;
            HlcCommon.setDsToListBox(dbMng.getHlcTrxLink(false, HlcConst.HLC_SUB_TYPE_CODE_ALL), comboBoxTrxLink, "ID", "TITLE", "");
            HlcCommon.setDsToListBox(dbMng.getHlcType(false), comboBoxSearchHlcType, "HLC_TYPE_CODE", "HLC_TYPE_NM", "");
            // Index 0 is the item "0"; doSearch passes the index itself as the level, so index and
            // level agree only while the items stay "0" to "5" in order.
            comboBoxLvlSearch.SelectedIndex = 0;
            comboBoxSearchHlcType.SelectedIndex = 0;
        }

        private void setNameToResouces()
        {
            base.Text = global::StepBird.Properties.Resources.FORM_TITLE_TRX_LIST;
            labelType.Text = global::StepBird.Properties.Resources.TYPE;
            labelLvl.Text = global::StepBird.Properties.Resources.LVL;
            labelLink.Text = global::StepBird.Properties.Resources.LINK;
            buttonSearch.Text = global::StepBird.Properties.Resources.SEARCH;
            checkBoxContainComplete.Text = global::StepBird.Properties.Resources.CONTAIN_COMPLETE;
            buttonOutputLogList.Text = global::StepBird.Properties.Resources.TRX_LOG_LIST_OUTPUT;
            // Columns are found by their Name, not by DataPropertyName, so renaming a column in
            // the designer breaks this lookup.
            dataGridViewMap.Columns["ID"].HeaderText = global::StepBird.Properties.Resources.ID;
            dataGridViewMap.Columns["STATUS"].HeaderText = global::StepBird.Properties.Resources.STATUS;
            dataGridViewMap.Columns["PLAN_DATE"].HeaderText = global::StepBird.Properties.Resources.DATE_FROM;
            dataGridViewMap.Columns["DO_DATE"].HeaderText = global::StepBird.Properties.Resources.DATE_TO;
            dataGridViewMap.Columns["TYPE"].HeaderText = global::StepBird.Properties.Resources.TYPE;
            dataGridViewMap.Columns["ACT_SUB_TYPE_NM"].HeaderText = global::StepBird.Properties.Resources.SUB_TYPE;
            dataGridViewMap.Columns["LVL"].HeaderText = global::StepBird.Properties.Resources.LVL;
            dataGridViewMap.Columns["MASTER_TITLE"].HeaderText = global::StepBird.Properties.Resources.MASTER_TITLE;
            dataGridViewMap.Columns["TITLE"].HeaderText = global::StepBird.Properties.Resources.TITLE;
            dataGridViewMap.Columns["COMMENT"].HeaderText = global::StepBird.Properties.Resources.COMMENT;
            dataGridViewMap.Columns["UPDATE_DATE"].HeaderText = global::StepBird.Properties.Resources.UPDATE_DATE;
        }

        /// <summary>
        /// タスク登録ボタン　クリックイベント
        /// </summary>
        /// <param name="sender">イベント呼出オブジェクト</param>
        /// <param name="e">イベント内容</param>
        private void buttonAddTask_Click(object sender, EventArgs e)
        {
            // The new task is inserted before the edit-window check below, so it is saved even
            // when no window is opened for it.
            HlcTrxVO hlcTrxVO = new HlcTrxVO();
            hlcTrxVO.HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_TASK;
            hlcTrxVO.PRG_STS_CODE = HlcConst.PRG_STS_CD_DO;
            hlcTrxVO.ACT_TYPE_CODE = HlcConst.ACT_TYPE_CODE_TASK;
            hlcTrxVO.ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN;
            hlcTrxVO.LVL = 3;
            hlcTrxVO.TITLE = "新規タスク";

            //トリガー内容にクリップボードの内容を貼り付ける。
            string historyMemoStr = Clipboard.GetText();

            // GetText returns an empty string when the clipboard holds no text, so the comment
            // then becomes empty.
            if (historyMemoStr != null)
            {
                hlcTrxVO.ACT_COMMENT = historyMemoStr;
            }

            dbMng.insertHlcTrx(hlcTrxVO);
            //INSERTしたタスクIDを取得
            int taskId = dbMng.getLatestTableTrx("HLC_TRX");
            if (formTrxEdit == null || formTrxEdit.IsDisposed)
            {
                // Reloads the row so the edit window gets the stored values, including the new ID.
                hlcTrxVO = dbMng.getHlcTrx(taskId);
                //新規タスクのを編集画面を表示
                formTrxEdit = new FormTrxEdit(this, dbMng, hlcTrxVO);
                formTrxEdit.Visible = true;
            }
            else
            {
                formTrxEdit.Focus();
                MessageBox.Show("表示中の詳細ウインドウを閉じて下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 検索ボタン　クリックイベント
        /// </summary>
        /// <param name="sender">イベント呼出オブジェクト</param>
        /// <param name="e">イベント内容</param>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Skips the search if one is already running.
            if (!this.isSearching)
            {
                doSearch();
            }
        }

        /// <summary>
        /// 検索文字列テキスト文字変更　変更イベント
        /// </summary>
        /// <param name="sender">イベント呼出オブジェクト</param>
        /// <param name="e">イベント内容</param>
        private void TextBoxSeatchStr_TextChanged(object sender, EventArgs e)
        {
            if (!this.isSearching)
            {
                doSearch();
            }
        }

        /// <summary>
        /// DataGridView Mouseダブルクリック　クリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMap_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!this.isSearching)
            {
                getListRow();
            }
        }

        /// <summary>
        /// DataGridView キー入力イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMap_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is also attached to the search text box, so these keys work from either
            // control; Ctrl+U refreshes without the isSearching check.
            if (e.KeyData == Keys.Return)
            {
                if (!isSearching)
                {
                    getListRow();
                }
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                buttonAddTask_Click(null, null);
            }
            else if (e.KeyData == Keys.Escape)
            {
                // Escape closes this list window.
                Dispose();
            }
            else if (e.Control && e.KeyCode == Keys.U)
            {
                doSearch();
            }
        }

        /// <summary>
        /// 検索処理
        /// </summary>
        private void doSearch()
        {
            // Action, sub-type, date and hlcSubType filters are fixed at "all" or empty; only the
            // controls below narrow the search.
            int actType = HlcConst.ACT_TYPE_CODE_ALL;
            int actSubType = HlcConst.ACT_SUB_TYPE_CODE_ALL;
            int hlcType = HlcConst.HLC_TYPE_CODE_ALL;
            // SelectedValue is null when nothing is selected, and then the type filter stays at
            // "all".
            if (comboBoxSearchHlcType.SelectedValue != null)
            {
                hlcType = int.Parse(comboBoxSearchHlcType.SelectedValue.ToString());
            }
            int hlcSubType = HlcConst.HLC_SUB_TYPE_CODE_ALL;
            int prgStsCode = HlcConst.PRG_STS_CD_ALL;
            // When unchecked, only records with the PRG_STS_CD_DO status are listed.
            if (!checkBoxContainComplete.Checked)
            {
                prgStsCode = HlcConst.PRG_STS_CD_DO;
            }
            string id = "";
            string titleStr = textBoxSeatchStr.Text;
            int lvl = comboBoxLvlSearch.SelectedIndex;
            // An ID of 0 means no ID filter; for example 125 becomes the string "125".
            if (numericUpDownId.Value > 0.0M)
            {
                id = numericUpDownId.Value.ToString();
            }
            string planDateFrom = "";
            string planDateTo = "";
            string doDateFrom = "";
            string doDateTo = "";
            int hlcIdLink = HlcConst.HLC_ID_LINK_ALL;
            if (comboBoxTrxLink.SelectedValue != null)
            {
                hlcIdLink = int.Parse(comboBoxTrxLink.SelectedValue.ToString());
            }
            this.isSearching = true;
            dataGridViewMap.DataSource = this.dbMng.getHlcTrxList(actType, actSubType, hlcType, hlcSubType, prgStsCode, lvl, titleStr, id, planDateFrom, planDateTo, doDateFrom, doDateTo, hlcIdLink, 0);
            this.isSearching = false;
        }

        /// <summary>
        /// DataGridViewのID列の値から取得する
        /// </summary>
        private void getListRow()
        {
            // With no selected row nothing happens.
            if (dataGridViewMap.SelectedRows.Count <= 0)
            {
                //処理なし
            }
            else
            {
                int selectedrowindex = dataGridViewMap.SelectedRows[0].Index;
                if (selectedrowindex >= 0)
                {
                    string id = dataGridViewMap.Rows[selectedrowindex].Cells["ID"].Value.ToString();
                    if (!string.IsNullOrEmpty(id))
                    {
                        if (this.formTrxEdit == null || this.formTrxEdit.IsDisposed)
                        {
                            // Opens the record with the parsed ID; if a window is already open, it
                            // is only focused and the new selection is not shown.
                            this.formTrxEdit = HlcCommon.openTrxEdit(this, this.dbMng, int.Parse(id));
                        }
                        else
                        {
                            this.formTrxEdit.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called back by the edit window through TrxEditIf; it is skipped once this form is
        /// disposed, for example after Escape.
        /// </summary>
        public void submit(HlcTrxVO hlcTrxVO)
        {
            if (!this.IsDisposed)
            {
                this.hlcTrxVO = hlcTrxVO;
                doSearch();
            }
        }

        /// <summary>
        /// Cancel needs no action here; the list stays as it is.
        /// </summary>
        public void cancel()
        {
        }

        public HlcTrxVO GetTrxInfo()
        {
            return hlcTrxVO;
        }

        /// <summary>
        /// Takes no action in this form.
        /// </summary>
        public void visibleComment(bool isOpen)
        {
        }

        /// <summary>
        /// タスクログ一覧出力ボタン　クリックイベント
        /// </summary>
        /// <param name="sender">イベント呼出オブジェクト</param>
        /// <param name="e">イベント内容</param>
        private void buttonOutputLogList_Click(object sender, EventArgs e)
        {
            //タイムゾーン
            DateTime now = DateTime.Now;
            // DateTime.Now is already local time, so this call leaves the value unchanged.
            now = now.ToLocalTime();

            // This value is the log query start date; the file name carries the export time.
            DateTime localDateTime = now.AddDays(-90);
            // The start date is 90 days before today, formatted as yyyyMMdd, with the time of day
            // dropped by .Date.
            DataTable trxLogTable = dbMng.getTrxLogList("", localDateTime.Date.ToString("yyyyMMdd"), "");
            StringBuilder stringBuilder = new StringBuilder();
            // The seven header names match the seven columns written for each row.
            stringBuilder.AppendLine("ログ種別,ID,グループタイトル,タイトル,画面アクティブ日付,画面アクティブ回数,編集項目情報");
            foreach (DataRow dataRow in trxLogTable.Rows)
            {
                // All seven columns of each log row are written. Each value is quoted and followed
                // by a comma, so every line ends with a trailing comma.
                for (int i = 0; i < 7; i++)
                {
                    // Only CR LF pairs become spaces, so a multi-line value stays on one CSV line.
                    // A quote inside the value is doubled, as CSV requires.
                    string messageStr = dataRow.ItemArray[i].ToString().Replace("\r\n", " ").Replace("\"", "\"\"");
                    // For example, a value of a"b is written as "a""b",.
                    stringBuilder.Append("\"").Append(messageStr).Append("\",");
                }
                stringBuilder.Append("\r\n");
            }

            //文字コードをShift_JISに指定する
            Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");

            //ファイルに書き出す
            File.WriteAllText("StepBirdTrxLogList_" + now.ToString("yyyyMMddHHmmss") + ".csv", stringBuilder.ToString(), sjisEnc);
            // The file is written to the current working directory, and its name carries the
            // export time to the second, so a second export within the same second overwrites it.
            MessageBox.Show("タスクログのCSVファイル出力が完了しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

    }
}
