// Stand-in for the maker's HPT BLF library: writing and reading BLF binary logs.
// Layout: a 144-byte "LOGG" file header, then "LOBJ" objects (version 1 headers), each padded
// by its size modulo 4; channels count from 1 in the file, as in ASC. CompressFile packs the
// objects into log containers (object type 10) compressed with zlib.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using HPT.BLF.Data;
using HPT.BLF.Models;
using HPT.BLF.Utils;

namespace HPT.BLF
{
    public class BLFFileControl
    {
        private const int ContainerSize = 0x20000;
        private byte[] storedData = new byte[0];
        private int storedCount;
        private byte[] fileData = new byte[0];

        /// <summary>
        /// The file StoreBinaryData and CompressFile write.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Objects to write, in queue order.
        /// </summary>
        public Queue<ObjectHeaderBase> WriteData { get; } = new Queue<ObjectHeaderBase>();

        /// <summary>
        /// Objects of the last file read, in file order; objects it cannot decode are BL_UNKNOWN.
        /// </summary>
        public List<ObjectHeaderBase> ReadData { get; } = new List<ObjectHeaderBase>();

        public void ClearWriteQue()
        {
            WriteData.Clear();
        }

        /// <summary>
        /// Turns the queued objects into binary objects and writes them, uncompressed, to FilePath.
        /// </summary>
        public void StoreBinaryData()
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                foreach (var obj in WriteData)
                    WriteObject(writer, obj);
                writer.Flush();
                storedData = stream.ToArray();
                storedCount = WriteData.Count;
            }
            WriteFile(new List<byte[]> { storedData }, 0);
        }

        /// <summary>
        /// Rewrites FilePath with the stored objects packed into zlib-compressed log containers.
        /// </summary>
        public void CompressFile()
        {
            var containers = new List<byte[]>();
            for (int offset = 0; offset < storedData.Length; offset += ContainerSize)
            {
                int length = Math.Min(ContainerSize, storedData.Length - offset);
                byte[] compressed = Zlib(storedData, offset, length);
                using (var stream = new MemoryStream())
                using (var writer = new BinaryWriter(stream))
                {
                    uint size = (uint)(32 + compressed.Length);
                    writer.Write(BLFFileStatics.OBJECT_SIGNATURE);
                    writer.Write(BLFFileStatics.OBJECT_HEADER_BASE_SIZE);
                    writer.Write(BLFFileStatics.BLF_OBJECT_HEADER_VERSION_ONE);
                    writer.Write(size);
                    writer.Write((uint)BLFObjectType.BL_LOG_CONTAINER);
                    writer.Write(BLFFileStatics.CONTAINER_COMPRESSION_ZLIB);
                    writer.Write((ushort)0);
                    writer.Write(0u);
                    writer.Write((uint)length);
                    writer.Write(0u);
                    writer.Write(compressed);
                    writer.Write(new byte[size % 4]);
                    writer.Flush();
                    containers.Add(stream.ToArray());
                }
            }
            WriteFile(containers, 6);
        }

        /// <summary>
        /// Reads the whole file; ReadUncompressData then decodes it.
        /// </summary>
        public void ReadBLFFile(string path)
        {
            fileData = File.ReadAllBytes(path);
            if (fileData.Length < BLFFileStatics.FILE_HEADER_SIZE || BitConverter.ToUInt32(fileData, 0) != BLFFileStatics.FILE_SIGNATURE)
                throw new InvalidDataException("Not a BLF file: " + path);
        }

        /// <summary>
        /// Unpacks the log containers of the file read and decodes every object into ReadData.
        /// </summary>
        public void ReadUncompressData()
        {
            ReadData.Clear();
            if (fileData.Length == 0)
                return;
            var objects = new MemoryStream();
            int pos = (int)BitConverter.ToUInt32(fileData, 4);
            // Objects may span containers, so container contents and plain objects are joined
            // into one stream before decoding.
            while (pos + 16 <= fileData.Length && BitConverter.ToUInt32(fileData, pos) == BLFFileStatics.OBJECT_SIGNATURE)
            {
                ushort headerSize = BitConverter.ToUInt16(fileData, pos + 4);
                int size = (int)BitConverter.ToUInt32(fileData, pos + 8);
                var type = (BLFObjectType)BitConverter.ToUInt32(fileData, pos + 12);
                if (size < headerSize || pos + size > fileData.Length)
                    break;
                if (type == BLFObjectType.BL_LOG_CONTAINER)
                {
                    int at = pos + headerSize;
                    ushort method = BitConverter.ToUInt16(fileData, at);
                    int length = (int)BitConverter.ToUInt32(fileData, at + 8);
                    int dataStart = at + 16;
                    byte[] content = method == BLFFileStatics.CONTAINER_COMPRESSION_ZLIB
                        ? Unzlib(fileData, dataStart, pos + size - dataStart, length)
                        : Slice(fileData, dataStart, Math.Min(length, pos + size - dataStart));
                    objects.Write(content, 0, content.Length);
                }
                else
                {
                    objects.Write(fileData, pos, Math.Min(size + size % 4, fileData.Length - pos));
                }
                pos += size + size % 4;
            }

            byte[] all = objects.ToArray();
            pos = 0;
            while (pos + 16 <= all.Length)
            {
                if (BitConverter.ToUInt32(all, pos) != BLFFileStatics.OBJECT_SIGNATURE)
                {
                    pos++;
                    continue;
                }
                ushort headerSize = BitConverter.ToUInt16(all, pos + 4);
                int size = (int)BitConverter.ToUInt32(all, pos + 8);
                if (size < headerSize || headerSize < 16 || pos + size > all.Length)
                    break;
                ReadData.Add(ReadObject(all, pos, headerSize, size));
                pos += size + size % 4;
            }
        }

        private void WriteFile(List<byte[]> blocks, byte compressionLevel)
        {
            long objectBytes = 0;
            foreach (var block in blocks)
                objectBytes += block.Length;
            var now = DateTime.Now;
            using (var writer = new BinaryWriter(File.Create(FilePath)))
            {
                writer.Write(BLFFileStatics.FILE_SIGNATURE);
                writer.Write(BLFFileStatics.FILE_HEADER_SIZE);
                writer.Write(0u);                    // API number
                writer.Write((byte)0);               // application ID
                writer.Write(compressionLevel);
                writer.Write((byte)0);               // application major
                writer.Write((byte)0);               // application minor
                writer.Write((ulong)(BLFFileStatics.FILE_HEADER_SIZE + objectBytes));
                writer.Write((ulong)(BLFFileStatics.FILE_HEADER_SIZE + storedData.Length));
                writer.Write((uint)storedCount);
                writer.Write(0u);                    // application build
                WriteSystemTime(writer, now);        // measurement start
                WriteSystemTime(writer, now);        // last object
                writer.Write(0ul);                   // restore points offset
                writer.Write(new byte[BLFFileStatics.FILE_HEADER_SIZE - 80]);
                foreach (var block in blocks)
                    writer.Write(block);
            }
        }

        private static void WriteSystemTime(BinaryWriter writer, DateTime time)
        {
            foreach (int part in new[] { time.Year, time.Month, (int)time.DayOfWeek, time.Day, time.Hour, time.Minute, time.Second, time.Millisecond })
                writer.Write((ushort)part);
        }

        private static void WriteObject(BinaryWriter writer, ObjectHeaderBase obj)
        {
            var payload = new MemoryStream();
            var p = new BinaryWriter(payload);
            switch (obj)
            {
                case CanMessage msg:
                    p.Write((ushort)(msg.Channel + 1));
                    p.Write(msg.Flags);
                    p.Write(msg.DLC);
                    p.Write((uint)msg.Id);
                    p.Write(Fixed(msg.Data, 8));
                    break;
                case CanErrorFrameExt err:
                    p.Write((ushort)(err.Channel + 1));
                    p.Write((ushort)0);              // length
                    p.Write(err.Flags);
                    p.Write(err.Ecc);
                    p.Write(err.Position);
                    p.Write(err.Dlc);
                    p.Write((byte)0);
                    p.Write(0u);                     // frame length in ns
                    p.Write((uint)err.Id);
                    p.Write((ushort)0);              // extended flags
                    p.Write((ushort)0);
                    p.Write(Fixed(err.Data, 8));
                    break;
                case CanFdMessage64 fd:
                    byte[] fdData = Fixed(fd.Data, Math.Min(fd.Data?.Length ?? 0, 64));
                    p.Write((byte)(fd.Channel + 1));
                    p.Write(fd.Dlc);
                    p.Write((byte)fdData.Length);   // valid data bytes
                    p.Write((byte)0);                // tx count
                    p.Write((uint)fd.Id);
                    p.Write(0u);                     // frame length
                    p.Write(fd.Flags);
                    p.Write(0u);                     // bit timing, arbitration
                    p.Write(0u);                     // bit timing, data
                    p.Write(0u);                     // time offset of BRS
                    p.Write(0u);                     // time offset of CRC delimiter
                    p.Write(fd.BitCount);
                    p.Write(fd.Dir);
                    p.Write((byte)0);                // extended data offset
                    p.Write(fd.Crc);
                    p.Write(fdData);
                    break;
                case CanFdErrorFrame64 fdErr:
                    byte[] errData = Fixed(fdErr.Data, Math.Min(fdErr.Data?.Length ?? 0, 64));
                    p.Write((byte)(fdErr.Channel + 1));
                    p.Write(fdErr.Dlc);
                    p.Write((byte)errData.Length);  // valid data bytes
                    p.Write(fdErr.Ecc);
                    p.Write(fdErr.Flags);
                    p.Write((ushort)0);              // error code extension
                    p.Write((ushort)0);              // extended flags
                    p.Write((byte)0);                // extended data offset
                    p.Write((byte)0);
                    p.Write((uint)fdErr.Id);
                    p.Write(0u);                     // frame length
                    p.Write(0u);                     // bit timing, arbitration
                    p.Write(0u);                     // bit timing, data
                    p.Write(0u);                     // time offset of BRS
                    p.Write(0u);                     // time offset of CRC delimiter
                    p.Write(fdErr.Crc);
                    p.Write((ushort)0);              // error position
                    p.Write((ushort)0);
                    p.Write(errData);
                    break;
            }
            p.Flush();

            uint size = (uint)(BLFFileStatics.OBJECT_HEADER_V1_SIZE + payload.Length);
            writer.Write(BLFFileStatics.OBJECT_SIGNATURE);
            writer.Write(BLFFileStatics.OBJECT_HEADER_V1_SIZE);
            writer.Write(BLFFileStatics.BLF_OBJECT_HEADER_VERSION_ONE);
            writer.Write(size);
            writer.Write((uint)obj.ObjectType);
            writer.Write(obj.ObjectFlags);
            writer.Write(obj.ClientIndex);
            writer.Write(obj.ObjectVersion);
            writer.Write(obj.ObjectTimeStamp);
            writer.Write(payload.ToArray());
            writer.Write(new byte[size % 4]);
        }

        /// <summary>
        /// Decodes one object; header versions 1 and 2 keep flags, object version and time stamp
        /// at the same places.
        /// </summary>
        private static ObjectHeaderBase ReadObject(byte[] b, int pos, int headerSize, int size)
        {
            var type = (BLFObjectType)BitConverter.ToUInt32(b, pos + 12);
            int at = pos + headerSize;
            int payload = size - headerSize;
            ObjectHeaderBase obj;
            if (type == BLFObjectType.BL_CAN_MESSAGE && payload >= 16)
            {
                byte dlc = b[at + 3];
                obj = new CanMessage
                {
                    Channel = (ushort)(BitConverter.ToUInt16(b, at) - 1),
                    Flags = b[at + 2],
                    DLC = dlc,
                    Id = BitConverter.ToInt32(b, at + 4),
                    Data = Slice(b, at + 8, Math.Min((int)dlc, 8))
                };
            }
            else if (type == BLFObjectType.BL_CAN_ERROR && payload >= 4)
            {
                obj = new CanErrorFrameExt { Channel = (ushort)(BitConverter.ToUInt16(b, at) - 1) };
            }
            else if (type == BLFObjectType.BL_CAN_ERROR_EXT && payload >= 32)
            {
                byte dlc = b[at + 10];
                obj = new CanErrorFrameExt
                {
                    Channel = (ushort)(BitConverter.ToUInt16(b, at) - 1),
                    Flags = BitConverter.ToUInt32(b, at + 4),
                    Ecc = b[at + 8],
                    Position = b[at + 9],
                    Dlc = dlc,
                    Id = BitConverter.ToInt32(b, at + 16),
                    Data = Slice(b, at + 24, Math.Min((int)dlc, 8))
                };
            }
            else if (type == BLFObjectType.BL_CAN_MESSAGE_64 && payload >= 40)
            {
                obj = new CanFdMessage64
                {
                    Channel = (byte)(b[at] - 1),
                    Dlc = b[at + 1],
                    Id = BitConverter.ToInt32(b, at + 4),
                    Flags = BitConverter.ToUInt32(b, at + 12),
                    BitCount = BitConverter.ToUInt16(b, at + 32),
                    Dir = b[at + 34],
                    Crc = BitConverter.ToUInt32(b, at + 36),
                    Data = Slice(b, at + 40, Math.Min((int)b[at + 2], payload - 40))
                };
            }
            else if (type == BLFObjectType.BL_CAN_ERROR_64 && payload >= 44)
            {
                obj = new CanFdErrorFrame64
                {
                    Channel = (byte)(b[at] - 1),
                    Dlc = b[at + 1],
                    Ecc = b[at + 3],
                    Flags = BitConverter.ToUInt16(b, at + 4),
                    Id = BitConverter.ToInt32(b, at + 12),
                    Crc = BitConverter.ToUInt32(b, at + 36),
                    Data = Slice(b, at + 44, Math.Min((int)b[at + 2], payload - 44))
                };
            }
            else
            {
                obj = new ObjectHeaderBase();
                type = BLFObjectType.BL_UNKNOWN;
            }

            obj.ObjectType = type;
            obj.HeaderVersion = BitConverter.ToUInt16(b, pos + 6);
            if (headerSize >= BLFFileStatics.OBJECT_HEADER_V1_SIZE)
            {
                obj.ObjectFlags = BitConverter.ToUInt32(b, pos + 16);
                if (obj.HeaderVersion == BLFFileStatics.BLF_OBJECT_HEADER_VERSION_ONE)
                    obj.ClientIndex = BitConverter.ToUInt16(b, pos + 20);
                obj.ObjectVersion = BitConverter.ToUInt16(b, pos + 22);
                obj.ObjectTimeStamp = BitConverter.ToUInt64(b, pos + 24);
            }
            return obj;
        }

        private static byte[] Fixed(byte[] data, int length)
        {
            var result = new byte[length];
            if (data != null)
                Array.Copy(data, result, Math.Min(data.Length, length));
            return result;
        }

        private static byte[] Slice(byte[] data, int offset, int length)
        {
            var result = new byte[Math.Max(0, length)];
            Array.Copy(data, offset, result, 0, result.Length);
            return result;
        }

        /// <summary>
        /// zlib stream: a 2-byte header, the deflate data and the Adler-32 of the input.
        /// </summary>
        private static byte[] Zlib(byte[] data, int offset, int length)
        {
            using (var stream = new MemoryStream())
            {
                stream.WriteByte(0x78);
                stream.WriteByte(0x9C);
                using (var deflate = new DeflateStream(stream, CompressionMode.Compress, true))
                    deflate.Write(data, offset, length);
                uint adler = Adler32(data, offset, length);
                stream.WriteByte((byte)(adler >> 24));
                stream.WriteByte((byte)(adler >> 16));
                stream.WriteByte((byte)(adler >> 8));
                stream.WriteByte((byte)adler);
                return stream.ToArray();
            }
        }

        private static byte[] Unzlib(byte[] data, int offset, int length, int uncompressedSize)
        {
            if (length < 6 || (data[offset] & 0x0F) != 8)
                throw new InvalidDataException("Log container is not zlib data.");
            var result = new byte[uncompressedSize];
            using (var deflate = new DeflateStream(new MemoryStream(data, offset + 2, length - 2), CompressionMode.Decompress))
            {
                int read = 0, n;
                while (read < result.Length && (n = deflate.Read(result, read, result.Length - read)) > 0)
                    read += n;
                if (read != result.Length)
                    throw new InvalidDataException("Log container is shorter than its size.");
            }
            return result;
        }

        private static uint Adler32(byte[] data, int offset, int length)
        {
            uint a = 1, b = 0;
            for (int i = offset; i < offset + length; i++)
            {
                a = (a + data[i]) % 65521;
                b = (b + a) % 65521;
            }
            return (b << 16) | a;
        }
    }
}
