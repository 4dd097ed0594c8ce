// Stand-in for DevExpress: document manager and widget view, each document a captioned panel in a host panel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle
    {
        PushButton
    }

    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(IButton button)
        {
            Button = button;
        }

        public IButton Button { get; }
    }

    public class ButtonProperties
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
    }

    public interface IButton
    {
        ButtonProperties Properties { get; }
    }

    public class CustomHeaderButtonImageOptions
    {
        public int ImageIndex { get; set; } = -1;
    }

    public class CustomHeaderButton : IButton
    {
        public CustomHeaderButton(string caption, bool isChecked, CustomHeaderButtonImageOptions imageOptions, ButtonStyle style,
            string toolTip, int width, bool enabled, object superTip, bool visible, bool isLeft, bool useCaption,
            SerializableAppearanceObject appearance, object tag, int groupIndex)
        {
            // Only the caption, tag and image options are kept; checked state, style, tooltip,
            // width, enabled, visible and the other arguments are ignored in this stub, whereas
            // DevExpress applies them to the header button.
            Properties.Caption = caption;
            Properties.Tag = tag;
            ImageOptions = imageOptions ?? new CustomHeaderButtonImageOptions();
        }

        public ButtonProperties Properties { get; } = new ButtonProperties();
        public CustomHeaderButtonImageOptions ImageOptions { get; }

        public object Tag
        {
            get { return Properties.Tag; }
        }
    }

    /// <summary>The window of a floating document.</summary>
    public class FloatDocumentForm : Form
    {
        internal FloatDocumentForm(BaseDocument document)
        {
            Document = document;
            Text = document.Caption;
        }

        public BaseDocument Document { get; }
    }

    /// <summary>Hands its container control to its view, which fills it with a WidgetsHost.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        private Control containerControl;
        private BaseView view;

        public DocumentManager(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>
        /// Images, ShowThumbnailsInTaskBar and SnapMode are only stored in this stub and affect
        /// nothing, while in DevExpress they supply document images, taskbar thumbnails and
        /// snapping of floating windows.
        /// </summary>
        public object Images { get; set; }
        public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }
        public SnapMode SnapMode { get; set; }
        public ItemCollection<BaseView> ViewCollection { get; } = new ItemCollection<BaseView>();

        public Control ContainerControl
        {
            get { return containerControl; }
            set { containerControl = value; view?.Attach(value); }
        }

        public BaseView View
        {
            get { return view; }
            set { view = value; view?.Attach(containerControl); }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }

    public class QueryControlEventArgs : DocumentEventArgs
    {
        public QueryControlEventArgs(BaseDocument document)
            : base(document)
        {
        }

        public Control Control { get; set; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        internal virtual void Attach(Control container)
        {
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class DocumentImageOptions
    {
        public int ImageIndex { get; set; } = -1;
    }

    public class DocumentProperties
    {
        /// <summary>
        /// These flags are stored but unused in this stub: the header never shows maximize or close
        /// buttons, only the caption and custom buttons, unlike DevExpress, which shows those
        /// buttons according to these settings.
        /// </summary>
        public DefaultBoolean ShowMaximizeButton { get; set; }
        public DefaultBoolean ShowCloseButton { get; set; }
    }

    /// <summary>
    /// A document is shown as a panel: a header strip with its caption and custom header buttons
    /// above its control. The panel is the control's parent.
    /// </summary>
    public class BaseDocument : Component
    {
        private string caption = "";
        private readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };

        public BaseDocument()
        {
            Panel = new Panel { BorderStyle = BorderStyle.FixedSingle, Size = new Size(480, 300) };
            Panel.Controls.Add(header);
            // The header shows the widget's color.
            header.RenderMode = ToolStripRenderMode.System;
            Panel.BackColorChanged += (s, e) => header.BackColor = Panel.BackColor;
            CustomHeaderButtons.Added = b => UpdateHeader();
            CustomHeaderButtons.Removed = b => UpdateHeader();
            Panel.MouseDown += (s, e) => Activated?.Invoke(this, EventArgs.Empty);
            header.MouseDown += (s, e) => Activated?.Invoke(this, EventArgs.Empty);
            UpdateHeader();
        }

        internal Panel Panel { get; }
        internal event EventHandler Activated;

        public string ControlName { get; set; }
        public string ControlTypeName { get; set; }
        public object Tag { get; set; }
        public Control Control { get; internal set; }
        public Form Form { get; internal set; }
        public DocumentImageOptions ImageOptions { get; } = new DocumentImageOptions();
        public DocumentProperties Properties { get; } = new DocumentProperties();
        public ItemCollection<IButton> CustomHeaderButtons { get; } = new ItemCollection<IButton>();

        public event ButtonEventHandler CustomButtonClick;

        public string Caption
        {
            get { return caption; }
            set { caption = value; UpdateHeader(); }
        }

        public bool IsFloating
        {
            get { return Form != null; }
        }

        public bool IsVisible
        {
            get { return Control != null && Control.Visible; }
        }

        /// <summary>Puts the control under the header and lets a click into it activate the document.</summary>
        internal void Host(Control control)
        {
            Control = control;
            if (control == null)
            {
                return;
            }
            control.Dock = DockStyle.Fill;
            Panel.Controls.Add(control);
            control.BringToFront();
            HookMouseDown(control);
        }

        private void HookMouseDown(Control control)
        {
            control.MouseDown += (s, e) => Activated?.Invoke(this, EventArgs.Empty);
            control.ControlAdded += (s, e) => HookMouseDown(e.Control);
            foreach (Control child in control.Controls)
            {
                HookMouseDown(child);
            }
        }

        private void UpdateHeader()
        {
            header.Items.Clear();
            header.Items.Add(new ToolStripLabel(Caption));
            foreach (IButton button in CustomHeaderButtons.Reverse())
            {
                // Header buttons show only their caption text in this stub; the image index in
                // ImageOptions is never used, while DevExpress draws the button image.
                var item = new ToolStripButton(button.Properties.Caption) { Alignment = ToolStripItemAlignment.Right };
                item.Click += (s, e) => CustomButtonClick?.Invoke(this, new ButtonEventArgs(button));
                header.Items.Add(item);
            }
            header.PerformLayout();
            if (Form != null)
            {
                Form.Text = Caption;
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public enum LayoutMode
    {
        FlowLayout,
        StackedLayout,
        TableLayout,
        FreeLayout
    }

    public class Document : BaseDocument
    {
        public bool IsMaximized { get; internal set; }

        public event EventHandler Maximized;
        public event EventHandler Restored;

        internal void OnMaximized()
        {
            Maximized?.Invoke(this, EventArgs.Empty);
        }

        internal void OnRestored()
        {
            Restored?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DocumentCollection : ItemCollection<Document>
    {
    }

    public class FlowLayoutProperties
    {
        private FlowDirection flowDirection;
        internal Action Changed;

        public FlowDirection FlowDirection
        {
            get { return flowDirection; }
            set { flowDirection = value; Changed?.Invoke(); }
        }
    }

    public class RootContainer
    {
        public Orientation Orientation { get; set; }
    }

    public class WidgetViewController
    {
        private readonly WidgetView view;

        internal WidgetViewController(WidgetView view)
        {
            this.view = view;
        }

        /// <summary>Makes the document the active one; null does nothing.</summary>
        public void Activate(BaseDocument document)
        {
            view.Activate(document as Document);
        }

        public void Maximize(BaseDocument document)
        {
            view.Maximize(document as Document);
        }

        public void Restore(BaseDocument document)
        {
            view.Restore(document as Document);
        }
    }

    /// <summary>The panel that holds the document panels of a widget view and arranges them.</summary>
    public class WidgetsHost : Panel
    {
        private readonly WidgetView view;

        internal WidgetsHost(WidgetView view)
        {
            this.view = view;
            Dock = DockStyle.Fill;
            AutoScroll = true;
        }

        public BaseDocument ActiveDocument
        {
            get { return view.ActiveDocument; }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            view.Arrange(this);
        }
    }

    /// <summary>
    /// Adding a document raises QueryControl when it has no control yet and shows it in the host
    /// inside the manager's container control. LayoutMode and FlowDirection choose the arrangement.
    /// </summary>
    public class WidgetView : BaseView
    {
        private static readonly List<WeakReference> views = new List<WeakReference>();
        private WidgetsHost host;
        private LayoutMode layoutMode;
        private Document maximized;
        private Rectangle restoreBounds;

        public WidgetView()
        {
            Controller = new WidgetViewController(this);
            Documents.Added = OnDocumentAdded;
            Documents.Removed = OnDocumentRemoved;
            FloatDocuments.Removed = d => d.Form?.Close();
            FlowLayoutProperties.Changed = Relayout;
            lock (views)
            {
                views.Add(new WeakReference(this));
            }
        }

        public WidgetView(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public DocumentCollection Documents { get; } = new DocumentCollection();
        public DocumentCollection FloatDocuments { get; } = new DocumentCollection();
        public WidgetViewController Controller { get; }
        public FlowLayoutProperties FlowLayoutProperties { get; } = new FlowLayoutProperties();
        public RootContainer RootContainer { get; } = new RootContainer();
        public Document ActiveDocument { get; private set; }
        /// <summary>
        /// Stored only in this stub: widgets can never be dragged to new places, unlike DevExpress,
        /// where this setting enables dragging them.
        /// </summary>
        public DefaultBoolean AllowDragDropWidgets { get; set; }

        public event DocumentEventHandler DocumentActivated;
        public event DocumentEventHandler DocumentClosed;
        public event DocumentEventHandler Floating;
        public event QueryControlEventHandler QueryControl;

        public LayoutMode LayoutMode
        {
            get { return layoutMode; }
            set { layoutMode = value; Relayout(); }
        }

        internal override void Attach(Control container)
        {
            if (container == null || host?.Parent == container)
            {
                return;
            }
            host = host ?? new WidgetsHost(this);
            container.Controls.Add(host);
        }

        private void OnDocumentAdded(Document document)
        {
            if (document.Control == null)
            {
                var e = new QueryControlEventArgs(document);
                QueryControl?.Invoke(this, e);
                document.Host(e.Control);
            }
            document.Activated -= OnDocumentClicked;
            document.Activated += OnDocumentClicked;
            document.Panel.Visible = true;
            // Free layout keeps positions, so new panels are cascaded.
            document.Panel.Location = new Point(Documents.Count % 10 * 24, Documents.Count % 10 * 24);
            host?.Controls.Add(document.Panel);
            Relayout();
        }

        private void OnDocumentRemoved(Document document)
        {
            host?.Controls.Remove(document.Panel);
            if (maximized == document)
            {
                maximized = null;
            }
            if (ActiveDocument == document)
            {
                ActiveDocument = null;
            }
            Relayout();
        }

        private void OnDocumentClicked(object sender, EventArgs e)
        {
            Activate(sender as Document);
        }

        internal void Activate(Document document)
        {
            if (document == null || document == ActiveDocument)
            {
                return;
            }
            ActiveDocument = document;
            if (LayoutMode == LayoutMode.FreeLayout)
            {
                document.Panel.BringToFront();
            }
            DocumentActivated?.Invoke(this, new DocumentEventArgs(document));
        }

        internal void Maximize(Document document)
        {
            if (document == null || document.IsFloating)
            {
                return;
            }
            if (maximized != null && maximized != document)
            {
                Restore(maximized);
            }
            maximized = document;
            restoreBounds = document.Panel.Bounds;
            document.IsMaximized = true;
            Relayout();
            document.OnMaximized();
        }

        internal void Restore(Document document)
        {
            if (document == null || !document.IsMaximized)
            {
                return;
            }
            maximized = null;
            document.IsMaximized = false;
            // Free layout keeps positions, so the panel gets back its place from before.
            document.Panel.Bounds = restoreBounds;
            Relayout();
            document.OnRestored();
        }

        /// <summary>Closes the document whose panel has this window handle and raises DocumentClosed.</summary>
        internal static void CloseDocumentByHandle(IntPtr handle)
        {
            List<WidgetView> live;
            lock (views)
            {
                views.RemoveAll(v => !v.IsAlive);
                live = views.Select(v => v.Target as WidgetView).Where(v => v != null).ToList();
            }
            foreach (WidgetView view in live)
            {
                Document document = view.Documents.Concat(view.FloatDocuments)
                    .FirstOrDefault(d => d.Panel.IsHandleCreated && d.Panel.Handle == handle);
                if (document != null)
                {
                    view.Close(document);
                    return;
                }
            }
        }

        private void Close(Document document)
        {
            if (document.IsFloating)
            {
                // Closing the window removes the document and raises DocumentClosed.
                document.Form.Close();
                return;
            }
            Documents.Remove(document);
            DocumentClosed?.Invoke(this, new DocumentEventArgs(document));
            // The close may come from a click inside the panel, so it is disposed afterwards.
            if (host != null && host.IsHandleCreated)
            {
                host.BeginInvoke((Action)document.Panel.Dispose);
            }
            else
            {
                document.Panel.Dispose();
            }
        }

        private void Relayout()
        {
            if (host != null)
            {
                Arrange(host);
            }
        }

        /// <summary>Places the document panels as the layout mode says; a maximized one fills the host.</summary>
        internal void Arrange(WidgetsHost target)
        {
            // The host's child order decides the order, so reordering its controls reorders the widgets.
            List<Panel> panels = target.Controls.OfType<Panel>().Where(p => Documents.Any(d => d.Panel == p)).ToList();
            Size area = target.ClientSize;
            if (maximized != null)
            {
                foreach (Panel panel in panels)
                {
                    panel.Visible = panel == maximized.Panel;
                }
                maximized.Panel.Bounds = new Rectangle(Point.Empty, area);
                return;
            }
            int count = panels.Count;
            for (int i = 0; i < count; i++)
            {
                Panel panel = panels[i];
                panel.Visible = true;
                switch (LayoutMode)
                {
                    case LayoutMode.StackedLayout:
                        panel.Bounds = RootContainer.Orientation == Orientation.Vertical
                            ? new Rectangle(0, i * area.Height / count, area.Width, area.Height / count)
                            : new Rectangle(i * area.Width / count, 0, area.Width / count, area.Height);
                        break;
                    case LayoutMode.TableLayout:
                        int columns = (int)Math.Ceiling(Math.Sqrt(count));
                        int rows = (count + columns - 1) / columns;
                        int width = area.Width / columns;
                        int height = area.Height / rows;
                        panel.Bounds = new Rectangle(i % columns * width, i / columns * height, width, height);
                        break;
                    case LayoutMode.FlowLayout:
                        panel.Size = new Size(480, 300);
                        break;
                }
            }
            if (LayoutMode == LayoutMode.FlowLayout)
            {
                Flow(panels, area);
            }
        }

        private void Flow(List<Panel> panels, Size area)
        {
            FlowDirection direction = FlowLayoutProperties.FlowDirection;
            bool horizontal = direction == FlowDirection.LeftToRight || direction == FlowDirection.RightToLeft;
            int along = 0;
            int across = 0;
            int line = 0;
            foreach (Panel panel in panels)
            {
                Size size = panel.Size;
                int length = horizontal ? size.Width : size.Height;
                int limit = horizontal ? area.Width : area.Height;
                if (along > 0 && along + length > limit)
                {
                    along = 0;
                    across += line;
                    line = 0;
                }
                int x = horizontal ? along : across;
                int y = horizontal ? across : along;
                if (direction == FlowDirection.RightToLeft)
                {
                    x = area.Width - x - size.Width;
                }
                else if (direction == FlowDirection.BottomUp)
                {
                    y = area.Height - y - size.Height;
                }
                panel.Location = new Point(x, y);
                along += length;
                line = Math.Max(line, horizontal ? size.Height : size.Width);
            }
        }
    }
}
