// Stand-in for DevExpress: editor base controls, file dialogs, tile items and repository items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// The file dialogs pass the values the program sets on to a Windows Forms dialog. Editor
    /// buttons, combo items, mask settings and repository items here record little or nothing and
    /// never change what is displayed.
    /// </summary>
    public class XtraUserControl : UserControl
    {
    }

    public class FormIconOptions
    {
        public Icon Icon { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions();
        }

        public FormIconOptions IconOptions { get; }
    }

    /// <summary>The members both file dialogs share, over a Windows Forms file dialog.</summary>
    public abstract class XtraFileDialogBase<T> : Component where T : FileDialog, new()
    {
        protected readonly T dialog = new T();

        protected XtraFileDialogBase(IContainer container)
        {
            container?.Add(this);
        }

        public string DefaultExt
        {
            get { return dialog.DefaultExt; }
            set { dialog.DefaultExt = value; }
        }

        public string FileName
        {
            get { return dialog.FileName; }
            set { dialog.FileName = value; }
        }

        public string Filter
        {
            get { return dialog.Filter; }
            set { dialog.Filter = value; }
        }

        public string Title
        {
            get { return dialog.Title; }
            set { dialog.Title = value; }
        }

        /// <summary>
        /// Gives the keyboard back to the owner afterwards, which Mono's file dialog does not.
        /// </summary>
        public DialogResult ShowDialog()
        {
            Form owner = Form.ActiveForm;
            DialogResult result = dialog.ShowDialog(owner);
            owner?.Activate();
            (owner?.ActiveControl ?? owner)?.Focus();
            return result;
        }
    }

    public class XtraOpenFileDialog : XtraFileDialogBase<OpenFileDialog>
    {
        public XtraOpenFileDialog(IContainer container) : base(container)
        {
        }
    }

    public class XtraSaveFileDialog : XtraFileDialogBase<SaveFileDialog>
    {
        public XtraSaveFileDialog(IContainer container) : base(container)
        {
        }

        /// <summary>
        /// AllowDragDrop is only stored and changes nothing in the dialog.
        /// </summary>
        public bool AllowDragDrop { get; set; }

        public bool RestoreDirectory
        {
            get { return dialog.RestoreDirectory; }
            set { dialog.RestoreDirectory = value; }
        }
    }

    public enum TileControlScrollMode
    {
        Default,
        ScrollButtons
    }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemEventArgs : EventArgs
    {
    }

    public class TileItemElementImageOptions
    {
        public int ImageIndex { get; set; } = -1;
    }

    public class TileItemElement
    {
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
    }

    public class TileItem : Component
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        private DefaultBoolean allowGlyphSkinning;
        internal Action Changed;

        /// <summary>False greys the item's tile, as the program marks a minimized document.</summary>
        public DefaultBoolean AllowGlyphSkinning
        {
            get { return allowGlyphSkinning; }
            set { allowGlyphSkinning = value; Changed?.Invoke(); }
        }

        public ItemCollection<TileItemElement> Elements { get; } = new ItemCollection<TileItemElement>();

        public event TileItemClickEventHandler ItemClick;

        internal void OnItemClick()
        {
            ItemClick?.Invoke(this, new TileItemEventArgs());
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor
    }

    public enum BorderStyles
    {
        Default,
        Style3D
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class ImageComboBoxItem
    {
        /// <summary>
        /// The description, value and image index are all dropped, so unlike the library's item,
        /// this one exposes none of them.
        /// </summary>
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class MaskSettings
    {
        /// <summary>
        /// Set stores nothing here, so no mask is ever applied to an editor.
        /// </summary>
        public void Set(string name, object value)
        {
        }
    }

    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AllowFocused { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public ItemCollection<EditorButton> Buttons { get; } = new ItemCollection<EditorButton>();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ItemCollection<object> Items { get; } = new ItemCollection<object>();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public ItemCollection<ImageComboBoxItem> Items { get; } = new ItemCollection<ImageComboBoxItem>();
        public object SmallImages { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public string NullText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool Stopped { get; set; }
    }
}
