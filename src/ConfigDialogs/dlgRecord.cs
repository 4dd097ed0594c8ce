/*
 * Lets the user pick a path and ASC or BLF format, exports the log through
 * FileDataParser.ExportLogFile, and reports the outcome as a log message stamped with the time of
 * day. Browse fills the path and sets the format from the extension. A blank path makes OK return
 * early and leave the dialog open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CANLink_Jaldetia.Classes;

namespace CANLink_Jaldetia.ConfigDialogs
{
    /// <summary>
    /// Saves the recorded frames (CoreController's MainBuffer) to an ASC or BLF file.
    /// </summary>
    public partial class dlgRecord : DevExpress.XtraEditors.XtraForm
    {
        public dlgRecord()
        {
            InitializeComponent();
            // ASC, item 0, is the default until Browse or the user changes it.
            this.cboFormat.SelectedIndex = 0;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.txtFilePath.Text = this.saveFileDialog1.FileName;
                // Compared ignoring case, so ".BLF" selects BLF; any other extension, or none,
                // selects ASC.
                this.cboFormat.SelectedItem = string.Equals(Path.GetExtension(this.saveFileDialog1.FileName), ".blf", StringComparison.OrdinalIgnoreCase) ? "BLF" : "ASC";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string path = this.txtFilePath.Text;
            if (string.IsNullOrWhiteSpace(path))
                return;

            FileDataParser.FileFormat format = (string)this.cboFormat.SelectedItem == "BLF" ? FileDataParser.FileFormat.BLF : FileDataParser.FileFormat.ASC;
            bool ret = new FileDataParser().ExportLogFile(format, path);
            // The dialog closes with OK even when the export fails; the outcome shows only in this
            // message.
            myEvents.Fire_Log_Msg(DateTime.Now.ToString("HH:mm:ss"), ret ? "Success to record file" : "Failed to record file");

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
