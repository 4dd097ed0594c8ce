/*
 * Starts the program on the shared UI thread and checks that the main window shows, is owned by
 * the MDI parent, and lists the three start test messages first.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace CANLink_Jaldetia.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsMainWindowOwnedByMdiWithTestOutputRows()
        {
            Ui.Run(() =>
            {
                frmMDI mdi = App.Start();
                frm1 main = App.Main;

                Assert.True(main.Visible);
                Assert.Same(mdi, main.Owner);
                var output = Ui.Field<DevExpress.XtraGrid.GridControl>(Ui.Field<DashboardWidgets>(main, "dashboardWidgets1"), "gridControl1");
                // Column 3 of the first three rows of the output grid's table holds each message's
                // text.
                var rows = ((DataTable)output.DataSource).Rows.Cast<DataRow>().Take(3).Select(r => (string)r[3]).ToArray();
                Assert.Equal(new[] { "Test Message - Info", "Test Message - Warning", "Test Message - Error" }, rows);
            });
        }
    }
}
