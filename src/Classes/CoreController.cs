using CANLink_Data.UI.Models;
using HPT.CAN;
using HPT.DataControl;
using HPT.DataControl.Models;
using HPT.Enums;
using HPT.HpApi;
using System;

namespace CANLink_Jaldetia.Classes
{
    /// <summary>
    /// Joins the device to the buffers: every frame raised as Fire_Receive_Can_Message becomes an
    /// EventData in DataControl.MainBuffer and goes on to DataControl's subscribers.
    /// </summary>
    public class CoreController
    {
        private static CoreController _instance;
        public static CoreController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CoreController();
                }

                return _instance;
            }
        }

        private ParseData parseData;

        public DataController DataControl { get; } = new DataController();

        public BusBufferCtrl BusUIBuffer
        {
            get { return BusBufferCtrl.Instance; }
        }

        /// <summary>
        /// Runs once (Program.Main, so the timer events find their subscriber from the first
        /// Start); later calls keep the existing subscriptions.
        /// </summary>
        public void Initialize()
        {
            if (parseData != null)
                return;

            parseData = new ParseData();
            myEvents.event_receive_can_message += Receive_Can_Message;
            DataControl.EventDataReceived += BusUIBuffer.OnEventData;

            frm1.Datatimer.Interval = 1000;
            frm1.Datatimer.Tick += Datatimer_Tick;
            myEvents.event_timer_start += frm1.Datatimer.Start;
            myEvents.event_timer_stop += frm1.Datatimer.Stop;
            myEvents.event_timer_stop += BusUIBuffer.OnUpdateBusStatistics;
        }

        /// <summary>
        /// Once a second while communication runs: shows the bus statistics of the second that
        /// ended, then starts its per-second counters and bit totals again from zero.
        /// </summary>
        private void Datatimer_Tick(object sender, EventArgs e)
        {
            BusUIBuffer.OnUpdateBusStatistics();
            foreach (BusStatisticsModel.BusDatas bus in BusUIBuffer.busData)
            {
                bus.StdAvrTxMsg = bus.StdAvrRxMsg = bus.StdAvrRemoteTxMsg = bus.StdAvrRemoteRxMsg = 0;
                bus.ExtAvrTxMsg = bus.ExtAvrRxMsg = bus.ExtAvrRemoteTxMsg = bus.ExtAvrRemoteRxMsg = 0;
                bus.ErrorMsgAvr = bus.BitLengthTotalTx = bus.BitLengthTotalRx = bus.BitLengthTotalErr = 0;
            }
        }

        public bool DriverSetups(int mode)
        {
            return HpDevice.Instance.Open(mode);
        }

        public bool Connect()
        {
            return HpDevice.Instance.Start();
        }

        public bool DisConnect()
        {
            return HpDevice.Instance.Stop();
        }

        public bool Transmit(byte channel, uint id, byte[] data, bool canFd)
        {
            return HpDevice.Instance.Transmit(channel, id, data, canFd, canFd);
        }

        private void Receive_Can_Message(int nTraceIdx, ulong timeStamp, byte channelIndex, ulong id, byte dir, ushort flags, ushort dlc, byte[] data, int nDBIdx,
                                         CANDBTypeDefinition.DBType nDBType, CANDBMessage pMsg, int nCANMode, bool bBRS, bool bESI, ushort nErrorFrameType)
        {
            CanDataFrame frame = nCANMode == HWVariable_const.DEF_CANMODE_CANFD
                ? new CanFdDataFrame() { Type = EventType.CAN_FD, BRS = bBRS, ESI = bESI }
                : new CanDataFrame() { Type = EventType.CAN };
            frame.TimeStamp = timeStamp;
            frame.Channel = channelIndex;
            frame.MsgId = (int)id;
            frame.Direction = (CANDirection)dir;
            frame.Flags = (CANFlags)flags;
            frame.DLC = (byte)dlc;
            frame.Data = data;

            DataControl.Add(frame);
        }
    }
}
