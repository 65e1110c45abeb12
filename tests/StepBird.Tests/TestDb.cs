/*
 * Base class for the UI tests. Each test gets its own temporary folder as the current directory
 * and a DbMng connected there. Helpers seed tasks, masters, files and settings, reach private
 * members by reflection, auto-answer modal dialogs and replace xdg-open with a logging script. The
 * tests change the process-wide current directory and PATH and share Application.OpenForms, which
 * is why the assembly turns off parallel runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StepBird.Tests
{
    /// <summary>
    /// 一時作業フォルダに新しい sb.db を作り、DbMng をつなぐ（テストごと）
    /// </summary>
    public abstract class TestDb : IDisposable
    {
        private readonly string prevDir = Directory.GetCurrentDirectory();
        protected readonly string workDir = Path.Combine(Path.GetTempPath(), "sbtest_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so the DbMng exists before the
        /// directory change but connects only after it.
        /// </summary>
        protected readonly DbMng dbMng = new DbMng();

        protected TestDb()
        {
            // 前のテストの画面から残ったメッセージを処理しておく（残ると次のダイアログがすぐ閉じる）
            Application.DoEvents();
            Directory.CreateDirectory(workDir);
            Directory.SetCurrentDirectory(workDir);
            dbMng.EstablishConnection();
        }

        /// <summary>実施中のタスクを登録し、その ID を返す</summary>
        protected int insertTask(int hlcTypeCode, string title, string comment, string doDt)
        {
            HlcTrxVO vo = new HlcTrxVO { HLC_TYPE_CODE = hlcTypeCode, PRG_STS_CODE = HlcConst.PRG_STS_CD_DO, ACT_TYPE_CODE = HlcConst.ACT_TYPE_CODE_TASK,
                ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN, LVL = 5, TITLE = title, ACT_COMMENT = comment, DO_DT = doDt };
            dbMng.insertHlcTrx(vo);
            return dbMng.getLatestTableTrx("HLC_TRX");
        }

        /// <summary>設定（HLC_MAIN 0 の COMMENT）の項目を書き換える</summary>
        protected void setSetting(string oldItem, string newItem)
        {
            HlcMainVO setting = dbMng.getHlcMain(0);
            // Replace swaps every occurrence. If oldItem is absent, COMMENT is written back
            // unchanged.
            setting.COMMENT = setting.COMMENT.Replace(oldItem, newItem);
            dbMng.updateHlcMain(setting);
        }

        /// <summary>マスターを登録し、その ID を返す</summary>
        protected int insertMaster(int hlcTypeCode, string title)
        {
            dbMng.insertHlcMain(new HlcMainVO { HLC_TYPE_CODE = hlcTypeCode, LVL = 3, TITLE = title, TAG = "", COMMENT = "", DO_DATE = "" });
            return dbMng.getLatestTableTrx("HLC_MAIN");
        }

        /// <summary>ファイル情報を登録し、読み直して返す</summary>
        protected FileInfoVO insertFile(int dirId, string name, int dirType, int fileType)
        {
            dbMng.insertFileInfo(new FileInfoVO(dirId, name, 3, dirType, fileType, "/tmp/" + name, ""));
            return dbMng.getFileInfo(dbMng.getLatestTableTrx("DIR_FILE_INFO"));
        }

        /// <summary>タスクを登録し、その編集画面を作る</summary>
        protected FormTrxEdit openTrxEdit(string title, string comment)
        {
            return new FormTrxEdit(null, dbMng, dbMng.getHlcTrx(insertTask(HlcConst.HLC_TYPE_CODE_TASK, title, comment, "")));
        }

        /// <summary>非公開フィールドを読む</summary>
        protected static T field<T>(object target, string name)
        {
            // The lookup covers only the target's runtime type, so private fields declared in a
            // base class are not found. An unknown name makes GetField return null and GetValue
            // throw.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>非公開メソッド（イベントハンドラ等）を呼ぶ</summary>
        protected static object invoke(object target, string name, params object[] args)
        {
            // The method is matched by name alone, so an overloaded name throws
            // AmbiguousMatchException. Inherited protected methods such as OnClick are found, and
            // exceptions from the call arrive wrapped in TargetInvocationException.
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>非公開フィールドに書く</summary>
        protected static void setField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        /// <summary>Dispose するまで、開いたモーダルのダイアログ（メッセージボックス等）に result で答える</summary>
        protected static System.Windows.Forms.Timer answer(DialogResult result)
        {
            // A Forms timer ticks only while a message loop runs, and a modal dialog's own loop
            // supplies one. Each tick answers the first modal form found, so dialogs that appear
            // one after another are each closed within about 100 ms.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.DialogResult = result; break; } };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Holds PATH as it was before recordOpener. Null means recordOpener never ran, and Dispose
        /// then leaves PATH alone.
        /// </summary>
        private string path;

        /// <summary>xdg-open の代わりに、渡された対象を open.log に記録するスクリプトを PATH の先頭に置く</summary>
        protected void recordOpener()
        {
            // The script logs only its first argument, appending one line per call to open.log in
            // workDir.
            File.WriteAllText(Path.Combine(workDir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + Path.Combine(workDir, "open.log") + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(workDir, "xdg-open")).WaitForExit();
            path = Environment.GetEnvironmentVariable("PATH");
            // workDir is prepended with a colon, the POSIX separator, so this xdg-open is found
            // before any other.
            Environment.SetEnvironmentVariable("PATH", workDir + ":" + path);
        }

        /// <summary>xdg-open に渡された対象（count 件そろうまで待つ）</summary>
        protected string[] opened(int count)
        {
            string log = Path.Combine(workDir, "open.log");
            // Polls up to 50 times at 100 ms, about 5 seconds, because the opener runs as a
            // separate process. After that it returns whatever lines exist, possibly fewer than
            // count, or none.
            for (int i = 0; i < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < count); i++) Thread.Sleep(100);
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        public void Dispose()
        {
            if (path != null) Environment.SetEnvironmentVariable("PATH", path);
            // 開いたままの画面を閉じる（そのタイマーが次のテストで動かないように）
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            // The forms are copied with ToList because disposing one removes it from OpenForms.
            // The connection is closed and the folder left before it is deleted, and an
            // IOException there is ignored, leaving the folder behind.
            dbMng.CloseConnection();
            Directory.SetCurrentDirectory(prevDir);
            try { Directory.Delete(workDir, true); } catch (IOException) { }
        }
    }
}
