// Stand-in for DevExpress: the vertical grid, a DataGridView with one grid row per row and one column per record.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// The first column holds the row captions; each record of DataSource adds a column of the
    /// values its editor rows name by FieldName. Lists are read through a copy refreshed on the UI
    /// thread when they change.
    /// </summary>
    public class VGridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private object dataSource;
        private RealTimeSource realTime;
        private IList records = new object[0];

        public VGridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            // Cells are never editable in this stub, unlike DevExpress, where editor rows let the
            // user edit their field values by default.
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.ColumnHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Controls.Add(grid);
            Rows = new VGridRows(this, null);
        }

        public VGridRows Rows { get; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                realTime?.Detach(this);
                dataSource = value;
                realTime = RealTimeSource.Wrap(value);
                realTime?.Attach(this, RefreshRecords);
                RefreshRecords();
            }
        }

        public void BestFit()
        {
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void RefreshRecords()
        {
            if (realTime != null)
            {
                Array copy = realTime.Snapshot();
                if (copy == null)
                {
                    return;
                }
                records = copy;
            }
            else
            {
                records = ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
            }
            UpdateRows();
        }

        /// <summary>Refills the grid from the visible rows and the current records.</summary>
        internal void UpdateRows()
        {
            PropertyDescriptorCollection properties = realTime != null ? realTime.ItemProperties : ListBindingHelper.GetListItemProperties(dataSource);
            int columns = records.Count + 1;
            List<BaseRow> rows = Rows.VisibleRows().ToList();
            // While the same rows show, the values change in place, which keeps the first shown row and column.
            bool same = grid.RowCount == rows.Count && grid.ColumnCount == columns;
            if (!same)
            {
                grid.Rows.Clear();
            }
            if (grid.ColumnCount != columns)
            {
                grid.Columns.Clear();
                for (int i = 0; i < columns; i++)
                {
                    grid.Columns.Add("c" + i, "");
                }
            }
            for (int r = 0; r < rows.Count; r++)
            {
                BaseRow row = rows[r];
                var cells = new object[columns];
                cells[0] = row.Properties.Caption;
                PropertyDescriptor property = row is EditorRow && row.Properties.FieldName != null ? properties.Find(row.Properties.FieldName, false) : null;
                for (int i = 1; i < columns && property != null; i++)
                {
                    cells[i] = property.GetValue(records[i - 1]);
                }
                if (same)
                {
                    grid.Rows[r].SetValues(cells);
                    continue;
                }
                int index = grid.Rows.Add(cells);
                if (row is CategoryRow)
                {
                    grid.Rows[index].DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
                    grid.Rows[index].DefaultCellStyle.BackColor = SystemColors.Control;
                }
            }
            if (same)
            {
                BestFit();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            UpdateRows();
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class VGridRows : ItemCollection<BaseRow>
    {
        private readonly VGridControl grid;
        private readonly BaseRow parentRow;

        internal VGridRows(VGridControl grid, BaseRow parentRow)
        {
            this.grid = grid;
            this.parentRow = parentRow;
            Added = r => { r.ParentRow = parentRow; r.OwnerGrid = grid; Grid?.UpdateRows(); };
            Removed = r => Grid?.UpdateRows();
        }

        internal VGridControl Grid
        {
            get { return grid ?? parentRow?.Grid; }
        }

        /// <summary>The row with this name at any level, or null.</summary>
        public BaseRow this[string name]
        {
            get { return AllRows().FirstOrDefault(r => r.Name == name); }
        }

        internal IEnumerable<BaseRow> AllRows()
        {
            return this.SelectMany(r => new[] { r }.Concat(r.ChildRows.AllRows()));
        }

        internal IEnumerable<BaseRow> VisibleRows()
        {
            return this.Where(r => r.Visible).SelectMany(r => new[] { r }.Concat(r.ChildRows.VisibleRows()));
        }
    }

    public class RowProperties
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
    }

    public class BaseRow
    {
        private bool visible = true;

        public BaseRow()
        {
            ChildRows = new VGridRows(null, this);
        }

        internal BaseRow ParentRow { get; set; }
        internal VGridControl OwnerGrid { get; set; }

        internal VGridControl Grid
        {
            get { return OwnerGrid ?? ParentRow?.Grid; }
        }

        public string Name { get; set; }
        /// <summary>
        /// Height is stored but nothing here reads it, so it changes no row's height in this stub,
        /// while DevExpress sizes the row by it.
        /// </summary>
        public int Height { get; set; }
        public RowProperties Properties { get; } = new RowProperties();
        public VGridRows ChildRows { get; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Grid?.UpdateRows();
            }
        }
    }

    public class CategoryRow : BaseRow
    {
    }

    public class EditorRow : BaseRow
    {
    }
}
