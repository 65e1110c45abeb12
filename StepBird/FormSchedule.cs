/*
 * Shows a top-most list of tasks from a DataTable the caller supplies, with a check-button column
 * to mark a task complete, a snooze selector and keyboard shortcuts. Marking a task complete
 * writes the new status through dbMng and then rebinds the grid from a fresh query;
 * DataBindingComplete recolors the level cells after every rebind. In pro mode a double-click
 * opens a single FormTrxEdit window, which reports back through submit or cancel from TrxEditIf.
 * Snoozing passes a timer interval to the FormFusenList given to the constructor and closes this
 * window.
 */
#pragma warning disable CA1416

using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Linq;

namespace StepBird
{
    public partial class FormSchedule : Form, TrxEditIf
    {
        DateTime dt = DateTime.Now.ToLocalTime();
        private DbMng dbMng;
        private HlcTrxVO hlcTrxVO;
        private FormFusenList formFusenList;
        private FormTrxEdit formFusenEdit;
        /// <summary>
        /// Read once in the constructor, so whether rows can be edited follows the setting at the
        /// time this window opened.
        /// </summary>
        private bool isProMode;

        /// <summary>
        /// 親画面から呼ばれた場合のコンストラクタ
        /// </summary>
        /// <param name="formFusenList"></param>
        public FormSchedule(FormFusenList formFusenList, DbMng dbMng, DataTable dataTable)
        {
            InitializeComponent();
            setNameToResouces();
            HlcCommon.setGridMouseEvent(dataGridViewMap);
            this.dbMng = dbMng;
            this.formFusenList = formFusenList;
            this.dataGridViewMap.DataSource = dataTable;
            // Index 2 is the third snooze item, which buttonSnz_Click maps to SCHDULE_TIMER_30MIN
            // unless the user picks another.
            this.comboBoxSnz.SelectedIndex = 2;
            isProMode = HlcCommon.configVO.isProMode;
        }

        /// <summary>
        /// 各種名称を設定する
        /// </summary>
        private void setNameToResouces()
        {
            this.Text = Properties.Resources.FORM_TITLE_SCHEDULE;
            this.buttonSnz.Text = Properties.Resources.SNOOZE;
            this.buttonClose.Text = Properties.Resources.CLOSE;
        }

