/*
 * Tests individual note controls. The group note's check column must complete a child, and a new
 * group made in group mode must keep the search text as its title. The group due-date button must
 * write DO_DT, and the folder button must create and open the task folder. The list's collapse,
 * update and expand must keep the set height and width, and a note must keep what its editor
 * applied. Some notes are built directly with null as the first argument, and others come from a
 * FormFusenList.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class FusenNoteTests : TestDb
    {
        [Fact]
        public void GroupCheckColumnCompletesThatChild()
        {
            int group = insertTask(HlcConst.HLC_TYPE_CODE_LINK, "グループ", "", "");
            int child = insertTask(HlcConst.HLC_TYPE_CODE_TASK, "子", "", "");
            dbMng.insertTrxLink(child.ToString(), group.ToString());
            using (FusenControlLinkFusen note = new FusenControlLinkFusen(null, dbMng, group, true, ""))
            using (answer(DialogResult.Yes))
            {
                field<DataGridView>(note, "dataGridViewMap").Rows[0].Selected = true;
                // Column 1 of row 0 is the check cell of the only child; Yes confirms completing
                // it.
                invoke(note, "dataGridViewMap_CellClick_1", null, new DataGridViewCellEventArgs(1, 0));
            }
            Assert.Equal(HlcConst.PRG_STS_CD_COMPLETE, dbMng.getHlcTrx(child).PRG_STS_CODE);
        }

        [Fact]
        public void NewGroupKeepsItsTitle()
        {
            // Group mode makes the list's add button create a group, titled from the current
            // search text.
            setSetting("isGroupMode=False", "isGroupMode=True");
            using (FormFusenList form = new FormFusenList())
            {
                field<TextBox>(form, "textBoxSeatchStr").Text = "会議";
                invoke(form, "ButtonAddTask_Click", null, EventArgs.Empty);
                // The newest HLC_TRX ID is the new group; its editor, registered in
                // formTrxEditDict, is disposed before the title is checked.
                int group = dbMng.getLatestTableTrx("HLC_TRX");
                HlcCommon.formTrxEditDict[group].Dispose();
                Assert.Equal("会議", dbMng.getHlcTrx(group).TITLE);
            }
        }

        [Fact]
        public void GroupDueDateButtonSetsDoDt()
        {
            int group = insertTask(HlcConst.HLC_TYPE_CODE_LINK, "グループ", "", "");
            using (FusenControlLinkFusen note = new FusenControlLinkFusen(null, dbMng, group, true, ""))
            using (Form host = new Form())
            {
                host.Controls.Add(note);
                host.Show();
                Button button = field<Button>(note, "buttonPlanDate");
                invoke(button, "OnClick", EventArgs.Empty);
                invoke(button, "OnClick", EventArgs.Empty);
                // After the two clicks, DO_DT must be non-empty and equal to the picker's text, so
                // it is stored in the picker's display form.
                string doDt = dbMng.getHlcTrx(group).DO_DT;
                Assert.NotEmpty(doDt);
                Assert.Equal(field<DateTimePicker>(note, "textBoxPlanDate").Text, doDt);
            }
        }

        [Fact]
        public void FolderButtonOpensTheTaskFolder()
        {
            int task = insertTask(HlcConst.HLC_TYPE_CODE_TASK, "フォルダ", "", "");
            // The "do", "info" and "log" folders are created under "task" before the button is
            // pressed.
            foreach (string dir in new[] { "do", "info", "log" }) Directory.CreateDirectory(Path.Combine("task", dir));
            recordOpener();
            using (FusenControlFusen note = new FusenControlFusen(null, dbMng, task, true))
            using (answer(DialogResult.Yes))
            {
                invoke(field<Button>(note, "buttonDir"), "OnClick", EventArgs.Empty);
            }
            // openDir はフォルダが無ければ作成してから開く
            Assert.Equal(Path.Combine("task", "do", (task + 10000) + "_フォルダ"), Assert.Single(opened(1)));
            Assert.True(Directory.Exists(Path.Combine("task", "do", (task + 10000) + "_フォルダ")));
        }

        [Fact]
        public void NotesKeepTheSetHeightAndWidth()
        {
            insertTask(HlcConst.HLC_TYPE_CODE_TASK, "付箋", "", "");
            // Sets the note height to 120 so the expand step can be told apart from the default of
            // 300.
            setSetting("fusenHeight=300", "fusenHeight=120");
            using (FormFusenList form = new FormFusenList())
            {
                form.Show();
                Control.ControlCollection notes = field<FlowLayoutPanel>(form, "flowLayoutPanelFusen").Controls;
                int width = notes[0].Width;
                // 一括で閉じて更新すると閉じたまま、開くと設定の高さ
                invoke(form, "ButtonExpand_Click", null, EventArgs.Empty);
                invoke(form, "ButtonUpdate_Click", null, EventArgs.Empty);
                // A collapsed note stays 25 high across the update; expanding brings back the
                // height of 120 from the settings and leaves the width unchanged.
                Assert.Equal(25, notes[0].Height);
                invoke(form, "ButtonExpand_Click", null, EventArgs.Empty);
                Assert.Equal(120, notes[0].Height);
                Assert.Equal(width, notes[0].Width);
            }
        }

        [Fact]
        public void NoteKeepsWhatTheEditorApplied()
        {
            int task = insertTask(HlcConst.HLC_TYPE_CODE_TASK, "旧", "", "");
            setSetting("isProMode=False", "isProMode=True");
            using (FormFusenList form = new FormFusenList())
            {
                FusenControlFusen note = (FusenControlFusen)field<FlowLayoutPanel>(form, "flowLayoutPanelFusen").Controls[0];
                // 読み込み後の自動保存を済ませる
                invoke(note, "TimerUpdate_Tick", null, EventArgs.Empty);
                invoke(note, "TimerUpdate_Tick", null, EventArgs.Empty);
                invoke(note, "dispEditWindow");
                FormTrxEdit edit = HlcCommon.formTrxEditDict[task];
                field<TextBox>(edit, "textBoxTitle").Text = "新";
                field<ComboBox>(edit, "comboBoxLvl").Text = "1";
                // Apply saves while the editor stays open; Cancel then closes it, and reopening
                // must still show the applied title.
                invoke(edit, "ButtonApply_Click", null, EventArgs.Empty);
                invoke(edit, "ButtonCancel_Click", null, EventArgs.Empty);
                invoke(note, "dispEditWindow");
                Assert.Equal("新", dbMng.getHlcTrx(task).TITLE);
                Assert.Equal(1, dbMng.getHlcTrx(task).LVL);
                Assert.Equal("新", field<TextBox>(HlcCommon.formTrxEditDict[task], "textBoxTitle").Text);
            }
        }
    }
}
