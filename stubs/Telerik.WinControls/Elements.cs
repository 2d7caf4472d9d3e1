// Stand-in for Telerik UI for WinForms built on System.Windows.Forms: elements, items, themes and the small shared types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>How an element or item takes part in layout: Hidden and Collapsed both hide it here.</summary>
    public enum ElementVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    /// <summary>What an item shows.</summary>
    public enum DisplayStyle
    {
        None,
        Image,
        Text,
        ImageAndText
    }

    /// <summary>When an item raises Click: on release, on press, or when the mouse rests on it.</summary>
    public enum ClickMode
    {
        Release,
        Press,
        Hover
    }

    /// <summary>
    /// A visual element of a control. Here it only keeps the values the code sets; the control beside
    /// it does the drawing.
    /// </summary>
    public class RadElement
    {
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public bool StretchHorizontally { get; set; } = true;
        public bool StretchVertically { get; set; } = true;
        public virtual Font Font { get; set; }
        public virtual string Text { get; set; } = string.Empty;
    }

    /// <summary>The root element of a control (RootElement).</summary>
    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }

    /// <summary>
    /// An item of a menu, a status strip or a context menu. Each item is shown by one
    /// System.Windows.Forms tool strip item; its properties go to that item.
    /// </summary>
    public abstract class RadItem : Component
    {
        private ElementVisibility mVisibility = ElementVisibility.Visible;
        private ClickMode mClickMode = ClickMode.Release;

        protected RadItem(ToolStripItem pToolStripItem)
        {
            ToolStripItem = pToolStripItem;
            ToolStripItem.Tag = this;
            ToolStripItem.Click += (pSender, pE) => OnClick(pE);
            ToolStripItem.MouseEnter += (pSender, pE) =>
            {
                if (mClickMode == ClickMode.Hover)
                {
                    OnClick(EventArgs.Empty);
                }
            };
        }

        /// <summary>The System.Windows.Forms item that shows this item.</summary>
        internal ToolStripItem ToolStripItem { get; }

        public event EventHandler Click;

        public string Name
        {
            get { return ToolStripItem.Name; }
            set { ToolStripItem.Name = value; }
        }

        public virtual string Text
        {
            get { return ToolStripItem.Text; }
            set { ToolStripItem.Text = value; }
        }

        public Image Image
        {
            get { return ToolStripItem.Image; }
            set { ToolStripItem.Image = value; }
        }

        public Font Font
        {
            get { return ToolStripItem.Font; }
            set { ToolStripItem.Font = value; }
        }

        public Color ForeColor
        {
            get { return ToolStripItem.ForeColor; }
            set { ToolStripItem.ForeColor = value; }
        }

        public Color BackColor
        {
            get { return ToolStripItem.BackColor; }
            set { ToolStripItem.BackColor = value; }
        }

        public Padding Margin
        {
            get { return ToolStripItem.Margin; }
            set { ToolStripItem.Margin = value; }
        }

        public string ToolTipText
        {
            get { return ToolStripItem.ToolTipText; }
            set { ToolStripItem.ToolTipText = value; }
        }

        public string AccessibleDescription
        {
            get { return ToolStripItem.AccessibleDescription; }
            set { ToolStripItem.AccessibleDescription = value; }
        }

        public bool Enabled
        {
            get { return ToolStripItem.Enabled; }
            set { ToolStripItem.Enabled = value; }
        }

        public ElementVisibility Visibility
        {
            get { return mVisibility; }
            set
            {
                mVisibility = value;
                ToolStripItem.Visible = value == ElementVisibility.Visible;
            }
        }

        public ClickMode ClickMode
        {
            get { return mClickMode; }
            set { mClickMode = value; }
        }

        public DisplayStyle DisplayStyle
        {
            get
            {
                switch (ToolStripItem.DisplayStyle)
                {
                    case ToolStripItemDisplayStyle.Text: return DisplayStyle.Text;
                    case ToolStripItemDisplayStyle.Image: return DisplayStyle.Image;
                    case ToolStripItemDisplayStyle.None: return DisplayStyle.None;
                    default: return DisplayStyle.ImageAndText;
                }
            }
            set
            {
                switch (value)
                {
                    case DisplayStyle.Text: ToolStripItem.DisplayStyle = ToolStripItemDisplayStyle.Text; break;
                    case DisplayStyle.Image: ToolStripItem.DisplayStyle = ToolStripItemDisplayStyle.Image; break;
                    case DisplayStyle.None: ToolStripItem.DisplayStyle = ToolStripItemDisplayStyle.None; break;
                    default: ToolStripItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText; break;
                }
            }
        }

        /// <summary>Raises Click as a user's click would.</summary>
        public void PerformClick()
        {
            if (Enabled)
            {
                OnClick(EventArgs.Empty);
            }
        }

        protected virtual void OnClick(EventArgs pE)
        {
            Click?.Invoke(this, pE);
        }

        protected override void Dispose(bool pDisposing)
        {
            if (pDisposing)
            {
                ToolStripItem.Dispose();
            }
            base.Dispose(pDisposing);
        }
    }

    /// <summary>
    /// The items of a menu, status strip or context menu. Adding an item puts its tool strip item
    /// into the owner's tool strip items.
    /// </summary>
    public class RadItemOwnerCollection : IEnumerable<RadItem>
    {
        private readonly List<RadItem> mItems = new List<RadItem>();
        private readonly ToolStripItemCollection mToolStripItems;

        internal RadItemOwnerCollection(ToolStripItemCollection pToolStripItems)
        {
            mToolStripItems = pToolStripItems;
        }

        public int Count => mItems.Count;

        public RadItem this[int pIndex] => mItems[pIndex];

        public void Add(RadItem pItem)
        {
            mItems.Add(pItem);
            mToolStripItems.Add(pItem.ToolStripItem);
        }

        public void AddRange(params RadItem[] pItems)
        {
            foreach (RadItem item in pItems)
            {
                Add(item);
            }
        }

        public IEnumerator<RadItem> GetEnumerator() => mItems.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => mItems.GetEnumerator();
    }

    /// <summary>
    /// Text that starts with &lt;html&gt; carries HTML-like markup (&lt;strong&gt;, &lt;span style=...&gt;,
    /// &lt;br&gt;, &lt;a href=...&gt;). Here it is shown as plain text: line breaks stay, the tags go.
    /// </summary>
    internal static class HtmlText
    {
        internal static string ToPlain(string pText, string pLineBreak)
        {
            if (pText == null || !pText.TrimStart().StartsWith("<html>", StringComparison.OrdinalIgnoreCase))
            {
                return pText;
            }
            string text = System.Text.RegularExpressions.Regex.Replace(pText, "<br\\s*/?>|</p>", pLineBreak, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            text = System.Text.RegularExpressions.Regex.Replace(text, "<[^>]*>", string.Empty);
            return System.Net.WebUtility.HtmlDecode(text);
        }
    }

    /// <summary>Themes are not drawn here: the names are kept and nothing else happens.</summary>
    public static class ThemeResolutionService
    {
        public static string ApplicationThemeName { get; set; } = string.Empty;

        public static bool AllowAnimations { get; set; } = true;
    }
}

namespace Telerik.WinControls.Enumerations
{
    /// <summary>The state of a check box or radio button.</summary>
    public enum ToggleState
    {
        Off,
        On,
        Indeterminate
    }
}

namespace Telerik.WinControls.Themes
{
    // Theme components placed on forms by the designer. Themes do nothing here.

    public class Windows7Theme : Component
    {
    }

    public class Office2013LightTheme : Component
    {
    }

    public class TelerikMetroTheme : Component
    {
    }

    public class TelerikMetroBlueTheme : Component
    {
    }
}

namespace Telerik.WinControls.Localization
{
    // Raltalin.Main ApplicationForm.cs has `using Telerik.WinControls.Localization;` and uses nothing from it;
    // this type only makes the namespace exist.
    internal static class LocalizationNamespace
    {
    }
}

namespace Telerik.WinControls.UI.Export
{
    // Raltalin.Main MdiLockupForm.cs has `using Telerik.WinControls.UI.Export;` and uses nothing from it; this
    // type only makes the namespace exist.
    internal static class ExportNamespace
    {
    }
}
