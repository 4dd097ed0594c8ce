/*
 * Copies each CAN hardware entry of the shared configuration into an editable HwSettingModel row
 * and binds the rows to the grid. Edits stay in the rows until OK, so Cancel discards them. OK
 * rebuilds the hardware list from the rows, sets the CAN channel count to the row count and the
 * CAN FD count to zero, and only then fires the channel-change event so listeners see a consistent
 * configuration.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using HPT.Configs;

namespace CANLink_Jaldetia.ConfigDialogs
{
    /// <summary>
    /// Edits the CAN channels of the hardware configuration, one row per channel.
    /// </summary>
    public partial class dlgHwSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A BindingList, so cell edits in the grid go straight into these row objects.
        /// </summary>
        private BindingList<HwSettingModel> hwSettings = new BindingList<HwSettingModel>();

        public dlgHwSetting()
        {
            InitializeComponent();

            foreach (CANHardware hardware in CFGControl.Instance.HardwareCFG.CANHardwares)
            {
                hwSettings.Add(new HwSettingModel
                {
                    HwType = hardware.HWType,
                    Channel = hardware.Channel,
                    Baudrate = hardware.Baudrate,
                    Datarate = hardware.Datarate,
                    Mode = hardware.Mode
                });
            }

            this.dataGridView1.DataSource = hwSettings;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commit a cell still being edited before the rows are read.
            this.dataGridView1.EndEdit();

            Hardware hardwareCFG = CFGControl.Instance.HardwareCFG;
            // Replaces the list with new CANHardware objects rather than editing the old ones;
            // Baudrate and Datarate are cast to float on the way back.
            hardwareCFG.CANHardwares = hwSettings.Select(row => new CANHardware
            {
                Channel = row.Channel,
                HWType = row.HwType,
                Baudrate = (float)row.Baudrate,
                Datarate = (float)row.Datarate,
                Mode = row.Mode
            }).ToList();
            hardwareCFG.ChannelCount_CAN = hardwareCFG.CANHardwares.Count;
            // Every channel written here counts as plain CAN, whatever it was before.
            hardwareCFG.ChannelCount_CANFD = 0;

            myEvents.Fire_Channel_Change();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
