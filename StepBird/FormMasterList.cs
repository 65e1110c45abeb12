/*
 * Lists master records in a grid, filtered by type, level, link, keyword and id, and lets the user
 * open a record in an edit window or create a new one from clipboard text. Every filter is
 * gathered in doSearch, which passes them to dbMng.getHlcList and binds the result as the grid's
 * data source; the Search button, keyword typing, Ctrl+U and submit callbacks from the edit window
 * all lead there. One FormMasterEdit is held in a field and a new one is opened only when none
 * exists or the last one was disposed. The isSearching flag is raised around the rebind, and the
 * text, double-click and Enter handlers do nothing while it is set.
 */
using System;
using System.Windows.Forms;

using StepBird.Properties;

namespace StepBird
{
    /// <summary>
    /// いつかやるリストのメイン画面
    /// </summary>
    public partial class FormMasterList : Form, MasterEditIf
    {
        /// <summary>
        /// DB管理オブジェクト
        /// </summary>
        private DbMng dbMng;

        /// <summary>
        /// MainVOの受け取りオブジェクト
        /// </summary>
        private HlcMainVO hlcMainVO;

        /// <summary>
        /// The one edit window this list owns; it is checked for null or IsDisposed before opening
        /// another, so only one is open at a time.
        /// </summary>
        private FormMasterEdit formMasterEdit;

        /// <summary>
        /// 検索中か
        /// </summary>
        private bool isSearching;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dbMng">データベース管理オブジェクト</param>
        public FormMasterList(DbMng dbMng)
        {
            InitializeComponent();
            HlcCommon.setNumericUpDownEdit(numericUpDownId);

            // 画面表示文言の設定
            this.setNameToResouces();

            this.dbMng = dbMng;

            // 連携先の初期化
            HlcCommon.setDsToListBox(dbMng.getHlcLink(true, HlcConst.HLC_SUB_TYPE_CODE_ALL), this.comboBoxMasterSearchLink,
                "ID",
                "TITLE",
                "");

            // Values are HLC_TYPE_CODE, which doSearch reads back with int.Parse, so codes must be
            // numeric.
            HlcCommon.setDsToListBox(dbMng.getHlcType(false), this.comboBoxSearchHlcType,
                "HLC_TYPE_CODE",
                "HLC_TYPE_NM",
                "");
            // Index 3 picks the item "3" from the designer's fixed list "0" to "5"; doSearch sends
            // SelectedIndex itself as the level, so an item's position and its level value must
            // match.
            this.comboBoxLvlSearch.SelectedIndex = 3;
        }

        /// <summary>
        /// 画面表示文言の設定
        /// </summary>
        private void setNameToResouces()
        {
            this.Text = Resources.FORM_TITLE_MAIN_LIST;

            this.labelType.Text = Resources.TYPE;
            this.labelLvl.Text = Resources.LVL;
            this.labelLink.Text = Resources.LINK;
            this.buttonSearch.Text = Resources.SEARCH;

            // Columns are found by the Name given in the designer, so renaming a column there
            // breaks these lookups.
            this.dataGridViewMap.Columns["ID"].HeaderText = Resources.ID;
            this.dataGridViewMap.Columns["TYPE"].HeaderText = Resources.TYPE;
            this.dataGridViewMap.Columns["LVL"].HeaderText = Resources.LVL;
            this.dataGridViewMap.Columns["CYCLE_DT"].HeaderText = Resources.CYCLE_DT;
            this.dataGridViewMap.Columns["TITLE"].HeaderText = Resources.TITLE;
            this.dataGridViewMap.Columns["COMMENT"].HeaderText = Resources.COMMENT;
            this.dataGridViewMap.Columns["UPDATE_DATE"].HeaderText = Resources.UPDATE_DATE;
        }

        /// <summary>
        /// 検索ボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">イベント</param>
        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            this.doSearch();
        }

