/*
 * Lists stored documents in a grid, filtered either by one selected principal (huvudman) chosen in
 * a drop-down or showing every document. A side tree view works as the menu: a mouse-up on a node
 * sends its text to UpdateMenuSelection, which opens the new, edit or delete flow, a print
 * preview, or closes the form. Each flow that changes data ends by calling RebindGrid and
 * UpdateMenyStatus, so the grid and the enabled menu nodes follow the current selection. The
 * drop-down's Enabled flag doubles as the filter mode: it is passed to every RebindGrid call and
 * is switched by the "show all" checkbox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public partial class MdiDokumentModulForm : RadForm
    {
        // Business-klasser
        private readonly DokumentBusiness mDokumentBusiness; 

        private System.ComponentModel.IContainer components;
        private RadGroupBox grpBoxReports;
        private MyDropDownList ddHuvudman;
        private RadLabel radLabel2;
        private RadPrintDocument radPrintDocument1;
        private RadCheckBox chkVisaAlla;
        private TableLayoutPanel tableLayoutPanel1;
        private RadGridView gridViewDokument;
        private PictureBox pictureBox3;
        private RadLabel radLabel3;
        private RadSplitContainer radSplitContainer1;
        private SplitPanel splitPanel1;
        private RadTreeView radTreeView1;
        private SplitPanel splitPanel3;
      
        #region Konstruktor / Destruktor
    
        public MdiDokumentModulForm()
        {
            InitializeComponent();

            // Assigned before BindDropDown, because setting the drop-down's data source can raise
            // its selection-changed handler, which rebinds the grid through this field.
            mDokumentBusiness = BusinessManager.GetDokumentBusiness();

            UserUtility.FormatGridView(gridViewDokument);
            BindDropDown();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Fills the principal drop-down from the business layer and prepends a placeholder entry
        /// with Id -1, so index 0 is never a real principal.
        /// </summary>
        private void BindDropDown()
        {
            var huvudman = BusinessManager.GetHuvudmanBusiness().GetAll();
            var palldosa = new HuvudmanDto {ForOchEfternamn = @"Ej bundet till någon huvudman", Id = -1};
            huvudman.Insert(0, palldosa);
            ddHuvudman.DataSource = huvudman;
        }

        /// <summary>
        /// Reloads the grid: true filters by the Id read from the drop-down's selected row, false
        /// loads every document. An empty result shows a message in the table element instead of
        /// rows.
        /// </summary>
        private void RebindGrid(bool pVisaUtvalda)
        {
            // Existing data bindings are cleared before a new data source is assigned.
            gridViewDokument.DataBindings.Clear();
            if (pVisaUtvalda)
            {
                gridViewDokument.DataSource = mDokumentBusiness.GetAllByHuvudmanId(UserUtility.GetSelectedRowValue(ddHuvudman));
            }
            else
            {
                gridViewDokument.DataSource = mDokumentBusiness.GetAll();
            }

            if (gridViewDokument.RowCount == 0)
            {
                gridViewDokument.TableElement.Text = @"Det finns inga dokument registrerade för ditt val";
            }

            UpdateMenyStatus();
        }

        /// <summary>
        /// Nodes 1 to 3 of the tree menu are enabled only while a grid row is selected; node 0 and
        /// any later nodes are left as they are. The tree must have at least four root nodes or the
        /// indexing throws.
        /// </summary>
        private void UpdateMenyStatus()
        {
            var rowSelected = gridViewDokument.SelectedRows.Count > 0;
            radTreeView1.Nodes[1].Enabled = rowSelected;
            radTreeView1.Nodes[2].Enabled = rowSelected;
            radTreeView1.Nodes[3].Enabled = rowSelected;
        }

        /// <summary>
        /// Matches the lowercased node text against fixed labels; text that matches none of them
        /// does nothing.
        /// </summary>
        private void UpdateMenuSelection(string pNodeTag)
        {
            var theNodeTag = pNodeTag.ToLower();
            switch (theNodeTag)
            {
                case "nytt dokument": NyttDokument(); break;
                case "ändra dokument": EditDokument(); break;
                case "ta bort dokument": RaderaDokument(); break;
                case "skriv ut lista":
                    var previewDialog = new RadPrintPreviewDialog {Document = radPrintDocument1};
                    previewDialog.ShowDialog();
                    break;
                case "stäng": Close(); break;
            }
        }

        /// <summary>
        /// Only an OK result from the dialog reloads the grid, keeping the current filter mode.
        /// </summary>
        private void NyttDokument()
        {
            var newDokumentForm = new NewDokumentForm();
            if (newDokumentForm.ShowDialog(this) != DialogResult.OK) { return; };

            RebindGrid(ddHuvudman.Enabled);
            UserUtility.SelectRow(gridViewDokument, -1);
            UpdateMenyStatus();
        }

        /// <summary>
        /// Opens the edit dialog with the Id cell of the first selected row; does nothing when no
        /// row is selected.
        /// </summary>
        private void EditDokument()
        {
            if (gridViewDokument.SelectedRows.Count == 0) { return; }

            var editDokumentForm = new EditDokumentForm(Convert.ToInt32(gridViewDokument.SelectedRows[0].Cells["Id"].Value));
            if (editDokumentForm.ShowDialog(this) != DialogResult.OK) { return; };

            RebindGrid(ddHuvudman.Enabled);
            UserUtility.SelectRow(gridViewDokument, -1);
            UpdateMenyStatus();
        }

        
        /// <summary>
        /// Asks for confirmation with No as the default button, showing cell 2 of the selected row
        /// as the document's name. The delete counts as successful only when DeleteById returns
        /// exactly 1; any other count, or an exception (shown with its details), is reported as a
        /// failure.
        /// </summary>
        private void RaderaDokument()
        {
            if (gridViewDokument.SelectedRows.Count == 0) { return; }

            var result = RadMessageBox.Show(this,
                string.Format("Är du säker på att du vill ta bort {0}{1}{2}{3}{4}", Environment.NewLine, Environment.NewLine, gridViewDokument.SelectedRows[0].Cells[2].Value, Environment.NewLine, "OBS! Filen tas INTE bort från datorn!!!"),
                @"Dokumenthantering",
                MessageBoxButtons.YesNo,
                RadMessageIcon.Exclamation,
                MessageBoxDefaultButton.Button2);
            // Each message box shown here is followed by disposing the shared RadMessageBox
            // instance.
            RadMessageBox.Instance.Dispose();

            if (result == DialogResult.No) { return; }
                
            var idToDelete = Convert.ToInt32(gridViewDokument.SelectedRows[0].Cells["Id"].Value);
            try
            {
                if (mDokumentBusiness.DeleteById(idToDelete) == 1)
                {
                    RadMessageBox.Show(string.Format("Dokumentet {0} borttaget!", gridViewDokument.SelectedRows[0].Cells[2].Value), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    RadMessageBox.Show(string.Format("Kunde ej tas bort dokument {0}", gridViewDokument.SelectedRows[0].Cells[2].Value), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(string.Format("Kunde ej tas bort dokument {0}{1}{2}{3}", gridViewDokument.SelectedRows[0].Cells[2].Value, Environment.NewLine, Environment.NewLine, ex), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }

            // Reached after success, failure or exception alike, so the grid is always reloaded
            // after a confirmed delete.
            RebindGrid(ddHuvudman.Enabled);
            UserUtility.SelectRow(gridViewDokument, -1);
            UpdateMenyStatus();
        }

        #endregion 

        #region Events

        private void DokumentModulForm_Load(object sender, EventArgs e)
        {
            // The "sparagridlayouter" setting is converted to bool and decides whether a saved
            // grid layout is loaded; Leave saves it under the same flag.
            UserUtility.LaddaGridViewTemplate(gridViewDokument, Convert.ToBoolean(BusinessManager.GetSettings().GetByName("sparagridlayouter").Value));
        }

        private void DokumentModulForm_Leave(object sender, EventArgs e)
        {
            UserUtility.SparaGridViewTemplate(gridViewDokument, Convert.ToBoolean(BusinessManager.GetSettings().GetByName("sparagridlayouter").Value));
        }

        private void GridViewDokumentSelectionChanged(object sender, EventArgs e)
        {
            UpdateMenyStatus();
        }

        /// <summary>
        /// For each built-in grid context-menu item whose text matches one of four labels, that
        /// item and the item directly after it are collapsed.
        /// </summary>
        private void GridViewDokumentContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            for (var i = 0; i < e.ContextMenu.Items.Count; i++)
            {
                switch (e.ContextMenu.Items[i].Text)
                {
                    case "Conditional Formatting":
                        e.ContextMenu.Items[i].Visibility = ElementVisibility.Collapsed;
                        e.ContextMenu.Items[i + 1].Visibility = ElementVisibility.Collapsed;
                        break;
                    case "Pinned state":
                        e.ContextMenu.Items[i].Visibility = ElementVisibility.Collapsed;
                        e.ContextMenu.Items[i + 1].Visibility = ElementVisibility.Collapsed;
                        break;
                    case "Göm kolumn":
                        e.ContextMenu.Items[i].Visibility = ElementVisibility.Collapsed;
                        e.ContextMenu.Items[i + 1].Visibility = ElementVisibility.Collapsed;
                        break;
                    case "Kolumnväljare":
                        e.ContextMenu.Items[i].Visibility = ElementVisibility.Collapsed;
                        e.ContextMenu.Items[i + 1].Visibility = ElementVisibility.Collapsed;
                        break;
                }
            }
        }

        private void GridViewDokumentDoubleClick(object sender, EventArgs e)
        {
            EditDokument();
        }

        /// <summary>
        /// Cancelling every expand or collapse keeps the tree menu in its designed layout.
        /// </summary>
        private void RadTreeView1NodeExpandedChanging(object sender, RadTreeViewCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Runs the action on mouse-up, so clicking the already selected node runs its action
        /// again.
        /// </summary>
        private void RadTreeView1MouseUp(object sender, MouseEventArgs e)
        {
            if (radTreeView1.SelectedNode == null) { return; }
            UpdateMenuSelection(radTreeView1.SelectedNode.Text);
        }

        /// <summary>
        /// Together with SelectedNodeChanged, keeps only the selected node bold: the old node is
        /// reset to regular before the new one is set to bold.
        /// </summary>
        private void RadTreeView1SelectedNodeChanging(object sender, RadTreeViewCancelEventArgs e)
        {
            if (radTreeView1.SelectedNode != null)
            {
                radTreeView1.SelectedNode.Font = new Font(radTreeView1.Font, FontStyle.Regular);
            }
        }

        private void RadTreeView1SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            if (radTreeView1.SelectedNode != null)
            {
                radTreeView1.SelectedNode.Font = new Font(radTreeView1.Font, FontStyle.Bold);
            }
        }

        private void DdHuvudmanSelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            RebindGrid(ddHuvudman.Enabled);
        }

        /// <summary>
        /// Checked means show all, so the drop-down is disabled; unchecked enables it and filters
        /// by the chosen principal. The new Enabled value is then passed to RebindGrid.
        /// </summary>
        private void ChkVisaAllaToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                // ... Visa alla
                ddHuvudman.Enabled = false;
             }
            else
            {
                // ... Visa bara de som tillhör en specifik huvudman
                ddHuvudman.Enabled = true;
            }
            RebindGrid(ddHuvudman.Enabled);
        }

        #endregion
    }
}
