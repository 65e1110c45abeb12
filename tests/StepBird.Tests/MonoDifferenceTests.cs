/*
 * Checks behaviour that differs between runtimes. It covers parsing and line selection on text
 * with bare LF or mixed line endings, a task editor round-trip, and a digit typed into a
 * NumericUpDown. It also covers task folder and file paths, and handing paths and mail links to
 * xdg-open. The tests reuse TestDb's work folder, database and logging opener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using StepBird.AppCore;
using Xunit;

namespace StepBird.Tests
{
    /// <summary>
    /// Mono と .NET Framework の違いで壊れていた箇所
    /// </summary>
    public class MonoDifferenceTests : TestDb
    {
        /// <summary>
        /// Finds DirMng by full name in the assembly that holds DbMng, so it must be a type with no
        /// namespace. GetMethod with a name alone returns only a public method, which is then
        /// called as static with a null target; callers cast the result.
        /// </summary>
        private static object dirMng(string name, params object[] args)
        {
            return typeof(DbMng).Assembly.GetType("DirMng").GetMethod(name).Invoke(null, args);
        }

        [Fact]
        public void TypedLfLinesAreParsedAndCounted()
        {
            // FormSetting の AppendLine も Mono では LF
            Assert.Equal("True", HlcCommon.getTempDic("fusenWidth=280\nisProMode=True\n", false, true)["[isProMode]"]);
            // Settings text separated by bare LF must still split into lines, with each key looked
            // up wrapped in brackets. In the simple task text, the padded L=4 line must still set
            // the level of the entry under key 2.
            Dictionary<int, SimpleTaskVO> tasks = HlcCommon.getSimpleTaskList("memo\nT:task\n L=4 \n", new List<string> { "T" });
            Assert.Equal(4, tasks[2].SIMPLE_LVL);
            using (Form form = new Form())
            {
                RichTextBox rich = new RichTextBox();
                ListBox headlines = new ListBox();
                form.Controls.Add(rich);
                form.Show();
                // 見出し一覧と、プレビュー（CRLF で描く）の行選択
                HlcCommon.setMarkDown("# head\nmemo\n## sub", ref rich, ref headlines, "", 2);
                Assert.Equal("3 : ## sub", headlines.Items[1]);
                Assert.True(HlcCommon.getListRowSelect(rich, 3));
                // The check uses IndexOf rather than a fixed offset, so it holds whatever line
                // break the preview writes.
                Assert.Equal(rich.Text.IndexOf("## sub"), rich.SelectionStart);
                // 選択のある状態から描き直す（Mono では Clear 後の SelectionFont が null）
                rich.Select(0, 4);
                HlcCommon.setMarkDown("# head", ref rich, ref headlines, "head", 2);
                Assert.Equal("1 : # head", headlines.Items[0]);
            }
            using (TextBox textBox = new TextBox { Multiline = true, Text = "ab\r\ncd\nef" })
            {
                Assert.True(HlcCommon.getListRowSelect(textBox, 3));
                Assert.Equal(7, textBox.SelectionStart);
                Assert.Equal(3, HlcCommon.getTextBoxSelectLineCount(textBox));
            }
        }

        [Fact]
        public void TaskEditorKeepsDatesTypeStatusAndMaster()
        {
            int masterId = insertMaster(HlcConst.HLC_TYPE_CODE_TASK, "master");
            dbMng.insertHlcTrx(new HlcTrxVO { PARENT_ID = masterId, HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_INFO, PRG_STS_CODE = HlcConst.PRG_STS_CD_WAIT, LVL = 3, TITLE = "task", PLAN_DT = "2024/04/01 10:00:00", DO_DT = "2024/05/01" });
            int id = dbMng.getLatestTableTrx("HLC_TRX");

            using (FormTrxEdit form = new FormTrxEdit(null, dbMng, dbMng.getHlcTrx(id)))
            {
                form.Show();
                // Submitting the unchanged editor must write every field back as it was loaded.
                // DO_DT, given as a date alone, comes back with 00:00:00 added.
                invoke(form, "doSubmit");
            }
            HlcTrxVO saved = dbMng.getHlcTrx(id);
            Assert.Equal(masterId, saved.PARENT_ID);
            Assert.Equal(HlcConst.HLC_TYPE_CODE_INFO, saved.HLC_TYPE_CODE);
            Assert.Equal(HlcConst.PRG_STS_CD_WAIT, saved.PRG_STS_CODE);
            Assert.Equal("2024/04/01 10:00:00", saved.PLAN_DT);
            Assert.Equal("2024/05/01 00:00:00", saved.DO_DT);
        }

        [Fact]
        public void OneDigitTypedIntoTheMasterIdIsApplied()
        {
            int masterId = insertMaster(HlcConst.HLC_TYPE_CODE_TASK, "master");
            using (FormTrxEdit form = openTrxEdit("t", ""))
            {
                form.Show();
                // 選択された "0" の上に 1 文字打つ（数値欄の中の文字欄が受け取る）
                NumericUpDown parentId = field<NumericUpDown>(form, "numericUpDownParentId");
                // The NumericUpDown's inner text box is set directly, as typing would do, without
                // leaving the control. Single throws unless there is exactly one such box.
                parentId.Controls.OfType<TextBox>().Single().Text = masterId.ToString();
                invoke(form, "ButtonApply_Click", null, EventArgs.Empty);
                Assert.Equal(masterId, dbMng.getHlcTrx(int.Parse(field<Label>(form, "LabelId").Text)).PARENT_ID);
            }
        }

        [Fact]
        public void TaskFolderAndFileGetRealPaths()
        {
            // getDirPass is expected to create the folder inside task/do, named from the ID padded
            // to five digits plus the title, so ID 5 with title t gives 00005_t.
            Directory.CreateDirectory(Path.Combine("task", "do"));
            Directory.CreateDirectory(Path.Combine("task", "info"));
            Directory.CreateDirectory(Path.Combine("task", "log"));
            string dir = (string)dirMng("getDirPass", 5, "t", false, false);
            Assert.True(Directory.Exists(Path.Combine("task", "do", "00005_t")));
            FileInfoVO file = new FileInfoVO { DIR_ID = 5, DIR_TYPE_CODE = (int)FileInfoVO.DIR_TYPE.SELECTED_FILE, FILE_NAME = "a.txt", FILE_FULL_PATH = "t", CMT = "" };
            // The expected file path joins the returned folder with FILE_NAME and ignores
            // FILE_FULL_PATH.
            Assert.Equal(Path.Combine(dir, "a.txt"), dirMng("getFilePath", dbMng, file, new Dictionary<string, string>()));
        }

        [Fact]
        public void OpenerHandsTargetToXdgOpen()
        {
            recordOpener();
            // The space in the name checks that the whole path reaches the script as one argument.
            string file = Path.Combine(workDir, "a b.txt");
            File.WriteAllText(file, "");
            using (TextBox textBox = new TextBox { Multiline = true, Text = "memo\n" + file })
            {
                // Offset 6 lies on the second line, since memo and its LF take offsets 0 to 4.
                textBox.SelectionStart = 6;
                Assert.True(HlcCommon.openSelectLinePath(textBox));
            }
            new MailAppBridgeIf.MailAppBridge().openMail("m1");
            string[] targets = opened(2);
            Assert.Contains(file, targets);
            Assert.Contains("https://mail.google.com/mail/u/0/#inbox/m1", targets);
        }
    }
}
