/*
 * Drives the file list, master editor and template-based task adding forms against a fresh
 * database from TestDb. Each test seeds rows with the TestDb helpers, builds a form on the shared
 * dbMng, and reaches its private controls through field and invoke. It then checks the grid, the
 * tree or the saved rows. Filter controls must re-filter as soon as they change, with no extra
 * button press, and answer(DialogResult.OK) closes the modal dialogs that the add buttons raise.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class MasterFileTemplateTests : TestDb
    {
        [Fact]
        public void FileListFiltersAtOnce()
        {
            // The two files differ in DIR_ID, directory type and file type. By default only one is
            // listed, the task-relation box still leaves one, and the contain-dir box brings the
            // count to two.
            insertFile(0, "a.txt", HlcConst.DIR_TYPE_CODE_MARK_FILE, HlcConst.FILE_TYPE_CODE_TXT);
            insertFile(5, "b.url", HlcConst.DIR_TYPE_CODE_DIR_FILE, HlcConst.FILE_TYPE_CODE_URL);
            using (FormFileInfoList form = new FormFileInfoList(dbMng))
            {
                DataGridView grid = field<DataGridView>(form, "dataGridViewMap");
                Assert.Equal(1, grid.Rows.Count);
                field<CheckBox>(form, "checkBoxContainTaskRelation").Checked = true;
                Assert.Equal(1, grid.Rows.Count);
                field<CheckBox>(form, "checkBoxContainDir").Checked = true;
                Assert.Equal(2, grid.Rows.Count);
                // The value is given as a long because boxed values of different numeric types
                // never compare equal, so a boxed int would match no entry.
                field<ComboBox>(form, "comboBoxType").SelectedValue = 6L;
                Assert.Equal("b.url", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["TITLE"].Value);
            }
        }

        [Fact]
        public void MasterTreeFilterNarrowsTheTree()
        {
            int id = insertMaster(HlcConst.HLC_TYPE_CODE_TASK, "master");
            insertFile(id, "alpha.txt", HlcConst.DIR_TYPE_CODE_MARK_FILE, HlcConst.FILE_TYPE_CODE_TXT);
            insertFile(id, "beta.txt", HlcConst.DIR_TYPE_CODE_MARK_FILE, HlcConst.FILE_TYPE_CODE_TXT);
            using (FormMasterEdit form = new FormMasterEdit(null, dbMng, dbMng.getHlcMain(id)))
            {
                TreeView tree = field<TreeView>(form, "treeViewTgtDir");
                // Before filtering, both files sit as children of the first top node. Setting the
                // search text alone must cut them to the one whose name contains beta.
                Assert.Equal(2, tree.Nodes[0].Nodes.Count);
                field<TextBox>(form, "textBoxTgtDirSeach").Text = "beta";
                Assert.Equal("beta.txt", Assert.Single(tree.Nodes[0].Nodes.Cast<TreeNode>()).Text);
            }
        }

        [Fact]
        public void MasterFolderButtonOpensTheMasterFolder()
        {
            int id = insertMaster(HlcConst.HLC_TYPE_CODE_TASK, "master");
            // The expected folder is relative to the current directory, which TestDb set to
            // workDir. It names the master by its ID padded to five digits plus its title, so ID 1
            // gives 00001_master.
            string dir = Path.Combine("task", "do", id.ToString("00000") + "_master");
            Directory.CreateDirectory(dir);
            recordOpener();
            using (FormMasterEdit form = new FormMasterEdit(null, dbMng, dbMng.getHlcMain(id)))
            {
                invoke(field<Button>(form, "buttonDir"), "OnClick", EventArgs.Empty);
            }
            // The form is already disposed here. The log is written by a separate process, so
            // opened waits for the line to appear.
            Assert.Equal(dir, Assert.Single(opened(1)));
        }

        [Fact]
        public void SearchBoxKeepsTheFocusWhileTyping()
        {
            insertMaster(HlcConst.HLC_TYPE_CODE_TASK, "CUSTOMER visit");
            insertMaster(HlcConst.HLC_TYPE_CODE_TASK, "other");
            using (FormAddTrxList form = new FormAddTrxList(null, dbMng))
            {
                // The form is shown so that Focus and Focused act on a real window. Each of the
                // two text changes rebinds the grid, and only CUSTOMER visit matches CU.
                form.Show();
                TextBox search = field<TextBox>(form, "textBoxSeatchStr");
                search.Focus();
                // 1文字ずつ入力する（Mono では2回目の再バインドで一覧がフォーカスを取っていた）
                search.Text = "C";
                search.Text = "CU";
                Assert.True(search.Focused);
                Assert.Single(field<DataGridView>(form, "dataGridViewMap").Rows);
            }
        }

        [Fact]
        public void MasterListAddsNothingWhileItsEditorIsOpen()
        {
            using (FormMasterList list = new FormMasterList(dbMng))
            using (answer(DialogResult.OK))
            {
                // The answer timer closes whatever modal dialog a click opens. The newest HLC_MAIN
                // ID recorded after the first click must not move on the second.
                invoke(list, "buttonAddTask_Click", null, EventArgs.Empty);
                int added = dbMng.getLatestTableTrx("HLC_MAIN");
                invoke(list, "buttonAddTask_Click", null, EventArgs.Empty);
                Assert.Equal(added, dbMng.getLatestTableTrx("HLC_MAIN"));
            }
        }

        [Fact]
        public void TemplateWithoutACycleAddsItsTaskWithoutADate()
        {
            insertMaster(HlcConst.HLC_TYPE_CODE_TASK, "plain");
            // This master carries a start date in its COMMENT and CYCLE_DT 2, and the test expects
            // its task to be planned for 2030/01/03. The plain master has no cycle and must give a
            // task with an empty PLAN_DT.
            dbMng.insertHlcMain(new HlcMainVO { HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_TASK, LVL = 3, TITLE = "cycle", TAG = "", COMMENT = "[TEMP_START_DATE]=2030/01/01", DO_DATE = "", CYCLE_DT = 2 });
            using (FormFusenList list = new FormFusenList())
            using (FormAddTrxList form = new FormAddTrxList(list, dbMng))
            {
                // 一覧は新しいマスターから並ぶ（cycle, plain の順に追加される）
                foreach (DataGridViewRow row in field<DataGridView>(form, "dataGridViewMap").Rows) row.Cells[0].Value = true;
                using (answer(DialogResult.OK))
                {
                    invoke(form, "ButtonAddTrx_Click", null, EventArgs.Empty);
                }
            }
            // Given the grid order noted above, the cycle master's task is inserted first, at last
            // - 1, and the plain master's task comes last.
            int last = dbMng.getLatestTableTrx("HLC_TRX");
            Assert.StartsWith("2030/01/03", dbMng.getHlcTrx(last - 1).PLAN_DT);
            Assert.Equal("", dbMng.getHlcTrx(last).PLAN_DT);
        }

        [Fact]
        public void TemplateFillsThePlaceholderInTaskTitles()
        {
            // The title holds a bracketed placeholder and COMMENT assigns its value, so the
            // created task's title must come out with the placeholder replaced.
            dbMng.insertHlcMain(new HlcMainVO { HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_TASK, LVL = 3, TITLE = "Visit [CUSTOMER]", TAG = "", COMMENT = "[CUSTOMER]=Globex", DO_DATE = "" });
            using (FormFusenList list = new FormFusenList())
            using (FormAddTrxList form = new FormAddTrxList(list, dbMng))
            {
                field<DataGridView>(form, "dataGridViewMap").Rows[0].Cells[0].Value = true;
                // 置換値の一覧と完了メッセージに OK で答える
                using (answer(DialogResult.OK))
                {
                    invoke(form, "ButtonAddTrx_Click", null, EventArgs.Empty);
                }
            }
            Assert.Equal("Visit Globex", dbMng.getHlcTrx(dbMng.getLatestTableTrx("HLC_TRX")).TITLE);
        }
    }
}
