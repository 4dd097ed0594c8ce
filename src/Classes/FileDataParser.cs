/*
 * Moves CAN and CAN FD events between the application's main event buffer and log files in two
 * formats, BLF and ASC. Export walks CoreController's MainBuffer and converts each event into a
 * format-specific object or text line. It queues each result on the shared BlfCtrl or AscCtrl, and
 * that controller then writes the file. Import runs the other way: the controller reads the file,
 * and each record not skipped becomes an EventData in a fresh EventBuffer. ExportLogFile and
 * ImportLoggingFile only pick one of the two paths by format, and four event kinds are mapped in
 * each direction.
 */
using HPT.DataControl;
using HPT.DataControl.Buffer;
using HPT.DataControl.Models;
using HPT.BLF;
using HPT.BLF.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using HPT.BLF.Data;

namespace CANLink_Jaldetia.Classes
{
    public class FileDataParser
    {
        /// <summary>
        /// Values outside ASC and BLF, such as a cast 2, reach the default branches, where export
        /// returns false and import returns null.
        /// </summary>
        public enum FileFormat { ASC = 0, BLF = 1 }
        /// <summary>
        /// One instance serves every BLF export and import made through this object, so its queues
        /// belong to whichever call used it last.
        /// </summary>
        public BLFFileControl BlfCtrl = new BLFFileControl();
        /// <summary>
        /// Shared across calls in the same way for ASC; ExportASCFile gives it a new WriteData
        /// queue each time.
        /// </summary>
        public HPT.ASC.ASCFileControl AscCtrl = new HPT.ASC.ASCFileControl();
        /// <summary>
        /// Defaults to BLF, but none of the methods here read it, because each one takes its format
        /// as an argument.
        /// </summary>
        public FileDataParser.FileFormat Format { get; set; } = FileDataParser.FileFormat.BLF;

        public FileDataParser()
        {

        }

