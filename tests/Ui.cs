/*
 * The static constructor must finish before Run is used: it waits until the thread has created its
 * control, whose handle is what Invoke needs to reach that thread. Run blocks until the work ends
 * and rethrows any failure on the caller's thread. Field and Call reach members by reflection, and
 * Call hands back the called method's own exception.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace CANLink_Jaldetia.Tests
{
    /// <summary>
    /// Runs test code on one long-lived UI thread, as the program runs on its one UI thread, and
    /// reaches the program's private fields and handlers by name.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Created on the UI thread, so Invoke on it runs the delegate there.
        /// </summary>
        private static readonly Control invoker;

        static Ui()
        {
            Control control = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                try
                {
                    control = new Control();
                    control.CreateControl();
                }
                finally
                {
                    // Set in finally so the constructor's wait ends even if creating the control
                    // throws.
                    ready.Set();
                }
                // With no form, this loop runs for the thread's whole life; as a background thread
                // it does not keep the test process alive.
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            invoker = control;
        }

        public static void Run(Action action)
        {
            Run<object>(() => { action(); return null; });
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Exception error = null;
            // Invoke waits for the delegate to finish, so result and error are set before they are
            // read below.
            invoker.Invoke((MethodInvoker)(() =>
            {
                try { result = func(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null)
                throw new Exception("On the UI thread: " + error, error);
            return result;
        }

        /// <summary>
        /// Lets queued messages and timers run, as the program's message loop does.
        /// </summary>
        public static void Pump(int milliseconds = 50)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }
}
