/*
 * Turns each CAN event into a trace row and stores it twice: every row is enqueued in a ring
 * buffer built with 1000 as its size, while a binding list keeps only the newest row for each
 * message ID. Message names come from a scan of DBC database 1, and stay empty when that database
 * is missing or has no matching ID. Only the binding list is changed under a lock.
 */
using CANLink_Data.UI.Models;
using HPT.DataControl.Buffer;
using HPT.DataControl.Models;
using HPT.DBCParser.Parsers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CANLink_Jaldetia.Classes.UI
{
    public class TraceUIBuffer
    {
        BindingList<TraceMsgModel> bindingList = new BindingList<TraceMsgModel>();
        public RingBuffer<TraceMsgModel> ringBuffer = new RingBuffer<TraceMsgModel>(1000);
        public List<TraceSigModel> sigBuffer = new List<TraceSigModel>();

        public TraceUIBuffer()
        {}

        public static TraceMsgModel CreateTraceUIModel(EventData ev)
        {
            TraceMsgModel UItraceItem = null;
            if (ev.Type == EventType.CAN)
            {
                string name = "";
                var canmsg = ev as CanDataFrame;
                if (DBCController.Instance.GetDatabase(1) != null)
                {
                    // GetDatabase(1) is called again here. The loop does not stop at a match, so
                    // if several messages share an ID, the last one's name is used.
                    foreach (var msg in DBCController.Instance.GetDatabase(1).Messages)
                    {
                        if ((long)msg.ID == System.Convert.ToInt32(canmsg.MsgId))
                        {
                            name = msg.Name;
                        }
                    }
                }

                UItraceItem = new TraceMsgModel(
                    ev.TimeStamp,
                    ev.TimeStamp,
                    canmsg.Channel,
                    canmsg.MsgId,
                    name,
                    (byte)canmsg.Direction,
                    1,
                    canmsg.DLC,
                    canmsg.Data,
                    1,
                    false,
                    false,
                    12);
            }
            return UItraceItem;
        }

        public static List<TraceSigModel> CreateTraceSigUIModels(TraceMsgModel msg)
        {
            // The list is returned empty.
            List<TraceSigModel> sigUIModels = new List<TraceSigModel>();

            return sigUIModels;
        }

        public void Refresh()
        {
            ringBuffer.Refresh();
        }

        public void OnEventData(object sender, EventData eventData)
        {
            if (eventData.Type == EventType.CAN)
            {
                var uiModel = CreateTraceUIModel(eventData);
                if (uiModel != null)
                {
                    ringBuffer.Enqueue(uiModel);
                    lock (bindingList)
                    {
                        // Removing the old row and appending the new one keeps one row per ID,
                        // with the most recently received row at the end. For example, IDs 0x10,
                        // 0x20 and then 0x10 again leave the list as 0x20, 0x10.
                        TraceMsgModel match = bindingList.FirstOrDefault(item => item.MsgId == uiModel.MsgId);
                        if (match != null)
                        {
                            bindingList.Remove(match);
                        }
                        bindingList.Add(uiModel);
                    }
                }
            }
        }

        public BindingList<TraceMsgModel> GetBuffer() { return ringBuffer.Buffer; }
        public BindingList<TraceMsgModel> GetDicBuffer2() { return bindingList; }
        public RingBuffer<TraceMsgModel> RingBuffer { get { return ringBuffer; } }
        /// <summary>
        /// Each read builds a new wrapper around sigBuffer, so handlers attached to one returned
        /// list do not carry over to the next one.
        /// </summary>
        public BindingList<TraceSigModel> SigBuffer { get { return new BindingList<TraceSigModel>(sigBuffer); } }
    }
}
