// Stand-in for DevExpress: dock manager and dock panels as plain panels with a caption bar and tabs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Controls;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Docking here is only Windows Forms docking inside one form: no panel floats, auto-hides or
    /// is dragged. A tabbed DockPanel switches its child panels through a tab strip, which
    /// UpdateTabs rebuilds whenever a child is added, a child's text changes or the active child
    /// changes.
    /// </summary>
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    public enum DockVisibility
    {
        Visible,
        Hidden
    }

    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; }
    }

    public class DockingOptions
    {
        public SnapMode SnapMode { get; set; }
    }

    public class DockPanelOptions
    {
        public bool AllowFloating { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container)
        {
            container?.Add(this);
        }

        public BarAndDockingController Controller { get; set; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public ContainerControl Form { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// A panel with a caption bar (text and close button). A tabbed panel shows its child dock
    /// panels one at a time, chosen by a row of tab buttons at its bottom.
    /// </summary>
    public class DockPanel : Panel
    {
        private readonly ToolStrip caption = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStrip tabs = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        private readonly ToolStripLabel captionText = new ToolStripLabel();
        private readonly ToolStripButton closeButton = new ToolStripButton("×") { Alignment = ToolStripItemAlignment.Right };
        private DockingStyle dock;
        private DockPanel activeChild;
        private DockVisibility visibility;
        private bool tabbed;

        public DockPanel()
        {
            caption.Items.Add(captionText);
            caption.Items.Add(closeButton);
            closeButton.Click += (s, e) => Close();
            Controls.Add(tabs);
            Controls.Add(caption);
        }

        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        private string tabText;

        public string TabText
        {
            get { return tabText; }
            set { tabText = value; (Parent as DockPanel)?.UpdateTabs(); }
        }
        /// <summary>
        /// TabsScroll is only stored here, and the tab strip never scrolls.
        /// </summary>
        public bool TabsScroll { get; set; }

        public event DockPanelCancelEventHandler ClosingPanel;

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                // Float maps to DockStyle.None, so a floating panel stays inside its parent at its
                // own bounds. The library instead opens a floating panel in a separate window.
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; captionText.Text = value; (Parent as DockPanel)?.UpdateTabs(); }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Visible = value != DockVisibility.Hidden; }
        }

        public bool Tabbed
        {
            get { return tabbed; }
            set { tabbed = value; UpdateTabs(); }
        }

        public DockPanel ActiveChild
        {
            get { return activeChild; }
            set { activeChild = value; UpdateTabs(); }
        }

        /// <summary>Closes the panel as its close button does; ClosingPanel may cancel.</summary>
        public void Close()
        {
            var e = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, e);
            if (!e.Cancel)
            {
                Visibility = DockVisibility.Hidden;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockPanel child)
            {
                child.caption.Visible = false;
                child.BringToFront();
                if (activeChild == null)
                {
                    activeChild = child;
                }
                UpdateTabs();
            }
            else if (e.Control is ControlContainer)
            {
                e.Control.BringToFront();
            }
        }

        internal void UpdateTabs()
        {
            List<DockPanel> children = Controls.OfType<DockPanel>().Reverse().ToList();
            tabs.Items.Clear();
            tabs.Visible = tabbed && children.Count > 0;
            foreach (DockPanel child in children)
            {
                var tab = new ToolStripButton(child.TabText ?? child.Text) { Checked = child == activeChild };
                tab.Click += (s, e) => ActiveChild = child;
                tabs.Items.Add(tab);
                child.Visible = !tabbed || child == activeChild;
            }
            tabs.PerformLayout();
        }
    }
}
