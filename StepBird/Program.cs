/*
 * Starts the application on the note list form after hooking two error handlers. One handles
 * exceptions thrown on the Windows Forms UI thread; the other handles exceptions that no handler
 * caught on any thread. Both report through ShowErrorMessage, which adds the exception message and
 * stack trace only when the config's debug mode is on.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace StepBird
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // アプリ実行中のエラーをここで拾う。
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // This domain-level handler only reports the error; the process still ends after an
            // unhandled exception reaches it.
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormFusenList());   // 付箋リスト画面から開く
        }

        /// <summary>
        /// UIスレッドで起こった例外のハンドラ
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // スレッドで起こった例外を表示する
            Program.ShowErrorMessage(e.Exception, "システムエラーが発生しました。");
        }

        /// <summary>
        /// 捕獲されないすべての例外のハンドラ
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        public static void Application_UnhandledException(object sender, System.UnhandledExceptionEventArgs e)
        {
            // 捕獲されなかった例外を表示する
            Exception ex = e.ExceptionObject as Exception;
            // ExceptionObject need not be an Exception, and in that case no dialog is shown.
            if (ex != null) Program.ShowErrorMessage(ex, "システムエラーが発生しました。");
        }

        public static void ShowErrorMessage(Exception ex, String extraMessage)
        {
            if (HlcCommon.configVO.isDebugMode)
            {
                MessageBox.Show(extraMessage +
                 " \n――――――――\n\n【エラー内容】\n" +
                  ex.Message +
                   "\n\n【スタックトレース】\n" +
                    ex.StackTrace, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(extraMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
