// Stand-in for DevExpress: bar items, popup menus and bar managers on Windows Forms tool strips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown
    }

    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public enum BarItemLinkAlignment
    {
        Default,
        Right
    }

    public enum BarItemContentAlignment
    {
        Default,
        Far
    }

    public enum BarStaticItemSize
    {
        None,
        Spring
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItemImageOptions
    {
        public int ImageIndex { get; set; } = -1;
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        public string Name { get; set; }
        public object Tag { get; set; }
        public int Id { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }

        /// <summary>The ribbon or manager whose Items hold this item.</summary>
        internal IEnumerable<BarItem> Siblings { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; UpdateShown(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateShown(); }
        }

        public int ImageIndex
        {
            get { return ImageOptions.ImageIndex; }
            set { ImageOptions.ImageIndex = value; }
        }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            OnClick();
        }

        protected virtual void OnClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>A tool strip item that shows this item and clicks it.</summary>
        internal virtual ToolStripItem CreateToolStripItem()
        {
            var button = new ToolStripButton();
            button.Click += (s, e) => PerformClick();
            return Track(button);
        }

        internal ToolStripItem Track(ToolStripItem item)
        {
            item.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            shown.Add(item);
            item.Disposed += (s, e) => shown.Remove(item);
            UpdateShown();
            return item;
        }

        internal void UpdateShown()
        {
            foreach (ToolStripItem item in shown)
            {
                UpdateShown(item);
            }
        }

        /// <summary>
        /// Only text and the enabled state reach the tool strip item in this stub; images from
        /// ImageOptions and ItemAppearance are never drawn, unlike DevExpress, which shows an
        /// item's glyph and appearance.
        /// </summary>
        protected virtual void UpdateShown(ToolStripItem item)
        {
            item.Text = string.IsNullOrEmpty(Caption) ? Name : Caption;
            item.Enabled = Enabled;
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool RememberLastCommand { get; set; }

        public bool Down
        {
            get { return down; }
            set
            {
                if (down == value)
                {
                    return;
                }
                down = value;
                // Check buttons that share a group index act as radio buttons.
                if (down && GroupIndex != 0 && Siblings != null)
                {
                    foreach (BarButtonItem other in Siblings.OfType<BarButtonItem>().Where(b => b != this && b.GroupIndex == GroupIndex).ToList())
                    {
                        other.Down = false;
                    }
                }
                UpdateShown();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public event ItemClickEventHandler DownChanged;

        protected override void OnClick()
        {
            if (ButtonStyle == BarButtonStyle.Check)
            {
                // A pressed button of a group stays pressed; any other check button toggles.
                Down = GroupIndex != 0 || !Down;
            }
            base.OnClick();
        }

        protected override void UpdateShown(ToolStripItem item)
        {
            base.UpdateShown(item);
            if (item is ToolStripButton button)
            {
                button.Checked = Down;
            }
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                {
                    return;
                }
                isChecked = value;
                UpdateShown();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public bool BindableChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public event ItemClickEventHandler CheckedChanged;

        protected override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }

        protected override void UpdateShown(ToolStripItem item)
        {
            base.UpdateShown(item);
            if (item is ToolStripButton button)
            {
                button.Checked = Checked;
            }
        }
    }

    /// <summary>
    /// This stub has no editor: the item appears as a plain captioned button and EditValue, Edit
    /// and EditWidth are only stored, unlike DevExpress, which hosts the editor from Edit inside
    /// the bar.
    /// </summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public object EditValue { get; set; }
        public int EditWidth { get; set; }
        public bool AllowRightClickInMenu { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        public DefaultBoolean AllowFocus { get; set; }
        public BarStaticItemSize AutoSize { get; set; }
        public BorderStyles Border { get; set; }
        public BarItemContentAlignment ContentHorizontalAlignment { get; set; }
        public int LeftIndent { get; set; }
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateToolStripItem()
        {
            return Track(new ToolStripLabel());
        }
    }

    public class BarHeaderItem : BarItem
    {
        internal override ToolStripItem CreateToolStripItem()
        {
            var label = new ToolStripLabel();
            label.Font = new Font(label.Font, FontStyle.Bold);
            return Track(label);
        }
    }

    public class BarSubItem : BarItem
    {
        public LinksPersistInfo LinksPersistInfo { get; }

        public BarSubItem()
        {
            LinksPersistInfo = new LinksPersistInfo(ItemLinks);
        }

        internal BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        internal override ToolStripItem CreateToolStripItem()
        {
            var button = new ToolStripDropDownButton();
            foreach (BarItem item in ItemLinks)
            {
                button.DropDownItems.Add(item.CreateToolStripItem());
            }
            return Track(button);
        }
    }

    /// <summary>
    /// In this stub the item is a plain button with no drop-down, unlike DevExpress, which lists
    /// the available skins to choose from.
    /// </summary>
    public class SkinDropDownButtonItem : BarItem
    {
    }

    /// <summary>
    /// In this stub the item is a plain button with no drop-down, unlike DevExpress, which lists
    /// the current skin's palettes.
    /// </summary>
    public class SkinPaletteDropDownButtonItem : BarItem
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : ItemCollection<BarItem>
    {
        internal HashSet<BarItem> GroupStarts { get; } = new HashSet<BarItem>();
    }

    /// <summary>Adding persist infos adds their items to the owner's item links.</summary>
    public class LinksPersistInfo
    {
        private readonly BarItemLinkCollection links;

        internal LinksPersistInfo(BarItemLinkCollection links)
        {
            this.links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
            {
                if (info.BeginGroup)
                {
                    links.GroupStarts.Add(info.Item);
                }
                links.Add(info.Item);
            }
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip shownMenu;

        public PopupMenu()
        {
            LinksPersistInfo = new LinksPersistInfo(ItemLinks);
        }

        public PopupMenu(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksPersistInfo LinksPersistInfo { get; }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public object Tag { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            shownMenu?.Dispose();
            shownMenu = new ContextMenuStrip();
            // In this stub only Never hides an item, so OnlyInCustomizing items still appear,
            // unlike DevExpress, which shows those only while bars are being customized.
            foreach (BarItem item in ItemLinks.Where(i => i.Visibility != BarItemVisibility.Never))
            {
                if (ItemLinks.GroupStarts.Contains(item) && shownMenu.Items.Count > 0)
                {
                    shownMenu.Items.Add(new ToolStripSeparator());
                }
                ToolStripItem menuItem = item is BarHeaderItem || item is BarStaticItem ? item.CreateToolStripItem() : CreateMenuItem(item);
                shownMenu.Items.Add(menuItem);
            }
            shownMenu.Show(screenPoint);
        }

        private static ToolStripItem CreateMenuItem(BarItem item)
        {
            var menuItem = new ToolStripMenuItem();
            menuItem.Click += (s, e) => item.PerformClick();
            return item.Track(menuItem);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
            Items.Added = i => i.Siblings = Items;
        }

        public BarManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Font DockWindowTabFont { get; set; }
        /// <summary>
        /// This stub only stores Form and creates no bars or dock controls on it, unlike
        /// DevExpress, which docks its bars on that form.
        /// </summary>
        public Control Form { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public ItemCollection<BarItem> Items { get; } = new ItemCollection<BarItem>();
        public int MaxItemId { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController(IContainer container)
        {
            container?.Add(this);
        }

        public BarPropertiesBar PropertiesBar { get; } = new BarPropertiesBar();
        public BarPropertiesRibbon PropertiesRibbon { get; } = new BarPropertiesRibbon();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class BarPropertiesBar
    {
        public bool AllowLinkLighting { get; set; }
    }

    public class BarPropertiesRibbon
    {
        public int DefaultGlyphSize { get; set; }
    }
}
