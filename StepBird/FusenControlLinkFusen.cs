/*
 * Shows one link-group note: a header task record and, in a grid, the tasks linked to it that are
 * not yet complete. The constructor either inserts a new group record (trxID 0) or loads an
 * existing one, then shows it and fills the grid through setFusenLinkGroupList. Title and date
 * edits only set isNowUpdateInfo and start timerUpdate, and the tick handler saves once a full
 * tick passes with no new edit. The edit window is opened through HlcCommon.openTrxEdit with this
 * control as its TrxEditIf, and submit writes its result back and reloads the grid. Closing a
 * child task and adding a new linked task also reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace StepBird
{
	public partial class FusenControlLinkFusen : System.Windows.Forms.UserControl,TrxEditIf
	{
        /// <summary>
        /// Height when collapsed. The open height below starts at 250 but is replaced by the
        /// configured fusenHeight in the constructor.
        /// </summary>
        private static int CLOSE_COMMENT_H = 25;
        private int OPEN_COMMENT_H = 250;
        /// <summary>
        /// Set by each title or date change and cleared by the next timer tick; while it keeps
        /// being set, the save is put off.
        /// </summary>
        private bool isNowUpdateInfo = false;
        private bool isCommentVisible;
        DateTime dt = DateTime.Now.ToLocalTime();
        DbMng dbMng;
        HlcTrxVO hlcTrxVO;
        List<FusenControlFusen> fusenControlFusenList = new List<FusenControlFusen>();
        FormFusenList formFusenList;
        private string searchword = "";
        private bool isSearching = false;
        private bool isExpand = false;

        /// <summary>
        /// isExpand gives the starting open or closed state, and searchword filters the child grid
        /// and names a new group.
        /// </summary>
        public FusenControlLinkFusen(FormFusenList formFusenList,DbMng dbMng, int trxID,bool isExpand,string searchword)
        {
            InitializeComponent();
            HlcCommon.setGridMouseEvent(dataGridViewMap);
            HlcCommon.setFusenFixedSize(this);
            this.dbMng = dbMng;
            this.formFusenList = formFusenList;
            this.isExpand = isExpand;
            this.searchword = searchword;
            OPEN_COMMENT_H = HlcCommon.configVO.fusenHeight;
            this.Width = HlcCommon.configVO.fusenWidth;

            // An ID of 0 means a new link group is created here. Its comment is taken from the
            // clipboard text, and its title is the search word when one is given.
            if (trxID == 0)
            {
                hlcTrxVO = new HlcTrxVO();
                hlcTrxVO.HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_LINK;// アクト大分類コード
                hlcTrxVO.PRG_STS_CODE = HlcConst.PRG_STS_CD_DO;      // 進捗ステータスコード
                hlcTrxVO.ACT_TYPE_CODE = HlcConst.ACT_TYPE_CODE_TASK;// アクト種別コード
                hlcTrxVO.ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN;// アクト種別サブコード
                hlcTrxVO.LVL = 1;                                    // 緊急度
                hlcTrxVO.TITLE = "新規リンクグループ";              // タイトル
                // 検索文字列があれば新規グループのタイトルにする
                if (!string.IsNullOrEmpty(searchword))
                {
                    hlcTrxVO.TITLE = searchword;
                }
                hlcTrxVO.ACT_COMMENT = Clipboard.GetText();                    // コメント
                // 付箋情報のインサート
                dbMng.insertHlcTrx(hlcTrxVO);

                // The new record's ID is read back as the latest row of HLC_TRX and is then used
                // for the display, the edit window and the grid query.
                trxID= dbMng.getLatestTableTrx("HLC_TRX");
                hlcTrxVO.ID = trxID;
                this.setDispInfo();          // 保存前に画面へ反映する
                dispEditWindow(hlcTrxVO);
            }
            else
            {
                hlcTrxVO = dbMng.getHlcTrx(trxID);
            }

            // Both branches end by reading the record again by ID, so the note shows the stored
            // row.
            hlcTrxVO = dbMng.getHlcTrx(trxID);
            this.setDispInfo();

            isCommentVisible = isExpand;
            setFusenLinkGroupList(trxID,this.searchword);
            this.visibleComment(isCommentVisible);
            // The date picker stays hidden until the plan-date button is pressed.
            textBoxPlanDate.Visible = false;
        }


        /// <summary>
        /// Replaces the grid's data with the incomplete records linked to linkCd that match the
        /// search word. When isDispTaskStartDate is set, the current time is passed as the upper
        /// plan-date bound. Binding the table raises DataBindingComplete, which colours the level
        /// cells.
        /// </summary>
        public void setFusenLinkGroupList(int linkCd,string searchword)
        {
            fusenControlFusenList.Clear();

            int act_type_code = HlcConst.ACT_TYPE_CODE_ALL;
            int act_sub_type_code = HlcConst.ACT_SUB_TYPE_CODE_ALL;
            int hlc_type_code = HlcConst.HLC_TYPE_CODE_TASK;                 // 全てはアクトの「定型文MEMO」以外
            int hlc_sub_type_code = HlcConst.HLC_SUB_TYPE_CODE_ALL;                  // オープンタスクのみ取得する
            int prg_sts_code = HlcConst.PRG_STS_CD_NOT_COMPLETE;                          // 全部
            int lvl = 1;
            string searchWord = searchword;
            string parentId = "";
            string planDateFrom = "";
            string planDateTo = "";
            if (HlcCommon.configVO.isDispTaskStartDate)
            {
                planDateTo = DateTime.Now.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss");
            }

            string doDateFrom = "";
            string doDateTo = "";


            this.isSearching = true;

            System.Data.DataTable dataTable = dbMng.getHlcTrxList(act_type_code, act_sub_type_code, hlc_type_code, hlc_sub_type_code,
            prg_sts_code, lvl, searchWord, parentId, planDateFrom,
            planDateTo, doDateFrom, doDateTo, linkCd, 1);

            dataGridViewMap.DataSource = dataTable;
            this.isSearching = false;

        }

        /// <summary>
        /// Runs after every rebind. Column 2 is the bound LVL column, which must parse as an
        /// integer, and its background is coloured by level. Rows with a null hidden ID in column 0
        /// are skipped.
        /// </summary>
        private void dataGridViewMap_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (System.Windows.Forms.DataGridViewRow row in dataGridViewMap.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    int lvl = int.Parse(row.Cells[2].Value.ToString());
                    row.Cells[2].Style.ForeColor = Color.Black;
                    row.Cells[2].Style.BackColor = HlcCommon.getLvlColor(lvl);
                }
            }
        }

        #region 付箋表示系メソッド
        /// <summary>
        /// Copies the record into the header: the title, the plan date, the pin colour (maroon when
        /// pinned, dark gray otherwise), the height and the level colour strip. Setting the title
        /// raises TextChanged, which arms the save timer.
        /// </summary>
        private void setDispInfo()
        {
            this.textBoxTitle.Text = hlcTrxVO.TITLE;
            HlcCommon.setDateTimePickerText(this.textBoxPlanDate, hlcTrxVO.DO_DT);

            if (hlcTrxVO.ACT_SUB_TYPE_CODE.Equals(HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN))
            {
                this.buttonPinSet.BackColor = Color.Maroon;
            }
            else
            {
                this.buttonPinSet.BackColor = Color.DarkGray;
            }

            this.visibleComment(isCommentVisible);
            this.panelLvlColor.BackColor = HlcCommon.getLvlColor(hlcTrxVO.LVL);
        }

        //開閉状態を表示
        public void visibleComment(bool isOpen)
        {
            if (isOpen)
            {
                this.Height = OPEN_COMMENT_H;
            }
            else
            {
                this.Height = CLOSE_COMMENT_H;
            }
        }

        // 付箋開く　閉じる
        private void ButtonOpenComment_Click(object sender, EventArgs e)
        {

            if (this.isCommentVisible)
            {
                this.isCommentVisible = false;
            }
            else
            {
                this.isCommentVisible = true;
            }
            this.visibleComment(this.isCommentVisible);
        }

        //付箋完了
        private void ButtonComp_Click(object sender, EventArgs e)
        {

            // The group can be completed only when the grid is empty. The grid lists only
            // incomplete children that match the search word, so children hidden by that word do
            // not block completion.
            if(this.dataGridViewMap.Rows.Count == 0)
            {
                if (MessageBox.Show("グループタスクを完了しますか", "確認",
                              MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    // Completing the group sets LVL to 0, saves the record and asks the list form
                    // to remove this note.
                    hlcTrxVO.LVL = 0;
                    dbMng.updateHlcTrx(this.hlcTrxVO);
                    formFusenList.removeLinkFusen(this);
                }
            }
            else
            {
                MessageBox.Show("未完了の子のタスクがあるため完了できません。", "エラー",
                              MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion 付箋表示系メソッド

        #region 更新系メソッド
        /// <summary>
        /// Each change handler only marks an edit and starts the timer; TimerUpdate_Tick does the
        /// saving.
        /// </summary>
        private void TextBoxTitle_TextChanged(object sender, EventArgs e)
        {
            isNowUpdateInfo = true;
            timerUpdate.Enabled = true;
        }


        private void TextBoxComment_TextChanged(object sender, EventArgs e)
        {
            isNowUpdateInfo = true;
            timerUpdate.Enabled = true;
        }

        private void TextBoxPlanDate_ValueChanged(object sender, EventArgs e)
        {
            isNowUpdateInfo = true;
            timerUpdate.Enabled = true;
        }

        /// <summary>
        /// With the 5000 ms interval set in the designer: an edit at 0 s sets the flag, the tick at
        /// 5 s only clears it, and the tick at 10 s saves. Any edit between two ticks sets the flag
        /// again and moves the save one tick later.
        /// </summary>
        private void TimerUpdate_Tick(object sender, EventArgs e)
        {
            if (isNowUpdateInfo)
            {
                isNowUpdateInfo = false;
            }
            else
            {
                updateFusenInfo();
            }
        }
        //付箋情報を更新
        private void updateFusenInfo()
        {
            formFusenList.dispMessage("更新テキスト保存");
            hlcTrxVO.TITLE = this.textBoxTitle.Text;
            dbMng.updateHlcTrx(hlcTrxVO);

            this.timerUpdate.Enabled = false;
        }

        // パスを開く
        private void ButtonDir_Click(object sender, EventArgs e)
        {
            DirMng.openDir(HlcCommon.getMasterTrxDirID(hlcTrxVO), hlcTrxVO.TITLE, true, false);
        }

        /// <summary>
        /// Switches the sub type between pinned task and plain task, saves the record, then
        /// repaints the button to match.
        /// </summary>
        private void ButtonPinSet_Click(object sender, EventArgs e)
        {
            if (hlcTrxVO.ACT_SUB_TYPE_CODE.Equals(HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN))
            {
                hlcTrxVO.ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK;
            }
            else
            {
                hlcTrxVO.ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN;
            }
            dbMng.updateHlcTrx(hlcTrxVO);

            if (hlcTrxVO.ACT_SUB_TYPE_CODE.Equals(HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN))
            {
                this.buttonPinSet.BackColor = Color.Maroon;
            }
            else
            {
                this.buttonPinSet.BackColor = Color.DarkGray;
            }

        }

        /// <summary>
        /// The first click shows the picker. The second click hides it and stores its text, in the
        /// yyyy/MM/dd HH:mm:ss custom format, as DO_DT.
        /// </summary>
        private void ButtonPlanDate_Click(object sender, EventArgs e)
        {

            if (textBoxPlanDate.Visible)
            {
                textBoxPlanDate.Visible = false;
                hlcTrxVO.DO_DT = this.textBoxPlanDate.Text;
                dbMng.updateHlcTrx(hlcTrxVO);
            }
            else
            {
                textBoxPlanDate.Visible = true;
            }
        }

        private void TextBoxComment_DoubleClick(object sender, EventArgs e)
        {
            dispEditWindow(hlcTrxVO);
        }

        private void TextBoxTitle_DoubleClick(object sender, EventArgs e)
        {
            dispEditWindow(hlcTrxVO);
        }  
        #endregion 更新系メソッド


        #region 編集ウィンドウ関連

        private void dispEditWindow(HlcTrxVO tgthHlcTrxVO)
        {
            // Pending title edits (the save timer is running) are saved first, so the record is
            // stored with the current title before the editor opens on it by ID.
            if (this.timerUpdate.Enabled)
            {
                this.updateFusenInfo();
            }
            // Passes this control as the TrxEditIf, whose submit and cancel receive the editor's
            // result.
            HlcCommon.openTrxEdit(this, this.dbMng, tgthHlcTrxVO.ID);
        }

        // 編集画面の情報反映
        public void submit(HlcTrxVO hlcTrxVO)
        {
            // The header is replaced only when the edited record is this group itself. Edits to a
            // child task only reload the grid, which is always reloaded.
            if (hlcTrxVO.ID == this.hlcTrxVO.ID)
            {
                this.hlcTrxVO = hlcTrxVO;
                this.setDispInfo();
            }
            setFusenLinkGroupList(this.hlcTrxVO.ID,searchword);

        }
        // 編集画面のキャンセル
        public void cancel()
        {

        }

        /// <summary>
        /// Returns the control's own record object, not a new one.
        /// </summary>
        public HlcTrxVO GetTrxInfo()
        {
            return hlcTrxVO;
        }
        #endregion 編集ウィンドウ関連

        #region ドラック＆ドロップ系メソッド

        private void TreeViewTgtDir_DragEnter(object sender, DragEventArgs e)
        {
            HlcCommon.dragEnter(e);
        }

        private void TreeViewTgtDir_DragDrop(object sender, DragEventArgs e)
        {
            // The dropped paths are passed to DirMng.moveFile together with the group's master
            // directory ID and title.
            List<string> droppedFiles = HlcCommon.dragDrop(e);
            DirMng.moveFile(HlcCommon.getMasterTrxDirID(hlcTrxVO), hlcTrxVO.TITLE, true, false, droppedFiles);
        }

        #endregion ドロップ


        #region trxリストからEditTrxを開く

        /// <summary>
        /// Wired to CellDoubleClick, so double-clicking any cell opens the editor for that row.
        /// </summary>
        private void DataGridViewMap_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            openEditWindow();
        }

        private void openEditWindow()
        {
            // Multi-select is off and whole rows are selected, so at most one row is used. Its
            // hidden ID column is used to fetch the current record from the database.
            if (dataGridViewMap.SelectedRows.Count > 0) // SelectedRowsで選択状態の行の合計数をチェックする
            {
                int rowindex = dataGridViewMap.SelectedRows[0].Index; //選択行の最初のインデックスを取得
                if (rowindex >= 0)
                {
                    string id = dataGridViewMap.Rows[rowindex].Cells["ID"].Value.ToString();
                    HlcTrxVO _hlcTrxVO = dbMng.getHlcTrx(int.Parse(id));
                    dispEditWindow(_hlcTrxVO);
                }
            }
        }
        #endregion trxリストからEditTrxを開く

        #region close
        /// <summary>
        /// Wired to single clicks. Column index 1 is the ✔ button column, so only that column
        /// closes a task.
        /// </summary>
        private void dataGridViewMap_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                doCloseTrx();
            }
        }

        /// <summary>
        /// After a Yes answer, marks the selected row's task complete and reloads. The complete
        /// task then falls out of the grid, which lists only incomplete tasks.
        /// </summary>
        private void doCloseTrx()
        {

            int rowindex = dataGridViewMap.SelectedRows[0].Index; //選択行の最初のインデックスを取得
            if (rowindex >= 0)
            {

                DialogResult result = DialogResult.Yes;
                result = MessageBox.Show("タスク完了にしますか？",
            "確認",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Information);

                if (result == DialogResult.Yes)
                {
                    // 「はい」が選択された時の処理
                    string id = dataGridViewMap.Rows[rowindex].Cells["ID"].Value.ToString();
                    HlcTrxVO _hlcTrxVO = dbMng.getHlcTrx(int.Parse(id));
                    _hlcTrxVO.PRG_STS_CODE = HlcConst.PRG_STS_CD_COMPLETE;
                    dbMng.updateHlcTrx(_hlcTrxVO);
                    setFusenLinkGroupList(hlcTrxVO.ID, searchword);
                }
            }
        }
        #endregion close

        #region タスク追加　貼り付け
        /// <summary>
        /// Creates a pinned child task with level 3 and the clipboard text as its comment. It links
        /// the child's new ID to this group with insertTrxLink, reloads the grid, then opens the
        /// new task in the editor.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {

            HlcTrxVO hlcTrxVOAdd = new HlcTrxVO();
            hlcTrxVOAdd.HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_TASK;// アクト大分類コード
            hlcTrxVOAdd.PRG_STS_CODE = HlcConst.PRG_STS_CD_DO;      // 進捗ステータスコード
            hlcTrxVOAdd.ACT_TYPE_CODE = HlcConst.ACT_TYPE_CODE_TASK;// アクト種別コード
            hlcTrxVOAdd.ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN;// アクト種別サブコード
            hlcTrxVOAdd.LVL = 3;                                    // 緊急度
            hlcTrxVOAdd.TITLE = "新規タスク";              // タイトル
            hlcTrxVOAdd.ACT_COMMENT = Clipboard.GetText();                    // コメント
            // 付箋情報のインサート
            dbMng.insertHlcTrx(hlcTrxVOAdd);

            int trxID = dbMng.getLatestTableTrx("HLC_TRX");
            hlcTrxVOAdd.ID = trxID;
            this.dbMng.insertTrxLink(trxID.ToString(), hlcTrxVO.ID.ToString());

            setFusenLinkGroupList(hlcTrxVO.ID,searchword);

            dispEditWindow(hlcTrxVOAdd);
        }
        #endregion タスク追加　貼り付け

        #region キー操作
        private void dataGridViewMap_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal Return exactly, so Enter with a modifier key does nothing here.
            if (e.KeyData == Keys.Return)
            {
                openEditWindow();
            }else if (e.Control && e.KeyCode == Keys.E)
            {
                openEditWindow();
            }else if (e.Control && e.KeyCode == Keys.A)
            {
                buttonAdd_Click(null,null);

            }else if (e.Control && e.KeyCode == Keys.U)
            {
                // Ctrl+U saves the title at once, without waiting for the timer.
                this.updateFusenInfo();
            }

        }
        #endregion キー操作 
    }

}
