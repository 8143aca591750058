// Stand-in for the client framework's browse grid, Romens.Common.Win.Controls.BrowerGrid: a C1FlexGrid
// (stand-in) bound to one table of a DataSet, read at the current row. The properties that only the
// designer sets are plain properties here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Romens.RCP.NET;

namespace Romens.Common.Win.Controls
{
    public class BrowerGrid : UserControl
    {
        private readonly C1FlexGrid dataGrid = new C1FlexGrid();

        public BrowerGrid()
        {
            dataGrid.Dock = DockStyle.Fill;
            Controls.Add(dataGrid);
            dataGrid.CurrentCellChanged += delegate
            {
                if (AfterRowColChange != null)
                {
                    AfterRowColChange(this, new RangeEventArgs());
                }
            };
        }

        public event RangeEventHandler AfterRowColChange;

        public C1FlexGrid DataGrid
        {
            get { return dataGrid; }
        }

        public object CtrlObject { get; set; }
        public string FacadeURL { get; set; }
        public string KeyField { get; set; }
        public emLinkType LinkType { get; set; }
        public string NetInfo { get; set; }
        public DateTime SysDate { get; set; }
        public string TipCaption { get; set; }

        public void BoundToDataSet(DataSet ds, string tableName)
        {
            dataGrid.DataSource = ds.Tables[tableName];
        }

        /// <summary>The grid's row count, the fixed header row included.</summary>
        public int RowCount()
        {
            return dataGrid.Rows.Count;
        }

        public List<Row> SelectedRows()
        {
            return dataGrid.Rows.Cast<Row>().Where(row => row.Selected).ToList();
        }

        public string GetCellText(string columnName)
        {
            return Convert.ToString(GetCellValue(columnName));
        }

        public string GetCellText(int column)
        {
            return Convert.ToString(dataGrid.Rows[dataGrid.Row][column]);
        }

        public object GetCellValue(string columnName)
        {
            return dataGrid.Rows[dataGrid.Row][dataGrid.Columns[columnName].Index + 1];
        }
    }
}
