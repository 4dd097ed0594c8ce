/*
 * Keeps per-channel CAN and CAN FD bus statistics and turns them into rows for a bound view. Each
 * received event goes through OnEventData to BusCount. BusCount counts the frame by kind and
 * direction and estimates its length in bits. To do that it packs the header and data into a byte
 * buffer, takes a table-driven CRC-15 of it and counts stuff bits over those bytes and the CRC,
 * then adds the length to the channel's TX, RX or error total. OnUpdateBusStatistics converts the
 * raw busData counters into fresh BusStatisticsModel rows and copies them into BusLoadList by
 * index, while the reset event swaps busData for zeroed entries.
 */
using CANLink_Data.UI.Models;

using HPT.Configs;
using HPT.DataControl.Models;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CANLink_Jaldetia {
   public class BusBufferCtrl {
      private static BusBufferCtrl _instance;
      /// <summary>
      /// Lazily creates one shared instance on first read; the public constructor still allows
      /// other instances, each with its own buffers and its own reset subscription.
      /// </summary>
      public static BusBufferCtrl Instance {
         get {
            if(_instance == null) {
               _instance = new BusBufferCtrl();
            }

            return _instance;
         }
      }

      #region CRC Calculations

      // real CCRC Table
      static ushort[] crc_table = new ushort[256];

      // CAN CRC-15 (polynomial 0x4599) of each value of the register's top 8 bits
      static BusBufferCtrl() {
         // Builds the 256-entry lookup used by update_crc: each index is placed in the top 8 bits
         // of the 15-bit register (i << 7) and shifted out over 8 steps, XOR-ing the polynomial
         // whenever bit 14 is set before the shift. For i = 1, 0x80 reaches 0x4000 after seven
         // shifts, and the eighth gives 0x8000 ^ 0x4599, which the 15-bit mask turns into 0x4599.
         for(int i = 0; i < 256; i++) {
            int crc = i << 7;
            for(int bit = 0; bit < 8; bit++) {
               crc = ((crc & 0x4000) != 0) ? (crc << 1) ^ 0x4599 : crc << 1;
            }
            crc_table[i] = (ushort)(crc & 0x7FFF);
         }
      }

      // 가상 BusLoad Buffer
      public List<BusStatisticsModel.BusDatas> busData = new List<BusStatisticsModel.BusDatas>(Enumerable.Range(0, define_value.Def_nChannel_Max).Select(_ => new BusStatisticsModel.BusDatas())); //32channel

      // BusLoad Buffer
      public BindingList<BusStatisticsModel> BusLoadList = new BindingList<BusStatisticsModel>();

      // 생성자
      public BusBufferCtrl() {
         // Fills BusLoadList with one row per possible channel, so UpdateUIModel can later replace
         // rows by index without going out of range.
         for(int i = 0; i < define_value.Def_nChannel_Max; i++) {
            BusLoadList.Add(new BusStatisticsModel());
         }

         // BusReset runs whenever myEvents raises event_reset; only busData is replaced, so
         // BusLoadList goes on showing the old values until the next OnUpdateBusStatistics.
         myEvents.event_reset += BusReset;
      }
      #endregion CRC Calculations

      // Receive Event
      public void OnEventData(object sender, EventData eventData) {
         // 수신된 Message타입이 통신 Data인지 검토하여 검증
         if(eventData.Type != EventType.Undefined) {
            // Events of type Undefined are dropped; every other type reaches BusCount, which acts
            // only on CAN and CAN_FD.
            BusCount(eventData);
         }
      }

      // CAN Statistics
      public void BusCount(EventData ev) {
         // The event is read as a CanDataFrame for both frame types; channel, DLC, flags,
         // direction and data all come from it.
         CanDataFrame can = ev as CanDataFrame;
         // ext and nReal_DataLength are set per frame by IsNotError before the bit-length step
         // reads them: ext becomes 1 for extended IDs and the length becomes 0 for remote frames.
         int ext = 0;
         int nReal_DataLength = can.DLC;

         // Maps a 4-bit DLC code to a CAN FD data byte count; for example DLC 13 gives 32 bytes
         // and DLC 15 gives 64.
         int[] iDLC_table = new int[] {
            0, 1, 2, 3, 4, 5, 6, 7, 8, 12, 16, 20, 24, 32, 48, 64
         };

         // CRC 계산용
         ushort crc;

         // BitLength 사이즈
         int BitLength;

         // stuff
         int stuff;

         // CRC 설정 없음
         byte[] in_frame = new byte[69];

         // 디바이스 갯수 불러오기
         Hardware Hardware = CFGControl.Instance.HardwareCFG;
         // Only the first CAN plus CAN FD channel count entries of busData take part in the peak
         // update below, so that sum must not exceed Def_nChannel_Max.
         int ChannelCount = Hardware.ChannelCount_CAN + Hardware.ChannelCount_CANFD;

         switch(ev.Type) {
            case EventType.CAN: {
               // ProtocolType is set before the error check, so error frames also mark the
               // channel's protocol.
               busData[can.Channel].ProtocolType = "CAN";
               // DLC codes 9 to 15 of classic CAN mean 8 bytes.
               nReal_DataLength = Math.Min(nReal_DataLength, 8);
               if(can.IsError == false) {
                  IsNotError(can, ref ext, ref nReal_DataLength);
                  BitLength_CAN(ev, can, out crc, out BitLength, ext, in_frame, out stuff, nReal_DataLength);
               } else {
                  IsError(can);
               }
               break;
            }

            case EventType.CAN_FD: {
               busData[can.Channel].ProtocolType = "CANFD";
               // CAN FD uses the DLC table, so DLC 9 means 12 bytes here, while the classic case
               // above caps it at 8.
               nReal_DataLength = iDLC_table[can.DLC];
               if(can.IsError == false) {
                  // IsNotError must run first, because it sets ext and zeroes the length for
                  // remote frames, and BitLength_CANFD uses both.
                  IsNotError(can, ref ext, ref nReal_DataLength);
                  BitLength_CANFD(ev, can, out crc, out BitLength, ext, in_frame, out stuff, nReal_DataLength);
               } else {
                  IsError(can);
               }
               break;
            }
         }

         // 최대부하 구하는 로직
         for(int _channel = 0; _channel < ChannelCount; _channel++) {
            // The TX and RX bit sums start again each second, so the peak is the busiest second.
            int _tempPeak = busData[_channel].BitLengthTotalTx + busData[_channel].BitLengthTotalRx;
            // Each call rechecks every configured channel, not just the frame's own, and keeps the
            // largest TX plus RX sum seen; error bits are not part of it.
            if(_tempPeak > busData[_channel].BitLengthTotalPeak) {
               busData[_channel].BitLengthTotalPeak = _tempPeak;
            }
         }
      }

      // CRC(CAN FD only)
      private ushort CanFD_CRC(EventData ev, CanDataFrame can, int ext, byte[] in_frame, int nReal_DataLength) {
         ushort crc;

         // Takes the CRC-15 over the header and data bytes packed by make_inframe, passing the
         // real byte count rather than the DLC code, so up to 69 buffer bytes are hashed.
         crc = Convert.ToUInt16(make_inframe(can.MsgId, nReal_DataLength, can.Flags, can.Data, in_frame, ev));

         // extended BIT
         uint[,] bExtended = new uint[2, 9]{
            { 54,64,73,83,93,102,112,121,131 },
            { 77,87,96,106,115,125,135,144,154,}
         };
         // 12,16 data Len bit
         uint[,] bLen_12_16 = new uint[2, 2]{
            { 172,210 },
            { 195,233 },
         };
         // 20 ~ 64 data len bit
         uint[,] bLen_20_64 = new uint[2, 5]{
            { 253,292,369,522,676 },
            { 276,315,391,545,699 },
         };

         // An offset picked by ext (row 0 standard, row 1 extended) and by byte count is then
         // added to the CRC. Lengths 0 to 8 index bExtended directly, so a remote frame of length
         // 0 uses column 0, and an extended 8-byte frame adds bExtended[1, 8] = 154.
         if(nReal_DataLength <= 8) {
            crc += Convert.ToUInt16(bExtended[ext, nReal_DataLength]);
         } else if((nReal_DataLength > 8) && (nReal_DataLength <= 16)) {
            // Byte counts from the DLC table in this range are only 12 or 16; any other value
            // would add nothing.
            switch(nReal_DataLength) {
               case 12:
               crc += Convert.ToUInt16(bLen_12_16[ext, 0]);
               break;
               case 16:
               crc += Convert.ToUInt16(bLen_12_16[ext, 1]);
               break;
            }
         } else if(nReal_DataLength > 16) {
            // Lengths above 16 map to columns 0 to 4 for 20, 24, 32, 48 and 64 bytes.
            switch(nReal_DataLength) {
               case 20:
               crc += Convert.ToUInt16(bLen_20_64[ext, 0]);
               break;
               case 24:
               crc += Convert.ToUInt16(bLen_20_64[ext, 1]);
               break;
               case 32:
               crc += Convert.ToUInt16(bLen_20_64[ext, 2]);
               break;
               case 48:
               crc += Convert.ToUInt16(bLen_20_64[ext, 3]);
               break;
               case 64:
               crc += Convert.ToUInt16(bLen_20_64[ext, 4]);
               break;
            }
         }
         // The sum stays below 0x7FFF + 699, well inside the ushort range.
         return crc;
      }

      // IsNotError
      private void IsNotError(CanDataFrame can, ref int ext, ref int nReal_DataLength) {
         // Sorts the frame into one of four kinds by IsExtended and IsRemote and raises both its
         // running Count and its Avr counter for the direction. A direction that is neither RX nor
         // TX changes no counter, but ext and the length are still set.
         if((can.IsExtended == false) && (can.IsRemote == false)) {
            if(can.Direction == CANDirection.RX) {
               busData[can.Channel].StdCountRxMsg++;
               busData[can.Channel].StdAvrRxMsg++;
            } else if(can.Direction == CANDirection.TX) {
               busData[can.Channel].StdCountTxMsg++;
               busData[can.Channel].StdAvrTxMsg++;
            }
         } else if((can.IsExtended == true) && (can.IsRemote == false)) {
            // ext = 1 selects row 1 of the CAN FD offset tables and adds 20 bits in both
            // bit-length formulas.
            ext = 1;
            if(can.Direction == CANDirection.RX) {
               busData[can.Channel].ExtCountRxMsg++;
               busData[can.Channel].ExtAvrRxMsg++;
            } else if(can.Direction == CANDirection.TX) {
               busData[can.Channel].ExtCountTxMsg++;
               busData[can.Channel].ExtAvrTxMsg++;
            }
         } else if((can.IsExtended == false) && (can.IsRemote == true)) {
            // Remote frames carry no data, so the length becomes 0 whatever the DLC, which drops
            // the data bits from both bit-length formulas.
            nReal_DataLength = 0;
            if(can.Direction == CANDirection.RX) {
               busData[can.Channel].StdCountRemoteRxMsg++;
               busData[can.Channel].StdAvrRemoteRxMsg++;
            } else if(can.Direction == CANDirection.TX) {
               busData[can.Channel].StdCountRemoteTxMsg++;
               busData[can.Channel].StdAvrRemoteTxMsg++;
            }
         } else if((can.IsExtended == true) && (can.IsRemote == true)) {
            ext = 1;
            nReal_DataLength = 0;
            if(can.Direction == CANDirection.RX) {
               busData[can.Channel].ExtCountRemoteRxMsg++;
               busData[can.Channel].ExtAvrRemoteRxMsg++;
            } else if(can.Direction == CANDirection.TX) {
               busData[can.Channel].ExtCountRemoteTxMsg++;
               busData[can.Channel].ExtAvrRemoteTxMsg++;
            }
         }
      }

      // IsError
      private void IsError(CanDataFrame can) {
         // Error frames raise both the total and the average counters, and their bit cost is the
         // fixed define_value.ErrorFrameBitLength, added only to the error total, not to TX or RX.
         busData[can.Channel].ErrorMsgTotal++;
         busData[can.Channel].ErrorMsgAvr++;
         busData[can.Channel].BitLengthTotalErr += define_value.ErrorFrameBitLength;
      }

      // BitLength(CAN only)
      private void BitLength_CAN(EventData ev, CanDataFrame can, out ushort crc, out int BitLength, int ext, byte[] in_frame, out int stuff, int nReal_DataLength) {
         int real_frame_len;

         // make_inframe gets the raw DLC, which it caps at 8 for standard IDs; standard-ID frames
         // whose flags are not all clear hash only the 3 header bytes.
         crc = Convert.ToUInt16(make_inframe(can.MsgId, can.DLC, can.Flags, can.Data, in_frame, ev));
         // Stuff bits are counted over the header, nReal_DataLength data bytes and the 15 CRC
         // bits.
         stuff = Check_Stuff_Frame(nReal_DataLength, can.Flags, in_frame, crc);
         // For an 8-byte standard data frame this is 10 + 15 + 64 + 19 + 0 + 3 = 111 bits, and 131
         // for an extended one, before stuff bits are added.
         real_frame_len = 10 + 15 + (nReal_DataLength * 8) + 19 + ext * 20 + 3;
         BitLength = stuff + real_frame_len;

         // The length goes into the RX or TX total by direction; any other direction adds it
         // nowhere.
         if(can.Direction == CANDirection.RX) {
            busData[can.Channel].BitLengthTotalRx += BitLength;
         } else if(can.Direction == CANDirection.TX) {
            busData[can.Channel].BitLengthTotalTx += BitLength;
         }
      }

      // BitLength(CAN FD only)
      private void BitLength_CANFD(EventData ev, CanDataFrame can, out ushort crc, out int BitLength, int ext, byte[] in_frame, out int stuff, int nReal_DataLength) {
         // The CRC value, including its added offset, is what the stuff-bit scan reads as its last
         // 15 bits.
         crc = CanFD_CRC(ev, can, ext, in_frame, nReal_DataLength);
         stuff = Check_Stuff_Frame(nReal_DataLength, can.Flags, in_frame, crc);

         // Rates come from the hardware configuration indexed by can.Channel, so that list must
         // hold an entry for every channel that delivers CAN FD frames.
         CANHardware CANHardware = CFGControl.Instance.HardwareCFG.CANHardwares[can.Channel];

         float Baudrate = CANHardware.Baudrate;
         float DataBaudrate = CANHardware.Datarate;

         // This first part is always counted at the nominal rate.
         int FieldBitLength1 = 27 + ext * 20 + 3;

         // The second part takes 21 bits above 16 data bytes and 17 otherwise, plus 8 bits per
         // byte, 5 more, and the stuff bits.
         int FieldBitLength2 = ((nReal_DataLength > 16 ? 21 : 17) + (nReal_DataLength * 8 + 5) + stuff);

         if(can.Flags.HasFlag(CANFlags.BRS) != true) {
            BitLength = FieldBitLength1 + FieldBitLength2;
         } else {
            // With BRS the second part is scaled by Baudrate / DataBaudrate into nominal bit times
            // and the sum is truncated to int. For a standard 64-byte frame with no stuff bits,
            // Baudrate 500000 and Datarate 2000000 give 30 + 538 * 0.25 = 164.5, stored as 164;
            // without BRS the same frame is 30 + 538 = 568.
            BitLength = (int)(FieldBitLength1 + FieldBitLength2 * Baudrate / DataBaudrate);
         }
         if(can.Direction == CANDirection.RX) {
            busData[can.Channel].BitLengthTotalRx += BitLength;
         } else if(can.Direction == CANDirection.TX) {
            busData[can.Channel].BitLengthTotalTx += BitLength;
         }
      }

      // in_frame
      private int make_inframe(int id, int dlc, CANFlags flag, byte[] data, byte[] in_frame, EventData ev) {
         // This local ext is set from the RTR flag, not from IDE, and lands in bit 6 of the byte
         // that carries the length.
         int ext = 0;

         if(flag.HasFlag(CANFlags.RTR)) {
            ext = 1;
         }

         // Standard IDs take 3 header bytes: id bits 10-9 in byte 0, bits 8-1 in byte 1, and bit
         // 0, the RTR bit and the length in byte 2.
         if(!flag.HasFlag(CANFlags.IDE)) {
            // Classic standard frames cap the length at 8; for CAN FD the real byte count passed
            // in is kept.
            if((dlc > 8) && ev.Type != EventType.CAN_FD) {
               dlc = 8;
            }
            in_frame[0] = Convert.ToByte(((id >> 9) & 0x003) | 0x00);
            in_frame[1] = Convert.ToByte(((id >> 1) & 0x0ff));
            in_frame[2] = Convert.ToByte(((dlc) | 0x00 | 0x00 | (ext << 6) | ((id & 1) << 7)));
            // Data bytes are copied and hashed only when no flag is set or the event is CAN FD;
            // data must then hold at least dlc bytes.
            if((flag == 0) || (ev.Type == EventType.CAN_FD)) {
               for(int i = 0; i < dlc; i++) {
                  in_frame[3 + i] = data[i];
               }
               return update_crc(0, in_frame, Convert.ToUInt16(3 + dlc));
            } else {
               return update_crc(0, in_frame, 3);
            }
         } else if(flag.HasFlag(CANFlags.IDE)) {
            // Extended IDs take 5 header bytes: id bits 28-23 in byte 0; bits 22-18, two fixed 1
            // bits (0x04 and 0x02) and bit 17 in byte 1; bits 16-9 and 8-1 in bytes 2 and 3; bit
            // 0, the RTR bit and the length in byte 4. With up to 64 data bytes after them, this
            // fills all 69 bytes of the buffer from BusCount.
            in_frame[0] = Convert.ToByte(0x00 | ((id >> 23) & 0x03F));
            in_frame[1] = Convert.ToByte(((((id >> 18) & 0x01F) << 3) | 0x04 | 0x02 | ((id >> 17) & 0x001)));
            in_frame[2] = Convert.ToByte(((id >> 9) & 0x0FF));
            in_frame[3] = Convert.ToByte(((id >> 1) & 0x0FF));
            in_frame[4] = Convert.ToByte((((id & 1) << 7) | (ext << 6) | 0x00 | 0x00 | dlc));
            // Remote frames hash the 5 header bytes only.
            if(!flag.HasFlag(CANFlags.RTR)) {
               for(int i = 0; i < dlc; i++) {
                  in_frame[5 + i] = data[i];
               }
               return update_crc(0, in_frame, Convert.ToUInt16(5 + dlc));
            } else {
               return update_crc(0, in_frame, 5);
            }
         }
         return 0;
      }

      // update_crc
      private ushort update_crc(ushort crc_accum, byte[] data_blk_ptr, ushort data_blk_size) {
         ushort j;
         // Processes one byte per step: the top 8 bits of the 15-bit register (crc_accum >> 7) XOR
         // the byte pick a table entry, which is XORed with the low 7 bits shifted up by 8.
         // Starting at 0, the single byte 0x01 gives crc_table[1] = 0x4599, and a block size of 0
         // returns the start value unchanged.
         for(j = 0; j < data_blk_size; ++j) {
            int tableIndex = ((crc_accum >> 7) ^ data_blk_ptr[j]) & 0xff;
            crc_accum = (ushort)(crc_accum & 0x7F);
            crc_accum = (ushort)((crc_accum << 8) ^ crc_table[tableIndex]);
         }
         return crc_accum;
      }

      // Stuff Bit 검토
      private int Check_Stuff_Frame(int dlc, CANFlags flag, byte[] in_frame, int crc) {
         // ref_ and count are passed by reference, so a bit run goes on across byte boundaries.
         int ref_ = -1, count = 0, stuff_length = 0;

         // Standard frames start at bit 5 of byte 0, so only its low 3 bits are scanned; extended
         // frames start at bit 1 and scan 7.
         if(!flag.HasFlag(CANFlags.IDE)) {
            stuff_length += Check_Stuff_Byte(in_frame[0], ref ref_, ref count, 5);
            stuff_length += Check_Stuff_Byte(in_frame[1], ref ref_, ref count, 0);
            stuff_length += Check_Stuff_Byte(in_frame[2], ref ref_, ref count, 0);
            // Remote frames skip the data bytes; when the length comes from IsNotError it is also
            // 0 for them.
            if(!flag.HasFlag(CANFlags.RTR)) {
               for(int i = 0; i < dlc; i++) {
                  stuff_length += Check_Stuff_Byte(in_frame[3 + i], ref ref_, ref count, 0);
               }
            }
            // The CRC high byte starts at bit 1, so bits 14 to 0 of the 15-bit CRC are scanned,
            // continuing the run from the last header or data bit.
            stuff_length += Check_Stuff_Byte(Convert.ToByte(crc >> 8), ref ref_, ref count, 1);
            stuff_length += Check_Stuff_Byte(Convert.ToByte(crc & 0xFF), ref ref_, ref count, 0);
            return stuff_length;
         } else if(flag.HasFlag(CANFlags.IDE)) {
            stuff_length += Check_Stuff_Byte(in_frame[0], ref ref_, ref count, 1);
            stuff_length += Check_Stuff_Byte(in_frame[1], ref ref_, ref count, 0);
            stuff_length += Check_Stuff_Byte(in_frame[2], ref ref_, ref count, 0);
            stuff_length += Check_Stuff_Byte(in_frame[3], ref ref_, ref count, 0);
            stuff_length += Check_Stuff_Byte(in_frame[4], ref ref_, ref count, 0);
            if(!flag.HasFlag(CANFlags.RTR)) {
               for(int i = 0; i < dlc; i++) {
                  stuff_length += Check_Stuff_Byte(in_frame[5 + i], ref ref_, ref count, 0);
               }
            }
            stuff_length += Check_Stuff_Byte(Convert.ToByte(crc >> 8), ref ref_, ref count, 1);
            stuff_length += Check_Stuff_Byte(Convert.ToByte(crc & 0xFF), ref ref_, ref count, 0);
            return stuff_length;
         }
         return 0;
      }

      // Stuff Bit 검토
      private int Check_Stuff_Byte(byte in_frame, ref int ref_, ref int count, int startbit) {
         int stuff_count = 0;
         for(int i = startbit; i < 8; i++) {
            // Bits are read MSB first, with ref_ holding the previous bit and count the run
            // length. Because the comparison uses ref_ & 1, the starting -1 and values flipped by
            // ~ still compare as 1 or 0, and the very first bit always starts a run of 1.
            if(((in_frame >> (7 - i)) & 1) == ((ref_) & 1)) {
               ref_ = ((in_frame >> (7 - i)) & 1);
               count++;
            }
            else {
               ref_ = ((in_frame >> (7 - i)) & 1);
               count = 1;
            }
            // After 5 equal bits one stuff bit is counted and the run restarts at 1 with the
            // opposite value, as the inserted bit has the other polarity. For 0x00 from bit 0, the
            // first five zeros reach count 5, then the last three zeros start a new run of 3 that
            // carries into the next byte, so 1 is returned.
            if(count == 5) { // stuff length + 1
               stuff_count++;
               count = 1;
               ref_ = ~ref_;
            }
         }
         return stuff_count;
      }

      // 버스 로드 값 계산 및 새로고침
      public void OnUpdateBusStatistics() {
         // Builds fresh rows from the current busData, then replaces the BusLoadList rows with
         // them.
         List<BusStatisticsModel> source = ConvertBusData(this.busData);
         UpdateUIModel(source);
      }

      // 버스 로드 값 계산 및 새로고침
      private List<BusStatisticsModel> ConvertBusData(List<BusStatisticsModel.BusDatas> source) {
         // 화면에서 보여주는 데이터
         List<BusStatisticsModel> target = new List<BusStatisticsModel>();

         //32채널로 표현
         for(int i = 0; i < define_value.Def_nChannel_Max; i++) {
            // Rows past the configured channel count stay as new, default BusStatisticsModel
            // objects.
            target.Add(new BusStatisticsModel());
         }

         // 표시할 채널 수 검토
         Hardware Hardware = CFGControl.Instance.HardwareCFG;
         int ChannelCount = Hardware.ChannelCount_CAN + Hardware.ChannelCount_CANFD;

         //채널별 보레이트
         float[] mybaudrate = new float[define_value.Def_nChannel_Max];
         // Rates are filled only for configured channels; the remaining entries stay 0 and are not
         // read below.
         for(int i = 0; i < ChannelCount; i++) {
            mybaudrate[i] = Hardware.CANHardwares[i].Baudrate;
         }

         // Each pass of v fills one group of fields: 0 labels, 1 loads, 2 to 5 standard and
         // extended counts and averages, 7 and 8 error counters, and the final else the error
         // average. Following the if/else chain, v = 0 also enters the v < 6 branch and fills the
         // extended averages like v = 5, and v of 6 and 9 both reach the final else.
         for(int v = 0; v < 10; v++) {
            if(v == 0) {
               for(int channel = 0; channel < ChannelCount; channel++) {
                  // Labels get two leading tab characters, the protocol and a 1-based number, so
                  // channel 0 carrying CAN shows as CAN1.
                  target[channel].ProtocolType = "\t\t" + source[channel].ProtocolType + (channel + 1).ToString();
               }
            }
            if(v == 1) {
               // 초기화
               for(int channel = 0; channel < ChannelCount; channel++) {
                  // Load figures come from BusDatas_cal given the channel's nominal baud rate; the
                  // all-load figure takes TX, RX and error bits, and the peak uses
                  // BitLengthTotalPeak.
                  target[channel].BusLoadRate = BusStatisticsModel.BusDatas_cal.GetAllLoad(mybaudrate[channel], source[channel].BitLengthTotalTx, source[channel].BitLengthTotalRx, source[channel].BitLengthTotalErr);
               }
               for(int mode = 0; mode < 4; mode++) {
                  for(int channel = 0; channel < ChannelCount; channel++) {
                     if(mode == 0) {
                        target[channel].FrameTx = BusStatisticsModel.BusDatas_cal.GetLoad(mybaudrate[channel], source[channel].BitLengthTotalTx);
                     } else if(mode == 1) {
                        target[channel].FrameRx = BusStatisticsModel.BusDatas_cal.GetLoad(mybaudrate[channel], source[channel].BitLengthTotalRx);
                     } else if(mode == 2) {
                        target[channel].ErrorFrame = BusStatisticsModel.BusDatas_cal.GetLoad(mybaudrate[channel], source[channel].BitLengthTotalErr);
                     } else if(mode == 3) {
                        target[channel].PeakLoad = BusStatisticsModel.BusDatas_cal.GetLoad(mybaudrate[channel], source[channel].BitLengthTotalPeak);
                     }
                  }
               }
            } else if(v < 6) {
               for(int channel = 0; channel < ChannelCount; channel++) {
                  if(v == 2) {
                     target[channel].StandardCount = BusStatisticsModel.BusDatas_cal.CountAllFrame(source[channel].StdCountTxMsg,
                                                                                                    source[channel].StdCountRxMsg,
                                                                                                    source[channel].StdCountRemoteTxMsg,
                                                                                                    source[channel].StdCountRemoteRxMsg);
                  } else if(v == 3) {
                     target[channel].StandardAvr = BusStatisticsModel.BusDatas_cal.CountAllFrame(source[channel].StdAvrTxMsg,
                                                                                                    source[channel].StdAvrRxMsg,
                                                                                                    source[channel].StdAvrRemoteTxMsg,
                                                                                                    source[channel].StdAvrRemoteRxMsg);
                  } else if(v == 4) {
                     target[channel].ExtendedCount = BusStatisticsModel.BusDatas_cal.CountAllFrame(source[channel].ExtCountTxMsg,
                                                                                                    source[channel].ExtCountRxMsg,
                                                                                                    source[channel].ExtCountRemoteTxMsg,
                                                                                                    source[channel].ExtCountRemoteRxMsg);
                  } else {
                     target[channel].ExtendedAvr = BusStatisticsModel.BusDatas_cal.CountAllFrame(source[channel].ExtAvrTxMsg,
                                                                                                    source[channel].ExtAvrRxMsg,
                                                                                                    source[channel].ExtAvrRemoteTxMsg,
                                                                                                    source[channel].ExtAvrRemoteRxMsg);
                  }
               }
               // Items 0 to 5 fill TX, RX and their combined value for data frames, then the same
               // three for remote frames.
               for(int item = 0; item < 6; item++) {
                  for(int channel = 0; channel < ChannelCount; channel++) {
                     if(v == 2) {
                        if(item == 0) {
                           target[channel].DataframeTxStdCnt = source[channel].StdCountTxMsg;
                        } else if(item == 1) {
                           target[channel].DataframeRxStdCnt = source[channel].StdCountRxMsg;
                        } else if(item == 2) {
                           target[channel].DataframeAllStdCnt = BusStatisticsModel.BusDatas_cal.CountDataFrame(source[channel].StdCountTxMsg,
                                                                                                                source[channel].StdCountRxMsg);
                        } else if(item == 3) {
                           target[channel].RemoteframeTxStdCnt = source[channel].StdCountRemoteTxMsg;
                        } else if(item == 4) {
                           target[channel].RemoteframeRxStdCnt = source[channel].StdCountRemoteRxMsg;
                        } else if(item == 5) {
                           target[channel].RemoteframeAllStdCnt = BusStatisticsModel.BusDatas_cal.CountDataFrame(source[channel].StdCountRemoteTxMsg,
                                                                                                                source[channel].StdCountRemoteRxMsg);
                        }
                     } else if(v == 3) {
                        if(item == 0) {
                           target[channel].DataframeTxStdAvr = source[channel].StdAvrTxMsg;
                        } else if(item == 1) {
                           target[channel].DataframeRxStdAvr = source[channel].StdAvrRxMsg;
                        } else if(item == 2) {
                           target[channel].DataframeAllStdAvr = BusStatisticsModel.BusDatas_cal.CountDataFrame(source[channel].StdAvrTxMsg,
                                                                                                                source[channel].StdAvrRxMsg);
                        } else if(item == 3) {
                           target[channel].RemoteframeTxStdAvr = source[channel].StdAvrRemoteTxMsg;
                        } else if(item == 4) {
                           target[channel].RemoteframeRxStdAvr = source[channel].StdAvrRemoteRxMsg;
                        } else if(item == 5) {
                           target[channel].RemoteframeAllStdAvr = BusStatisticsModel.BusDatas_cal.CountDataFrame(source[channel].StdAvrRemoteTxMsg,
                                                                                                                source[channel].StdAvrRemoteRxMsg);
                        }
                     } else if(v == 4) {
                        if(item == 0) {
                           target[channel].DataframeTxExtCnt = source[channel].ExtCountTxMsg;
                        } else if(item == 1) {
                           target[channel].DataframeRxExtCnt = source[channel].ExtCountRxMsg;
                        } else if(item == 2) {
                           target[channel].DataframeAllExtCnt = BusStatisticsModel.BusDatas_cal.CountDataFrame(source[channel].ExtCountTxMsg,
                                                                                                                source[channel].ExtCountRxMsg);
                        } else if(item == 3) {
                           target[channel].RemoteframeTxExtCnt = source[channel].ExtCountRemoteTxMsg;
                        } else if(item == 4) {
                           target[channel].RemoteframeRxExtCnt = source[channel].ExtCountRemoteRxMsg;
                        } else if(item == 5) {
                           target[channel].RemoteframeAllExtCnt = BusStatisticsModel.BusDatas_cal.CountDataFrame(source[channel].ExtCountRemoteTxMsg,
                                                                                                                source[channel].ExtCountRemoteRxMsg);
                        }
                     } else {
                        if(item == 0) {
                           target[channel].DataframeTxExtAvr = source[channel].ExtAvrTxMsg;
                        } else if(item == 1) {
                           target[channel].DataframeRxExtAvr = source[channel].ExtAvrRxMsg;
                        } else if(item == 2) {
                           target[channel].DataframeAllExtAvr = BusStatisticsModel.BusDatas_cal.CountDataFrame(source[channel].ExtAvrTxMsg,
                                                                                                                source[channel].ExtAvrRxMsg);
                        } else if(item == 3) {
                           target[channel].RemoteframeTxExtAvr = source[channel].ExtAvrRemoteTxMsg;
                        } else if(item == 4) {
                           target[channel].RemoteframeRxExtAvr = source[channel].ExtAvrRemoteRxMsg;
                        } else if(item == 5) {
                           target[channel].RemoteframeAllExtAvr = BusStatisticsModel.BusDatas_cal.CountDataFrame(source[channel].ExtAvrRemoteTxMsg,
                                                                                                                source[channel].ExtAvrRemoteRxMsg);
                        }
                     }
                  }
               }
            } else if(v == 7) {
               for(int channel = 0; channel < ChannelCount; channel++) {
                  // This class only reads ErrorStatus, TxErrorCount and RxErrorCount; BusCount
                  // never writes them.
                  target[channel].ErrorStatus = "\t\t" + source[channel].ErrorStatus.ToString();
               }
               for(int mode = 0; mode < 2; mode++) {
                  for(int channel = 0; channel < ChannelCount; channel++) {
                     if(mode == 0) {
                        target[channel].TxErrorCount = source[channel].TxErrorCount;
                     } else {
                        target[channel].RxErrorCount = source[channel].RxErrorCount;
                     }
                  }
               }
            } else if(v == 8) {
               // v = 8 copies the error total and again the TX and RX error counts.
               for(int channel = 0; channel < ChannelCount; channel++) {
                  target[channel].ErrorMsgTotal = source[channel].ErrorMsgTotal;
               }
               for(int mode = 0; mode < 2; mode++) {
                  for(int channel = 0; channel < ChannelCount; channel++) {
                     if(mode == 0) {
                        target[channel].TxErrorCount = source[channel].TxErrorCount;
                     } else {
                        target[channel].RxErrorCount = source[channel].RxErrorCount;
                     }
                  }
               }
            } else {
               for(int channel = 0; channel < ChannelCount; channel++) {
                  target[channel].ErrorMsgAvr = source[channel].ErrorMsgAvr;
               }
            }
         }

         return target;
      }

      // 버스 로드 값 할당
      private void UpdateUIModel(List<BusStatisticsModel> source) {
         // source always has Def_nChannel_Max rows from ConvertBusData, matching the rows added in
         // the constructor.
         for(int i = 0; i < source.Count; i++) {
            // Replaces all 32 items, so every bound view gets a change notification for each.
            this.BusLoadList[i] = source[i];
         }
      }

      // 초기화
      public void BusReset() {
         // Replaces the list instead of clearing it, so every counter and the peak start again
         // from zero.
         this.busData = new List<BusStatisticsModel.BusDatas>(Enumerable.Range(0, define_value.Def_nChannel_Max).Select(_ => new BusStatisticsModel.BusDatas()));
      }

      public BindingList<BusStatisticsModel> GetDataBuffer() {
         // Returns the live list itself, whose rows are replaced on each OnUpdateBusStatistics.
         return this.BusLoadList;
      }
   }
}
