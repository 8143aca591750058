// Stand-in for ComponentOne's C1.Win.C1FlexGrid grid, which can't be had here: a read-only DataGridView that
// selects whole rows, several at once, and numbers rows and columns as C1FlexGrid does: row 0 is the fixed
// header row and column 0 a fixed column that holds no data, so data row r is Rows[r] and bound column c has
// index c, both from 1.
using System;
using System.Collections;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);

    public class RangeEventArgs : EventArgs
    {
    }

    public class C1FlexGrid : DataGridView
    {
        public C1FlexGrid()
        {
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
        }

        public new RowCollection Rows
        {
            get { return new RowCollection(base.Rows); }
        }

        public ColumnCollection Cols
        {
            get { return new ColumnCollection(Columns); }
        }

        /// <summary>The current row's index, -1 where there is none.</summary>
        public int Row
        {
            get { return CurrentCellAddress.Y < 0 ? -1 : CurrentCellAddress.Y + 1; }
        }
    }

    public class RowCollection : IEnumerable
    {
        private readonly DataGridViewRowCollection rows;

        internal RowCollection(DataGridViewRowCollection rows)
        {
            this.rows = rows;
        }

        public int Count
        {
            get { return rows.Count + 1; }
        }

        public Row this[int index]
        {
            get { return new Row(index == 0 ? null : rows[index - 1]); }
        }

        public IEnumerator GetEnumerator()
        {
            for (int index = 0; index < Count; index++)
            {
                yield return this[index];
            }
        }
    }

    public class ColumnCollection
    {
        private readonly DataGridViewColumnCollection columns;

        internal ColumnCollection(DataGridViewColumnCollection columns)
        {
            this.columns = columns;
        }

        public int Count
        {
            get { return columns.Count + 1; }
        }
    }

    public class Row
    {
        // Null for the fixed header row.
        private readonly DataGridViewRow row;

        internal Row(DataGridViewRow row)
        {
            this.row = row;
        }

        public bool Selected
        {
            get { return row != null && row.Selected; }
        }

        /// <summary>The cell's value; null in the fixed row and the fixed column.</summary>
        public object this[int column]
        {
            get { return row == null || column == 0 ? null : row.Cells[column - 1].Value; }
        }
    }
}
