/*
 * Keeps one static splash form: ShowSplash creates and shows it, and Close shuts it and clears the
 * field, so a second Close does nothing.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace CANLink_Jaldetia
{
    /// <summary>
    /// Start-up screen shown by Program.Main until frm1 is shown.
    /// </summary>
    public partial class Splash : XtraForm
    {
        private static Splash splash;

        public Splash()
        {
            InitializeComponent();
        }

        public static void ShowSplash()
        {
            splash = new Splash();
            splash.Show();
            // Pumps messages so the splash paints before start-up work blocks the UI thread.
            Application.DoEvents();
        }

        /// <summary>
        /// The static new Close hides Form.Close, and the cast below reaches the form's own Close.
        /// </summary>
        public static new void Close()
        {
            if (splash == null)
                return;

            ((Form)splash).Close();
            splash = null;
        }
    }
}
