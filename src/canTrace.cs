/*
 * Shows received traffic in a grid bound to the view's own TraceUIBuffer. That buffer is
 * subscribed to CoreController's data event, and timer1 calls Refresh every 200 ms so the grid
 * catches up with it.
 */
using CANLink_Jaldetia.Classes;
using CANLink_Jaldetia.Classes.UI;
using DevExpress.XtraEditors;
using System;

namespace CANLink_Jaldetia
{
    /// <summary>
    /// Trace view: a grid over its own TraceUIBuffer, fed through CoreController and refreshed on
    /// a UI timer.
    /// </summary>
    public partial class canTrace : XtraUserControl
    {
        private readonly TraceUIBuffer traceUIBuffer = new TraceUIBuffer();

        public canTrace()
        {
            InitializeComponent();
            this.gridControl1.DataSource = traceUIBuffer.GetBuffer();

            CoreController.Instance.DataControl.EventDataReceived += traceUIBuffer.OnEventData;
            this.Disposed += canTrace_Disposed;
        }

        public TraceUIBuffer TraceUIBuffer
        {
            get { return traceUIBuffer; }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            traceUIBuffer.Refresh();
        }

        private void canTrace_Disposed(object sender, EventArgs e)
        {
            // Without this, the CoreController singleton would keep delivering frames to the
            // buffer after the view is gone.
            CoreController.Instance.DataControl.EventDataReceived -= traceUIBuffer.OnEventData;
        }
    }
}
