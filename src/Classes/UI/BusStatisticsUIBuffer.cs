using DevExpress.XtraEditors;
using HPT.DataControl;

namespace CANLink_Jaldetia.Classes.UI
{
    /// <summary>
    /// Has only an empty constructor.
    /// </summary>
    public class BusStatisticsUIBuffer
    {
        public BusStatisticsUIBuffer()
        {
        }
    }
}
