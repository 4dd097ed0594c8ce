// Stand-in for DevExpress: accordion and tile bar navigation controls on plain panels and buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum ExpandElementMode
    {
        Single
    }

    public enum AccordionControlResizeMode
    {
        None,
        InnerResizeZone
    }

    public enum ScrollBarMode
    {
        Default,
        Touch
    }

    public enum AccordionControlViewType
    {
        Standard,
        HamburgerMenu
    }

    public enum ElementStyle
    {
        Group,
        Item
    }

    public class AccordionElementImageOptions
    {
        public int ImageIndex { get; set; } = -1;
    }

    public class AccordionControlElement : Component
    {
        private bool expanded;

        internal AccordionControl Owner { get; set; }

        public AccordionControlElement()
        {
            Elements.Added = e => e.Owner = Owner;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public AccordionContentContainer ContentContainer { get; set; }
        public int HeaderIndent { get; set; }
        public ElementStyle Style { get; set; }
        public AccordionElementImageOptions ImageOptions { get; } = new AccordionElementImageOptions();
        public ItemCollection<AccordionControlElement> Elements { get; } = new ItemCollection<AccordionControlElement>();

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Owner?.PerformLayout(); }
        }
    }

    public class AccordionContentContainer : Panel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class AccordionItemAppearance
    {
        public AppearanceObject Default { get; } = new AppearanceObject();
    }

    public class AccordionAppearance
    {
        public AccordionItemAppearance Item { get; } = new AccordionItemAppearance();
    }

    /// <summary>
    /// Stacks a header button per element; below an expanded element its content container, the
    /// expanded containers sharing the height left by the headers. A header click toggles it.
    /// </summary>
    public class AccordionControl : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 28;
        private readonly Dictionary<AccordionControlElement, Button> headers = new Dictionary<AccordionControlElement, Button>();

        public AccordionControl()
        {
            Elements.Added = AddElement;
        }

        public ItemCollection<AccordionControlElement> Elements { get; } = new ItemCollection<AccordionControlElement>();
        public AccordionAppearance Appearance { get; } = new AccordionAppearance();
        public bool AllowElementDragging { get; set; }
        public ExpandElementMode ExpandElementMode { get; set; }
        public object Images { get; set; }
        public AccordionControlResizeMode ResizeMode { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public AccordionControlViewType ViewType { get; set; }

        private void AddElement(AccordionControlElement element)
        {
            element.Owner = this;
            var header = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
            // A click toggles only this element, because ExpandElementMode is never read. With
            // Single, the other expanded elements stay open, whereas DevExpress collapses them.
            header.Click += (s, e) => element.Expanded = !element.Expanded;
            headers[element] = header;
            Controls.Add(header);
            foreach (AccordionControlElement child in element.Elements)
            {
                AddElement(child);
            }
            PerformLayout();
        }

        private IEnumerable<AccordionControlElement> AllElements(IEnumerable<AccordionControlElement> elements)
        {
            return elements.SelectMany(e => new[] { e }.Concat(AllElements(e.Elements)));
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Every element, nested ones too, gets a header row whether or not its parent is
            // expanded, whereas DevExpress hides the children of a collapsed group.
            List<AccordionControlElement> elements = AllElements(Elements).Where(e => headers.ContainsKey(e)).ToList();
            int open = elements.Count(e => e.Expanded && e.ContentContainer != null);
            int contentHeight = open == 0 ? 0 : Math.Max(0, ClientSize.Height - elements.Count * HeaderHeight) / open;
            int y = 0;
            foreach (AccordionControlElement element in elements)
            {
                Button header = headers[element];
                header.Text = element.Text;
                header.Font = Appearance.Item.Default.Font;
                // Headers always span the full width, so HeaderIndent and the image options are
                // not applied.
                header.Bounds = new Rectangle(0, y, ClientSize.Width, HeaderHeight);
                y += HeaderHeight;
                if (element.ContentContainer != null)
                {
                    element.ContentContainer.Visible = element.Expanded;
                    if (element.Expanded)
                    {
                        element.ContentContainer.Bounds = new Rectangle(0, y, ClientSize.Width, contentHeight);
                        y += contentHeight;
                    }
                }
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            PerformLayout();
        }
    }

    public enum TileBarItemSize
    {
        Default,
        Medium
    }

    public class TileBarDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class TileBarItem : TileItem
    {
        public TileBarItemSize ItemSize { get; set; }
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
    }

    public class TileBarGroup : Component
    {
        internal TileBar Owner { get; set; }

        public TileBarGroup()
        {
            Items.Added = i => Owner?.UpdateButtons();
            Items.Removed = i => Owner?.UpdateButtons();
        }

        public string Name { get; set; }
        public ItemCollection<TileItem> Items { get; } = new ItemCollection<TileItem>();
    }

    /// <summary>A row (or column, when vertical) of buttons, one per item of every group.</summary>
    public class TileBar : FlowLayoutPanel
    {
        private Orientation orientation = Orientation.Horizontal;

        public TileBar()
        {
            WrapContents = false;
            AutoScroll = true;
            Groups.Added = g => { g.Owner = this; UpdateButtons(); };
        }

        public ItemCollection<TileBarGroup> Groups { get; } = new ItemCollection<TileBarGroup>();
        public bool AllowDragTilesBetweenGroups { get; set; }
        public bool AllowGroupHighlighting { get; set; }
        public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions();
        public object Images { get; set; }
        public int IndentBetweenItems { get; set; }
        public Padding ItemPadding { get; set; }
        public int ItemSize { get; set; } = 44;
        public int MaxId { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public bool ShowGroupText { get; set; }

        public Orientation Orientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                FlowDirection = value == Orientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            }
        }

        internal void UpdateButtons()
        {
            foreach (Control old in Controls.Cast<Control>().ToList())
            {
                old.Dispose();
            }
            foreach (TileItem item in Groups.SelectMany(g => g.Items))
            {
                string text = item.SuperTip?.Items.FirstOrDefault()?.Text ?? item.Name;
                // Each item becomes a plain square button of ItemSize. Group text, Images,
                // IndentBetweenItems and ItemPadding are not used, unlike the tiles DevExpress
                // draws.
                var button = new Button { Text = text, Name = item.Name, Size = new Size(ItemSize, ItemSize), Tag = item };
                button.Click += (s, e) => item.OnItemClick();
                item.Changed = () => button.ForeColor = item.AllowGlyphSkinning == DefaultBoolean.False ? SystemColors.GrayText : SystemColors.ControlText;
                item.Changed();
                Controls.Add(button);
            }
        }
    }
}
