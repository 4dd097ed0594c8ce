/*
 * Checks that configuration survives a round trip through the main window's Save, New and Open and
 * through the hardware and bus statistics dialogs. Every test changes CFGControl.Instance, which
 * all tests share, so each one puts defaults back in a finally block. Dialogs are answered through
 * App.WithDialogs, with either a chosen file or a pressed button.
 */
using CANLink_Jaldetia.ConfigDialogs;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using HPT.Configs;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CANLink_Jaldetia.Tests
{
    public class ConfigTests
    {
        /// <summary>
        /// Returns the captions of the children of treeList2's first node, one per CAN channel.
        /// </summary>
        private static string[] NetworkChannels()
        {
            var tree = Ui.Field<TreeList>(App.Main, "treeList2");
            return Ui.Run(() => tree.Nodes[0].Nodes.Cast<TreeListNode>().Select(n => n.GetDisplayText(0)).ToArray());
        }

        [Fact]
        public void SavedConfigurationOpensBackWithItsChannelsAndNewResetsIt()
        {
            // The file is deleted first, so a file left by an earlier run can never satisfy the
            // open step.
            string path = Path.Combine(Path.GetTempPath(), "canlink_config_test.xml");
            File.Delete(path);
            var cfg = CFGControl.Instance;
            Ui.Run(() => App.Start());
            // FilePath is cleared, so the saved path checked below can only come from the file
            // chosen in the dialog.
            cfg.FilePath = null;
            cfg.HardwareCFG.CANHardwares[1].Baudrate = 250;
            // A third channel is added and the count raised to 3, so opening the file again must
            // rebuild three network nodes.
            cfg.HardwareCFG.CANHardwares.Add(new CANHardware { Channel = 2, Baudrate = 500, Datarate = 2000 });
            cfg.HardwareCFG.ChannelCount_CAN = 3;
            cfg.BusStatisticCFG.ErrorFrame = false;
            try
            {
                App.WithDialogs(() => App.Main.SaveFile(), App.ChooseFile(path));
                Assert.Equal(path, cfg.FilePath);

                // New answered No throws the edits away: channel 1 goes back to 500 and ErrorFrame
                // back to true.
                App.WithDialogs(() => App.Main.CreateNewFile(), App.Press("No"));
                Assert.Equal(500, cfg.HardwareCFG.CANHardwares[1].Baudrate);
                Assert.True(cfg.BusStatisticCFG.ErrorFrame);

                App.WithDialogs(() => App.Main.OpenFile(), App.ChooseFile(path));
                Assert.Equal(250, cfg.HardwareCFG.CANHardwares[1].Baudrate);
                Assert.False(cfg.BusStatisticCFG.ErrorFrame);
                Assert.Equal(DateTime.Now.Year, cfg.InfoCFG.Year);
                Assert.Equal(new[] { "CAN 0", "CAN 1", "CAN 2" }, NetworkChannels());

                // Cancel leaves the settings loaded from the file in place.
                App.WithDialogs(() => App.Main.CreateNewFile(), App.Press("Cancel"));
                Assert.Equal(250, cfg.HardwareCFG.CANHardwares[1].Baudrate);
            }
            finally
            {
                // Resetting with No leaves two channels for later tests, as the last assert
                // checks.
                App.WithDialogs(() => App.Main.CreateNewFile(), App.Press("No"));
            }
            Assert.Equal(new[] { "CAN 0", "CAN 1" }, NetworkChannels());
        }

        [Fact]
        public void HwSettingShowsOneRowPerChannelAndOkWritesThemBack()
        {
            Ui.Run(() =>
            {
                App.Start();
                var hardware = CFGControl.Instance.HardwareCFG;
                using (var dialog = new dlgHwSetting())
                {
                    dialog.Show();
                    var grid = App.AllControls(dialog).OfType<DataGridView>().Single();
                    Assert.Equal(hardware.CANHardwares.Count, grid.Rows.Count);
                    // Row 1 of the grid is channel 1, so this edit must land in CANHardwares[1].
                    grid.Rows[1].Cells["Baudrate"].Value = 250;
                    Ui.Field<Button>(dialog, "btnOK").PerformClick();
                }
                try
                {
                    Assert.Equal(250, hardware.CANHardwares[1].Baudrate);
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
                // The view sits in a shown form, so its grid rows have a live Visible state to
                // check.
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
                        // The view that already exists reacts to OK without being rebuilt.
                        Assert.False(row.Visible);
                    }
                    finally
                    {
                        // The flag is set back directly, so the view of later tests shows the row
                        // again.
                        CFGControl.Instance.BusStatisticCFG.ErrorFrame = true;
                    }
                }
            });
        }
    }
}
