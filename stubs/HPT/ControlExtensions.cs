// Stand-in for the maker's HPT common library: the UI thread helper.
using System;
using System.Windows.Forms;

namespace HPT
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Runs the action on the control's UI thread, invoking when called from another thread.
        /// </summary>
        public static void InvokeIfRequired<T>(this T control, Action<T> action) where T : Control
        {
            if (control.InvokeRequired)
                control.Invoke(new Action(() => action(control)));
            else
                action(control);
        }
    }
}
