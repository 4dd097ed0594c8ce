using DevExpress.XtraEditors;

namespace CANLink_Jaldetia
{
    /// <summary>
    /// Shows the last log lines kept by the program's QuePushLog.
    /// </summary>
    public partial class MsgChkDlg : XtraForm
    {
        public MsgChkDlg()
        {
            InitializeComponent();
            this.dataGridView1.DataSource = Program.quePushLog?.LogMsg;
            // A closed dialog must not stay bound to the log, which goes on changing.
            this.FormClosed += (s, e) => this.dataGridView1.DataSource = null;
        }
    }
}
