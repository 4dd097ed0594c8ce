// Stand-in for the maker's HPT data control library: the event buffers.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace HPT.DataControl.Buffer
{
    /// <summary>
    /// Thread-safe buffer of events; enumerates a snapshot in arrival order.
    /// </summary>
    public class EventBuffer<T> : IEnumerable<T>
    {
        private readonly List<T> items = new List<T>();

        public int Count
        {
            get { lock (items) return items.Count; }
        }

        public void Enqueue(T item)
        {
            lock (items) items.Add(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            T[] snapshot;
            lock (items) snapshot = items.ToArray();
            return ((IEnumerable<T>)snapshot).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Keeps the newest items up to its capacity. Enqueue may run on any thread; Buffer is only
    /// changed by Refresh, which belongs on the thread of the controls bound to it.
    /// </summary>
    public class RingBuffer<T>
    {
        private readonly Queue<T> items;
        private readonly int capacity;
        private int version;
        private int shownVersion;

        public RingBuffer(int capacity)
        {
            this.capacity = capacity;
            items = new Queue<T>(capacity);
        }

        public BindingList<T> Buffer { get; } = new BindingList<T>();

        public void Enqueue(T item)
        {
            lock (items)
            {
                if (items.Count == capacity)
                    items.Dequeue();
                items.Enqueue(item);
                version++;
            }
        }

        /// <summary>
        /// Brings Buffer up to date with the current content, raising one reset when it changed.
        /// </summary>
        public void Refresh()
        {
            T[] snapshot;
            lock (items)
            {
                if (version == shownVersion)
                    return;
                shownVersion = version;
                snapshot = items.ToArray();
            }

            Buffer.RaiseListChangedEvents = false;
            Buffer.Clear();
            foreach (var item in snapshot)
                Buffer.Add(item);
            Buffer.RaiseListChangedEvents = true;
            Buffer.ResetBindings();
        }
    }
}
