// Stand-in for the maker's HPT ASC library: the events of an ASC text log.
using System.Collections.Generic;

namespace HPT.ASC
{
    public enum ASC_EventType { BASE_EVENT, CAN_MSG, ERROR_FRAME, CANFD_MSG, CANFDERROR_FRAME }

    public enum Dir { Rx, Tx }

    /// <summary>
    /// A log line that is not a frame reads back as a base event.
    /// </summary>
    public class Event
    {
        public ASC_EventType type { get; set; } = ASC_EventType.BASE_EVENT;
        /// <summary>
        /// Nanoseconds; the file holds seconds.
        /// </summary>
        public ulong Time { get; set; }
    }

    public class CanMessage : Event
    {
        public byte Channel { get; set; }
        public int id { get; set; }
        public int MessageId { get; set; }
        public Dir dir { get; set; }
        public byte Dlc { get; set; }
        public List<byte> Data { get; set; } = new List<byte>();
    }

    public class CanErrorFrame : Event
    {
        public byte Channel { get; set; }
        public ushort Flags { get; set; }
        public byte Code { get; set; }
        public int MessageId { get; set; }
        public byte Dlc { get; set; }
        public List<byte> Data { get; set; } = new List<byte>();
    }

    public class CanFdMessage : Event
    {
        public byte Channel { get; set; }
        public Dir dir { get; set; }
        public int Id { get; set; }
        public bool Brs { get; set; }
        public bool Esi { get; set; }
        public byte Dlc { get; set; }
        public List<byte> Data { get; set; } = new List<byte>();
        public uint MessageDuration { get; set; }
        public uint MessageLength { get; set; }
        public uint Flags { get; set; }
        public uint Crc { get; set; }
    }

    public class CanFdErrorFrame : Event
    {
        public byte Channel { get; set; }
        public Dir dir { get; set; }
        public int id { get; set; }
        public bool Brs { get; set; }
        public bool Esi { get; set; }
        public byte Dlc { get; set; }
        public List<byte> Data { get; set; } = new List<byte>();
        public uint MessageDuration { get; set; }
        public uint MessageLength { get; set; }
        public ushort Flags { get; set; }
        public uint Crc { get; set; }
    }
}
