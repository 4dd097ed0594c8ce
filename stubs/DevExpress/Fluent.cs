// Stand-in for DevExpress: the fluent design form, its title bar (a tool strip of bar items) and its container.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.FluentDesignSystem
{
    /// <summary>
    /// The title bar is a fixed 30-pixel tool strip. UpdateStrip rebuilds it from the form's text
    /// and the title item links whenever a link is added or the form's text changes, but removing a
    /// link does not rebuild it.
    /// </summary>
    public class FluentDesignForm : XtraForm
    {
        public FluentDesignFormContainer ControlContainer { get; set; }
        public FluentDesignFormControl FluentDesignFormControl { get; set; }
        public Control NavigationControl { get; set; }
    }

    public class FluentDesignFormContainer : Panel
    {
    }

    public class FluentFormDefaultManager : BarManager
    {
        public FluentFormDefaultManager(IContainer container)
            : base(container)
        {
        }

        public bool AllowCustomization { get; set; }
        public ItemCollection<RepositoryItem> RepositoryItems { get; } = new ItemCollection<RepositoryItem>();
    }

    /// <summary>The title bar: the form's text followed by the title item links.</summary>
    public class FluentDesignFormControl : Control, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        private FluentDesignForm form;

        public FluentDesignFormControl()
        {
            Dock = DockStyle.Top;
            Height = 30;
            Controls.Add(strip);
            TitleItemLinks.Added = i => UpdateStrip();
            Items.Added = i => i.Siblings = Items;
        }

        public ItemCollection<BarItem> Items { get; } = new ItemCollection<BarItem>();
        public ItemCollection<RepositoryItem> RepositoryItems { get; } = new ItemCollection<RepositoryItem>();
        public BarItemLinkCollection TitleItemLinks { get; } = new BarItemLinkCollection();
        public BarManager Manager { get; set; }

        public FluentDesignForm FluentDesignForm
        {
            get { return form; }
            set
            {
                form = value;
                if (form != null)
                {
                    form.TextChanged += (s, e) => UpdateStrip();
                }
                UpdateStrip();
            }
        }

        private void UpdateStrip()
        {
            foreach (ToolStripItem old in strip.Items.Cast<ToolStripItem>().ToList())
            {
                old.Dispose();
            }
            strip.Items.Clear();
            strip.Items.Add(new ToolStripLabel(form?.Text ?? ""));
            foreach (BarItem item in TitleItemLinks.Where(i => i.Visibility != BarItemVisibility.Never))
            {
                strip.Items.Add(item.CreateToolStripItem());
            }
            strip.PerformLayout();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
