/*
 * Handles the task edit dialog. It covers a grid of tasks linked under the current one, two
 * comment editors (the task comment and its master's comment), template copying, keyboard
 * shortcuts, creating and opening masters, deletion, and a daily time log. Each comment editor has
 * a markdown preview, a headline list and a step-through search. isFirstDisplayed is set on the
 * first activation, and change handlers ignore events until then, so loading the form does not
 * count as an edit. The linked-task, master and simple-task windows are each kept in one field and
 * reused while they are not disposed. They report back through the submit overloads.
 */
using StepBird.AppCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace StepBird
{
    /// <summary>
    /// トランザクション情報用の編集ダイアログ
    /// </summary>
    public partial class FormTrxEdit : Form, TrxEditIf, FileEditIf, MasterEditIf, SimpleEditIf
    {
        /// <summary>
        /// リストの一覧を取得
        /// </summary>
        private void doSearchLinkList()
        {
            // Only three inputs change between searches: the done checkbox, the search text and
            // the current task's ID, which is passed as parentId. Everything else is a fixed
            // constant, level 1 or an empty string, so the ID and date filters stay blank.
            int actTypeCode = HlcConst.ACT_TYPE_CODE_ALL;
            int actSubTypeCode = HlcConst.ACT_SUB_TYPE_CODE_ALL;
            int hlcTypeCode = HlcConst.HLC_TYPE_CODE_TASK;
            int hlcSubTypeCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;
            int prgStsCode = HlcConst.PRG_STS_CD_ALL;
            // With the contain-done box unchecked, the status filter narrows from PRG_STS_CD_ALL
            // to PRG_STS_CD_DO.
            if (!checkBoxContainDone.Checked) {
                prgStsCode = HlcConst.PRG_STS_CD_DO;
            }
            int dispLvl = 1;
            string word = textBoxSeatchStr.Text;
            string id = "";
            string planDateFrom = "";
            string planDateTo = "";
            string doDateFrom = "";
            string doDateTo = "";
            int parentId = hlcTrxVO.ID;
            int dispGridType = 0;

            // The returned table replaces the grid's data outright. getListRow reads its "ID"
            // column, so the query result must keep a column of that name.
            dataGridViewMap.DataSource = dbMng.getHlcTrxList(
                actTypeCode,
                actSubTypeCode,
                hlcTypeCode,
                hlcSubTypeCode,
                prgStsCode,
                dispLvl,
                word,
                id,
                planDateFrom,
                planDateTo,
                doDateFrom,
                doDateTo,
                parentId, dispGridType);
        }

        /// <summary>
        /// リストが選択された
        /// </summary>
        private void dataGridViewMap_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks are ignored while isSearching is true, so a grid being refilled does not open
            // windows.
            if (!isSearching)
            {
                getListRow();
            }
        }

        /// <summary>
        /// リストが選択された
        /// </summary>
        private void getListRow()
        {
            //リストの選択行の取得
            if (dataGridViewMap.SelectedRows.Count > 0)
            {
                // Only the first selected row is used, even if several are selected.
                int indexSelect = dataGridViewMap.SelectedRows[0].Index;
                if (indexSelect >= 0)
                {
                    // The ID cell is turned into text. An empty value opens nothing, and any other
                    // value is parsed with int.Parse before it is passed on.
                    string selectId = dataGridViewMap.Rows[indexSelect].Cells["ID"].Value.ToString();
                    if (!string.IsNullOrEmpty(selectId))
                    {
                        // Only one linked-task window is kept. If it is still open, clicking a
                        // different row just brings that existing window forward and does not show
                        // the newly clicked task.
                        if (formTrxEditLink == null || formTrxEditLink.IsDisposed)
                        {
                            formTrxEditLink = HlcCommon.openTrxEdit(this, dbMng, int.Parse(selectId));
                        }
                        else
                        {
                            formTrxEditLink.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// タイトル欄の変更があった
        /// </summary>
        private void TextBoxTitle_TextChanged(object sender, EventArgs e)
        {
            // 初回描画する前は本処理いらない
            if (isFirstDisplayed)
            {
                // The edit is only flagged in isNowUpdateInfo and timerUpdate is switched on.
                // Typing therefore does not act at once but through the timer.
                isNowUpdateInfo = true;
                timerUpdate.Enabled = true;
            }
        }

        /// <summary>
        /// マークダウン表示
        /// </summary>
        private void checkBoxMarkDown_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility and splitter are set first, and then the preview is rebuilt from the
            // current text. The current search text and a headline level parsed from the combo's
            // selected item go with it, so the combo must hold an integer selection.
            setCommentEdit();
            HlcCommon.setMarkDown(textBoxComment.Text, ref richTextBoxMarkDownComment, ref listBoxMarkDownTitle, textBoxCommentSearch.Text, int.Parse(comboBoxHeadlineDispLevel.SelectedItem.ToString()));
        }

        /// <summary>
        /// コメント欄のコンテンツ状態を設定
        /// </summary>
        private void setCommentEdit()
        {
            // マークダウン表示
            richTextBoxMarkDownComment.Visible = checkBoxMarkDown.Checked;
            // テキストボックス編集
            textBoxComment.Visible = checkBoxEditer.Checked;
            // 表示設定
            if (checkBoxMarkDown.Checked && checkBoxEditer.Checked)
            {
                // With both panes on, the splitter sits at half the width: a container 800 wide
                // gets 400. With only the preview on, it moves to the full width, and with only
                // the editor on, it moves to 0. With neither checked, no branch runs and the
                // splitter stays where it was.
                splitContainer3.SplitterDistance = splitContainer3.Width / 2;
            }
            else if (checkBoxMarkDown.Checked)
            {
                splitContainer3.SplitterDistance = splitContainer3.Width;
            }
            else if (checkBoxEditer.Checked)
            {
                splitContainer3.SplitterDistance = 0;
            }
        }
        /// <summary>
        /// マークダウンリスト選択
        /// </summary>
        private void listBoxMarkDownTitle_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxMarkDownTitle.SelectedIndex >= 0)
            {
                // Headline entries are read as "row:text". The part before the first colon is
                // parsed as a row number, so "12:Heading" selects row 12, and the entry must begin
                // with an integer.
                List<string> selectedStrArray = listBoxMarkDownTitle.Text.Split(':').ToList();
                if (selectedStrArray.Count > 0) {
                    int selectRow = int.Parse(selectedStrArray[0]);
                    // マークダウン
                    if (richTextBoxMarkDownComment.Visible && HlcCommon.getListRowSelect(richTextBoxMarkDownComment, selectRow))
                    {
                        richTextBoxMarkDownComment.Focus();
                        richTextBoxMarkDownComment.ScrollToCaret();
                    }
                    // ノーマル編集
                    if (textBoxComment.Visible && HlcCommon.getListRowSelect(textBoxComment, selectRow))
                    {
                        textBoxComment.Focus();
                        textBoxComment.ScrollToCaret();
                    }
                }
            }
        }

        /// <summary>
        /// マスターコメント欄の編集があった
        /// </summary>
        private void textBoxMasterComment_TextChanged(object sender, EventArgs e)
        {
            // 初回描画する前は本処理いらない
            if (isFirstDisplayed)
            {
                // Same gating as the title box: before the first activation, text loaded into the
                // master comment is not treated as an edit.
                isNowUpdateInfo = true;
                timerUpdate.Enabled = true;
            }
        }

        /// <summary>
        /// マスターコメント欄のマークダウン表示
        /// </summary>
        private void checkBoxMarkDownMaster_CheckedChanged(object sender, EventArgs e)
        {
            // 表示設定
            setMasterCommentEdit();
            // Master counterpart of the task comment toggle: visibility and splitter first, then
            // the preview is rebuilt with the master search text and master headline level.
            HlcCommon.setMarkDown(textBoxMasterComment.Text, ref richTextBoxMarkDownMasterComment, ref listBoxMarkDownMasterTitle, textBoxCommentMstSearch.Text, int.Parse(comboBoxHeadlineMasterDispLevel.SelectedItem.ToString()));
        }

        /// <summary>
        /// マスターコメント欄のコンテンツ状態を設定
        /// </summary>
        private void setMasterCommentEdit()
        {
            // マークダウン表示
            richTextBoxMarkDownMasterComment.Visible = checkBoxMarkDownMaster.Checked;
            // テキストボックス編集
            textBoxMasterComment.Visible = checkBoxEditerMaster.Checked;
            // 表示設定
            if (checkBoxMarkDownMaster.Checked && checkBoxEditerMaster.Checked)
            {
                // Same splitter rule as the task comment, applied to splitContainer4: half width
                // for both panes, full width for preview only, 0 for editor only.
                splitContainer4.SplitterDistance = splitContainer4.Width / 2;
            }
            else if (checkBoxMarkDownMaster.Checked)
            {
                splitContainer4.SplitterDistance = splitContainer4.Width;
            }
            else if (checkBoxEditerMaster.Checked)
            {
                splitContainer4.SplitterDistance = 0;
            }
        }

        /// <summary>
        /// マスターコメント欄の記事見出しリスト選択
        /// </summary>
        private void listBoxMarkDownMasterTitle_DoubleClick(object sender, EventArgs e)
        {
            // Same "row:text" lookup as the task headline list. Here the text is split before the
            // selection check, and a selection is still required before anything is parsed.
            List<string> selectedStrArray = listBoxMarkDownMasterTitle.Text.Split(':').ToList();
            if (listBoxMarkDownMasterTitle.SelectedIndex >= 0 && selectedStrArray.Count > 0)
            {
                int selectRow = int.Parse(selectedStrArray[0]);
                // マークダウン
                if (richTextBoxMarkDownMasterComment.Visible && HlcCommon.getListRowSelect(richTextBoxMarkDownMasterComment, selectRow))
                {
                    richTextBoxMarkDownMasterComment.Focus();
                    richTextBoxMarkDownMasterComment.ScrollToCaret();
                }
                // ノーマル編集
                if (textBoxMasterComment.Visible && HlcCommon.getListRowSelect(textBoxMasterComment, selectRow))
                {
                    textBoxMasterComment.Focus();
                    textBoxMasterComment.ScrollToCaret();
                }
            }
        }

        /// <summary>
        /// サブ画面からの応答
        /// </summary>
        public void submit(HlcMainVO hlcMainVO)
        {
            // A callback can arrive after this dialog is closed, so disposed forms ignore it.
            if (!IsDisposed)
            {
                // 親としてマスター編集した場合
                if (hlcTrxVO.PARENT_ID.Equals(0))
                {
                    // A task with no master (PARENT_ID 0) takes the submitted master's ID. This is
                    // how a master made by buttonCopyToMaster_Click becomes linked in hlcTrxVO,
                    // which that button never sets itself.
                    hlcTrxVO.PARENT_ID = hlcMainVO.ID;
                }
                // Refills the form controls from hlcTrxVO, so the new PARENT_ID shows up on
                // screen.
                setHlcTrxVOToForm();
            }
        }

        /// <summary>
        /// マスター編集ボタンが押された
        /// </summary>
        private void buttonMasterEdit_Click(object sender, EventArgs e)
        {
            // The master ID comes from the numeric box's current text, not from hlcTrxVO, so a
            // value typed but not yet saved is used. 0 means no master is set.
            int parentId = int.Parse(numericUpDownParentId.Text);
            if (parentId == 0)
            {
                MessageBox.Show("マスターが設定されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // getHlcMain returning null is treated as an unknown ID. The focus is then moved back
            // to the ID box so it can be corrected.
            HlcMainVO hlcMainVO = dbMng.getHlcMain(parentId);

            if (hlcMainVO == null)
            {
                MessageBox.Show("存在しないマスターIDが設定されています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                numericUpDownParentId.Focus();
            }
            else
            {
                // Only one master window is kept. If it is still open, it is focused and not
                // reopened for a possibly different ID.
                if (formMasterEdit == null || formMasterEdit.IsDisposed)
                {
                    formMasterEdit = HlcCommon.openMasterEdit(this, dbMng, parentId);
                }
                else
                {
                    formMasterEdit.Focus();
                }
            }
        }

        /// <summary>
        /// マスター作成ボタンが押された
        /// </summary>
        private void buttonCopyToMaster_Click(object sender, EventArgs e)
        {
            // A copy is allowed only when the box holds 0 or less, so a task can never be given a
            // second master this way.
            if (int.Parse(numericUpDownParentId.Text) > 0)
            {
                MessageBox.Show("マスター設定済みのためマスタを複写作成できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The new master gets fixed values: task type, LVL 3, empty date and tag, and cycle 0.
            // Its title and comment are copied from hlcTrxVO rather than from the text boxes, so
            // unsaved edits in those boxes are not carried over.
            HlcMainVO copyMasterVO = new HlcMainVO();
            copyMasterVO.HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_TASK;
            copyMasterVO.LVL = 3;
            copyMasterVO.DO_DATE = "";
            copyMasterVO.CYCLE_DT = 0;
            copyMasterVO.TITLE = hlcTrxVO.TITLE;
            copyMasterVO.TAG = "";
            copyMasterVO.COMMENT = hlcTrxVO.ACT_COMMENT;
            dbMng.insertHlcMain(copyMasterVO);
            // The new master's key is read back as the latest ID in HLC_MAIN right after the
            // insert.
            int newPk = dbMng.getLatestTableTrx("HLC_MAIN");

            //マスター参照先を変更
            numericUpDownParentId.Text = newPk.ToString();

            // If a master window is already open, the insert and the ID change above have still
            // happened. The user is only focused on the old window and asked to close it.
            if (formMasterEdit == null || formMasterEdit.IsDisposed)
            {
                // The master is re-read by its new key so the window edits the stored row,
                // including its assigned ID, and not the local object.
                copyMasterVO = dbMng.getHlcMain(newPk);
                formMasterEdit = new FormMasterEdit(this, dbMng, copyMasterVO);
                formMasterEdit.Visible = true;
            }
            else
            {
                formMasterEdit.Focus();
                MessageBox.Show("表示中の詳細ウインドウを閉じて下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// テンプレートの更新ボタン
        /// </summary>
        private void buttonTemplateListUpdate_Click(object sender, EventArgs e)
        {
            // Manual refresh; the same update also runs on every text change in the template box
            // below.
            updateTemplateList();
        }

        /// <summary>
        /// テンプレート欄の編集があった
        /// </summary>
        private void textBoxTemplateListUpdate_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the template list follows the text as it is typed.
            updateTemplateList();
        }

        /// <summary>
        /// テンプレートのリストでダブルクリックした
        /// </summary>
        private void dataGridViewTemp_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click copies the comment column, the same as Ctrl+C.
            getTempListRow(true);
        }

        /// <summary>
        /// キーが押された時の処理
        /// </summary>
        private void dataGridViewTemp_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl-K検知
            if (e.Control && e.KeyCode == Keys.K)
            {
                // Ctrl+K copies the template title and Ctrl+C copies the template comment.
                getTempListRow(false);
            }
            // Ctrl-C検知
            else if (e.Control && e.KeyCode == Keys.C)
            {
                getTempListRow(true);
            }
        }

        /// <summary>
        /// リストの選択行データ取得(クリップボードコピー)
        /// </summary>
        /// <param name="isGetCommnet">コメント情報取得</param>
        private void getTempListRow(bool isGetCommnet)
        {
            //リストの選択行の取得
            if (dataGridViewTemp.SelectedRows.Count > 0)
            {
                // Only the first selected row is copied.
                int indexSelect = dataGridViewTemp.SelectedRows[0].Index;
                if (indexSelect >= 0)
                {
                    // The flag picks the column: true reads TEMP_COMMENT and false reads
                    // TEMP_TITLE.
                    string copyStr;
                    if (isGetCommnet)
                    {
                        copyStr = dataGridViewTemp.Rows[indexSelect].Cells["TEMP_COMMENT"].Value.ToString();
                    }
                    else
                    {
                        copyStr = dataGridViewTemp.Rows[indexSelect].Cells["TEMP_TITLE"].Value.ToString();
                    }
                    if (!string.IsNullOrEmpty(copyStr))
                    {
                        // An empty cell leaves the clipboard untouched and shows no message.
                        Clipboard.SetText(copyStr);
                        dispMessage("クリップボードに文字列を設定しました。");
                    }
                }
            }
        }

        /// <summary>
        /// サブ画面からの応答
        /// </summary>
        public void submit(HlcTrxVO hlcTrxVO)
        {
            // Called when a linked-task window saves. The link grid is searched again so it shows
            // that window's changes.
            if (!IsDisposed)
            {
                doSearchLinkList();
            }
        }

        /// <summary>
        /// サブ画面からの応答
        /// </summary>
        public void submit(FileInfoVO fileInfoVO)
        {
            if (!IsDisposed)
            {
                // Called when a file window saves. The directory search is run again using the
                // current directory text and the three include-checkbox states.
                searchDir(hlcTrxVO, hlcMainVO, textBoxTgtDirSeach.Text, true, checkBoxContainLink.Checked, checkBoxContainLinkTask.Checked, checkBoxContainMaster.Checked);
            }
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        public void cancel()
        {
            // 何もしない
        }

        /// <summary>
        /// トランザクション情報を返す
        /// </summary>
        public HlcTrxVO GetTrxInfo()
        {
            // Returns the same object this form edits, not a copy, so the caller and the form see
            // each other's changes.
            return hlcTrxVO;
        }

        /// <summary>
        /// コメント欄 可視
        /// </summary>
        /// <param name="isOpen"></param>
        public void visibleComment(bool isOpen)
        {
            // 何もしない
        }

        /// <summary>
        /// メール起動
        /// </summary>
        private void buttonOpenMail_Click(object sender, EventArgs e)
        {
            // The comment text is parsed into a dictionary keyed by bracketed names. A missing
            // "[MAIL_ID]" key and an empty value both lead to the warning.
            Dictionary<string, string> tempDict = HlcCommon.getTempDic(textBoxComment.Text, false, true);
            string mailId = "";
            if (tempDict.TryGetValue("[MAIL_ID]", out mailId) && !string.IsNullOrEmpty(mailId))
            {
                HlcCommon.openMail(mailId);
            }
            else
            {
                MessageBox.Show("MAIL_IDがコメント欄に見つかりませんでした。「MAIL_ID=XXXX-XXXX」で記述されていることを確認してください", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// キーを離した：次の押下は同じキーでも受け付ける
        /// </summary>
        private void FormTrxEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Clears the remembered key so the next press of the same key is handled after it is
            // released.
            keysRef = Keys.None;
        }

        /// <summary>
        /// コメント欄のキー操作
        /// </summary>
        private void textBoxComment_KeyDown(object sender, KeyEventArgs e)
        {
            // A second KeyDown of the same key before it is released is dropped, and the memory
            // is cleared so that the next one goes through. On auto-repeat, every second event is
            // therefore ignored. Releasing the key (FormTrxEdit_KeyUp) clears the memory, so each
            // separate press is handled.
            if(keysRef == e.KeyCode)
            {
                keysRef = Keys.None;
                return;
            }
            // Ctrl+S saves through doSubmit. If that returns false, the window stays open and
            // keysRef is not updated. Otherwise the parent is notified and this window closes.
            if (e.Control && e.KeyCode == Keys.S)
            {
                // 保存処理実行（入力エラーの時は閉じない）
                if (!doSubmit()) return;
                // サブ画面に応答
                trxEditIf.submit(hlcTrxVO);
                // 本画面を閉じる
                Dispose();
            }
            else if (e.KeyData == Keys.Escape)
            {
                // キャンセルしたこと応答
                trxEditIf.cancel();
                // 本画面を閉じる
                Dispose();
            }
            else if (e.Control && e.KeyCode == Keys.U)
            {
                // 更新処理
                doApplyUpdate();
            }
            else if (e.Control && e.KeyCode == Keys.D)
            {
                // 保存時に閉じるチェックボックスを外す
                checkBoxCloseDulbleClick.Checked = false;
            }
            else if (e.Control && e.KeyCode == Keys.M)
            {
                // マークダウンのチェックボックストグル
                checkBoxMarkDown.Checked = !checkBoxMarkDown.Checked;
                // Both the task and master boxes are flipped together. If they started out
                // different, they stay different.
                checkBoxMarkDownMaster.Checked = !checkBoxMarkDownMaster.Checked;
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                // エディタのチェックボックスのトグル
                checkBoxEditer.Checked = !checkBoxEditer.Checked;
                // Same paired flip for the two editor boxes, with the same result when they
                // started out different.
                checkBoxEditerMaster.Checked = !checkBoxEditerMaster.Checked;
            }
            else if (e.KeyCode == Keys.F3)
            {
                // 次検索
                if (tabControl1.SelectedIndex == 0)
                {
                    // F3 searches the task comment when the first tab is selected and the master
                    // comment on any other tab.
                    buttonTextBoxCommentSearchNext_Click(sender, e);
                }
                else
                {
                    buttonTextBoxCommentMstSearchNext_Click(sender, e);
                }
            }
            else if(e.Alt && e.KeyCode == Keys.E)
            {

                // シンプルタスク
                doSearchSimpleTaskList();

                // Alt+E opens the simple-task editor. A fresh VO first takes the assign-member
                // list from replaceTempDict if that key exists.
                SimpleTaskVO simpleTaskVOWk = new SimpleTaskVO();

                // The number of selected lines in the comment box is the key used to look up an
                // existing simple task.
                int lineSelectCount = HlcCommon.getTextBoxSelectLineCount(textBoxComment);

                string assignMemberListKey = "[ASSIGN_MEMBER_LIST]";
                if (replaceTempDict.ContainsKey(assignMemberListKey))
                {
                    simpleTaskVOWk.ASSIGN_MEMBER_LIST = replaceTempDict[assignMemberListKey];
                }

                if (simpleTaskVODict.ContainsKey(lineSelectCount))
                {
                    // When a task is stored under that line count, it replaces the fresh VO
                    // entirely. The member list set above is then dropped, and none of the
                    // defaults below are applied.
                    simpleTaskVOWk = simpleTaskVODict[lineSelectCount];
                }
                else
                {

                    if (e.Shift)
                    {
                        // Line endings are made uniform: every CRLF becomes LF first, and then
                        // every LF becomes CRLF. For example, "a\nb\r\nc" becomes "a\r\nb\r\nc".
                        string clip = Clipboard.GetText().Replace("\r\n", "\n").Replace("\n", "\r\n");
                        string[] separatingStrings = { "\r\n" };
                        List<string> cpStr = clip.Split(separatingStrings, StringSplitOptions.None).ToList();
                        if (cpStr.Count > 0)
                        {
                            simpleTaskVOWk.SIMPLE_TASK_TITLE = cpStr[0];
                        }
                        if (cpStr.Count > 1)
                        {
                            // The comment is everything after the first line and its two-character
                            // break. "a\r\nb\r\nc" gives the title "a" and the comment "b\r\nc".
                            simpleTaskVOWk.SIMPLE_TASK_COMMENT = clip.Substring(simpleTaskVOWk.SIMPLE_TASK_TITLE.Length + separatingStrings[0].Length);
                        }
                    }

                    // These defaults apply only to a new task, whether or not the clipboard was
                    // used.
                    simpleTaskVOWk.SIMPLE_TASK_TYPE_CODE = "E";
                    simpleTaskVOWk.SIMPLE_LVL = 3;
                    simpleTaskVOWk.SIMPLE_SUB_TASK = "対応待ち";

                }

                // Only one simple-task window is kept. If it is already open, the VO prepared
                // above is discarded and that window is focused.
                if (formSimpleTaskEdit == null || formSimpleTaskEdit.IsDisposed)
                {
                    formSimpleTaskEdit = new FormSimpleTaskEdit(this, simpleTaskVOWk);
                    formSimpleTaskEdit.Visible = true;
                }
                else
                {
                    formSimpleTaskEdit.Focus();
                }
            }
            // Every key not dropped by the repeat check is remembered here, including keys that
            // match no shortcut.
            keysRef = e.KeyCode;
        }

        /// <summary>
        /// メール作成ボタン
        /// </summary>
        private void buttonMakeMail_Click(object sender, EventArgs e)
        {
            // The mail text is built with a single "title=" line holding the current title.
            StringBuilder sbMail = new StringBuilder();
            sbMail.AppendLine("title=" + textBoxTitle.Text);
            string mailId = HlcCommon.sendMail(sbMail.ToString());
            // The returned string is put at the top of the comment, followed by a blank line, only
            // if it contains HlcConst.MAIL_ID. buttonOpenMail_Click reads the mail ID from this
            // comment text.
            if (mailId.Contains(HlcConst.MAIL_ID))
            {
                textBoxComment.Text = mailId 
                    + "\r\n"
                    + "\r\n"
                    + textBoxComment.Text;
            }
        }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Same query as doSearchLinkList, but with every status and no search word. Any linked
            // child therefore blocks deletion, whatever the grid's current filters show.
            DataTable linkDt = dbMng.getHlcTrxList(
                HlcConst.ACT_TYPE_CODE_ALL,
                HlcConst.ACT_SUB_TYPE_CODE_ALL,
                HlcConst.HLC_TYPE_CODE_TASK,
                HlcConst.HLC_SUB_TYPE_CODE_ALL,
                HlcConst.PRG_STS_CD_ALL,
                1,
                "",
                "",
                "",
                "",
                "",
                "",
                hlcTrxVO.ID,
                0);
            if (linkDt.Rows.Count > 0)
            {
                MessageBox.Show("紐づくタスクがあるため削除できません、紐づくタスクをすべて削除してから削除してください", "タスク関連エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (MessageBox.Show("タスクを削除しますか", "タスク削除確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Deletion sets LVL to 0 and saves the row. The row itself is not removed.
                    hlcTrxVO.LVL = 0;
                    dbMng.updateHlcTrx(hlcTrxVO);
                    // サブ画面に応答
                    trxEditIf.submit(hlcTrxVO);
                    // 本画面を閉じる
                    Dispose();
                }
            }
        }

        /// <summary>
        /// アクティブになった時の処理
        /// </summary>
        private void FormTrxEdit_Activated(object sender, EventArgs e)
        {
            labelBigTitle.Visible = false;
            // isFirstDisplayed is still false on the first activation, so the master comment is
            // re-read only from the second activation on. This picks up changes saved from the
            // master window while this one was in the background. A task without a master
            // (PARENT_ID 0, the settings row) keeps its empty master comment.
            if (isFirstDisplayed && !hlcTrxVO.PARENT_ID.Equals(0))
            {
                // If the master row can no longer be found, ?? keeps the previously loaded master,
                // so the master comment box is refilled from it rather than set from null.
                hlcMainVO = dbMng.getHlcMain(hlcTrxVO.PARENT_ID) ?? hlcMainVO;
                textBoxMasterComment.Text = hlcMainVO.COMMENT;
            }
            // From here on, the change handlers and Deactivate treat the form as shown.
            isFirstDisplayed = true;
            // The start of this active period is recorded, and the next Deactivate measures its
            // length from here.
            formActiveStartTime = DateTime.Now;
        }

        /// <summary>
        /// アクティブが外れた時の処理
        /// </summary>
        private void FormTrxEdit_Deactivate(object sender, EventArgs e)
        {
            // A deactivation before the first activation records nothing.
            if (isFirstDisplayed)
            {
                // マスターのコメント欄を更新
                if (!hlcMainVO.ID.Equals(0) && !hlcMainVO.COMMENT.Equals(textBoxMasterComment.Text))
                {
                    hlcMainVO.COMMENT = textBoxMasterComment.Text;
                    dbMng.updateHlcMain(hlcMainVO);
                }

                labelBigTitle.Visible = true;

                // The log key is today's date as eight digits, year-month-day, which gives one log
                // row per task per day.
                string updateDt = DateTime.Now.Date.ToLocalTime().ToString("yyyyMMdd");
                TimeSpan timeSpan = DateTime.Now.ToLocalTime() - formActiveStartTime;
                HlcTrxLogVO hlcTrxLogVO = dbMng.getHlcTrxLog(HlcConst.HLC_TRX_LOG_TYPE_CODE_TRX, hlcTrxVO.ID, updateDt);
                // A log entry with ID 0 is treated as "no row yet for today", and a new one is
                // filled in and inserted.
                if (hlcTrxLogVO.ID == 0)
                {
                    hlcTrxLogVO.TYPE_CODE = HlcConst.HLC_TRX_LOG_TYPE_CODE_TRX;
                    hlcTrxLogVO.ID = hlcTrxVO.ID;
                    hlcTrxLogVO.UPDATE_DATE = updateDt;
                    hlcTrxLogVO.ACT_COMMENT = textBoxComment.Text;
                    // The whole minutes of the span are counted, and one is added so that every
                    // deactivation counts at least one minute. For example, a session of
                    // 1 h 5 min 30 s adds 66, and one of 20 seconds adds 1.
                    hlcTrxLogVO.DO_SUM_TIME = (int)timeSpan.TotalMinutes + 1;
                    dbMng.insertHlcTrxLog(hlcTrxLogVO);
                }
                else
                {
                    // An existing day row has its time increased and its comment overwritten. It
                    // keeps the comment as of the last deactivation that day, and its total rises,
                    // for example, from 30 to 41 after a 10 min 20 s session.
                    hlcTrxLogVO.ACT_COMMENT = textBoxComment.Text;
                    hlcTrxLogVO.DO_SUM_TIME = hlcTrxLogVO.DO_SUM_TIME + (int)timeSpan.TotalMinutes + 1;
                    dbMng.updateHlcTrxLog(hlcTrxLogVO);
                }
            }
        }

        /// <summary>
        /// マークダウンリンククリックした
        /// </summary>
        private void richTextBoxMarkDownComment_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The clicked link text is handed to DirMng.startProcess as it is.
            DirMng.startProcess(e.LinkText);
        }

        /// <summary>
        /// マスターマークダウンリンククリックした
        /// </summary>
        private void richTextBoxMarkDownMasterComment_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Same link handling as the task comment preview.
            DirMng.startProcess(e.LinkText);
        }

        /// <summary>
        /// サイズ変更された
        /// </summary>
        private void splitContainer3_SizeChanged(object sender, EventArgs e)
        {
            // Reapplies the pane split on resize so a half or full split follows the new width.
            setCommentEdit();
        }
        /// <summary>
        /// マスターコメント欄のサイズ変更された
        /// </summary>
        private void splitContainer4_SizeChanged(object sender, EventArgs e)
        {
            // Same resize handling for the master comment panes.
            setMasterCommentEdit();
        }

        /// <summary>
        /// コメント欄の検索欄に情報が入力された時
        /// </summary>
        private void textBoxCommentSearch_TextChanged(object sender, EventArgs e)
        {
            // Editing the search text restarts the step-through from the top. These counters are
            // shared with the log search.
            textBoxCommentNowSearchWordCount = 0;
            textBoxCommentNowSearchCount = 0;
        }

        /// <summary>
        /// コメント欄の検索欄にENTERした
        /// </summary>
        private void textBoxCommentSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // ENTERの場合
            if (Keys.Return == e.KeyCode)
            {
                // Enter restarts from the top, rebuilds the preview and headline list with the
                // search text, and then jumps to the first hit.
                textBoxCommentNowSearchWordCount = 0;
                textBoxCommentNowSearchCount = 0;

                // マークダウンリストの記事見出し更新
                HlcCommon.setMarkDown(textBoxComment.Text, ref richTextBoxMarkDownComment, ref listBoxMarkDownTitle, textBoxCommentSearch.Text, int.Parse(comboBoxHeadlineDispLevel.SelectedItem.ToString()));

                // 次検索
                buttonTextBoxCommentSearchNext_Click(sender, e);
            }
        }
        /// <summary>
        /// コメント欄の検索結果を次へ（検索文字）
        /// </summary>
        private void buttonTextBoxCommentSearchNext_Click(object sender, EventArgs e)
        {
            // Searches the task comment. doCommentSearch chooses the preview or the editor.
            doCommentSearch(textBoxCommentSearch.Text, ref textBoxComment);
        }

        /// <summary>
        /// コメント(更新ログ)欄の検索欄に情報が入力された時
        /// </summary>
        private void textBoxCommentLogSearch_TextChanged(object sender, EventArgs e)
        {
            // Same reset for the log search box; it uses the same counters as the task comment
            // search.
            textBoxCommentNowSearchWordCount = 0;
            textBoxCommentNowSearchCount = 0;
        }

        /// <summary>
        /// コメント欄の検索欄にENTERした
        /// </summary>
        private void textBoxCommentLogSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // ENTERの場合
            if (Keys.Return == e.KeyCode)
            {
                // The log search shares the task comment's counters. On Enter it also rebuilds the
                // task comment preview using the task search box's text, not the log search text,
                // and then searches the log.
                textBoxCommentNowSearchWordCount = 0;
                textBoxCommentNowSearchCount = 0;
                // マークダウンリストの記事見出し更新
                HlcCommon.setMarkDown(textBoxComment.Text, ref richTextBoxMarkDownComment, ref listBoxMarkDownTitle, textBoxCommentSearch.Text, int.Parse(comboBoxHeadlineDispLevel.SelectedItem.ToString()));
                // 次検索
                buttonTextBoxCommentLogSearchNext_Click(sender, e);
            }
        }
        /// <summary>
        /// コメント欄の検索結果を次へ（検索文字）
        /// </summary>
        private void buttonTextBoxCommentLogSearchNext_Click(object sender, EventArgs e)
        {
            // The log search always runs in textBoxCommentLog.
            doCommentSearch(textBoxCommentLogSearch.Text, ref textBoxCommentLog);
        }

        /// <summary>
        /// コメント欄の検索処理
        /// </summary>
        /// <param name="commentSearch">コメント欄の検索文字</param>
        /// <param name="textBoxComment">コメント欄</param>
        private void doCommentSearch(string commentSearch, ref TextBox textBoxComment)
        {
            // 文字列が入力されている
            if (commentSearch.Length > 0)
            {
                // 今の検索数を取得
                textBoxCommentSearchCount = HlcCommon.countOf(textBoxComment.Text, new string[] { commentSearch });
                // 検索更新
                if (!textBoxCommentSearchRef.Equals(commentSearch))
                {
                    // 検索数リセット
                    textBoxCommentNowSearchWordCount = 0;
                    // A new search term, or one that differs from the last search in either box,
                    // starts over at offset 0 and becomes the remembered term.
                    textBoxCommentNowSearchCount = 0;
                    textBoxCommentSearchRef = commentSearch;
                }
                else
                {
                    // When the same term is searched again, the start offset moves forward by its
                    // length plus one. For example, offset 10 with "abc" gives 14.
                    textBoxCommentNowSearchWordCount = textBoxCommentNowSearchWordCount + commentSearch.Length + 1;
                }
                // 検索文字までの数を数え次へにカーソルを当てる
                if (richTextBoxMarkDownComment.Visible && textBoxComment == this.textBoxComment)
                {
                    // The comment search runs in the preview when it is shown and in the plain
                    // editor otherwise. The log search always runs in the log box.
                    HlcCommon.setCursolToTextBox(commentSearch, ref textBoxCommentNowSearchWordCount, ref richTextBoxMarkDownComment);
                }
                else
                {
                    // The parameter shadows the form field textBoxComment, so the check above
                    // compares against this.textBoxComment to tell the task comment from the log
                    // box.
                    HlcCommon.setCursolToTextBox(commentSearch, ref textBoxCommentNowSearchWordCount, ref textBoxComment);
                }

                // 検索文字までの数えが失敗した場合
                if (textBoxCommentNowSearchWordCount == -1)
                {
                    // リセットしてラベルリセット
                    textBoxCommentNowSearchWordCount = 0;
                    // setCursolToTextBox returns -1 through the ref when there is no further hit.
                    // The counters are then reset, so the next press starts again from the top.
                    textBoxCommentNowSearchCount = 0;
                    labelSearchCount.Text = "-";
                }
                else
                {
                    // Counts the hits stepped through so far in this term's run.
                    textBoxCommentNowSearchCount++;
                }

                // 今回答を表示
                if (textBoxCommentSearchCount > 0 && textBoxCommentNowSearchCount > 0)
                {
                    // Shows the position as visited/total. For example, the third press with 5
                    // occurrences shows "3/5".
                    labelSearchCount.Text = textBoxCommentNowSearchCount.ToString() + "/" + textBoxCommentSearchCount.ToString();
                }
                else
                {
                    // Shows "-" when the term does not occur or the last step found nothing.
                    labelSearchCount.Text = "-";
                }
            }
            // 文字列が入力されていない
            else
            {
                // リセットしてラベルリセット
                textBoxCommentNowSearchWordCount = 0;
                // An empty search box clears the position and the label.
                textBoxCommentNowSearchCount = 0;
                labelSearchCount.Text = "-";
            }
        }

        /// <summary>
        /// コメント欄の検索欄に情報が入力された時
        /// </summary>
        private void textBoxCommentMstSearch_TextChanged(object sender, EventArgs e)
        {
            // Unlike the task comment box, editing here resets only the offset, not the visited
            // count. That count is reset on Enter, on a term that differs from the last one, or on
            // a miss.
            textBoxCommentMstNowSearchWordCount = 0;
        }

        /// <summary>
        /// コメント（マスター）欄の検索欄にENTERした
        /// </summary>
        private void textBoxCommentMstSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // ENTERの場合
            if (Keys.Return == e.KeyCode)
            {
                // Enter restarts from the top, rebuilds the master preview with the search text,
                // and then steps to the first hit.
                textBoxCommentMstNowSearchWordCount = 0;
                textBoxCommentMstNowSearchCount = 0;
                // マークダウンリストの記事見出し更新
                HlcCommon.setMarkDown(textBoxMasterComment.Text, ref richTextBoxMarkDownMasterComment, ref listBoxMarkDownMasterTitle, textBoxCommentMstSearch.Text, int.Parse(comboBoxHeadlineMasterDispLevel.SelectedItem.ToString()));
                // 次検索
                buttonTextBoxCommentMstSearchNext_Click(sender, e);
            }
        }

        /// <summary>
        /// コメント欄の検索結果を次へ
        /// </summary>
        private void buttonTextBoxCommentMstSearchNext_Click(object sender, EventArgs e)
        {
            // 文字列が入力されている
            if (textBoxCommentMstSearch.Text.Length > 0)
            {
                // 今の検索数を取得
                textBoxCommentMstSearchCount = HlcCommon.countOf(textBoxMasterComment.Text, new string[] { textBoxCommentMstSearch.Text });
                // 検索更新
                if (!textBoxMstCommentSearchRef.Equals(textBoxCommentMstSearch.Text))
                {
                    // 検索数リセット
                    textBoxCommentMstNowSearchWordCount = 0;
                    // This mirrors doCommentSearch but uses the master's own counters and
                    // remembered term, so task and master searches do not affect each other.
                    textBoxCommentMstNowSearchCount = 0;
                    textBoxMstCommentSearchRef = textBoxCommentMstSearch.Text;
                }
                else
                {
                    // Same advance rule as the task search: offset plus term length plus one.
                    textBoxCommentMstNowSearchWordCount = textBoxCommentMstNowSearchWordCount + textBoxCommentMstSearch.Text.Length + 1;
                }
                // 検索文字までの数を数え次へにカーソルを当てる
                if (richTextBoxMarkDownMasterComment.Visible)
                {
                    // The preview is searched whenever it is visible. No box check is needed
                    // because only the master comment uses these counters.
                    HlcCommon.setCursolToTextBox(textBoxCommentMstSearch.Text, ref textBoxCommentMstNowSearchWordCount, ref richTextBoxMarkDownMasterComment);
                }
                else
                {
                    // With the preview hidden, the plain master editor is searched.
                    HlcCommon.setCursolToTextBox(textBoxCommentMstSearch.Text, ref textBoxCommentMstNowSearchWordCount, ref textBoxMasterComment);
                }

                // 検索文字までの数えが失敗した場合
                if (textBoxCommentMstNowSearchWordCount == -1)
                {
                    // リセットしてラベルリセット
                    textBoxCommentMstNowSearchWordCount = 0;
                    // A -1 offset means no further hit, and the search starts again from the top
                    // on the next press.
                    textBoxCommentMstNowSearchCount = 0;
                    labelMstSearchCount.Text = "-";
                }
                else
                {
                    // Counts hits stepped through in the master comment.
                    textBoxCommentMstNowSearchCount++;
                }

                // 今回答を表示
                if (textBoxCommentMstSearchCount > 0 && textBoxCommentMstNowSearchCount > 0)
                {
                    // Shows visited/total for the master search, for example "2/4".
                    labelMstSearchCount.Text = textBoxCommentMstNowSearchCount.ToString() + "/" + textBoxCommentMstSearchCount.ToString();
                }
                else
                {
                    // Shows "-" when there are no occurrences or after a miss.
                    labelMstSearchCount.Text = "-";
                }
            }
            // 文字列が入力されていない
            else
            {
                // リセットしてラベルリセット
                textBoxCommentMstNowSearchWordCount = 0;
                // An empty master search box clears the position and the label.
                textBoxCommentMstNowSearchCount = 0;
                labelMstSearchCount.Text = "-";
            }
        }

        /// <summary>
        /// シンプルタスクよりの応答
        /// </summary>
        public void submit(SimpleTaskVO simpleTaskVO)
        {
            // Ignored once the dialog is closed. Otherwise the comment box is passed by ref to
            // makeSimpleTaskStr, which writes the task text into it.
            if (!IsDisposed)
            {
                // テキストボックスに追加
                HlcCommon.makeSimpleTaskStr(simpleTaskVO, ref textBoxComment);
            }
        }

        /// <summary>
        /// 見出し表示レベル選択
        /// </summary>
        private void comboBoxHeadlineDispLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped before the first activation. After that, the preview and headline list are
            // rebuilt at the new level with no search text.
            if (isFirstDisplayed)
            {
                HlcCommon.setMarkDown(textBoxComment.Text, ref richTextBoxMarkDownComment, ref listBoxMarkDownTitle, "", int.Parse(comboBoxHeadlineDispLevel.SelectedItem.ToString()));
            }
        }

        /// <summary>
        /// マスター見出し表示レベル選択
        /// </summary>
        private void comboBoxHeadlineMasterDispLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule for the master headline level.
            if (isFirstDisplayed)
            {
                HlcCommon.setMarkDown(textBoxMasterComment.Text, ref richTextBoxMarkDownMasterComment, ref listBoxMarkDownMasterTitle, "", int.Parse(comboBoxHeadlineMasterDispLevel.SelectedItem.ToString()));
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form disposes its window and child controls.
            base.Dispose(disposing);
        }
    }
}
