/*
 * Drives the main note-list form from the outside. The tests cover startup reading settings and
 * the main memo, a search rebuild disposing the old notes, the update timer saving a typed memo,
 * the schedule window colouring overdue tasks and completing a clicked one, a schedule edit saving
 * a new due date, the gear menu, help, and double-clicking a subtask row. Each test seeds the
 * database or the settings through the TestDb helpers before creating the form, because the form
 * reads them on construction. Results are checked through dbMng after the handlers have run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class FormFusenListTests : TestDb
    {
        [Fact]
        public void StartReadsSettingsAndMainMemo()
        {
            // Only the width line is replaced (300 becomes 280); the height, left alone, is
            // expected to stay at 300.
            setSetting("fusenWidth=300", "fusenWidth=280");
            // Record 1 holds the main memo that the form is expected to show in textBoxMainMemo.
            HlcTrxVO memo = dbMng.getHlcTrx(1);
            memo.ACT_COMMENT = "メインメモ";
            dbMng.updateHlcTrx(memo);

            using (FormFusenList form = new FormFusenList())
            {
                Assert.Equal(280, HlcCommon.configVO.fusenWidth);
                Assert.Equal(300, HlcCommon.configVO.fusenHeight);
                Assert.False(HlcCommon.configVO.isProMode);
                Assert.Equal("メインメモ", field<TextBox>(form, "textBoxMainMemo").Text);
            }
        }

        [Fact]
        public void SearchRebuildReleasesTheOldNotes()
        {
            insertTask(HlcConst.HLC_TYPE_CODE_TASK, "note", "", "");
            using (FormFusenList form = new FormFusenList())
            {
                Control note = (Control)field<System.Collections.Generic.List<TrxEditIf>>(form, "fusenControlFusenList")[0];
                // Changing the search text is enough to rebuild the notes; the note captured
                // before must be disposed, not only removed.
                field<TextBox>(form, "textBoxSeatchStr").Text = "no";
                Assert.True(note.IsDisposed);
            }
        }

        [Fact]
        public void TypedMainMemoIsSaved()
        {
            using (FormFusenList form = new FormFusenList())
            {
                field<TextBox>(form, "textBoxMainMemo").Text = "入力メモ";
                // Typing only starts timerUpdate; the test runs the ticks by hand instead of
                // waiting, then reads record 1 after the form is closed.
                Assert.True(field<Timer>(form, "timerUpdate").Enabled);
                invoke(form, "timerUpdate_Tick", null, EventArgs.Empty);
                invoke(form, "timerUpdate_Tick", null, EventArgs.Empty);
            }
            Assert.Equal("入力メモ", dbMng.getHlcTrx(1).ACT_COMMENT);
        }

        [Fact]
        public void ScheduleColoursDueTasksAndCompletesTheClickedOne()
        {
            // Both due dates are in the past, so both tasks count as overdue in the schedule.
            insertTask(HlcConst.HLC_TYPE_CODE_TASK, "期限切れ", "", "2020/01/01 00:00:00");
            int second = insertTask(HlcConst.HLC_TYPE_CODE_TASK, "期限切れ2", "", "2020/01/02 00:00:00");
            using (FormFusenList form = new FormFusenList())
            {
                invoke(form, "scheduleToolStripMenuItem_Click", null, EventArgs.Empty);
                DataGridView grid = field<DataGridView>(form.formSchedule, "dataGridViewMap");
                // Row 1 is the second overdue task, and its column 2 must carry the level-5
                // colour.
                Assert.Equal(HlcCommon.getLvlColor(5), grid.Rows[1].Cells[2].Style.BackColor);
                // 2行目の完了ボタンをマウスで押す（Mono は行を選択する前に CellClick を発生させる）
                Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["CLOSE"].Index, 1, false);
                using (answer(DialogResult.Yes))
                {
                    // The press lands in the centre of row 1's CLOSE cell so the grid's own hit
                    // test finds that cell; Yes answers the completion prompt.
                    invoke(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0));
                }
                // Only the task on row 1 is checked, because that is the one whose button was
                // pressed.
                Assert.Equal(HlcConst.PRG_STS_CD_COMPLETE, dbMng.getHlcTrx(second).PRG_STS_CODE);
                // The schedule window is a separate form, so the test disposes it itself.
                form.formSchedule.Dispose();
            }
        }

        [Fact]
        public void ScheduleEditSavesTheNewDueDate()
        {
            int task = insertTask(HlcConst.HLC_TYPE_CODE_TASK, "期限切れ", "", "2020/01/01 00:00:00");
            // With pro mode on, Ctrl+E on the selected row opens a full FormTrxEdit, which the
            // test reads from formFusenEdit.
            setSetting("isProMode=False", "isProMode=True");
            using (FormFusenList form = new FormFusenList())
            {
                invoke(form, "scheduleToolStripMenuItem_Click", null, EventArgs.Empty);
                FormSchedule schedule = form.formSchedule;
                field<DataGridView>(schedule, "dataGridViewMap").Rows[0].Selected = true;
                invoke(schedule, "dataGridViewMap_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.E));
                FormTrxEdit edit = field<FormTrxEdit>(schedule, "formFusenEdit");
                field<DateTimePicker>(edit, "textBoxDoDate").Value = new DateTime(2021, 1, 2);
                invoke(edit, "ButtonSubmit_Click", null, EventArgs.Empty);
            }
            // Only the date prefix is compared, in the yyyy/MM/dd form of DO_DT.
            Assert.StartsWith("2021/01/02", dbMng.getHlcTrx(task).DO_DT);
        }

        [Fact]
        public void GearMenuOpensMailList()
        {
            // A minimal feed file in the working folder gives the mail list something to read.
            File.WriteAllText("gmailList.xml", "<feed/>");
            using (FormFusenList form = new FormFusenList())
            {
                // The item is found by its name and its text is checked too, before it is clicked.
                ToolStripItem item = field<ContextMenuStrip>(form, "contextMenuStripSetting").Items["rsptMailToolStripMenuItem"];
                Assert.Equal("Mail List", item.Text);
                item.PerformClick();
                Assert.True(form.formImportMailList.Visible);
                form.formImportMailList.Dispose();
            }
        }

        [Fact]
        public void HelpOpensTheReadmeShippedBesideTheProgram()
        {
            // 本体は出力フォルダを作業フォルダにして動く
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "readome.md"), "readome.md");
            // Set up before the form exists, so that opened(1) later returns what the help action
            // asked to open.
            recordOpener();
            using (FormFusenList form = new FormFusenList())
            {
                invoke(form, "helpToolStripMenuItem_Click", null, EventArgs.Empty);
            }
            // The relative name shows that help opens the readme from the working folder.
            Assert.Equal("readome.md", Assert.Single(opened(1)));
        }

        [Fact]
        public void SubTaskOpensItsOwnTaskEditor()
        {
            // Task A's comment begins with its subtask line, while task B has a memo line before
            // its E: line.
            int taskA = insertTask(HlcConst.HLC_TYPE_CODE_TASK, "A", "E:作業A", "");
            int taskB = insertTask(HlcConst.HLC_TYPE_CODE_TASK, "B", "メモ\r\nE:作業B", "");
            using (FormFusenList form = new FormFusenList())
            {
                DataGridView grid = field<DataGridView>(form, "dataGridViewMap");
                // A's editor is opened first, so the double-click must replace form.formTrxEdit
                // with B's editor instead of reusing A's.
                form.formTrxEdit = HlcCommon.openTrxEdit(form, dbMng, taskA);
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ID"].Value.Equals(taskB.ToString()));
                row.Selected = true;
                // Mono がマウスのダブルクリックで発生させるのは CellDoubleClick のみ
                invoke(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns["TITLE"].Index, row.Index));
                Assert.Equal(taskB, form.formTrxEdit.GetTrxInfo().ID);
                // The editor for B is expected to select the E: marker of the subtask inside the
                // comment box.
                Assert.Equal("E:", field<TextBox>(form.formTrxEdit, "textBoxComment").SelectedText);
                // Both editors remain in formTrxEditDict under their IDs, so the test disposes
                // both.
                HlcCommon.formTrxEditDict[taskA].Dispose();
                HlcCommon.formTrxEditDict[taskB].Dispose();
            }
        }
    }
}