        /// <summary>
        /// 新規追加ボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">EventArgs</param>
        private void buttonAddTask_Click(object sender, EventArgs e)
        {
            HlcMainVO hlcTrxVO = new HlcMainVO();

            // Defaults for a new master: task type, level 3, cycle 0 and a placeholder title.
            hlcTrxVO.HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_TASK;
            hlcTrxVO.LVL = 3;
            hlcTrxVO.DO_DATE = "";
            hlcTrxVO.CYCLE_DT = 0;
            hlcTrxVO.TITLE = "新規マスタ";
            hlcTrxVO.TAG = "";

            // クリップボードからタスクを作る
            // With no text on the clipboard, GetText returns an empty string and the comment is
            // saved empty.
            hlcTrxVO.COMMENT = Clipboard.GetText();

            // 編集画面に渡す
            if (formMasterEdit == null || formMasterEdit.IsDisposed)
            {
                // 登録する（編集画面が開いている時は登録しない）
                this.dbMng.insertHlcMain(hlcTrxVO);

                // The newest HLC_MAIN key is read back and the row reloaded, so the edit window
                // gets the record as stored rather than the object built above.
                int pkey = this.dbMng.getLatestTableTrx("HLC_MAIN");

                hlcTrxVO = this.dbMng.getHlcMain(pkey);
                formMasterEdit = new FormMasterEdit(this, dbMng, hlcTrxVO);
                // Shown modeless, so the list stays usable, and this form is passed in as the
                // MasterEditIf that receives submit and cancel.
                formMasterEdit.Visible = true;
            }
            else
            {
                // With an edit window already open nothing is inserted; focus moves to it and a
                // warning asks the user to close it first.
                formMasterEdit.Focus();
                MessageBox.Show("表示中の詳細ウインドウを閉じて下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Id検索ボタンの処理
        /// </summary>
        private void doSearch()
        {
            // When a combo box has no selection its filter stays at the ALL constant.
            int typeCode = HlcConst.HLC_TYPE_CODE_ALL;

            if (this.comboBoxSearchHlcType.SelectedValue != null)
            {
                typeCode = int.Parse(this.comboBoxSearchHlcType.SelectedValue.ToString());
            }

            // Subtype is not selectable on this screen and is always ALL.
            int subCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;

            string id = "";
            string find = this.textBoxSeatchStr.Text;
            int lvl = comboBoxLvlSearch.SelectedIndex;

            // Zero means no id filter and an empty string is sent; for example a value of 42 is
            // sent as "42".
            if (this.numericUpDownId.Value > 0)
            {
                id = this.numericUpDownId.Value.ToString();
            }

            int linkCode = HlcConst.HLC_ID_LINK_ALL;

            if (this.comboBoxMasterSearchLink.SelectedValue != null)
            {
                linkCode = int.Parse(this.comboBoxMasterSearchLink.SelectedValue.ToString());
            }

            this.isSearching = true;
            this.dataGridViewMap.DataSource = this.dbMng.getHlcList(typeCode, subCode, lvl, linkCode, find, id);
            this.isSearching = false;
        }

        /// <summary>
        /// 検索キーワード入力時のイベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void TextBoxSeatchStr_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke in the keyword box reruns the search.
            if (!this.isSearching)
            {
                this.doSearch();
            }
        }

        /// <summary>
        /// チェックボックスのイベント
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">イベント</param>
        private void CheckBoxContainDone_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.isSearching)
            {
                this.doSearch();
            }
        }

        /// <summary>
        /// メイングリッドのダブルクリック
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">イベントparam</param>
        private void dataGridViewMap_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!this.isSearching)
            {
                this.getListRow();
            }
        }

        /// <summary>
        /// 選択行の詳細画面を開く
        /// </summary>
        private void getListRow()
        {
            // 行取得
            if (this.dataGridViewMap.SelectedRows.Count > 0)
            {
                // With FullRowSelect and MultiSelect off, SelectedRows holds at most one row, so
                // index 0 is the selected record.
                int rowIndex = this.dataGridViewMap.SelectedRows[0].Index;

                if (rowIndex >= 0)
                {
                    // IDの値を取得
                    string id = this.dataGridViewMap.Rows[rowIndex].Cells["ID"].Value.ToString();

                    if (!string.IsNullOrEmpty(id))
                    {
                        if (formMasterEdit == null || formMasterEdit.IsDisposed)
                        {
                            // 詳細画面を開く
                            formMasterEdit = HlcCommon.openMasterEdit(this, this.dbMng, int.Parse(id));
                        }
                        else
                        {
                            formMasterEdit.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 登録・更新ボタンイベント
        /// </summary>
        /// <param name="hlcTrxVO">計画詳細VO</param>
        public void submit(HlcMainVO hlcTrxVO)
        {
            if (!this.IsDisposed)
            {
                // Stores the record so GetTrxInfo returns it, then refreshes the grid; the
                // IsDisposed check skips this when the list was closed, for example with Escape,
                // while the edit window stayed open.
                this.hlcMainVO = hlcTrxVO;
                this.doSearch();
            }
        }

        /// <summary>
        /// キャンセルボタンイベント
        /// </summary>
        public void cancel()
        {
        }

        /// <summary>
        /// トランザクション情報取得
        /// </summary>
        /// <returns>HlcMainVO</returns>
        public HlcMainVO GetTrxInfo()
        {
            // Null until submit has been called at least once.
            return this.hlcMainVO;
        }

        /// <summary>
        /// コメント表示チェックボックスイベント
        /// </summary>
        /// <param name="isOpen">open</param>
        public void visibleComment(bool isOpen)
        {
            // 特に必要ない
        }

        /// <summary>
        /// 画面キー押下イベント
        /// </summary>
        /// <param name="sender">sdr</param>
        /// <param name="e">イベント</param>
        private void dataGridViewMap_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is also wired to the keyword box, so these keys work there too; KeyData
            // is compared whole, so Enter with a modifier does not match.
            if (e.KeyData == Keys.Return)
            {
                if (!this.isSearching)
                {
                    this.getListRow();
                }
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                // The add handler ignores its arguments, so null sender and args are passed.
                this.buttonAddTask_Click(null, null);
            }
            else if (e.KeyData == Keys.Escape)
            {
                this.Dispose();
            }
            else if (e.Control && e.KeyCode == Keys.U)
            {
                // Ctrl+U reruns the search without checking isSearching.
                this.doSearch();
            }
        }
    }
}
