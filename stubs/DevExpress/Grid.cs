// Stand-in for DevExpress: the grid control and its grid view, on a Windows Forms DataGridView.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The grid is a DataGridView of text box columns, which BuildColumns rebuilds whenever the
    /// main view, its columns or the data source change. Column editors, width limits, grouping and
    /// focus styles are kept as values only and have no effect on the display.
    /// </summary>
    public class EmbeddedNavigator
    {
        public Padding Margin { get; set; }
    }

    /// <summary>
    /// Shows the records of DataSource (a DataTable, a list or a RealTimeSource) in the columns of
    /// MainView. Lists are shown through a copy refreshed on the UI thread when they change.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly BindingSource binding = new BindingSource();
        private object dataSource;
        private RealTimeSource realTime;
        private GridView mainView;

        public GridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.DataSource = binding;
            Controls.Add(grid);
        }

        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();
        public object MenuManager { get; set; }
        public ItemCollection<RepositoryItem> RepositoryItems { get; } = new ItemCollection<RepositoryItem>();
        public ItemCollection<BaseView> ViewCollection { get; } = new ItemCollection<BaseView>();

        public GridView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
                BuildColumns();
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                realTime?.Detach(this);
                dataSource = value;
                realTime = RealTimeSource.Wrap(value);
                if (MainView != null && MainView.Columns.Count == 0)
                {
                    MainView.AddColumns(ItemProperties);
                }
                BuildColumns();
                if (realTime != null)
                {
                    realTime.Attach(this, RefreshDataSource);
                    RefreshDataSource();
                }
                else
                {
                    string filter = (value as DataView)?.RowFilter;
                    binding.DataSource = value;
                    // Mono's BindingSource puts its own filter on a view, so it gets the view's.
                    binding.Filter = filter;
                }
            }
        }

        internal PropertyDescriptorCollection ItemProperties
        {
            get { return realTime != null ? realTime.ItemProperties : ListBindingHelper.GetListItemProperties(dataSource); }
        }

        public void RefreshDataSource()
        {
            if (realTime == null)
            {
                binding.ResetBindings(false);
                return;
            }
            Array copy = realTime.Snapshot();
            if (copy != null)
            {
                int position = binding.Position;
                binding.DataSource = copy;
                binding.Position = Math.Min(Math.Max(position, 0), Math.Max(copy.Length - 1, 0));
            }
        }

        internal object FocusedRecord
        {
            get { return binding.Current; }
        }

        /// <summary>Shows the visible view columns in visible index order.</summary>
        internal void BuildColumns()
        {
            grid.Columns.Clear();
            if (MainView == null)
            {
                return;
            }
            grid.ReadOnly = !MainView.OptionsBehavior.Editable;
            grid.RowHeadersVisible = MainView.OptionsView.ShowIndicator;
            grid.ColumnHeadersVisible = MainView.OptionsView.ShowColumnHeaders;
            foreach (GridColumn column in MainView.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList())
            {
                // Every column is a text box column, whatever ColumnEdit holds, and only
                // DisplayFormat.FormatString reaches the cell format.
                var shown = new DataGridViewTextBoxColumn
                {
                    Name = column.Name ?? column.FieldName,
                    DataPropertyName = column.FieldName,
                    HeaderText = column.Caption ?? column.FieldName,
                    Width = Math.Max(column.Width, 5)
                };
                shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                column.Shown = shown;
                grid.Columns.Add(shown);
            }
            // As with column auto width, the columns take the whole width: the last one fills it.
            if (grid.Columns.Count > 0)
            {
                grid.Columns[grid.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        internal void BestFit(GridColumn column)
        {
            if (column.Shown?.DataGridView != grid)
            {
                return;
            }
            // Measured here because not every DataGridView measures cells of object columns.
            int width = TextRenderer.MeasureText(column.Shown.HeaderText ?? "", grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font).Width;
            foreach (DataGridViewRow row in grid.Rows)
            {
                string text = Convert.ToString(row.Cells[column.Shown.Index].FormattedValue);
                width = Math.Max(width, TextRenderer.MeasureText(text, grid.Font).Width);
            }
            // Only the header and the rows currently in the grid are measured, and MinWidth and
            // MaxWidth do not limit the result.
            column.Width = width + 12;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            BuildColumns();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowColumnHeaders { get; set; } = true;
        /// <summary>
        /// ShowGroupPanel is only stored here, so no group panel is ever shown, while the library
        /// shows one by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridView : BaseView
    {
        private GridControl gridControl;

        public GridView()
        {
            Columns.Added = c => { c.View = this; gridControl?.BuildColumns(); };
            Columns.Removed = c => { c.View = null; gridControl?.BuildColumns(); };
        }

        public ItemCollection<GridColumn> Columns { get; } = new ItemCollection<GridColumn>();
        public int DetailHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public object Images { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && value.MainView != this)
                {
                    value.MainView = this;
                }
            }
        }

        /// <summary>The record of the focused row, or null.</summary>
        public object GetFocusedRow()
        {
            return gridControl?.FocusedRecord;
        }

        /// <summary>Replaces the columns with one column per table column.</summary>
        public void PopulateColumns(DataTable table)
        {
            Columns.Clear();
            foreach (DataColumn column in table.Columns)
            {
                AddColumn(column.ColumnName, column.Caption);
            }
        }

        internal void AddColumns(PropertyDescriptorCollection properties)
        {
            if (properties == null)
            {
                return;
            }
            foreach (PropertyDescriptor property in properties)
            {
                AddColumn(property.Name, property.DisplayName);
            }
        }

        private void AddColumn(string fieldName, string caption)
        {
            Columns.Add(new GridColumn
            {
                FieldName = fieldName,
                Caption = caption,
                Name = "col" + fieldName,
                Visible = true,
                VisibleIndex = Columns.Count
            });
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private int width = 75;

        internal GridView View { get; set; }
        internal DataGridViewColumn Shown { get; set; }

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                if (Shown != null)
                {
                    Shown.Width = Math.Max(value, 5);
                }
            }
        }

        /// <summary>The type of the bound field, or object when nothing is bound to it.</summary>
        public Type ColumnType
        {
            get
            {
                PropertyDescriptor property = FieldName == null ? null : View?.GridControl?.ItemProperties?.Find(FieldName, false);
                return property?.PropertyType ?? typeof(object);
            }
        }

        public void BestFit()
        {
            View?.GridControl?.BestFit(this);
        }
    }
}
