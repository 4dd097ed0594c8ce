/*
 * Sets up text rendering, shows the splash, creates the shared log queue and the core controller,
 * then runs the MDI main form until it closes.
 */
using CANLink_Jaldetia.Classes;
using System;
using System.Windows.Forms;

namespace CANLink_Jaldetia
{
    static class Program
    {
        /// <summary>
        /// The one log queue; MsgChkDlg shows its last lines.
        /// </summary>
        public static QuePushLog quePushLog;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This has to run before the splash creates the first window, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);

            Splash.ShowSplash();
            quePushLog = new QuePushLog();
            CoreController.Instance.Initialize();

            Application.Run(new frmMDI());
        }
    }
}
