/*
 * Covers documents in the main window: opening views from the Active and Analysis menus, their
 * tree nodes and dashboard tiles, closing from a node's menu, the drag and drop rules of
 * treeList1, the output tabs, and hiding and reopening the main window. Dashboard, Root and Tile
 * look their controls up again on every call, so they show the state after a close. Open is also
 * used by CommunicationTests to get the trace view.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CANLink_Jaldetia.Tests
{
    public class DocumentTests
    {
        private static DashboardWidgets Dashboard
        {
            get { return Ui.Field<DashboardWidgets>(App.Main, "dashboardWidgets1"); }
        }

        private static TreeListNode Root(string tag)
        {
            // Finds a root by its Tag string, "Active" or "Analysis".
            return Ui.Field<TreeList>(App.Main, "treeList1").FindNode(n => (string)n.Tag == tag);
        }

        private static TileBarItem Tile(string caption)
        {
            var tileBar = Ui.Field<TileBar>(Dashboard, "tileBar1");
            // Tiles are matched by a Tag equal to the document caption. SingleOrDefault gives null
            // once a tile is gone, which the close checks use.
            return tileBar.Groups[0].Items.OfType<TileBarItem>().SingleOrDefault(t => (string)t.Tag == caption);
        }

        /// <summary>Clicks the entry of the Active or Analysis root's menu as a user does.</summary>
        internal static Document Open(string controlName)
        {
            // Both popup menus are searched because the entry may sit under either root. First
            // throws if no item carries the tag.
            var menus = new[] { "popupMenu1", "popupMenu2" }.Select(name => Ui.Field<PopupMenu>(App.Main, name));
            menus.SelectMany(m => m.ItemLinks).First(i => (string)i.Tag == controlName).PerformClick();
            // Returns the last document of the widget view, which is the one this click just
            // opened.
            return Ui.Field<WidgetView>(Dashboard, "widgetView1").Documents.Last();
        }

        [Fact]
        public void TwoGeneratorsGetTheirOwnCaptionNodeAndTileAndTheSecondsNodeClosesIt()
        {
            Ui.Run(() =>
            {
                App.Start();
                // Captions are numbered from the current canGeneratorCount, so the names hold no
                // matter how many generators earlier tests opened.
                string firstCaption = "CAN Generator " + Ui.Field<int>(App.Main, "canGeneratorCount");
                string secondCaption = "CAN Generator " + (Ui.Field<int>(App.Main, "canGeneratorCount") + 1);

                Document first = Open("canGenerator");
                Document second = Open("canGenerator");

                Assert.Equal(new[] { firstCaption, secondCaption }, new[] { first.Caption, second.Caption });
                Assert.IsType<canGenerator>(second.Control);
                var active = Root("Active").Nodes.Select(n => n.GetDisplayText(0)).ToList();
                Assert.Contains(firstCaption, active);
                Assert.Contains(secondCaption, active);
                Assert.NotNull(Tile(firstCaption));
                Assert.NotNull(Tile(secondCaption));

                // The node's Close in its menu, as a user picks it.
                var tree = Ui.Field<TreeList>(App.Main, "treeList1");
                // The second generator's node is focused, so the menu's Close acts on it.
                tree.FocusedNode = Root("Active").Nodes.Single(n => n.GetDisplayText(0) == secondCaption);
                Ui.Field<PopupMenu>(App.Main, "popupMenu3").ItemLinks.Single(i => (string)i.Tag == "docClose").PerformClick();
                // Pumping lets the close finish before the tree and tiles are checked.
                Ui.Pump();

                Assert.DoesNotContain(secondCaption, Root("Active").Nodes.Select(n => n.GetDisplayText(0)));
                Assert.Null(Tile(secondCaption));
                Assert.NotNull(Tile(firstCaption));
                Assert.Contains(first, Ui.Field<WidgetView>(Dashboard, "widgetView1").Documents);
                // The first generator is closed directly, so no generator is left for other tests.
                Dashboard.Do_Document_Close(first);
                Ui.Pump();
                Assert.Null(Tile(firstCaption));
            });
        }

        [Fact]
        public void RootsStayFixedAndDocumentNodesDropOnlyOnTheirOwnRoot()
        {
            Ui.Run(() =>
            {
                App.Start();
                var tree = Ui.Field<TreeList>(App.Main, "treeList1");
                // These bare documents only give the tree two nodes to drag. They are removed in
                // the finally block.
                var first = new Document { Caption = "Drag 1" };
                var second = new Document { Caption = "Drag 2" };
                Ui.Call(App.Main, "Add_Document_Node", first, "Analysis");
                Ui.Call(App.Main, "Add_Document_Node", second, "Analysis");
                TreeListNode node = tree.FindNode(n => n.GetDisplayText(0) == "Drag 1");
                TreeListNode other = tree.FindNode(n => n.GetDisplayText(0) == "Drag 2");
                try
                {
                    // Roots can never be dragged; a document node can.
                    Assert.False(tree.DoDragNode(Root("Active")));
                    Assert.False(tree.DoDragNode(Root("Analysis")));
                    Assert.True(tree.DoDragNode(node));

                    // A node drops only on its own root: not on the other root and not on a
                    // sibling node.
                    Assert.False(tree.DoDropNode(node, Root("Active")));
                    Assert.False(tree.DoDropNode(node, other));
                    Assert.True(tree.DoDropNode(node, Root("Analysis")));
                    Assert.Same(Root("Analysis"), node.ParentNode);
                }
                finally
                {
                    Ui.Call(App.Main, "Remove_Document_Node", first);
                    Ui.Call(App.Main, "Remove_Document_Node", second);
                }
            });
        }

        [Fact]
        public void OutputTabsShowTheRowsOfTheirLevelAndOutputShowsThePanelAgainAfterItsClose()
        {
            Ui.Run(() =>
            {
                App.Start();
                var panel = Ui.Field<DockPanel>(Dashboard, "panelContainer1");
                // Picks the tab as a user does and reads the rows its grid shows.
                Func<int, string[]> tab = number =>
                {
                    panel.ActiveChild = Ui.Field<DockPanel>(Dashboard, "dockPanel" + number);
                    Ui.Pump();
                    return App.AllControls(Ui.Field<DevExpress.XtraGrid.GridControl>(Dashboard, "gridControl" + number)).OfType<DataGridView>().Single()
                        .Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
                };
                // A unique mark tells this test's rows apart from rows that other tests left in
                // the shared grids.
                string mark = " " + Guid.NewGuid();
                // As frm1 adds them: a level each at start, and the connection lines without one.
                Dashboard.AddNewDataRow(0, DateTime.Now, 0, "Info" + mark);
                Dashboard.AddNewDataRow(1, DateTime.Now, 1, "Warning" + mark);
                Dashboard.AddNewDataRow(-1, DateTime.Now, -1, "Error" + mark);
                // This adds the disconnect line, which tab 5 shows last.
                myEvents.Fire_Stop_Output();

                // Tabs 2 to 4 each show one level. Tab 5 shows the connection lines and none of
                // the marked rows.
                Assert.Equal(new[] { "Info" + mark }, tab(2).Where(t => t.EndsWith(mark)));
                Assert.Equal(new[] { "Warning" + mark }, tab(3).Where(t => t.EndsWith(mark)));
                Assert.Equal(new[] { "Error" + mark }, tab(4).Where(t => t.EndsWith(mark)));
                Assert.Equal("HW has disconnected.", tab(5).Last());
                Assert.DoesNotContain(tab(5), t => t.EndsWith(mark));

                // Closing the container hides it, and chkOutput must show it again.
                panel.Close();
                Assert.False(panel.Visible);
                Ui.Field<BarButtonItem>(Dashboard, "chkOutput").PerformClick();
                Assert.True(panel.Visible);
            });
        }

        [Fact]
        public void UserCloseHidesMainWindowAndShowsOwnerWhichReopensIt()
        {
            Ui.Run(() =>
            {
                frmMDI mdi = App.Start();

                // Closing the main window hides it and shows mdi without disposing it, so btnOpen
                // can bring back the same window.
                App.Main.Close();
                Ui.Pump();

                Assert.False(App.Main.Visible);
                Assert.True(mdi.Visible);
                Assert.False(App.Main.IsDisposed);

                Ui.Field<Button>(mdi, "btnOpen").PerformClick();
                Ui.Pump();

                Assert.True(App.Main.Visible);
                Assert.False(mdi.Visible);
            });
        }
    }
}
