// Stand-in for the maker's HPT DBC parser library: the database model.
using System.Collections.Generic;

namespace HPT.DBCParser
{
    public class Dbc
    {
        /// <summary>
        /// The file name without its extension.
        /// </summary>
        public string DBCName { get; set; }
        /// <summary>
        /// 1 for the first database loaded, 2 for the next, and so on.
        /// </summary>
        public int ChannelIndex { get; set; }
        public List<Models.Node> Nodes { get; } = new List<Models.Node>();
        public List<Models.Message> Messages { get; } = new List<Models.Message>();
    }
}

namespace HPT.DBCParser.Models
{
    public class Node
    {
        public string Name { get; set; }
    }

    public class Message
    {
        /// <summary>
        /// The CAN identifier; the file's extended-frame marker (bit 31) is cleared.
        /// </summary>
        public uint ID { get; set; }
        public string Name { get; set; }
        public string Transmitter { get; set; }
        public string Comment { get; set; }
        public ushort DLC { get; set; }
        public List<Signal> Signals { get; } = new List<Signal>();
    }

    public class Signal
    {
        public string Name { get; set; }
        public int StartBit { get; set; }
        public int Length { get; set; }
        public double Factor { get; set; } = 1;
        public double Offset { get; set; }
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public string Unit { get; set; }
        public List<string> Receiver { get; } = new List<string>();
        public string Comment { get; set; }
        /// <summary>
        /// Raw start value from the GenSigStartValue attribute.
        /// </summary>
        public double InitialValue { get; set; }
    }
}
