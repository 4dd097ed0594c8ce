// Stand-in for the maker's HPT ASC library: writing and reading ASC text logs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace HPT.ASC
{
    /// <summary>
    /// Turns events into ASC lines and back. Times are written in seconds with nine decimals so
    /// nanosecond timestamps read back unchanged; channels are written from 1 (channel 0 is "1").
    /// Lines:
    ///   CAN:         time ch id[x] Rx|Tx d dlc data...
    ///   error frame: time ch ErrorFrame Flags = 0xF Code = 0xC ID = id DLC = dlc Data = data...
    ///   CAN FD:      time CANFD ch Rx|Tx id[x] brs esi dlc length data... duration bits flags crc
    ///   FD error:    time CANFD ch Rx|Tx ErrorFrame id[x] brs esi dlc length data... duration bits flags crc
    /// </summary>
    public class ASCEventFormat
    {
        private const ulong NanoPerSecond = 1000000000UL;

        /// <summary>
        /// True for "base hex" files (the default and what is written), false for "base dec".
        /// </summary>
        internal bool HexBase { get; set; } = true;

        /// <summary>
        /// One line of text per frame event; an empty string for a base event.
        /// </summary>
        public string Write(Event ev)
        {
            string time = string.Format(CultureInfo.InvariantCulture, "{0,4}.{1:D9}", ev.Time / NanoPerSecond, ev.Time % NanoPerSecond);
            switch (ev)
            {
                case CanMessage msg:
                    int count = Math.Min(msg.Dlc, (byte)8);
                    return string.Format("{0} {1}  {2,-15} {3,-4} d {4:X} {5}", time, msg.Channel + 1, Id(msg.MessageId), msg.dir, msg.Dlc,
                        Bytes(msg.Data.Concat(new byte[8]).Take(count))).TrimEnd();
                case CanErrorFrame err:
                    return string.Format("{0} {1}  ErrorFrame Flags = 0x{2:X} Code = 0x{3:X} ID = {4} DLC = {5:X} Data = {6}", time, err.Channel + 1,
                        err.Flags, err.Code, Id(err.MessageId), err.Dlc, Bytes(err.Data)).TrimEnd();
                case CanFdMessage fd:
                    return string.Format("{0} CANFD {1,3} {2,-4} {3,-15} {4}", time, fd.Channel + 1, fd.dir, Id(fd.Id),
                        FdTail(fd.Brs, fd.Esi, fd.Dlc, fd.Data, fd.MessageDuration, fd.MessageLength, fd.Flags, fd.Crc));
                case CanFdErrorFrame fdErr:
                    return string.Format("{0} CANFD {1,3} {2,-4} ErrorFrame {3,-15} {4}", time, fdErr.Channel + 1, fdErr.dir, Id(fdErr.id),
                        FdTail(fdErr.Brs, fdErr.Esi, fdErr.Dlc, fdErr.Data, fdErr.MessageDuration, fdErr.MessageLength, fdErr.Flags, fdErr.Crc));
                default:
                    return "";
            }
        }

        /// <summary>
        /// The event of one log line, a base event for a line that is not a frame, or null for a
        /// line that holds no event (header, trigger block, comment, blank).
        /// </summary>
        internal Event Read(string line)
        {
            var t = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (t.Length == 0 || !TryTime(t[0], out ulong time))
                return null;
            try
            {
                if (t.Length > 5 && t[1] == "CANFD")
                {
                    bool error = t[4] == "ErrorFrame";
                    int i = error ? 5 : 4;
                    int id = ParseId(t[i++]);
                    // A symbolic message name may stand between the ID and the BRS flag.
                    if (!(IsBit(t[i]) && IsBit(t[i + 1])))
                        i++;
                    bool brs = t[i++] == "1";
                    bool esi = t[i++] == "1";
                    byte dlc = (byte)Num(t[i++], HexBase);
                    int length = (int)Num(t[i++], false);
                    var data = t.Skip(i).Take(length).Select(b => (byte)Num(b, HexBase)).ToList();
                    i += length;
                    uint duration = (uint)Num(t[i++], false);
                    uint bits = (uint)Num(t[i++], false);
                    uint flags = (uint)Num(t[i++], true);
                    uint crc = (uint)Num(t[i++], true);
                    byte channel = (byte)(Num(t[2], false) - 1);
                    var dir = t[3] == "Tx" ? Dir.Tx : Dir.Rx;
                    if (error)
                    {
                        return new CanFdErrorFrame
                        {
                            type = ASC_EventType.CANFDERROR_FRAME, Time = time, Channel = channel, dir = dir, id = id, Brs = brs, Esi = esi,
                            Dlc = dlc, Data = data, MessageDuration = duration, MessageLength = bits, Flags = (ushort)flags, Crc = crc
                        };
                    }
                    return new CanFdMessage
                    {
                        type = ASC_EventType.CANFD_MSG, Time = time, Channel = channel, dir = dir, Id = id, Brs = brs, Esi = esi,
                        Dlc = dlc, Data = data, MessageDuration = duration, MessageLength = bits, Flags = flags, Crc = crc
                    };
                }
                if (t.Length > 2 && int.TryParse(t[1], out int ch))
                {
                    if (t[2] == "ErrorFrame")
                    {
                        var err = new CanErrorFrame { type = ASC_EventType.ERROR_FRAME, Time = time, Channel = (byte)(ch - 1) };
                        for (int i = 3; i + 2 < t.Length; i += 3)
                        {
                            switch (t[i])
                            {
                                case "Flags": err.Flags = (ushort)Num(t[i + 2], true); break;
                                case "Code": err.Code = (byte)Num(t[i + 2], true); break;
                                case "ID": err.MessageId = ParseId(t[i + 2]); break;
                                case "DLC": err.Dlc = (byte)Num(t[i + 2], HexBase); break;
                                case "Data":
                                    err.Data = t.Skip(i + 2).Select(b => (byte)Num(b, HexBase)).ToList();
                                    i = t.Length;
                                    break;
                            }
                        }
                        return err;
                    }
                    if (t.Length > 5 && (t[4] == "d" || t[4] == "r"))
                    {
                        byte dlc = (byte)Num(t[5], HexBase);
                        int id = ParseId(t[2]);
                        int count = t[4] == "d" ? Math.Min((int)dlc, 8) : 0;
                        return new CanMessage
                        {
                            type = ASC_EventType.CAN_MSG, Time = time, Channel = (byte)(ch - 1), id = id, MessageId = id,
                            dir = t[3] == "Tx" ? Dir.Tx : Dir.Rx, Dlc = dlc,
                            Data = t.Skip(6).Take(count).Select(b => (byte)Num(b, HexBase)).ToList()
                        };
                    }
                }
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
            {
                // A line that does not fit its frame layout is kept as a base event.
            }
            return new Event { type = ASC_EventType.BASE_EVENT, Time = time };
        }

        private string Id(int id)
        {
            string text = HexBase ? id.ToString("X") : id.ToString(CultureInfo.InvariantCulture);
            return id > 0x7FF ? text + "x" : text;
        }

        private int ParseId(string text)
        {
            return (int)Num(text.TrimEnd('x', 'X'), HexBase);
        }

        private string Bytes(IEnumerable<byte> data)
        {
            return string.Join(" ", data.Select(b => HexBase ? b.ToString("X2") : b.ToString(CultureInfo.InvariantCulture)));
        }

        private string FdTail(bool brs, bool esi, byte dlc, List<byte> data, uint duration, uint bits, uint flags, uint crc)
        {
            var text = new StringBuilder();
            text.AppendFormat("{0} {1} {2:x} {3,2}", brs ? 1 : 0, esi ? 1 : 0, dlc, data.Count);
            if (data.Count > 0)
                text.Append(' ').Append(Bytes(data));
            text.AppendFormat(" {0,8} {1,4} {2,8:x} {3,8:x}", duration, bits, flags, crc);
            return text.ToString();
        }

        private static bool IsBit(string text)
        {
            return text == "0" || text == "1";
        }

        private static ulong Num(string text, bool hex)
        {
            if (text.StartsWith("0x"))
                text = text.Substring(2);
            return hex ? ulong.Parse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture) : ulong.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Seconds with any number of decimals, to nanoseconds without rounding through a double.
        /// </summary>
        private static bool TryTime(string text, out ulong time)
        {
            time = 0;
            var parts = text.Split('.');
            if (parts.Length > 2 || !ulong.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out ulong seconds))
                return false;
            string fraction = parts.Length == 2 ? parts[1] : "";
            fraction = fraction.Length > 9 ? fraction.Substring(0, 9) : fraction.PadRight(9, '0');
            if (!ulong.TryParse(fraction, NumberStyles.None, CultureInfo.InvariantCulture, out ulong nanos))
                return false;
            time = seconds * NanoPerSecond + nanos;
            return true;
        }
    }

    public class ASCFileControl
    {
        /// <summary>
        /// Lines written between the trigger block's begin and end, in queue order.
        /// </summary>
        public Queue<string> WriteData { get; set; } = new Queue<string>();

        /// <summary>
        /// Events of the last file read, in file order.
        /// </summary>
        public List<Event> ReadData { get; } = new List<Event>();

        public ASCEventFormat Event { get; } = new ASCEventFormat();

        public void WriteASCFile(string path)
        {
            string date = DateTime.Now.ToString("ddd MMM d hh:mm:ss.fff tt yyyy", CultureInfo.InvariantCulture).Replace("AM", "am").Replace("PM", "pm");
            using (var writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                writer.WriteLine("date " + date);
                writer.WriteLine("base hex  timestamps absolute");
                writer.WriteLine("internal events logged");
                writer.WriteLine("Begin Triggerblock " + date);
                writer.WriteLine("   0.000000000 Start of measurement");
                foreach (var line in WriteData)
                {
                    if (!string.IsNullOrEmpty(line))
                        writer.WriteLine(line);
                }
                writer.WriteLine("End TriggerBlock");
            }
        }

        public void ReadASCFile(string path)
        {
            ReadData.Clear();
            Event.HexBase = true;
            foreach (var line in File.ReadLines(path))
            {
                string text = line.Trim();
                if (text.StartsWith("base "))
                    Event.HexBase = !text.StartsWith("base dec");
                var ev = Event.Read(text);
                if (ev != null)
                    ReadData.Add(ev);
            }
        }
    }
}
