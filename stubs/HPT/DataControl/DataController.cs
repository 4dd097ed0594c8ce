// Stand-in for the maker's HPT data control library: the holder of the main event buffer.
using System;
using HPT.DataControl.Buffer;
using HPT.DataControl.Models;

namespace HPT.DataControl
{
    public class DataController
    {
        public EventBuffer<EventData> MainBuffer { get; set; } = new EventBuffer<EventData>();

        public event EventHandler<EventData> EventDataReceived;

        /// <summary>
        /// Keeps the event in MainBuffer, then raises EventDataReceived on the caller's thread.
        /// </summary>
        public void Add(EventData ev)
        {
            MainBuffer.Enqueue(ev);
            EventDataReceived?.Invoke(this, ev);
        }
    }
}
