/*
 * Edits one master record (HlcMainVO) in a window that also shows its file tree, its linked
 * masters and its transaction log, and writes changes back through DbMng. The constructor fills
 * every control from the record in setHlcMainVOToForm before isFirstDisplayed is set, so those
 * first text loads do not start the 5-second timerUpdate. After the first activation, edits to
 * title, tag or comment arm that timer, and TimerUpdate_Tick saves through doApplyUpdate, the same
 * path as Apply and Ctrl+U. Submit, Ctrl+S, Cancel, Escape and Delete report to the caller through
 * masterEditIf and then dispose the form. Child windows for files, transactions and other masters
 * are kept one at a time in fields and call back through the submit overloads, which refresh the
 * tree or the log grid. Activation reloads the comment from the database, and deactivation saves
 * it if it changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using StepBird.AppExpand;

namespace StepBird {
    public partial class FormMasterEdit :Form, FileEditIf, TrxEditIf, MasterEditIf {

        //参照渡し用オブジェクト
        private DbMng dbMng;
        /// <summary>
        /// The record being edited. setFormToHlcMainVO writes the form into it, and later
        /// activations replace it with a fresh copy read through dbMng.
        /// </summary>
        private HlcMainVO hlcMainVO;

        /// <summary>
        /// Builds the nodes of treeViewTgtDir and opens or resolves the selected file. It is
        /// created in the constructor before setHlcMainVOToForm, which needs it through searchDir.
        /// </summary>
        private DirTreeMng dirTreeMng;

        /// <summary>
        /// 呼び出し元インターフェイス
        /// </summary>        
        private MasterEditIf masterEditIf;

        /// <summary>
        /// FileAdd画面
        /// </summary>        
        private FormFileEdit formFileEdit;

        /// <summary>
        /// Trx編集画面
        /// </summary>        
        private FormTrxEdit formTrxEdit;
        
        /// <summary>
        /// Master画面
        /// </summary>        
        private FormMasterEdit formMasterEdit;

        /// <summary>
        /// ダブルクリック抑止フラグ
        /// </summary>        
        private bool isSearching;

        /// <summary>
        /// 自分で更新しているかどうかのフラグ
        /// </summary>        
        private bool isNowUpdateInfo;

        /// <summary>
        /// 起動後に再表示したかどうか
        /// </summary>        
        private bool isFirstDisplayed;

        /// <summary>
        /// 置き換え対象辞書
        /// </summary>        
        private Dictionary<string, string> replaceTempDict;

        /// <summary>
        /// テキストボックスでのキー押下ステータス
        /// </summary>        
        private Keys keysRef;

        /// <summary>
        /// DirId(未使用)
        /// </summary>        
        private int dirId;

        /// <summary>
        /// 一般定数
        /// </summary>        
        private bool isTreeExpand = true;
        private string dirTitle = "";

        /// <summary>
        /// コンストラクタ(新規登録時)
        /// </summary>        
        public FormMasterEdit(MasterEditIf masterEditIf,DbMng dbMng, HlcMainVO hlcMainVO) {

            // Controls must exist before setNameToResouces and the HlcCommon helpers touch them.
            InitializeComponent();

            //リソースから名前を設定
            setNameToResouces();
            // HlcCommon attaches its shared grid mouse handling to both the link list and the
            // transaction log grid.
            HlcCommon.setGridMouseEvent(dataGridViewMap);
            HlcCommon.setGridMouseEvent(dataGridViewTrxLog);
            // HlcCommon.fitSplitContainer is given the comment split and the headline list that
            // sits to its right on the Comment tab.
            HlcCommon.fitSplitContainer(splitContainer2, listBoxMarkDownTitle);

            //参照渡し用オブジェクトのセット処理
            this.masterEditIf = masterEditIf;
            // dbMng and hlcMainVO are stored before DirTreeMng is built and setHlcMainVOToForm
            // runs, because both read them.
            this.dbMng = dbMng;
            this.hlcMainVO = hlcMainVO;

            //DirTreeMngのセット
            dirTreeMng = new DirTreeMng(treeViewTgtDir, dbMng);

            //タスクの同期表示
            setHlcMainVOToForm();
        }

        /// <summary>
        /// リソースから名前を設定
        /// </summary>        
        private void setNameToResouces() {
            // Replaces the designer captions with resource strings. setHlcMainVOToForm later
            // appends the record title to this window caption.
            this.Text = Properties.Resources.FORM_TITLE_MASTER_EDIT;

            labelTitle.Text = Properties.Resources.TITLE;
            labelType.Text = Properties.Resources.TYPE;
            labelLvl.Text = Properties.Resources.LVL;
            labelLink.Text = Properties.Resources.LINK;
            labelHeadlineDispLevel.Text = Properties.Resources.HEADLINE_DISPLAY_LEVEL;
            buttonSubmit.Text = Properties.Resources.UPDATE;
            buttonApply.Text = Properties.Resources.APPLY;
            buttonCancel.Text = Properties.Resources.CANCEL;
            buttonDelete.Text = Properties.Resources.DELETE;
            buttonOpen.Text = Properties.Resources.TREE_OPEN;
            buttonClose.Text = Properties.Resources.TREE_CLOSE;
            buttonDir.Text = Properties.Resources.CONTENT_OPEN;
            checkBoxContainLink.Text = Properties.Resources.LINK;
            buttonAddTrx.Text = Properties.Resources.ADD_TRX;
            checkBoxCloseDulbleClick.Text = Properties.Resources.WINDOW_CLOSE_DOUBLE_CLICK;
            buttonLink.Text = Properties.Resources.LINK_SET;
            buttonUnLink.Text = Properties.Resources.LINK_UNSET;
            // Tab pages are looked up by their designer Name, so renaming a tab page in the
            // designer breaks these lookups.
            tabControl1.TabPages["tabPage1"].Text = Properties.Resources.COMMENT;
            tabControl1.TabPages["tabPage4"].Text = Properties.Resources.LINK_COMMENT;
            tabControl1.TabPages["tabPage2"].Text = Properties.Resources.LINK_LIST;
            tabControl1.TabPages["tabPage3"].Text = Properties.Resources.TRX_LOG_LIST;
            checkBoxContainDone.Text = Properties.Resources.CONTAIN_COMPLETE;

            //マスタリストのカラム更新
            dataGridViewMap.Columns["ID"].HeaderText = Properties.Resources.ID;
            // Column keys are the designer column Names, such as UPDATE_DATE_M, not the
            // DataPropertyName bound to the data.
            dataGridViewMap.Columns["TYPE"].HeaderText = Properties.Resources.TYPE;
            dataGridViewMap.Columns["LVL"].HeaderText = Properties.Resources.LVL;
            dataGridViewMap.Columns["CYCLE_DT"].HeaderText = Properties.Resources.CYCLE_DT;
            dataGridViewMap.Columns["TITLE"].HeaderText = Properties.Resources.TITLE;
            dataGridViewMap.Columns["COMMENT"].HeaderText = Properties.Resources.COMMENT;
            dataGridViewMap.Columns["UPDATE_DATE_M"].HeaderText = Properties.Resources.UPDATE_DATE;

            //タスク一覧のカラム更新
            dataGridViewTrxLog.Columns["TL_ID"].HeaderText = Properties.Resources.ID;
            // The log grid's column Names carry a TL_ prefix except UPDATE_DATE. The plan and do
            // date headers take the DATE_FROM and DATE_TO strings.
            dataGridViewTrxLog.Columns["TL_STATUS"].HeaderText = Properties.Resources.STATUS;
            dataGridViewTrxLog.Columns["TL_PLAN_DATE"].HeaderText = Properties.Resources.DATE_FROM;
            dataGridViewTrxLog.Columns["TL_DO_DATE"].HeaderText = Properties.Resources.DATE_TO;
            dataGridViewTrxLog.Columns["TL_TYPE"].HeaderText = Properties.Resources.TYPE;
            dataGridViewTrxLog.Columns["TL_ACT_SUB_TYPE_NM"].HeaderText = Properties.Resources.SUB_TYPE;
            dataGridViewTrxLog.Columns["TL_LVL"].HeaderText = Properties.Resources.LVL;
            dataGridViewTrxLog.Columns["TL_MASTER_TITLE"].HeaderText = Properties.Resources.MASTER_TITLE;
            dataGridViewTrxLog.Columns["TL_TITLE"].HeaderText = Properties.Resources.TITLE;
            dataGridViewTrxLog.Columns["TL_COMMENT"].HeaderText = Properties.Resources.COMMENT;
            dataGridViewTrxLog.Columns["UPDATE_DATE"].HeaderText = Properties.Resources.UPDATE_DATE;

        }
        /// <summary>
        /// ボタン押下：Submitイベント。
        /// 画面を更新して参照プロパティを更新
        /// </summary>        
        private void ButtonSubmit_Click(object sender, EventArgs e) {
            //画面を更新（入力エラーの時は画面を閉じない）
            if (!doSubmit()) return;

            //呼び出し元に報告
            masterEditIf.submit(hlcMainVO);

            //ボタンで終了
            this.Dispose();
        }

        /// <summary>
        /// ボタン押下：Applyで画面更新
        /// </summary>        
        private void buttonApply_Click(object sender, EventArgs e) {
            // Saves without closing the form and without notifying masterEditIf, unlike Submit.
            doApplyUpdate();
        }

        /// <summary>
        /// ボタン押下：メイン画面に制御を戻します
        /// </summary>        
        private void buttonCancel_Click(object sender, EventArgs e) {
            //呼び出し元に報告
            masterEditIf.cancel();

            //ボタンで終了
            this.Dispose();
        }

        /// <summary>
        /// ダブルクリック：本文からTag名のあるパスを呼び出す
        /// </summary>        
        private void richTextBoxMarkDownComment_DoubleClick(object sender, EventArgs e) {
            // Opening a path on double-click only runs while the checkbox is ticked. Ctrl+D in the
            // shared text key handler toggles the checkbox.
            if (checkBoxCloseDulbleClick.Checked) {
                //パスオープン
                HlcCommon.openSelectLinePath(richTextBoxMarkDownComment);
            }
        }

        /// <summary>
        /// ダブルクリック：本文からTag名のあるパスを呼び出す
        /// </summary>        
        private void textBoxComment_DoubleClick(object sender, EventArgs e) {
            // Applies the same checkbox rule to the raw comment editor as to the Markdown view.
            if (checkBoxCloseDulbleClick.Checked) {
                //パスオープン
                HlcCommon.openSelectLinePath(textBoxComment);
            }
        }

        /// <summary>
        /// ボタン押下：リンク設定
        /// </summary>        
        private void ButtonLink_Click(object sender, EventArgs e) {
            // A null SelectedValue makes this a no-op. The link is deleted before it is inserted,
            // so pressing Link twice on the same target does not insert a second copy. The combo
            // is then reloaded with an empty selected value.
            if (comboBoxMasterLink.SelectedValue != null) {
                //リンク解除を実行（リンクが設定されていない場合のエラー抑止）
                dbMng.deleteLink(hlcMainVO.ID.ToString(), comboBoxMasterLink.SelectedValue.ToString());
                //リンク設定処理
                dbMng.insertLink(hlcMainVO.ID.ToString(), comboBoxMasterLink.SelectedValue.ToString());
                //表示リストを更新
                HlcCommon.setDsToListBox(dbMng.getHlcLinkEdit(hlcMainVO.ID.ToString()), this.comboBoxMasterLink
                    , "ID", "TITLE", "");

            }
        }

        /// <summary>
        /// ボタン押下：リンク解除
        /// </summary>        
        private void ButtonUnLink_Click(object sender, EventArgs e) {
            // Removes only the link to the selected master, then reloads the combo the same way
            // ButtonLink_Click does.
            if (comboBoxMasterLink.SelectedValue != null) {
                //リンク解除を実行
                dbMng.deleteLink(hlcMainVO.ID.ToString(), comboBoxMasterLink.SelectedValue.ToString());
                //表示リストを更新
                HlcCommon.setDsToListBox(dbMng.getHlcLinkEdit(hlcMainVO.ID.ToString()), this.comboBoxMasterLink
                    , "ID", "TITLE", "");
            }
        }

        /// <summary>
        /// ボタン押下：ディレクトリ新規入力アクション
        /// </summary>        
        private void buttonAdd_Click(object sender, EventArgs e) {

            // Only one FormFileEdit is kept. A disposed instance counts as closed, so a new dialog
            // for this master's ID opens after the old one is closed.
            if (formFileEdit == null || formFileEdit.IsDisposed) {
                //新規入力ページのダイアログを開く
                this.formFileEdit = HlcCommon.openFileAddEdit(this,this.dbMng, hlcMainVO.ID);
            } else {
                // An open edit window gets focus and a warning instead of a second instance.
                formFileEdit.Focus();
                MessageBox.Show("表示中の編集ウインドウを閉じて下さい。"
                    , "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// テキストボックス変更：検索処理を実行
        /// </summary>        
        private void textBoxSeatchStr_TextChanged(object sender, EventArgs e) {
            // Both typing in the search box and ticking Contain Complete Task land here, so the
            // log grid re-queries on every keystroke.
            if (!isSearching) {
                doSearcTrxList();
            }
        }

        /// <summary>
        /// 検索処理：検索対象のタスクを表示
        /// </summary>        
        private void doSearcTrxList() {

            // The query covers all action types and sub-types, the task type only, and any task
            // sub-type.
            int targetActTypeCd = HlcConst.ACT_TYPE_CODE_ALL;
            int targetActSubTypeCd = HlcConst.ACT_SUB_TYPE_CODE_ALL;

            int typeCode = HlcConst.HLC_TYPE_CODE_TASK;
            int typeSubCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;

            // Unticked, only status PRG_STS_CD_DO is listed. Ticked, every status is listed.
            int statusCode = HlcConst.PRG_STS_CD_ALL;
            if (!checkBoxContainDone.Checked) {
                statusCode = HlcConst.PRG_STS_CD_DO;
            }

            //日別にしてあるところを変更
            int spanMode = 1;
            //日付検索オプションは非表示

            string strFilter = textBoxSeatchStr.Text;

            // No month or day bounds are passed; all four date arguments are empty strings.
            string dateMonthFrom = "";
            string dateMonthTo = "";

            string strDateStr = "";
            string strDateEnd = "";

            // linkIdOr0 carries this master's ID to tie the log to it, while linkId stays at
            // HLC_ID_LINK_ALL.
            int linkId = HlcConst.HLC_ID_LINK_ALL;
            string linkIdOr0 = hlcMainVO.ID.ToString();

            //SQLを呼び出し
            dataGridViewTrxLog.DataSource =
                dbMng.getHlcTrxList(
                    targetActTypeCd,        //対象アクションタイプ
                    targetActSubTypeCd,     //対象アクションサブタイプ
                    typeCode,               //対象タスクタイプ
                    typeSubCode,            //対象タスクサブタイプ
                    statusCode,             //対象ステータス：全て 255
                    spanMode,               //スパン
                    strFilter,              //文字列検索
                    linkIdOr0,              //リンクで紐づくID
                    dateMonthFrom,
                    dateMonthTo,
                    strDateStr,             //日付(Fromのみ)
                    strDateEnd,              //日付(Endのみ
                    linkId,                 //リンク対象：全件
                    0
                );
        }

        /// <summary>
        /// グリッドクリック：紐づくタスクを編集する
        /// </summary>        
        private void dataGridViewTrxLog_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // Opens the clicked transaction unless isSearching is set.
            if (!isSearching) {
                getTrxLogListRow();
            }
        }

        /// <summary>
        /// キー押下：紐づくタスクを編集する
        /// </summary>        
        private void dataGridViewTrxLog_KeyDown(object sender, KeyEventArgs e) {
            // Return opens the selected transaction. Escape disposes the form directly, without
            // the masterEditIf.cancel call that the text-box Escape makes.
            if (e.KeyData == Keys.Return) {
                if (!isSearching) {
                    getTrxLogListRow();
                }
            } else if (e.KeyData == Keys.Escape) {
                this.Dispose();
            }
        }

        /// <summary>
        /// タスクログリストの取得
        /// </summary>        
        private void getTrxLogListRow() {
            // Uses the first selected row; MultiSelect is off in the designer. Cells[0] is the
            // TL_ID column, which is bound to ID.
            if (dataGridViewTrxLog.SelectedRows.Count > 0) {
                int rowIdx = dataGridViewTrxLog.SelectedRows[0].Index;
                if (rowIdx >= 0) {                                                     //一致が無い場合が有るので、その場合は何もしない
                    string hlcTrxNumId = dataGridViewTrxLog.Rows[rowIdx].Cells[0].Value.ToString();
                    if (!String.IsNullOrEmpty(hlcTrxNumId)) {
                        // Only one FormTrxEdit exists at a time. A missing or closed window is
                        // replaced with one opened for the parsed ID, and an open one is focused.
                        if (this.formTrxEdit == null || this.formTrxEdit.IsDisposed) {
                            //新規入力ページのダイアログを開く
                            this.formTrxEdit = HlcCommon.openTrxEdit(this,this.dbMng, int.Parse(hlcTrxNumId));
                        } else {
                            formTrxEdit.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// グリッドセルダブルクリック：リンク先を編集するダイアログを開く
        /// </summary>        
        private void dataGridViewMap_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (!isSearching) {
                getListRow();
            }
        }

        /// <summary>
        /// キー押下：リンク先を編集するダイアログを開く
        /// </summary>        
        private void dataGridViewMap_KeyDown(object sender, KeyEventArgs e) {
            // Same key handling as the log grid: Return opens the selected linked master, and
            // Escape disposes the form without notifying masterEditIf.
            if (e.KeyData == Keys.Return) {
                if (!isSearching) {
                    getListRow();
                }
            } else if (e.KeyData == Keys.Escape) {
                this.Dispose();
            }
        }

        /// <summary>
        /// リンク先を編集するダイアログを開く
        /// </summary>        
        private void getListRow() {
            // Reads the ID by column name rather than by index. Users may reorder columns
            // (AllowUserToOrderColumns), and that does not change which value is read.
            if (dataGridViewMap.SelectedRows.Count > 0) {
                int rowIdx = dataGridViewMap.SelectedRows[0].Index;
                if (rowIdx >= 0) {                                                     //一致が無い場合が有るので、その場合は何もしない
                    string hlcMainId = dataGridViewMap.Rows[rowIdx].Cells["ID"].Value.ToString();
                    if (!String.IsNullOrEmpty(hlcMainId)) {
                        // Opens another FormMasterEdit for the linked master with this form as its
                        // callback. That child's submit lands in the empty submit(HlcMainVO)
                        // below.
                        if (this.formMasterEdit == null || this.formMasterEdit.IsDisposed) {
                            //新規入力ページのダイアログを開く
                            this.formMasterEdit = HlcCommon.openMasterEdit(this, this.dbMng, int.Parse(hlcMainId));
                        } else {
                            formMasterEdit.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// テキスト変更：変更場所を更新
        /// </summary>        
        private void TextBoxTitle_TextChanged(object sender, EventArgs e) {
            // isFirstDisplayed is false until the first Activated. After that, each change sets
            // isNowUpdateInfo so the next tick skips saving. With the 5000 ms interval, an edit at
            // 0 s is skipped at the 5 s tick and saved at the 10 s tick if nothing changed in
            // between.
            if (isFirstDisplayed) {
                isNowUpdateInfo = true;
                timerUpdate.Enabled = true;
            }
        }

        /// <summary>
        /// チェック変更：変更場所を更新
        /// </summary>        
        private void checkBoxMarkDown_CheckedChanged(object sender, EventArgs e) {
            // The Markdown and Editer checkboxes share this handler. The panes are rearranged
            // first, then the Markdown view and headline list are rebuilt from the current comment
            // at the chosen headline level.
            setCommentEdit();
            HlcCommon.setMarkDown(
                textBoxComment.Text, ref this.richTextBoxMarkDownComment
                , ref this.listBoxMarkDownTitle, "", int.Parse(comboBoxHeadlineDispLevel.SelectedItem.ToString()));
        }

        /// <summary>
        /// エディットとマークダウンの表示を決定する
        /// </summary>        
        private void setCommentEdit() {

            // Each pane's visibility follows its own checkbox, independently of the other.
            this.richTextBoxMarkDownComment.Visible = checkBoxMarkDown.Checked;
            this.textBoxComment.Visible = checkBoxEditer.Checked;

            //両方表示->中央で分割
            if (checkBoxMarkDown.Checked && checkBoxEditer.Checked) {
                // A 661-pixel-wide container gets its splitter at 330. Markdown alone moves the
                // splitter to full width, and the editor alone moves it to 0. With neither ticked,
                // the splitter stays put and both panes are hidden.
                this.splitContainer2.SplitterDistance = this.splitContainer2.Width / 2;
            } else if (checkBoxMarkDown.Checked) {
                this.splitContainer2.SplitterDistance = this.splitContainer2.Width;
            } else if (checkBoxEditer.Checked) {
                this.splitContainer2.SplitterDistance = 0;
            }
        }

        /// <summary>
        /// リスト選択：インデックス抽出用
        /// </summary>        
        private void listBoxMarkDownTitle_DoubleClick(object sender, EventArgs e) {

            // Ignores double-clicks when no item is selected.
            if (this.listBoxMarkDownTitle.SelectedIndex >= 0) {
                //文字列の開始インデックスを取得
                List<string> sList = this.listBoxMarkDownTitle.Text.Split(':').ToList<string>();
                // The item text must begin with an integer before its first ':'. For an item
                // "12:Setup", 12 is passed to HlcCommon.getListRowSelect together with the comment
                // editor.
                if (sList.Count > 0) {
                    int listRowIdx = int.Parse(sList[0]);

                    //選択マーク表示
                    if (HlcCommon.getListRowSelect(this.textBoxComment, listRowIdx)) {
                        //テキストボックスにフォーカスを移す
                        this.textBoxComment.Focus();
                        // Focus and scrolling happen only when getListRowSelect returns true.
                        this.textBoxComment.ScrollToCaret();
                    }
                }
            }
        }

        /// <summary>
        /// データベース→フォームにマスタ入力値を反映させる
        /// </summary>        
        private void setHlcMainVOToForm() {

            //スケジュール欄は非表示
            labelCycleDate.Visible = false;
            // The cycle-date field is hidden but is still loaded and saved through CYCLE_DT.
            numericUpDownCycleDate.Visible = false;

            //大見出し表示レベルを設定
            comboBoxHeadlineDispLevel.SelectedIndex = 1;

            //タイプコンボボックスをセット
            HlcCommon.setDsToListBox(dbMng.getHlcType(true), this.comboBoxType
                , "HLC_TYPE_CODE", "HLC_TYPE_NM", hlcMainVO.HLC_TYPE_CODE.ToString());

            // The same table feeds the link combo and the IS_SELECT scan below. That scan sets
            // isLink when any row has IS_SELECT equal to "1".
            DataTable dt = dbMng.getHlcLinkEdit(hlcMainVO.ID.ToString());

            //リンク表示リストをセット（リンクがある場合はSelectedIndexを対象に合わせる）
            HlcCommon.setDsToListBox(
                dt
                , this.comboBoxMasterLink
                , "ID"
                , "TITLE"
                , "");

            bool isLink = false;
            foreach (DataRow row in dt.Rows) {
                if (row["IS_SELECT"].ToString().Equals("1")) {
                    isLink = true;
                }
            }

            //リンク操作の可否を設定
            if (!HlcConst.HLC_TYPE_CODE_LINK.Equals(this.comboBoxType.SelectedValue.ToString())) {
                // Link controls are enabled unless the type selected in comboBoxType equals
                // HLC_TYPE_CODE_LINK. The link-type branch further down also disables them for
                // such records.
                comboBoxMasterLink.Enabled = true;
                buttonLink.Enabled = true;
                buttonUnLink.Enabled = true;
            } else {
                comboBoxMasterLink.Enabled = false;
                buttonLink.Enabled = false;
                buttonUnLink.Enabled = false;
            }


            //IDのセットを制御
            LabelId.Text = hlcMainVO.ID.ToString();              //ID

            //登録日時を表示する場合は内容を変更する↓ハードコーディング。
            labelInsertDateVal.Text = hlcMainVO.INSERT_DATE;
            //更新日時を表示する場合は内容を変更する↓ハードコーディング。
            labelUpdateDateVal.Text = hlcMainVO.UPDATE_DATE;

            // These assignments raise TextChanged, but isFirstDisplayed is still false, so the
            // autosave timer does not start.
            comboBoxLvl.Text = hlcMainVO.LVL.ToString();            //レベル
            numericUpDownCycleDate.Value = hlcMainVO.CYCLE_DT;      //サイクル
            textBoxTitle.Text = hlcMainVO.TITLE;                    //タイトル

            // labelBigTitle repeats the title in large text. Activated hides it and Deactivate
            // shows it.
            labelBigTitle.Text = hlcMainVO.TITLE;                   //大見出し
            textBoxTag.Text = hlcMainVO.TAG;                        //タグ
            textBoxComment.Text = hlcMainVO.COMMENT;                //コメント

            //タイトル設定
            this.Text = Properties.Resources.FORM_TITLE_MASTER_EDIT + " : " + hlcMainVO.TITLE;

            //Trx検索
            doSearcTrxList();

            //ディレクトリの検索
            searchDir(false);

            //置き換え対象文字列
            this.replaceTempDict = getTempDict();

            //リンクマスタの場合は紐づくマスタ
            if (HlcConst.HLC_TYPE_CODE_LINK.Equals(hlcMainVO.HLC_TYPE_CODE)) {
                //リンクリストの作成
                doSearchLinkList();
                //リンクリストへの操作は不可
                comboBoxMasterLink.Enabled = false;
                buttonLink.Enabled = false;
                buttonUnLink.Enabled = false;
                //リンクリストから１つでもあればタイプ変更はできない
                if (dataGridViewMap.Rows.Count > 0) {
                    // A link-type master with at least one linked row cannot change its type. A
                    // non-link master that is linked somewhere cannot change its type either.
                    comboBoxType.Enabled = false;
                }
            } else if (isLink) {
                //紐づくリンクが存在するときはリンクマスタを変更できないようにする
                comboBoxType.Enabled = false;
            }

            //「タスク」はデフォルトで存在するIDが１のマスタレコードのみ制御対象としています↓ハードコーディング
            if (1.Equals(hlcMainVO.ID)) {
                // The record with ID 1 keeps its type, level, cycle date, title and tag read-only.
                // Its comment and link controls are not locked here.
                comboBoxType.Enabled = false;
                comboBoxLvl.Enabled = false;
                numericUpDownCycleDate.Enabled = false;
                textBoxTitle.Enabled = false;
                textBoxTag.Enabled = false;
            }


            //マークダウンとコメントの表示を切り替える
            setCommentEdit();

            //マークダウンを表示
            HlcCommon.setMarkDown(
                textBoxComment.Text
                , ref this.richTextBoxMarkDownComment
                , ref this.listBoxMarkDownTitle
                , ""
                , int.Parse(comboBoxHeadlineDispLevel.SelectedItem.ToString())
            );

            // Clears the designer's placeholder text in the status strip.
            dispMessage("");
        }
        /// <summary>
        /// リンク一覧の表示
        /// </summary>        
        private void doSearchLinkList() {
            // Lists masters of any type linked to this one through linkId, passing level 1, an
            // empty word and an empty id.
            int hlcTypeCode = HlcConst.HLC_TYPE_CODE_ALL;
            int hlcSubTypeCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;
            string id = "";
            string word = "";
            int lvl = 1;
            int linkId = hlcMainVO.ID;
            this.dataGridViewMap.DataSource =
                dbMng.getHlcList(
                    hlcTypeCode,
                    hlcSubTypeCode,
                    lvl,
                    linkId,
                    word,
                    id);
        }

        /// <summary>
        /// 入力値を格納
        /// </summary>        
        private void setFormToHlcMainVO() {
            // int.Parse on the type value and on the level text needs a selected type and a
            // numeric level. The designer list holds 1 to 5.
            hlcMainVO.HLC_TYPE_CODE = int.Parse(this.comboBoxType.SelectedValue.ToString());    //タイプコード
            hlcMainVO.LVL = int.Parse(comboBoxLvl.Text);                                        //レベル
            // DO_DATE is always cleared on save.
            hlcMainVO.DO_DATE = "";                                                             //実施日
            // NumericUpDown.Value is a decimal with no decimal places set in the designer, so its
            // text parses as an int: 7 becomes "7" and then 7.
            hlcMainVO.CYCLE_DT = int.Parse(numericUpDownCycleDate.Value.ToString());            //仕掛かり中サイクル
            hlcMainVO.TITLE = textBoxTitle.Text;                                                //タイトル
            hlcMainVO.TAG = textBoxTag.Text;                                                    //タグ
            hlcMainVO.COMMENT = textBoxComment.Text;                                            //コメント

        }

        /// <summary>
        /// Submit時の入力チェック
        /// </summary>        
        /// <returns>false:入力エラーで保存していない</returns>
        private bool doSubmit() {

            // This timestamp is used only in the status message.
            DateTime toDay = DateTime.Now.ToLocalTime();

            //入力チェック
            //タイトル：未入力チェック
            if (String.IsNullOrWhiteSpace(textBoxTitle.Text)) {
                // Whitespace-only titles count as empty. The method returns false before anything
                // is written, so callers that close on success keep the form open.
                MessageBox.Show("タイトルを入力してください。"
                    , "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                textBoxTitle.Focus();
                return false;
            }

            //レコードが未作成の場合には新規登録をし、レコード作成済みの場合には更新処理を行う

            if ("-".Equals(LabelId.Text)) {
                //新規登録

                hlcMainVO = new HlcMainVO();

                //フォームの情報をオブジェクトに格納
                setFormToHlcMainVO();

                //データベースに登録
                dbMng.insertHlcMain(hlcMainVO);
                //更新ラベル表示
                dispMessage("登録を実行しました : " + toDay.ToString("yyyy-MM-dd HH:mm:ss"));

            } else {
                //更新

                //フォームの情報をオブジェクトに格納
                setFormToHlcMainVO();

                //データベースを更新
                dbMng.updateHlcMain(hlcMainVO);

                //更新ラベル表示
                dispMessage("更新を実行しました : " + toDay.ToString("yyyy-MM-dd HH:mm:ss"));

            }
            // Returns true after either the insert or the update. doApplyUpdate does not read this
            // value.
            return true;
        }

        /// <summary>
        /// 置き換え対象辞書を取得
        /// </summary>        
        private Dictionary<string, string> getTempDict() {

            //リンクを含めた置き換え対象リストを作成
            StringBuilder tempSb = new StringBuilder();

            //日記のマスタ置き換えを追加
            HlcMainVO hlcMainVO_Diary = dbMng.getHlcMain(HlcConst.HLC_ID_LINK_ALL);
            // The comment of the master read with HLC_ID_LINK_ALL as its ID comes first, then each
            // linked master's comment, then this master's, one per line. HlcCommon.getTempDic
            // builds the dictionary from the combined text.
            tempSb.AppendLine(hlcMainVO_Diary.COMMENT);

            //リンク上のマスタを追加
            foreach (HlcMainVO hlcMainVOLinkRow in dbMng.getLinkHlcMainVOList(hlcMainVO.ID)) {
                tempSb.AppendLine(hlcMainVOLinkRow.COMMENT);
            }

            //表示中のマスタを追加
            tempSb.AppendLine(hlcMainVO.COMMENT);

            return HlcCommon.getTempDic(tempSb.ToString(), false, true);
        }

        /// <summary>
        /// 確認メッセージを表示
        /// </summary>        
        public void dispMessage(string message) {
            // Writes into the single label of the status strip.
            toolStripStatusLabel.Text = message;
        }

        /// <summary>
        /// タイマ実行：更新処理
        /// </summary>        
        private void TimerUpdate_Tick(object sender, EventArgs e) {
            //自動更新処理をスキップ
            if (isNowUpdateInfo) {
                // A change since the last tick postpones the save by one interval and clears the
                // flag.
                isNowUpdateInfo = false;
                return;
            }
            //自動更新実行
            doApplyUpdate();
        }


        /// <summary>
        /// ディレクトリオープン
        /// </summary>        
        private void buttonOpen_Click(object sender, EventArgs e) {
            // isTreeExpand is kept in step so Ctrl+O in the tree toggles from the right state.
            this.isTreeExpand = true;
            this.treeViewTgtDir.ExpandAll();
        }

        /// <summary>
        /// ディレクトリクローズ
        /// </summary>        
        private void buttonClose_Click(object sender, EventArgs e) {
            this.isTreeExpand = false;
            this.treeViewTgtDir.CollapseAll();
        }

        /// <summary>
        /// ボタン押下：ディレクトリをエクスプローラで開きます
        /// </summary>        
        private void ButtonDir_Click(object sender, EventArgs e) {
            // Opens this master's folder through DirMng, keyed by ID and title.
            DirMng.openDir(hlcMainVO.ID, hlcMainVO.TITLE, true, false);
        }

        /// <summary>
        /// ダブルクリックで、対象ファイルを開く
        /// </summary>        
        private void treeViewTgtDir_MouseDoubleClick(object sender, MouseEventArgs e) {
            //置き換える文字列を定義
            StringBuilder tempSb = new StringBuilder();
            //リンク文字列を追加
            tempSb.AppendLine(textBoxLinkcomment.Text);
            //表示中のマスタを追加
            tempSb.AppendLine(textBoxComment.Text);

            // Opens the selected node through dirTreeMng with replaceTempDict, which was built in
            // setHlcMainVOToForm, and shows the returned text in the status bar.
            this.toolStripStatusLabel.Text = dirTreeMng.openFile(this.treeViewTgtDir, this.replaceTempDict);
        }
        /// <summary>
        /// マウスクリックでDIRの編集
        /// </summary>        
        private void treeViewTgtDir_MouseClick(object sender, MouseEventArgs e) {
            // Only a right click acts. It edits whatever node is currently SelectedNode.
            switch (e.Button) {
                case MouseButtons.Left:
                    //do nothing
                    break;
                case MouseButtons.Right:
                    openDirSelectEdit();
                    break;
            }
        }
        /// <summary>
        /// missionDirの編集
        /// </summary>        
        private void openDirSelectEdit() {
            // Needs a selected node whose Tag is a FileInfoVO, and follows the same one-window
            // rule as buttonAdd_Click.
            if (this.treeViewTgtDir.SelectedNode != null) {
                FileInfoVO fileInfoVO = (FileInfoVO)this.treeViewTgtDir.SelectedNode.Tag;

                if (this.formFileEdit == null || this.formFileEdit.IsDisposed) {
                    //編集状態のページのダイアログを開く
                    this.formFileEdit = HlcCommon.openFileEdit(this,this.dbMng, fileInfoVO);
                } else {
                    formFileEdit.Focus();
                    MessageBox.Show("表示中の編集ウインドウを閉じて下さい。"
                        , "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 同期ボタン押下：全変更を更新
        /// </summary>        
        private void ButtonUpdate_Click(object sender, EventArgs e) {
            // Passing true asks DirTreeMng for current file information instead of the filtered
            // database view, and leaves the tree collapsed.
            searchDir(true);
        }

        /// <summary>
        /// テキスト変更で絞り込み
        /// </summary>        
        private void TextBoxTgtDirSeach_TextChanged(object sender, EventArgs e) {
            // Each keystroke rebuilds the tree from the database with the new filter.
            searchDir(false);
        }

        /// <summary>
        /// Dirの検索：表示内容を更新
        /// </summary>        
        public void searchDir(bool isFileInfoUpdate) {

            //対象ディレクトクリア
            treeViewTgtDir.Nodes.Clear();
            // The tree is rebuilt from scratch on every call.
            string filter = textBoxTgtDirSeach.Text;

            int linkId = hlcMainVO.ID;
            int hlcTaskMainId = hlcMainVO.ID;
            string hlcTaskMainTitle = hlcMainVO.TITLE;

            // Each master contributes two root nodes: a database-backed "MasterFile" node filtered
            // by the search text, then a "Master" node. The second is either a fresh directory
            // scan (isFileInfoUpdate) or a filtered database view.
            TreeNode tn = dirTreeMng.searchDbTitleDir("MasterFile", hlcTaskMainId, hlcTaskMainTitle, filter, false);
            treeViewTgtDir.Nodes.Add(tn);
            if (isFileInfoUpdate) {
                //最新のファイル情報を取得して表示
                tn = dirTreeMng.searchTitleDir("Master", hlcTaskMainId, hlcTaskMainTitle);
            } else {
                //検索対象
                tn = dirTreeMng.searchDbTitleDir("Master", hlcTaskMainId, hlcTaskMainTitle, filter, true);
            }
            treeViewTgtDir.Nodes.Add(tn);

            //リンクを含める場合はリンク先を表示させる
            if (linkId > 0 && checkBoxContainLink.Checked) {
                // Linked masters are added only when the Link checkbox is ticked and this record
                // has a positive ID. Each gets the same pair of nodes, labelled "LinkMasterFile"
                // and "LinkMaster".
                List<HlcMainVO> linkHlcMainVOList = dbMng.getLinkHlcMainVOList(linkId);
                if (linkHlcMainVOList.Count > 0) {
                    //リンク先を表示
                    foreach (HlcMainVO hlcMainVOLinkRow in linkHlcMainVOList) {
                        //IDを再利用
                        hlcTaskMainId = hlcMainVOLinkRow.ID;

                        tn = dirTreeMng.searchDbTitleDir("LinkMasterFile", hlcTaskMainId, hlcMainVOLinkRow.TITLE, filter, false);
                        treeViewTgtDir.Nodes.Add(tn);
                        if (isFileInfoUpdate) {
                            //最新のファイル情報を取得して表示
                            tn = dirTreeMng.searchTitleDir("LinkMaster", hlcTaskMainId, hlcMainVOLinkRow.TITLE);
                        } else {
                            //検索対象
                            tn = dirTreeMng.searchDbTitleDir("LinkMaster", hlcTaskMainId, hlcMainVOLinkRow.TITLE, filter, true);
                        }
                        treeViewTgtDir.Nodes.Add(tn);


                    }
                }
            }

            // Filtered views open fully, while a refresh from file information stays collapsed.
            // isTreeExpand records which state the tree is in.
            if (!isFileInfoUpdate) {
                //ツリー全開
                treeViewTgtDir.ExpandAll();
                isTreeExpand = true;
            } else {
                isTreeExpand = false;
            }

            //再描画
            treeViewTgtDir.Refresh();
        }

        /// <summary>
        ///  FormFileEditからのインターフェース
        /// </summary>        
        public void submit(FileInfoVO fileInfoVO) {
            //既に破棄されていたら処理を実行しない
            if (!IsDisposed) {
                // Child file dialogs may report after this form is disposed, so the refresh is
                // skipped in that case.
                searchDir(false);
            }
        }

        /// <summary>
        /// FormTrxEditからのインターフェース
        /// </summary>        
        public void submit(HlcTrxVO hlcTrxVO) {
            //既に破棄されていたら処理を実行しない
            if (!IsDisposed) {
                // A saved transaction re-queries the log grid with the current search text and
                // status filter.
                doSearcTrxList();
            }

        }

        /// <summary>
        /// WindowからのCancel通知(何もしない)
        /// </summary>        
        public void cancel() {
        }

        /// <summary>
        ///  FormFileEditからのコメント表示切替
        /// </summary>        
        public void visibleComment(bool isOpen) {
        }

        /// <summary>
        /// ボタン押下;子コメントを登録
        /// </summary>        
        private void buttonAddTrx_Click(object sender, EventArgs e) {

            // Only one transaction window exists at a time. An open one is focused and a warning
            // is shown instead.
            if (formTrxEdit == null || formTrxEdit.IsDisposed) {

                int hlcMainId = hlcMainVO.ID;                   //メインID
                // New transactions start in status PRG_STS_CD_DO.
                string statusCode = HlcConst.PRG_STS_CD_DO.ToString();         //ステータス未実施

                string title = hlcMainVO.TITLE;

                string masterComment = hlcMainVO.COMMENT;
                // HlcCommon.getMasterToTrxComment derives the transaction comment from the master
                // comment. getTempDic builds the replacement pairs from this master's comment
                // alone, unlike getTempDict.
                string masterToTrxComment = HlcCommon.getMasterToTrxComment(masterComment);

                Dictionary<string, string> tempDic = HlcCommon.getTempDic(masterComment, false, true);
                //IDタグだけ置き換え
                if (masterComment.Length > 0) {
                    // Every dictionary key is replaced in both the title and the derived comment.
                    // With an empty master comment, no replacement runs.
                    foreach (KeyValuePair<string, string> keyValue in tempDic) {
                        title = title.Replace(keyValue.Key, keyValue.Value);
                        masterToTrxComment = masterToTrxComment.Replace(keyValue.Key, keyValue.Value);
                    }
                }

                //データベースに登録
                dbMng.insertCopyTrx(hlcMainId, "", "", "", "", "", "", statusCode, title,masterToTrxComment );

                //最終レコード取得
                int hlcTrxmainId = dbMng.getLatestTableTrx("HLC_TRX");
                // The newest HLC_TRX row is taken as the one just inserted. It opens in a
                // FormTrxEdit with this form as callback, whose submit refreshes the log.
                formTrxEdit = new FormTrxEdit(this, dbMng, dbMng.getHlcTrx(hlcTrxmainId));
                //登録したTrxの編集画面を表示
                formTrxEdit.Visible = true;
            } else {
                formTrxEdit.Focus();
                MessageBox.Show("表示中の詳細ウインドウを閉じて下さい。"
                    , "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// キーを離した：次の押下は同じキーでも受け付ける
        /// </summary>        
        private void FormMasterEdit_KeyUp(object sender, KeyEventArgs e) {
            keysRef = Keys.None;
        }

        /// <summary>
        /// キー押下
        /// </summary>        
        private void textBoxComment_KeyDown(object sender, KeyEventArgs e) {
            //改行コードの判定
            if (keysRef == e.KeyCode) {
                // A second KeyDown of the same key before it is released is swallowed and the
                // memory is cleared, so auto-repeat alternates between handled and skipped.
                // Releasing the key (FormMasterEdit_KeyUp) clears the memory, so holding Ctrl and
                // pressing M three times toggles Markdown three times. The title, comment, link
                // comment and Markdown view share this handler and this one keysRef.
                keysRef = Keys.None;
                return;
            }

            //Ctrl+S:Submit
            if (e.Control && e.KeyCode == Keys.S) {
                //Submit（入力エラーの時は画面を閉じない）
                if (!doSubmit()) return;

                //呼び出し元に報告
                masterEditIf.submit(hlcMainVO);

                //ボタンで終了
                this.Dispose();
            } else if (e.KeyData == Keys.Escape) {
                //呼び出し元に報告
                masterEditIf.cancel();
                //キャンセル
                this.Dispose();
            } else if (e.Control && e.KeyCode == Keys.D) {
                // Ctrl+D, Ctrl+M and Ctrl+E flip the double-click, Markdown and editor checkboxes.
                // M and E re-render through checkBoxMarkDown_CheckedChanged.
                this.checkBoxCloseDulbleClick.Checked = !checkBoxCloseDulbleClick.Checked;
            } else if (e.Control && e.KeyCode == Keys.M) {
                this.checkBoxMarkDown.Checked = !checkBoxMarkDown.Checked;
            } else if (e.Control && e.KeyCode == Keys.E) {
                this.checkBoxEditer.Checked = !checkBoxEditer.Checked;
            }
            // The key is remembered so that the next KeyDown of the same key before KeyUp is
            // dropped.
            keysRef = e.KeyCode;
        }

        /// <summary>
        /// ツリーがアクティブ状態でのキー操作
        /// </summary>        
        private void treeViewTgtDir_KeyDown(object sender, KeyEventArgs e) {
            //リターンキー
            if (e.KeyData == Keys.Return) { 
                // Return opens the selected file the same way a double-click does.
                this.toolStripStatusLabel.Text = dirTreeMng.openFile(this.treeViewTgtDir, this.replaceTempDict);
                return;
            } 
            // Ctrl+A, Ctrl+E, Ctrl+U and Ctrl+F add a file, edit the selected one, save the
            // master, or copy the selected path.
            if (e.Control && e.KeyCode == Keys.A) { buttonAdd_Click(null, null); return; }           //ファイル追加
            if (e.Control && e.KeyCode == Keys.E) { openDirSelectEdit(); return; }                   //ファイル編集
            if (e.Control && e.KeyCode == Keys.U) { doApplyUpdate(); return; }                       //情報更新
            if (e.Control && e.KeyCode == Keys.F) { getDirTreeSelectFilePath(); return; }            //ファイル名取得
            if (e.Control && e.KeyCode == Keys.O) {
                // Ctrl+O toggles based on isTreeExpand, which the Open and Close buttons and
                // searchDir also update.
                if (!this.isTreeExpand) 
                    { this.treeViewTgtDir.ExpandAll(); this.isTreeExpand = true; return; }
                else 
                    { this.treeViewTgtDir.CollapseAll(); this.isTreeExpand = false; return; }               //ツリー開閉
            } 
            if(e.KeyData == Keys.Escape){
                //キャンセル
                masterEditIf.cancel();
                this.Dispose();
                return;
            }
        }
        /// <summary>
        /// updateを実行
        /// </summary>        
        private void doApplyUpdate() { 
            // Saves through doSubmit, re-renders Markdown only when that view is visible, and
            // stops the autosave timer. An empty title shows doSubmit's message and nothing is
            // saved, but the timer is still stopped.
            doSubmit();
            if (this.richTextBoxMarkDownComment.Visible) {
                //マークダウンを表示
                HlcCommon.setMarkDown(
                    this.textBoxComment.Text
                    , ref this.richTextBoxMarkDownComment
                    , ref this.listBoxMarkDownTitle
                    , ""
                    , int.Parse(comboBoxHeadlineDispLevel.SelectedItem.ToString())
                );
            }
            timerUpdate.Enabled = false;
        }

        /// <summary>
        /// ダミーかキーのイベント
        /// </summary>        
        public void submit(HlcMainVO hlcMainVO){
            // Child FormMasterEdit windows opened from the link list report here, and no refresh
            // follows.
            return;
        }

        /// <summary>
        /// 選択しているディレクトリの取得
        /// </summary>        
        private void getDirTreeSelectFilePath(){
            // dirTreeMng resolves the selected node with replaceTempDict. A null or empty result
            // leaves the clipboard untouched.
            string strFilePath = dirTreeMng.getFilePath(this.treeViewTgtDir, this.replaceTempDict);
            //ファイルパスをクリップボードにコピー
            if (!String.IsNullOrEmpty(strFilePath)) {
                // The path is made absolute against the executable's folder. With the executable
                // in C:\Tools and a result of Data\a.txt, the clipboard gets C:\Tools\Data\a.txt.
                Clipboard.SetText(System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\" + strFilePath);
                dispMessage("ファイルパスをクリップボードにコピーしました。");
            }
        }

        /// <summary>
        /// 変更：子タスクが登録されていない時点で削除が可能
        /// </summary>        
        private void buttonDelete_Click(object sender, EventArgs e) {
            // Searches transactions of every status tied to this master's ID. Any row found blocks
            // the delete.
            string mainId = hlcMainVO.ID.ToString();
            //子タスクの検索
            DataTable dt 
                = dbMng.getHlcTrxList(
                    HlcConst.ACT_TYPE_CODE_ALL, HlcConst.ACT_SUB_TYPE_CODE_ALL, HlcConst.HLC_TYPE_CODE_TASK, HlcConst.HLC_SUB_TYPE_CODE_ALL
                    , HlcConst.PRG_STS_CD_ALL , 1                                     //日
                    , "", mainId                                            //フィルターなし、目標あり
                    , "", "", "", ""                                        //日付指定なし
                    , HlcConst.HLC_ID_LINK_ALL, 0);

            //子タスクが有る場合は削除はできない
            if (dt.Rows.Count > 0) {
                MessageBox.Show("マスタに紐づくタスクがあるため削除できません、紐づくタスクをすべて削除してから削除してください"
                    , "マスタ、タスク関連エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // After confirmation the record is not deleted: its level is set to 0 and saved. The
            // caller is told through submit, and the form closes.
            if (MessageBox.Show("マスタを削除しますか", "タスク削除確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK) {
                hlcMainVO.LVL = 0; 
                //対象の実態は削除しないで検索対象から削除
                dbMng.updateHlcMain(hlcMainVO);
                //摘要元に報告
                masterEditIf.submit(hlcMainVO);
                //ボタンで終了
                this.Dispose();
            }
        }

        /// <summary>
        /// チェック押下：リンク検索
        /// </summary>        
        private void checkBoxContainLink_CheckedChanged(object sender, EventArgs e) {
            // Ticking or unticking Link rebuilds the tree with or without the linked masters.
            searchDir(false);
        }

        /// <summary>
        /// Links clicked in the Markdown view are passed by their text to DirMng.startProcess.
        /// </summary>
        private void richTextBoxMarkDownComment_LinkClicked(object sender, LinkClickedEventArgs e) {
            //外部リンク解釈
            DirMng.startProcess(e.LinkText);
        }

        /// <summary>
        /// 大きさ変更
        /// </summary>        
        private void splitContainer2_SizeChanged(object sender, EventArgs e) {
            // Re-applies the pane split whenever the container is resized.
            setCommentEdit();
        }

        /// <summary>
        /// The first activation only sets isFirstDisplayed, which enables autosave and the headline
        /// handler. Later activations reload the record from the database and reset the comment so
        /// edits saved elsewhere appear. If the reloaded text differs, TextChanged arms the timer.
        /// </summary>
        private void FormMasterEdit_Activated(object sender, EventArgs e) {
            this.labelBigTitle.Visible =false;
            //タスク一からもどった時はコメントデータが消えているので、タスクから戻った時にコメントをセット
            if (isFirstDisplayed) {
                hlcMainVO = dbMng.getHlcMain(hlcMainVO.ID);
                this.textBoxComment.Text = hlcMainVO.COMMENT;
            }
            isFirstDisplayed = true;
        }

        /// <summary>
        /// 非アクティブ時：画面の更新状態を保存
        /// </summary>        
        private void FormMasterEdit_Deactivate(object sender, EventArgs e) {
            // After the first activation, leaving the window saves the comment straight through
            // updateHlcMain when it differs from the record's copy. It then shows labelBigTitle.
            if (isFirstDisplayed) {
                if (!hlcMainVO.COMMENT.Equals(textBoxComment.Text)) {
                    hlcMainVO.COMMENT = textBoxComment.Text;
                    this.dbMng.updateHlcMain(hlcMainVO);
                }
               this.labelBigTitle.Visible =true;
            }
        }

        private void comboBoxHeadlineDispLevel_SelectedIndexChanged(object sender, EventArgs e) {
            // The constructor's SelectedIndex = 1 fires this handler before isFirstDisplayed is
            // set, so the initial selection does not render. setHlcMainVOToForm renders once
            // itself. Index 1 is level "2".
            if (isFirstDisplayed){
                //マークダウンを現在のコメントで更新
                HlcCommon.setMarkDown(this.textBoxComment.Text, ref this.richTextBoxMarkDownComment
                    , ref this.listBoxMarkDownTitle, ""
                    , int.Parse(comboBoxHeadlineDispLevel.SelectedItem.ToString()));
            }
        }
    }
}
