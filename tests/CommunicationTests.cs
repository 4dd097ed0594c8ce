using CANLink_Data.UI.Models;
using CANLink_Jaldetia.Classes;
using CANLink_Jaldetia.Classes.UI;
using HPT.Configs;
using HPT.DataControl.Models;
using HPT.HpApi;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace CANLink_Jaldetia.Tests
{
    public class CommunicationTests
    {
        [Fact]
        public void StartSendsFramesThroughCoreControllerToBuffersAndStopDisconnects()
        {
            Ui.Run(() =>
            {
                App.Start();
                var dashboard = Ui.Field<DashboardWidgets>(App.Main, "dashboardWidgets1");
                var core = CoreController.Instance;
                var trace = new TraceUIBuffer();

                Ui.Field<DevExpress.XtraBars.BarButtonItem>(dashboard, "btnHome11").PerformClick();
                try
                {
                    Assert.True(HpDevice.Instance.IsStarted);
                    Assert.True(Ui.Field<DevExpress.XtraBars.BarButtonItem>(dashboard, "btnHome13").Enabled);
                    core.DataControl.EventDataReceived += trace.OnEventData;
                    var counts = BusBufferCtrl.Instance.busData[1];
                    int before = counts.StdCountTxMsg;
                    int frames = core.DataControl.MainBuffer.Count;

                    Assert.True(core.Transmit(1, 1, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, false));
                    Assert.True(core.Transmit(1, 0x500, new byte[21], true));

                    var received = core.DataControl.MainBuffer.Skip(frames).Cast<CanDataFrame>().ToList();
                    Assert.Equal(new[] { EventType.CAN, EventType.CAN_FD }, received.Select(f => f.Type).ToArray());
                    Assert.Equal(new[] { 1, 0x500 }, received.Select(f => f.MsgId).ToArray());
                    Assert.Equal(24, received[1].DLC);
                    Assert.Equal(before + 2, BusBufferCtrl.Instance.busData[1].StdCountTxMsg);
                    Assert.True(BusBufferCtrl.Instance.BusLoadList[1].FrameTx > 0);
                    trace.Refresh();
                    Assert.Equal("VCU_Status", trace.GetBuffer().Single().Name);
                }
                finally
                {
                    core.DataControl.EventDataReceived -= trace.OnEventData;
                    Ui.Field<DevExpress.XtraBars.BarButtonItem>(dashboard, "btnHome13").PerformClick();
                }

                Assert.False(HpDevice.Instance.IsStarted);
                var output = (DataTable)Ui.Field<DevExpress.XtraGrid.GridControl>(dashboard, "gridControl1").DataSource;
                Assert.Equal("HW has disconnected.", output.Rows[output.Rows.Count - 1][3]);
                string log = File.ReadAllText(Path.Combine(App.RepoRoot, "LogMessage.txt"));
                Assert.Contains("Start Button Clicked", log);
                Assert.Contains("Stop Button Clicked", log);
            });
        }

        private static BusStatisticsModel.BusDatas Count(params CanDataFrame[] frames)
        {
            var ctrl = new BusBufferCtrl();
            foreach (var frame in frames)
            {
                ctrl.OnEventData(null, frame);
            }
            return ctrl.busData[0];
        }

        private static CanDataFrame Frame(CANFlags flags, CANDirection direction, EventType type = EventType.CAN, byte dlc = 8)
        {
            var frame = type == EventType.CAN_FD ? new CanFdDataFrame() : new CanDataFrame();
            frame.Type = type;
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
            Assert.Equal(20, counts.BitLengthTotalErr);
        }

        [Fact]
        public void CanFdLengthIsMappedAndBrsScalesDataPhaseByDataRate()
        {
            var hardware = CFGControl.Instance.HardwareCFG.CANHardwares[0];
            hardware.Baudrate = 500;
            hardware.Datarate = 2000;

            var fd = Frame(CANFlags.None, CANDirection.RX, EventType.CAN_FD, 13);
            var slow = Count(fd).BitLengthTotalRx;
            Assert.Equal(32, fd.DLC);

            var brs = Frame(CANFlags.BRS, CANDirection.RX, EventType.CAN_FD, 13);
            var fast = Count(brs).BitLengthTotalRx;

            // Arbitration bits (30) stay; the data phase runs four times faster.
            Assert.Equal(30 + (slow - 30) / 4, fast);
        }
    }
}
