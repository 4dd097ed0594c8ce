using CANLink_Data.Classes;
using CANLink_Jaldetia.Classes;
using CANLink_Jaldetia.Dialogs;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using HPT.DataControl.Models;
using HPT.DBCParser.Parsers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CANLink_Jaldetia.Tests
{
    public class ViewTests
    {
        private static void Receive(int id, params byte[] data)
        {
            var frame = new CanDataFrame() { Type = EventType.CAN, MsgId = id, DLC = 8, Data = new byte[8] };
            data.CopyTo(frame.Data, 0);
            CoreController.Instance.DataControl.Add(frame);
        }

        private static Form Host(Control view)
        {
            var form = new Form() { Width = 900, Height = 600 };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            Ui.Pump();
            return form;
        }

        [Fact]
        public void DataViewDecodesAddedSignalsAndPausesClearsAndRemoves()
        {
            Ui.Run(() =>
            {
                App.Start();
                var view = new canData();
                using (Host(view))
                {
                    var rows = view.DataWindowUIBuffer.GetDataBuffer();
                    myEvents.Fire_Add_SigData("VCU_VehicleSpeed");
                    myEvents.Fire_Add_SigData("VCU_AccelPedal");

                    Receive(1, 0x10, 0x27, 0, 50);
                    Receive(1, 0x20, 0x4E, 0, 60);
                    Assert.Equal("200 km/h", rows[0].PhysicalValue);
                    Assert.Equal(new[] { 20000, 10000, 20000 }, new[] { rows[0].RawValue, rows[0].CurrentMin, rows[0].CurrentMax });
                    Assert.Equal("24 %", rows[1].PhysicalValue);

                    myEvents.Fire_Pause_Data();
                    Receive(1, 1);
                    Assert.Equal(20000, rows[0].RawValue);
                    myEvents.Fire_Resume_Data();
                    Receive(1, 1);
                    Assert.Equal(1, rows[0].RawValue);

                    Ui.Pump();
                    var grid = App.AllControls(view).OfType<DataGridView>().Single();
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    myEvents.Fire_Remove_Data();
                    Assert.Equal("VCU_VehicleSpeed", rows.Single().Name);
                    myEvents.Fire_Clear();
                    Assert.Empty(rows);
                }
            });
        }

        [Fact]
        public void GeneratorTransmitsAddedMessagesWithInitialValuesOnGeneratorStart()
        {
            Ui.Run(() =>
            {
                App.Start();
                var view = new canGenerator();
                var dashboard = Ui.Field<DashboardWidgets>(App.Main, "dashboardWidgets1");
                using (Host(view))
                {
                    var message = DBCController.Instance.GetDatabase(1).Messages.Single(m => m.Name == "VCU_Status");
                    var signals = message.Signals.Select(s => new GeneratorSignalModel(message.ID, s.Name, s.InitialValue, s.StartBit, s.Length, s.Factor, s.Offset, s.Comment)).ToList();
                    myEvents.Fire_Add_Message("VCU_Status", 1, 1, signals);
                    Assert.Equal("0x1", view.MessageList.Single().ID);

                    int frames = CoreController.Instance.DataControl.MainBuffer.Count;
                    Ui.Field<DevExpress.XtraBars.BarButtonItem>(dashboard, "btnHome11").PerformClick();
                    Ui.Field<DevExpress.XtraBars.BarButtonItem>(dashboard, "btnHome13").PerformClick();

                    // The start's own test frames carry 64 bytes.
                    var sent = CoreController.Instance.DataControl.MainBuffer.Skip(frames).Cast<CanDataFrame>().First(f => f.Data.Length == 8);
                    Assert.Equal(new byte[] { 0x88, 0x13, 3, 50, 0, 0, 0, 0 }, sent.Data);
                    Assert.Equal(0, sent.Channel);
                }
            });
        }

        [Fact]
        public void GraphAddsAPointPerFrameOfTheSignalsMessage()
        {
            Ui.Run(() =>
            {
                App.Start();
                var view = new canGraph();
                using (Host(view))
                {
                    myEvents.Fire_Add_Signal("VCU_AccelPedal", "VCU_Status", 24, 8);
                    Receive(1, 0, 0, 0, 10);
                    Receive(0x100, 0, 0, 0, 99);
                    Receive(1, 0, 0, 0, 30);
                    Assert.Equal(new List<int> { 10, 30 }, view.Lines["VCU_AccelPedal"]);
                }
            });
        }

        private static void DoubleClick(dbMessageSelector selector, Func<TreeListNode, bool> match)
        {
            var treeList = App.AllControls(selector).OfType<TreeList>().Single();
            var treeView = App.AllControls(treeList).OfType<TreeView>().Single();
            TreeListNode node = treeList.FindNode(n => match(n));
            treeList.FocusedNode = node;
            TreeNode shown = Flatten(treeView.Nodes).Single(t => t.Tag == node);
            shown.EnsureVisible();
            var point = new System.Drawing.Point(shown.Bounds.Left + 5, shown.Bounds.Top + shown.Bounds.Height / 2);
            Ui.Call(selector, "treeList1_MouseDoubleClick", treeList, new MouseEventArgs(MouseButtons.Left, 2, point.X, point.Y, 0));
        }

        private static IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes)));
        }

        [Fact]
        public void SelectorParsesHexIdsIgnoresGroupingRowsAndFiresOncePerDatabase()
        {
            Ui.Run(() =>
            {
                App.Start();
                if (DBCController.Instance.GetDatabaseAll().Count < 2)
                {
                    DBCController.Instance.LoadDBCFile(App.DbcPath);
                }
                var ids = new List<uint>();
                var names = new List<string>();
                EventHandler_Add_Message onMessage = (name, channel, id, signals) => ids.Add(id);
                EventHandler_Add_SigData onSignal = name => names.Add(name);
                myEvents.event_add_message += onMessage;
                myEvents.event_add_sigdata += onSignal;
                try
                {
                    using (Host(new dbMessageSelector("canGenerator")))
                    {
                        var selector = (dbMessageSelector)Application.OpenForms.Cast<Form>().Last().Controls[0];
                        DoubleClick(selector, n => n.GetDisplayText(0) == "BMS_PackInfo" && n.ParentNode.GetDisplayText(0) == "Message");
                        DoubleClick(selector, n => n.GetDisplayText(0) == "Message");
                    }
                    Assert.Equal(new uint[] { 0x100, 0x100 }, ids);

                    using (Host(new dbMessageSelector("canData")))
                    {
                        var selector = (dbMessageSelector)Application.OpenForms.Cast<Form>().Last().Controls[0];
                        DoubleClick(selector, n => n.GetDisplayText(0) == "BMS_SOC" && n.ParentNode.GetDisplayText(0) == "Signal");
                        DoubleClick(selector, n => n.GetDisplayText(0) == "Signal");
                    }
                    Assert.Equal(new[] { "BMS_SOC", "BMS_SOC" }, names);
                }
                finally
                {
                    myEvents.event_add_message -= onMessage;
                    myEvents.event_add_sigdata -= onSignal;
                }
            });
        }
    }
}
