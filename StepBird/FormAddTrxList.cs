using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using StepBird.Properties;

namespace StepBird
{
    public partial class FormAddTrxList : Form, MasterEditIf, ImportMailListIf
    {

        // サービス
        private DbMng dbMng;

        // 仕様
        private HlcMainVO hlcMainVO;

        // レイアウト

        private FormMasterEdit formMasterEdit = null;

        /// <summary>
        /// Held so that only one mail import window is open at a time; it is recreated once
        /// disposed.
        /// </summary>
        private FormImportMailList formImportMailList = null;

        /// <summary>
        /// Owning list form; both add paths call its submit with null after inserting so it can
        /// refresh.
        /// </summary>
        private FormFusenList formFusenList = null;

        // パラメータ
        private MailInfoVO mailInfoVO;


        /// <summary>
        /// Order matters here: the controls must exist before setNameToResouces relabels them,
        /// dbMng is stored before it fills the combos, and doSearch runs last so it reads the
        /// master-link combo only after that combo has been filled.
        /// </summary>
        public FormAddTrxList(FormFusenList formFusenList, DbMng dbMng)
        {
            this.InitializeComponent();
            this.setNameToResouces();
            this.dbMng = dbMng;
            this.formFusenList = formFusenList;

            // In both combos ID becomes each item's SelectedValue and TITLE its text; later code
            // parses SelectedValue as an int.
            HlcCommon.setDsToListBox(
                dbMng.getHlcLink(true, HlcConst.HLC_SUB_TYPE_CODE_ALL),
                this.comboBoxMasterSearchLink, "ID", "TITLE", "");
            HlcCommon.setDsToListBox(
                dbMng.getHlcTrxLink(true, HlcConst.HLC_SUB_TYPE_CODE_ALL),
                this.comboBoxTrxLink, "ID", "TITLE", "");
            this.doSearch();
        }

        /// <summary>
        /// Replaces the designer's fixed texts with Resources strings. Grid columns are looked up
        /// by Name, so renaming a column in the designer makes its lookup return null and the
        /// HeaderText assignment throw.
        /// </summary>
        private void setNameToResouces()
        {
            this.Text = Resources.FORM_TITLE_ADD_TRX;
            this.checkBoxContainLink.Text = Resources.MASTER_LINK_MAKE;
            this.checkBoxTrxLink.Text = Resources.TRX_LINK_CONTAIN;
            this.checkBoxApplyTemp.Text = Resources.APPLY_TEMP;
            this.buttonMasterEdit.Text = Resources.FORM_TITLE_MASTER_EDIT;
            this.buttonSetMail.Text = Resources.SET_MAIL_TEMP;
            this.buttonAddTrx.Text = Resources.TRX_ADD;
            this.dataGridViewMap.Columns["ID"].HeaderText = Resources.ID;
            this.dataGridViewMap.Columns["TYPE"].HeaderText = Resources.TYPE;
            this.dataGridViewMap.Columns["LVL"].HeaderText = Resources.LVL;
            this.dataGridViewMap.Columns["CYCLE_DT"].HeaderText = Resources.CYCLE_DT;
            this.dataGridViewMap.Columns["TITLE"].HeaderText = Resources.TITLE;
            this.dataGridViewMap.Columns["COMMENT"].HeaderText = Resources.COMMENT;
            this.dataGridViewMap.Columns["UPDATE_DATE"].HeaderText = Resources.UPDATE_DATE;
        }

