using CANLink_Jaldetia.Classes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CANLink_Jaldetia.Tests
{
    /// <summary>
    /// Starts the program once as Program.Main does (one QuePushLog, frmMDI opening frm1) and
    /// answers the program's modal dialogs as a user would.
    /// </summary>
    static class App
    {
        public static readonly string RepoRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        public static readonly string DbcPath = Path.Combine(RepoRoot, "src/DBCParser/DbcFiles/20230524_STD_DB_CAR_R2.0_2024_FD_B2_v23.05.01 (1).dbc");

        private static frmMDI mdi;

        /// <summary>
        /// The owner window, with frm1 opened from it; call on the UI thread.
        /// </summary>
        public static frmMDI Start()
        {
            if (mdi != null)
                return mdi;

            Program.quePushLog = new QuePushLog();
            CoreController.Instance.Initialize();
            // The exe path under the test runner is not the program's, so the DBC is loaded here.
            if (frm1.DBGetCtrl() == null)
            {
                frm1.Instance().LoadDbc(DbcPath);
            }
            mdi = new frmMDI();
            mdi.Show();
            Ui.Pump(300);
            return mdi;
        }

        public static frm1 Main
        {
            get { return frm1.Instance(); }
        }

        /// <summary>
        /// Runs action on the UI thread; each modal dialog it opens is handed to the answers in turn.
        /// </summary>
        public static void WithDialogs(Action action, params Action<Form>[] answers)
        {
            Ui.Run(() =>
            {
                var pending = new Queue<Action<Form>>(answers);
                var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
                var timer = new Timer() { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !known.Contains(f) && f.Visible);
                    if (dialog == null || pending.Count == 0)
                        return;
                    known.Add(dialog);
                    pending.Dequeue()(dialog);
                };
                timer.Start();
                try
                {
                    action();
                }
                finally
                {
                    timer.Dispose();
                }
            });
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                    yield return grandChild;
            }
        }

        /// <summary>
        /// Types a path into a file dialog's name box and presses its Open or Save button.
        /// </summary>
        public static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                var controls = AllControls(dialog).ToList();
                // The name box is the one editable combo box; the folder box (DirComboBox) is a list.
                controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                controls.OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
            };
        }

        public static Action<Form> Press(string buttonText)
        {
            return dialog => AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == buttonText).PerformClick();
        }
    }
}
