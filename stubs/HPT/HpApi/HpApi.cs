// Stand-in for the maker's HPT hardware API library: the event structures of the device.
namespace HPT.HpApi
{
    public static class HpDefine
    {
        public enum HP_Event_Type { HP_EVENT_TYPE_CAN_RX = 1 }
    }

    public struct HP_CAN_MSG
    {
        public uint id;
        /// <summary>
        /// CANFlags bits; 0x40 marks a transmitted frame looped back by the device.
        /// </summary>
        public ushort flags;
        public byte dlc;
        public byte[] data;
    }

    public struct HpEventData
    {
        public HP_CAN_MSG msg;
    }

    public class HpEvent
    {
        public HpDefine.HP_Event_Type tag;
        /// <summary>
        /// Nanoseconds since the device started.
        /// </summary>
        public ulong timeStamp;
        public byte chanIndex;
        public HpEventData tagData;
    }
}
