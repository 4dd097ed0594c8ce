/*
 * Edits DataWindowUIBuffer.update_Time, one static interval for all data windows; OK writes it
 * back as int, and Cancel leaves it unchanged.
 */
using System;
using System.Windows.Forms;
using CANLink_Jaldetia.Classes.UI;

namespace CANLink_Jaldetia.ConfigDialogs
{
    /// <summary>
    /// Sets the refresh interval shared by all data windows.
    /// </summary>
    public partial class DataConfig : DevExpress.XtraEditors.XtraForm
    {
        public DataConfig()
        {
            InitializeComponent();
            // The stored value must lie within the box's 10 to 10000 range, or setting Value
            // throws ArgumentOutOfRangeException.
            this.numUpdateTime.Value = DataWindowUIBuffer.update_Time;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataWindowUIBuffer.update_Time = (int)this.numUpdateTime.Value;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
