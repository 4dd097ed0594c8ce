// Stand-in for the maker's HPT hardware API library: a virtual device in place of the hardware.
// Every frame it transmits comes straight back on its receive side, on the caller's thread.
using System;
using System.Diagnostics;
using HPT.DataControl;
using HPT.DataControl.Models;

namespace HPT.HpApi
{
    public class HpDevice
    {
        private const ushort LoopbackFlag = 0x40;
        private static readonly byte[] fdLengths = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 12, 16, 20, 24, 32, 48, 64 };
        private readonly Stopwatch clock = new Stopwatch();

        public static HpDevice Instance { get; } = new HpDevice();

        /// <summary>
        /// Classic CAN frames.
        /// </summary>
        public event Action<HpEvent> HpEventReceived;

        /// <summary>
        /// CAN FD frames, as CANFDMessageData.
        /// </summary>
        public event Action<object> RealTimeDataReceived;

        private bool isOpen;

        public bool IsStarted { get; private set; }

        /// <summary>
        /// The virtual device carries classic and FD frames whatever the mode.
        /// </summary>
        public bool Open(int mode)
        {
            isOpen = true;
            return true;
        }

        /// <summary>
        /// Fails until the device is opened; timestamps count from here.
        /// </summary>
        public bool Start()
        {
            if (!isOpen)
                return false;
            if (!IsStarted)
                clock.Restart();
            IsStarted = true;
            return true;
        }

        public bool Stop()
        {
            IsStarted = false;
            clock.Stop();
            return true;
        }

        /// <summary>
        /// Returns false unless started, or when the data is too long (8 bytes classic, 64 FD).
        /// </summary>
        public bool Transmit(byte channel, uint id, byte[] data, bool canFd, bool brs)
        {
            if (!IsStarted)
                return false;
            data = data ?? new byte[0];
            ulong now = (ulong)(clock.ElapsedTicks * (1000000000.0 / Stopwatch.Frequency));
            CANFlags ide = id > 0x7FF ? CANFlags.IDE : CANFlags.None;

            if (!canFd)
            {
                if (data.Length > 8)
                    return false;
                var ev = new HpEvent
                {
                    tag = HpDefine.HP_Event_Type.HP_EVENT_TYPE_CAN_RX,
                    timeStamp = now,
                    chanIndex = channel
                };
                ev.tagData.msg = new HP_CAN_MSG
                {
                    id = id,
                    flags = (ushort)(LoopbackFlag | (ushort)ide),
                    dlc = (byte)data.Length,
                    data = (byte[])data.Clone()
                };
                HpEventReceived?.Invoke(ev);
                return true;
            }

            if (data.Length > 64)
                return false;
            byte dlc = 0;
            while (fdLengths[dlc] < data.Length)
                dlc++;
            var payload = new byte[fdLengths[dlc]];
            Array.Copy(data, payload, data.Length);
            var flags = CANFlags.TX | CANFlags.EDL | ide | (brs ? CANFlags.BRS : CANFlags.None);
            RealTimeDataReceived?.Invoke(new CANFDMessageData
            {
                TimeStamp = now,
                Channel = channel,
                MsgId = id,
                Tag = 1,
                FrameType = (ushort)flags,
                DLC = dlc,
                Data = payload,
                BRS = brs,
                ESI = false,
                ErrorFrameType = 0
            });
            return true;
        }
    }
}
