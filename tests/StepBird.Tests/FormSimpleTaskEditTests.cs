/*
 * Tests the simple-task dialog that Alt+E opens from the task editor's comment box. pressAltE
 * fills the comment, places the caret and fires the key handler; the dialog then loads the task
 * line at the caret or starts a new task there. On submit it writes the task lines back into the
 * comment. readBack parses that comment with HlcCommon.getSimpleTaskList for one type code, so
 * every result is checked with the same parser the simple-task tab uses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using StepBird.AppCore;
using Xunit;

namespace StepBird.Tests
{
    public class FormSimpleTaskEditTests : TestDb
    {
        /// <summary>課題編集画面のコメントに文を置き、カーソル位置で Alt+E を押す</summary>
        private static FormSimpleTaskEdit pressAltE(FormTrxEdit trxEdit, string comment, int caret)
        {
            TextBox textBoxComment = field<TextBox>(trxEdit, "textBoxComment");
            textBoxComment.Text = comment;
            textBoxComment.SelectionStart = caret;
            invoke(trxEdit, "textBoxComment_KeyDown", textBoxComment, new KeyEventArgs(Keys.Alt | Keys.E));
            // The dialog exists only after the key handler has opened it, so it is read from the
            // editor's field afterwards.
            return field<FormSimpleTaskEdit>(trxEdit, "formSimpleTaskEdit");
        }

        /// <summary>シンプルタスクタブと同じ読み方でコメントから読み戻す</summary>
        private static SimpleTaskVO readBack(FormTrxEdit trxEdit, string code, int line)
        {
            return HlcCommon.getSimpleTaskList(field<TextBox>(trxEdit, "textBoxComment").Text, new List<string> { code })[line];
        }

        [Fact]
        public void SubmitRewritesTheTaskLinesAndTheyParseBack()
        {
            using (FormTrxEdit trxEdit = openTrxEdit("task", ""))
            {
                // "memo" plus CRLF is 6 characters, so caret 8 sits two characters into "E:old"
                // and the existing task is edited.
                FormSimpleTaskEdit edit = pressAltE(trxEdit, "memo\r\nE:old\r\n L=1 \r\nbody", 8);
                Assert.Equal("old", field<TextBox>(edit, "textBoxTitle").Text);
                // Picking type index 1 changes the line's code, which is why the task is read back
                // with "T" instead of "E".
                field<ComboBox>(edit, "comboBoxType").SelectedIndex = 1;
                field<TextBox>(edit, "textBoxTitle").Text = "new";
                field<ComboBox>(edit, "comboBoxLvl").SelectedItem = "5";
                field<TextBox>(edit, "textBoxSubTask").Text = "対応中";
                field<ComboBox>(edit, "comboBoxMember").Text = "山田";
                field<TextBox>(edit, "textBoxCost").Text = "8";
                DateTimePicker dateTo = field<DateTimePicker>(edit, "dateTimePickerDateTo");
                dateTo.Value = new DateTime(2030, 1, 2);
                dateTo.Checked = true;
                invoke(edit, "buttonSubmit_Click", null, EventArgs.Empty);

                Assert.True(edit.IsDisposed);
                SimpleTaskVO vo = readBack(trxEdit, "T", 2);
                // The checked due date is written as 2030/01/02, the ticket date stays empty, and
                // the "body" line below becomes the task comment with a trailing CRLF.
                Assert.Equal(new object[] { "new", 5, "対応中", "山田", 8, "2030/01/02", "", "body\r\n" },
                             new object[] { vo.SIMPLE_TASK_TITLE, vo.SIMPLE_LVL, vo.SIMPLE_SUB_TASK, vo.MEMBER, vo.COST, vo.SIMPLE_TO_DT, vo.SIMPLE_UP_TICKET_DT, vo.SIMPLE_TASK_COMMENT });
            }
        }

        [Fact]
        public void SubmitKeepsTheCommentOfATaskWrittenWithoutAnOptionLine()
        {
            using (FormTrxEdit trxEdit = openTrxEdit("task", ""))
            {
                // This task has no L= option line; its body must still survive submit as the task
                // comment.
                FormSimpleTaskEdit edit = pressAltE(trxEdit, "E:old\r\nbody\r\n", 0);
                invoke(edit, "buttonSubmit_Click", null, EventArgs.Empty);
                Assert.Equal("body\r\n", readBack(trxEdit, "E", 1).SIMPLE_TASK_COMMENT);
            }
        }

        [Fact]
        public void NewTaskGoesInAtTheCaretWithTheCallerDefaults()
        {
            using (FormTrxEdit trxEdit = openTrxEdit("task", ""))
            {
                // Caret 6 is just after "memo" and its CRLF, on an empty spot, so a new task is
                // inserted there.
                FormSimpleTaskEdit edit = pressAltE(trxEdit, "memo\r\n", 6);
                field<TextBox>(edit, "textBoxTitle").Text = "new";
                invoke(edit, "buttonSubmit_Click", null, EventArgs.Empty);

                SimpleTaskVO vo = readBack(trxEdit, "E", 2);
                // Level 3 and "対応待ち" are not typed in the dialog; they are the defaults the
                // calling editor supplies.
                Assert.Equal(new object[] { "new", 3, "対応待ち" }, new object[] { vo.SIMPLE_TASK_TITLE, vo.SIMPLE_LVL, vo.SIMPLE_SUB_TASK });
            }
        }

        [Fact]
        public void CommentIsReadOnlyForAnExistingTaskOnly()
        {
            using (FormTrxEdit trxEdit = openTrxEdit("task", ""))
            {
                // For an existing task the dialog shows only the body, read-only; the new-task
                // case on the later line must stay editable.
                TextBox comment = field<TextBox>(pressAltE(trxEdit, "E:old\r\n L=1 \r\nbody", 0), "textBoxComment");
                Assert.Equal(new object[] { "body\r\n", true }, new object[] { comment.Text, comment.ReadOnly });
            }
            using (FormTrxEdit trxEdit = openTrxEdit("task", ""))
            {
                Assert.False(field<TextBox>(pressAltE(trxEdit, "memo\r\n", 6), "textBoxComment").ReadOnly);
            }
        }

        [Fact]
        public void EmptyTitleIsRefusedAndCancelLeavesTheComment()
        {
            using (FormTrxEdit trxEdit = openTrxEdit("task", ""))
            {
                FormSimpleTaskEdit edit = pressAltE(trxEdit, "E:old\r\n L=1 ", 0);
                // A title made only of a space is treated as empty.
                field<TextBox>(edit, "textBoxTitle").Text = " ";
                // エラーメッセージを閉じる
                using (answer(DialogResult.OK))
                {
                    invoke(edit, "buttonSubmit_Click", null, EventArgs.Empty);
                }
                Assert.False(edit.IsDisposed);

                invoke(edit, "buttonCancel_Click", null, EventArgs.Empty);
                Assert.True(edit.IsDisposed);
                // Cancel after a refused submit leaves the editor's comment exactly as it was,
                // trailing space included.
                Assert.Equal("E:old\r\n L=1 ", field<TextBox>(trxEdit, "textBoxComment").Text);
            }
        }
    }
}
