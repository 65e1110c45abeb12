using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class FusenNoteTests : TestDb
    {
        /// <summary>次に開くモーダルのダイアログに result で答える（Dispose で止める）</summary>
        private static Timer answer(DialogResult result)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.DialogResult = result; break; } };
            timer.Start();
            return timer;
        }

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
                invoke(note, "dataGridViewMap_CellClick_1", null, new DataGridViewCellEventArgs(1, 0));
            }
            Assert.Equal(HlcConst.PRG_STS_CD_COMPATIBLE, dbMng.getHlcTrx(child).PRG_STS_CODE);
        }

        [Fact]
        public void NewGroupKeepsItsTitle()
        {
            HlcMainVO setting = dbMng.getHlcMain(0);
            setting.COMMENT = setting.COMMENT.Replace("isGroupMode=False", "isGroupMode=True");
            dbMng.updateHlcMain(setting);
            using (FormFusenList form = new FormFusenList())
            {
                field<TextBox>(form, "textBoxSeatchStr").Text = "会議";
                invoke(form, "ButtonAddTask_Click", null, EventArgs.Empty);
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
                string doDt = dbMng.getHlcTrx(group).DO_DT;
                Assert.NotEmpty(doDt);
                Assert.Equal(field<DateTimePicker>(note, "textBoxPlanDate").Text, doDt);
            }
        }

        [Fact]
        public void FolderButtonOpensTheTaskFolder()
        {
            int task = insertTask(HlcConst.HLC_TYPE_CODE_TASK, "フォルダ", "", "");
            foreach (string dir in new[] { "do", "info", "log" }) Directory.CreateDirectory(Path.Combine("task", dir));
            // xdg-open の代わりに、渡された対象を記録する
            string log = Path.Combine(workDir, "open.log");
            File.WriteAllText(Path.Combine(workDir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(workDir, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", workDir + ":" + path);
            try
            {
                using (FusenControlFusen note = new FusenControlFusen(null, dbMng, task, true))
                using (answer(DialogResult.Yes))
                {
                    invoke(field<Button>(note, "buttonDir"), "OnClick", EventArgs.Empty);
                }
                for (int i = 0; i < 50 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);
                // openDir はフォルダが無ければ作成してから開く
                Assert.Equal(Path.Combine("task", "do", (task + 10000) + "_フォルダ"), File.ReadAllText(log).Trim());
                Assert.True(Directory.Exists(Path.Combine("task", "do", (task + 10000) + "_フォルダ")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
