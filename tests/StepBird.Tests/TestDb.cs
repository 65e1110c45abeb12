using System;
using System.IO;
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

        public void Dispose()
        {
            dbMng.CloseConnection();
            Directory.SetCurrentDirectory(prevDir);
            try { Directory.Delete(workDir, true); } catch (IOException) { }
        }
    }
}
