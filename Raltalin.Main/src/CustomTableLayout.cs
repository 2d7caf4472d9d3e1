using System.Windows.Forms;

namespace Raltalin.Main
{
    /// <summary>
    /// The table layout the screens lay their fields out in: a TableLayoutPanel.
    /// </summary>
    public class CustomTableLayout : TableLayoutPanel
    {
    }
}
