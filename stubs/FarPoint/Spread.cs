// Stand-in for the FarPoint Spread grid control (FarPoint.Win.Spread), which no registry serves.
// Only the members that netAPRS calls: a sheet of cells kept in memory (written from any
// thread) and shown on screen by a DataGridView that the UI thread refreshes from the sheet.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win.Spread
{
    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);

    public class EditorNotifyEventArgs : EventArgs
    {
        public EditorNotifyEventArgs(int row, int column) { Row = row; Column = column; }
        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    /// <summary>The grid control: shows its one sheet and raises ButtonClicked for button and check cells.</summary>
    public class FpSpread : Control
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly Timer refresh = new Timer();
        private int shownVersion = -1;
        private bool syncing;

        public FpSpread()
        {
            ActiveSheet = new SheetView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersWidth = 50;
            grid.CellContentClick += grid_CellContentClick;
            grid.CellValueChanged += grid_CellValueChanged;
            grid.Click += (s, e) => OnClick(e);
            Controls.Add(grid);
            // Sheet changes reach the screen only when this timer next fires, up to 200 ms later.
            // FarPoint Spread instead repaints a cell when its value is set.
            refresh.Interval = 200;
            refresh.Tick += (s, e) => ShowSheet();
            refresh.Start();
        }

        public SheetView ActiveSheet { get; private set; }

        public event EditorNotifyEventHandler ButtonClicked;

        /// <summary>Copies what changed in the sheet into the grid; runs on the UI thread.</summary>
        public void ShowSheet()
        {
            if (shownVersion == ActiveSheet.Version) return;
            syncing = true;
            try
            {
                lock (ActiveSheet.SyncRoot)
                {
                    shownVersion = ActiveSheet.Version;
                    int columns = ActiveSheet.ColumnCount;
                    while (grid.Columns.Count > columns) grid.Columns.RemoveAt(grid.Columns.Count - 1);
                    for (int c = 0; c < columns; c++)
                    {
                        Type wanted = ColumnTypeFor(ActiveSheet.Columns[c].CellType);
                        if (c < grid.Columns.Count && grid.Columns[c].GetType() != wanted) grid.Columns.RemoveAt(c);
                        if (c >= grid.Columns.Count || grid.Columns[c].GetType() != wanted)
                        {
                            var column = (DataGridViewColumn)Activator.CreateInstance(wanted);
                            column.SortMode = DataGridViewColumnSortMode.NotSortable;
                            grid.Columns.Insert(c, column);
                        }
                        grid.Columns[c].HeaderText = ActiveSheet.ColumnHeader.Columns[c].Label;
                    }
                    if (grid.RowCount != ActiveSheet.RowCount) grid.RowCount = ActiveSheet.RowCount;
                    for (int r = 0; r < grid.RowCount; r++)
                    {
                        grid.Rows[r].HeaderCell.Value = ActiveSheet.RowHeader.Rows[r].Label;
                        for (int c = 0; c < columns; c++)
                        {
                            object value = ActiveSheet.Cells[r, c].Value;
                            var cell = grid.Rows[r].Cells[c];
                            if (cell is DataGridViewCheckBoxCell) value = value != null && Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(value);
                            else if (cell is DataGridViewButtonCell && value == null) value = ((ButtonCellType)ActiveSheet.Columns[c].CellType).Text;
                            if (!Equals(cell.Value, value)) cell.Value = value;
                        }
                    }
                }
            }
            finally
            {
                syncing = false;
            }
        }

        private static Type ColumnTypeFor(global::FarPoint.Win.Spread.CellType.ICellType type)
        {
            if (type is CheckBoxCellType) return typeof(DataGridViewCheckBoxColumn);
            if (type is ButtonCellType) return typeof(DataGridViewButtonColumn);
            return typeof(DataGridViewTextBoxColumn);
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell is DataGridViewCheckBoxCell)
                ActiveSheet.Cells[e.RowIndex, e.ColumnIndex].Value = !ActiveSheet.Cells[e.RowIndex, e.ColumnIndex].Checked;
            else if (!(cell is DataGridViewButtonCell))
                return;
            ClickButton(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>What a click on a button or check cell does once the cell holds its new value.</summary>
        public void ClickButton(int row, int column)
        {
            var handler = ButtonClicked;
            if (handler != null) handler(this, new EditorNotifyEventArgs(row, column));
        }

        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell is DataGridViewTextBoxCell) ActiveSheet.Cells[e.RowIndex, e.ColumnIndex].Text = Convert.ToString(cell.Value);
        }
    }

    /// <summary>A sheet: its cells, sizes and column headers, safe to change from any thread.</summary>
    public class SheetView
    {
        private readonly Dictionary<long, object> values = new Dictionary<long, object>();
        private int rowCount;
        private int columnCount;

        public SheetView()
        {
            Cells = new CellIndexer(this);
            Columns = new ColumnIndexer(this);
            ColumnHeader = new Header(this);
            RowHeader = new Header(this);
        }

        internal readonly object SyncRoot = new object();
        internal int Version;

        public CellIndexer Cells { get; private set; }
        public ColumnIndexer Columns { get; private set; }
        public Header ColumnHeader { get; private set; }
        public Header RowHeader { get; private set; }

        public int RowCount
        {
            get { return rowCount; }
            set { lock (SyncRoot) { rowCount = value; Version++; } }
        }

        public int ColumnCount
        {
            get { return columnCount; }
            set { lock (SyncRoot) { columnCount = value; Version++; } }
        }

        internal object Get(long key)
        {
            lock (SyncRoot)
            {
                object value;
                return values.TryGetValue(key, out value) ? value : null;
            }
        }

        internal void Set(long key, object value)
        {
            lock (SyncRoot)
            {
                if (value == null) values.Remove(key); else values[key] = value;
                Version++;
            }
        }

        public class CellIndexer
        {
            private readonly SheetView sheet;
            internal CellIndexer(SheetView sheet) { this.sheet = sheet; }
            public Cell this[int row, int column] { get { return new Cell(sheet, ((long)row << 20) | (uint)column); } }
        }

        public class ColumnIndexer
        {
            private readonly SheetView sheet;
            internal ColumnIndexer(SheetView sheet) { this.sheet = sheet; }
            public Column this[int column] { get { return new Column(sheet, column); } }
        }

        public class Header
        {
            internal Header(SheetView sheet) { Columns = new ColumnIndexer(sheet); Rows = new RowIndexer(sheet); }
            public ColumnIndexer Columns { get; private set; }
            public RowIndexer Rows { get; private set; }
        }

        public class RowIndexer
        {
            private readonly SheetView sheet;
            internal RowIndexer(SheetView sheet) { this.sheet = sheet; }
            public Row this[int row] { get { return new Row(sheet, row); } }
        }
    }

    public class Cell
    {
        private readonly SheetView sheet;
        private readonly long key;
        internal Cell(SheetView sheet, long key) { this.sheet = sheet; this.key = key; }

        public object Value
        {
            get { return sheet.Get(key); }
            set { sheet.Set(key, value); }
        }

        public string Text
        {
            get { return Convert.ToString(Value) ?? ""; }
            set { Value = string.IsNullOrEmpty(value) ? null : value; }
        }

        internal bool Checked { get { return Value != null && Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Value); } }
    }

    /// <summary>Row and column settings are kept as cells of a row that no sheet reaches.</summary>
    internal static class Settings
    {
        internal static long Key(int index, int setting) { return (-1L << 20) | (uint)(3 * index + setting); }
    }

    public class Row
    {
        private readonly SheetView sheet;
        private readonly int index;
        internal Row(SheetView sheet, int index) { this.sheet = sheet; this.index = index; }

        public string Label
        {
            get { return sheet.Get(Settings.Key(index, 2)) as string ?? Convert.ToString(index + 1); }
            set { sheet.Set(Settings.Key(index, 2), value); }
        }
    }

    public class Column
    {
        private readonly SheetView sheet;
        private readonly int index;
        internal Column(SheetView sheet, int index) { this.sheet = sheet; this.index = index; }

        public string Label
        {
            // A column with no label shows its number, counting from 1, in this stub. FarPoint
            // Spread's default column headers are letters (A, B, C and so on).
            get { return sheet.Get(Settings.Key(index, 0)) as string ?? Convert.ToString(index + 1); }
            set { sheet.Set(Settings.Key(index, 0), value); }
        }

        public global::FarPoint.Win.Spread.CellType.ICellType CellType
        {
            get { return (global::FarPoint.Win.Spread.CellType.ICellType)sheet.Get(Settings.Key(index, 1)); }
            set { sheet.Set(Settings.Key(index, 1), value); }
        }
    }
}

namespace FarPoint.Win.Spread.CellType
{
    public interface ICellType { }

    public class GeneralCellType : ICellType { }

    public class CheckBoxCellType : ICellType { }

    public class ButtonCellType : ICellType
    {
        public string Text { get; set; }
    }
}
