// Stand-in for DevExpress: the ribbon, drawn as a row of page headers over a tool strip of the page's items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles
    {
        Default = 0,
        Large = 1,
        SmallWithText = 2,
        SmallWithoutText = 4
    }

    public enum RibbonControlStyle
    {
        Default,
        Office2019
    }

    public enum RibbonPageGroupItemsLayout
    {
        Default,
        TwoRows
    }

    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Hidden
    }

    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page)
        {
            Page = page;
        }

        public RibbonPage Page { get; }
    }

    public class RibbonPageImageOptions
    {
        public int ImageToTextIndent { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class RibbonPage : Component
    {
        private string text = "";
        private bool visible = true;

        internal RibbonControl Ribbon { get; set; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RibbonPageImageOptions ImageOptions { get; } = new RibbonPageImageOptions();
        public ItemCollection<RibbonPageGroup> Groups { get; } = new ItemCollection<RibbonPageGroup>();

        public string Text
        {
            get { return text; }
            set { text = value; Ribbon?.UpdatePages(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Ribbon?.UpdatePages(); }
        }
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool AllowTextClipping { get; set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonEmptyAreaImageOptions
    {
        public Padding ImagePadding { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>
    /// Page headers are painted in a bar across the top; the selected page's groups show their item links
    /// as buttons in a tool strip below. A header click raises MouseDown with DXMouseEventArgs and
    /// selects the page unless a handler set Handled.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 24;
        private readonly ToolStrip strip = new ToolStrip();
        private readonly Control headerBar = new Control { Dock = DockStyle.Top, Height = HeaderHeight };
        private RibbonPage selectedPage;
        private RibbonPage shownPage;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            // A fixed height of 90 is set, whereas DevExpress sizes the ribbon to its content.
            Height = 90;
            strip.Dock = DockStyle.Fill;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.ImageScalingSize = new Size(32, 32);
            headerBar.Paint += (s, e) => PaintHeaders(e.Graphics);
            headerBar.MouseDown += (s, e) => OnMouseDown(e);
            Controls.Add(strip);
            Controls.Add(headerBar);
            Pages.Added = p => { p.Ribbon = this; UpdatePages(); };
            Items.Added = i => i.Siblings = Items;
            ExpandCollapseItem = new BarButtonItem();
        }

        public ItemCollection<RibbonPage> Pages { get; } = new ItemCollection<RibbonPage>();
        public ItemCollection<BarItem> Items { get; } = new ItemCollection<BarItem>();
        public ItemCollection<RepositoryItem> RepositoryItems { get; } = new ItemCollection<RepositoryItem>();
        public BarButtonItem ExpandCollapseItem { get; }
        public bool AllowMinimizeRibbon { get; set; }
        public BarAndDockingController Controller { get; set; }
        public DefaultBoolean DrawGroupCaptions { get; set; }
        public RibbonEmptyAreaImageOptions EmptyAreaImageOptions { get; } = new RibbonEmptyAreaImageOptions();
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public event RibbonPageChangingEventHandler SelectedPageChanging;

        /// <summary>Until a page is chosen, the first visible page is the selected one.</summary>
        public RibbonPage SelectedPage
        {
            get { return selectedPage ?? Pages.FirstOrDefault(p => p.Visible); }
            set
            {
                if (value == SelectedPage)
                {
                    return;
                }
                var e = new RibbonPageChangingEventArgs(value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel)
                {
                    return;
                }
                selectedPage = value;
                UpdatePages();
            }
        }

        public RibbonHitInfo CalcHitInfo(Point point)
        {
            // Only page headers are hit-tested, and any other point gives RibbonHitTest.None.
            // DevExpress also reports items, groups and other ribbon parts.
            var info = new RibbonHitInfo();
            foreach (var header in Headers())
            {
                if (header.Value.Contains(point))
                {
                    info.HitTest = RibbonHitTest.PageHeader;
                    info.Page = header.Key;
                }
            }
            return info;
        }

        private System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<RibbonPage, Rectangle>> Headers()
        {
            int x = 4;
            foreach (RibbonPage page in Pages.Where(p => p.Visible))
            {
                int width = TextRenderer.MeasureText(page.Text ?? "", Font).Width + 16;
                yield return new System.Collections.Generic.KeyValuePair<RibbonPage, Rectangle>(page, new Rectangle(x, 0, width, HeaderHeight));
                x += width;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var args = DXMouseEventArgs.GetMouseArgs(e);
            base.OnMouseDown(args);
            RibbonHitInfo info = CalcHitInfo(e.Location);
            if (!args.Handled && info.HitTest == RibbonHitTest.PageHeader)
            {
                SelectedPage = info.Page;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Form scaling may have shrunk the header bar.
            headerBar.Height = HeaderHeight;
            base.OnLayout(levent);
        }

        internal void UpdatePages()
        {
            if (shownPage != SelectedPage)
            {
                ShowPage(SelectedPage);
            }
            headerBar.Invalidate();
        }

        private void PaintHeaders(Graphics graphics)
        {
            foreach (var header in Headers())
            {
                bool selected = header.Key == SelectedPage;
                if (selected)
                {
                    graphics.FillRectangle(SystemBrushes.ControlLightLight, header.Value);
                }
                Font font = selected ? new Font(Font, FontStyle.Bold) : Font;
                TextRenderer.DrawText(graphics, header.Key.Text, font, header.Value, ForeColor);
            }
        }

        /// <summary>Rebuilds the tool strip from the page's groups.</summary>
        private void ShowPage(RibbonPage page)
        {
            shownPage = page;
            foreach (ToolStripItem old in strip.Items.Cast<ToolStripItem>().ToList())
            {
                old.Dispose();
            }
            strip.Items.Clear();
            if (page == null)
            {
                return;
            }
            foreach (RibbonPageGroup group in page.Groups)
            {
                // All groups share one tool strip, split by separators, with no group captions or
                // item styles. DevExpress draws each group in its own captioned area.
                if (strip.Items.Count > 0)
                {
                    strip.Items.Add(new ToolStripSeparator());
                }
                foreach (BarItem item in group.ItemLinks.Where(i => i.Visibility == BarItemVisibility.Always || i.Visibility == BarItemVisibility.OnlyInRuntime))
                {
                    strip.Items.Add(item.CreateToolStripItem());
                }
            }
            strip.PerformLayout();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            ShowPage(SelectedPage);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public enum RibbonHitTest
    {
        None,
        PageHeader
    }

    public class RibbonHitInfo
    {
        public RibbonHitTest HitTest { get; set; }
        public RibbonPage Page { get; set; }
    }
}
