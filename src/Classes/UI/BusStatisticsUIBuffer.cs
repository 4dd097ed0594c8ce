/*
 * Declares a class with only an empty constructor and no members.
 */
using DevExpress.XtraEditors;

namespace CANLink_Jaldetia.Classes.UI
{
    public class BusStatisticsUIBuffer
    {
        public BusStatisticsUIBuffer()
        {
        }
    }
}
