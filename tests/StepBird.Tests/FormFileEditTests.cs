/*
 * Exercises the file-entry edit form in five ways: adding an entry from the file list, editing an
 * entry opened through HlcCommon.openFileEdit, refusing an empty name, deleting an entry, and
 * opening two new-entry forms side by side. Results are read back from the database through dbMng
 * and, for the add case, from the list's grid. The nested Caller stands in for the code that opens
 * the form and records the object passed to submit, so tests can tell whether the caller was told
 * and with which object.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class FormFileEditTests : TestDb
    {
        /// <summary>呼び出し元（submit を記録）</summary>
        private class Caller : FileEditIf
        {
            /// <summary>
            /// Stays null until the form calls submit; the empty-name test depends on that.
            /// </summary>
            public FileInfoVO submitted;
            public void submit(FileInfoVO fileInfoVO) { submitted = fileInfoVO; }
            public void cancel() { }
            public void visibleComment(bool isOpen) { }
        }

        [Fact]
        public void AddFromFileListStoresEntryAndListShowsIt()
        {
            using (FormFileInfoList list = new FormFileInfoList(dbMng))
            {
                invoke(list, "buttonAdd_Click", null, EventArgs.Empty);
                FormFileEdit form = field<FormFileEdit>(list, "formFileEdit");
                field<TextBox>(form, "textBoxFileName").Text = "手順書";
                field<TextBox>(form, "textBoxFilePath").Text = "http://example.com/a";
                field<ComboBox>(form, "comboBoxLvl").Text = "5";
                invoke(form, "buttonSubmit_Click", null, EventArgs.Empty);

                // A successful submit is expected to dispose the form, so afterwards only its
                // fileInfoVO is read, for the new ID.
                Assert.True(form.IsDisposed);
                FileInfoVO stored = dbMng.getFileInfo(form.fileInfoVO.ID);
                // Opened from the list, the entry gets DIR_ID 0, and the level typed as the text
                // "5" must be stored as the number 5; the two arrays compare field by field.
                Assert.Equal(new object[] { 0, "手順書", HlcConst.FILE_TYPE_CODE_FILE, "http://example.com/a", 5, HlcConst.DIR_TYPE_CODE_MARK_FILE },
                    new object[] { stored.DIR_ID, stored.FILE_NAME, stored.FILE_TYPE_CODE, stored.FILE_FULL_PATH, stored.LVL, stored.DIR_TYPE_CODE });
                DataRow row = Assert.Single(((DataTable)field<DataGridView>(list, "dataGridViewMap").DataSource).Rows.Cast<DataRow>());
                Assert.Equal("手順書", row["FILE_NAME"]);
            }
        }

        [Fact]
        public void EditUpdatesEntryAndReportsIt()
        {
            // 10005 is the same value later passed as the string "10005" to getFileInfoVOList, so
            // that query finds this entry.
            FileInfoVO vo = insertFile(10005, "仕様", HlcConst.DIR_TYPE_CODE_MARK_FILE, HlcConst.FILE_TYPE_CODE_URL);
            Caller caller = new Caller();
            using (FormFileEdit form = HlcCommon.openFileEdit(caller, dbMng, vo))
            {
                Assert.Equal("仕様", field<TextBox>(form, "textBoxFileName").Text);
                field<TextBox>(form, "textBoxComment").Text = "メモ";
                invoke(form, "buttonSubmit_Click", null, EventArgs.Empty);
            }

            // submit must receive the very object that was given to openFileEdit, not another
            // instance.
            Assert.Same(vo, caller.submitted);
            // Exactly one row must come back, so the edit changed the existing entry instead of
            // adding a second one.
            FileInfoVO stored = Assert.Single(dbMng.getFileInfoVOList("10005", "", false));
            Assert.Equal(new object[] { vo.ID, "仕様", HlcConst.FILE_TYPE_CODE_URL, "メモ" }, new object[] { stored.ID, stored.FILE_NAME, stored.FILE_TYPE_CODE, stored.CMT });
        }

        [Fact]
        public void EmptyNameIsRefusedAndFormStaysOpen()
        {
            Caller caller = new Caller();
            // No name is typed, so submit is expected to show a message; answer(DialogResult.OK)
            // closes it.
            using (FormFileEdit form = HlcCommon.openFileAddEdit(caller, dbMng, 10005))
            using (answer(DialogResult.OK))
            {
                invoke(form, "buttonSubmit_Click", null, EventArgs.Empty);

                Assert.False(form.IsDisposed);
                Assert.Null(caller.submitted);
                // With no rows in the table the maximum ID stays 0, which proves nothing was
                // inserted.
                Assert.Equal(0, dbMng.getFileInfoIdMax());
            }
        }

        [Fact]
        public void DeleteSetsLevelZeroAndHidesEntry()
        {
            FileInfoVO vo = insertFile(10005, "古い資料", HlcConst.DIR_TYPE_CODE_MARK_FILE, HlcConst.FILE_TYPE_CODE_URL);
            Caller caller = new Caller();
            using (FormFileEdit form = HlcCommon.openFileEdit(caller, dbMng, vo))
            using (answer(DialogResult.OK))
            {
                invoke(form, "buttonDelete_Click", null, EventArgs.Empty);
            }

            // Delete keeps the row but sets its level to 0, and the list query on the next line
            // then leaves it out.
            Assert.Equal(0, dbMng.getFileInfo(vo.ID).LVL);
            Assert.Empty(dbMng.getFileInfoVOList("10005", "", false));
            Assert.Same(vo, caller.submitted);
        }

        [Fact]
        public void SecondNewEntryFormOpensWithoutThrowing()
        {
            // Two new-entry forms with DIR_ID 0 are open at the same time; the second must open
            // without throwing and must be a different instance.
            using (FormFileEdit first = HlcCommon.openFileAddEdit(new Caller(), dbMng, 0))
            using (FormFileEdit second = HlcCommon.openFileAddEdit(new Caller(), dbMng, 0))
            {
                Assert.NotSame(first, second);
            }
        }
    }
}
