/*
 * Shows the general contact register entries from a business object in a Telerik grid and runs
 * new, edit, delete, print and close from a tree view that acts as a menu. Every completed change
 * ends the same way: reload the grid, call UserUtility.SelectRow with -1, then refresh which menu
 * nodes are enabled. Tree nodes 1 to 3 are enabled only while a grid row is selected, and the
 * selection, double-click and tree events all lead into the same private procedures. Grid layout
 * is loaded on Load and saved on Leave, both controlled by the "sparagridlayouter" setting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public partial class MdiRegisterForm : RadForm
    {
        /// <summary>
        /// Business object fetched once in the constructor; it supplies every reload (GetAll) and
        /// every delete for the life of the form.
        /// </summary>
        private readonly KontaktGenerellBusiness mKontaktGenerellBusiness;

        private IContainer components;
        private RadGroupBox grpBoxReports;
        private RadPrintDocument radPrintDocument1;
        private TableLayoutPanel tableLayoutPanel1;
        private RadGridView gridRegister;
        private PictureBox pictureBox3;
        private RadLabel radLabel3;
        private RadSplitContainer radSplitContainer1;
        private SplitPanel splitPanel1;
        private RadTreeView radTreeView1;
        private SplitPanel splitPanel3;

        public MdiRegisterForm()
        {
            InitializeComponent();

            mKontaktGenerellBusiness = BusinessManager.GetKontaktGenerellBusiness();

            // Sätt rad färgandet i gridviewen.
            UserUtility.FormatGridView(gridRegister);
        }

        #region Procedures

        /// <summary>
        /// Replaces the data source with the full list from GetAll. An empty result puts a message
        /// in the table element. It ends by calling UpdateMenyStatus itself, so the menu matches
        /// the new rows.
        /// </summary>
        private void RebindGrid()
        {
            // Rensa databindningarna först annars tolkas nya kolumner som "Column1"
            gridRegister.DataBindings.Clear();

            // Lägg till alla poster i listan.
            gridRegister.DataSource = mKontaktGenerellBusiness.GetAll();

            // Sätt meddelandet i footern om inga poster finns.
            if (gridRegister.RowCount == 0)
            {
                gridRegister.TableElement.Text = "Det finns inga registerposter";
            }

            // Uppdatera menystatusen.
            UpdateMenyStatus();
        }

        /// <summary>
        /// Only root nodes 1, 2 and 3 are toggled, so the tree must have at least four root nodes.
        /// Node 0 and any node after index 3 are never disabled here.
        /// </summary>
        private void UpdateMenyStatus()
        {
            // Sätt om menyvalen som kräver en vald rad skall vara aktiva eller inte.
            bool aktivt = gridRegister.SelectedRows.Count > 0;
            radTreeView1.Nodes[1].Enabled = aktivt;
            radTreeView1.Nodes[2].Enabled = aktivt;
            radTreeView1.Nodes[3].Enabled = aktivt;
        }

        /// <summary>
        /// The node text is lowercased before matching, so every case label must be written in
        /// lowercase. For example, "Ny registerpost" becomes "ny registerpost" and opens
        /// NyttDokument. Text that matches no label does nothing.
        /// </summary>
        private void UpdateMenuSelection(string pNodeTag)
        {
            switch (pNodeTag.ToLower())
            {
                case "ny registerpost":
                    NyttDokument();
                    break;
                case "ändra registerpost":
                    EditDokument();
                    break;
                case "ta bort registerpost":
                    RaderaRegisterpost();
                    break;
                case "skriv ut lista":
                {
                    // The preview dialog is bound to the form's print document, so what is printed
                    // is whatever that document renders.
                    var f = new RadPrintPreviewDialog {Document = radPrintDocument1};
                    f.ShowDialog();
                    break;
                }
                case "stäng":
                    Close();
                    break;
            }
        }

        /// <summary>
        /// The grid is reloaded only when the dialog returns OK. Any other result leaves the grid
        /// and the selection as they were.
        /// </summary>
        private void NyttDokument()
        {
            // Visa formuläret.
            var f = new EditRegisterForm();
            // Visa formuläret som en dialogruta
            if (f.ShowDialog(this) == DialogResult.OK)
            {                
                RebindGrid();
                UserUtility.SelectRow(gridRegister, -1);
                // Called again because SelectRow may have changed the selection after RebindGrid
                // had already updated the menu.
                UpdateMenyStatus();
            }
        }

        /// <summary>
        /// The Id cell of the first selected row is converted to int and passed to
        /// EditRegisterForm. Reload happens only on OK, as in NyttDokument.
        /// </summary>
        private void EditDokument()
        {
            if (gridRegister.SelectedRows.Count == 0) return;

            // Visa formuläret.
            var f = new EditRegisterForm(Convert.ToInt32(gridRegister.SelectedRows[0].Cells["Id"].Value));
            // Visa formuläret som en dialogruta
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                RebindGrid();
                UserUtility.SelectRow(gridRegister, -1);
                UpdateMenyStatus();
            }
        }

        /// <summary>
        /// Asks for confirmation with No as the default button. Cells[2] of the selected row
        /// provides the name shown in every message. A Delete result of exactly 1 counts as
        /// success, any other count shows the failure message, and an exception shows its full
        /// text. Every path except No ends with a reload.
        /// </summary>
        private void RaderaRegisterpost()
        {
            if (gridRegister.SelectedRows.Count == 0) return;

            // Verifiera först raderingen.
            var resultat = RadMessageBox.Show(this,
                string.Format("Är du säker på att du vill ta bort {0}{1}{2}",
                    Environment.NewLine, Environment.NewLine, gridRegister.SelectedRows[0].Cells[2].Value),
                "Register", MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
            // Each RadMessageBox.Show in this form is followed by disposing the shared
            // RadMessageBox instance.
            RadMessageBox.Instance.Dispose();

            // Only No aborts; Yes continues to the delete.
            if (resultat == DialogResult.No) return;

            // Hämta kontaktId från Id-kolumnen.
            var kontaktGenerellId = Convert.ToInt32(gridRegister.SelectedRows[0].Cells["Id"].Value);

            try
            {
                // Ta bort kontakten.
                if (mKontaktGenerellBusiness.Delete(kontaktGenerellId) == 1)
                {
                    RadMessageBox.Show(
                        string.Format("Registerposten {0} borttaget!", gridRegister.SelectedRows[0].Cells[2].Value),
                        SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    RadMessageBox.Show(
                        string.Format("Kunde ej tas bort registerposten {0}",
                            gridRegister.SelectedRows[0].Cells[2].Value),
                        SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);

                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception err)
            {
                // Formatting err through string.Format uses Exception.ToString, so the message
                // includes the exception type, message and stack trace.
                var felmeddelande = string.Format("Kunde ej tas bort registerpost {0}{1}{2}{3}",
                    gridRegister.SelectedRows[0].Cells[2].Value, Environment.NewLine, Environment.NewLine, err);
                RadMessageBox.Show(felmeddelande, SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK,
                    RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }

            // Uppdatera grid och markeringen så är allt återställt.            
            RebindGrid();
            // Reload and selection reset run after both success and failure, so the grid reflects
            // the database whatever Delete did.
            UserUtility.SelectRow(gridRegister, -1);
            UpdateMenyStatus();
        }

        #endregion

        #region Eventhandlers

        /// <summary>
        /// The grid is bound before the saved layout template is applied. The setting's Value goes
        /// through Convert.ToBoolean and decides how LaddaGridViewTemplate treats the layout.
        /// </summary>
        private void RegisterForm_Load(object sender, EventArgs e)
        {
            RebindGrid();
            UserUtility.SelectRow(gridRegister, -1);
            UpdateMenyStatus();

            // Ladda inställningar för alla gridviews.
            bool sparaGridLayouter = Convert.ToBoolean(BusinessManager.GetSettings().GetByName("sparagridlayouter").Value);
            UserUtility.LaddaGridViewTemplate(gridRegister, sparaGridLayouter);
        }

        /// <summary>
        /// Saves the layout through SparaGridViewTemplate, using the same setting as the load on
        /// Load.
        /// </summary>
        private void RegisterForm_Leave(object sender, EventArgs e)
        {
            // Spara inställningar för alla gridviews.
            bool sparaGridLayouter = Convert.ToBoolean(BusinessManager.GetSettings().GetByName("sparagridlayouter").Value);
            UserUtility.SparaGridViewTemplate(gridRegister, sparaGridLayouter);
        }

        /// <summary>
        /// Keeps nodes 1 to 3 in step with whether a row is selected.
        /// </summary>
        private void GridViewDokumentSelectionChanged(object sender, EventArgs e)
        {
            UpdateMenyStatus();
        }

        /// <summary>
        /// For each of the four matched menu texts, that item and the item right after it are
        /// collapsed. This means a matched item must never be the last one in the menu.
        /// </summary>
        private void GridViewDokumentContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            for (int itemIndex = 0; itemIndex < e.ContextMenu.Items.Count; itemIndex++)
            {
                switch (e.ContextMenu.Items[itemIndex].Text)
                {
                    case "Conditional Formatting":
                        e.ContextMenu.Items[itemIndex].Visibility = ElementVisibility.Collapsed;
                        e.ContextMenu.Items[itemIndex + 1].Visibility = ElementVisibility.Collapsed;
                        break;
                    case "Pinned state":
                        e.ContextMenu.Items[itemIndex].Visibility = ElementVisibility.Collapsed;
                        e.ContextMenu.Items[itemIndex + 1].Visibility = ElementVisibility.Collapsed;
                        break;
                    case "Göm kolumn":
                        e.ContextMenu.Items[itemIndex].Visibility = ElementVisibility.Collapsed;
                        e.ContextMenu.Items[itemIndex + 1].Visibility = ElementVisibility.Collapsed;
                        break;
                    case "Kolumnväljare":
                        e.ContextMenu.Items[itemIndex].Visibility = ElementVisibility.Collapsed;
                        e.ContextMenu.Items[itemIndex + 1].Visibility = ElementVisibility.Collapsed;
                        break;
                }
            }
        }

        /// <summary>
        /// Double-click edits the selected row. EditDokument returns at once when no row is
        /// selected.
        /// </summary>
        private void GridViewDokumentDoubleClick(object sender, EventArgs e)
        {
            EditDokument();
        }

        /// <summary>
        /// Cancels every expand or collapse, so the menu tree keeps the shape it was designed with.
        /// </summary>
        private void RadTreeView1NodeExpandedChanging(object sender, RadTreeViewCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Acts on the selected node when the mouse is released. Clicking an already selected node
        /// runs its action again, and a release with no selected node does nothing.
        /// </summary>
        private void RadTreeView1MouseUp(object sender, MouseEventArgs e)
        {
            if (radTreeView1.SelectedNode == null) return;
            UpdateMenuSelection(radTreeView1.SelectedNode.Text);
        }

        /// <summary>
        /// Before the selection moves, the old node goes back to the regular font. Together with
        /// SelectedNodeChanged, only the current node is shown in bold.
        /// </summary>
        private void RadTreeView1SelectedNodeChanging(object sender, RadTreeViewCancelEventArgs e)
        {
            if (radTreeView1.SelectedNode != null)
            {
                radTreeView1.SelectedNode.Font = new Font(radTreeView1.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Gives the newly selected node a new bold Font built from the tree's font.
        /// </summary>
        private void RadTreeView1SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            if (radTreeView1.SelectedNode != null)
            {
                radTreeView1.SelectedNode.Font = new Font(radTreeView1.Font, FontStyle.Bold);
            }
        }
        /// <summary>
        /// A second double-click handler with the same effect as GridViewDokumentDoubleClick.
        /// </summary>
        private void gridRegister_DoubleClick(object sender, EventArgs e)
        {
            EditDokument();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called with disposing true,
            // then always hands off to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
