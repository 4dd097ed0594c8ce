// Stand-in for the maker's HPT BLF library: object types, constants and the objects of a BLF log.
namespace HPT.BLF.Data
{
    public enum BLFObjectType : uint
    {
        BL_UNKNOWN = 0,
        BL_CAN_MESSAGE = 1,
        BL_CAN_ERROR = 2,
        BL_LOG_CONTAINER = 10,
        BL_CAN_ERROR_EXT = 73,
        BL_CAN_MESSAGE_64 = 101,
        BL_CAN_ERROR_64 = 104,
        /// <summary>
        /// Capture settings; this stand-in neither writes nor decodes them.
        /// </summary>
        BL_CAN_CAP_SETTINGS = 0xFFFF
    }
}

namespace HPT.BLF.Utils
{
    public static class BLFFileStatics
    {
        public const uint FILE_SIGNATURE = 0x47474F4C;   // "LOGG"
        public const uint OBJECT_SIGNATURE = 0x4A424F4C; // "LOBJ"
        public const uint FILE_HEADER_SIZE = 144;
        public const ushort BLF_OBJECT_HEADER_VERSION_ONE = 1;
        public const ushort OBJECT_HEADER_BASE_SIZE = 16;
        public const ushort OBJECT_HEADER_V1_SIZE = 32;
        public const ushort CONTAINER_COMPRESSION_ZLIB = 2;
    }
}

namespace HPT.BLF.Models
{
    using HPT.BLF.Data;

    /// <summary>
    /// The object header (version 1); ObjectTimeStamp is kept as its raw value, whose unit
    /// ObjectFlags names.
    /// </summary>
    public class ObjectHeaderBase
    {
        public ushort HeaderVersion { get; set; } = Utils.BLFFileStatics.BLF_OBJECT_HEADER_VERSION_ONE;
        public BLFObjectType ObjectType { get; set; } = BLFObjectType.BL_UNKNOWN;
        public uint ObjectFlags { get; set; }
        public ushort ClientIndex { get; set; }
        public ushort ObjectVersion { get; set; }
        public ulong ObjectTimeStamp { get; set; }
    }

    public class CanMessage : ObjectHeaderBase
    {
        public ushort Channel { get; set; }
        /// <summary>
        /// Bit 0 set for a transmitted frame.
        /// </summary>
        public byte Flags { get; set; }
        public byte DLC { get; set; }
        public int Id { get; set; }
        public byte[] Data { get; set; } = new byte[0];
    }

    public class CanErrorFrameExt : ObjectHeaderBase
    {
        public ushort Channel { get; set; }
        public uint Flags { get; set; }
        public byte Ecc { get; set; }
        public byte Position { get; set; }
        public byte Dlc { get; set; }
        public int Id { get; set; }
        public byte[] Data { get; set; } = new byte[0];
    }

    public class CanFdMessage64 : ObjectHeaderBase
    {
        public byte Channel { get; set; }
        public byte Dlc { get; set; }
        public int Id { get; set; }
        public uint Flags { get; set; }
        public ushort BitCount { get; set; }
        public byte Dir { get; set; }
        public uint Crc { get; set; }
        public byte[] Data { get; set; } = new byte[0];
    }

    public class CanFdErrorFrame64 : ObjectHeaderBase
    {
        public byte Channel { get; set; }
        public byte Dlc { get; set; }
        public byte Ecc { get; set; }
        public ushort Flags { get; set; }
        public int Id { get; set; }
        public uint Crc { get; set; }
        public byte[] Data { get; set; } = new byte[0];
    }
}
