// Stand-in for the maker's HPT DBC parser library: the DBC text parser.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HPT.DBCParser.Models;
using HPT.DBCParser.Observers;

namespace HPT.DBCParser
{
    /// <summary>
    /// Reads nodes (BU_), messages (BO_), signals (SG_), comments (CM_) and the GenSigStartValue
    /// attribute (BA_DEF_DEF_, BA_); other statements are skipped. Lines it cannot read are told
    /// to the failure observer.
    /// </summary>
    public static class Parser
    {
        private const string Str = "\"((?:[^\"\\\\]|\\\\.)*)\"";
        private static readonly Regex statementRx = new Regex(@"^(CM_|BA_\w*)\s+\S");
        private static readonly Regex nodesRx = new Regex(@"^BU_\s*:(.*)$");
        private static readonly Regex messageRx = new Regex(@"^BO_\s+(\d+)\s+(\w+)\s*:\s*(\d+)\s+(\w+)");
        private static readonly Regex signalRx = new Regex(@"^SG_\s+(\w+)\s*(?:\w+\s*)?:\s*(\d+)\s*\|\s*(\d+)\s*@\s*([01])\s*([+-])\s*\(([^,]+),([^)]+)\)\s*\[([^|]+)\|([^\]]+)\]\s*" + Str + @"\s*(.*)$");
        private static readonly Regex messageCommentRx = new Regex(@"^CM_\s+BO_\s+(\d+)\s+" + Str + @"\s*;", RegexOptions.Singleline);
        private static readonly Regex signalCommentRx = new Regex(@"^CM_\s+SG_\s+(\d+)\s+(\w+)\s+" + Str + @"\s*;", RegexOptions.Singleline);
        private static readonly Regex startDefaultRx = new Regex(@"^BA_DEF_DEF_\s+""GenSigStartValue""\s+([^;]+);");
        private static readonly Regex startValueRx = new Regex(@"^BA_\s+""GenSigStartValue""\s+SG_\s+(\d+)\s+(\w+)\s+([^;]+);");
        private static IParseFailureObserver observer;

        public static void SetParsingFailuresObserver(IParseFailureObserver failureObserver)
        {
            observer = failureObserver;
        }

        internal static Dbc ParseFromPath(string path)
        {
            var dbc = Parse(File.ReadAllText(path));
            dbc.DBCName = Path.GetFileNameWithoutExtension(path);
            return dbc;
        }

        internal static Dbc Parse(string text)
        {
            var dbc = new Dbc();
            var messages = new Dictionary<uint, Message>();
            var startValues = new List<string[]>();
            double startDefault = 0;
            Message current = null;
            var lines = text.Replace("\r\n", "\n").Split('\n');

            for (int i = 0; i < lines.Length; i++)
            {
                int lineNumber = i + 1;
                string line = lines[i].Trim();
                // A comment or attribute may run over several lines, up to its ';'. The bare
                // keywords listed under NS_ are not statements.
                if (statementRx.IsMatch(line))
                {
                    var statement = new StringBuilder(line);
                    while (!IsComplete(statement.ToString()) && i + 1 < lines.Length)
                        statement.Append('\n').Append(lines[++i]);
                    line = statement.ToString().Trim();
                }

                Match m;
                if ((m = nodesRx.Match(line)).Success)
                {
                    foreach (var name in m.Groups[1].Value.Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries))
                        dbc.Nodes.Add(new Node { Name = name });
                }
                else if (line.StartsWith("BO_ "))
                {
                    m = messageRx.Match(line);
                    if (!m.Success)
                    {
                        current = null;
                        Fail(lineNumber, line);
                        continue;
                    }
                    uint rawId = uint.Parse(m.Groups[1].Value);
                    current = new Message
                    {
                        ID = rawId & 0x7FFFFFFF,
                        Name = m.Groups[2].Value,
                        DLC = ushort.Parse(m.Groups[3].Value),
                        Transmitter = m.Groups[4].Value
                    };
                    dbc.Messages.Add(current);
                    messages[rawId] = current;
                }
                else if (line.StartsWith("SG_ "))
                {
                    m = signalRx.Match(line);
                    if (!m.Success || current == null)
                    {
                        Fail(lineNumber, line);
                        continue;
                    }
                    var signal = new Signal
                    {
                        Name = m.Groups[1].Value,
                        StartBit = int.Parse(m.Groups[2].Value),
                        Length = int.Parse(m.Groups[3].Value),
                        Factor = Number(m.Groups[6].Value),
                        Offset = Number(m.Groups[7].Value),
                        Minimum = Number(m.Groups[8].Value),
                        Maximum = Number(m.Groups[9].Value),
                        Unit = Unescape(m.Groups[10].Value)
                    };
                    signal.Receiver.AddRange(m.Groups[11].Value.Split(new[] { ',', ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries));
                    current.Signals.Add(signal);
                }
                else if (line.StartsWith("CM_ "))
                {
                    if ((m = messageCommentRx.Match(line)).Success)
                    {
                        if (messages.TryGetValue(uint.Parse(m.Groups[1].Value), out var message))
                            message.Comment = Unescape(m.Groups[2].Value);
                    }
                    else if ((m = signalCommentRx.Match(line)).Success)
                    {
                        var signal = FindSignal(messages, m.Groups[1].Value, m.Groups[2].Value);
                        if (signal != null)
                            signal.Comment = Unescape(m.Groups[3].Value);
                    }
                    else if (!IsComplete(line))
                    {
                        Fail(lineNumber, line);
                    }
                }
                else if ((m = startDefaultRx.Match(line)).Success)
                {
                    startDefault = Number(m.Groups[1].Value);
                }
                else if ((m = startValueRx.Match(line)).Success)
                {
                    startValues.Add(new[] { m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value });
                }
            }

            // The default applies to every signal, then each BA_ overrides its own signal.
            foreach (var signal in dbc.Messages.SelectMany(message => message.Signals))
                signal.InitialValue = startDefault;
            foreach (var value in startValues)
            {
                var signal = FindSignal(messages, value[0], value[1]);
                if (signal != null)
                    signal.InitialValue = Number(value[2]);
            }
            return dbc;
        }

        private static Signal FindSignal(Dictionary<uint, Message> messages, string id, string name)
        {
            return messages.TryGetValue(uint.Parse(id), out var message) ? message.Signals.Find(s => s.Name == name) : null;
        }

        /// <summary>
        /// True when the statement ends with ';' outside a quoted string.
        /// </summary>
        private static bool IsComplete(string statement)
        {
            bool quoted = false;
            char last = ' ';
            for (int i = 0; i < statement.Length; i++)
            {
                char c = statement[i];
                if (c == '\\' && quoted)
                {
                    i++;
                    continue;
                }
                if (c == '"')
                    quoted = !quoted;
                if (!quoted && !char.IsWhiteSpace(c))
                    last = c;
            }
            return !quoted && last == ';';
        }

        private static double Number(string text)
        {
            return double.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static string Unescape(string text)
        {
            return text.Replace("\\\"", "\"").Replace("\\\\", "\\");
        }

        private static void Fail(int lineNumber, string text)
        {
            observer?.ParsingFailure(lineNumber, text);
        }
    }
}
