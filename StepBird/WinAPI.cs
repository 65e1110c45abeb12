/*
 * Declares the two user32 functions ActiveProcessInfo uses to find the foreground window and its
 * owning process id.
 */
using System;
using System.Runtime.InteropServices;

namespace StepBird
{
public class WinAPI {

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        public static extern Int32 GetWindowThreadProcessId(IntPtr hWnd, out Int32 lpdwProcessId);
    }

}
