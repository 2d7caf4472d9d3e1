using System;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Raltalin.Utilities
{
    /// <summary>
    /// Helpers the screens share for their grids, page views, drop-down lists and edit fields.
    /// </summary>
    public static class UserUtility
    {
        /// <summary>
        /// Selects the row whose first cell holds pId and makes it current. -1 (the default) clears
        /// the selection; an id that no row holds leaves the selection as it is.
        /// </summary>
        public static void SelectRow(RadGridView pGrid, int pId = -1)
        {
            if (pId == -1)
            {
                pGrid.CurrentRow = null;
                return;
            }
            foreach (GridViewRowInfo row in pGrid.Rows)
            {
                if (row.Cells.Count > 0 && Convert.ToString(row.Cells[0].Value) == pId.ToString())
                {
                    pGrid.CurrentRow = row;
                    return;
                }
            }
        }

        /// <summary>
        /// Loads the grid's saved column layout, if one has been saved.
        /// </summary>
        public static void LaddaGridViewTemplate(RadGridView pGrid)
        {
            string fileName = GetGridViewTemplateFileName(pGrid);
            if (File.Exists(fileName))
            {
                pGrid.LoadLayout(fileName);
            }
        }

        /// <summary>
        /// Loads the grid's saved column layout when the setting (sparagridlayouter) asks for it.
        /// </summary>
        public static void LaddaGridViewTemplate(RadGridView pGrid, bool pLaddaSparaGridlayouter)
        {
            if (pLaddaSparaGridlayouter)
            {
                LaddaGridViewTemplate(pGrid);
            }
        }

        /// <summary>
        /// Saves the grid's column layout in the folder of grid layouts.
        /// </summary>
        public static void SparaGridViewTemplate(RadGridView pGrid)
        {
            Directory.CreateDirectory(SettingsTool.GetGridViewTemplatesPath());
            pGrid.SaveLayout(GetGridViewTemplateFileName(pGrid));
        }

        /// <summary>
        /// Saves the grid's column layout when the setting (sparagridlayouter) asks for it.
        /// </summary>
        public static void SparaGridViewTemplate(RadGridView pGrid, bool pLaddaSparaGridlayouter)
        {
            if (pLaddaSparaGridlayouter)
            {
                SparaGridViewTemplate(pGrid);
            }
        }

        /// <summary>
        /// The look every list grid shares: read only, whole rows selected one at a time, no rows
        /// added or deleted in the grid, columns filling its width.
        /// </summary>
        public static void FormatGridView(RadGridView pGrid)
        {
            pGrid.ReadOnly = true;
            pGrid.AllowAddNewRow = false;
            pGrid.AllowDeleteRow = false;
            pGrid.MultiSelect = false;
            pGrid.AutoSizeColumnsMode = GridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// The index of the selected page, -1 when none is selected.
        /// </summary>
        public static int GetPageViewSelectedPageIndex(RadPageView pPageView)
        {
            return pPageView.SelectedPage == null ? -1 : pPageView.Pages.IndexOf(pPageView.SelectedPage);
        }

        /// <summary>
        /// The text of the selected item, empty when nothing is selected.
        /// </summary>
        public static string GetSelectedRowText(RadDropDownList pDropDownList)
        {
            return pDropDownList.SelectedItem == null ? string.Empty : pDropDownList.SelectedItem.Text;
        }

        /// <summary>
        /// The value (the id) of the selected item, 0 when nothing is selected.
        /// </summary>
        public static int GetSelectedRowValue(RadDropDownList pDropDownList)
        {
            return pDropDownList.SelectedValue == null ? 0 : Convert.ToInt32(pDropDownList.SelectedValue);
        }

        /// <summary>
        /// Turns the text boxes among the controls on (edit) or off (view).
        /// </summary>
        public static void SetTextBoxEnabledStatus(Control.ControlCollection pControls, bool pEnabled)
        {
            foreach (Control control in pControls)
            {
                if (control is TextBoxBase)
                {
                    control.Enabled = pEnabled;
                }
            }
        }

        /// <summary>
        /// Turns the drop-down lists among the controls on (edit) or off (view).
        /// </summary>
        public static void SetComboBoxEnabledStatus(Control.ControlCollection pControls, bool pEnabled)
        {
            foreach (Control control in pControls)
            {
                if (control is RadDropDownList || control is ComboBox)
                {
                    control.Enabled = pEnabled;
                }
            }
        }

        /// <summary>
        /// Fills the date pickers among the controls with a period's dates: a picker whose name
        /// tells of the end (End, Slut, Till) gets the end date, any other the start date.
        /// </summary>
        public static void FillDateTimePickers(Control.ControlCollection pControls, DateTime pStartDatum, DateTime pSlutDatum)
        {
            foreach (Control control in pControls)
            {
                DateTimePicker picker = control as DateTimePicker;
                if (picker == null)
                {
                    continue;
                }
                bool slut = picker.Name.IndexOf("End", StringComparison.OrdinalIgnoreCase) >= 0
                    || picker.Name.IndexOf("Slut", StringComparison.OrdinalIgnoreCase) >= 0
                    || picker.Name.IndexOf("Till", StringComparison.OrdinalIgnoreCase) >= 0;
                picker.Value = slut ? pSlutDatum : pStartDatum;
            }
        }

        private static string GetGridViewTemplateFileName(RadGridView pGrid)
        {
            Form form = pGrid.FindForm();
            string name = form == null ? pGrid.Name : form.Name + "_" + pGrid.Name;
            return Path.Combine(SettingsTool.GetGridViewTemplatesPath(), name + ".xml");
        }
    }
}
