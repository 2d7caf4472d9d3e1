using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// The drop-down list the screens use: a RadDropDownList.
    /// </summary>
    public class MyDropDownList : RadDropDownList
    {
    }
}
