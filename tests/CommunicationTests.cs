/*
 * Exercises the CAN path from the dashboard's start and stop buttons through CoreController to the
 * trace grid, the bus counters, the output grid and the log file, and then the bus statistics,
 * kind counts and bit lengths. The first two tests start the app and change the shared
 * CoreController, BusBufferCtrl and timer state, so each one undoes its start or timer in a
 * finally block. The last three tests build a fresh BusBufferCtrl through Count and frames through
 * Frame, so they never see totals left by the UI runs.
 */
using CANLink_Data.UI.Models;
using CANLink_Jaldetia.Classes;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using HPT.Configs;
using HPT.DataControl.Models;
using HPT.HpApi;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CANLink_Jaldetia.Tests
{
    public class CommunicationTests
    {
        [Fact]
        public void StartSendsFramesThroughCoreControllerToATraceViewAndStopDisconnects()
        {
            Ui.Run(() =>
            {
                App.Start();
                var dashboard = Ui.Field<DashboardWidgets>(App.Main, "dashboardWidgets1");
                var core = CoreController.Instance;
                // The trace view is opened before the start click, so its grid is already there
                // when the run's frames arrive.
                Document trace = DocumentTests.Open("canTrace");
                var grid = App.AllControls(trace.Control).OfType<DataGridView>().Single();

                // btnHome11 is the play button: the asserts that follow show it started the device
                // and enabled btnHome13, which the finally block presses to stop.
                Ui.Field<BarButtonItem>(dashboard, "btnHome11").PerformClick();
                try
                {
                    Assert.True(HpDevice.Instance.IsStarted);
                    Assert.True(Ui.Field<BarButtonItem>(dashboard, "btnHome13").Enabled);
                    // These baselines are taken after the start, so the later asserts count only
                    // the two transmits below. Both transmits go out on channel 1.
                    var counts = BusBufferCtrl.Instance.busData[1];
                    int before = counts.StdCountTxMsg;
                    int frames = core.DataControl.MainBuffer.Count;

                    // The last argument picks the frame kind: false sends classic CAN here and
                    // true sends CAN FD below, which is the order of types the asserts expect.
                    Assert.True(core.Transmit(1, 1, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, false));
                    // 21 bytes is not an FD length, so the frame goes out with the next code that
                    // fits, 12 for 24 bytes.
                    Assert.True(core.Transmit(1, 0x500, new byte[21], true));

                    // Skipping the frames buffered before the transmits leaves just the two sent
                    // here, in send order.
                    var received = core.DataControl.MainBuffer.Skip(frames).Cast<CanDataFrame>().ToList();
                    Assert.Equal(new[] { EventType.CAN, EventType.CAN_FD }, received.Select(f => f.Type).ToArray());
                    Assert.Equal(new[] { 1, 0x500 }, received.Select(f => f.MsgId).ToArray());
                    // The DLC code of 24 bytes, kept after Bus Statistics counted the frame.
                    Assert.Equal(12, received[1].DLC);
                    // The FD frame counts in the same standard TX counter as the classic one, so
                    // the counter rises by exactly 2.
                    Assert.Equal(before + 2, BusBufferCtrl.Instance.busData[1].StdCountTxMsg);

                    // The start's own frames (DLC 1) follow; the view shows the DLC bytes of each.
                    Ui.Pump(800);
                    // Each row becomes the text of its cells, so r.Contains below matches a whole
                    // cell equal to the string, not part of one.
                    var rows = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToList()).ToList();
                    Assert.Contains(rows, r => r.Contains("VCU_Status") && r.Contains("01 02 03 04 05 06 07 08"));
                    // A last cell two characters long is a single hex byte, which marks one of the
                    // DLC 1 frames.
                    Assert.Contains(rows, r => r.Contains("VCU_Status") && r.Last().Length == 2);

                    // The data buttons leave the play button's toggle alone: a second press pauses.
                    myEvents.Fire_Active_Data_Buttons(false);
                    Ui.Field<BarButtonItem>(dashboard, "btnHome11").PerformClick();
                    Assert.False(HpDevice.Instance.IsStarted);
                }
                finally
                {
                    // Stop and close run even when an assert fails, so the device is never left
                    // started and the trace document never left open for later tests.
                    Ui.Field<BarButtonItem>(dashboard, "btnHome13").PerformClick();
                    dashboard.Do_Document_Close(trace);
                }

                Assert.False(HpDevice.Instance.IsStarted);
                // Stop shows the totals once more, with the frames of its last part-second.
                var bus = BusBufferCtrl.Instance.busData[1];
                // StandardCount must equal the sum of standard data and remote frames in both
                // directions on channel 1.
                Assert.Equal(bus.StdCountTxMsg + bus.StdCountRxMsg + bus.StdCountRemoteTxMsg + bus.StdCountRemoteRxMsg, BusBufferCtrl.Instance.BusLoadList[1].StandardCount);
                var output = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(dashboard, "gridControl1").DataSource;
                // Column 3 of the output table holds the message text, and the disconnect line is
                // the last row that stop adds.
                Assert.Equal("HW has disconnected.", output.Rows[output.Rows.Count - 1][3]);
                // The log file lives in the repository root and keeps both button clicks.
                string log = File.ReadAllText(Path.Combine(App.RepoRoot, "LogMessage.txt"));
                Assert.Contains("Start Button Clicked", log);
                Assert.Contains("Stop Button Clicked", log);
            });
        }

        [Fact]
        public void BusStatisticsShowTheLastSecondPerSecondAndTotalsSinceStart()
        {
            Ui.Run(() =>
            {
                App.Start();
                // Each call puts one standard TX frame on channel 1 straight into DataControl,
                // with no device running.
                Action receive = () => CoreController.Instance.DataControl.Add(Frame(CANFlags.TX, CANDirection.TX, channel: 1));
                // OnTick is invoked by hand, so each second closes exactly where the test calls
                // tick.
                Action tick = () => Ui.Call(frm1.Datatimer, "OnTick", EventArgs.Empty);
                var shown = BusBufferCtrl.Instance.BusLoadList;
                // As Start does: the counters start from zero and the second timer runs.
                myEvents.Fire_Reset();
                myEvents.Fire_Timer_Start();
                try
                {
                    Assert.True(frm1.Datatimer.Enabled);
                    receive();
                    receive();
                    receive();
                    tick();
                    // The first second held three frames, so a third of its load is the load of
                    // one frame. For example, a load of 0.6 gives 0.2 per frame.
                    double oneFrame = shown[1].BusLoadRate / 3;
                    receive();
                    tick();

                    // After the second tick the last second held one frame and four frames have
                    // come in since start. Load and TX rate equal one frame, and the peak is still
                    // the three-frame second.
                    Assert.Equal(1, shown[1].StandardAvr);
                    Assert.Equal(4, shown[1].StandardCount);
                    Assert.Equal(oneFrame, shown[1].BusLoadRate, 6);
                    Assert.Equal(oneFrame, shown[1].FrameTx, 6);
                    Assert.Equal(3 * oneFrame, shown[1].PeakLoad, 6);
                }
                finally
                {
                    // The timer is stopped even on failure, so it never goes on ticking into other
                    // tests.
                    myEvents.Fire_Timer_Stop();
                }
                Assert.False(frm1.Datatimer.Enabled);
            });
        }

        /// <summary>
        /// A new BusBufferCtrl on every call keeps out counts from other tests. OnEventData gets a
        /// null sender. Channel 0's totals are returned, which is Frame's default channel.
        /// </summary>
        private static BusStatisticsModel.BusDatas Count(params CanDataFrame[] frames)
        {
            var ctrl = new BusBufferCtrl();
            foreach (var frame in frames)
            {
                ctrl.OnEventData(null, frame);
            }
            return ctrl.busData[0];
        }

        /// <summary>
        /// Every frame has ID 0x123 and 64 zero data bytes, whatever its DLC. The CAN_FD type gets
        /// a CanFdDataFrame so the FD subclass is counted.
        /// </summary>
        private static CanDataFrame Frame(CANFlags flags, CANDirection direction, EventType type = EventType.CAN, byte dlc = 8, byte channel = 0)
        {
            var frame = type == EventType.CAN_FD ? new CanFdDataFrame() : new CanDataFrame();
            frame.Type = type;
            frame.Channel = channel;
            frame.MsgId = 0x123;
            frame.Flags = flags;
            frame.Direction = direction;
            frame.DLC = dlc;
            frame.Data = new byte[64];
            return frame;
        }

        [Fact]
        public void BusCountsFramesByKindAndDirection()
        {
            // One frame of each kind: IDE picks extended, RTR picks remote, ERR marks an error
            // frame, and the direction picks TX or RX. Each counter must therefore come out at
            // exactly 1.
            var counts = Count(
                Frame(CANFlags.None, CANDirection.RX),
                Frame(CANFlags.TX, CANDirection.TX),
                Frame(CANFlags.IDE, CANDirection.RX),
                Frame(CANFlags.RTR, CANDirection.TX),
                Frame(CANFlags.IDE | CANFlags.RTR, CANDirection.RX),
                Frame(CANFlags.ERR, CANDirection.RX));

            Assert.Equal(1, counts.StdCountRxMsg);
            Assert.Equal(1, counts.StdCountTxMsg);
            Assert.Equal(1, counts.ExtCountRxMsg);
            Assert.Equal(1, counts.StdCountRemoteTxMsg);
            Assert.Equal(1, counts.ExtCountRemoteRxMsg);
            Assert.Equal(1, counts.ErrorMsgTotal);
            // The single error frame adds 20 bits to the error bit total.
            Assert.Equal(20, counts.BitLengthTotalErr);
        }

        [Fact]
        public void ClassicFrameBitsCountTheStuffBitsUpToTheCrc()
        {
            // ID 0x123 with 8 zero bytes: 111 frame bits and 14 stuff bits from SOF through the
            // CRC-15 (0x44E); runs of equal bits go on across bytes.
            Assert.Equal(125, Count(Frame(CANFlags.None, CANDirection.RX)).BitLengthTotalRx);
        }

        [Fact]
        public void CanFdLengthIsMappedAndBrsScalesDataPhaseByDataRate()
        {
            // These rates are set on the shared config's channel 0: 500 for arbitration and 2000
            // for data give the factor 4 used below.
            var hardware = CFGControl.Instance.HardwareCFG.CANHardwares[0];
            hardware.Baudrate = 500;
            hardware.Datarate = 2000;

            // Under CAN FD, DLC 13 stands for 32 bytes. Counting must leave the frame's own code
            // as it was.
            var fd = Frame(CANFlags.None, CANDirection.RX, EventType.CAN_FD, 13);
            var slow = Count(fd).BitLengthTotalRx;
            Assert.Equal(13, fd.DLC);

            // The frame is the same except for BRS, so any change in bits comes only from the
            // data-phase rate. If slow were 230, fast would be 30 + 200 / 4 = 80.
            var brs = Frame(CANFlags.BRS, CANDirection.RX, EventType.CAN_FD, 13);
            var fast = Count(brs).BitLengthTotalRx;

            // Arbitration bits (30) stay; the data phase runs four times faster.
            Assert.Equal(30 + (slow - 30) / 4, fast);
        }
    }
}
