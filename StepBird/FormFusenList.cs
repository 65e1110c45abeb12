/*
 * Shows the user's open tasks as note controls in a flowing panel and, beside them, a grid of
 * sub-task lines taken from each task's comment text, with a main memo box above. The constructor
 * reads display settings into the shared HlcCommon.configVO, then calls doUpdate, which rebuilds
 * the notes (plain or grouped, by isGroupMode) and, when isSimpleTask is on, runs
 * doSimpleTaskSearch. That search also fills dateCostList, which the cost button and the chart
 * window read. The isSearching flag makes refresh requests that arrive during a rebuild do
 * nothing. Memo edits are saved through a timer-driven delay, and the menu opens other windows,
 * reusing any that are still open.
 */
using StepBird.AppCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace StepBird {
    /// <summary>
    ///  付箋一覧表示用の画面
    /// </summary>
    public partial class FormFusenList : Form, TrxEditIf, SettingIf {

        /// <summary>
        /// The one DbMng instance, handed to every note and to every child form opened from here,
        /// so they all share the connection opened in the constructor.
        /// </summary>
        private DbMng dbMng = new DbMng();

        /// <summary>
        /// Whether notes show their comment area. Each new note gets this value in its constructor,
        /// and ButtonExpand_Click toggles it. It starts true, which matches the Maroon color the
        /// designer gives the expand button.
        /// </summary>
        private Boolean isExpand = true;
        /// <summary>
        /// True while a note rebuild or a sub-task search is running. doUpdate, ButtonExpand_Click
        /// and ComboBoxTrxLink_SelectedIndexChanged do nothing while it is set.
        /// </summary>
        private Boolean isSearching;

        // 付箋リスト
        private List<TrxEditIf> fusenControlFusenList = new List<TrxEditIf>();

        /// <summary>
        /// Child window references. Each menu handler creates its window when the field is null or
        /// the window has been disposed, and otherwise focuses the existing one, so these handlers
        /// keep at most one of each open.
        /// </summary>
        public FormTrxList formTrxList;
        public FormMasterList formMasterList;
        public FormFileInfoList formFileInfoList;
        public FormSchedule formSchedule;
        public FormAddTrxList formAddTrxList;
        public FormImportMailList formImportMailList;
        public FormSimpleTaskList formSimpleTaskList;
        public FormTrxEdit formTrxEdit;
        public FormSetting formSetting;


        /// <summary>
        /// constructor
        /// </summary>
        public FormFusenList() {
            // Must run first: every later step uses controls that the designer code creates.
            InitializeComponent();
            setNameToResouces();
            HlcCommon.setGridMouseEvent(dataGridViewMap);
            // Opened before any query; getHlcMain below and doUpdate both read from the database.
            dbMng.EstablishConnection();
            // Selects the "0" entry of the level list. doSimpleTaskSearch parses this text as the
            // level passed to getSimpleTaskTitleList.
            comboBoxLvlSearch.SelectedIndex = 0;
            // Settings are stored as text in the COMMENT of main record 0. getTempDic turns that
            // text into a dictionary keyed by bracketed names such as "[fusenWidth]".
            Dictionary<string, string> tempDic = HlcCommon.getTempDic(dbMng.getHlcMain(0).COMMENT, false, true);
            // Each call writes straight into the static HlcCommon.configVO. These values must be
            // loaded before doUpdate, which reads isGroupMode, isSimpleTask and isProMode; the
            // list query also reads isDispTaskStartDate.
            HlcCommon.setSettingValue(tempDic, "[fusenWidth]", out HlcCommon.configVO.fusenWidth);
            HlcCommon.setSettingValue(tempDic, "[fusenHeight]", out HlcCommon.configVO.fusenHeight);
            HlcCommon.setSettingValue(tempDic, "[isProMode]", out HlcCommon.configVO.isProMode);
            HlcCommon.setSettingValue(tempDic, "[isGroupMode]", out HlcCommon.configVO.isGroupMode);
            HlcCommon.setSettingValue(tempDic, "[isSimpleTask]", out HlcCommon.configVO.isSimpleTask);
            HlcCommon.setSettingValue(tempDic, "[isMailLink]", out HlcCommon.configVO.isMailLink);
            HlcCommon.setSettingValue(tempDic, "[winProcessCheckTime]", out HlcCommon.configVO.winProcessCheckTime);
            HlcCommon.setSettingValue(tempDic, "[isDispTaskStartDate]", out HlcCommon.configVO.isDispTaskStartDate);
            HlcCommon.setSettingValue(tempDic, "[isDebugMode]", out HlcCommon.configVO.isDebugMode);
            // First full build of the notes and the sub-task grid, using the settings just loaded.
            doUpdate();

            // main Memo
            hlcMainMemoTrxVO = dbMng.getHlcTrx(1);
            // The memo is the ACT_COMMENT of transaction 1. Setting Text raises TextChanged, but
            // isFirstDisplayed is still false, so this initial load does not start the save timer.
            textBoxMainMemo.Text = hlcMainMemoTrxVO.ACT_COMMENT;
            // これ以降のメモ入力を自動保存する
            isFirstDisplayed = true;
        }

        /// <summary>
        /// 上位クラスから入る指示を受けて表示メッセージを変更
        /// </summary>
        private void setNameToResouces() {
            // simpleTask
            this.dataGridViewMap.Columns["ID"].HeaderText = Properties.Resources.ID;
            // Columns are found by their designer Name, so renaming a column in the designer needs
            // the same change here and in doSimpleTaskSearch.
            this.dataGridViewMap.Columns["SIMPLE_TASK_TYPE_NM"].HeaderText = Properties.Resources.SIMPLE_TASK_TYPE_NM;
            this.dataGridViewMap.Columns["TITLE"].HeaderText = Properties.Resources.TITLE;
            this.dataGridViewMap.Columns["SIMPLE_TASK_TITLE"].HeaderText = Properties.Resources.SIMPLE_TASK_TITLE;
            this.dataGridViewMap.Columns["SIMPLE_LVL"].HeaderText = Properties.Resources.LVL;
            this.dataGridViewMap.Columns["SIMPLE_SUB_TASK"].HeaderText = Properties.Resources.STATUS;
            this.dataGridViewMap.Columns["SIMPLE_TO_DT"].HeaderText = Properties.Resources.DATE_TO;
            this.dataGridViewMap.Columns["MEMBER"].HeaderText = Properties.Resources.MEMBER;
            this.dataGridViewMap.Columns["COST"].HeaderText = Properties.Resources.COST;

            // Menu items are looked up by Name in the strip's Items collection. A renamed item
            // would not be found here.
            this.contextMenuStripSetting.Items["trxEditWorkToolStripMenuItem"].Text = Properties.Resources.FORM_TITLE_TRX_LIST;
            this.contextMenuStripSetting.Items["mainEditWorkToolStripMenuItem"].Text = Properties.Resources.FORM_TITLE_MAIN_LIST;
            this.contextMenuStripSetting.Items["fileInfoEditListToolStripMenuItem"].Text = Properties.Resources.FORM_TITLE_FILE_LIST;
            this.contextMenuStripSetting.Items["simpleTaskListToolStripMenuItem"].Text = Properties.Resources.FORM_TITLE_SIMPLE_TASK_LIST;
            this.contextMenuStripSetting.Items["scheduleToolStripMenuItem"].Text = Properties.Resources.FORM_TITLE_SCHEDULE;
            this.contextMenuStripSetting.Items["rsptMailToolStripMenuItem"].Text = Properties.Resources.FORM_TITLE_MAIL_LIST;
            this.contextMenuStripSetting.Items["addTrxToolStripMenuItem"].Text = Properties.Resources.FORM_TITLE_ADD_TRX;
            this.contextMenuStripSetting.Items["helpToolStripMenuItem"].Text = Properties.Resources.FORM_TITLE_HELP;
            this.contextMenuStripSetting.Items["settingToolStripMenuItem"].Text = Properties.Resources.FORM_TITLE_SETTING;
        }

        /// <summary>
        /// Button Add Click
        /// </summary>
        private void ButtonAddTask_Click(object sender, EventArgs e) {
            // Only a group note receives this search text; a plain note is built without it.
            string selectTitle = this.textBoxSeatchStr.Text;

            // The check is Count > 100, so the add still goes through at 100 notes. Example: 100
            // notes pass and become 101; at 101 the warning shows and nothing is added.
            if (fusenControlFusenList.Count > 100) {
                DialogResult result = MessageBox.Show("タスクの上限数に達したため追加できません。いすれかのタスクを削除し、再度追加してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Group mode adds a link-group note, otherwise a plain note. Both are built with id 0
            // where the list rebuilds pass a stored record id.
            if (HlcCommon.configVO.isGroupMode) {

                FusenControlLinkFusen fusenControlLinkFusen = new FusenControlLinkFusen(this, dbMng, 0, this.isExpand, selectTitle);

                // The note goes into both the list and the panel, so that the expand toggle and
                // the limit check see it.
                fusenControlFusenList.Add(fusenControlLinkFusen);
                this.flowLayoutPanelFusen.Controls.Add(fusenControlLinkFusen);

            } else {

                FusenControlFusen fusenControlFusen = new FusenControlFusen(this, dbMng, 0, this.isExpand);
                fusenControlFusenList.Add(fusenControlFusen);
                this.flowLayoutPanelFusen.Controls.Add(fusenControlFusen);
            }

            this.flowLayoutPanelFusen.Refresh();
        }


        /// <summary>
        /// Button Set Template Click
        /// </summary>
        /// <param name="sender">o</param>
        /// <param name="e">e</param>
        private void buttonSetTemplate_Click(object sender, EventArgs e) {
            // Same single-window pattern as the menu handlers. This form is passed to
            // FormAddTrxList as its first argument.
            if (formAddTrxList == null || formAddTrxList.IsDisposed) {
                formAddTrxList = new FormAddTrxList(this, dbMng);
                formAddTrxList.Visible = true;
            } else {
                formAddTrxList.Focus();
            }
        }

        /// <summary>
        /// 付箋データソースを基に付箋を再描画
        /// </summary>
        public void setFusenList() {
            // Set before clearing, so doUpdate calls raised during the rebuild are ignored.
            isSearching = true;

            // The panel and the list are cleared together. The list must mirror the panel, because
            // the expand toggle and the add limit walk the list. The old notes are disposed, so
            // their windows are released.
            foreach (Control fusen in fusenControlFusenList) fusen.Dispose();
            this.flowLayoutPanelFusen.Controls.Clear();
            fusenControlFusenList.Clear();

            // Query filter: every act type and sub-type, the task record type, every task
            // sub-type, progress status DO and level 1.
            int dispActTypeCode = HlcConst.ACT_TYPE_CODE_ALL;
            int dispActSubCode = HlcConst.ACT_SUB_TYPE_CODE_ALL;
            int dispHlctrxTypeCode = HlcConst.HLC_TYPE_CODE_TASK;
            int dispHlctrxSubCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;

            int dispPrgMode = HlcConst.PRG_STS_CD_DO;
            int dispLvl = 1;

            // The search box text narrows the query, so each keystroke there changes which notes
            // appear.
            string seatchStr = this.textBoxSeatchStr.Text;
            string parentId = "";
            string planDateFrom = "";
            string planDateTo = "";
            string doDateFrom = "";
            string doDateTo = "";

            int selectHlcId;

            // When this setting is on, the current local time is passed as planDateTo. Otherwise it
            // stays empty.
            if (HlcCommon.configVO.isDispTaskStartDate) {
                // Yields the format yyyy/MM/dd HH:mm:ss. DateTime.Now is already local time, so
                // ToLocalTime returns it unchanged.
                planDateTo = DateTime.Now.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss");
            }

            selectHlcId = HlcConst.HLC_ID_LINK_ALL;

            // The final argument is 0 here, as in the other list queries; openFormSchdule passes
            // 1.
            DataTable dataTable = dbMng.getHlcTrxList(dispActTypeCode,
                                                      dispActSubCode,
                                                      dispHlctrxTypeCode,
                                                      dispHlctrxSubCode,
                                                      dispPrgMode,
                                                      dispLvl,
                                                      seatchStr,
                                                      parentId,
                                                      planDateFrom,
                                                      planDateTo,
                                                      doDateFrom,
                                                      doDateTo,
                                                      selectHlcId,
                                                      0);

            // The first column of each row is taken as the record id. Int32.Parse throws if it is
            // not an integer.
            foreach (DataRow row in dataTable.Rows) {

                string id = row.ItemArray[0].ToString();

                // Each note gets this form, the shared dbMng, its record id and the current expand
                // state.
                FusenControlFusen fusenControlFusen = new FusenControlFusen(this, dbMng, Int32.Parse(id), isExpand);

                fusenControlFusenList.Add(fusenControlFusen);
                flowLayoutPanelFusen.Controls.Add(fusenControlFusen);
            }

            // Cleared only after every note is added. The status line then shows the completion
            // text with a timestamp.
            isSearching = false;
            dispMessage("リスト読み込み完了");
        }

        /// <summary>
        /// 付箋データソースを基に付箋を再描画
        /// </summary>
        public void setFusenLinkGroupList() {
            // Builds the grouped view with two queries: first the tasks that belong to no group,
            // shown as plain notes, then the link records, each shown as a group note.
            isSearching = true;

            foreach (Control fusen in fusenControlFusenList) fusen.Dispose();
            this.flowLayoutPanelFusen.Controls.Clear();
            fusenControlFusenList.Clear();

            // These starting values are partly overwritten further down, before each of the two
            // queries.
            int dispActTypeCode = HlcConst.ACT_TYPE_CODE_ALL;
            int dispActSubCode = HlcConst.ACT_SUB_TYPE_CODE_ALL;
            int dispHlctrxTypeCode = HlcConst.HLC_TYPE_CODE_LINK;
            int dispHlctrxSubCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;

            int dispPrgMode = HlcConst.PRG_STS_CD_ALL;
            int dispLvl = 1;

            string seatchStr = this.textBoxSeatchStr.Text;
            string parentId = "";
            string planDateFrom = "";
            string planDateTo = "";
            string doDateFrom = "";
            string doDateTo = "";

            int selectHlcId = HlcConst.HLC_ID_LINK_ALL;

            // Overrides the values above for the first query: tasks in status DO, restricted by
            // HLC_ID_NOT_LINK_ONLY.
            dispHlctrxTypeCode = HlcConst.HLC_TYPE_CODE_TASK;
            dispPrgMode = HlcConst.PRG_STS_CD_DO;
            selectHlcId = HlcConst.HLC_ID_NOT_LINK_ONLY;
            DataTable dataTable = dbMng.getHlcTrxList(  dispActTypeCode, 
                                                        dispActSubCode, 
                                                        dispHlctrxTypeCode, 
                                                        dispHlctrxSubCode,
                                                        dispPrgMode, 
                                                        dispLvl, 
                                                        seatchStr, 
                                                        parentId,
                                                        planDateFrom,
                                                        planDateTo,
                                                        doDateFrom,
                                                        doDateTo, 
                                                        selectHlcId, 
                                                        0);

            // Plain notes for ungrouped tasks are added first, so they come before the group notes
            // in the panel.
            foreach (DataRow row in dataTable.Rows) {

                string id = row.ItemArray[0].ToString();

                FusenControlFusen fusenControlFusen = new FusenControlFusen(this, dbMng, Int32.Parse(id), isExpand);
                fusenControlFusenList.Add(fusenControlFusen);
                flowLayoutPanelFusen.Controls.Add(fusenControlFusen);
            }

            // Second query: link records in status DO. Its search text is "", so groups are not
            // filtered by the box. The box text is instead passed to each group note at 915.
            dispHlctrxTypeCode = HlcConst.HLC_TYPE_CODE_LINK;
            dispPrgMode = HlcConst.PRG_STS_CD_DO;
            selectHlcId = HlcConst.HLC_ID_LINK_ALL;
            DataTable dataTableLink = dbMng.getHlcTrxList(dispActTypeCode, 
                                                          dispActSubCode, 
                                                          dispHlctrxTypeCode, 
                                                          dispHlctrxSubCode,
                                                          dispPrgMode, 
                                                          dispLvl, 
                                                          "", 
                                                          parentId, 
                                                          planDateFrom, 
                                                          planDateTo, 
                                                          doDateFrom, 
                                                          doDateTo,
                                                          selectHlcId, 
                                                          0);

            foreach (DataRow row in dataTableLink.Rows) {
                string id = row.ItemArray[0].ToString();
                // Compares strings: the row whose id equals HLC_ID_LINK_ALL written as text is
                // skipped, so it never becomes a group note.
                if (!HlcConst.HLC_ID_LINK_ALL.ToString().Equals(id)) {
                    // rink group fusen
                    FusenControlLinkFusen fusenControlLinkFusen = new FusenControlLinkFusen(this, dbMng, Int32.Parse(id), isExpand, seatchStr);
                    fusenControlFusenList.Add(fusenControlLinkFusen);
                    flowLayoutPanelFusen.Controls.Add(fusenControlLinkFusen);
                }
            }


            // Cleared only after both loops finish; the status line then reports completion.
            isSearching = false;
            dispMessage("リスト読み込み完了");
        }

        /// <summary>
        /// Display Message
        /// </summary>
        /// <param name="message">string</param>
        public void dispMessage(string message) {
            // The status line shows the message, " : " and a timestamp in yyyy-MM-dd HH:mm:ss. The
            // queries use slashes, but this uses dashes.
            toolStripStatusLabel.Text = message + " : " + DateTime.Now.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Text Box Search Text Changed
        /// </summary>
        /// <param name="sender">o</param>
        /// <param name="e">e</param>
        private void TextBoxSeatchStr_TextChanged(object sender, EventArgs e) {

            // Each keystroke runs a full doUpdate: the notes, and the grid when enabled, are
            // rebuilt from the database.
            doUpdate();
        }

        /// <summary>
        /// ComboBox Trx Link Selected Index Changed
        /// </summary>
        private void ComboBoxTrxLink_SelectedIndexChanged(object sender, EventArgs e) {
            // Calls setFusenList directly, so this path builds plain notes even when group mode is
            // on.
            if (!isSearching) {
                this.setFusenList();
            }
        }


        /// <summary>
        /// Button Update Click update
        /// </summary>
        private void ButtonUpdate_Click(object sender, EventArgs e) {

            // Manual refresh; the same call as Ctrl+U in the grid.
            doUpdate();
        }


        /// <summary>
        /// 一括展開ボタン
        /// </summary>
        /// <param name="sender">o</param>
        /// <param name="e">e</param>
        private void ButtonExpand_Click(object sender, EventArgs e) {

            // A click during a rebuild is ignored and leaves both the state and the color
            // unchanged.
            if (!isSearching) {
                // Collapsing turns the button Gray; expanding turns it back to Maroon, its
                // designer color.
                if (isExpand) {
                    isExpand = false;
                    buttonExpand.BackColor = Color.Gray;
                } else {
                    isExpand = true;
                    buttonExpand.BackColor = Color.Maroon;
                }

                // Applies the new state to the notes already shown, through
                // TrxEditIf.visibleComment. Notes created later get it through their constructor.
                foreach (TrxEditIf fusenControlFusen in this.fusenControlFusenList) {
                    fusenControlFusen.visibleComment(isExpand);
                }
            }
        }

        /// <summary>
        /// Central refresh. It is called from the constructor, the search box, the update button,
        /// Ctrl+U in the grid and submit. It does nothing while isSearching is set.
        /// </summary>
        public void doUpdate() {

            if (!isSearching) {
                // The group flag picks which builder fills the panel. Both builders clear
                // isSearching before returning, so the sub-task search below can still run.
                if (HlcCommon.configVO.isGroupMode) {
                    setFusenLinkGroupList();
                } else {
                    setFusenList();
                }

                // simple task
                if (HlcCommon.configVO.isSimpleTask) {
                    // When isSimpleTask is off, the grid is hidden, no search runs, and
                    // dateCostList keeps whatever the last search built.
                    this.dataGridViewMap.Visible = true;
                    this.flowLayoutPanelFusen.Left = this.dataGridViewMap.Width + 5;
                    doSimpleTaskSearch();
                } else {
                    this.dataGridViewMap.Visible = false;
                    this.flowLayoutPanelFusen.Left = 1;
                }
                // on pro mode
                this.trxEditWorkToolStripMenuItem.Visible = HlcCommon.configVO.isProMode;
                // These six menu entries, together with the line above, follow isProMode.
                // MailList, Help and Setting are never hidden here.
                this.mainEditWorkToolStripMenuItem.Visible = HlcCommon.configVO.isProMode;
                this.fileInfoEditListToolStripMenuItem.Visible = HlcCommon.configVO.isProMode;
                this.simpleTaskListToolStripMenuItem.Visible = HlcCommon.configVO.isProMode;
                this.scheduleToolStripMenuItem.Visible = HlcCommon.configVO.isProMode;
                this.addTrxToolStripMenuItem.Visible = HlcCommon.configVO.isProMode;
            }
        }

        /// <summary>
        /// remove fusen from dispList
        /// </summary>
        /// <param name="fusenControlFusen"></param>
        public void removeFusen(FusenControlFusen fusenControlFusen) {
            // Removes the note from the list and the panel together, keeping them in step. The
            // control is not disposed here.
            fusenControlFusenList.Remove(fusenControlFusen);
            flowLayoutPanelFusen.Controls.Remove(fusenControlFusen);
            flowLayoutPanelFusen.Refresh();
        }

        /// <summary>
        /// remove fusen from dispList
        /// </summary>
        /// <param name="fusenControlLinkFusen"></param>
        public void removeLinkFusen(FusenControlLinkFusen fusenControlLinkFusen) {
            // Same as removeFusen, for group notes.
            fusenControlFusenList.Remove(fusenControlLinkFusen);
            flowLayoutPanelFusen.Controls.Remove(fusenControlLinkFusen);
            flowLayoutPanelFusen.Refresh();
        }

        /// <summary>
        ///  スケジュールの確認
        /// </summary>
        private void openFormSchdule(Boolean isForceOpen) {

            // Schedule query: tasks in status DO at level 1, with no search text. Unlike the list
            // queries, doDateTo and the final argument are filled in below.
            int dispActTypeCode = HlcConst.ACT_TYPE_CODE_ALL;
            int dispActSubCode = HlcConst.ACT_SUB_TYPE_CODE_ALL;
            int dispHlctrxTypeCode = HlcConst.HLC_TYPE_CODE_TASK;
            int dispHlctrxSubCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;

            int dispPrgMode = HlcConst.PRG_STS_CD_DO;
            int dispLvl = 1;

            String seatchStr = "";
            string parentId = "";
            string planDateFrom = "";
            string planDateTo = "";
            string doDateFrom = "";
            string doDateTo = "";

            int selectHlcId = HlcConst.HLC_ID_LINK_ALL;

            // The current local time, in the stored format (yyyy/MM/dd HH:mm:ss), goes in as
            // doDateTo. The last argument is 1 here, where the list queries pass 0.
            doDateTo = DateTime.Now.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss");

            DataTable dataTable = dbMng.getHlcTrxList(  dispActTypeCode, 
                                                        dispActSubCode, 
                                                        dispHlctrxTypeCode, 
                                                        dispHlctrxSubCode, 
                                                        dispPrgMode,
                                                        dispLvl, 
                                                        seatchStr, 
                                                        parentId, 
                                                        planDateFrom, 
                                                        planDateTo, 
                                                        doDateFrom, 
                                                        doDateTo, 
                                                        selectHlcId,
                                                        1);

            // スケジュールデータがあるときのみ表示
            if (dataTable.Rows.Count > 0 || isForceOpen) {
                // isForceOpen, true from the menu and false from the timer, opens the window even
                // when no rows match. An open window gets the new table through setDispInfo
                // instead of being recreated.
                if (formSchedule == null || formSchedule.IsDisposed) {
                    formSchedule = new FormSchedule(this, dbMng, dataTable);
                    formSchedule.Visible = true;
                } else {
                    formSchedule.setDispInfo(dataTable);
                    formSchedule.Focus();
                }
            }
        }

        /// <summary>
        /// Shared by both check boxes and the level combo: any change to them reruns only the
        /// sub-task search, not the notes.
        /// </summary>
        private void checkBoxSimpleTask_CheckedChanged(object sender, EventArgs e) {
            doSimpleTaskSearch();
        }

        /// <summary>
        /// Queries records of every type in status DO, filtered by the search text. Each record's
        /// ACT_COMMENT is split into sub-task lines by getSimpleTaskTitleList. Each line becomes
        /// one grid row with colored cells, and its cost is added to a per-day bucket.
        /// </summary>
        private void doSimpleTaskSearch() {
            int dispActTypeCode = HlcConst.ACT_TYPE_CODE_ALL;
            int dispActSubCode = HlcConst.ACT_SUB_TYPE_CODE_ALL;
            int dispHlctrxTypeCode = HlcConst.HLC_TYPE_CODE_ALL;
            int dispHlctrxSubCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;

            int dispPrgMode = HlcConst.PRG_STS_CD_DO;
            int dispLvl = 1;

            String seatchStr = this.textBoxSeatchStr.Text;
            string parentId = "";
            string planDateFrom = "";
            string planDateTo = "";
            string doDateFrom = "";
            string doDateTo = "";

            int selectHlcId = HlcConst.HLC_ID_LINK_ALL;

            // The combo only offers "0" to "5". If the text is empty or does not parse, intLvl
            // stays 0, because TryParse writes 0 on failure.
            int intLvl = 0;
            if (!string.IsNullOrEmpty(this.comboBoxLvlSearch.Text)) {
                Int32.TryParse(this.comboBoxLvlSearch.Text, out intLvl);
            }

            // 日程別コスト
            int DAYS_COST_SIZE = 20;
            this.dateCostList = new List<DateCostVO>();
            for (int i = 0; i < DAYS_COST_SIZE; i++) {
                this.dateCostList.Add(new DateCostVO());
            }
            // Read once, so every row is measured against the same day.
            DateTime nowDate = DateTime.Now.ToLocalTime();

            // Set during the search, so doUpdate calls raised meanwhile do nothing.
            this.isSearching = true;
            DataTable dataTable = dbMng.getHlcTrxList(  dispActTypeCode, 
                                                        dispActSubCode, 
                                                        dispHlctrxTypeCode, 
                                                        dispHlctrxSubCode, 
                                                        dispPrgMode, 
                                                        dispLvl,
                                                        seatchStr, 
                                                        parentId, 
                                                        planDateFrom, 
                                                        planDateTo, 
                                                        doDateFrom, 
                                                        doDateTo, 
                                                        selectHlcId,
                                                        0);

            // Rows are added by hand rather than bound, so the grid is emptied before each refill.
            this.dataGridViewMap.Rows.Clear();
            foreach (DataRow row in dataTable.Rows) {
                string comment = row["ACT_COMMENT"].ToString();
                List<string> simpleTaskTypeList = new List<string>();
                // "E" is always requested; "T" is added when Task is checked and "C" when Check is
                // checked. With both unchecked, only "E" lines are listed.
                simpleTaskTypeList.Add("E");
                if (checkBoxSimpleTask.Checked) {
                    simpleTaskTypeList.Add("T");
                }
                if (checkBoxSimpleCheck.Checked) {
                    simpleTaskTypeList.Add("C");
                }

                List<SimpleTaskVO> simpleList = HlcCommon.getSimpleTaskTitleList(comment, simpleTaskTypeList, intLvl);
                foreach (SimpleTaskVO simpleTaskVO in simpleList) {
                    // AllowUserToAddRows is false, so the grid has no trailing new-row
                    // placeholder. RowCount - 1 is therefore the row just added.
                    this.dataGridViewMap.Rows.Add();
                    int rowIndex = dataGridViewMap.RowCount - 1;

                    // The parent record id. selectSimpleTask reads this hidden cell to open the
                    // record.
                    this.dataGridViewMap.Rows[rowIndex].Cells["ID"]
                     .Value = row["ID"].ToString();
                    this.dataGridViewMap.Rows[rowIndex].Cells["TITLE"]
                     .Value = row["TITLE"];
                    this.dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_TASK_TYPE_NM"]
                     .Value = HlcCommon.getSimpleTaskName(simpleTaskVO.SIMPLE_TASK_TYPE_CODE);
                    this.dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_TASK_TITLE"]
                     .Value = simpleTaskVO.SIMPLE_TASK_TITLE;
                    // The line number inside the parent comment, kept in a hidden column.
                    // selectSimpleTask uses it to jump to that line.
                    this.dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_TASK_TARGET_LINE"]
                     .Value = simpleTaskVO.SIMPLE_TASK_TARGET_LINE;
                    this.dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_LVL"]
                     .Value = simpleTaskVO.SIMPLE_LVL;
                    this.dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_SUB_TASK"]
                     .Value = simpleTaskVO.SIMPLE_SUB_TASK;
                    this.dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_TO_DT"]
                     .Value = simpleTaskVO.SIMPLE_TO_DT;
                    this.dataGridViewMap.Rows[rowIndex].Cells["COST"]
                     .Value = simpleTaskVO.COST;
                    this.dataGridViewMap.Rows[rowIndex].Cells["MEMBER"]
                     .Value = simpleTaskVO.MEMBER;

                    // The type, level and due-date cells get black text on a background chosen by
                    // HlcCommon helpers from their values.
                    this.dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_TASK_TYPE_NM"].Style.ForeColor = Color.Black;
                    this.dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_TASK_TYPE_NM"].Style.BackColor
                     = HlcCommon.getSimpleTaskCodeColor(simpleTaskVO.SIMPLE_TASK_TYPE_CODE);

                    
                    this.dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_LVL"].Style.ForeColor = Color.Black;
                    this.dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_LVL"].Style.BackColor 
                        = HlcCommon.getLvlColor(simpleTaskVO.SIMPLE_LVL);

                    // The number returned by getIngervalDate picks the due-date cell color. The
                    // bucket below uses its own day difference instead.
                    int dateToVal = HlcCommon.getIngervalDate(simpleTaskVO.SIMPLE_TO_DT);
                    this.dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_TO_DT"].Style.ForeColor = Color.Black;
                    this.dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_TO_DT"].Style.BackColor
                        = HlcCommon.getToDateColor(dateToVal);

                    // コスト表示用情報の作成 (to dateが入力ではない予定は、コスト集計に加えない)
                    DateTime datetime;
                    // Example: due yesterday gives -1, counted in bucket 0; due in 3 days goes to
                    // bucket 3; due in 20 days or later is not counted. Each counted line adds 10
                    // to totalCnt. Levels 5, 4 and 3 also add to their own sums; other levels add
                    // only to the total.
                    if (DateTime.TryParse(simpleTaskVO.SIMPLE_TO_DT, out datetime)) {
                        // Only the date parts are subtracted, so the time of day does not shift an
                        // item into another bucket.
                        int intervalDate = (datetime.Date - nowDate.Date).Days;
                        if (intervalDate <= 0) {
                            dateCostList[0].totalCost += simpleTaskVO.COST;
                            dateCostList[0].totalCnt += 10;
                            switch (simpleTaskVO.SIMPLE_LVL) {
                                case 5:
                                    dateCostList[0].lvl5Cost += simpleTaskVO.COST;
                                    break;
                                case 4:
                                    dateCostList[0].lvl4Cost += simpleTaskVO.COST;
                                    break;
                                case 3:
                                    dateCostList[0].lvl3Cost += simpleTaskVO.COST;
                                    break;
                                default:
                                    break;
                            }
                        } else if (intervalDate > 0 && intervalDate < DAYS_COST_SIZE) {
                            this.dateCostList[intervalDate].totalCost += simpleTaskVO.COST;
                            dateCostList[intervalDate].totalCnt += 10;
                            switch (simpleTaskVO.SIMPLE_LVL) {
                                case 5:
                                    this.dateCostList[intervalDate].lvl5Cost += simpleTaskVO.COST;
                                    break;
                                case 4:
                                    this.dateCostList[intervalDate].lvl4Cost += simpleTaskVO.COST;
                                    break;
                                case 3:
                                    this.dateCostList[intervalDate].lvl3Cost += simpleTaskVO.COST;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            isSearching = false;
            // Column indexes follow the designer order: 2 is Type, 3 Lvl, 4 Status and 5 ToDate.
            // The ToDate sort runs last.
            dataGridViewMap.Sort(dataGridViewMap.Columns[4], ListSortDirection.Ascending);
            dataGridViewMap.Sort(dataGridViewMap.Columns[2], ListSortDirection.Ascending);
            dataGridViewMap.Sort(dataGridViewMap.Columns[3], ListSortDirection.Descending);

            dataGridViewMap.Sort(dataGridViewMap.Columns[5], ListSortDirection.Ascending);

            // Button text: today's total, which includes overdue items, then tomorrow's and the
            // next day's, taken from buckets 0, 1 and 2.
            this.buttonCostStatus.Text = dateCostList[0].totalCost.ToString() + " tmr:" + dateCostList[1].totalCost.ToString() + " nxtmr:" + dateCostList[2].totalCost.ToString();
            // The chart is refreshed only if its window is still open and this form is visible.
            if (this.formChart != null && !this.formChart.IsDisposed && this.Visible) {
                this.formChart.setChart(this.dateCostList);
            }
        }


        /// <summary>
        /// 設定ボタン クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSetting_Click(object sender, EventArgs e) {
            // The menu opens relative to the settings button, offset 120 pixels left and 50 down.
            // The button sits at the top right of the form.
            this.contextMenuStripSetting.Show(this.buttonSetting, new Point(-120, 50));
        }

        /// <summary>
        /// メニュー 作業一覧クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trxEditWorkToolStripMenuItem_Click(object sender, EventArgs e) {
            // Same single-window pattern as the other menu items: create when null or disposed,
            // otherwise focus.
            if (this.formTrxList == null || this.formTrxList.IsDisposed) {
                this.formTrxList = new FormTrxList(this.dbMng);
                this.formTrxList.Visible = true;
            } else {
                this.formTrxList.Focus();
            }
        }

        /// <summary>
        /// メニュー シンプルタスククリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleTaskListToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.formSimpleTaskList == null || this.formSimpleTaskList.IsDisposed) {
                this.formSimpleTaskList = new FormSimpleTaskList(this.dbMng);
                this.formSimpleTaskList.Visible = true;
            } else {
                this.formSimpleTaskList.Focus();
            }
        }

        /// <summary>
        /// メニュー 主要項目編集表示クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainEditWorkToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.formMasterList == null || this.formMasterList.IsDisposed) {
                this.formMasterList = new FormMasterList(this.dbMng);
                this.formMasterList.Visible = true;
            } else {
                this.formMasterList.Focus();
            }
        }

        /// <summary>
        /// メニュー 保存ファイル一覧クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fileInfoEditListToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.formFileInfoList == null || this.formFileInfoList.IsDisposed) {
                this.formFileInfoList = new FormFileInfoList(this.dbMng);
                this.formFileInfoList.Visible = true;
            } else {
                this.formFileInfoList.Focus();
            }
        }


        /// <summary>
        /// メニュー スケジュールクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void scheduleToolStripMenuItem_Click(object sender, EventArgs e) {
            // Forced, so the schedule window opens even when no task matches.
            this.openFormSchdule(true);
        }

        /// <summary>
        /// メニュー 受信メール表示Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rsptMailToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.formImportMailList == null || this.formImportMailList.IsDisposed) {
                // Gets null as its first argument, where several other windows here receive this
                // form.
                this.formImportMailList = new FormImportMailList(null, this.dbMng);
                this.formImportMailList.Visible = true;
            } else {
                this.formImportMailList.Focus();
            }
        }

        /// <summary>
        /// メニュー 設定クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settingToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.formSetting == null || this.formSetting.IsDisposed) {
                this.formSetting = new FormSetting(this, this.dbMng);
                this.formSetting.Visible = true;
            } else {
                this.formSetting.Focus();
            }
        }

        /// <summary>
        /// メニュー テンプレート一括入力クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addTrxToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.formAddTrxList == null || this.formAddTrxList.IsDisposed) {
                this.formAddTrxList = new FormAddTrxList(this, this.dbMng);
                this.formAddTrxList.Visible = true;
            } else {
                this.formAddTrxList.Focus();
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e) {
            // Hands the file name to DirMng.startProcess exactly as written.
            DirMng.startProcess("readome.md");
        }

        /// <summary>
        /// isNowUpdateInfo is set by each memo edit and cleared by timerUpdate, which together
        /// delay the save. isFirstDisplayed stays false until the constructor has loaded the memo.
        /// </summary>
        bool isNowUpdateInfo = false;
        bool isFirstDisplayed = false;

        /// <summary>
        /// The memo record, transaction 1. The text box writes into its ACT_COMMENT, and
        /// FormMainMemo is given it as well.
        /// </summary>
        HlcTrxVO hlcMainMemoTrxVO;
        public FormMainMemo formMainMemo;
        public FormChart formChart;

        /// <summary>
        /// The 20 cost buckets rebuilt by each doSimpleTaskSearch and read by the cost button and
        /// FormChart.
        /// </summary>
        private List<DateCostVO> dateCostList;

        /// <summary>
        /// 1分おきに、スケジュール表示情報を取得表示
        /// </summary>
        private void timerSchdule_Tick(object sender, EventArgs e) {
            // The designer's first interval is 60000 ms. After each tick it is reset to
            // SCHDULE_TIMER_DEFUALT, so a value set through setTImerInterval lasts only until the
            // next tick.
            this.openFormSchdule(false);
            this.timerSchdule.Interval = HlcConst.SCHDULE_TIMER_DEFUALT;
        }

        /// <summary>
        /// タイマー間隔調整用のメソッド 取得失敗時に短時間で、何度もDBを検索しないため
        /// </summary>
        /// <param name="snzMillisec"></param>
        public void setTImerInterval(int snzMillisec) {
            // Sets the schedule timer's next interval. timerSchdule_Tick puts the default back
            // after that tick.
            this.timerSchdule.Interval = snzMillisec;
        }




        /// <summary>
        /// シンプルタスク 行ダブルクリック
        /// </summary>
        private void dataGridViewMap_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            selectSimpleTask();
        }

        /// <summary>
        /// シンプルタスク 行選択
        /// </summary>
        private void selectSimpleTask() {
            // MultiSelect is off and selection is by full row, so SelectedRows holds at most one
            // row.
            if (dataGridViewMap.SelectedRows.Count > 0) {
                int rowIndex = dataGridViewMap.SelectedRows[0].Index;

                if (rowIndex >= 0) {

                    // The hidden ID cell is parsed with Int32.Parse, which throws if it is not an
                    // integer.
                    string idStr = dataGridViewMap.Rows[rowIndex].Cells["ID"].Value.ToString();

                    HlcTrxVO hlcTrxVO = dbMng.getHlcTrx(Int32.Parse(idStr));
                    int targetLine = Int32.Parse(dataGridViewMap.Rows[rowIndex].Cells["SIMPLE_TASK_TARGET_LINE"].Value.ToString());

                    // The sub-task's own edit window is opened, or focused if already open, and
                    // moved to targetLine.
                    // 編集行を開く
                    this.formTrxEdit = HlcCommon.openTrxEdit(this, dbMng, Int32.Parse(idStr),targetLine);
                    this.formTrxEdit.selectTargetLine(targetLine);
                }
            }
        }


        /// <summary>
        /// 付箋更新 submit
        /// </summary>
        /// <param name="hlcTrxVO"></param>
        public void submit(HlcTrxVO hlcTrxVO) {
            // edit 終了時 編集したトランザクションの値を反映
            doUpdate();
        }

        /// <summary>
        /// TrxEditIf members this form does not act on; only submit does work.
        /// </summary>
        public void cancel() {

        }

        public void visibleComment(bool isOpen) {

        }

        private void FormFusenList_Activated(object sender, EventArgs e) {
            // 選択から開いた時に、左にScrollが移動するのを防ぐ為
            buttonSetting.Focus();
        }

        private void dataGridViewMap_KeyDown(object sender, KeyEventArgs e) {
            // Enter opens the selected sub-task, the same as a double click; Ctrl+U runs a full
            // refresh.
            if (e.KeyData == Keys.Return) {
                selectSimpleTask();
            } else if (e.Control && (e.KeyCode == Keys.U)) {
                this.doUpdate();
            }
        }

        /// <summary>
        /// SettingIf members with empty bodies; settings results bring no change to this form.
        /// </summary>
        void SettingIf.submit(FileInfoVO fileInfoVO) {
        }

        void SettingIf.cancel() {
        }

        private void timerProcess_Tick(object sender, EventArgs e) {

        }

        /// <summary>
        /// メモダブルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxMainMemo_DoubleClick(object sender, EventArgs e) {
            // FormMainMemo gets the memo record and the text box by reference. An existing window
            // is given the current record through setComment.
            if (this.formMainMemo == null || this.formMainMemo.IsDisposed) {
                this.formMainMemo = new FormMainMemo(this.dbMng, this.hlcMainMemoTrxVO, ref this.textBoxMainMemo);
            } else {
                this.formMainMemo.setComment(this.hlcMainMemoTrxVO);
            }
        }

        /// <summary>
        /// コメントテキスト更新中かどうかを判定し、数秒後に更新
        /// Memo Update Timer
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e) {
            // timerUpdate ticks every 5000 ms. The first tick after an edit only clears the flag,
            // and the next quiet tick saves, so a save lands 5 to 10 s after the last keystroke.
            // The timer is not disabled here, so each later quiet tick writes the memo again.
            if (isNowUpdateInfo) {
                isNowUpdateInfo = false;
            } else {
                doApplyUpdate();
            }
        }

        /// <summary>
        /// コメント更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxComment_TextChanged(object sender, EventArgs e) {
            // The record's text is updated on every change, even during the initial load. The save
            // timer starts only after the constructor has finished.
            hlcMainMemoTrxVO.ACT_COMMENT = this.textBoxMainMemo.Text;
            if (isFirstDisplayed) {
                isNowUpdateInfo = true;
                this.timerUpdate.Enabled = true;
            }

        }
        private void doApplyUpdate() {

            // Writes the whole memo record back through dbMng and notes it in the status line.
            dbMng.updateHlcTrx(hlcMainMemoTrxVO);

            dispMessage("main comment update ");
        }



        /// <summary>
        /// コスト推移グラフ開く for SimpleTaskSearch
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void buttonCostStatus_Click(object sender, EventArgs args) {
            // A new chart window is shown and then given the current cost buckets. An existing one
            // is made visible, focused and refreshed.
            if (this.formChart == null || this.formChart.IsDisposed) {
                this.formChart = new FormChart();
                this.formChart.Visible = true;
                this.formChart.setChart(this.dateCostList);
            } else {
                this.formChart.Visible = true;
                this.formChart.Focus();
                this.formChart.setChart(this.dateCostList);
            }
        }
    }
}