        /// <summary>
        /// Releases the designer components. Escape and both add paths call Dispose directly to
        /// close the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wired to the master-link combo's SelectedIndexChanged. At index 0 the Make Link Master
        /// box is disabled and unchecked; any later item enables it and leaves its check state as
        /// it was.
        /// </summary>
        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            this.doSearch();
            if (this.comboBoxMasterSearchLink.SelectedIndex > 0)
            {
                this.checkBoxContainLink.Enabled = true;
            }
            else
            {
                this.checkBoxContainLink.Enabled = false;
                this.checkBoxContainLink.Checked = false;
            }
        }
        /// <summary>
        /// Opens the master editor for the master chosen in the search combo, and does nothing when
        /// the combo has no selected value. Only one editor is kept: if one is still open it is
        /// focused and a warning is shown instead.
        /// </summary>
        private void buttonMasterEdit_Click(object sender, EventArgs e)
        {
            int masterId = HlcConst.HLC_ID_LINK_ALL;
            if (this.comboBoxMasterSearchLink.SelectedValue != null)
            {
                if (this.formMasterEdit == null || this.formMasterEdit.IsDisposed)
                {
                    masterId = int.Parse(this.comboBoxMasterSearchLink.SelectedValue.ToString());
                    formMasterEdit = HlcCommon.openMasterEdit(this, this.dbMng, masterId);
                }
                else
                {
                    this.formMasterEdit.Focus();
                    MessageBox.Show("表示中の詳細ウインドウを閉じて下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        
        /// <summary>
        /// Creates a task master with level 3, no date, cycle 0 and the clipboard text as its
        /// comment, then opens it in the editor. Its ID is read back with getLatestTableTrx on
        /// HLC_MAIN right after the insert. The insert runs before the open-editor check, so the
        /// record is saved even when the warning is shown instead.
        /// </summary>
        private void buttonAddTask_Click(object sender, EventArgs e)
        {
            // マスタの新規作成
            HlcMainVO hlcMainVO = new HlcMainVO();
            hlcMainVO.HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_TASK;
            hlcMainVO.LVL = 3;
            hlcMainVO.DO_DATE = "";
            hlcMainVO.CYCLE_DT = 0;
            hlcMainVO.TITLE = "新規マスタ";
            hlcMainVO.TAG = "";
            // クリップボードの貼り付け
            hlcMainVO.COMMENT = Clipboard.GetText();
            dbMng.insertHlcMain(hlcMainVO);
            int masterId = dbMng.getLatestTableTrx("HLC_MAIN");
            if (this.formMasterEdit == null || this.formMasterEdit.IsDisposed)
            {
                this.formMasterEdit = HlcCommon.openMasterEdit(this, this.dbMng, masterId);
            }
            else
            {
                this.formMasterEdit.Focus();
                MessageBox.Show("表示中の詳細ウインドウを閉じて下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// The import window gets this form as its callback and reports the chosen mail through
        /// selectIndex.
        /// </summary>
        private void buttonSetMail_Click(object sender, EventArgs e)
        {
           
            if (this.formImportMailList == null || this.formImportMailList.IsDisposed)
            {
                this.formImportMailList = new FormImportMailList(this, dbMng);
                this.formImportMailList.Visible = true;
            }
            else
            {
                this.formImportMailList.Focus();
            }           
        }

        /// <summary>
        /// 検索処理
        /// </summary>
        private void doSearch()
        {
            // Passes the task type code, the all-subtypes code, lvl 1, the search text and an
            // empty id to getHlcList; the link filter is HLC_ID_LINK_ALL unless the combo has a
            // value. The check column has no DataPropertyName, so rebinding the DataSource
            // discards every check mark on each search.
            int hlcTypeCode = HlcConst.HLC_TYPE_CODE_TASK;
            int hlcSubTypeCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;
            string id = "";
            string serchStr = this.textBoxSeatchStr.Text;
            int lvl = 1;
            int linkId = HlcConst.HLC_ID_LINK_ALL;
            if (this.comboBoxMasterSearchLink.SelectedValue != null)
            {
                linkId = int.Parse(this.comboBoxMasterSearchLink.SelectedValue.ToString());
            }
            dataGridViewMap.DataSource = this.dbMng.getHlcList(hlcTypeCode, hlcSubTypeCode, lvl, linkId, serchStr, id);
        }

        /// <summary>
        /// Searches again on every keystroke.
        /// </summary>
        private void TextBoxSeatchStr_TextChanged(object sender, EventArgs e)
        {
            this.doSearch();
            // Mono は再バインドした一覧が先頭セルを選択してフォーカスを取るため、入力中の検索欄に戻す
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                this.textBoxSeatchStr.Focus();
            }
        }

        /// <summary>
        /// Reruns doSearch, as the other filter handlers do.
        /// </summary>
        private void CheckBoxContainDone_CheckedChanged(object sender, EventArgs e)
        {
            this.doSearch();
        }
        /// <summary>
        /// Opens the selected row's master through getListRow.
        /// </summary>
        private void dataGridViewMap_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.getListRow();
        }

        /// <summary>
        /// Shared by the grid and the search box. Enter with no modifier, since KeyData is
        /// compared, flips the check cell of the first selected row, and a cell never set holds
        /// null and becomes true. Escape closes the form by disposing it. Ctrl+A runs the same
        /// validation and add as the button.
        /// </summary>
        private void dataGridViewMap_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (dataGridViewMap.SelectedRows.Count > 0)
                {
                    int row = dataGridViewMap.SelectedRows[0].Index;
                    if (row >= 0)
                    {
                        if (dataGridViewMap.Rows[row].Cells[0].Value != null)
                        {
                            bool isSelected = (bool)dataGridViewMap.Rows[row].Cells[0].Value;
                            dataGridViewMap.Rows[row].Cells[0].Value = !isSelected;
                        }
                        else
                        {
                            dataGridViewMap.Rows[row].Cells[0].Value = true;
                        }
                    }
                }
            }
            else if (e.KeyData == Keys.Escape)
            {
                this.Dispose();
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                this.ButtonAddTrx_Click(null, null);
            }
        }

        /// <summary>
        /// Parses the selected row's ID cell as an int and opens that master. Unlike the buttons,
        /// an editor that is already open is only focused, with no warning, and keeps showing its
        /// current master.
        /// </summary>
        private void getListRow()
        {
            if (dataGridViewMap.SelectedRows.Count > 0)
            {
                int row = dataGridViewMap.SelectedRows[0].Index;
                if (row >= 0)
                {
                    string hlcMainId = dataGridViewMap.Rows[row].Cells["ID"].Value.ToString();
                    if (!string.IsNullOrEmpty(hlcMainId))
                    {
                        if (this.formMasterEdit == null || this.formMasterEdit.IsDisposed)
                        {
                            this.formMasterEdit = HlcCommon.openMasterEdit(this, this.dbMng, int.Parse(hlcMainId));
                        }
                        else
                        {
                            this.formMasterEdit.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 追加ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonAddTrx_Click(object sender, EventArgs e)
        {
            // isChecked ends true as soon as one row's check cell is true. Cells never toggled hold
            // null and are skipped.
            bool isChecked = false;
            foreach (DataGridViewRow row in dataGridViewMap.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    isChecked = (bool)row.Cells[0].Value;
                    if (isChecked)
                    {
                        break;
                    }
                }
            }

            if (!isChecked)
            {
                MessageBox.Show("追加タスクを１つ以上選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (this.checkBoxContainLink.Checked && this.checkBoxTrxLink.Checked)
            {
                MessageBox.Show("リンクマスタ追加、タスクリンクに追加のいずれか１つのみを選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Apply Template starts checked in the designer, so the template path is the
                // default.
                if (this.checkBoxApplyTemp.Checked)
                {
                    this.addTrxApplyTemplate();
                }
                else
                {
                    this.addTrxApply();
                }
            }

        }


        /// <summary>
        /// EditFormからのコールバック
        /// </summary>
        /// <param name="hlcTrxVO"></param>
        public void submit(HlcMainVO hlcTrxVO)
        {
            // Keeps the VO handed back by the master editor, readable through GetTrxInfo, and
            // refreshes the grid so edits show.
            this.hlcMainVO = hlcTrxVO;
            this.doSearch();
        }

        /// <summary>
        /// EditFormからのコールバック
        /// </summary>
        public void cancel()
        {

        }

        public HlcMainVO GetTrxInfo()
        {
            return this.hlcMainVO;
        }

        public void visibleComment(bool isOpen)
        {
        }

        /// <summary>
        /// ImportMailListIfをインプリ
        /// </summary>
        /// <param name="mailInfoVO"></param>
        public void selectIndex(MailInfoVO mailInfoVO)
        {
            // Called by the mail import window with the chosen mail. It is kept for later template
            // adds, which add MAIL_ placeholders and append the mail to each comment, and this
            // form is shown and focused again.
            this.mailInfoVO = mailInfoVO;
            this.Visible = true;
            this.Focus();
        }

        /// <summary>
        /// addTrxApplyTemplate
        /// </summary>
        private void addTrxApplyTemplate()
        {
            // Works in passes over the checked rows. First it collects placeholders from the
            // parent and row texts and lets the user edit them, then it rewrites each row's title
            // and comment with the edited values. Last it collects a second set of placeholders
            // from the rewritten comments, the transaction link and the mail, and substitutes them
            // while inserting each copy.
            string title = "";
            string addComment = "";
            int cycleDays = 0;
            string doDate = "";
            string cycleDate = "";
            int hlcMainId = 0;
            // Every record created here gets this same progress status, passed as text.
            string prgStsCd = HlcConst.PRG_STS_CD_DO.ToString();


            // 親タスク情報
            HlcMainVO parentTaskInfo = null;
            // A parent is loaded only when Make Link Master is checked. It is the master chosen in
            // the search combo, and it is copied as an extra record that the new records link to.
            if (this.checkBoxContainLink.Checked && this.comboBoxMasterSearchLink.SelectedValue != null) {
                int foreHlcMainId = int.Parse(this.comboBoxMasterSearchLink.SelectedValue.ToString());
                parentTaskInfo = this.dbMng.getHlcMain(foreHlcMainId);
            }

            // 親＋子タスクの抜きくんテンプレ情報をダイアログ出力
            StringBuilder searchTemplate = new StringBuilder();
            if (parentTaskInfo != null)
            {
                searchTemplate.AppendLine(parentTaskInfo.COMMENT);
            }


            foreach (DataGridViewRow row in dataGridViewMap.Rows)
            {
                if (row.Cells[0].Value != null && (bool)row.Cells[0].Value == true)
                {
                    title = row.Cells["TITLE"].Value.ToString();
                    addComment = row.Cells["COMMENT"].Value.ToString();
                    searchTemplate.AppendLine(title);
                    searchTemplate.AppendLine(addComment);
                }
            }
            // The dialog runs only when getTempDic finds at least one entry. Cancel returns before
            // anything is inserted, so the database is left as it was.
            Dictionary<string, string> tmpDic = HlcCommon.getTempDic(searchTemplate.ToString(), false, false);
            if (tmpDic.Count > 0)
            {
                // tmpDic goes by ref, and the code below treats its values as the ones chosen in
                // the dialog.
                FormTempEditList formTemp = new FormTempEditList(ref tmpDic);
                DialogResult dr = formTemp.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }

            // 重複を無視して再度取得
            Dictionary<string, string> tmpDic2 = HlcCommon.getTempDic(searchTemplate.ToString(), false, false);

            // 親タスクの編集値をtmpDicから反映
            if (parentTaskInfo != null)
            {
                // tmpDic2 re-reads the same text, so it holds the values as written; each
                // key=written text becomes key=chosen. With key K written as 1 and chosen as 2,
                // K=1 turns into K=2. tmpDic[item.Key] throws KeyNotFoundException if tmpDic lacks
                // a key that tmpDic2 has.
                foreach (KeyValuePair<string, string> item in tmpDic2)
                {
                    string value2 = tmpDic[item.Key];
                    string skeleton = item.Key + "=" + item.Value;
                    string template = item.Key + "=" + value2;
                    parentTaskInfo.COMMENT = parentTaskInfo.COMMENT.Replace(skeleton, template);
                }
            }

            // タスクごとに抜きくんベースに作成
            Dictionary<int, string> titleMap = new Dictionary<int, string>();
            // Both maps are keyed by master ID, so when the same master is in two checked rows the
            // later row's text replaces the earlier one.
            Dictionary<int, string> commentMap = new Dictionary<int, string>();
            foreach (DataGridViewRow row in dataGridViewMap.Rows)
            {
                if (row.Cells[0].Value != null && (bool)row.Cells[0].Value == true)
                {
                    hlcMainId = int.Parse(row.Cells["ID"].Value.ToString());
                    title = row.Cells["TITLE"].Value.ToString();
                    addComment = row.Cells["COMMENT"].Value.ToString();

                    foreach (KeyValuePair<string, string> item in tmpDic2)
                    {
                        string value2 = tmpDic[item.Key];
                        string skeleton = item.Key + "=" + item.Value;
                        string template = item.Key + "=" + value2;
                        title = title.Replace(skeleton, template);
                        addComment = addComment.Replace(skeleton, template);
                    }

                    if (commentMap.ContainsKey(hlcMainId))
                    {
                        titleMap[hlcMainId] = title;
                        commentMap[hlcMainId] = addComment;
                    }
                    else
                    {
                        titleMap.Add(hlcMainId, title);
                        commentMap.Add(hlcMainId, addComment);
                    }
                }
            }

            // 追加抜きくん情報
            StringBuilder searchTemplate2 = new StringBuilder();
            // タスクリンクの設定
            if (this.checkBoxTrxLink.Checked)
            {
                // With no selection the link ID falls back to HLC_ID_LINK_ALL before getHlcTrx
                // loads it. The link's ACT_COMMENT is scanned together with the rewritten
                // comments.
                int hlcLinkId = HlcConst.HLC_ID_LINK_ALL;
                if (this.comboBoxTrxLink.SelectedValue != null)
                {
                    hlcLinkId = int.Parse(this.comboBoxTrxLink.SelectedValue.ToString());
                }
                HlcTrxVO trxLinkVO = this.dbMng.getHlcTrx(hlcLinkId);
                searchTemplate2.AppendLine(trxLinkVO.ACT_COMMENT);
            }

            // 子タスク情報の抜きくんテンプレ取得
            foreach (string comment in commentMap.Values)
            {
                searchTemplate2.AppendLine(comment);
            }
            // Unlike the first pass, these values replace the bare key rather than key=value, and
            // no dialog is shown.
            Dictionary<string, string> tmpDic3 = HlcCommon.getTempDic(searchTemplate2.ToString(), false, false);


            // メール仕様かどうか
            if (this.mailInfoVO != null)
            {
                // Dictionary.Add throws ArgumentException if getTempDic already returned one of
                // these keys.
                tmpDic3.Add("[MAIL_ID]", this.mailInfoVO.ID);
                tmpDic3.Add("[MAIL_TITLE]", this.mailInfoVO.Title);
                tmpDic3.Add("[MAIL_SEND]", this.mailInfoVO.Send);
                tmpDic3.Add("[MAIL_BODY]", this.mailInfoVO.Comment);
            }

            int maxParentId = 0;
            // 親タスクの発行
            if (parentTaskInfo != null)
            {
                // The parent's title and comment take the second-pass values, and the parent is
                // inserted with no date. Its new ID is read straight after the insert so each
                // child can link to it; maxParentId stays 0 when no parent was loaded.
                foreach (KeyValuePair<string, string> item in tmpDic3)
                {
                    parentTaskInfo.TITLE = parentTaskInfo.TITLE.Replace(item.Key, item.Value);
                    parentTaskInfo.COMMENT = parentTaskInfo.COMMENT.Replace(item.Key, item.Value);
                }
                this.dbMng.insertCopyTrx(parentTaskInfo.ID, "", "", "", "", "", "", prgStsCd, parentTaskInfo.TITLE, parentTaskInfo.COMMENT);
                maxParentId = this.dbMng.getLatestTableTrx("HLC_TRX");
            }


            foreach (DataGridViewRow row in dataGridViewMap.Rows)
            {
                // Resetting per row keeps one row's values from leaking into the next. doDate is
                // not reset, so a start date found once is used for every later row.
                title = "";
                addComment = "";
                cycleDate = "";
                if (row.Cells[0].Value != null && (bool)row.Cells[0].Value == true)
                {
                    hlcMainId = int.Parse(row.Cells["ID"].Value.ToString());
                    cycleDays = int.Parse(row.Cells["CYCLE_DT"].Value.ToString());

                    // Rows checked in the earlier pass are all in the maps. The title is used as
                    // rewritten, while the comment also goes through getMasterToTrxComment before
                    // substitution.
                    if (commentMap.ContainsKey(hlcMainId))
                    {
                        // tmpDicに置換
                        title = titleMap[hlcMainId];
                        addComment = HlcCommon.getMasterToTrxComment(commentMap[hlcMainId]);
                        // AppendLine adds a line break even for an empty comment, so this holds
                        // whenever any comment or link text was appended.
                        if(searchTemplate2.Length > 0)
                        {
                            foreach (KeyValuePair<string, string> item in tmpDic3)
                            {
                                title = title.Replace(item.Key, item.Value);
                                addComment = addComment.Replace(item.Key, item.Value);
                            }

                            // 開始日取得
                            string strSdtKey = "[TEMP_START_DATE]";
                            if (tmpDic3.ContainsKey(strSdtKey))
                            {
                                doDate = tmpDic3[strSdtKey];
                            }

                            // CYCLE_DT is the day offset from the start date. A CYCLE_DT of 3
                            // gives a date three days after the start, and 0 or less leaves
                            // the task without one. DateTime.Parse follows the current culture and
                            // throws FormatException on text it cannot read.
                            cycleDays = int.Parse(row.Cells["CYCLE_DT"].Value.ToString());
                            if (!string.IsNullOrEmpty(doDate) && cycleDays > 0)
                            {
                                DateTime dt = DateTime.Parse(doDate);
                                // ToString writes the date in the current culture's default date
                                // and time format.
                                cycleDate = dt.AddDays(cycleDays).ToString();
                            }
                        }

                        // 仕様メールがある場合は連結する
                        if (this.mailInfoVO != null)
                        {
                            // The mail is appended after the substitution, so its text is not
                            // searched for placeholders; it follows a separator line as labelled
                            // MAIL_ lines.
                            StringBuilder commentAddList = new StringBuilder();
                            commentAddList.AppendLine("");
                            commentAddList.AppendLine("------------Import Mail");
                            commentAddList.Append("MAIL_DATE=").AppendLine(this.mailInfoVO.UpdateDate);
                            commentAddList.Append("MAIL_ID=").AppendLine(this.mailInfoVO.ID);
                            commentAddList.Append("MAIL_SEND=").AppendLine(this.mailInfoVO.Send);
                            commentAddList.Append("MAIL_TITLE=").AppendLine(this.mailInfoVO.Title);
                            commentAddList.Append("MAIL_BODY=").AppendLine(this.mailInfoVO.Comment);
                            addComment += commentAddList.ToString();
                        }
                    }

                    // The computed cycle date is empty when no start date or positive CYCLE_DT was
                    // found. The new ID is read right after this insert, before any other insert,
                    // so the links below attach to this record.
                    this.dbMng.insertCopyTrx(hlcMainId, cycleDate, "", "", "", "", "", prgStsCd, title, addComment);
                    int maxId = this.dbMng.getLatestTableTrx("HLC_TRX");
                    // タスク・リンクの追加
                    if (this.checkBoxContainLink.Checked)
                    {
                        // Links the new record to the parent copy; without a parent copy this
                        // passes 0.
                        this.dbMng.insertTrxLink(maxId.ToString(), maxParentId.ToString());
                    }
                    if (this.checkBoxTrxLink.Checked)
                    {
                        // Adds the new record to the transaction link chosen in the combo.
                        this.dbMng.insertTrxLink(maxId.ToString(), comboBoxTrxLink.SelectedValue.ToString());
                    }
                }
            }
            MessageBox.Show("テンプレートからタスクを作成しました。", "タスク作成完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Notifies the owning list form with a null VO, then disposes this form, so it cannot
            // be used again after an add.
            this.formFusenList.submit(null);
            this.Dispose();
        }

        /// <summary>
        /// 追加処理
        /// </summary>
        private void addTrxApply()
        {
            // Copies each checked row without any placeholder handling. doDate stays empty, so no
            // record gets a date, and a chosen mail is not used here.
            string title = "";
            string comment = "";
            string doDate = "";
            int hlcMainId = 0;
            string prgStsCd = HlcConst.PRG_STS_CD_DO.ToString();


            // 親タスク情報
            HlcMainVO parentTaskInfo = null;
            if (this.checkBoxContainLink.Checked && this.comboBoxMasterSearchLink.SelectedValue != null)
            {
                int foreHlcMainId = int.Parse(this.comboBoxMasterSearchLink.SelectedValue.ToString());
                parentTaskInfo = this.dbMng.getHlcMain(foreHlcMainId);
            }

            int maxParentId = 0;
            // 親タスクの発行
            if (parentTaskInfo != null)
            { 
                // The parent master is copied unchanged, and its new ID is read back for the links
                // below.
                this.dbMng.insertCopyTrx(parentTaskInfo.ID, "", "", "", "", "", "", prgStsCd, parentTaskInfo.TITLE, parentTaskInfo.COMMENT);
                maxParentId = this.dbMng.getLatestTableTrx("HLC_TRX");
            }

            foreach (DataGridViewRow dgr in this.dataGridViewMap.Rows)
            {
                if (dgr.Cells[0].Value != null && (bool)dgr.Cells[0].Value == true)
                {
                    hlcMainId = int.Parse(dgr.Cells["ID"].Value.ToString());
                    title = dgr.Cells["TITLE"].Value.ToString();
                    comment = dgr.Cells["COMMENT"].Value.ToString();
                    int.Parse(dgr.Cells["CYCLE_DT"].Value.ToString());
                    // As on the template path, the title is not passed through
                    // getMasterToTrxComment. Unlike there, no placeholder is replaced.
                    comment = HlcCommon.getMasterToTrxComment(comment);
                    // The insert and the read of the latest HLC_TRX ID must stay in this order to
                    // get this record's ID for linking.
                    this.dbMng.insertCopyTrx(hlcMainId, doDate, "", "", "", "", "", prgStsCd, title, comment);
                    int maxId = this.dbMng.getLatestTableTrx("HLC_TRX");
                    // タスク・リンクの追加
                    if (this.checkBoxContainLink.Checked)
                    {
                        this.dbMng.insertTrxLink(maxId.ToString(), maxParentId.ToString());
                    }
                    if(this.checkBoxTrxLink.Checked)
                    {
                        this.dbMng.insertTrxLink(maxId.ToString(), comboBoxTrxLink.SelectedValue.ToString());
                    }
                }
            }
            // Ends the same way as the template path: message, owner refresh, dispose.
            MessageBox.Show("テンプレートからタスクを作成しました。", "タスク作成完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.formFusenList.submit(null);
            this.Dispose();
        }
    }
}
