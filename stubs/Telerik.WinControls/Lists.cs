// Stand-in for Telerik UI for WinForms built on System.Windows.Forms: drop-down list, list control and list view, bound to a data source or filled by hand.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI.Data
{
    /// <summary>The new position (selected index) of a list.</summary>
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int pPosition)
        {
            Position = pPosition;
        }

        public int Position { get; }
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    /// <summary>Whether the text of a drop-down list can be typed in.</summary>
    public enum RadDropDownStyle
    {
        DropDown,
        DropDownList
    }

    /// <summary>
    /// An item of a list: its shown Text, its Value and, when bound, the object it stands for.
    /// </summary>
    public class RadListDataItem
    {
        private string mText = string.Empty;

        public RadListDataItem()
        {
        }

        public RadListDataItem(string pText)
        {
            mText = pText ?? string.Empty;
        }

        public RadListDataItem(string pText, object pValue)
        {
            mText = pText ?? string.Empty;
            Value = pValue;
        }

        internal RadListBindingControl Owner { get; set; }

        public string Text
        {
            get { return mText; }
            set
            {
                mText = value ?? string.Empty;
                Owner?.RefreshItem(this);
            }
        }

        public object Value { get; set; }

        public object DataBoundItem { get; internal set; }

        public bool Selected
        {
            get { return Owner != null && Owner.SelectedItem == this; }
            set
            {
                if (Owner == null)
                {
                    return;
                }
                if (value)
                {
                    Owner.SelectedItem = this;
                }
                else if (Owner.SelectedItem == this)
                {
                    Owner.SelectedIndex = -1;
                }
            }
        }

        /// <summary>The text as shown: HTML-like markup is reduced to one line of plain text.</summary>
        public override string ToString()
        {
            return HtmlText.ToPlain(mText, " - ");
        }
    }

    /// <summary>The items of a list.</summary>
    public class RadListDataItemCollection : IEnumerable<RadListDataItem>
    {
        private readonly RadListBindingControl mOwner;
        private readonly List<RadListDataItem> mItems = new List<RadListDataItem>();

        internal RadListDataItemCollection(RadListBindingControl pOwner)
        {
            mOwner = pOwner;
        }

        public int Count => mItems.Count;

        public RadListDataItem this[int pIndex] => mItems[pIndex];

        public void Add(RadListDataItem pItem)
        {
            pItem.Owner = mOwner;
            mItems.Add(pItem);
            mOwner.InnerAdd(pItem);
        }

        /// <summary>Removes every item; a bound list also lets go of its data source.</summary>
        public void Clear()
        {
            mOwner.ClearItems(true);
        }

        internal void ClearList()
        {
            foreach (RadListDataItem item in mItems)
            {
                item.Owner = null;
            }
            mItems.Clear();
        }

        internal void AddBound(RadListDataItem pItem)
        {
            pItem.Owner = mOwner;
            mItems.Add(pItem);
        }

        public int IndexOf(RadListDataItem pItem) => mItems.IndexOf(pItem);

        public IEnumerator<RadListDataItem> GetEnumerator() => mItems.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => mItems.GetEnumerator();
    }

    /// <summary>An item that was made from an object of the data source.</summary>
    public class ListItemDataBoundEventArgs : EventArgs
    {
        public ListItemDataBoundEventArgs(RadListDataItem pNewItem)
        {
            NewItem = pNewItem;
        }

        public RadListDataItem NewItem { get; }
    }

    public delegate void ListItemDataBoundEventHandler(object sender, ListItemDataBoundEventArgs args);

    /// <summary>
    /// What the drop-down list, list control and list view share: items made from a data source
    /// (DisplayMember gives the text, ValueMember the value; each object of the source becomes an
    /// item and ItemDataBound is raised for it), a selection and the events that follow it. Binding
    /// selects the first item. The items are shown by a System.Windows.Forms ComboBox or ListBox.
    /// </summary>
    public abstract class RadListBindingControl : UserControl, ISupportInitialize
    {
        private object mDataSource;
        private string mDisplayMember = string.Empty;
        private string mValueMember = string.Empty;
        private int mSelectedIndex = -1;
        private bool mSyncing;

        protected RadListBindingControl()
        {
            Items = new RadListDataItemCollection(this);
        }

        public event PositionChangedEventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        public event ListItemDataBoundEventHandler ItemDataBound;

        /// <summary>
        /// ThemeName is only stored in this stub and changes nothing on screen, unlike Telerik,
        /// where setting it applies the named theme to the control.
        /// </summary>
        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public RadListDataItemCollection Items { get; }

        public object DataSource
        {
            get { return mDataSource; }
            set
            {
                mDataSource = value;
                Bind();
            }
        }

        public string DisplayMember
        {
            get { return mDisplayMember; }
            set
            {
                mDisplayMember = value ?? string.Empty;
                RefreshBoundItems();
            }
        }

        public string ValueMember
        {
            get { return mValueMember; }
            set
            {
                mValueMember = value ?? string.Empty;
                RefreshBoundItems();
            }
        }

        public int SelectedIndex
        {
            get { return mSelectedIndex; }
            set { Select(value < Items.Count ? value : -1); }
        }

        public RadListDataItem SelectedItem
        {
            get { return mSelectedIndex >= 0 && mSelectedIndex < Items.Count ? Items[mSelectedIndex] : null; }
            set { Select(value == null ? -1 : Items.IndexOf(value)); }
        }

        /// <summary>The value of the selected item; setting it selects the first item with that value.</summary>
        public object SelectedValue
        {
            get { return SelectedItem?.Value; }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Equals(Items[i].Value, value) || (Items[i].Value != null && value != null && Items[i].Value.ToString() == value.ToString()))
                    {
                        Select(i);
                        return;
                    }
                }
                Select(-1);
            }
        }

        /// <summary>Selects the first item whose text is pText (none when there is no such item).</summary>
        public void SelectByText(string pText)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Text == pText)
                {
                    Select(i);
                    return;
                }
            }
            Select(-1);
        }

        internal void ClearItems(bool pForgetDataSource)
        {
            if (pForgetDataSource)
            {
                mDataSource = null;
            }
            Items.ClearList();
            mSyncing = true;
            try
            {
                InnerClear();
            }
            finally
            {
                mSyncing = false;
            }
            Select(-1);
        }

        private void Bind()
        {
            int oldIndex = mSelectedIndex;
            Items.ClearList();
            mSyncing = true;
            try
            {
                InnerClear();
                mSelectedIndex = -1;
                foreach (object dataItem in Enumerate(mDataSource))
                {
                    RadListDataItem item = new RadListDataItem { DataBoundItem = dataItem };
                    FillFromDataItem(item);
                    Items.AddBound(item);
                    InnerAdd(item);
                    ItemDataBound?.Invoke(this, new ListItemDataBoundEventArgs(item));
                }
            }
            finally
            {
                mSyncing = false;
            }
            mSelectedIndex = oldIndex;
            Select(Items.Count > 0 ? 0 : -1, true);
        }

        private void RefreshBoundItems()
        {
            if (mDataSource == null)
            {
                return;
            }
            object oldValue = SelectedValue;
            foreach (RadListDataItem item in Items)
            {
                if (item.DataBoundItem != null)
                {
                    FillFromDataItem(item);
                }
            }
            if (!Equals(oldValue, SelectedValue))
            {
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void FillFromDataItem(RadListDataItem pItem)
        {
            object dataItem = pItem.DataBoundItem;
            object text = GetMember(dataItem, mDisplayMember);
            pItem.Text = Convert.ToString(text ?? dataItem);
            pItem.Value = mValueMember.Length == 0 ? dataItem : GetMember(dataItem, mValueMember);
        }

        internal static IEnumerable Enumerate(object pDataSource)
        {
            IListSource listSource = pDataSource as IListSource;
            if (listSource != null)
            {
                return listSource.GetList();
            }
            if (pDataSource is string)
            {
                return new object[] { pDataSource };
            }
            return pDataSource as IEnumerable ?? new object[0];
        }

        internal static object GetMember(object pDataItem, string pMember)
        {
            if (pDataItem == null || string.IsNullOrEmpty(pMember))
            {
                return null;
            }
            DataRowView rowView = pDataItem as DataRowView;
            if (rowView != null)
            {
                return rowView.Row.Table.Columns.Contains(pMember) ? rowView[pMember] : null;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(pDataItem).Find(pMember, true);
            return property?.GetValue(pDataItem);
        }

        private void Select(int pIndex)
        {
            Select(pIndex, false);
        }

        private void Select(int pIndex, bool pAlwaysRaise)
        {
            bool changed = pIndex != mSelectedIndex;
            mSelectedIndex = pIndex;
            if (InnerSelectedIndex != pIndex)
            {
                mSyncing = true;
                try
                {
                    InnerSelectedIndex = pIndex;
                }
                finally
                {
                    mSyncing = false;
                }
            }
            // New data raises the event for its first item even when the index stays 0.
            if (changed || (pAlwaysRaise && pIndex >= 0))
            {
                OnSelectedIndexChanged(new PositionChangedEventArgs(pIndex));
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected virtual void OnSelectedIndexChanged(PositionChangedEventArgs pE)
        {
            SelectedIndexChanged?.Invoke(this, pE);
        }

        /// <summary>The inner control's selection changed (a user's choice).</summary>
        protected void InnerSelectionChanged()
        {
            if (!mSyncing)
            {
                Select(InnerSelectedIndex);
            }
        }

        internal void RefreshItem(RadListDataItem pItem)
        {
            int index = Items.IndexOf(pItem);
            if (index >= 0)
            {
                mSyncing = true;
                try
                {
                    InnerSet(index, pItem);
                    if (InnerSelectedIndex != mSelectedIndex)
                    {
                        InnerSelectedIndex = mSelectedIndex;
                    }
                }
                finally
                {
                    mSyncing = false;
                }
            }
        }

        protected internal abstract void InnerClear();

        protected internal abstract void InnerAdd(RadListDataItem pItem);

        protected internal abstract void InnerSet(int pIndex, RadListDataItem pItem);

        protected internal abstract int InnerSelectedIndex { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A drop-down list (shown by a ComboBox).</summary>
    public class RadDropDownList : RadListBindingControl
    {
        private readonly ComboBox mComboBox = new ComboBox();

        public RadDropDownList()
        {
            mComboBox.Dock = DockStyle.Fill;
            mComboBox.SelectedIndexChanged += (pSender, pE) => InnerSelectionChanged();
            mComboBox.TextChanged += (pSender, pE) => OnTextChanged(pE);
            Controls.Add(mComboBox);
            Height = mComboBox.PreferredHeight;
        }

        public RadDropDownStyle DropDownStyle
        {
            get { return mComboBox.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { mComboBox.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return mComboBox.AutoCompleteMode; }
            set
            {
                mComboBox.AutoCompleteMode = value;
                mComboBox.AutoCompleteSource = value == AutoCompleteMode.None ? AutoCompleteSource.None : AutoCompleteSource.ListItems;
            }
        }

        [Browsable(true)]
        public override string Text
        {
            get { return mComboBox.Text; }
            set { mComboBox.Text = value; }
        }

        protected internal override void InnerClear()
        {
            mComboBox.Items.Clear();
            mComboBox.Text = string.Empty;
        }

        protected internal override void InnerAdd(RadListDataItem pItem) => mComboBox.Items.Add(pItem);

        protected internal override void InnerSet(int pIndex, RadListDataItem pItem) => mComboBox.Items[pIndex] = pItem;

        protected internal override int InnerSelectedIndex
        {
            get { return mComboBox.SelectedIndex; }
            set { mComboBox.SelectedIndex = value; }
        }
    }

    /// <summary>A list (shown by a ListBox).</summary>
    public class RadListControl : RadListBindingControl
    {
        private readonly ListBox mListBox = new ListBox();

        public RadListControl()
        {
            mListBox.Dock = DockStyle.Fill;
            mListBox.IntegralHeight = false;
            mListBox.SelectedIndexChanged += (pSender, pE) => InnerSelectionChanged();
            mListBox.DoubleClick += (pSender, pE) => OnDoubleClick(pE);
            mListBox.Click += (pSender, pE) => OnClick(pE);
            mListBox.MouseDoubleClick += (pSender, pE) => OnMouseDoubleClick(pE);
            mListBox.KeyDown += (pSender, pE) => OnKeyDown(pE);
            Controls.Add(mListBox);
        }

        protected internal override void InnerClear() => mListBox.Items.Clear();

        protected internal override void InnerAdd(RadListDataItem pItem) => mListBox.Items.Add(pItem);

        protected internal override void InnerSet(int pIndex, RadListDataItem pItem) => mListBox.Items[pIndex] = pItem;

        protected internal override int InnerSelectedIndex
        {
            get { return mListBox.SelectedIndex; }
            set { mListBox.SelectedIndex = value; }
        }
    }

    /// <summary>A list view, shown here as a simple list (shown by a ListBox).</summary>
    public class RadListView : RadListControl
    {
    }
}
