// Stand-in for Telerik Reporting (a plain text renderer, not the real one): the report items, sections, groups and tables that the report designs build.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    [Flags]
    public enum AnchoringStyles
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8
    }

    public enum DockingStyle
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    public enum PageBreak
    {
        None,
        Before,
        After,
        BeforeAndAfter
    }

    public enum GroupKeepTogether
    {
        None,
        FirstDetail,
        All
    }

    /// <summary>
    /// Sets a property of an item from an expression when the report is processed; the text
    /// renderer applies "DataSource", "Value" and "Visible".
    /// </summary>
    public class Binding
    {
        public Binding()
        {
        }

        public Binding(string pPropertyPath, string pExpression)
        {
            PropertyPath = pPropertyPath;
            Expression = pExpression;
        }

        public string PropertyPath { get; set; }
        public string Expression { get; set; }
    }

    public class BindingCollection : Collection<Binding>
    {
    }

    /// <summary>
    /// Base of the report, its sections and every item in them.
    /// </summary>
    public abstract class ReportItemBase
    {
        protected ReportItemBase()
        {
            Items = new ItemCollection(this);
        }

        public string Name { get; set; }
        public Style Style { get; } = new Style();
        public string StyleName { get; set; }
        public bool Visible { get; set; } = true;
        public ItemCollection Items { get; }
        public BindingCollection Bindings { get; } = new BindingCollection();
        public ReportItemBase Parent { get; internal set; }

        /// <summary>
        /// The report this item belongs to, or null while it is not placed in one.
        /// </summary>
        public Report Report
        {
            get
            {
                ReportItemBase vItem = this;
                while (vItem != null && !(vItem is Report))
                {
                    vItem = vItem.Parent;
                }
                return (Report)vItem;
            }
        }

        public override string ToString()
        {
            return GetType().Name + " " + Name;
        }

        /// <summary>
        /// The child items; adding one makes this item its parent.
        /// </summary>
        public class ItemCollection : Collection<ReportItemBase>
        {
            readonly ReportItemBase mOwner;

            public ItemCollection(ReportItemBase pOwner)
            {
                mOwner = pOwner;
            }

            public void AddRange(IEnumerable<ReportItemBase> pItems)
            {
                foreach (ReportItemBase vItem in pItems)
                {
                    Add(vItem);
                }
            }

            /// <summary>
            /// Items named pName, among the children and, when pRecursive, their descendants.
            /// </summary>
            public ReportItemBase[] Find(string pName, bool pRecursive)
            {
                var vFound = new List<ReportItemBase>();
                foreach (ReportItemBase vItem in this)
                {
                    if (string.Equals(vItem.Name, pName, StringComparison.OrdinalIgnoreCase))
                    {
                        vFound.Add(vItem);
                    }
                    if (pRecursive)
                    {
                        vFound.AddRange(vItem.Items.Find(pName, true));
                    }
                }
                return vFound.ToArray();
            }

            public ReportItemBase this[string pName]
            {
                get
                {
                    ReportItemBase[] vFound = Find(pName, false);
                    return vFound.Length > 0 ? vFound[0] : null;
                }
            }

            protected override void InsertItem(int pIndex, ReportItemBase pItem)
            {
                if (pItem != null)
                {
                    pItem.Parent = mOwner;
                }
                base.InsertItem(pIndex, pItem);
            }

            protected override void SetItem(int pIndex, ReportItemBase pItem)
            {
                if (pItem != null)
                {
                    pItem.Parent = mOwner;
                }
                base.SetItem(pIndex, pItem);
            }
        }
    }

    /// <summary>
    /// An item with a place in its section. Anchor and Dock are the older designer names of
    /// Anchoring and Docking, in Windows Forms types.
    /// </summary>
    public abstract class ReportItem : ReportItemBase
    {
        public PointU Location { get; set; }
        public SizeU Size { get; set; }
        public Unit Left { get { return Location.X; } set { Location = new PointU(value, Location.Y); } }
        public Unit Top { get { return Location.Y; } set { Location = new PointU(Location.X, value); } }
        public Unit Width { get { return Size.Width; } set { Size = new SizeU(value, Size.Height); } }
        public Unit Height { get { return Size.Height; } set { Size = new SizeU(Size.Width, value); } }
        public AnchoringStyles Anchoring { get; set; }
        public DockingStyle Docking { get; set; }
        public bool KeepTogether { get; set; } = true;

        public System.Windows.Forms.AnchorStyles Anchor
        {
            get { return (System.Windows.Forms.AnchorStyles)(int)Anchoring; }
            set { Anchoring = (AnchoringStyles)(int)value; }
        }

        public System.Windows.Forms.DockStyle Dock
        {
            get { return (System.Windows.Forms.DockStyle)(int)Docking; }
            set { Docking = (DockingStyle)(int)value; }
        }
    }

    public abstract class TextItemBase : ReportItem
    {
        /// <summary>
        /// A literal text, or an expression when it starts with "=".
        /// </summary>
        public string Value { get; set; } = "";

        /// <summary>
        /// A composite format such as "{0:n2}" applied to the value.
        /// </summary>
        public string Format { get; set; } = "";
        public bool Multiline { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
    }

    public class TextBox : TextItemBase
    {
    }

    public class Panel : ReportItem
    {
    }

    public class Shape : ReportItem
    {
        public Drawing.Shapes.ShapeBase ShapeType { get; set; }
    }

    /// <summary>
    /// A picture; not drawn in plain text.
    /// </summary>
    public class PictureBox : ReportItem
    {
        public object Value { get; set; }
    }

    /// <summary>
    /// An item that reads its own data. DataSource is a list, an ObjectDataSource, or set by a
    /// Binding("DataSource", ...); DataMember is the older designer property and is not read.
    /// </summary>
    public abstract class DataItem : ReportItem
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class TableBodyColumn
    {
        public TableBodyColumn()
        {
        }

        public TableBodyColumn(Unit pWidth)
        {
            Width = pWidth;
        }

        public Unit Width { get; set; }
    }

    public class TableBodyRow
    {
        public TableBodyRow()
        {
        }

        public TableBodyRow(Unit pHeight)
        {
            Height = pHeight;
        }

        public Unit Height { get; set; }
    }

    public class TableBodyColumnCollection : Collection<TableBodyColumn>
    {
    }

    public class TableBodyRowCollection : Collection<TableBodyRow>
    {
    }

    /// <summary>
    /// One cell of a table body; a cell spanning several rows or columns is stored at its top-left.
    /// </summary>
    public class TableCell
    {
        public int RowIndex { get; internal set; }
        public int ColumnIndex { get; internal set; }
        public int RowSpan { get; internal set; }
        public int ColumnSpan { get; internal set; }
        public ReportItem ReportItem { get; internal set; }
    }

    /// <summary>
    /// The body rows and columns of a table and the item in each cell.
    /// </summary>
    public class TableCellContainer
    {
        readonly Table mTable;
        readonly Dictionary<long, TableCell> mCells = new Dictionary<long, TableCell>();

        internal TableCellContainer(Table pTable)
        {
            mTable = pTable;
        }

        public TableBodyColumnCollection Columns { get; } = new TableBodyColumnCollection();
        public TableBodyRowCollection Rows { get; } = new TableBodyRowCollection();

        public void SetCellContent(int pRowIndex, int pColumnIndex, ReportItem pItem)
        {
            SetCellContent(pRowIndex, pColumnIndex, pItem, 1, 1);
        }

        public void SetCellContent(int pRowIndex, int pColumnIndex, ReportItem pItem, int pRowSpan, int pColumnSpan)
        {
            if (pItem != null)
            {
                pItem.Parent = mTable;
            }
            mCells[((long)pRowIndex << 32) | (uint)pColumnIndex] = new TableCell { RowIndex = pRowIndex, ColumnIndex = pColumnIndex, RowSpan = pRowSpan, ColumnSpan = pColumnSpan, ReportItem = pItem };
        }

        /// <summary>
        /// The cell that starts at this row and column, or null.
        /// </summary>
        public TableCell GetCell(int pRowIndex, int pColumnIndex)
        {
            TableCell vCell;
            return mCells.TryGetValue(((long)pRowIndex << 32) | (uint)pColumnIndex, out vCell) ? vCell : null;
        }
    }

    /// <summary>
    /// The expression that splits data into groups. An empty or null expression makes one
    /// group per data row (the detail group of a table).
    /// </summary>
    public class Grouping
    {
        public Grouping()
        {
        }

        public Grouping(string pExpression)
        {
            Expression = pExpression;
        }

        public string Expression { get; set; }
    }

    public class TableGroupCollection : Collection<TableGroup>
    {
        public void AddRange(IEnumerable<TableGroup> pGroups)
        {
            foreach (TableGroup vGroup in pGroups)
            {
                Add(vGroup);
            }
        }
    }

    /// <summary>
    /// A row or column group of a table. A group without groupings is static (printed once);
    /// ReportItem is its header cell (for column groups, the column heading).
    /// </summary>
    public class TableGroup
    {
        public string Name { get; set; }
        public Data.GroupingCollection Groupings { get; } = new Data.GroupingCollection();

        /// <summary>
        /// The older designer name of Groupings.
        /// </summary>
        public Data.GroupingCollection Grouping { get { return Groupings; } }
        public TableGroupCollection ChildGroups { get; } = new TableGroupCollection();

        public ReportItemBase ReportItem { get; set; }
    }

    /// <summary>
    /// A table. The plain text renderer prints the column headings (the ReportItems of the
    /// column groups) on one line, then each body row: static rows once, detail rows once per
    /// data row; cells are separated by a tab.
    /// </summary>
    public class Table : DataItem
    {
        public Table()
        {
            Body = new TableCellContainer(this);
        }

        public TableCellContainer Body { get; }
        public TableGroupCollection ColumnGroups { get; } = new TableGroupCollection();
        public TableGroupCollection RowGroups { get; } = new TableGroupCollection();
        public bool ColumnHeadersPrintOnEveryPage { get; set; }
        public string NoDataMessage { get; set; }
    }

    /// <summary>
    /// The older name of Table.
    /// </summary>
    public class Crosstab : Table
    {
    }

    public abstract class ReportSectionBase : ReportItemBase
    {
        public Unit Height { get; set; }
        public bool PrintOnFirstPage { get; set; } = true;
        public bool PrintOnLastPage { get; set; } = true;
    }

    public abstract class ReportSection : ReportSectionBase
    {
        public PageBreak PageBreak { get; set; }
        public bool KeepTogether { get; set; } = true;
    }

    public abstract class PageSection : ReportSectionBase
    {
    }

    public class PageHeaderSection : PageSection
    {
    }

    public class PageFooterSection : PageSection
    {
    }

    public class ReportHeaderSection : ReportSection
    {
    }

    public class ReportFooterSection : ReportSection
    {
    }

    public class DetailSection : ReportSection
    {
    }

    public class GroupHeaderSection : ReportSection
    {
        public bool PrintOnEveryPage { get; set; }
    }

    public class GroupFooterSection : ReportSection
    {
    }

    /// <summary>
    /// A report group: its header is printed before, its footer after the data rows that share
    /// the values of its groupings (all rows when it has none).
    /// </summary>
    public class Group
    {
        public string Name { get; set; }
        public GroupHeaderSection GroupHeader { get; set; }
        public GroupFooterSection GroupFooter { get; set; }
        public GroupKeepTogether GroupKeepTogether { get; set; }
        public Data.GroupingCollection Groupings { get; } = new Data.GroupingCollection();
    }

    public class GroupCollection : Collection<Group>
    {
        public void AddRange(IEnumerable<Group> pGroups)
        {
            foreach (Group vGroup in pGroups)
            {
                Add(vGroup);
            }
        }
    }
}

namespace Telerik.Reporting.Data
{
    /// <summary>
    /// The older designer name of Telerik.Reporting.Grouping.
    /// </summary>
    public class Grouping : Telerik.Reporting.Grouping
    {
        public Grouping()
        {
        }

        public Grouping(string pExpression) : base(pExpression)
        {
        }
    }

    public class GroupingCollection : Collection<Telerik.Reporting.Grouping>
    {
        public void AddRange(IEnumerable<Telerik.Reporting.Grouping> pGroupings)
        {
            foreach (Telerik.Reporting.Grouping vGrouping in pGroupings)
            {
                Add(vGrouping);
            }
        }
    }
}
