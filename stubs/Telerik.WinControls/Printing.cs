// Stand-in for Telerik UI for WinForms built on System.Windows.Forms: print document and print preview dialog.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A print document that prints its AssociatedObject: a RadGridView as a table of its visible
    /// columns (page after page), any other control as a picture fitted to the page.
    /// </summary>
    public class RadPrintDocument : PrintDocument
    {
        private int mNextRow;

        public object AssociatedObject { get; set; }

        protected override void OnBeginPrint(PrintEventArgs pE)
        {
            base.OnBeginPrint(pE);
            mNextRow = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs pE)
        {
            base.OnPrintPage(pE);
            RadGridView grid = AssociatedObject as RadGridView;
            Control control = AssociatedObject as Control;
            if (grid != null)
            {
                PrintGridPage(grid, pE);
            }
            else if (control != null && control.Width > 0 && control.Height > 0)
            {
                using (Bitmap picture = new Bitmap(control.Width, control.Height))
                {
                    control.DrawToBitmap(picture, new Rectangle(Point.Empty, control.Size));
                    Rectangle bounds = pE.MarginBounds;
                    float scale = Math.Min(1f, Math.Min((float)bounds.Width / picture.Width, (float)bounds.Height / picture.Height));
                    pE.Graphics.DrawImage(picture, bounds.Left, bounds.Top, picture.Width * scale, picture.Height * scale);
                }
                pE.HasMorePages = false;
            }
        }

        private void PrintGridPage(RadGridView pGrid, PrintPageEventArgs pE)
        {
            List<GridViewDataColumn> columns = pGrid.Columns.Where(pColumn => pColumn.IsVisible).ToList();
            Rectangle bounds = pE.MarginBounds;
            int totalWidth = Math.Max(1, columns.Sum(pColumn => pColumn.Width));
            float scale = Math.Min(1f, (float)bounds.Width / totalWidth);
            using (Font font = new Font(pGrid.Font.FontFamily, pGrid.Font.Size * Math.Max(0.6f, scale)))
            using (Font headerFont = new Font(font, FontStyle.Bold))
            {
                float lineHeight = font.GetHeight(pE.Graphics) + 4;
                float y = bounds.Top;
                float x = bounds.Left;
                foreach (GridViewDataColumn column in columns)
                {
                    pE.Graphics.DrawString(column.HeaderText, headerFont, Brushes.Black, new RectangleF(x, y, column.Width * scale, lineHeight));
                    x += column.Width * scale;
                }
                y += lineHeight;
                pE.Graphics.DrawLine(Pens.Black, bounds.Left, y, bounds.Left + totalWidth * scale, y);
                while (mNextRow < pGrid.Rows.Count && y + lineHeight <= bounds.Bottom)
                {
                    GridViewRowInfo row = pGrid.Rows[mNextRow];
                    x = bounds.Left;
                    foreach (GridViewDataColumn column in columns)
                    {
                        string text = Convert.ToString(row.Cells[column.Index].Value);
                        pE.Graphics.DrawString(text, font, Brushes.Black, new RectangleF(x, y, column.Width * scale, lineHeight));
                        x += column.Width * scale;
                    }
                    y += lineHeight;
                    mNextRow++;
                }
                foreach (string summary in pGrid.GetSummaryTexts())
                {
                    if (mNextRow < pGrid.Rows.Count || y + lineHeight > bounds.Bottom)
                    {
                        break;
                    }
                    pE.Graphics.DrawString(summary, headerFont, Brushes.Black, bounds.Left, y);
                    y += lineHeight;
                }
            }
            pE.HasMorePages = mNextRow < pGrid.Rows.Count;
        }
    }

    /// <summary>A print preview dialog.</summary>
    public class RadPrintPreviewDialog : PrintPreviewDialog
    {
        /// <summary>
        /// This ThemeName is stored but never applied in this stub, so the dialog looks like the
        /// plain WinForms print preview. Telerik's ThemeName applies that theme to the dialog.
        /// </summary>
        public string ThemeName { get; set; } = string.Empty;
    }
}
