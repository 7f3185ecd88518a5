/*
 * Starts the application: it installs handlers that show uncaught exceptions in a dialog, enables
 * visual styles, and runs FormMain only when no other process with the same name exists. When one
 * does exist, CheckPrevProcess sends a WM_COPYDATA message carrying "ACTIVATEWINDOW" to that
 * process's Windows Forms windows. This instance then exits without opening a window.
 */
using System;
using System.Windows.Forms;
using pcmp.Forms;

namespace pcmp
{
	static class Program
	{
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
		{
            #region エラートラップの設置

            // Both handlers are attached before any form exists, so failures during startup are
            // also shown.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            System.Threading.Thread.GetDomain().UnhandledException += new System.UnhandledExceptionEventHandler(Program_UnhandledException);
            
            #endregion

            #region アプリケーション起動処理

            Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

            // A false result means another instance was found and signalled; Main then returns and
            // the process ends.
            if (Program.CheckPrevProcess())
                Application.Run(new FormMain());

            #endregion
        }

        #region ExceptionCatcher

        private static void Program_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject can be an object that is not an Exception, and in that case no
            // dialog is shown.
            System.Exception exception = e.ExceptionObject as System.Exception;
            if (exception != null)
            {
                FormExceptionMessageBox form = new FormExceptionMessageBox(exception.Message, exception.StackTrace);
                form.ShowDialog();
                // ShowDialog does not dispose the form when it closes, so it is disposed here.
                form.Dispose();
            }
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            FormExceptionMessageBox form = new FormExceptionMessageBox(e.Exception.Message, e.Exception.StackTrace);
            form.ShowDialog();
            form.Dispose();
        }

        #endregion

        #region 多重起動防止
        public static bool CheckPrevProcess()
        {
            System.Diagnostics.Process curProc = System.Diagnostics.Process.GetCurrentProcess();
            // Matching is by process name only, so any running executable with the same name
            // counts.
            System.Diagnostics.Process[] allProcs = System.Diagnostics.Process.GetProcessesByName(curProc.ProcessName);

            int curId = curProc.Id;
            int prevId = 0;
            foreach (System.Diagnostics.Process proc in allProcs)
            {
                if (proc.Id != curId)
                {
                    // When there are several other matches, the last one in the array is the one
                    // signalled; 0 stays as the marker for none found.
                    prevId = proc.Id;
                }
            }
            if (prevId == 0)
            {
                return true;
            }

            EnumWindowsProcDelegate pr = new EnumWindowsProcDelegate(EnumWindowsProc);
            // The process id travels as lParam to every callback, and EnumWindows is synchronous,
            // so the local delegate lives long enough.
            Win32.EnumWindows(pr, prevId);

            return false;
        }
        /// <summary>Win32API EnumWindowsに渡す関数</summary>
        /// <param name="hWnd">列挙されたウィンドウのハンドル</param>
        /// <param name="lParam">EnumWindows()の第2引数で指定したプロセスID</param>
        /// <returns>すべてのウィンドウが列挙されるまでTRUE、列挙を止めるにはFALSE</returns>
        private static bool EnumWindowsProc(IntPtr hWnd, int lParam)
        {
            uint procId;

            //ウィンドウのプロセスIDを取得する
            Win32.GetWindowThreadProcessId(hWnd, out procId);

            // Class names longer than 100 characters are cut off, which does not affect the prefix
            // check below.
            System.Text.StringBuilder clsName = new System.Text.StringBuilder(100);

            //プロセスIDをチェックして、同じ時は、クラス名を解得
            if (procId == lParam)
            {
                //クラス名の取得
                Win32.GetClassName(hWnd, clsName, 100);

                //クラス名がWindowsFormsで始まる
                if (clsName.ToString().StartsWith("WindowsForms"))
                {
                    Win32.COPYDATASTRUCT st;
                    st.dwData = 0;
                    // Unicode uses two bytes per character, so the 14-character text gives 28.
                    st.cbData = System.Text.Encoding.Unicode.GetByteCount("ACTIVATEWINDOW");
                    st.lpData = "ACTIVATEWINDOW";
                    Win32.SendMessage(hWnd, Win32.WM_COPYDATA, System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle, ref st);
                }
            }

            // Always true, so every top-level window is checked and each matching form of that
            // process receives the message.
            return true;
        }
        #endregion
    }
}