        /// <summary>
        /// Returns the chosen exporter's result, or false when format matches neither case; the
        /// data written always comes from MainBuffer, not from the caller.
        /// </summary>
        public bool ExportLogFile(FileFormat format, string FilePath)
        {
            bool ret = false;
            switch (format)
            {
                case FileFormat.ASC:
                    ret = this.ExportASCFile(FilePath);
                    break;
                case FileFormat.BLF:
                    ret = this.ExportBLFFile(FilePath);
                    break;
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Returns a new buffer from the chosen importer, or null for a format value outside the
        /// two cases, so callers must check for null.
        /// </summary>
        public EventBuffer<EventData> ImportLoggingFile(FileFormat format, string FilePath)
        {
            switch (format)
            {
                case FileFormat.ASC:
                    return this.ImportASCFile(FilePath);
                case FileFormat.BLF:
                    return this.ImportBLFFile(FilePath);
                default:
                    return null;
            }
        }

        /// <summary>
        /// FilePath is assigned before StoreBinaryData and CompressFile run, since neither call is
        /// given the path.
        /// </summary>
        public bool ExportBLFFile(string FilePath)
        {
            // Clearing first keeps objects queued by an earlier call on the same BlfCtrl out of
            // this file.
            this.BlfCtrl.ClearWriteQue();

            foreach (var eventData in CoreController.Instance.DataControl.MainBuffer)
            {
                // An event of a type ConvertToBLF has no case for comes back as a bare
                // ObjectHeaderBase and is still queued.
                this.BlfCtrl.WriteData.Enqueue(this.ConvertToBLF(eventData));
            }

            this.BlfCtrl.FilePath = FilePath;
            this.BlfCtrl.StoreBinaryData();

            this.BlfCtrl.CompressFile();

            // An old file at the same path still makes this true.
            if (System.IO.File.Exists(FilePath))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds one BLF object per event by its Type, casting the event to the matching frame
        /// class first. Every case fills the header fields alongside the frame fields: timestamp,
        /// header version one, object type, and zero client index and object version. Any other
        /// Type returns the ObjectHeaderBase created at the start.
        /// </summary>
        public ObjectHeaderBase ConvertToBLF(EventData eventData)
        {
            ObjectHeaderBase blfData = new ObjectHeaderBase();
            switch (eventData.Type)
            {
                case EventType.CAN_MSG:
                    var msgdata = (CanDataFrame)eventData;
                    // Direction is stored in the Flags byte, and ConvertToMessage reads it back
                    // from bit 0 of Flags, so a direction of 1 returns as 1 but 2 would return as
                    // 0. ObjectFlags is 2 here and 1 in the other three cases.
                    blfData = new CanMessage()
                    {
                        Channel = msgdata.Channel,
                        Id = msgdata.MsgId,
                        DLC = msgdata.DLC,
                        Data = msgdata.Data,
                        Flags = (byte)msgdata.Direction,
                        ObjectFlags = 2u,
                        ClientIndex = 0,
                        ObjectVersion = 0,
                        ObjectTimeStamp = msgdata.TimeStamp,
                        HeaderVersion = HPT.BLF.Utils.BLFFileStatics.BLF_OBJECT_HEADER_VERSION_ONE,
                        ObjectType = BLFObjectType.BL_CAN_MESSAGE
                    };
                    break;
                case EventType.CAN_ERROR_FRAME:
                    var errorFrame = (CanErrorFrame)eventData;
                    // Channel narrows to ushort and Ecc to byte, Position is written as 0, and
                    // Flags again carries only the direction value.
                    blfData = new CanErrorFrameExt()
                    {
                        Channel = (ushort)errorFrame.Channel,
                        Flags = (uint)errorFrame.Direction,
                        Ecc = (byte)errorFrame.Ecc,
                        Position = 0,
                        Dlc = errorFrame.DLC,
                        Id = errorFrame.MsgId,
                        Data = errorFrame.Data,
                        ObjectFlags = 1u,
                        ClientIndex = 0,
                        ObjectVersion = 0,
                        ObjectTimeStamp = errorFrame.TimeStamp,
                        HeaderVersion = HPT.BLF.Utils.BLFFileStatics.BLF_OBJECT_HEADER_VERSION_ONE,
                        ObjectType = BLFObjectType.BL_CAN_ERROR_EXT
                    };
                    break;
                case EventType.CANFD_MSG:
                    var canFDMsgData = (CanFdDataFrame)eventData;
                    // MsgLength is stored as BitCount and returns as MsgLength on import. Flags
                    // widen to uint here, but import keeps only the low byte, so a value such as
                    // 0x1234 would come back as 0x34. Direction goes straight into Dir without bit
                    // packing.
                    blfData = new CanFdMessage64()
                    {
                        Channel = canFDMsgData.Channel,
                        Dlc = canFDMsgData.DLC,
                        Id = canFDMsgData.MsgId,
                        Flags = (uint)canFDMsgData.Flags,
                        BitCount = (ushort)canFDMsgData.MsgLength,
                        Dir = (byte)canFDMsgData.Direction,
                        Crc = (uint)canFDMsgData.CRC,
                        Data = canFDMsgData.Data,
                        ObjectFlags = 1u,
                        ClientIndex = 0,
                        ObjectVersion = 0,
                        ObjectTimeStamp = canFDMsgData.TimeStamp,
                        HeaderVersion = HPT.BLF.Utils.BLFFileStatics.BLF_OBJECT_HEADER_VERSION_ONE,
                        ObjectType = BLFObjectType.BL_CAN_MESSAGE_64
                    };

                    break;
                case EventType.CANFD_ERROR_FRAME:
                    var canFDErrorframe = (CanFdErrorFrame)eventData;
                    // Direction is neither written here nor read back for this type, and Flags
                    // narrow to ushort.
                    blfData = new HPT.BLF.Models.CanFdErrorFrame64()
                    {
                        Channel = canFDErrorframe.Channel,
                        Dlc = canFDErrorframe.DLC,
                        Ecc = (byte)canFDErrorframe.ECC,
                        Flags = (ushort)canFDErrorframe.Flags,
                        Id = canFDErrorframe.MsgId,
                        Crc = (uint)canFDErrorframe.CRC,
                        Data = canFDErrorframe.Data,
                        ObjectFlags = 1u,
                        ClientIndex = 0,
                        ObjectVersion = 0,
                        ObjectTimeStamp = canFDErrorframe.TimeStamp,
                        HeaderVersion = HPT.BLF.Utils.BLFFileStatics.BLF_OBJECT_HEADER_VERSION_ONE,
                        ObjectType = BLFObjectType.BL_CAN_ERROR_64
                    };

                    break;
            }
            return blfData;
        }

        /// <summary>
        /// Returns a fresh buffer on each call. BlfCtrl reads and then decompresses the file in two
        /// steps, and only after both does the loop walk its ReadData.
        /// </summary>
        public EventBuffer<EventData> ImportBLFFile(string FilePath)
        {
            EventBuffer<EventData> EventBuffer = new EventBuffer<EventData>();

            this.BlfCtrl.ReadBLFFile(FilePath);

            this.BlfCtrl.ReadUncompressData();

            foreach (var blfData in this.BlfCtrl.ReadData)
            {
                // BL_UNKNOWN and BL_CAN_CAP_SETTINGS records are dropped; any other type without a
                // case still reaches ConvertToMessage and comes back as a plain EventData.
                if (blfData.ObjectType != BLFObjectType.BL_UNKNOWN && blfData.ObjectType != BLFObjectType.BL_CAN_CAP_SETTINGS)
                    EventBuffer.Enqueue(this.ConvertToMessage(blfData));
            }

            return EventBuffer;
        }

        /// <summary>
        /// Reverses ConvertToBLF: it picks a case by ObjectType, casts with as to the matching
        /// model, and returns the plain EventData made at the start for types with no case.
        /// </summary>
        public EventData ConvertToMessage(ObjectHeaderBase blfData)
        {
            EventData message = new EventData();

            switch (blfData.ObjectType)
            {
                case BLFObjectType.BL_CAN_MESSAGE:
                    var msgframe = blfData as CanMessage;
                    // Flags is copied whole into CANFlags, and its bit 0 also becomes Direction,
                    // so Flags 3 gives direction 1.
                    message = new CanDataFrame()
                    {
                        TimeStamp = msgframe.ObjectTimeStamp,
                        Type = EventType.CAN_MSG,
                        Channel = (byte)msgframe.Channel,
                        MsgId = msgframe.Id,
                        DLC = msgframe.DLC,
                        Flags = (CANFlags)msgframe.Flags,
                        Data = msgframe.Data,
                        Direction = (CANDirection)(msgframe.Flags & 1)
                    };
                    break;
                // Both error object types share one mapping and are read through CanErrorFrameExt.
                case BLFObjectType.BL_CAN_ERROR:
                case BLFObjectType.BL_CAN_ERROR_EXT:
                    var errorFrame = blfData as CanErrorFrameExt;
                    message = new CanErrorFrame()
                    {
                        TimeStamp = errorFrame.ObjectTimeStamp,
                        Type = EventType.CAN_ERROR_FRAME,
                        Channel = (byte)errorFrame.Channel,
                        MsgId = errorFrame.Id,
                        DLC = errorFrame.Dlc,
                        Flags = (CANFlags)(byte)errorFrame.Flags,
                        Data = errorFrame.Data,
                        Ecc = (CanErrorCode)errorFrame.Ecc,
                        Direction = (CANDirection)(errorFrame.Flags & 1)
                    };
                    break;
                case BLFObjectType.BL_CAN_MESSAGE_64:
                    var canFDMsg = blfData as CanFdMessage64;
                    // Direction comes straight from Dir here, unlike the classic CAN cases, which
                    // take it from bit 0 of Flags.
                    message = new CanFdDataFrame()
                    {
                        TimeStamp = canFDMsg.ObjectTimeStamp,
                        Type = EventType.CANFD_MSG,
                        Channel = canFDMsg.Channel,
                        MsgId = canFDMsg.Id,
                        DLC = canFDMsg.Dlc,
                        Flags = (CANFlags)(byte)canFDMsg.Flags,
                        Data = canFDMsg.Data,
                        CRC = (int)canFDMsg.Crc,
                        MsgLength = (int)canFDMsg.BitCount,
                        Direction = (CANDirection)canFDMsg.Dir,
                    };
                    break;
                case BLFObjectType.BL_CAN_ERROR_64:
                    var errorFrame64 = blfData as CanFdErrorFrame64;
                    // Direction is left unset, matching the export side, which writes none for
                    // this type.
                    message = new CanFdErrorFrame()
                    {
                        TimeStamp = errorFrame64.ObjectTimeStamp,
                        Type = EventType.CANFD_ERROR_FRAME,
                        Channel = errorFrame64.Channel,
                        MsgId = errorFrame64.Id,
                        DLC = errorFrame64.Dlc,
                        Flags = (CANFlags)(byte)errorFrame64.Flags,
                        Data = errorFrame64.Data,
                        CRC = (int)errorFrame64.Crc,
                        ECC = (CanErrorCode)errorFrame64.Ecc,
                    };
                    break;
            }

            return message;
        }

        /// <summary>
        /// Each event becomes one text line from ConvertToASC, queued in MainBuffer order, and
        /// WriteASCFile receives the path directly.
        /// </summary>
        public bool ExportASCFile(string FilePath)
        {
            // A new queue drops any lines left from a previous export on the shared AscCtrl.
            this.AscCtrl.WriteData = new Queue<string>();

            foreach (var eventData in CoreController.Instance.DataControl.MainBuffer)
            {
                this.AscCtrl.WriteData.Enqueue(this.ConvertToASC(eventData));
            }

            this.AscCtrl.WriteASCFile(FilePath);

            // The path is passed to the writer here, but an old file at the
            // same path still makes this true.
            if (System.IO.File.Exists(FilePath))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Fills the ASC model for the event's Type and lets AscCtrl.Event.Write turn it into a
        /// string. Other types return an empty string, which ExportASCFile still queues. A
        /// direction of TX maps to Tx, and every other value maps to Rx.
        /// </summary>
        public string ConvertToASC(EventData eventData)
        {
            string ascData = "";
            switch (eventData.Type)
            {
                case EventType.CAN_MSG:
                    var msgdata = (CanDataFrame)eventData;
                    // MsgId fills both id and MessageId, but import reads back only MessageId.
                    var canMsg = new HPT.ASC.CanMessage()
                    {
                        type = HPT.ASC.ASC_EventType.CAN_MSG,
                        Time = msgdata.TimeStamp,
                        Channel = msgdata.Channel,
                        id = msgdata.MsgId,
                        dir = msgdata.Direction == CANDirection.TX ? HPT.ASC.Dir.Tx : HPT.ASC.Dir.Rx,
                        Dlc = msgdata.DLC,
                        Data = msgdata.Data.ToList(),
                        MessageId = msgdata.MsgId,
                    };
                    ascData = AscCtrl.Event.Write(canMsg);
                    break;
                case EventType.CAN_ERROR_FRAME:
                    var errorFrame = (CanErrorFrame)eventData;
                    // No direction is written for a classic error frame, and import sets TX for
                    // every one.
                    var canErrorFrame = new HPT.ASC.CanErrorFrame()
                    {
                        type = HPT.ASC.ASC_EventType.ERROR_FRAME,
                        Time = errorFrame.TimeStamp,
                        Channel = errorFrame.Channel,
                        Flags = (ushort)errorFrame.Flags,
                        Code = (byte)errorFrame.Ecc,
                        MessageId = errorFrame.MsgId,
                        Dlc = errorFrame.DLC,
                        Data = errorFrame.Data.ToList()
                    };
                    ascData = AscCtrl.Event.Write(canErrorFrame);
                    break;
                case EventType.CANFD_MSG:
                    var msgFD = (CanFdDataFrame)eventData;
                    // BRS and ESI are written here but are not restored by the ASC import.
                    var canFdMsg = new HPT.ASC.CanFdMessage()
                    {
                        type = HPT.ASC.ASC_EventType.CANFD_MSG,
                        Time = msgFD.TimeStamp,
                        Channel = msgFD.Channel,
                        dir = msgFD.Direction == CANDirection.TX ? HPT.ASC.Dir.Tx : HPT.ASC.Dir.Rx,
                        Id = msgFD.MsgId,
                        Brs = msgFD.BRS,
                        Esi = msgFD.ESI,
                        Dlc = msgFD.DLC,
                        Data = msgFD.Data.ToList(),
                        MessageDuration = (uint)msgFD.MsgDuration,
                        MessageLength = (uint)msgFD.MsgLength,
                        Flags = (uint)msgFD.Flags,
                        Crc = (uint)msgFD.CRC,
                    };
                    ascData = AscCtrl.Event.Write(canFdMsg);
                    break;
                case EventType.CANFD_ERROR_FRAME:
                    var errorFrameFD = (CanFdErrorFrame)eventData;
                    // As with data frames, BRS and ESI are written but not restored on import, and
                    // Flags narrow to ushort.
                    var canFdErrorFrame = new HPT.ASC.CanFdErrorFrame()
                    {
                        type = HPT.ASC.ASC_EventType.CANFDERROR_FRAME,
                        Time = errorFrameFD.TimeStamp,
                        Channel = errorFrameFD.Channel,
                        dir = errorFrameFD.Direction == CANDirection.TX ? HPT.ASC.Dir.Tx : HPT.ASC.Dir.Rx,
                        Flags = (ushort)errorFrameFD.Flags,
                        id = errorFrameFD.MsgId,
                        Brs = errorFrameFD.BRS,
                        Esi = errorFrameFD.ESI,
                        Dlc = errorFrameFD.DLC,
                        Data = errorFrameFD.Data.ToList(),
                        MessageDuration = (uint)errorFrameFD.MsgDuration,
                        MessageLength = (uint)errorFrameFD.MsgLength,
                        Crc = (uint)errorFrameFD.CRC,
                    };
                    ascData = AscCtrl.Event.Write(canFdErrorFrame);
                    break;
            }

            return ascData;
        }

        /// <summary>
        /// Returns a fresh buffer; BASE_EVENT entries are skipped, and the rest are converted in
        /// ReadData order.
        /// </summary>
        public EventBuffer<EventData> ImportASCFile(string FilePath)
        {
            var EventBuffer = new EventBuffer<EventData>();
            this.AscCtrl.ReadASCFile(FilePath);

            foreach (var ascData in this.AscCtrl.ReadData)
            {
                if (ascData.type != HPT.ASC.ASC_EventType.BASE_EVENT)
                    EventBuffer.Enqueue(this.ConvertToMessage(ascData));
            }
            return EventBuffer;
        }

        /// <summary>
        /// ASC counterpart of the BLF overload: it casts by type, copies the fields back, and
        /// returns a plain EventData for types with no case. Time is cast to ulong to form
        /// TimeStamp.
        /// </summary>
        public EventData ConvertToMessage(HPT.ASC.Event ascData)
        {
            var message = new EventData();
            switch (ascData.type)
            {
                case HPT.ASC.ASC_EventType.CAN_MSG:
                    var msgframe = (ascData as HPT.ASC.CanMessage);
                    // Flags are not restored for classic CAN frames on this path.
                    message = new CanDataFrame()
                    {
                        TimeStamp = (ulong)msgframe.Time,
                        Type = EventType.CAN_MSG,
                        Channel = msgframe.Channel,
                        MsgId = msgframe.MessageId,
                        DLC = msgframe.Dlc,
                        Data = msgframe.Data.ToArray(),
                        Direction = msgframe.dir == HPT.ASC.Dir.Tx ? CANDirection.TX : CANDirection.RX
                    };
                    break;
                case HPT.ASC.ASC_EventType.ERROR_FRAME:
                    var errorFrame = (ascData as HPT.ASC.CanErrorFrame);
                    message = new CanErrorFrame()
                    {
                        TimeStamp = (ulong)errorFrame.Time,
                        Type = EventType.CAN_ERROR_FRAME,
                        Channel = errorFrame.Channel,
                        MsgId = errorFrame.MessageId,
                        DLC = errorFrame.Dlc,
                        Data = errorFrame.Data.ToArray(),
                        Direction = CANDirection.TX,
                        Ecc = (CanErrorCode)errorFrame.Code
                    };
                    break;
                case HPT.ASC.ASC_EventType.CANFD_MSG:
                    var fdmsgFrame = (ascData as HPT.ASC.CanFdMessage);
                    // Flags keep only their low byte when cast through byte into CANFlags.
                    message = new CanFdDataFrame()
                    {
                        TimeStamp = (ulong)fdmsgFrame.Time,
                        Type = EventType.CANFD_MSG,
                        Channel = fdmsgFrame.Channel,
                        MsgId = fdmsgFrame.Id,
                        DLC = fdmsgFrame.Dlc,
                        Data = fdmsgFrame.Data.ToArray(),
                        Direction = fdmsgFrame.dir == HPT.ASC.Dir.Tx ? CANDirection.TX : CANDirection.RX,
                        CRC = (int)fdmsgFrame.Crc,
                        MsgDuration = (int)fdmsgFrame.MessageDuration,
                        MsgLength = (int)fdmsgFrame.MessageLength,
                        Flags = (CANFlags)(byte)fdmsgFrame.Flags,
                    };
                    break;
                case HPT.ASC.ASC_EventType.CANFDERROR_FRAME:
                    var fderrorFrame = (ascData as HPT.ASC.CanFdErrorFrame);
                    message = new CanFdErrorFrame()
                    {
                        TimeStamp = (ulong)fderrorFrame.Time,
                        Type = EventType.CANFD_ERROR_FRAME,
                        Channel = fderrorFrame.Channel,
                        MsgId = fderrorFrame.id,
                        DLC = fderrorFrame.Dlc,
                        Data = fderrorFrame.Data.ToArray(),
                        Direction = fderrorFrame.dir == HPT.ASC.Dir.Tx ? CANDirection.TX : CANDirection.RX,
                        CRC = (int)fderrorFrame.Crc,
                        MsgDuration = (int)fderrorFrame.MessageDuration,
                        MsgLength = (int)fderrorFrame.MessageLength,
                        Flags = (CANFlags)(byte)fderrorFrame.Flags,
                    };
                    break;
            }

            return message;
        }

        /// <summary>
        /// The factor of 1000 treats Baudrate as kbit/s, and the factor of 1,000,000 gives
        /// microseconds: 100 bits at 500 gives 100 / 500000 * 1000000 = 200. Math.Round rounds
        /// halves to even, so 5 bits at 2000 gives 2.5, which becomes 2.
        /// </summary>
        public uint CalculateMessageDuration(int NumberOfBits, double Baudrate)
        {
            double duration = (double)NumberOfBits / (Baudrate * 1000) * 1000000;
            // A Baudrate of 0 makes the division infinite or NaN before this cast to uint.
            return (uint)Math.Round(duration);
        }
    }
}
