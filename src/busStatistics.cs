/*
 * Shows bus statistics in a vertical grid bound to a shared UI buffer and hides or shows single
 * rows by boolean configuration flags. The constructor binds the data and subscribes to the
 * bus-setting event. Load fills the lookup table and then applies visibility once. Until Load has
 * run the table is empty, so an earlier event changes nothing.
 */
using System.Collections.Generic;
using System.Reflection;
using CANLink_Jaldetia.Classes;
using DevExpress.Data;
using DevExpress.XtraEditors;
using HPT.Configs;

namespace CANLink_Jaldetia
{
    public partial class busStatistics : XtraUserControl
    {

        private RealTimeSource rts;
        /// <summary>
        /// Maps each configuration property name to the Name of the grid row it controls.
        /// </summary>
        private Dictionary<string,string> busTable = new Dictionary<string, string>();
        public busStatistics()
        {
            InitializeComponent();
            rts = new RealTimeSource
            {
                DataSource = CoreController.Instance.BusUIBuffer.GetDataBuffer()
            };
            vGridControl1.DataSource = rts;

            myEvents.event_bus_setting += BusSettingUpdate;
        }

        private void busStatistics_Load(object sender, System.EventArgs e)
        {
            vGridControl1.BestFit();
            AddBusTable();
            BusSettingUpdate();
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so this must run only once per instance.
        /// </summary>
        public void AddBusTable()
        {
            busTable.Add("FrameTx", "erFrame_Tx");
            busTable.Add("FrameRx", "erFrame_Rx");
            busTable.Add("ErrorFrame", "erErrorFrame");
            busTable.Add("Standard_DataFrameAll", "erDataFrameAll_StdCnt");
            busTable.Add("Standard_RemoteFrameAll", "erRemoteFrameAll_StdCnt");
            busTable.Add("StandardAvr_DataFrameAll", "erDataFrameAll_StdAvr");
            busTable.Add("StandardAvr_RemoteFrameAll", "erRemoteFrameAll_StdAvr");
            busTable.Add("Extended_DataFrameAll", "erDataFrameAll_ExtCnt");
            busTable.Add("Extended_RemoteFrameAll", "erRemoteFrameAll_ExtCnt");
            busTable.Add("ExtendedAvr_DataFrameAll", "erDataFrameAll_ExtAvr");
            busTable.Add("ExtendedAvr_RemoteFrameAll", "erRemoteFrameAll_ExtAvr");
            busTable.Add("TxErrorCount", "erTxErrorCount");
            busTable.Add("RxErrorCount", "erRxErrorCount");
        }
        public void BusSettingUpdate()
        {
            BusStatistic busStatistic = CFGControl.Instance.BusStatisticCFG;
            foreach (var item in busTable)
            {
                string fieldName = item.Key;
                // If the property is missing, null or not a bool, the row keeps its current
                // visibility; for example "FrameTx" set to false hides the erFrame_Tx row.
                object fieldValue = busStatistic.GetType().GetProperty(fieldName)?.GetValue(busStatistic);
                if (fieldValue is bool isVisible)
                {
                    // Rows is looked up by the row's Name, so a missing name makes this null and
                    // the row is skipped.
                    if (vGridControl1.Rows[item.Value] != null)
                    {
                        vGridControl1.Rows[item.Value].Visible = isVisible;
                    }
                }
            }
        }
    }
}
