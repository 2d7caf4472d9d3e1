// Stand-in for Telerik UI for WinForms built on System.Windows.Forms: RadGridView (on a DataGridView) with its columns, rows, cells, summary rows and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.Data
{
    /// <summary>What a summary item computes over the rows.</summary>
    public enum GridAggregateFunction
    {
        None,
        Sum,
        Count,
        Avg,
        Min,
        Max,
        First,
        Last
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>How the columns share the grid's width.</summary>
    public enum GridViewAutoSizeColumnsMode
    {
        None,
        Fill
    }

    /// <summary>
    /// A column of a RadGridView, shown by a DataGridViewColumn. FormatString is a composite format
    /// such as "{0:N2}".
    /// </summary>
    public class GridViewDataColumn
    {
        internal GridViewDataColumn(DataGridViewColumn pColumn)
        {
            Column = pColumn;
            GridViewColumnCollection.Register(pColumn, this);
        }

        internal DataGridViewColumn Column { get; }

        public string Name
        {
            get { return Column.Name; }
            set { Column.Name = value; }
        }

        public string FieldName
        {
            get { return Column.DataPropertyName; }
            set { Column.DataPropertyName = value; }
        }

        public string HeaderText
        {
            get { return Column.HeaderText; }
            set { Column.HeaderText = value; }
        }

        public bool IsVisible
        {
            get { return Column.Visible; }
            set { Column.Visible = value; }
        }

        public int Width
        {
            get { return Column.Width; }
            set { Column.Width = value; }
        }

        public string FormatString { get; set; } = string.Empty;

        public int Index => Column.Index;

        /// <summary>Makes the column as wide as its widest shown value.</summary>
        public void BestFit()
        {
            if (Column.DataGridView != null && Column.Visible)
            {
                Column.Width = Column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
            }
        }
    }

    /// <summary>A column of text.</summary>
    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn()
            : base(new DataGridViewTextBoxColumn())
        {
        }

        public GridViewTextBoxColumn(string pFieldName)
            : this(pFieldName, pFieldName)
        {
        }

        public GridViewTextBoxColumn(string pName, string pFieldName)
            : this()
        {
            Name = pName;
            FieldName = pFieldName;
            HeaderText = pName;
        }

        internal GridViewTextBoxColumn(DataGridViewColumn pColumn)
            : base(pColumn)
        {
        }
    }

    /// <summary>A column of numbers, right-aligned.</summary>
    public class GridViewDecimalColumn : GridViewDataColumn
    {
        public GridViewDecimalColumn()
            : base(new DataGridViewTextBoxColumn())
        {
            Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        public GridViewDecimalColumn(string pFieldName)
            : this(pFieldName, pFieldName)
        {
        }

        public GridViewDecimalColumn(string pName, string pFieldName)
            : this()
        {
            Name = pName;
            FieldName = pFieldName;
            HeaderText = pName;
        }
    }

    /// <summary>A column of dates.</summary>
    public class GridViewDateTimeColumn : GridViewDataColumn
    {
        public GridViewDateTimeColumn()
            : base(new DataGridViewTextBoxColumn())
        {
            FormatString = "{0:d}";
        }

        public GridViewDateTimeColumn(string pFieldName)
            : this(pFieldName, pFieldName)
        {
        }

        public GridViewDateTimeColumn(string pName, string pFieldName)
            : this()
        {
            Name = pName;
            FieldName = pFieldName;
            HeaderText = pName;
        }
    }

    /// <summary>A column of check boxes.</summary>
    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        public GridViewCheckBoxColumn()
            : base(new DataGridViewCheckBoxColumn())
        {
        }

        public GridViewCheckBoxColumn(string pFieldName)
            : this(pFieldName, pFieldName)
        {
        }

        public GridViewCheckBoxColumn(string pName, string pFieldName)
            : this()
        {
            Name = pName;
            FieldName = pFieldName;
            HeaderText = pName;
        }

        internal GridViewCheckBoxColumn(DataGridViewColumn pColumn)
            : base(pColumn)
        {
        }
    }

    /// <summary>The columns of a grid: the generated ones (one per public property of the data source) and the added ones.</summary>
    public class GridViewColumnCollection : IEnumerable<GridViewDataColumn>
    {
        private static readonly ConditionalWeakTable<DataGridViewColumn, GridViewDataColumn> sColumns = new ConditionalWeakTable<DataGridViewColumn, GridViewDataColumn>();
        private readonly DataGridView mGrid;

        internal GridViewColumnCollection(DataGridView pGrid)
        {
            mGrid = pGrid;
        }

        internal static void Register(DataGridViewColumn pColumn, GridViewDataColumn pWrapper)
        {
            sColumns.Remove(pColumn);
            sColumns.Add(pColumn, pWrapper);
        }

        internal static GridViewDataColumn Wrap(DataGridViewColumn pColumn)
        {
            GridViewDataColumn wrapper;
            if (pColumn == null)
            {
                return null;
            }
            if (sColumns.TryGetValue(pColumn, out wrapper))
            {
                return wrapper;
            }
            // A generated column gets its wrapper when it is first asked for.
            return pColumn is DataGridViewCheckBoxColumn ? (GridViewDataColumn)new GridViewCheckBoxColumn(pColumn) : new GridViewTextBoxColumn(pColumn);
        }

        public int Count => mGrid.Columns.Count;

        public GridViewDataColumn this[int pIndex] => Wrap(mGrid.Columns[pIndex]);

        /// <summary>The column with that name, or null.</summary>
        public GridViewDataColumn this[string pName] => mGrid.Columns.Contains(pName) ? Wrap(mGrid.Columns[pName]) : null;

        public void Add(GridViewDataColumn pColumn)
        {
            mGrid.Columns.Add(pColumn.Column);
        }

        public void Clear()
        {
            mGrid.Columns.Clear();
        }

        public bool Contains(string pName) => mGrid.Columns.Contains(pName);

        public IEnumerator<GridViewDataColumn> GetEnumerator()
        {
            foreach (DataGridViewColumn column in mGrid.Columns)
            {
                yield return Wrap(column);
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A cell: its value in a row and column.</summary>
    public class GridViewCellInfo
    {
        private readonly DataGridViewCell mCell;

        internal GridViewCellInfo(GridViewRowInfo pRow, DataGridViewCell pCell)
        {
            RowInfo = pRow;
            mCell = pCell;
        }

        public GridViewRowInfo RowInfo { get; }

        public GridViewDataColumn ColumnInfo => GridViewColumnCollection.Wrap(mCell.OwningColumn);

        public object Value
        {
            get
            {
                object value = mCell.Value;
                return value is DBNull ? null : value;
            }
            set { mCell.Value = value; }
        }
    }

    /// <summary>The cells of a row, by column index or column name.</summary>
    public class GridViewCellInfoCollection : IEnumerable<GridViewCellInfo>
    {
        private readonly GridViewRowInfo mRow;

        internal GridViewCellInfoCollection(GridViewRowInfo pRow)
        {
            mRow = pRow;
        }

        public int Count => mRow.Row.Cells.Count;

        public GridViewCellInfo this[int pIndex] => new GridViewCellInfo(mRow, mRow.Row.Cells[pIndex]);

        public GridViewCellInfo this[string pColumnName]
        {
            get
            {
                DataGridView grid = mRow.Row.DataGridView;
                if (grid == null || !grid.Columns.Contains(pColumnName))
                {
                    throw new ArgumentException("The grid has no column named '" + pColumnName + "'.", nameof(pColumnName));
                }
                return new GridViewCellInfo(mRow, mRow.Row.Cells[grid.Columns[pColumnName].Index]);
            }
        }

        public IEnumerator<GridViewCellInfo> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A row of a grid: its cells and, when bound, the object it shows.</summary>
    public class GridViewRowInfo
    {
        private static readonly ConditionalWeakTable<DataGridViewRow, GridViewRowInfo> sRows = new ConditionalWeakTable<DataGridViewRow, GridViewRowInfo>();

        private GridViewRowInfo(DataGridViewRow pRow)
        {
            Row = pRow;
            Cells = new GridViewCellInfoCollection(this);
        }

        internal static GridViewRowInfo Wrap(DataGridViewRow pRow)
        {
            return pRow == null ? null : sRows.GetValue(pRow, pKey => new GridViewRowInfo(pKey));
        }

        internal DataGridViewRow Row { get; }

        public GridViewCellInfoCollection Cells { get; }

        public object DataBoundItem => Row.DataBoundItem;

        public int Index => Row.Index;

        public bool IsSelected
        {
            get { return Row.Selected; }
            set { Row.Selected = value; }
        }

        public bool IsCurrent
        {
            get { return Row.DataGridView != null && Row.DataGridView.CurrentRow == Row; }
            set
            {
                RadGridView grid = (Row.DataGridView as GridViewHost)?.Owner;
                if (value && grid != null)
                {
                    grid.CurrentRow = this;
                }
            }
        }
    }

    /// <summary>The rows of a grid (without the new-row line).</summary>
    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        private readonly DataGridView mGrid;

        internal GridViewRowCollection(DataGridView pGrid)
        {
            mGrid = pGrid;
        }

        public int Count => mGrid.AllowUserToAddRows && mGrid.Rows.Count > 0 ? mGrid.Rows.Count - 1 : mGrid.Rows.Count;

        public GridViewRowInfo this[int pIndex]
        {
            get
            {
                if (pIndex < 0 || pIndex >= Count)
                {
                    throw new ArgumentOutOfRangeException(nameof(pIndex));
                }
                return GridViewRowInfo.Wrap(mGrid.Rows[pIndex]);
            }
        }

        /// <summary>Adds a row with these cell values (a grid with a data source takes no rows).</summary>
        public GridViewRowInfo Add(params object[] pValues)
        {
            int index = mGrid.Rows.Add(pValues);
            return GridViewRowInfo.Wrap(mGrid.Rows[index]);
        }

        public void Remove(GridViewRowInfo pRow)
        {
            mGrid.Rows.Remove(pRow.Row);
        }

        public void Clear()
        {
            mGrid.Rows.Clear();
        }

        public IEnumerator<GridViewRowInfo> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The selected rows of a grid, in grid order.</summary>
    public class GridViewSelectedRowsCollection : IEnumerable<GridViewRowInfo>
    {
        private readonly DataGridView mGrid;

        internal GridViewSelectedRowsCollection(DataGridView pGrid)
        {
            mGrid = pGrid;
        }

        private List<GridViewRowInfo> Rows
        {
            get
            {
                return mGrid.SelectedRows.Cast<DataGridViewRow>()
                    .Where(pRow => !pRow.IsNewRow)
                    .OrderBy(pRow => pRow.Index)
                    .Select(GridViewRowInfo.Wrap)
                    .ToList();
            }
        }

        public int Count => Rows.Count;

        public GridViewRowInfo this[int pIndex] => Rows[pIndex];

        public IEnumerator<GridViewRowInfo> GetEnumerator() => Rows.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A summary of one column (Name): Aggregate over the rows' values, shown through FormatString
    /// (such as "Totalt: {0:N}"). Values that are text are read as numbers where they are numbers.
    /// </summary>
    public class GridViewSummaryItem
    {
        public GridViewSummaryItem()
        {
        }

        public GridViewSummaryItem(string pName, string pFormatString, GridAggregateFunction pAggregate)
        {
            Name = pName;
            FormatString = pFormatString;
            Aggregate = pAggregate;
        }

        public string Name { get; set; } = string.Empty;

        public string FormatString { get; set; } = "{0}";

        public GridAggregateFunction Aggregate { get; set; }

        /// <summary>The summary text over these rows.</summary>
        public string Evaluate(IEnumerable<GridViewRowInfo> pRows)
        {
            List<object> values = new List<object>();
            foreach (GridViewRowInfo row in pRows)
            {
                DataGridView grid = row.Row.DataGridView;
                if (grid != null && grid.Columns.Contains(Name))
                {
                    values.Add(row.Cells[Name].Value);
                }
            }
            object result;
            List<decimal> numbers = values.Select(ToNumber).Where(pNumber => pNumber.HasValue).Select(pNumber => pNumber.Value).ToList();
            switch (Aggregate)
            {
                case GridAggregateFunction.Sum: result = numbers.Sum(); break;
                case GridAggregateFunction.Count: result = values.Count; break;
                case GridAggregateFunction.Avg: result = numbers.Count == 0 ? (object)null : numbers.Average(); break;
                case GridAggregateFunction.Min: result = numbers.Count == 0 ? (object)null : numbers.Min(); break;
                case GridAggregateFunction.Max: result = numbers.Count == 0 ? (object)null : numbers.Max(); break;
                case GridAggregateFunction.First: result = values.FirstOrDefault(); break;
                case GridAggregateFunction.Last: result = values.LastOrDefault(); break;
                default: result = null; break;
            }
            try
            {
                return string.Format(CultureInfo.CurrentCulture, FormatString ?? "{0}", result);
            }
            catch (FormatException)
            {
                return Convert.ToString(result, CultureInfo.CurrentCulture);
            }
        }

        private static decimal? ToNumber(object pValue)
        {
            if (pValue == null || pValue is DBNull || pValue is bool || pValue is DateTime)
            {
                return null;
            }
            if (pValue is IConvertible && !(pValue is string))
            {
                try
                {
                    return Convert.ToDecimal(pValue, CultureInfo.CurrentCulture);
                }
                catch (Exception pException) when (pException is FormatException || pException is InvalidCastException || pException is OverflowException)
                {
                    return null;
                }
            }
            // A formatted amount ("1 234,50 kr"): keep the digits, the sign and the separators.
            string text = new string(Convert.ToString(pValue, CultureInfo.CurrentCulture).Where(pChar => char.IsDigit(pChar) || pChar == '-' || pChar == ',' || pChar == '.').ToArray());
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
            {
                return number;
            }
            return null;
        }
    }

    /// <summary>One summary line: its items.</summary>
    public class GridViewSummaryRowItem : Collection<GridViewSummaryItem>
    {
        public GridViewSummaryRowItem()
        {
        }

        public GridViewSummaryRowItem(GridViewSummaryItem[] pItems)
        {
            foreach (GridViewSummaryItem item in pItems)
            {
                Add(item);
            }
        }
    }

    /// <summary>The summary lines of a template; a change redraws them.</summary>
    public class GridViewSummaryRowItemCollection : Collection<GridViewSummaryRowItem>
    {
        private readonly Action mChanged;

        internal GridViewSummaryRowItemCollection(Action pChanged)
        {
            mChanged = pChanged;
        }

        protected override void InsertItem(int pIndex, GridViewSummaryRowItem pItem)
        {
            base.InsertItem(pIndex, pItem);
            mChanged?.Invoke();
        }

        protected override void RemoveItem(int pIndex)
        {
            base.RemoveItem(pIndex);
            mChanged?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            mChanged?.Invoke();
        }

        protected override void SetItem(int pIndex, GridViewSummaryRowItem pItem)
        {
            base.SetItem(pIndex, pItem);
            mChanged?.Invoke();
        }
    }

    /// <summary>
    /// The rows and columns of a grid and its summary lines at the bottom. MasterTemplate is the
    /// grid's own; a template made with new stands alone.
    /// </summary>
    public class GridViewTemplate
    {
        public GridViewTemplate()
            : this(null)
        {
        }

        internal GridViewTemplate(RadGridView pOwner)
        {
            Owner = pOwner;
            SummaryRowsBottom = new GridViewSummaryRowItemCollection(() => Owner?.RefreshSummary());
        }

        internal RadGridView Owner { get; }

        public GridViewSummaryRowItemCollection SummaryRowsBottom { get; }

        /// <summary>
        /// A template made with new has no owner, so Columns and Rows give null in this stub. In
        /// Telerik, every GridViewTemplate has its own column and row collections.
        /// </summary>
        public GridViewColumnCollection Columns => Owner?.Columns;

        public GridViewRowCollection Rows => Owner?.Rows;
    }

    /// <summary>The table part of a grid; Text is shown when the grid has no rows.</summary>
    public class GridTableElement : RadElement
    {
        private readonly Control mGrid;

        internal GridTableElement(Control pGrid)
        {
            mGrid = pGrid;
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value ?? string.Empty;
                mGrid.Invalidate();
            }
        }
    }

    /// <summary>The look of one cell while it is being formatted.</summary>
    public class GridCellElement : RadElement
    {
        internal GridCellElement(GridViewRowInfo pRow, GridViewDataColumn pColumn, object pValue)
        {
            RowInfo = pRow;
            ColumnInfo = pColumn;
            Value = pValue;
        }

        public GridViewRowInfo RowInfo { get; }

        public GridViewDataColumn ColumnInfo { get; }

        public object Value { get; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }
    }

    /// <summary>A cell that is being formatted; its CellElement takes Font, ForeColor and BackColor.</summary>
    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement pCellElement)
        {
            CellElement = pCellElement;
        }

        public GridCellElement CellElement { get; }

        public GridViewRowInfo Row => CellElement.RowInfo;

        public GridViewDataColumn Column => CellElement.ColumnInfo;
    }

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    /// <summary>A cell that was clicked.</summary>
    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo pRow, GridViewDataColumn pColumn)
        {
            Row = pRow;
            Column = pColumn;
        }

        public GridViewRowInfo Row { get; }

        public GridViewDataColumn Column { get; }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    /// <summary>The DataGridView inside a RadGridView; it draws TableElement.Text when there are no rows.</summary>
    internal class GridViewHost : DataGridView
    {
        internal GridViewHost(RadGridView pOwner)
        {
            Owner = pOwner;
        }

        internal RadGridView Owner { get; }

        protected override void OnPaint(PaintEventArgs pE)
        {
            base.OnPaint(pE);
            string text = Owner.TableElement.Text;
            if (Owner.RowCount == 0 && !string.IsNullOrEmpty(text))
            {
                Rectangle area = ClientRectangle;
                int top = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
                area = new Rectangle(area.Left, area.Top + top, area.Width, Math.Max(0, area.Height - top));
                TextRenderer.DrawText(pE.Graphics, text, Owner.TableElement.Font ?? Font, area, SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }
    }

    /// <summary>
    /// A data grid. DataSource (a list of objects, or a DataTable) gives one row per item and, unless
    /// AutoGenerateColumns is off, one column per public property; without a data source rows can be
    /// added by hand. The first row is selected when data arrives; SelectedRows and CurrentRow follow
    /// the selection. Summary lines (MasterTemplate.SummaryRowsBottom) stand under the grid, each
    /// item under its column. Context menu: "Kopiera" copies the cell, after ContextMenuOpening.
    /// </summary>
    public class RadGridView : UserControl, ISupportInitialize
    {
        private readonly GridViewHost mGrid;
        private readonly Panel mSummaryPanel = new Panel();
        private object mDataSource;
        private XElement mLayout;
        private GridViewAutoSizeColumnsMode mAutoSizeColumnsMode;

        public RadGridView()
        {
            // In this stub, AllowDeleteRow also starts off. In Telerik both AllowAddNewRow and
            // AllowDeleteRow default to true, so the new-row line and row deletion are on until
            // they are turned off.
            mGrid = new GridViewHost(this)
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2
            };
            mSummaryPanel.Dock = DockStyle.Bottom;
            mSummaryPanel.Visible = false;
            mSummaryPanel.Paint += SummaryPanelPaint;
            Controls.Add(mGrid);
            Controls.Add(mSummaryPanel);

            Columns = new GridViewColumnCollection(mGrid);
            Rows = new GridViewRowCollection(mGrid);
            SelectedRows = new GridViewSelectedRowsCollection(mGrid);
            MasterTemplate = new GridViewTemplate(this);
            TableElement = new GridTableElement(mGrid);

            mGrid.DataError += (pSender, pE) => pE.ThrowException = false;
            mGrid.SelectionChanged += (pSender, pE) => SelectionChanged?.Invoke(this, pE);
            mGrid.CellDoubleClick += (pSender, pE) => RaiseCellEvent(CellDoubleClick, pE);
            mGrid.CellFormatting += GridCellFormatting;
            mGrid.DataBindingComplete += (pSender, pE) => DataArrived();
            mGrid.RowsAdded += (pSender, pE) => RefreshSummary();
            mGrid.RowsRemoved += (pSender, pE) => RefreshSummary();
            mGrid.CellValueChanged += (pSender, pE) => RefreshSummary();
            mGrid.ColumnWidthChanged += (pSender, pE) => mSummaryPanel.Invalidate();
            mGrid.Scroll += (pSender, pE) => mSummaryPanel.Invalidate();
            mGrid.MouseClick += GridMouseClick;
            mGrid.Click += (pSender, pE) => OnClick(pE);
            mGrid.DoubleClick += (pSender, pE) => OnDoubleClick(pE);
            mGrid.MouseDoubleClick += (pSender, pE) => OnMouseDoubleClick(pE);
            mGrid.KeyDown += (pSender, pE) => OnKeyDown(pE);
            mGrid.KeyUp += (pSender, pE) => OnKeyUp(pE);
            mGrid.KeyPress += (pSender, pE) => OnKeyPress(pE);
        }

        public event EventHandler SelectionChanged;

        public event GridViewCellEventHandler CellDoubleClick;

        /// <summary>Raised for each data cell before it is drawn.</summary>
        public event CellFormattingEventHandler CellFormatting;

        /// <summary>Raised for each data cell before it is drawn, after CellFormatting.</summary>
        public event CellFormattingEventHandler ViewCellFormatting;

        public event ContextMenuOpeningEventHandler ContextMenuOpening;

        /// <summary>
        /// ThemeName is only stored in this stub and changes nothing drawn, unlike Telerik, where
        /// setting it applies the named theme to the grid.
        /// </summary>
        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public GridViewColumnCollection Columns { get; }

        public GridViewRowCollection Rows { get; }

        public GridViewSelectedRowsCollection SelectedRows { get; }

        public GridViewTemplate MasterTemplate { get; }

        public GridTableElement TableElement { get; }

        public int RowCount => Rows.Count;

        public object DataSource
        {
            get { return mDataSource; }
            set
            {
                mDataSource = value;
                mGrid.DataSource = ToBindable(value);
                DataArrived();
            }
        }

        public bool AutoGenerateColumns
        {
            get { return mGrid.AutoGenerateColumns; }
            set { mGrid.AutoGenerateColumns = value; }
        }

        public GridViewRowInfo CurrentRow
        {
            get
            {
                DataGridViewRow row = mGrid.CurrentRow;
                return row == null || row.IsNewRow ? null : GridViewRowInfo.Wrap(row);
            }
            set { MakeCurrent(value?.Row); }
        }

        public bool ReadOnly
        {
            get { return mGrid.ReadOnly; }
            set { mGrid.ReadOnly = value; }
        }

        /// <summary>Whether the grid shows a line for typing a new row (off here unless set).</summary>
        public bool AllowAddNewRow
        {
            get { return mGrid.AllowUserToAddRows; }
            set { mGrid.AllowUserToAddRows = value; }
        }

        public bool AllowDeleteRow
        {
            get { return mGrid.AllowUserToDeleteRows; }
            set { mGrid.AllowUserToDeleteRows = value; }
        }

        public bool MultiSelect
        {
            get { return mGrid.MultiSelect; }
            set { mGrid.MultiSelect = value; }
        }

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return mAutoSizeColumnsMode; }
            set
            {
                mAutoSizeColumnsMode = value;
                mGrid.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            }
        }

        /// <summary>Makes every column as wide as its widest shown value.</summary>
        public void BestFitColumns()
        {
            foreach (GridViewDataColumn column in Columns)
            {
                column.BestFit();
            }
        }

        /// <summary>Writes the columns' names, header texts, widths, order and visibility to an XML file.</summary>
        public void SaveLayout(string pFileName)
        {
            // The file holds only these column attributes, in this stub's own XML form. Telerik's
            // SaveLayout writes its own serialization of the grid, which also covers settings such
            // as sorting and grouping.
            XElement layout = new XElement("GridLayout",
                mGrid.Columns.Cast<DataGridViewColumn>().Select(pColumn => new XElement("Column",
                    new XAttribute("Name", pColumn.Name),
                    new XAttribute("HeaderText", pColumn.HeaderText ?? string.Empty),
                    new XAttribute("Width", pColumn.Width),
                    new XAttribute("DisplayIndex", pColumn.DisplayIndex),
                    new XAttribute("Visible", pColumn.Visible))));
            layout.Save(pFileName);
        }

        /// <summary>Reads a layout written by SaveLayout; it is also applied to columns that arrive later with data.</summary>
        public void LoadLayout(string pFileName)
        {
            mLayout = XElement.Load(pFileName);
            ApplyLayout();
        }

        internal void RefreshSummary()
        {
            int lines = MasterTemplate.SummaryRowsBottom.Count;
            mSummaryPanel.Visible = lines > 0;
            mSummaryPanel.Height = lines * (Font.Height + 6) + 2;
            mSummaryPanel.Invalidate();
            mGrid.Invalidate();
        }

        /// <summary>The summary lines as shown, one string per line.</summary>
        internal string[] GetSummaryTexts()
        {
            return MasterTemplate.SummaryRowsBottom
                .Select(pLine => string.Join("  ", pLine.Select(pItem => pItem.Evaluate(Rows))))
                .ToArray();
        }

        private void SummaryPanelPaint(object pSender, PaintEventArgs pE)
        {
            int lineHeight = Font.Height + 6;
            int top = 2;
            using (Font font = new Font(Font, FontStyle.Bold))
            {
                foreach (GridViewSummaryRowItem line in MasterTemplate.SummaryRowsBottom)
                {
                    int x = 4;
                    foreach (GridViewSummaryItem item in line)
                    {
                        string text = item.Evaluate(Rows);
                        if (mGrid.Columns.Contains(item.Name) && mGrid.Columns[item.Name].Visible)
                        {
                            Rectangle cell = mGrid.GetColumnDisplayRectangle(mGrid.Columns[item.Name].Index, false);
                            if (cell.Width > 0)
                            {
                                x = cell.X + 2;
                            }
                        }
                        TextRenderer.DrawText(pE.Graphics, text, font, new Point(x, top), ForeColor);
                        x += TextRenderer.MeasureText(text, font).Width + 8;
                    }
                    top += lineHeight;
                }
            }
        }

        /// <summary>A DataGridView binds lists; any other sequence is copied into a list of its element type.</summary>
        private static object ToBindable(object pValue)
        {
            if (pValue == null || pValue is IList || pValue is IListSource || !(pValue is IEnumerable) || pValue is string)
            {
                return pValue;
            }
            Type elementType = pValue.GetType().GetInterfaces()
                .Where(pType => pType.IsGenericType && pType.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(pType => pType.GetGenericArguments()[0])
                .FirstOrDefault() ?? typeof(object);
            IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
            foreach (object item in (IEnumerable)pValue)
            {
                list.Add(item);
            }
            return list;
        }

        private void DataArrived()
        {
            ApplyLayout();
            if (Rows.Count > 0 && mGrid.SelectedRows.Count == 0)
            {
                MakeCurrent(mGrid.Rows[0]);
            }
            RefreshSummary();
        }

        private void MakeCurrent(DataGridViewRow pRow)
        {
            if (pRow == null)
            {
                mGrid.ClearSelection();
                return;
            }
            DataGridViewColumn column = mGrid.Columns.Cast<DataGridViewColumn>()
                .Where(pColumn => pColumn.Visible)
                .OrderBy(pColumn => pColumn.DisplayIndex)
                .FirstOrDefault();
            try
            {
                if (column != null)
                {
                    mGrid.CurrentCell = pRow.Cells[column.Index];
                }
            }
            catch (InvalidOperationException)
            {
                // The grid is in the middle of an edit it cannot leave; the row is still selected.
            }
            if (!mGrid.MultiSelect)
            {
                mGrid.ClearSelection();
            }
            pRow.Selected = true;
        }

        private void ApplyLayout()
        {
            if (mLayout == null)
            {
                return;
            }
            foreach (XElement element in mLayout.Elements("Column"))
            {
                string name = (string)element.Attribute("Name");
                if (name == null || !mGrid.Columns.Contains(name))
                {
                    continue;
                }
                DataGridViewColumn column = mGrid.Columns[name];
                column.HeaderText = (string)element.Attribute("HeaderText") ?? column.HeaderText;
                column.Width = Math.Max(column.MinimumWidth, (int?)element.Attribute("Width") ?? column.Width);
                column.Visible = (bool?)element.Attribute("Visible") ?? column.Visible;
                int displayIndex = (int?)element.Attribute("DisplayIndex") ?? column.DisplayIndex;
                if (displayIndex >= 0 && displayIndex < mGrid.Columns.Count)
                {
                    column.DisplayIndex = displayIndex;
                }
            }
        }

        private void RaiseCellEvent(GridViewCellEventHandler pHandler, DataGridViewCellEventArgs pE)
        {
            if (pHandler == null || pE.RowIndex < 0 || pE.RowIndex >= Rows.Count)
            {
                return;
            }
            GridViewDataColumn column = pE.ColumnIndex >= 0 ? GridViewColumnCollection.Wrap(mGrid.Columns[pE.ColumnIndex]) : null;
            pHandler(this, new GridViewCellEventArgs(Rows[pE.RowIndex], column));
        }

        private void GridCellFormatting(object pSender, DataGridViewCellFormattingEventArgs pE)
        {
            if (pE.RowIndex < 0 || pE.ColumnIndex < 0 || pE.RowIndex >= Rows.Count)
            {
                return;
            }
            GridViewDataColumn column = GridViewColumnCollection.Wrap(mGrid.Columns[pE.ColumnIndex]);
            if (!string.IsNullOrEmpty(column.FormatString) && pE.Value != null && !(pE.Value is DBNull))
            {
                try
                {
                    pE.Value = string.Format(CultureInfo.CurrentCulture, column.FormatString, pE.Value);
                    pE.FormattingApplied = true;
                }
                catch (FormatException)
                {
                    // A format that does not fit the value leaves the value as it is.
                }
            }
            // In this stub, ViewCellFormatting is raised only for data cells, just like
            // CellFormatting. In Telerik, ViewCellFormatting also comes for header, summary and
            // other non-data cells.
            if (CellFormatting == null && ViewCellFormatting == null)
            {
                return;
            }
            GridCellElement element = new GridCellElement(Rows[pE.RowIndex], column, pE.Value)
            {
                Font = pE.CellStyle.Font ?? Font,
                ForeColor = pE.CellStyle.ForeColor,
                BackColor = pE.CellStyle.BackColor
            };
            CellFormattingEventArgs args = new CellFormattingEventArgs(element);
            CellFormatting?.Invoke(this, args);
            ViewCellFormatting?.Invoke(this, args);
            pE.CellStyle.Font = element.Font;
            pE.CellStyle.ForeColor = element.ForeColor;
            pE.CellStyle.BackColor = element.BackColor;
        }

        private void GridMouseClick(object pSender, MouseEventArgs pE)
        {
            OnMouseClick(pE);
            if (pE.Button != MouseButtons.Right)
            {
                return;
            }
            DataGridView.HitTestInfo hit = mGrid.HitTest(pE.X, pE.Y);
            if (hit.RowIndex >= 0 && hit.RowIndex < Rows.Count)
            {
                MakeCurrent(mGrid.Rows[hit.RowIndex]);
            }
            object value = hit.RowIndex >= 0 && hit.ColumnIndex >= 0 && hit.RowIndex < Rows.Count ? mGrid.Rows[hit.RowIndex].Cells[hit.ColumnIndex].FormattedValue : null;

            // The stub's default menu holds only this copy item. Telerik's default cell context
            // menu also offers other commands, such as editing or deleting.
            RadDropDownMenu menu = new RadDropDownMenu();
            RadMenuItem copy = new RadMenuItem("Kopiera") { Enabled = value != null && Convert.ToString(value).Length > 0 };
            copy.Click += (pItemSender, pItemE) => Clipboard.SetText(Convert.ToString(value));
            menu.Items.Add(copy);

            ContextMenuOpeningEventArgs args = new ContextMenuOpeningEventArgs(menu);
            ContextMenuOpening?.Invoke(this, args);
            if (!args.Cancel && args.ContextMenu != null && args.ContextMenu.Items.Any(pItem => pItem.Visibility == ElementVisibility.Visible))
            {
                args.ContextMenu.ShowOnce(mGrid, pE.Location);
            }
            else
            {
                menu.Dispose();
            }
        }

        /// <summary>
        /// BeginInit and EndInit are empty in this stub. Telerik's grid uses them to defer
        /// initialization until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
