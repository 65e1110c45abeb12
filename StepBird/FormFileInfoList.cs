/*
 * Lists file records from the database, filtered by the search text, a file-type combo and two
 * checkboxes, and rebinds the grid each time any of those change. The ID in the selected row is
 * used to reload the record, which is then either shown in an edit window or opened through DirMng
 * with a dictionary built from linked work comments. Only one add/edit window is kept at a time in
 * formFileEdit. The form implements FileEditIf so the edit window can ask it to refresh after
 * saving.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

// ファイル一覧画面
namespace StepBird
{
    public partial class FormFileInfoList : Form, FileEditIf
    {
        private DbMng dbMng;            // DB操作クラス
        /// <summary>
        /// The one add/edit window this list allows; null or disposed means none is open and a new
        /// one may be created.
        /// </summary>
        private FormFileEdit formFileEdit;
        private bool isSearching = false;

        // コンストラクタ
        public FormFileInfoList(DbMng dbMng)
        {
            // setNameToResouces looks columns up by Name, so it must run after InitializeComponent
            // has added them.
            InitializeComponent();
            setNameToResouces();

            this.dbMng = dbMng;
            // ファイル種別
            HlcCommon.setDsToListBox(dbMng.getFileType(false), comboBoxType, "FILE_TYPE_CODE", "FILE_TYPE_NM", "");   
        }

        /// <summary>
        /// Overwrites the designer's fixed texts with resource strings; column keys are the grid
        /// column Names, so "TITLE" here is the column bound to FILE_NAME.
        /// </summary>
        private void setNameToResouces()
        {
            this.Text = Properties.Resources.FORM_TITLE_FILE_LIST;
            this.labelType.Text = Properties.Resources.TYPE;
            this.checkBoxContainDir.Text = Properties.Resources.CONTAIN_DIR;
            this.checkBoxContainTaskRelation.Text = Properties.Resources.CONTAIN_TASK_RELATION;
            this.buttonSearch.Text = Properties.Resources.SEARCH;
            this.dataGridViewMap.Columns["ID"].HeaderText = Properties.Resources.ID;
            this.dataGridViewMap.Columns["DIR_ID"].HeaderText = Properties.Resources.DIR_ID;
            this.dataGridViewMap.Columns["TYPE"].HeaderText = Properties.Resources.TYPE;
            this.dataGridViewMap.Columns["LVL"].HeaderText = Properties.Resources.LVL;
            this.dataGridViewMap.Columns["TITLE"].HeaderText = Properties.Resources.TITLE;
            this.dataGridViewMap.Columns["ACCESS_COUNT"].HeaderText = Properties.Resources.ACCESS_COUNT;
            this.dataGridViewMap.Columns["UPDATE_DATE"].HeaderText = Properties.Resources.UPDATE_DATE;
            this.dataGridViewMap.Columns["COMMENT"].HeaderText = Properties.Resources.COMMENT;
            this.dataGridViewMap.Columns["FILE_FULL_PATH"].HeaderText = Properties.Resources.FILE_FULL_PATH;
        }

       // ファイル追加処理
       private void buttonAdd_Click(object sender, EventArgs e)
        {
            // フォームの表示モードを登録に設定
            if (this.formFileEdit == null || this.formFileEdit.IsDisposed == true)
            {
                // The reference is kept so that a second Add or Edit request finds the window
                // still open and shows the warning instead of opening another.
                this.formFileEdit = HlcCommon.openFileAddEdit(this, dbMng, 0);
            }
            else
            {
                this.formFileEdit.Focus();

                MessageBox.Show("表示中の編集ウインドウを閉じて下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // 検索botton押下時
        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            this.doSearch();
        }

        // 検索実行
        private void doSearch()
        {
            // Runs on every keystroke in the search box and on each checkbox or combo change,
            // since all of those handlers call doSearch.
            String search = this.textBoxSeatchStr.Text; // 検索文字列
            this.isSearching = true;

            // Requires a selected combo item whose value (a FILE_TYPE_CODE) parses as an int; with
            // no selection, SelectedValue is null and the call throws.
            int type = int.Parse(comboBoxType.SelectedValue.ToString());
            // GridViewに検索結果列表示
            this.dataGridViewMap.DataSource = this.dbMng.getFileInfoList(search, this.checkBoxContainDir.Checked, this.checkBoxContainTaskRelation.Checked, type);

            this.isSearching = false;
        }

        // 検索文字列変更イベント
        private void TextBoxSeatchStr_TextChanged(object sender, EventArgs e)
        {
            this.doSearch();
        }

        // チェックボックスのチェック変更時
        private void CheckBoxContainDone_CheckedChanged(object sender, EventArgs e)
        {
            this.doSearch();
        }

        // Grid double click
        private void dataGridViewMap_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.getListRow(false);
        }

        /// <summary>
        /// Also handles KeyDown for the search box, so these shortcuts work while typing a search.
        /// </summary>
        private void dataGridViewMap_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData equals Return only for Enter with no modifiers, so Ctrl+Enter does nothing
            // here.
            if (e.KeyData == Keys.Return)
            {
                this.getListRow(true);
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                this.getListRow(false);
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                // buttonAdd_Click ignores its arguments, so null sender and args are enough.
                this.buttonAdd_Click(null, null);
            }
            else if(e.Control && e.KeyCode == Keys.U)
            {
                this.doSearch();
            }
            else if (e.KeyData == Keys.Escape)
            {
                // Escape closes the list by disposing it, which is why submit checks IsDisposed.
                Dispose();
            }
        }

        // GridViewの選択中の行の値を取得する
        private void getListRow(bool isFileOpen)
        {
            // 行が選択されているなら続行
            if (this.dataGridViewMap.SelectedRows.Count > 0)
            {
                // With MultiSelect off and full-row selection, there is at most one selected row.
                int index = this.dataGridViewMap.SelectedRows[0].Index;
                if (index >= 0)
                {
                    String idStr = this.dataGridViewMap.Rows[index].Cells["ID"].Value.ToString();
                    if (string.IsNullOrEmpty(idStr) == false)
                    {
                        // The record is reloaded from the database by ID rather than built from
                        // the grid cells, so the editor and opener see current values.
                        FileInfoVO fileInfoVO = this.dbMng.getFileInfo(int.Parse(idStr));

                        // ファイル編集画面
                        if(isFileOpen == false)
                        {
                            // フォームの表示モードを修正に設定
                            if (this.formFileEdit == null || this.formFileEdit.IsDisposed == true)
                            {
                                this.formFileEdit = HlcCommon.openFileEdit(this, this.dbMng, fileInfoVO);
                            }
                            else
                            {
                                this.formFileEdit.Focus();

                                MessageBox.Show("表示中の編集ウインドウを閉じて下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        // ファイル格納場所オープン
                        else
                        {
                            // リンク先取得用のDictionaryを作る
                            Dictionary<String, String> dic = this.getTempDict(fileInfoVO.DIR_ID);
                            
                            // ファイルを開く処理
                            String msg = DirMng.openFile(this.dbMng, fileInfoVO, dic);
                            // Status bar情報更新
                            this.toolStripStatusLabel.Text = msg;
                        }
                    }
                }
            }
        }

        // LINKタグ置換用のDictを取得する
        private Dictionary<String, String> getTempDict(int dirID)
        {
            // Concatenates comment text, one line per entry: first the global link entry, then
            // comments of linked work items, then the item's own comment.
            StringBuilder sb = new StringBuilder();

            HlcMainVO hlcMainLink = dbMng.getHlcMain(HlcConst.HLC_ID_LINK_ALL);    // リンク集計作業
            sb.AppendLine(hlcMainLink.COMMENT);

            // ファイル毎作業ID(DIR_ID == 作業ID + 10000)
            if (dirID > HlcConst.DIR_ID_TRX_ADD)
            {
                // For example, dirID = DIR_ID_TRX_ADD + 5 gives childId 5; trx 5 and its parent
                // main are loaded. A dirID exactly equal to DIR_ID_TRX_ADD falls to the else
                // branch and is used as a main ID.
                int childId = dirID - HlcConst.DIR_ID_TRX_ADD;
                HlcTrxVO hlcTrx = dbMng.getHlcTrx(childId);
                HlcMainVO hlcMain = dbMng.getHlcMain(hlcTrx.PARENT_ID);

                //  作業IDリンク
                foreach (HlcMainVO vo in dbMng.getLinkHlcMainVOList(hlcMain.ID))
                {
                    sb.AppendLine(vo.COMMENT);
                }
                sb.AppendLine(hlcMain.COMMENT);

                // 作業内容IDリンク
                HlcTrxVO hlcTrxLink = dbMng.getHlcTrx(HlcConst.HLC_ID_LINK_ALL);
                // Trx-level links follow the main-level lines, ending with the trx's own
                // ACT_COMMENT, so its lines come last in the text.
                sb.AppendLine(hlcTrxLink.ACT_COMMENT);

                // リンク先作業内容
                List<HlcTrxVO> linkHlcTrxList = dbMng.getLinkHlcTrxVOList(hlcTrx.ID, true);
                foreach (HlcTrxVO vo in linkHlcTrxList)
                {
                    sb.AppendLine(vo.ACT_COMMENT);
                }
                sb.AppendLine(hlcTrx.ACT_COMMENT);
            }
            // ファイル全体の作業ID
            else
            {
                // For DIR_ID values up to DIR_ID_TRX_ADD, the DIR_ID itself is taken as the main
                // work ID.
                HlcMainVO hlcMain = dbMng.getHlcMain(dirID);

                //  作業IDリンク
                foreach (HlcMainVO vo in dbMng.getLinkHlcMainVOList(hlcMain.ID))
                {
                    sb.AppendLine(vo.COMMENT);
                }
                sb.AppendLine(hlcMain.COMMENT);
            }

            // The combined text is turned into the lookup dictionary that DirMng.openFile uses.
            return HlcCommon.getTempDic(sb.ToString(), false, true);
        }

        // 閉じた時イベントの呼び出し元になる
        void FileEditIf.submit(FileInfoVO fileInfoVO)
        {
            // The edit window may submit after Escape has disposed this list, so the refresh is
            // skipped in that case.
            if (!this.IsDisposed)
            {
                doSearch();
            }
        }

        /// <summary>
        /// Cancel and comment visibility need no action in this list.
        /// </summary>
        void FileEditIf.cancel()
        {
        }

        void FileEditIf.visibleComment(bool isOpen)
        {
        }
    }
}
