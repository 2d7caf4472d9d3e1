using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// Lays out the fields of the edit screens (contacts, register, documents, tasks, diaries,
    /// trustee): one field per row under each other in a panel, its label to the left. The fields
    /// are placed by Location, so that an error provider's icon can stand to the right of its
    /// field (Mono adds the icon to the field's parent).
    /// </summary>
    internal static class FormularLayout
    {
        /// <summary>
        /// Where the fields start, right of the labels.
        /// </summary>
        private const int FaltVanster = 150;

        /// <summary>
        /// Makes pPanel the field panel, docked to fill its parent. The fields grow with it.
        /// </summary>
        public static void SkapaPanel(Panel pPanel, string pName)
        {
            pPanel.AutoScroll = true;
            pPanel.Dock = DockStyle.Fill;
            pPanel.Name = pName;
            pPanel.Size = new Size(460, 100);
        }

        /// <summary>
        /// Puts pFalt on the next row of the panel with a label with pText to its left (none when
        /// pText is empty). Buttons keep their size; other fields reach to the panel's right edge,
        /// less room for the error icon. The fields are tabbed through in row order.
        /// </summary>
        public static void LaggTillRad(Panel pPanel, string pText, Control pFalt)
        {
            int top = pPanel.Controls.Count == 0 ? 8 : pPanel.Controls.Cast<Control>().Max(pControl => pControl.Bottom) + 6;
            if (pText.Length > 0)
            {
                pPanel.Controls.Add(new RadLabel { Text = pText, AutoSize = true, Location = new Point(8, top + 3) });
            }
            pFalt.Location = new Point(FaltVanster, top);
            if (!(pFalt is Button))
            {
                pFalt.Width = pPanel.Width - FaltVanster - 30;
                pFalt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }
            pFalt.TabIndex = pPanel.Controls.Count;
            pPanel.Controls.Add(pFalt);
        }
    }
}
