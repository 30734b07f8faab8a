/*
 * Starts the Windows Forms application: unhandled exceptions from any thread and from the UI
 * thread are appended to a daily log file, a named mutex stops a second instance, and otherwise
 * the main window runs. A second copy only shows a message and exits.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using UserCtrlsForVehicleApp;

namespace MVA
{
    static class Program
    {
        /// <summary>
        /// Held in a static field so the named mutex stays referenced for the whole run.
        /// </summary>
        private static Mutex _mutex = null;
        
        [STAThread]
        static void Main()
        {
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler((sender, e) => HandleUnhandledException("iMVA.exe AppDomain.CurrentDomain.UnhandledException", e.ExceptionObject));
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler((sender, e) => HandleUnhandledException("iMVA.exe Application.ThreadException", e.Exception));

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (CheckClientRun())
            {
                MsgBox m = new MsgBox(StringSource.StringSrc.GetInstance().FindSourceString("ClientStart"));
                m.ShowDialog();
                return;
            }
            Application.Run(new MainWnd());
        }
        private static bool CheckClientRun()
        {
            bool fCreat=true;
            // fCreat comes back false when another process already holds a mutex of this name.
            _mutex = new Mutex(false, "MVAV3.0", out fCreat);
            if (!fCreat)
            {
                return true;
            }
            return false;

        }

        static void HandleUnhandledException(string source, object e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                DateTime now = DateTime.Now;
                sb.AppendLine($"{now.ToString()}.{now.Millisecond} {source}");
                sb.AppendLine(e.ToString());


                // Relative to the working directory; the yyyyMMdd stamp gives one file per day,
                // shared by every exception.
                var file = $@"Log\iMVA-exception-{System.DateTime.Now.ToString("yyyyMMdd")}.txt";
                if (!System.IO.Directory.Exists(file))
                {
                    System.IO.Directory.CreateDirectory("Log");
                }

                var content = sb.ToString();
                System.IO.File.AppendAllText(file, content);
            }
            catch(Exception Ex)
            {
                // Logging errors are caught here so the handler itself never throws.
                Console.WriteLine(Ex.Message);
            }
        }
    }
}
