// Stand-in for Telerik UI for WinForms built on System.Windows.Forms: menu, menu items, status strip, label element and context menu.
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>A menu bar (a MenuStrip); Items holds the RadItems it shows. Items that do not fit wrap to a next row.</summary>
    public class RadMenu : MenuStrip, ISupportInitialize
    {
        public RadMenu()
        {
            Items = new RadItemOwnerCollection(base.Items);
            ShowItemToolTips = true;
            LayoutStyle = ToolStripLayoutStyle.Flow;
        }

        public new RadItemOwnerCollection Items { get; }

        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public bool EnableAnalytics { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A menu item; Items holds its sub-items.</summary>
    public class RadMenuItem : RadItem
    {
        public RadMenuItem()
            : base(new ToolStripMenuItem())
        {
            Items = new RadItemOwnerCollection(((ToolStripMenuItem)ToolStripItem).DropDownItems);
        }

        public RadMenuItem(string pText)
            : this()
        {
            Text = pText;
        }

        public RadItemOwnerCollection Items { get; }

        /// <summary>Kept, not drawn.</summary>
        public bool ShowArrow { get; set; }
    }

    /// <summary>A button standing in a menu bar.</summary>
    public class RadMenuButtonItem : RadItem
    {
        public RadMenuButtonItem()
            : base(new ToolStripButton())
        {
        }
    }

    /// <summary>A status strip (a StatusStrip); Items holds the RadItems it shows.</summary>
    public class RadStatusStrip : StatusStrip, ISupportInitialize
    {
        public RadStatusStrip()
        {
            Items = new RadItemOwnerCollection(base.Items);
        }

        public new RadItemOwnerCollection Items { get; }

        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        /// <summary>A spring item takes the free width of the strip.</summary>
        public void SetSpring(RadItem pItem, bool pSpring)
        {
            ToolStripStatusLabel label = pItem.ToolStripItem as ToolStripStatusLabel;
            if (label != null)
            {
                label.Spring = pSpring;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A text in a status strip.</summary>
    public class RadLabelElement : RadItem
    {
        public RadLabelElement()
            : base(new ToolStripStatusLabel())
        {
        }

        /// <summary>Kept; a status label shows one line.</summary>
        public bool TextWrap { get; set; }
    }

    /// <summary>A context menu of RadItems, shown as a ContextMenuStrip.</summary>
    public class RadDropDownMenu : Component
    {
        private readonly ContextMenuStrip mStrip = new ContextMenuStrip();

        public RadDropDownMenu()
        {
            Items = new RadItemOwnerCollection(mStrip.Items);
        }

        public RadItemOwnerCollection Items { get; }

        /// <summary>Shows the menu and disposes it once it has closed and its click has run.</summary>
        internal void ShowOnce(Control pControl, Point pLocation)
        {
            mStrip.Closed += (pSender, pE) => pControl.BeginInvoke((Action)Dispose);
            mStrip.Show(pControl, pLocation);
        }

        protected override void Dispose(bool pDisposing)
        {
            if (pDisposing)
            {
                mStrip.Dispose();
            }
            base.Dispose(pDisposing);
        }
    }

    /// <summary>The context menu a control is about to show; Cancel shows none.</summary>
    public class ContextMenuOpeningEventArgs : CancelEventArgs
    {
        public ContextMenuOpeningEventArgs(RadDropDownMenu pContextMenu)
        {
            ContextMenu = pContextMenu;
        }

        public RadDropDownMenu ContextMenu { get; set; }
    }

    public delegate void ContextMenuOpeningEventHandler(object sender, ContextMenuOpeningEventArgs e);
}
