using System;
using System.IO;
using System.Reflection;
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
        protected readonly DbMng dbMng = new DbMng();

        protected TestDb()
        {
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

        /// <summary>非公開フィールドを読む</summary>
        protected static T field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>非公開メソッド（イベントハンドラ等）を呼ぶ</summary>
        protected static object invoke(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>非公開フィールドに書く</summary>
        protected static void setField(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }

        public void Dispose()
        {
            dbMng.CloseConnection();
            Directory.SetCurrentDirectory(prevDir);
            try { Directory.Delete(workDir, true); } catch (IOException) { }
        }
    }
}
