/*
 * Forwards CAN and CAN FD frames from the HpDevice singleton to myEvents.Fire_Receive_Can_Message.
 * Constructing an instance subscribes two handlers, one for real-time data and one for device
 * events. Both call the same method with trace index 0, DBC database type and a null database
 * object. Message types without a case are ignored.
 */
using HPT.CAN;
using HPT.DataControl;
using HPT.Enums;
using HPT.HpApi;
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace CANLink_Jaldetia.Classes
{
    public class ParseData
    {
        public ParseData()
        {
            HpDevice.Instance.HpEventReceived += ParseHpEvent;
            HpDevice.Instance.RealTimeDataReceived += ParseRealTimeData;
        }

        /// <summary>
        /// Reads Type through ThreadData, then casts to the concrete class for the fields. Classic
        /// CAN passes false for BRS and ESI, while CAN FD passes its own values and the CAN FD
        /// mode.
        /// </summary>
        private void ParseRealTimeData(object RawMessage)
        {
            switch (((ThreadData)RawMessage).Type)
            {
                case HPT.Enums.RawData.MessageType.CAN_MESSAGE:
                    var canData = (CANMessageData)RawMessage;

                    myEvents.Fire_Receive_Can_Message(nTraceIdx: 0, canData.TimeStamp,
                        canData.Channel, canData.MsgId,
                        canData.Tag, canData.FrameType, canData.DLC, canData.Data,
                        0, CANDBTypeDefinition.DBType.DBC, null, HWVariable_const.DEF_CANMODE_CAN, false, false, canData.ErrorFrameType);
                    break;
                case HPT.Enums.RawData.MessageType.CANFD_MESSAGE:
                    var canFDData = (CANFDMessageData)RawMessage;

                    myEvents.Fire_Receive_Can_Message(nTraceIdx: 0, canFDData.TimeStamp,
                        canFDData.Channel, canFDData.MsgId,
                        canFDData.Tag, canFDData.FrameType, canFDData.DLC, canFDData.Data,
                        0, CANDBTypeDefinition.DBType.DBC, null, HWVariable_const.DEF_CANMODE_CANFD, canFDData.BRS, canFDData.ESI, canFDData.ErrorFrameType);
                    break;

            }

        }

        private void ParseHpEvent(HpEvent hpEvent)
        {

            switch (hpEvent.tag)
            {
                case HpDefine.HP_Event_Type.HP_EVENT_TYPE_CAN_RX:
                    HPT.HpApi.HP_CAN_MSG msgData = hpEvent.tagData.msg;

                    // Bit 0x40 of flags sets the value passed in the Tag position: flags 0x42 give
                    // 1, and 0x02 give 10.
                    var rtr = (byte)(((hpEvent.tagData.msg.flags & 0x40) > 0) ? 1 : 10);
                    myEvents.Fire_Receive_Can_Message(nTraceIdx: 0, hpEvent.timeStamp,
                    hpEvent.chanIndex, msgData.id, rtr, msgData.flags,
                    msgData.dlc, msgData.data, 0, CANDBTypeDefinition.DBType.DBC, null,
                   HWVariable_const.DEF_CANMODE_CAN, false, false, 0);
                    break;
            }
        }
    }

}
