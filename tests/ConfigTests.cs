using CANLink_Jaldetia.ConfigDialogs;
using DevExpress.XtraTreeList;
using HPT.Configs;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CANLink_Jaldetia.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void SavedConfigurationOpensBackAndNewResetsIt()
        {
            string path = Path.Combine(Path.GetTempPath(), "canlink_config_test.xml");
            File.Delete(path);
            var cfg = CFGControl.Instance;
            Ui.Run(() => App.Start());
            cfg.FilePath = null;
            cfg.HardwareCFG.CANHardwares[1].Baudrate = 250;
            cfg.BusStatisticCFG.ErrorFrame = false;

            App.WithDialogs(() => App.Main.SaveFile(), App.ChooseFile(path));
            Assert.Equal(path, cfg.FilePath);

            cfg.SetDefaultCFG();
            cfg.ReadCFG(path);
            Assert.Equal(250, cfg.HardwareCFG.CANHardwares[1].Baudrate);
            Assert.False(cfg.BusStatisticCFG.ErrorFrame);
            Assert.Equal(DateTime.Now.Year, cfg.InfoCFG.Year);

            App.WithDialogs(() => App.Main.CreateNewFile(), App.Press("No"));
            Assert.Equal(500, cfg.HardwareCFG.CANHardwares[1].Baudrate);
            Assert.True(cfg.BusStatisticCFG.ErrorFrame);
        }

        [Fact]
        public void HwSettingOkWithAnAddedChannelRebuildsTheNetworkTree()
        {
            Ui.Run(() =>
            {
                App.Start();
                using (var dialog = new dlgHwSetting())
                {
                    dialog.Show();
                    var grid = App.AllControls(dialog).OfType<DataGridView>().Single();
                    ((BindingList<HwSettingModel>)grid.DataSource).Add(new HwSettingModel() { Channel = 2, Baudrate = 500, Datarate = 2000 });
                    Ui.Field<Button>(dialog, "btnOK").PerformClick();
                }
                try
                {
                    var tree = Ui.Field<TreeList>(App.Main, "treeList2");
                    var channels = tree.Nodes[0].Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().ToList();
                    Assert.Equal(new[] { "CAN 0", "CAN 1", "CAN 2" }, channels.Select(n => n.GetDisplayText(0)).ToArray());
                    Assert.Equal(new[] { "Nodes", "Databases" }, channels[2].Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => n.GetDisplayText(0)).ToArray());
                }
                finally
                {
                    CFGControl.Instance.SetDefaultCFG();
                }
            });
        }

        [Fact]
        public void BusStatisticConfigWithAFlagClearedHidesItsRow()
        {
            Ui.Run(() =>
            {
                App.Start();
                var view = new busStatistics();
                using (var form = new Form())
                {
                    form.Controls.Add(view);
                    form.Show();
                    var row = Ui.Field<DevExpress.XtraVerticalGrid.VGridControl>(view, "vGridControl1").Rows["erErrorFrame"];
                    Assert.True(row.Visible);
                    try
                    {
                        using (var dialog = new BusStatisticConfig())
                        {
                            dialog.Show();
                            App.AllControls(dialog).OfType<CheckBox>().Single(c => c.Name == "ErrorFrame").Checked = false;
                            Ui.Field<Button>(dialog, "btnOK").PerformClick();
                        }
                        Assert.False(row.Visible);
                    }
                    finally
                    {
                        CFGControl.Instance.BusStatisticCFG.ErrorFrame = true;
                    }
                }
            });
        }
    }
}
