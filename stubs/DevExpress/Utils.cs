// Stand-in for DevExpress: shared utilities, appearance, image collections, look and feel, real-time source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime
    }

    public enum HorzAlignment
    {
        Default,
        Far
    }

    /// <summary>
    /// A collection that tells its owner when items come and go, so the owner can redraw.
    /// </summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal Action<T> Added;
        internal Action<T> Removed;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        public T[] ToArray()
        {
            return this.ToList().ToArray();
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(item);
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            Removed?.Invoke(item);
        }

        protected override void ClearItems()
        {
            List<T> items = this.ToList();
            base.ClearItems();
            items.ForEach(i => Removed?.Invoke(i));
        }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        private Font font;

        // Handlers read the font to derive a new one, so it is never null.
        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; }
        }

        public FontStyle FontStyleDelta { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class ImageCollectionStreamer
    {
    }

    public class Images
    {
        public void SetKeyName(int index, string name)
        {
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SvgImageCollection : Component, ISupportInitialize
    {
        public SvgImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);

        public void Add(string name, string uri)
        {
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    /// <summary>
    /// Mouse arguments with a Handled flag; controls of this library raise MouseDown with it and
    /// skip their own reaction when a handler sets Handled.
    /// </summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
        }

        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e);
        }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
    }
}

namespace DevExpress.Utils.Controls
{
    public enum SnapMode
    {
        None,
        ParentAndBounds
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public event EventHandler StyleChanged;
    }
}

namespace DevExpress.Skins.XtraForm
{
    public static class FormPainter
    {
        /// <summary>
        /// Only SC_CLOSE (0xF060) is understood: it closes the widget document hosted in the window
        /// with that handle.
        /// </summary>
        public static void PostSysCommand(Form form, IntPtr handle, int command)
        {
            if (command == 0xF060)
            {
                DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView.CloseDocumentByHandle(handle);
            }
        }
    }
}

namespace DevExpress.Data.Mask
{
    public class NumericMaskManager
    {
    }
}

namespace DevExpress.Data
{
    /// <summary>
    /// Shows a list that may change on any thread. A bound control gets a copy of the list taken
    /// on its own thread; changes only set a flag, and a UI timer refreshes the bound controls at
    /// most four times a second.
    /// </summary>
    public class RealTimeSource : Component
    {
        private object dataSource;
        private readonly List<KeyValuePair<Control, Action>> views = new List<KeyValuePair<Control, Action>>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 250 };
        private int pending;

        public RealTimeSource()
        {
            timer.Tick += OnTick;
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList oldList)
                {
                    oldList.ListChanged -= OnListChanged;
                }
                dataSource = value;
                if (dataSource is IBindingList newList)
                {
                    newList.ListChanged += OnListChanged;
                }
                OnListChanged(this, null);
            }
        }

        /// <summary>
        /// The source a grid refreshes through: the real-time source itself, or a new one around a
        /// plain list (which may change on another thread); null for tables and views.
        /// </summary>
        internal static RealTimeSource Wrap(object source)
        {
            if (source is RealTimeSource realTime)
            {
                return realTime;
            }
            return source is IList && !(source is ITypedList) ? new RealTimeSource { DataSource = source } : null;
        }

        internal PropertyDescriptorCollection ItemProperties
        {
            get { return TypeDescriptor.GetProperties(ItemType ?? typeof(object)); }
        }

        internal IList List
        {
            get { return ListBindingHelper.GetList(dataSource) as IList; }
        }

        internal Type ItemType
        {
            get { return ListBindingHelper.GetListItemType(dataSource); }
        }

        /// <summary>
        /// A copy of the list as an array of its item type, read on the caller's thread. Returns
        /// null if the list changed during the copy; the change that did it posts another refresh.
        /// </summary>
        internal Array Snapshot()
        {
            IList list = List;
            Type type = ItemType ?? typeof(object);
            if (list == null)
            {
                return Array.CreateInstance(type, 0);
            }
            try
            {
                lock (list.SyncRoot)
                {
                    Array copy = Array.CreateInstance(type, list.Count);
                    for (int i = 0; i < copy.Length; i++)
                    {
                        copy.SetValue(list[i], i);
                    }
                    return copy;
                }
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                return null;
            }
        }

        internal void Attach(Control view, Action refresh)
        {
            lock (views)
            {
                views.RemoveAll(v => v.Key == view);
                views.Add(new KeyValuePair<Control, Action>(view, refresh));
            }
            view.HandleCreated += (s, e) => pending = 1;
            timer.Start();
        }

        internal void Detach(Control view)
        {
            lock (views)
            {
                views.RemoveAll(v => v.Key == view);
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            pending = 1;
        }

        private void OnTick(object sender, EventArgs e)
        {
            KeyValuePair<Control, Action>[] targets;
            lock (views)
            {
                views.RemoveAll(v => v.Key.IsDisposed);
                targets = views.ToArray();
            }
            if (targets.Length == 0)
            {
                timer.Stop();
                return;
            }
            if (System.Threading.Interlocked.Exchange(ref pending, 0) == 0)
            {
                return;
            }
            foreach (var v in targets.Where(v => v.Key.IsHandleCreated))
            {
                v.Value();
            }
        }
    }
}
