// Stand-in for Telerik UI for WinForms built on System.Windows.Forms: page view with pages, split container with split panels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>A page of a RadPageView (a TabPage). A disabled page cannot be selected.</summary>
    public class RadPageViewPage : TabPage
    {
        public RadPageViewPage()
        {
        }
    }

    /// <summary>The pages of a RadPageView.</summary>
    public class RadPageViewPageCollection : IEnumerable<RadPageViewPage>
    {
        private readonly RadPageView mOwner;

        internal RadPageViewPageCollection(RadPageView pOwner)
        {
            mOwner = pOwner;
        }

        public int Count => mOwner.TabPages.Count;

        public RadPageViewPage this[int pIndex] => (RadPageViewPage)mOwner.TabPages[pIndex];

        public void Add(RadPageViewPage pPage) => mOwner.TabPages.Add(pPage);

        public int IndexOf(RadPageViewPage pPage) => mOwner.TabPages.IndexOf(pPage);

        public IEnumerator<RadPageViewPage> GetEnumerator()
        {
            foreach (TabPage page in mOwner.TabPages)
            {
                yield return (RadPageViewPage)page;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A tabbed page view (a TabControl) with Pages and SelectedPage.</summary>
    public class RadPageView : TabControl, ISupportInitialize
    {
        public RadPageView()
        {
            Pages = new RadPageViewPageCollection(this);
        }

        public event EventHandler SelectedPageChanged;

        public RadPageViewPageCollection Pages { get; }

        /// <summary>
        /// ThemeName is only stored in this stub and changes nothing that is drawn, unlike Telerik,
        /// where setting it applies that theme's styling to the control. SplitPanel and
        /// RadSplitContainer below behave the same way.
        /// </summary>
        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public RadPageViewPage SelectedPage
        {
            get { return SelectedTab as RadPageViewPage; }
            set { SelectedTab = value; }
        }

        protected override void OnSelecting(TabControlCancelEventArgs pE)
        {
            if (pE.TabPage != null && !pE.TabPage.Enabled)
            {
                pE.Cancel = true;
            }
            base.OnSelecting(pE);
        }

        protected override void OnSelectedIndexChanged(EventArgs pE)
        {
            base.OnSelectedIndexChanged(pE);
            SelectedPageChanged?.Invoke(this, pE);
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, here and in the other controls of this
        /// file. Telerik controls use this pair to hold back initialization work until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>How a split panel gets its size.</summary>
    public enum SplitPanelSizeMode
    {
        /// <summary>Shares the room the other panels leave.</summary>
        Auto,
        /// <summary>Takes AbsoluteSize.</summary>
        Absolute,
        /// <summary>Takes RelativeRatio of the room.</summary>
        Relative
    }

    /// <summary>The size rules of a split panel.</summary>
    public class SplitPanelSizeInfo
    {
        private readonly SplitPanel mOwner;
        private SplitPanelSizeMode mSizeMode;
        private Size mAbsoluteSize;
        private SizeF mRelativeRatio;
        private Size mSplitterCorrection;

        internal SplitPanelSizeInfo(SplitPanel pOwner)
        {
            mOwner = pOwner;
        }

        public SplitPanelSizeMode SizeMode
        {
            get { return mSizeMode; }
            set { mSizeMode = value; mOwner.RequestLayout(); }
        }

        public Size AbsoluteSize
        {
            get { return mAbsoluteSize; }
            set { mAbsoluteSize = value; mOwner.RequestLayout(); }
        }

        public SizeF RelativeRatio
        {
            get { return mRelativeRatio; }
            set { mRelativeRatio = value; mOwner.RequestLayout(); }
        }

        /// <summary>Added to the size the rules give.</summary>
        public Size SplitterCorrection
        {
            get { return mSplitterCorrection; }
            set { mSplitterCorrection = value; mOwner.RequestLayout(); }
        }
    }

    /// <summary>A panel of a RadSplitContainer.</summary>
    public class SplitPanel : Panel, ISupportInitialize
    {
        public SplitPanel()
        {
            SizeInfo = new SplitPanelSizeInfo(this);
        }

        public SplitPanelSizeInfo SizeInfo { get; }

        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        internal void RequestLayout()
        {
            Parent?.PerformLayout();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// Lays its SplitPanels out in a row (Orientation Vertical: side by side) or a column
    /// (Horizontal: one above the other), with a splitter between each two that the user can drag.
    /// </summary>
    public class RadSplitContainer : Panel, ISupportInitialize
    {
        private Orientation mOrientation = Orientation.Vertical;
        private int mSplitterWidth = 4;
        private int mDragIndex = -1;
        private int mDragStart;
        private int mDragStartSize;

        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public Orientation Orientation
        {
            get { return mOrientation; }
            set { mOrientation = value; PerformLayout(); }
        }

        public int SplitterWidth
        {
            get { return mSplitterWidth; }
            set { mSplitterWidth = Math.Max(0, value); PerformLayout(); }
        }

        /// <summary>The visible split panels, in the order they were added.</summary>
        public List<SplitPanel> SplitPanels
        {
            get
            {
                List<SplitPanel> panels = new List<SplitPanel>();
                foreach (Control control in Controls)
                {
                    SplitPanel panel = control as SplitPanel;
                    if (panel != null && panel.Visible)
                    {
                        panels.Add(panel);
                    }
                }
                return panels;
            }
        }

        private bool IsRow => mOrientation == Orientation.Vertical;

        protected override void OnLayout(LayoutEventArgs pE)
        {
            base.OnLayout(pE);
            List<SplitPanel> panels = SplitPanels;
            if (panels.Count == 0)
            {
                return;
            }
            Rectangle area = DisplayRectangle;
            int room = (IsRow ? area.Width : area.Height) - mSplitterWidth * (panels.Count - 1);
            int[] sizes = new int[panels.Count];
            int used = 0;
            int autoCount = 0;
            for (int i = 0; i < panels.Count; i++)
            {
                SplitPanelSizeInfo info = panels[i].SizeInfo;
                int correction = IsRow ? info.SplitterCorrection.Width : info.SplitterCorrection.Height;
                if (info.SizeMode == SplitPanelSizeMode.Absolute)
                {
                    sizes[i] = (IsRow ? info.AbsoluteSize.Width : info.AbsoluteSize.Height) + correction;
                }
                else if (info.SizeMode == SplitPanelSizeMode.Relative)
                {
                    sizes[i] = (int)(room * (IsRow ? info.RelativeRatio.Width : info.RelativeRatio.Height)) + correction;
                }
                else
                {
                    sizes[i] = -1;
                    autoCount++;
                    continue;
                }
                sizes[i] = Math.Max(0, sizes[i]);
                used += sizes[i];
            }
            int free = Math.Max(0, room - used);
            for (int i = 0, autoSeen = 0; i < panels.Count; i++)
            {
                if (sizes[i] < 0)
                {
                    autoSeen++;
                    // The last auto panel takes what rounding leaves.
                    sizes[i] = autoSeen == autoCount ? free - (free / autoCount) * (autoCount - 1) : free / autoCount;
                }
            }
            if (autoCount == 0 && used != room)
            {
                // With no auto panel the last one takes up the difference.
                sizes[panels.Count - 1] = Math.Max(0, sizes[panels.Count - 1] + room - used);
            }
            int position = IsRow ? area.Left : area.Top;
            for (int i = 0; i < panels.Count; i++)
            {
                panels[i].Bounds = IsRow
                    ? new Rectangle(position, area.Top, sizes[i], area.Height)
                    : new Rectangle(area.Left, position, area.Width, sizes[i]);
                position += sizes[i] + mSplitterWidth;
            }
        }

        protected override void OnControlAdded(ControlEventArgs pE)
        {
            base.OnControlAdded(pE);
            PerformLayout();
        }

        protected override void OnMouseDown(MouseEventArgs pE)
        {
            base.OnMouseDown(pE);
            mDragIndex = SplitterAt(pE.Location);
            if (mDragIndex >= 0)
            {
                SplitPanel panel = SplitPanels[mDragIndex];
                mDragStart = IsRow ? pE.X : pE.Y;
                mDragStartSize = IsRow ? panel.Width : panel.Height;
                Capture = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs pE)
        {
            base.OnMouseMove(pE);
            if (mDragIndex >= 0)
            {
                // The panel before the splitter takes the new size; the others share the rest.
                SplitPanel panel = SplitPanels[mDragIndex];
                int size = Math.Max(20, mDragStartSize + (IsRow ? pE.X : pE.Y) - mDragStart);
                // A drag in this stub switches the panel to Absolute mode with the dragged size.
                // Telerik leaves SizeMode as it is and records the drag in SplitterCorrection
                // instead.
                panel.SizeInfo.SplitterCorrection = Size.Empty;
                panel.SizeInfo.AbsoluteSize = IsRow ? new Size(size, panel.Height) : new Size(panel.Width, size);
                panel.SizeInfo.SizeMode = SplitPanelSizeMode.Absolute;
            }
            else
            {
                Cursor = SplitterAt(pE.Location) >= 0 ? (IsRow ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
            }
        }

        protected override void OnMouseUp(MouseEventArgs pE)
        {
            base.OnMouseUp(pE);
            mDragIndex = -1;
            Capture = false;
        }

        private int SplitterAt(Point pPoint)
        {
            List<SplitPanel> panels = SplitPanels;
            for (int i = 0; i < panels.Count - 1; i++)
            {
                int end = IsRow ? panels[i].Right : panels[i].Bottom;
                int at = IsRow ? pPoint.X : pPoint.Y;
                if (at >= end && at < end + mSplitterWidth)
                {
                    return i;
                }
            }
            return -1;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
