/*
 * Finds the process that owns the current foreground window using the Win32 calls declared in
 * WinAPI, and reports facts about it. GetActiveWindowFilePass builds on GetActiveProcess and
 * swallows any exception. getCommandLine looks up one process id through WMI.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management;

namespace StepBird
{
    class ActiveProcessInfo
    {
        public static Process GetActiveProcess()
        {

            //フォアグラウンドウィンドウのハンドルを取得する
            IntPtr hWnd = StepBird.WinAPI.GetForegroundWindow();

            //フォアグラウンドウィンドウのプロセスを取得する。
            Int32 processId;
            // Only the process id written to processId is used; the returned thread id is
            // discarded.
            StepBird.WinAPI.GetWindowThreadProcessId(hWnd, out processId);
            return Process.GetProcessById(processId);
        }

        public static List<string> GetActiveWindowFilePass()
        {
            List<string> tmpList = new List<string>();
            try
            {
                //フォアグラウンドウィンドウのプロセスを取得する。
                Process p = GetActiveProcess();

                if (p != null)
                {
                    // Entries in order: module name, main window title, process name, full path of
                    // the main module. Reading MainModule can throw, for example for a process the
                    // caller may not inspect; the catch then returns the list as filled so far,
                    // which is often empty.
                    tmpList.Add(p.MainModule.ModuleName);
                    tmpList.Add(p.MainWindowTitle);
                    tmpList.Add(p.ProcessName);
                    tmpList.Add(p.MainModule.FileName);
                }
            }
            catch
            {
            }
            return tmpList;
        }


        private static  string getCommandLine(int id)
        {
            string result = "";

            using (ManagementObjectSearcher mos = new ManagementObjectSearcher
               ("SELECT * FROM Win32_Process WHERE ProcessId = " + id))
            {
                using (ManagementObjectCollection moc = mos.Get())
                {
                    foreach (ManagementObject mo in moc)
                    {
                        string name = (string)mo.GetPropertyValue("Caption");
                        string executablePath = (string)mo.GetPropertyValue("ExecutablePath");
                        // With several matching rows the last CommandLine wins; with none, the
                        // empty string is returned.
                        result = (string)mo.GetPropertyValue("CommandLine");
                    }
                }
            }
            return result;
        }

    }
}
