// Stand-in for DevExpress: the layout control, placing its items' controls side by side.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        Custom
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
    }

    public class SimpleSeparator : BaseLayoutItem
    {
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public ItemCollection<BaseLayoutItem> Items { get; } = new ItemCollection<BaseLayoutItem>();
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
    }

    /// <summary>
    /// Places the controls of the root group's items left to right by their X location, each the
    /// full height: items with a maximum width keep it, the others share the rest.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }
        public bool AllowCustomization { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Root == null)
            {
                return;
            }
            // Only LayoutControlItem children of Root that hold a control are placed, in one
            // full-height row. Nested groups, separators, MinSize, Size, Location.Y and item
            // captions are not used, whereas DevExpress lays out the whole item tree with caption
            // labels.
            var items = Root.Items.OfType<LayoutControlItem>().Where(i => i.Control != null).OrderBy(i => i.Location.X).ToList();
            int fixedWidth = items.Where(i => i.MaxSize.Width > 0).Sum(i => i.MaxSize.Width);
            int flexible = items.Count(i => i.MaxSize.Width == 0);
            int shared = flexible == 0 ? 0 : (ClientSize.Width - fixedWidth) / flexible;
            int x = 0;
            foreach (LayoutControlItem item in items)
            {
                int width = item.MaxSize.Width > 0 ? item.MaxSize.Width : shared;
                item.Control.Bounds = new Rectangle(x, 0, width, ClientSize.Height);
                x += width;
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
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        /// <summary>
        /// The four sides are discarded, unlike DevExpress, whose Padding keeps them.
        /// </summary>
        public Padding(int left, int right, int top, int bottom)
        {
        }
    }
}
