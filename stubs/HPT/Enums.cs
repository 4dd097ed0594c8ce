// Stand-in for the maker's HPT library: shared enumerations and CAN constants.
namespace HPT.Enums
{
    public static class CANDBTypeDefinition
    {
        public enum DBType { NONE = 0, DBC = 1 }
    }

    public static class RawData
    {
        public enum MessageType { CAN_MESSAGE = 0, CANFD_MESSAGE = 1 }
    }

    public enum HardwareType : byte { CAN = 0, CANFD = 1 }
}

namespace HPT.CAN
{
    /// <summary>
    /// A database message handed along with a received frame; carries nothing in this stand-in.
    /// </summary>
    public class CANDBMessage
    {
        public CANDBMessage()
        {
        }
    }

    public static class HWVariable_const
    {
        public const int DEF_CANMODE_CAN = 1;
        public const int DEF_CANMODE_CANFD = 2;
    }
}
