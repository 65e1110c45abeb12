/*
 * Lists the "simple tasks" embedded in the comment text of task records and opens their detail
 * window or content path. The constructor fills the link combo box, and doSearch queries task
 * records through dbMng, parses each record's ACT_COMMENT into simple tasks with
 * HlcCommon.getSimpleTaskList, filters them by the search text and adds one colored grid row per
 * match. Clicks and keys act on the selected row, guarded by the isSearching flag that doSearch
 * raises while it rebuilds the grid. At most one detail window (formTrxEdit) is tracked, and its
 * submit callback re-runs the search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace StepBird
{
    /// <summary>
    /// シンプルタスク一覧
    /// </summary>
    public partial class FormSimpleTaskList : Form, TrxEditIf
    {
        /// <summary>
        /// Shared by every query and insert here; it is also passed on to each detail window this
        /// form opens.
        /// </summary>
        private DbMng dbMng;                        // DB管理

        /// <summary>
        /// Set only by submit and returned by GetTrxInfo, so it stays null until a detail window
        /// has submitted.
        /// </summary>
        private HlcTrxVO hlcTrxVO;                  // 詳細で保存時のVO

        /// <summary>
        /// The single tracked detail window; a disposed one counts as absent and is replaced on the
        /// next open.
        /// </summary>
        private FormTrxEdit formTrxEdit;            // 詳細フォーム
        /// <summary>
        /// True only between the start of the query and the end of the grid rebuild in doSearch;
        /// the click, double-click, Enter and Space handlers do nothing while it is set.
        /// </summary>
        private Boolean isSearching;                // 検索中


        /// <summary>
        /// C
        /// </summary>
        /// <param name="dbMng"></param>
        public FormSimpleTaskList(DbMng dbMng)
        {
            // Must run first, because setNameToResouces looks up controls and grid columns that it
            // creates.
            InitializeComponent();

            // リソースから名称をSETする
            this.setNameToResouces();

            // The combo box is filled from the constructor argument with "ID" as its value member,
            // which doSearch later parses as an int link id.
            this.dbMng = dbMng;


            // リンク
            HlcCommon.setDsToListBox(dbMng.getHlcTrxLink(false, HlcConst.HLC_SUB_TYPE_CODE_ALL), comboBoxTrxLink, "ID", "TITLE", "");
            

        }

        /// <summary>
        /// リソースから名称の設定
        /// </summary>
        private void setNameToResouces()
        {
            this.Text = Properties.Resources.FORM_TITLE_SIMPLE_TASK_LIST;

            this.labelLink.Text = Properties.Resources.LINK;
            this.buttonSearch.Text = Properties.Resources.SEARCH;

            this.checkBoxTask.Text = Properties.Resources.CONTAIN_TASK;
            this.checkBoxInfo.Text = Properties.Resources.CONTAIN_INFO;
            this.checkBoxPath.Text = Properties.Resources.CONTAIN_PATH;
            this.checkBoxWait.Text = Properties.Resources.CONTAIN_WAIT;
            this.checkBoxCheck.Text = Properties.Resources.CONTAIN_CHECK;
            this.checkBoxContainDone.Text = Properties.Resources.CONTAIN_COMPLETE;

            // Columns are looked up by their designer Name, so renaming a column in the designer
            // makes these lookups return null and throw here.
            this.dataGridViewMap.Columns["ID"].HeaderText = Properties.Resources.ID;

            this.dataGridViewMap.Columns["PRG_STS_NM"].HeaderText = Properties.Resources.PRG_STS_NM;
            this.dataGridViewMap.Columns["SIMPLE_TASK_TYPE_NM"].HeaderText = Properties.Resources.SIMPLE_TASK_TYPE_NM;
            this.dataGridViewMap.Columns["SIMPLE_LVL"].HeaderText = Properties.Resources.LVL;
            this.dataGridViewMap.Columns["MASTER_TITLE"].HeaderText = Properties.Resources.MASTER_TITLE;
            this.dataGridViewMap.Columns["TITLE"].HeaderText = Properties.Resources.TITLE;
            this.dataGridViewMap.Columns["SIMPLE_TO_DT"].HeaderText = Properties.Resources.DATE_TO;
            this.dataGridViewMap.Columns["MEMBER"].HeaderText = Properties.Resources.MEMBER;
            this.dataGridViewMap.Columns["COST"].HeaderText = Properties.Resources.COST;
            this.dataGridViewMap.Columns["SIMPLE_TASK_TITLE"].HeaderText = Properties.Resources.SIMPLE_TASK_TITLE;
            this.dataGridViewMap.Columns["SIMPLE_TASK_COMMENT"].HeaderText = Properties.Resources.SIMPLE_TASK_COMMENT;
            this.dataGridViewMap.Columns["SIMPLE_TASK_CONTENT_PATH"].HeaderText = Properties.Resources.SIMPLE_TASK_CONTENT_PATH;


        }

        /// <summary>
        /// タスク追加ボタンをクリック。作成後、タスク詳細ウインドウを開く。このウインドウは親がこのウインドウになる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAddTask_Click(object sender, EventArgs e)
        {

            HlcTrxVO hlcTrxVO = new HlcTrxVO();
            hlcTrxVO.HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_TASK;
            hlcTrxVO.PRG_STS_CODE = HlcConst.PRG_STS_CD_DO;
            hlcTrxVO.ACT_TYPE_CODE = HlcConst.ACT_TYPE_CODE_TASK;
            hlcTrxVO.ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN;
            hlcTrxVO.LVL = 3;
            hlcTrxVO.TITLE = "新規タスク";

            // Pre-fills the new task's comment with the clipboard text, which is an empty string
            // when the clipboard holds no text.
            hlcTrxVO.ACT_COMMENT = Clipboard.GetText();

            // Only one detail window is kept per list. A disposed one is replaced and an open one
            // is focused, and then no task is stored.
            if (formTrxEdit == null || formTrxEdit.IsDisposed) {
                dbMng.insertHlcTrx(hlcTrxVO);

                // The new record's id is not returned by the insert; it is read back as the latest
                // id in HLC_TRX.
                int hlcId = dbMng.getLatestTableTrx("HLC_TRX");

                // This form is passed as the owner, and it implements TrxEditIf so that the window
                // can report back through submit.
                this.formTrxEdit = HlcCommon.openTrxEdit(this, dbMng, hlcId);
            } else {
                // すでに開いてる場合
                formTrxEdit.Focus();
                MessageBox.Show("表示中の詳細ウインドウを閉じて下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }

        /// <summary>
        /// 検索ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Re-entry guard; a click during a rebuild is ignored rather than queued.
            if (!this.isSearching)
            {

                doSearch();
            }
        }

        /// <summary>
        /// テキスト変更。検索する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxSeatchStr_TextChanged(object sender, EventArgs e)
        {
            // Runs a full database query and grid rebuild on every keystroke in the search box.
            if (!this.isSearching)
            {
                doSearch();
            }
        }

        /// <summary>
        /// セルをダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMap_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {


            // Opens the record's detail window for the selected row.
            if (!this.isSearching)
            {

                getListRow();
            }
        }

        /// <summary>
        /// セルをクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMap_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {


            // Opens the selected row's path when it is a PATH entry; a double click raises this
            // click first, so the path opens before the detail window.
            if (!this.isSearching)
            {

                getListRowFileOpen();
            }
        }

        /// <summary>
        /// キーを押した
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMap_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyData equality requires no modifier keys for Return, Space and Escape, while
            // Ctrl+U tests e.Control and KeyCode, so Ctrl+Shift+U also matches. The search box's
            // KeyDown is wired here too, so these keys act on the grid's selected row while
            // typing.
            if (e.KeyData == Keys.Return && !this.isSearching)
            {
                getListRow();

            }
            else if (e.KeyData == Keys.Space)
            {

                if (!this.isSearching)
                {

                    getListRowFileOpen();
                }

            }
            else if (e.KeyData == Keys.Escape)
            {
                // Closes the list window and releases it; no isSearching check applies to Escape
                // or Ctrl+U.
                Dispose();

            }
            else if (e.Control && e.KeyCode == Keys.U)
            {
                doSearch();
            }
        }

        /// <summary>
        /// 検索
        /// </summary>
        private void doSearch()
        {

            // Only task records are queried, across all action types and subtypes; the date and
            // parent filters are passed as empty strings.
            int ActTypeCode = HlcConst.ACT_TYPE_CODE_ALL;
            int ActSubTypeCode = HlcConst.ACT_SUB_TYPE_CODE_ALL;
            int HlcTypeCode = HlcConst.HLC_TYPE_CODE_TASK;
            int HlcSubTypeCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;
            int PrgStrCode = HlcConst.PRG_STS_CD_ALL;

            if (!this.checkBoxContainDone.Checked)
            {
                // With "contain complete" unchecked, only records whose status is PRG_STS_CD_DO
                // are fetched; otherwise every status is fetched.
                PrgStrCode = HlcConst.PRG_STS_CD_DO;
            }

            int Lvl = 3;

            String SearchStr = textBoxSeatchStr.Text;

            String ParentId = "";
            String PlanDateFrom = "";
            String PlanDateTo = "";
            String DoDateFrom = "";

            String DoDateTo = "";

            int targetLinkId = HlcConst.HLC_ID_LINK_ALL;
            if (comboBoxTrxLink.SelectedValue != null)
            {
                // SelectedValue is null when the combo box has no selection, and then all links
                // are searched.
                targetLinkId = int.Parse(comboBoxTrxLink.SelectedValue.ToString());
            }

            this.isSearching = true;

            DataTable map = dbMng.getHlcTrxList(ActTypeCode, ActSubTypeCode, HlcTypeCode, HlcSubTypeCode, PrgStrCode, Lvl, SearchStr,
                                                ParentId, PlanDateFrom, PlanDateTo, DoDateFrom, DoDateTo, targetLinkId, 0);
            // Earlier results are discarded, so every search replaces the whole grid rather than
            // appending to it.
            dataGridViewMap.Rows.Clear();

            // コード名
            foreach (DataRow row in map.Rows)
            {

                String comment = row["ACT_COMMENT"].ToString();

                List<string> selectList= new List<string>();
                
                // "E" is always requested, and the other letters follow the checkboxes; for
                // example, with Task and Path checked the list is ["E","T","P"].
                selectList.Add("E");
                if(this.checkBoxTask.Checked){
                    selectList.Add("T");
                }
                if (this.checkBoxCheck.Checked){
                    selectList.Add("C");
                }
                if (this.checkBoxInfo.Checked){
                    selectList.Add("I");
                }
                if (this.checkBoxWait.Checked){
                    selectList.Add("W");
                }
                if (this.checkBoxPath.Checked){
                    selectList.Add("P");
                }
                if (this.checkBoxDone.Checked){
                    selectList.Add("D");
                }
                
                Dictionary<Int32, AppCore.SimpleTaskVO> simpleTaskMap = HlcCommon.getSimpleTaskList(comment, selectList);

                foreach (AppCore.SimpleTaskVO simpleTaskVO in simpleTaskMap.Values)
                {
                    
                    // The search text filters again in memory against each parsed simple task's
                    // title and comment, with a case-sensitive match: "bug" finds "fix bug" but
                    // not "Bug fix". An empty search box keeps every parsed simple task.
                    if (string.IsNullOrEmpty(textBoxSeatchStr.Text) 
                        || simpleTaskVO.SIMPLE_TASK_TITLE.Contains(textBoxSeatchStr.Text) 
                        || simpleTaskVO.SIMPLE_TASK_COMMENT.Contains(textBoxSeatchStr.Text))
                    {


                        this.dataGridViewMap.Rows.Add();

                        // AllowUserToAddRows is false, so the grid has no placeholder new row and
                        // RowCount - 1 is the row just added.
                        int rowIdx = dataGridViewMap.RowCount - 1;
                        // The ID, title, status and master title come from the parent record, so
                        // one record with several matching simple tasks yields several rows
                        // sharing one ID.
                        dataGridViewMap.Rows[rowIdx].Cells["ID"].Value = row["ID"].ToString();
                        dataGridViewMap.Rows[rowIdx].Cells["TITLE"].Value = row["TITLE"];
                        dataGridViewMap.Rows[rowIdx].Cells["PRG_STS_NM"].Value = row["PRG_STS_NM"].ToString();
                        dataGridViewMap.Rows[rowIdx].Cells["MASTER_TITLE"].Value = row["MASTER_TITLE"].ToString();
                        
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_LVL"].Value = simpleTaskVO.SIMPLE_LVL;
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_TO_DT"].Value = simpleTaskVO.SIMPLE_TO_DT;
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_TASK_TYPE_NM"].Value = HlcCommon.getSimpleTaskName(simpleTaskVO.SIMPLE_TASK_TYPE_CODE); ;
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_TASK_TITLE"].Value = simpleTaskVO.SIMPLE_TASK_TITLE;
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_TASK_COMMENT"].Value = simpleTaskVO.SIMPLE_TASK_COMMENT;
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_TASK_CONTENT_PATH"].Value = simpleTaskVO.SIMPLE_TASK_CONTENT_PATH;
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_TASK_TARGET_LINE"].Value = simpleTaskVO.SIMPLE_TASK_TARGET_LINE;
                        dataGridViewMap.Rows[rowIdx].Cells["COST"].Value = simpleTaskVO.COST;
                        dataGridViewMap.Rows[rowIdx].Cells["MEMBER"].Value = simpleTaskVO.MEMBER;


                        // 背景色など
                        // シンプルタイプコード
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_TASK_TYPE_NM"].Style.ForeColor = Color.Black;
                        // Black text is set on each colored cell so that it stays readable against
                        // the colors chosen per type code, per level and per due-date interval.
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_TASK_TYPE_NM"].Style.BackColor = HlcCommon.getSimpleTaskCodeColor(simpleTaskVO.SIMPLE_TASK_TYPE_CODE);

                        // レベル
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_LVL"].Style.ForeColor = Color.Black;
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_LVL"].Style.BackColor = HlcCommon.getLvlColor(simpleTaskVO.SIMPLE_LVL);

                        // TO_DATE
                        int intervalDay = HlcCommon.getIngervalDate(simpleTaskVO.SIMPLE_TO_DT);
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_TO_DT"].Style.ForeColor = Color.Black;
                        // The due-date cell's background comes from getToDateColor applied to the
                        // day interval that getIngervalDate derives from SIMPLE_TO_DT.
                        dataGridViewMap.Rows[rowIdx].Cells["SIMPLE_TO_DT"].Style.BackColor = HlcCommon.getToDateColor(intervalDay);

                    }
                }

            }


            this.isSearching = false;

        }

        /// <summary>
        /// 詳細開く
        /// </summary>
        private void getListRow()
        {

            // MultiSelect is false and FullRowSelect is on, so the first selected row is the only
            // one.
            if (dataGridViewMap.SelectedRows.Count > 0)
            {
                int select = dataGridViewMap.SelectedRows[0].Index;
                if (select >= 0)
                {
                    // Grid rows always get an ID from the record, so an empty value only appears
                    // if a row was filled some other way.
                    String hlcId = dataGridViewMap.Rows[select].Cells["ID"].Value.ToString();
                    if (!String.IsNullOrEmpty(hlcId))
                    {

                        // The grid row's SIMPLE_TASK_TARGET_LINE is parsed as an int and passed on
                        // so that the detail window starts at that simple task's line; an existing
                        // window is only focused.
                        if (formTrxEdit == null || formTrxEdit.IsDisposed)
                        {

                            // マッチしたシンプルタスクの行をクリックした場合は、その行にカーソルを動かす
                            int targetLine = int.Parse(dataGridViewMap.Rows[select].Cells["SIMPLE_TASK_TARGET_LINE"].Value.ToString());

                            this.formTrxEdit = HlcCommon.openTrxEdit(this, dbMng, int.Parse(hlcId), targetLine);

                        }
                        else
                        {
                            formTrxEdit.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// シンプルタスクのPathを開く
        /// </summary>
        private void getListRowFileOpen()
        {

            if (dataGridViewMap.SelectedRows.Count > 0)
            {
                int select = dataGridViewMap.SelectedRows[0].Index;
                if (select >= 0)
                {

                    // The type cell holds the display name from getSimpleTaskName, so a path opens
                    // only when that name is exactly "PATH".
                    String type = dataGridViewMap.Rows[select].Cells["SIMPLE_TASK_TYPE_NM"].Value.ToString();

                    if ("PATH".Equals(type))
                    {
                        String simpleTaskPath = dataGridViewMap.Rows[select].Cells["SIMPLE_TASK_CONTENT_PATH"].Value.ToString();

                        try
                        {
                            // Any failure to start the path is swallowed, so nothing is shown to
                            // the user.
                            DirMng.startProcess(simpleTaskPath);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

            }

        }


        #region TrxEditIfの実装

        /// <summary>
        /// 詳細から確定時
        /// </summary>
        public void submit(HlcTrxVO hlcTrxVO)
        {
            // A callback that arrives after this list was closed is ignored, so the search never
            // runs against disposed controls.
            if (!this.IsDisposed)
            {

                // Kept for GetTrxInfo before the list is refreshed with the submitted changes.
                this.hlcTrxVO = hlcTrxVO;

                this.doSearch();
            }


        }

        /// <summary>
        /// 詳細からキャンセル時
        /// </summary>
        public void cancel()
        {
        }


        /// <summary>
        /// Returns the value most recently passed to submit, or null if no detail window has
        /// submitted yet.
        /// </summary>
        public HlcTrxVO GetTrxInfo()
        {
            return hlcTrxVO;
        }




        /// <summary>
        /// コメント表示処理
        /// </summary>
        public void visibleComment(Boolean isOpen)
        {

        }


        #endregion

    }
}