        private void dataGridViewMap_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dgvRow in dataGridViewMap.Rows)
            {
                // Rows with a null ID cell are skipped; otherwise cell 2 is the Lvl column by
                // designer order (ID, CLOSE, Lvl), and a non-numeric LVL value makes int.Parse
                // throw.
                if (dgvRow.Cells[0].Value != null)
                {
                    int lvl = int.Parse(dgvRow.Cells[2].Value.ToString());
                    dgvRow.Cells[2].Style.ForeColor = System.Drawing.Color.Black;
                    dgvRow.Cells[2].Style.BackColor = HlcCommon.getLvlColor(lvl);
                }
            }
        }

        /// <summary>
        /// 編集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewMap_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            selectRowEdit();
        }

        private void selectRowEdit()
        {
            // The unbraced outer if covers the whole block, so outside pro mode a double-click or
            // Ctrl+E does nothing.
            if (isProMode)
                if (dataGridViewMap.SelectedRows.Count > 0) 
                {
                    int selectedRowIndex = dataGridViewMap.SelectedRows[0].Index;
                    if (selectedRowIndex >= 0)
                    {
                        // The hidden ID column is the only link back to the record; the full VO is
                        // re-read from the database rather than built from the grid cells.
                        string fusenId = dataGridViewMap.Rows[selectedRowIndex].Cells["ID"].Value.ToString();
                        HlcTrxVO tgthHlcTrxVO = dbMng.getHlcTrx(Int32.Parse(fusenId));
                        dispEditWindow(tgthHlcTrxVO);
                    }
                }
        }

        /// <summary>
        /// 処理済みにする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewMap_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the CLOSE column reacts, and selectRowSubmit works on the selected row rather
            // than on e.RowIndex.
            if (e.ColumnIndex == CLOSE.Index)
            {
                selectRowSubmit();
            }
        }

        private void selectRowSubmit()
        {
            if (dataGridViewMap.SelectedRows.Count == 0) return;
            int selectedRowIndex = dataGridViewMap.SelectedRows[0].Index;
            if (selectedRowIndex >= 0)
            {
                // The Yes default is always replaced by the dialog result.
                DialogResult answer = DialogResult.Yes;
                answer = MessageBox.Show(this, "タスク完了にしますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (answer == DialogResult.Yes)
                {
                    string fusenId = dataGridViewMap.Rows[selectedRowIndex].Cells["ID"].Value.ToString();
                    HlcTrxVO tgthHlcTrxVO = dbMng.getHlcTrx(Int32.Parse(fusenId));
                    // The record is re-read first so only the status changes, then setDispInfo
                    // rebinds the grid with the PRG_STS_CD_DO filter.
                    tgthHlcTrxVO.PRG_STS_CODE = HlcConst.PRG_STS_CD_COMPLETE;
                    dbMng.updateHlcTrx(tgthHlcTrxVO);
                    setDispInfo();
                }
            }
        }

        /// <summary>
        /// 情報編集画面を表示する
        /// </summary>
        /// <param name="tgthHlcTrxVO"></param>
        private void dispEditWindow(HlcTrxVO tgthHlcTrxVO)
        {
            // At most one edit window exists; while it is open, a new request only focuses it and
            // the newly chosen record is not shown.
            if (formFusenEdit == null || formFusenEdit.IsDisposed)
            {
                formFusenEdit = new FormTrxEdit(this, dbMng, tgthHlcTrxVO);
                formFusenEdit.Visible = true;
            }
            else
            {
                formFusenEdit.Focus();
            }
        }

        /// <summary>
        /// Public overload that lets a caller swap in a new table; DataBindingComplete then
        /// recolors the levels.
        /// </summary>
        public void setDispInfo(DataTable dataSource)
        {
            dataGridViewMap.DataSource = dataSource;
        }
        private void setDispInfo()
        {
            int actTypeCode = HlcConst.ACT_TYPE_CODE_ALL;
            int actSubTypeCode = HlcConst.ACT_SUB_TYPE_CODE_ALL;
            int hlcTypeCode = HlcConst.HLC_TYPE_CODE_TASK;
            int hlcSubTypeCode = HlcConst.HLC_SUB_TYPE_CODE_ALL;
            int prgStsCode = HlcConst.PRG_STS_CD_DO;
            int lvl = 1;
            string word = "";
            string id = "";
            string planDateFrom = "";
            string planDateTo = "";
            string doDateFrom = "";
            string doDateTo = "";
            int hlcIdLink = HlcConst.HLC_ID_LINK_ALL;
            // Every filter is empty or an ALL constant except task type, status, level 1 and the
            // last argument, with the do-date upper bound set to the current time.
            doDateTo = DateTime.Now.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss");
            this.dataGridViewMap.DataSource = dbMng.getHlcTrxList(actTypeCode, actSubTypeCode, hlcTypeCode, hlcSubTypeCode, prgStsCode, lvl, word, id, planDateFrom, planDateTo, doDateFrom, doDateTo, hlcIdLink, 1);
        }

        private void buttonClose_Click_1(object sender, EventArgs e)
        {
            Dispose();
        }

        private void buttonSnz_Click(object sender, EventArgs e)
        {
            // Used only if the selected index falls outside 0 to 4.
            int ms = HlcConst.SCHDULE_TIMER_DEFUALT;
            if (this.comboBoxSnz.SelectedIndex == 0) ms = HlcConst.SCHDULE_TIMER_5MIN;
            if (this.comboBoxSnz.SelectedIndex == 1) ms = HlcConst.SCHDULE_TIMER_10MIN;
            if (this.comboBoxSnz.SelectedIndex == 2) ms = HlcConst.SCHDULE_TIMER_30MIN;
            if (this.comboBoxSnz.SelectedIndex == 3) ms = HlcConst.SCHDULE_TIMER_1HURE;
            if (this.comboBoxSnz.SelectedIndex == 4) ms = HlcConst.SCHDULE_TIMER_3HURE;

            formFusenList.setTImerInterval(ms);
            Dispose();
        }

        public void submit(HlcTrxVO hlcTrxVO)
        {
            // Both callbacks assume the edit window was opened from here; formFusenEdit must be
            // non-null. After Ctrl+E this form is already disposed and has no list to reload.
            formFusenEdit.Dispose();
            if (!IsDisposed) setDispInfo();
        }

        public void cancel()
        {
            // Closes the editor without reloading, since nothing was saved.
            formFusenEdit.Dispose();
        }

        /// <summary>
        /// Required by TrxEditIf; this form has no comment panel, so the call is ignored.
        /// </summary>
        public void visibleComment(bool isOpen)
        {
        }

        private void dataGridViewMap_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C completes the selected task after confirmation, Escape closes, Ctrl+S
            // snoozes, Ctrl+E opens the editor and closes this form, Ctrl+U reloads the list.
            if (e.Control && e.KeyCode == Keys.C)
            {
                selectRowSubmit();
            }
            else if (e.KeyData == Keys.Escape)
            {
                Dispose();
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                // The handler ignores its arguments, so nulls are enough here.
                buttonSnz_Click(null, null);
                Dispose();
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                // The editor is created before this form is disposed and keeps a reference to it,
                // which is why submit checks IsDisposed.
                selectRowEdit();
                Dispose();
            }
            else if (e.Control && e.KeyCode == Keys.U)
            {
                setDispInfo();
            }
        }
    }
}
