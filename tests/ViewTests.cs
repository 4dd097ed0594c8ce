/*
 * Drives the program's data, generator, graph and selector views on the shared UI thread and
 * checks that each acts only for its own document. Tests start the program, open documents through
 * DocumentTests, feed frames into the core data control with Receive, and pick tree rows with
 * DoubleClick, which presses the mouse the way a user does. Documents are closed and handlers on
 * the static myEvents removed in finally blocks, because all tests share one process, one UI
 * thread and one started program.
 */
using CANLink_Jaldetia.Classes;
using CANLink_Jaldetia.Dialogs;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using HPT.DataControl.Models;
using HPT.DBCParser;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CANLink_Jaldetia.Tests
{
    public class ViewTests
    {
        /// <summary>
        /// Builds a frame that always has eight data bytes; the given bytes fill it from the front
        /// and the rest stay zero, so Receive(1, 1) sets only the first byte.
        /// </summary>
        private static void Receive(int id, params byte[] data)
        {
            var frame = new CanDataFrame() { Type = EventType.CAN, MsgId = id, DLC = 8, Data = new byte[8] };
            data.CopyTo(frame.Data, 0);
            CoreController.Instance.DataControl.Add(frame);
        }

        /// <summary>
        /// Pumps messages after showing so the view has a handle and a layout before tests click in
        /// it; the caller disposes the form.
        /// </summary>
        private static Form Host(Control view)
        {
            var form = new Form() { Width = 900, Height = 600 };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            form.Show();
            Ui.Pump();
            return form;
        }

        private static DashboardWidgets Dashboard
        {
            get { return Ui.Field<DashboardWidgets>(App.Main, "dashboardWidgets1"); }
        }

        /// <summary>
        /// Closes through the dashboard's own handler, then pumps so work queued by the close runs
        /// before the caller checks anything.
        /// </summary>
        private static void Close(params Document[] documents)
        {
            Array.ForEach(documents, Dashboard.Do_Document_Close);
            Ui.Pump();
        }

        /// <summary>
        /// Matches a tree row by its text and its parent's text, since a name such as Speed can
        /// appear under several parents.
        /// </summary>
        private static Func<TreeListNode, bool> Under(string parent, string name)
        {
            return n => n.GetDisplayText(0) == name && n.ParentNode.GetDisplayText(0) == parent;
        }

        [Fact]
        public void DataCommandsAndPicksActOnlyInTheActiveDataWindow()
        {
            Ui.Run(() =>
            {
                App.Start();
                // Counted before any data window opens, to compare after both are closed.
                int workerHandlers = WorkerStartHandlers();
                Document otherDocument = DocumentTests.Open("canData");
                // The assertions expect this last-opened window to be the active one until another
                // is activated.
                Document document = DocumentTests.Open("canData");
                var view = (canData)document.Control;
                var rows = view.DataWindowUIBuffer.GetDataBuffer();
                var otherRows = ((canData)otherDocument.Control).DataWindowUIBuffer.GetDataBuffer();
                try
                {
                    // Data > Add opens one selector dialog, for the active window.
                    int moreDialogs = 0;
                    // The first callback handles the selector dialog; the second counts and closes
                    // any further dialog.
                    App.WithDialogs(() => Ui.Field<BarButtonItem>(Dashboard, "btnData15").PerformClick(), dialog =>
                    {
                        var selector = App.AllControls(dialog).OfType<dbMessageSelector>().Single();
                        DoubleClick(selector, Under("Signal", "VCU_VehicleSpeed"));
                        DoubleClick(selector, Under("Signal", "VCU_AccelPedal"));
                        dialog.Close();
                    }, dialog => { moreDialogs++; dialog.Close(); });
                    Assert.Equal(0, moreDialogs);
                    Assert.Equal(new[] { "VCU_VehicleSpeed", "VCU_AccelPedal" }, rows.Select(r => r.Name));
                    Assert.Empty(otherRows);

                    Receive(1, 0x10, 0x27, 0, 50);
                    Receive(1, 0x20, 0x4E, 0, 60);
                    Assert.Equal("200 km/h", rows[0].PhysicalValue);
                    // Raw value, minimum and maximum after both frames: the first frame gave
                    // 10000, the second 20000, so the range spans both.
                    Assert.Equal(new[] { 20000, 10000, 20000 }, new[] { rows[0].RawValue, rows[0].CurrentMin, rows[0].CurrentMax });
                    Assert.Equal("24 %", rows[1].PhysicalValue);

                    // While paused a frame leaves the row at 20000; after resume a frame with only
                    // its first byte set gives raw 1.
                    myEvents.Fire_Pause_Data();
                    Receive(1, 1);
                    Assert.Equal(20000, rows[0].RawValue);
                    myEvents.Fire_Resume_Data();
                    Receive(1, 1);
                    Assert.Equal(1, rows[0].RawValue);

                    // Gives the window time to refresh its grid, so row 1 exists to be made
                    // current.
                    Ui.Pump(400);
                    var grid = App.AllControls(view).OfType<DataGridView>().Single();
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    // Remove acts on the current cell's row, the second pick, leaving
                    // VCU_VehicleSpeed.
                    myEvents.Fire_Remove_Data();
                    Assert.Equal("VCU_VehicleSpeed", rows.Single().Name);
                    // Clear acts only on the active window: with the other one active this window
                    // keeps its row, and after reactivation it empties.
                    myEvents.Fire_Document_Activate(otherDocument);
                    myEvents.Fire_Clear();
                    Assert.Single(rows);
                    myEvents.Fire_Document_Activate(document);
                    myEvents.Fire_Clear();
                    Assert.Empty(rows);
                }
                finally
                {
                    // Closing in finally keeps these windows out of later tests on the shared
                    // program even when an assertion fails.
                    Close(document, otherDocument);
                }
                // Closed data windows let go of the shared refresh worker's events.
                Assert.Equal(workerHandlers, WorkerStartHandlers());
            });
        }

        private static int WorkerStartHandlers()
        {
            // Reads the static event's backing field, which is null when nobody subscribes; that
            // counts as zero.
            var handlers = (Delegate)typeof(myEvents).GetField("StartBackgroundWorkerEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return handlers?.GetInvocationList().Length ?? 0;
        }

        [Fact]
        public void GeneratorTransmitsOnlyItsOwnPicksWithInitialValuesOnGeneratorStart()
        {
            Ui.Run(() =>
            {
                App.Start();
                Document firstDocument = DocumentTests.Open("canGenerator");
                Document secondDocument = DocumentTests.Open("canGenerator");
                var first = (canGenerator)firstDocument.Control;
                try
                {
                    DoubleClick(App.AllControls(first).OfType<dbMessageSelector>().Single(), Under("Message", "VCU_Status"));
                    // The picked message lands only in the first generator, with its id given as
                    // hex text.
                    Assert.Equal("0x1", first.MessageList.Single().ID);
                    Assert.Empty(((canGenerator)secondDocument.Control).MessageList);

                    // Frames already in the main buffer are skipped, so only those sent after the
                    // two button presses count.
                    int frames = CoreController.Instance.DataControl.MainBuffer.Count;
                    Ui.Field<BarButtonItem>(Dashboard, "btnHome11").PerformClick();
                    Ui.Field<BarButtonItem>(Dashboard, "btnHome13").PerformClick();

                    // The start's own test frames carry 64 bytes.
                    var sent = CoreController.Instance.DataControl.MainBuffer.Skip(frames).Cast<CanDataFrame>().Single(f => f.Data.Length == 8);
                    // Single shows the first generator sent its pick once and the empty second
                    // generator sent nothing; these bytes are the pick's initial values, sent on
                    // channel 0.
                    Assert.Equal(new byte[] { 0x88, 0x13, 3, 50, 0, 0, 0, 0 }, sent.Data);
                    Assert.Equal(0, sent.Channel);
                }
                finally
                {
                    Close(firstDocument, secondDocument);
                }
            });
        }

        [Fact]
        public void GraphAddsAPointPerFrameOfASignalPickedInItsOwnSelector()
        {
            Ui.Run(() =>
            {
                App.Start();
                Document firstDocument = DocumentTests.Open("canGraph");
                Document secondDocument = DocumentTests.Open("canGraph");
                var first = (canGraph)firstDocument.Control;
                try
                {
                    DoubleClick(App.AllControls(first).OfType<dbMessageSelector>().Single(), Under("Signal", "VCU_AccelPedal"));
                    Assert.Empty(((canGraph)secondDocument.Control).Lines);
                    // Frames with id 0x100 belong to another message, so only the two id-1 frames
                    // add points, each equal to the frame's fourth data byte.
                    Receive(1, 0, 0, 0, 10);
                    Receive(0x100, 0, 0, 0, 99);
                    Receive(1, 0, 0, 0, 30);
                    Assert.Equal(new List<int> { 10, 30 }, first.Lines["VCU_AccelPedal"]);
                }
                finally
                {
                    Close(firstDocument, secondDocument);
                }
            });
        }

        private static void DoubleClick(dbMessageSelector selector, Func<TreeListNode, bool> match)
        {
            // The selector's TreeList holds a TreeView whose nodes carry the matching TreeListNode
            // in Tag; the test clicks that shown node.
            var treeList = App.AllControls(selector).OfType<TreeList>().Single();
            var treeView = App.AllControls(treeList).OfType<TreeView>().Single();
            TreeListNode node = treeList.FindNode(n => match(n));
            treeList.FocusedNode = node;
            TreeNode shown = Flatten(treeView.Nodes).Single(t => t.Tag == node);
            // Scrolls the shown node into view so its Bounds give a point on it, 5 pixels in from
            // its left edge and halfway down.
            shown.EnsureVisible();
            var point = new System.Drawing.Point(shown.Bounds.Left + 5, shown.Bounds.Top + shown.Bounds.Height / 2);
            // The press activates the document the selector is in, as a user's click does.
            Ui.Call(treeView, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
            // Called directly with a click count of 2 after the press, so the document is already
            // active when the pick is made.
            Ui.Call(selector, "treeList1_MouseDoubleClick", treeList, new MouseEventArgs(MouseButtons.Left, 2, point.X, point.Y, 0));
        }

        private static IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes)
        {
            // Lists every node depth-first, each before its children, so nested rows are searched
            // in one pass.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes)));
        }

        [Fact]
        public void SelectorParsesHexIdsAndIgnoresGroupingRows()
        {
            Ui.Run(() =>
            {
                App.Start();
                var ids = new List<uint>();
                var names = new List<string>();
                EventHandler_Add_Message onMessage = (name, channel, id, signals) => ids.Add(id);
                EventHandler_Add_SigData onSignal = name => names.Add(name);
                myEvents.event_add_message += onMessage;
                myEvents.event_add_sigdata += onSignal;
                try
                {
                    // Disposing the host form closes this selector before the next one is hosted.
                    using (Host(new dbMessageSelector("canGenerator")))
                    {
                        var selector = (dbMessageSelector)Application.OpenForms.Cast<Form>().Last().Controls[0];
                        DoubleClick(selector, Under("Message", "BMS_PackInfo"));
                        // Double-clicking a grouping row fires no event, so ids holds only the
                        // message picked above.
                        DoubleClick(selector, n => n.GetDisplayText(0) == "Message");
                    }
                    Assert.Equal(new uint[] { 0x100 }, ids);

                    using (Host(new dbMessageSelector("canData")))
                    {
                        var selector = (dbMessageSelector)Application.OpenForms.Cast<Form>().Last().Controls[0];
                        DoubleClick(selector, Under("Signal", "BMS_SOC"));
                        DoubleClick(selector, n => n.GetDisplayText(0) == "Signal");
                    }
                    Assert.Equal(new[] { "BMS_SOC" }, names);
                }
                finally
                {
                    // Removed in finally because myEvents is static and these handlers would
                    // otherwise record events from later tests.
                    myEvents.event_add_message -= onMessage;
                    myEvents.event_add_sigdata -= onSignal;
                }
            });
        }

        [Fact]
        public void SelectorFiresOnceForTheRowsOwnDatabaseAndMessage()
        {
            Ui.Run(() =>
            {
                App.Start();
                // A second database whose two messages both hold a signal named Speed.
                var other = new Dbc() { DBCName = "other", ChannelIndex = 2 };
                foreach (uint id in new uint[] { 0x10, 0x20 })
                {
                    var message = new HPT.DBCParser.Models.Message() { ID = id, Name = "M" + id, Transmitter = "VCU" };
                    message.Signals.Add(new HPT.DBCParser.Models.Signal() { Name = "Speed", StartBit = (int)id, Length = 8 });
                    other.Messages.Add(message);
                }
                var rows = new Dictionary<string, Func<TreeListNode, bool>>() { ["canGenerator"] = Under("Message", "M16"), ["canGraph"] = Under("M16", "Speed") };
                var messages = new List<string>();
                var signals = new List<string>();
                EventHandler_Add_Message onMessage = (name, channel, id, list) => messages.Add($"{name} {channel} {string.Join(",", list.Select(l => l.Name))}");
                EventHandler_Add_Signal onSignal = (signal, message, startBit, length) => signals.Add($"{signal} {message} {startBit}");
                myEvents.event_add_message += onMessage;
                myEvents.event_add_signal += onSignal;
                try
                {
                    foreach (var row in rows)
                    {
                        var selector = new dbMessageSelector(row.Key);
                        // Concat builds a new list holding the extra database, assigned before
                        // Host shows the selector.
                        selector.dbcs = selector.dbcs.Concat(new[] { other }).ToList();
                        using (Host(selector))
                        {
                            // Only rows under the root named other match, so the program's own
                            // databases are left out.
                            DoubleClick(selector, n => n.RootNode.GetDisplayText(0) == "other" && row.Value(n));
                        }
                    }
                    // Exactly one event each: M16 on channel 2 with its single signal, and Speed
                    // from M16 at start bit 16, not the same-named signal of M32.
                    Assert.Equal(new[] { "M16 2 Speed" }, messages);
                    Assert.Equal(new[] { "Speed M16 16" }, signals);
                }
                finally
                {
                    myEvents.event_add_message -= onMessage;
                    myEvents.event_add_signal -= onSignal;
                }
            });
        }
    }
}
