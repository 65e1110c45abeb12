/*
 * Lists mail items in a grid, filters them by subject text and can limit them to those whose
 * subject contains a mail ID stored in a master record's comment. The constructor runs three steps
 * in order: it loads the mail dictionaries, reads the mail IDs from the master records into
 * mailInfoMasterList, and then fills the grid, which reads that list. The Update button and Ctrl+U
 * reload the master list and redraw the grid. Choosing a row builds a MailInfoVO from the mail
 * entry keyed by that row's MailID cell. The form either passes it to importMailListIf or, when
 * that is null, offers to create a task record, and then disposes itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;
using static HlcConst;

namespace StepBird
{
    /// <summary>
    /// メール一覧取り込み画面
    /// </summary>
    public partial class FormImportMailList : Form, TrxEditIf
    {
        /// <summary>
        /// データベース情報
        /// </summary>
        private DbMng dbMng;

        /// <summary>
        /// 付箋編集画面
        /// </summary>
        private FormTrxEdit formFusenEdit = null;

        /// <summary>
        /// メール一覧情
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> mailInfoDicList;

        /// <summary>
        /// インポートメールIF
        /// </summary>
        private ImportMailListIf importMailListIf = null;

        /// <summary>
        /// 検索中フラグ
        /// </summary>
        private bool isSearching = false;

        /// <summary>
        /// Filled only by getTargetTrxList. The key is the record ID and the value is the text
        /// stored under the bracketed TARGET_MAIL_MSG key in that record's ACT_COMMENT.
        /// </summary>
        private Dictionary<string, string> mailInfoTrxList = new Dictionary<string, string>();
        /// <summary>
        /// Holds master ID mapped to mail-ID text. It is rebuilt by getTargetMasterList, and
        /// setListInfo scans it once for every mail row.
        /// </summary>
        private Dictionary<string, string> mailInfoMasterList = new Dictionary<string, string>();
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbMng">データベース情報</param>
        public FormImportMailList(ImportMailListIf importMailListIf,DbMng dbMng)
        {
            //入力内容初期化
            this.InitializeComponent();
            HlcCommon.setGridMouseEvent(dataGridViewMap);

            //データベース情報
            this.importMailListIf = importMailListIf;
            // dbMng must be assigned before the getTargetMasterList call below, which queries it,
            // and the master list must be loaded before setListInfo matches subjects against it.
            this.dbMng = dbMng;

            //outlook接続
            this.mailInfoDicList = HlcCommon.getMailInfoList();

            //関連Masterの取得
            getTargetMasterList();

            //リスト情報設定
            setListInfo();
        }

        /// <summary>
        /// 検索ボタン押下
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Only the master mail IDs are re-read here; mailInfoDicList keeps the mail loaded in
            // the constructor.
            getTargetMasterList();
            // Ctrl+U と同じく、読み直したマスターで一覧を描き直す
            setListInfo();
        }

        /// <summary>
        /// 検索文字列変更
        /// </summary>
        private void textBoxSeatchStr_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke clears and rebuilds the whole grid. An empty search text matches
            // every subject, because string.Contains("") is true.
            setListInfo();
        }

        /// <summary>
        /// タスク一致チェック
        /// </summary>
        private void checkBoxMatchTask_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the check box redraws the grid, because the match filter is applied only
            // inside setListInfo.
            setListInfo();
        }

        /// <summary>
        /// Queries level-1 task records in the DO status that contain TARGET_MAIL_MSG and are in
        /// the not-linked-only category, then keeps only those whose comment parses to a bracketed
        /// mail-ID entry.
        /// </summary>
        public void getTargetTrxList()
        {
            int actTypeCode = HlcConst.ACT_TYPE_CODE_ALL;
            int actSubTypeCode = HlcConst.ACT_SUB_TYPE_CODE_ALL;
            int hlcTypeCode = HlcConst.HLC_TYPE_CODE_TASK;
            int hlcSubTypeCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;
            int prgStsCode = HlcConst.PRG_STS_CD_DO;
            int lvl = 1;
            string searchWord = HlcConst.TARGET_MAIL_MSG;
            string doDateFrom = "";
            string doDateTo = "";
            string dateF = "";
            string dateT = "";
            string parentId = "";
            int linkCd = HlcConst.HLC_ID_NOT_LINK_ONLY;
            this.isSearching = true;
            DataTable dt = this.dbMng.getHlcTrxList(actTypeCode,actSubTypeCode,hlcTypeCode,hlcSubTypeCode,prgStsCode, lvl, searchWord,
                parentId,  dateF , dateT,  doDateFrom,  doDateTo, linkCd,0);
            mailInfoTrxList.Clear();
            foreach (DataRow row in dt.Rows)
            {
                string key = row["ID"].ToString();
                // The parsed keys carry square brackets, which is why the lookup below wraps
                // TARGET_MAIL_MSG in "[" and "]".
                Dictionary<string, string> dic = HlcCommon.getTempDic(row["ACT_COMMENT"].ToString(),false, true);
                string value = "";
                if(dic.TryGetValue("[" + HlcConst.TARGET_MAIL_MSG + "]", out value)){
                    mailInfoTrxList.Add(key, value);
                }
            }
            this.isSearching = false;
        }

        private void getTargetMasterList()
        {
            this.dispMessage("メール読み込み中");
            int code = HlcConst.HLC_TYPE_CODE_ALL;
            int subCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;
            string id = "";
            string searchWord = HlcConst.TARGET_MAIL_MSG;
            int lvl = 1;
            int linkCd = HlcConst.HLC_ID_LINK_ALL;

            this.isSearching = true;
            // This reads master records of every type and sub type at level 1, across all link
            // states. Unlike the task query, it parses the COMMENT column rather than ACT_COMMENT.
            DataTable dt = this.dbMng.getHlcList(code, subCode, lvl, linkCd,
                searchWord, id);
            //マスターのメールIDが入っている部分を切り出してリストにする
            mailInfoMasterList.Clear();
            foreach (DataRow row in dt.Rows)
            {
                string key = row["ID"].ToString();
                Dictionary<string, string> dic = HlcCommon.getTempDic(row["COMMENT"].ToString(), false, true);
                string value = "";
                if (dic.TryGetValue("[" + HlcConst.TARGET_MAIL_MSG + "]", out value))
                {
                    mailInfoMasterList.Add(key, value);
                }
            }
            this.isSearching = false;
            this.dispMessage("メール読み込み完了");
        }

        /// <summary>
        /// リスト情報を設定する
        /// </summary>
        private void setListInfo()
        {
            this.isSearching = true;
            // The grid is cleared first so that repeated refreshes do not stack duplicate rows.
            dataGridViewMap.Rows.Clear();
            foreach (Dictionary<string, string> dicRow in this.mailInfoDicList.Values)
            {
                //件名で比較する
                string subject = dicRow["Subject"];
                if (!subject.Contains(textBoxSeatchStr.Text))
                {
                    continue;
                }
                //件名にマスターのメールIDが含まれていれば、そのタスクIDを設定する
                string match_id = "";
                string match_title = "";
                // The loop does not stop at the first match, so the last matching master in
                // enumeration order wins. For the subject "Re: A-1 A-2" with masters {10:"A-1",
                // 11:"A-2"}, the row gets 11 and "A-2". A master whose mail-ID text is empty
                // matches every subject.
                foreach (string key in mailInfoMasterList.Keys)
                {
                    string mailID = mailInfoMasterList[key];
                    if(subject.Contains(mailID)){
                        match_id = key;
                        // The TaskTitle column shows the matched mail-ID text, not a title read
                        // from the master record.
                        match_title = mailID;
                    }
                }
                // Unmatched mail is hidden only while Match Task is checked; otherwise it appears
                // with empty task cells.
                if(string.IsNullOrEmpty(match_id) && this.checkBoxMatchTask.Checked)
                {
                    continue;
                }
                //表示
                dataGridViewMap.Rows.Add();
                // Rows.Add() appends a row, so the new row is the last one.
                int index = dataGridViewMap.RowCount - 1;
                dataGridViewMap.Rows[index].Cells["TaskID"].Value = match_id;
                dataGridViewMap.Rows[index].Cells["TaskTitle"].Value = match_title;
                // This value is later used as the key into mailInfoDicList in submit and is passed
                // to openMail, so each dictionary key must equal its entry's EntryID.
                dataGridViewMap.Rows[index].Cells["MailID"].Value = dicRow["EntryID"];
                dataGridViewMap.Rows[index].Cells["UpdateDate"].Value = dicRow["ReceivedTime"];
                dataGridViewMap.Rows[index].Cells["Send"].Value = dicRow["SenderEmailAddress"];
                dataGridViewMap.Rows[index].Cells["To"].Value = dicRow["To"];
                dataGridViewMap.Rows[index].Cells["CC"].Value = dicRow["CC"];
                dataGridViewMap.Rows[index].Cells["Title"].Value = dicRow["Subject"];
                string body = dicRow["Body"];
                // The body is cut to 50 characters for display. Math.Min keeps Substring in range,
                // so a 30-character body is shown whole and a 200-character body shows its first
                // 50.
                dataGridViewMap.Rows[index].Cells["Comment"].Value = body.Substring(0, Math.Min(50, body.Length));
            }
            this.isSearching = false;
        }

        /// <summary>
        /// A single click on a data row submits at once, which selects the mail and closes the
        /// form.
        /// </summary>
        private void dataGridViewMap_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // 列見出しのクリックではメールを選ばない
            if (e.RowIndex < 0) return;
            submit();
        }
        private void dataGridViewMap_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is also attached to the search box, so Enter, Escape, Ctrl+E and Ctrl+U
            // work while the user is typing a filter.
            if (e.KeyData == Keys.Return)
            {
                submit();
            }
            else if (e.KeyData == Keys.Escape)
            {
                this.Dispose();
            }
            if ((e.Control) && (e.KeyCode == Keys.E))
            {
                //メール
                openMailWindow();
            }
            // Ctrl+U does the same reload as the Update button.
            if ((e.Control) && (e.KeyCode == Keys.U))
            {
                //再取得
                getTargetMasterList();
                setListInfo();
            }
        }
        private void buttonSubmit_Click(object sender, EventArgs e)
        {
            submit();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void submit()
        {
            // Full-row selection with MultiSelect off allows at most one selected row. When
            // nothing is selected, the method does nothing and the form stays open.
            if (dataGridViewMap.SelectedRows.Count > 0)
            {
                int index = dataGridViewMap.SelectedRows[0].Index;
                if (index >= 0)
                {
                    string id = dataGridViewMap.Rows[index].Cells["MailID"].Value.ToString();
                    Dictionary<string, string> dic = mailInfoDicList[id];
                    MailInfoVO mailInfo = new MailInfoVO(dic["EntryID"], dic["ReceivedTime"], dic["SenderName"], dic["SenderEmailAddress"], dic["To"], dic["CC"],
                        dic["Subject"], dic["Body"]);

                    //関連元が存在していた場合はそこに紐づける。
                    if (importMailListIf != null)
                    {
                        // When a host interface was supplied, the mail is only handed over and no
                        // task record is created.
                        importMailListIf.selectIndex(mailInfo);
                    }
                    else
                    {
                        //取り込みを促す。
                        if (MessageBox.Show("選択したメールからタスクを生成しますか？", "確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            //取り込み実効
                            HlcTrxVO hlcTrxVO = new HlcTrxVO();
                            hlcTrxVO.HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_TASK;
                            hlcTrxVO.PRG_STS_CODE = HlcConst.PRG_STS_CD_DO;
                            hlcTrxVO.ACT_TYPE_CODE = HlcConst.ACT_TYPE_CODE_TASK;
                            hlcTrxVO.ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN;
                            hlcTrxVO.LVL = 3;
                            hlcTrxVO.TITLE = mailInfo.Title;
                            if (mailInfo != null)
                            {
                                // The comment is written as KEY=value lines, one per field, each
                                // ending with a line break.
                                StringBuilder comment = new StringBuilder();
                                comment.Append("MAIL_DATE=").AppendLine(mailInfo.UpdateDate);
                                comment.Append("MAIL_ID=").AppendLine(mailInfo.ID);
                                comment.Append("MAIL_SEND=").AppendLine(mailInfo.Send);
                                comment.Append("MAIL_TITLE=").AppendLine(mailInfo.Title);
                                comment.Append("MAIL_BODY=").AppendLine(mailInfo.Comment);
                                hlcTrxVO.ACT_COMMENT = comment.ToString();
                            }
                            // The record is inserted first and then the latest HLC_TRX ID is read
                            // back, so the edit form receives the stored ID.
                            this.dbMng.insertHlcTrx(hlcTrxVO);
                            //取り込んだDBのIDを取得
                            hlcTrxVO.ID = this.dbMng.getLatestTableTrx("HLC_TRX");
                            //編集画面を開く
                            this.formFusenEdit = new FormTrxEdit(this, this.dbMng, hlcTrxVO);
                            this.formFusenEdit.Visible = true;
                        }
                    }
                    // The form is disposed after either branch, once a row has been chosen.
                    this.Dispose();
                }
            }
        }

        /// <summary>
        /// ダブルクリック
        /// </summary>
        private void dataGridViewMap_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            openMailWindow();
        }

        /// <summary>
        /// メール内容表示
        /// </summary>
        private void openMailWindow()
        {
            if (dataGridViewMap.SelectedRows.Count > 0)
            {
                int index = dataGridViewMap.SelectedRows[0].Index;
                if (index >= 0)
                {
                    string entryId = dataGridViewMap.Rows[index].Cells["MailID"].Value.ToString();
                    // The EntryID from the grid is passed to openMail and then placed on the
                    // clipboard as "MailID=" followed by the ID.
                    HlcCommon.openMail(entryId);
                    //確認もかねてコピーしておく
                    Clipboard.SetText("MailID=" + entryId);
                    
                }
            }
        }
        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="message"></param>
        public void dispMessage(string message)
        {
            this.toolStripStatusLabel.Text = message;
        }
        /// <summary>
        /// These TrxEditIf members have empty bodies in this form, so callbacks through them have
        /// no effect.
        /// </summary>
        public void submit(HlcTrxVO hlcTrxVO) { }
        public void cancel() { }
        public void visibleComment(bool isOpen) { }

    } //F
} //N
