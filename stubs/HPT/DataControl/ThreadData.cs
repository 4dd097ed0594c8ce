// Stand-in for the maker's HPT data control library: the real-time data a device hands over.
using HPT.Enums;

namespace HPT.DataControl
{
    public class ThreadData
    {
        public RawData.MessageType Type { get; set; }
        /// <summary>
        /// Nanoseconds.
        /// </summary>
        public ulong TimeStamp { get; set; }
    }

    public class CANMessageData : ThreadData
    {
        public CANMessageData()
        {
            Type = RawData.MessageType.CAN_MESSAGE;
        }

        public byte Channel { get; set; }
        public uint MsgId { get; set; }
        /// <summary>
        /// Direction: 0 received, 1 transmitted.
        /// </summary>
        public byte Tag { get; set; }
        /// <summary>
        /// CANFlags bits of the frame.
        /// </summary>
        public ushort FrameType { get; set; }
        public byte DLC { get; set; }
        public byte[] Data { get; set; } = new byte[0];
        public ushort ErrorFrameType { get; set; }
    }

    public class CANFDMessageData : CANMessageData
    {
        public CANFDMessageData()
        {
            Type = RawData.MessageType.CANFD_MESSAGE;
        }

        public bool BRS { get; set; }
        public bool ESI { get; set; }
    }
}
