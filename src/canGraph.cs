/*
 * Plots raw signal values over time for the signals picked in the database selector. Add_Signal
 * registers a picked signal in the graph's own DataWindowUIBuffer and remembers the ID of its
 * message. Every CAN frame from CoreController first goes to that buffer. Each signal belonging to
 * the frame's message then appends its RawValue to its line in Lines, and the panel is repainted.
 * pnlGraph_Paint draws all lines on one shared vertical scale.
 */
using CANLink_Data.UI.Models;
using CANLink_Jaldetia.Classes;
using CANLink_Jaldetia.Classes.UI;
using CANLink_Jaldetia.Dialogs;
using DevExpress.XtraEditors;
using HPT.DataControl.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CANLink_Jaldetia
{
    /// <summary>
    /// Graph view: a line of raw values for each signal added from the database selector, sampled
    /// from its own DataWindowUIBuffer whenever a frame of the signal's message arrives.
    /// </summary>
    public partial class canGraph : XtraUserControl
    {
        /// <summary>
        /// This caps each line's length and also sets the horizontal scale, so a full line spans
        /// the panel width.
        /// </summary>
        private const int MaxPoints = 500;
        private static readonly Color[] lineColors = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown };

        private readonly DataWindowUIBuffer dataWindowUIBuffer = new DataWindowUIBuffer();
        /// <summary>
        /// Holds the message ID for each signal name, so a frame only samples the signals of its
        /// own message.
        /// </summary>
        private readonly Dictionary<string, int> signalMessageIds = new Dictionary<string, int>();
        public readonly Dictionary<string, List<int>> Lines = new Dictionary<string, List<int>>();

        public canGraph()
        {
            InitializeComponent();
            this.splitContainer1.Panel1.Controls.Add(new dbMessageSelector("canGraph") { Dock = DockStyle.Fill });

            CoreController.Instance.DataControl.EventDataReceived += OnEventData;
            myEvents.event_add_signal += Add_Signal;
            this.Disposed += canGraph_Disposed;
        }

        private void Add_Signal(string signalName, string messageName, int startbit, int length)
        {
            // Signals can't be added while the buffer has no database (dbc null) or when the
            // message name isn't found in it.
            var message = dataWindowUIBuffer.dbc?.Messages.FirstOrDefault(m => m.Name == messageName);
            // A signal name already plotted is ignored, so each name has exactly one line.
            if (message == null || Lines.ContainsKey(signalName) || !GetForm.IsActiveDocument(this))
                return;

            signalMessageIds[signalName] = (int)message.ID;
            Lines[signalName] = new List<int>();
            dataWindowUIBuffer.GetDataBuffer().Add(new DataWindowModel(signalName));
        }

        private void OnEventData(object sender, EventData eventData)
        {
            if (!(eventData is CanDataFrame frame) || eventData.Type != EventType.CAN)
                return;

            // The frame reaches the buffer before the loop, so the RawValue read below is taken
            // after the buffer has been given this frame.
            dataWindowUIBuffer.OnEventData(sender, eventData);
            foreach (DataWindowModel signal in dataWindowUIBuffer.GetDataBuffer())
            {
                if (signalMessageIds[signal.Name] != frame.MsgId)
                    continue;

                List<int> points = Lines[signal.Name];
                points.Add(signal.RawValue);
                // When a line reaches 501 points, its oldest point is dropped, which scrolls the
                // line left.
                if (points.Count > MaxPoints)
                {
                    points.RemoveAt(0);
                }
            }
            this.pnlGraph.Invalidate();
        }

        private void pnlGraph_Paint(object sender, PaintEventArgs e)
        {
            var values = Lines.Values.SelectMany(l => l).ToList();
            if (values.Count == 0)
                return;

            float min = values.Min();
            // The minimum range of 1 avoids dividing by zero when all values are equal. For
            // example, values 0..200 in a 400 px panel give height 380, so value 100 is drawn at y
            // = 10 + 380 - 190 = 200.
            float range = Math.Max(1, values.Max() - min);
            float height = this.pnlGraph.Height - 20;
            float step = (float)this.pnlGraph.Width / MaxPoints;
            int index = 0;
            foreach (var line in Lines)
            {
                Color color = lineColors[index % lineColors.Length];
                PointF[] points = line.Value.Select((v, i) => new PointF(i * step, 10 + height - (v - min) / range * height)).ToArray();
                // DrawLines needs at least two points, so a single sample shows only in the
                // legend.
                if (points.Length > 1)
                {
                    e.Graphics.DrawLines(new Pen(color), points);
                }
                e.Graphics.DrawString(line.Key, this.Font, new SolidBrush(color), 4, 4 + index * 14);
                index++;
            }
        }

        private void canGraph_Disposed(object sender, EventArgs e)
        {
            CoreController.Instance.DataControl.EventDataReceived -= OnEventData;
            myEvents.event_add_signal -= Add_Signal;
            // The buffer's background worker is released along with the event subscriptions when
            // the view goes away.
            dataWindowUIBuffer.ReleaseBackgroundWorker();
        }
    }
}
