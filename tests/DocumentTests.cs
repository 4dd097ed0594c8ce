using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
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
            return Ui.Field<TreeList>(App.Main, "treeList1").FindNode(n => (string)n.Tag == tag);
        }

        private static TileBarItem Tile(string caption)
        {
            var tileBar = Ui.Field<TileBar>(Dashboard, "tileBar1");
            return tileBar.Groups[0].Items.OfType<TileBarItem>().SingleOrDefault(t => (string)t.Tag == caption);
        }

        /// <summary>Clicks the entry of the Analysis root's menu as a user does.</summary>
        private static Document Open(string controlName)
        {
            var menu = Ui.Field<PopupMenu>(App.Main, "popupMenu2");
            menu.ItemLinks.Single(i => (string)i.Tag == controlName).PerformClick();
            return Ui.Field<WidgetView>(Dashboard, "widgetView1").Documents.Last();
        }

        [Fact]
        public void OpenedTraceAndDataAreListedInTreeAndTileBarAndCloseRemovesThem()
        {
            Ui.Run(() =>
            {
                App.Start();
                string traceCaption = "Trace " + Ui.Field<int>(App.Main, "traceCount");
                string dataCaption = "Data" + Ui.Field<int>(App.Main, "DataCount");

                Document trace = Open("canTrace");
                Document data = Open("canData");

                Assert.Equal(new[] { traceCaption, dataCaption }, new[] { trace.Caption, data.Caption });
                Assert.IsType<canTrace>(trace.Control);
                Assert.IsType<canData>(data.Control);
                var analysis = Root("Analysis").Nodes.Select(n => n.GetDisplayText(0)).ToList();
                Assert.Contains(traceCaption, analysis);
                Assert.Contains(dataCaption, analysis);
                Assert.NotNull(Tile(traceCaption));
                Assert.NotNull(Tile(dataCaption));

                Dashboard.Do_Document_Close(trace);
                Ui.Pump();

                Assert.DoesNotContain(traceCaption, Root("Analysis").Nodes.Select(n => n.GetDisplayText(0)));
                Assert.Null(Tile(traceCaption));
                Assert.NotNull(Tile(dataCaption));
                Dashboard.Do_Document_Close(data);
                Ui.Pump();
                Assert.Null(Tile(dataCaption));
            });
        }

        [Fact]
        public void RootsStayFixedAndDocumentNodesDropOnlyOnTheirOwnRoot()
        {
            Ui.Run(() =>
            {
                App.Start();
                var tree = Ui.Field<TreeList>(App.Main, "treeList1");
                var first = new Document { Caption = "Drag 1" };
                var second = new Document { Caption = "Drag 2" };
                Ui.Call(App.Main, "Add_Document_Node", first, "Analysis");
                Ui.Call(App.Main, "Add_Document_Node", second, "Analysis");
                TreeListNode node = tree.FindNode(n => n.GetDisplayText(0) == "Drag 1");
                TreeListNode other = tree.FindNode(n => n.GetDisplayText(0) == "Drag 2");
                try
                {
                    Assert.False(tree.DoDragNode(Root("Active")));
                    Assert.False(tree.DoDragNode(Root("Analysis")));
                    Assert.True(tree.DoDragNode(node));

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
        public void UserCloseHidesMainWindowAndShowsOwnerWhichReopensIt()
        {
            Ui.Run(() =>
            {
                frmMDI mdi = App.Start();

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
