/*
 * Tests importing, exporting and recording log files through the main window's shortcut keys and
 * the record dialog, and tests the rolling message log. Each test instance gets its own temp
 * folder and starts the app. Press sends a key to frm1's ProcessCmdKey, answers the file dialog
 * and returns the last log line, which is how success or failure is read. Buffer swaps
 * CoreController's main buffer, so exports read chosen frames and imports can be compared against
 * them.
 */
using CANLink_Jaldetia.Classes;
using DevExpress.XtraBars;
using HPT.DataControl.Buffer;
using HPT.DataControl.Models;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CANLink_Jaldetia.Tests
{
    public class LogFileTests
    {
        /// <summary>
        /// Export writes the main buffer to a file, Import reads a file into it, and ShowLog opens
        /// the log dialog.
        /// </summary>
        private const Keys Export = Keys.Control | Keys.Shift | Keys.Left;
        private const Keys Import = Keys.Control | Keys.Shift | Keys.T;
        private const Keys ShowLog = Keys.Control | Keys.Shift | Keys.Right;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test writes to its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "logfiles-" + Guid.NewGuid().ToString("N"));

        public LogFileTests()
        {
            Directory.CreateDirectory(folder);
            Ui.Run(() => App.Start());
        }

        private static EventBuffer<EventData> Buffer
        {
            get { return CoreController.Instance.DataControl.MainBuffer; }
            set { CoreController.Instance.DataControl.MainBuffer = value; }
        }

        /// <summary>
        /// Presses a shortcut on the main window, typing file (in the test folder) into the dialog
        /// it opens; returns the last log line.
        /// </summary>
        private string Press(Keys keys, string file = null)
        {
            // ProcessCmdKey is non-public and so is reached by reflection. An empty Message is
            // passed along with the keys.
            var key = typeof(frm1).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
            Action press = () => key.Invoke(App.Main, new object[] { new Message(), keys });
            if (file == null)
                Ui.Run(press);
            else
                App.WithDialogs(press, App.ChooseFile(Path.Combine(folder, file)));
            // The outcome is read from the last line of Program.quePushLog.
            return Program.quePushLog.LogMsg.Last().Msg;
        }

        private static string Describe(EventData e)
        {
            var f = (CanDataFrame)e;
            // One line per frame gives type, direction, time stamp, channel, hex ID, DLC and data,
            // so two buffers compare field by field.
            return $"{f.Type} {f.Direction} {f.TimeStamp} ch{f.Channel} {f.MsgId:X} {f.DLC} {BitConverter.ToString(f.Data)}";
        }

        [Fact]
        public void AscToBlfToAscThroughImportAndExportKeepsEveryFrame()
        {
            var frames = new EventBuffer<EventData>();
            // The four frames are a standard TX frame, an extended frame on channel 1, an FD frame
            // with DLC 12 and 24 bytes, and an error frame on channel 2, so each format must carry
            // every kind.
            frames.Enqueue(new CanDataFrame { TimeStamp = 1000, Channel = 0, MsgId = 0x123, Direction = CANDirection.TX, DLC = 8, Data = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 } });
            frames.Enqueue(new CanDataFrame { TimeStamp = 2000, Channel = 1, MsgId = 0x18DAF110, DLC = 2, Data = new byte[] { 0xAA, 0x55 }, Flags = CANFlags.IDE });
            frames.Enqueue(new CanFdDataFrame { TimeStamp = 3000, Channel = 1, MsgId = 0x500, DLC = 12, Data = Enumerable.Range(0, 24).Select(i => (byte)i).ToArray() });
            frames.Enqueue(new CanErrorFrame { TimeStamp = 4000, Channel = 2, MsgId = 0x7FF, Direction = CANDirection.TX, Ecc = CanErrorCode.CrcError });
            string[] files = { "first.asc", "second.blf", "third.asc" };

            Buffer = frames;
            Assert.Equal("Success to export file", Press(Export, files[0]));
            // With i=1 the loop imports first.asc and exports second.blf; with i=2 it imports that
            // and exports third.asc; with i=3 it imports third.asc and stops. The buffer then
            // holds frames that went from asc to blf and back to asc.
            for (int i = 1; i <= files.Length; i++)
            {
                // An emptied buffer shows the import, not the earlier frames, feeds the next export.
                Buffer = new EventBuffer<EventData>();
                Assert.Equal("Success to import file", Press(Import, files[i - 1]));
                if (i < files.Length)
                    Assert.Equal("Success to export file", Press(Export, files[i]));
            }

            // The CAN FD line holds the DLC code (c) and the length; both files count channels from 1.
            Assert.Contains(File.ReadLines(Path.Combine(folder, files[0])), line => line.Contains("CANFD   2") && line.Contains(" c 24 "));
            // The first frame enqueued is on channel 0, so the 1 read here is that channel counted
            // from 1.
            Assert.Equal(1, BitConverter.ToUInt16(FirstBlfObject(Path.Combine(folder, files[1])), 32));
            // Every field of every frame, and the subclass of each, must survive the round trip.
            Assert.Equal(frames.Select(Describe).ToArray(), Buffer.Select(Describe).ToArray());
            Assert.Equal(new[] { typeof(CanDataFrame), typeof(CanDataFrame), typeof(CanFdDataFrame), typeof(CanErrorFrame) }, Buffer.Select(f => f.GetType()).ToArray());
        }

        /// <summary>
        /// The first object of a BLF file: its first log container (after the 144-byte file header
        /// and the 32 bytes of the container's header) holds the objects zlib-compressed.
        /// </summary>
        private static byte[] FirstBlfObject(string path)
        {
            byte[] file = File.ReadAllBytes(path);
            var objects = new MemoryStream();
            // Two bytes of zlib header come before the deflate data.
            using (var deflate = new DeflateStream(new MemoryStream(file, 144 + 32 + 2, file.Length - 178), CompressionMode.Decompress))
            {
                deflate.CopyTo(objects);
            }
            return objects.ToArray();
        }

        [Fact]
        public void RecordSavesTheFramesOfARunToTheChosenFile()
        {
            string path = Path.Combine(folder, "record.blf");
            var dashboard = Ui.Field<DashboardWidgets>(App.Main, "dashboardWidgets1");
            Ui.Run(() =>
            {
                // A short run fills the main buffer with the start's own frames before recording.
                Ui.Field<BarButtonItem>(dashboard, "btnHome11").PerformClick();
                Ui.Pump(200);
                Ui.Field<BarButtonItem>(dashboard, "btnHome13").PerformClick();
            });

            // The record dialog is filled in and confirmed by the handler that WithDialogs calls
            // with the dialog.
            App.WithDialogs(() => Ui.Field<BarButtonItem>(dashboard, "barRecordSetting").PerformClick(), dialog =>
            {
                Ui.Field<TextBox>(dialog, "txtFilePath").Text = path;
                Ui.Field<ComboBox>(dialog, "cboFormat").SelectedItem = "BLF";
                Ui.Field<Button>(dialog, "btnOK").PerformClick();
            });

            Assert.Equal("Success to record file", Program.quePushLog.LogMsg.Last().Msg);
            var recorded = new FileDataParser().ImportLoggingFile(FileDataParser.FileFormat.BLF, path);
            // The start's own frames carry 64 bytes past their DLC; a file keeps the DLC bytes.
            Func<EventData, string> header = e => Describe(e).Substring(0, Describe(e).LastIndexOf(' '));
            Assert.Equal(Buffer.Select(header).ToArray(), recorded.Select(header).ToArray());
        }

        [Fact]
        public void UnknownOrMissingExtensionLogsFailedAndKeepsTheBuffer()
        {
            // Kept to show that failed imports leave the very same buffer object in place.
            var before = Buffer;
            // An unknown extension makes export fail and write no file.
            Assert.Equal("Failed to export file", Press(Export, "frames.xyz"));
            Assert.False(File.Exists(Path.Combine(folder, "frames.xyz")));

            // The file exists, so the import fails on its extension and not because the file is
            // missing.
            File.WriteAllText(Path.Combine(folder, "frames.xyz"), "");
            Assert.Equal("Failed to import file", Press(Import, "frames.xyz"));
            // A name with no extension gives its own abnormal-address message.
            File.WriteAllText(Path.Combine(folder, "frames"), "");
            Assert.Equal("Failed to import file : Abnormal file address", Press(Import, "frames"));
            Assert.Same(before, Buffer);
        }

        [Fact]
        public void LogKeepsLastTenLinesAppendsAllToFileAndOneMsgChkDlgShowsThem()
        {
            // Twelve unique lines, two more than the ten the log keeps, so the first two must drop
            // out.
            string[] lines = Enumerable.Range(0, 12).Select(i => "line " + i + " " + Guid.NewGuid()).ToArray();
            Ui.Run(() => Array.ForEach(lines, line => myEvents.Fire_Log_Msg("12:34:56", line)));

            Assert.Equal(lines.Skip(2), Program.quePushLog.LogMsg.Select(m => m.Msg));
            string file = File.ReadAllText(Path.Combine(App.RepoRoot, "LogMessage.txt"));
            // The file keeps all twelve lines, each written as time, two tabs, message and
            // newline.
            Assert.All(lines, line => Assert.Contains("12:34:56\t\t" + line + Environment.NewLine, file));

            // The key is pressed twice, yet the Single below requires exactly one MsgChkDlg open.
            Press(ShowLog);
            Press(ShowLog);
            Ui.Run(() =>
            {
                Ui.Pump(200);
                var dialogs = Application.OpenForms.Cast<Form>().Where(f => f.Name == "MsgChkDlg").ToList();
                try
                {
                    var grid = Ui.Field<DataGridView>(dialogs.Single(), "dataGridView1");
                    Assert.Equal(lines.Skip(2), grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Msg"].Value));
                }
                finally
                {
                    dialogs.ForEach(d => d.Close());
                }
                // A closed dialog must leave later lines working; the grid is unbound afterwards
                // so a failure here does not spill into other tests.
                var error = Record.Exception(() => myEvents.Fire_Log_Msg("12:34:57", "after close"));
                dialogs.ForEach(d => Ui.Field<DataGridView>(d, "dataGridView1").DataSource = null);
                Assert.Null(error);
            });
        }
    }
}
