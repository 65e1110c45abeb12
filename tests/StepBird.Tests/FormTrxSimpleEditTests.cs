/*
 * Covers the simple edit window that a note opens on a title double-click when pro mode is off.
 * openFromNewNote adds a task through the list, takes the newest note and double-clicks its title.
 * The tests then check what submit stores and what the note shows, that a blank title is refused,
 * that an unset due date stays empty, and that cancel saves nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class FormTrxSimpleEditTests : TestDb
    {
        /// <summary>付箋を追加してタイトルをダブルクリックし、簡易編集画面を開く（プロモードでない既定設定）</summary>
        private static FormTrxSimpleEdit openFromNewNote(FormFusenList list, out FusenControlFusen fusen)
        {
            invoke(list, "ButtonAddTask_Click", null, EventArgs.Empty);
            // The note just added is the last entry of fusenControlFusenList.
            fusen = (FusenControlFusen)field<List<TrxEditIf>>(list, "fusenControlFusenList").Last();
            invoke(fusen, "TextBoxTitle_DoubleClick", null, EventArgs.Empty);
            // IsType fails the test if the note opened any other kind of editor.
            return Assert.IsType<FormTrxSimpleEdit>(field<Form>(fusen, "formTrxEdit"));
        }

        [Fact]
        public void NoteDoubleClickEditsTheTaskAndTheNoteShowsIt()
        {
            using (FormFusenList list = new FormFusenList())
            {
                FormTrxSimpleEdit edit = openFromNewNote(list, out FusenControlFusen fusen);
                field<TextBox>(edit, "textBoxTitle").Text = "編集後";
                field<TextBox>(edit, "textBoxComment").Text = "本文";
                field<ComboBox>(edit, "comboBoxLvl").Text = "5";
                // The due-date button is pressed before the picker is set; the stored DO_DT then
                // keeps the time down to the second.
                invoke(edit, "ButtonDoDate_Click", null, EventArgs.Empty);
                field<DateTimePicker>(edit, "textBoxDoDate").Value = new DateTime(2030, 1, 2, 3, 4, 5);
                invoke(edit, "ButtonSubmit_Click", null, EventArgs.Empty);

                Assert.True(edit.IsDisposed);
                HlcTrxVO saved = dbMng.getHlcTrx(fusen.GetTrxInfo().ID);
                Assert.Equal(new[] { "編集後", "本文", "5", "2030/01/02 03:04:05" },
                             new[] { saved.TITLE, saved.ACT_COMMENT, saved.LVL.ToString(), saved.DO_DT });
                // The note must show the new title and level colour at once, without being
                // rebuilt.
                Assert.Equal("編集後", field<TextBox>(fusen, "textBoxTitle").Text);
                Assert.Equal(HlcCommon.getLvlColor(5), field<Panel>(fusen, "panelLvlColor").BackColor);
            }
        }

        [Fact]
        public void EmptyTitleIsRefusedAndUnsetDueDateStaysEmptyAndCancelSavesNothing()
        {
            using (FormFusenList list = new FormFusenList())
            {
                FormTrxSimpleEdit edit = openFromNewNote(list, out FusenControlFusen fusen);
                int id = fusen.GetTrxInfo().ID;
                field<TextBox>(edit, "textBoxTitle").Text = " ";
                // エラーメッセージを閉じる
                using (answer(DialogResult.OK))
                {
                    invoke(edit, "ButtonSubmit_Click", null, EventArgs.Empty);
                }
                Assert.False(edit.IsDisposed);
                // "新規タスク" is the title a new task starts with, and it must still be stored after
                // the refused submit.
                Assert.Equal("新規タスク", dbMng.getHlcTrx(id).TITLE);

                field<TextBox>(edit, "textBoxTitle").Text = "期限なし";
                invoke(edit, "ButtonSubmit_Click", null, EventArgs.Empty);
                // The due-date button was never pressed in this window, so DO_DT is saved as an
                // empty string.
                Assert.Equal("", dbMng.getHlcTrx(id).DO_DT);

                // A second note is added so that cancel is checked on a task nobody has edited.
                edit = openFromNewNote(list, out fusen);
                field<TextBox>(edit, "textBoxTitle").Text = "取消";
                invoke(edit, "ButtonCancel_Click", null, EventArgs.Empty);
                Assert.True(edit.IsDisposed);
                Assert.Equal("新規タスク", dbMng.getHlcTrx(fusen.GetTrxInfo().ID).TITLE);
            }
        }
    }
}
