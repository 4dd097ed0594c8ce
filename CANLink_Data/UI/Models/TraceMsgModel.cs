using System;

namespace CANLink_Data.UI.Models
{
    /// <summary>
    /// One received frame as a row of the trace view.
    /// </summary>
    public class TraceMsgModel
    {
        public TraceMsgModel(ulong timeStamp, ulong time, int channel, int msgId, string name, byte direction,
                             int flags, int dlc, byte[] data, int tag, bool brs, bool esi, int errorFrameType)
        {
            TimeStamp = timeStamp;
            Time = time;
            Channel = channel;
            MsgId = msgId;
            Name = name;
            Direction = direction;
            Flags = flags;
            DLC = dlc;
            Data = data;
            Tag = tag;
            BRS = brs;
            ESI = esi;
            ErrorFrameType = errorFrameType;
        }

        public ulong TimeStamp { get; set; }

        public ulong Time { get; set; }

        public int Channel { get; set; }

        public int MsgId { get; set; }

        /// <summary>
        /// The ID as the trace shows it, e.g. "0x1A0".
        /// </summary>
        public string ID
        {
            get { return "0x" + MsgId.ToString("X"); }
        }

        /// <summary>
        /// Message name from the database; empty when the ID is not in it.
        /// </summary>
        public string Name { get; set; }

        public byte Direction { get; set; }

        public int Flags { get; set; }

        public int DLC { get; set; }

        public byte[] Data { get; set; }

        /// <summary>
        /// The DLC bytes of the payload as hex text, e.g. "01 A0 FF".
        /// </summary>
        public string DataText
        {
            get { return Data == null ? "" : BitConverter.ToString(Data, 0, Math.Min(DLC, Data.Length)).Replace("-", " "); }
        }

        /// <summary>
        /// Index of the database the frame is decoded with.
        /// </summary>
        public int Tag { get; set; }

        public bool BRS { get; set; }

        public bool ESI { get; set; }

        public int ErrorFrameType { get; set; }
    }
}
