// Stand-in for Excel's Application (no Excel and no COM here): keeps the workbook's cells and, when made
// visible, writes the active sheet to "<sheet name>.txt" in the current directory, tab-separated, one row a line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass : Application
    {
        private readonly WorkbooksStandIn workbooks = new WorkbooksStandIn();
        private bool visible;

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        public int Hwnd
        {
            // This stub always returns 0, unlike Excel, which returns the handle of its main
            // window.
            get { return 0; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (visible && workbooks.Items.Count > 0)
                {
                    workbooks.Items[workbooks.Items.Count - 1].Sheet.Save();
                }
            }
        }
    }

    internal class WorkbooksStandIn : Workbooks
    {
        internal readonly List<WorkbookStandIn> Items = new List<WorkbookStandIn>();

        public Workbook Add(object Template)
        {
            WorkbookStandIn workbook = new WorkbookStandIn();
            Items.Add(workbook);
            return workbook;
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    internal class WorkbookStandIn : Workbook
    {
        internal readonly WorksheetStandIn Sheet = new WorksheetStandIn();

        public object ActiveSheet
        {
            get { return Sheet; }
        }
    }

    internal class WorksheetStandIn : Worksheet
    {
        private readonly RangeStandIn cells = new RangeStandIn();

        public string Name { get; set; } = "Sheet1";

        public Range Cells
        {
            get { return cells; }
        }

        public Range Columns
        {
            get { return cells; }
        }

        internal void Save()
        {
            int rows = cells.Values.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max();
            int columns = cells.Values.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max();
            File.WriteAllLines(Name + ".txt", Enumerable.Range(1, rows).Select(r => string.Join("\t",
                Enumerable.Range(1, columns).Select(c => Convert.ToString(cells[r, c])))));
        }
    }

    /// <summary>
    /// The whole sheet's cells; range[row, column] reads and writes one cell (1-based).
    /// </summary>
    internal class RangeStandIn : Range
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                object value;
                // A cell that was never written reads as null. The value itself is returned,
                // unlike Excel, whose indexer gives a Range object for the cell.
                Values.TryGetValue(Tuple.Create(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)), out value);
                return value;
            }
            set { Values[Tuple.Create(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex))] = value; }
        }

        /// <summary>
        /// This changes nothing and returns true, unlike Excel, which resizes the columns to fit
        /// their contents.
        /// </summary>
        public object AutoFit()
        {
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            return Values.Values.GetEnumerator();
        }
    }
}
