/*
 * Collects messages picked in the database selector and sends them on the device while the
 * generator runs. A static myEvents event delivers each pick to Add_Message, which stores it in
 * MessageList, the grid's data source. A generator-start event sends every message once and starts
 * timer1, and each tick repeats the send until generator-stop stops the timer. SendMessages packs
 * each message's signals with CreatePayload and hands the frame to CoreController. The constructor
 * subscribes to the events, and Disposed removes those subscriptions.
 */
using CANLink_Data.Classes;
using CANLink_Jaldetia.Classes;
using CANLink_Jaldetia.Dialogs;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CANLink_Jaldetia
{
    /// <summary>
    /// CAN Generator view: the messages added from the database selector are transmitted through
    /// CoreController while communication runs.
    /// </summary>
    public partial class canGenerator : XtraUserControl
    {
        public class GeneratorMessage
        {
            public string Name { get; set; }
            public int Channel { get; set; }
            public string ID { get; set; }
            public string Signals { get; set; }
            /// <summary>
            /// The numeric ID is kept next to the display string so sending never has to parse ID.
            /// </summary>
            internal uint MsgId;
            internal List<GeneratorSignalModel> SignalList;
        }

        public BindingList<GeneratorMessage> MessageList = new BindingList<GeneratorMessage>();

        public canGenerator()
        {
            InitializeComponent();
            this.splitContainer1.Panel1.Controls.Add(new dbMessageSelector("canGenerator") { Dock = DockStyle.Fill });
            this.gridControl1.DataSource = MessageList;

            myEvents.event_add_message += Add_Message;
            myEvents.event_generator_start += Generator_Start;
            myEvents.event_generator_stop += Generator_Stop;
            this.Disposed += canGenerator_Disposed;

            // A generator opened while communication runs sends from the start.
            if (frm1.Timer_Check)
            {
                this.timer1.Start();
            }
        }

        private void Add_Message(string messageName, int chidx, uint id, List<GeneratorSignalModel> generatorSignalList)
        {
            // Every open generator subscribes to the same static event, so without this check each
            // one would add its own copy of the message.
            if (!GetForm.IsActiveDocument(this))
                return;
            // The selector reuses its list, so the signals are copied.
            MessageList.Add(new GeneratorMessage()
            {
                Name = messageName,
                Channel = chidx,
                ID = "0x" + Convert.ToString(id, 16).ToUpper(),
                Signals = string.Join(", ", generatorSignalList.Select(s => s.Name)),
                MsgId = id,
                SignalList = new List<GeneratorSignalModel>(generatorSignalList)
            });
        }

        private void Generator_Start()
        {
            // Sending before the timer starts puts the first round out at once instead of after
            // the first interval.
            SendMessages();
            this.timer1.Start();
        }

        private void Generator_Stop()
        {
            this.timer1.Stop();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            SendMessages();
        }

        private void SendMessages()
        {
            // The snapshot keeps the loop on a fixed set of rows even if MessageList changes while
            // it runs.
            foreach (GeneratorMessage message in MessageList.ToArray())
            {
                // The frame is flagged as longer than 8 bytes only when some signal ends past bit
                // 63, since CreatePayload never returns fewer than 8 bytes.
                byte[] payload = CreatePayload(message.SignalList);
                // A database's ChannelIndex counts from 1, the device's channels from 0.
                CoreController.Instance.Transmit((byte)(message.Channel - 1), message.MsgId, payload, payload.Length > 8);
            }
        }

        /// <summary>
        /// Places each signal's initial (raw) value at its start bit, least significant bit first,
        /// the same layout DataWindowUIBuffer decodes.
        /// </summary>
        public static byte[] CreatePayload(List<GeneratorSignalModel> signals)
        {
            // Each signal's last bit is rounded up to whole bytes, with a minimum of 8. For
            // example, StartBit 60 and Length 12 give (60+12+7)/8 = 9 bytes. An empty list gives 8
            // zero bytes.
            int size = Math.Max(8, signals.Select(s => (s.StartBit + s.Length + 7) / 8).DefaultIfEmpty(0).Max());
            byte[] payload = new byte[size];
            foreach (GeneratorSignalModel signal in signals)
            {
                ulong rawValue = (ulong)signal.InitialValue;
                // Only the low Length bits of the value are placed. For example, value 5 with
                // StartBit 3 and Length 3 sets bits 3 and 5, so payload[0] becomes 0x28.
                for (int i = 0; i < signal.Length; i++)
                {
                    int bit = signal.StartBit + i;
                    if (((rawValue >> i) & 1) != 0)
                    {
                        // OR-ing means overlapping signals merge their bits; a later signal never
                        // clears a bit an earlier one set.
                        payload[bit / 8] |= (byte)(1 << (bit % 8));
                    }
                }
            }
            return payload;
        }

        /// <summary>
        /// The events are static, so without this a disposed generator would go on receiving
        /// messages and stay referenced.
        /// </summary>
        private void canGenerator_Disposed(object sender, EventArgs e)
        {
            myEvents.event_add_message -= Add_Message;
            myEvents.event_generator_start -= Generator_Start;
            myEvents.event_generator_stop -= Generator_Stop;
        }
    }
}
