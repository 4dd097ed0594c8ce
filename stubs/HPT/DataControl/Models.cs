// Stand-in for the maker's HPT data control library: the event and frame models.
using System;

namespace HPT.DataControl.Models
{
    /// <summary>
    /// Live frames and file frames share these values: CAN_MSG is CAN and CANFD_MSG is CAN_FD.
    /// </summary>
    public enum EventType
    {
        Undefined = 0,
        CAN,
        CAN_FD,
        CAN_ERROR_FRAME,
        CANFD_ERROR_FRAME,
        CAN_MSG = CAN,
        CANFD_MSG = CAN_FD
    }

    public enum CANDirection { RX = 0, TX = 1 }

    /// <summary>
    /// 0x40 is left unnamed: the virtual device uses it to mark a looped-back transmitted frame.
    /// </summary>
    [Flags]
    public enum CANFlags : byte
    {
        None = 0,
        TX = 0x01,
        IDE = 0x02,
        RTR = 0x04,
        BRS = 0x08,
        ESI = 0x10,
        EDL = 0x20,
        ERR = 0x80
    }

    public enum CanErrorCode : byte
    {
        None = 0,
        BitError = 1,
        StuffError = 2,
        FormError = 3,
        AckError = 4,
        CrcError = 5,
        Other = 6
    }

    public class EventData
    {
        public EventType Type { get; set; }
        /// <summary>
        /// Nanoseconds.
        /// </summary>
        public ulong TimeStamp { get; set; }
    }

    public class CanDataFrame : EventData
    {
        public CanDataFrame()
        {
            Type = EventType.CAN;
        }

        public byte Channel { get; set; }
        public int MsgId { get; set; }
        public byte DLC { get; set; }
        public byte[] Data { get; set; } = new byte[0];
        public CANFlags Flags { get; set; }
        public CANDirection Direction { get; set; }
        public bool IsExtended => (Flags & CANFlags.IDE) != 0;
        public bool IsRemote => (Flags & CANFlags.RTR) != 0;
        public bool IsError => (Flags & CANFlags.ERR) != 0;
    }

    public class CanFdDataFrame : CanDataFrame
    {
        public CanFdDataFrame()
        {
            Type = EventType.CAN_FD;
        }

        public bool BRS { get; set; }
        public bool ESI { get; set; }
        public int CRC { get; set; }
        public int MsgLength { get; set; }
        public int MsgDuration { get; set; }
    }

    public class CanErrorFrame : CanDataFrame
    {
        public CanErrorFrame()
        {
            Type = EventType.CAN_ERROR_FRAME;
        }

        public CanErrorCode Ecc { get; set; }
    }

    public class CanFdErrorFrame : CanFdDataFrame
    {
        public CanFdErrorFrame()
        {
            Type = EventType.CANFD_ERROR_FRAME;
        }

        public CanErrorCode ECC { get; set; }
    }
}
