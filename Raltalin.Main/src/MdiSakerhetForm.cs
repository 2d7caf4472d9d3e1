/*
 * Lets the user look after the data file in four ways: make a backup, restore from a backup,
 * recreate an empty data file, or import the data file of an earlier year's installation. A tree
 * view acts as the menu. Selecting a node routes its text through UpdateMenuSelection, which shows
 * the matching section panel, hides the one stored in mCurrentSectionPanel and refreshes that
 * panel's data. Each action that overwrites data first asks for confirmation, with No as the
 * default button. Restore and import run inside a modal PopupBackupRestoreForm, and afterwards the
 * form refreshes the backup history grid or the import status label.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Raltalin.Utilities;
using Raltalin.Business;
using System.Diagnostics;
using Ionic.Zip;
using System.IO;
using Raltalin.Enums;
using Raltalin.Dto;
using System.Drawing;
using System.Collections.Generic;

namespace Raltalin.Main
{
    public partial class MdiSakerhetForm : RadForm
    {
        /// <summary>
        /// Panel shown at the moment, or null before the first selection or after an unmatched menu
        /// text; UpdateMenuSelection reads it to know which panel to hide.
        /// </summary>
        private Panel mCurrentSectionPanel;
        /// <summary>
        /// Container for designer-created components; the Dispose override releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RadSplitContainer radSplitContainerMain;
        private SplitPanel splitPanel1;
        private SplitPanel splitPanel2;
        public Panel pnlSectionSkapa;
        private RadGroupBox grpBoxSkapa;
        private RadLabel radLabel2;
        private RadButton btnCreate;
        public Panel pnlSectionAterstall;
        private RadGroupBox radGroupBox1;
        private PictureBox pictureBox1;
        private RadLabel radLabel1;
        private RadLabel radLabel4;
        private RadButton btnRestore;
        private RadGridView GridViewBackuper;
        private OpenFileDialog restoreOpenFileDialog;
        private SaveFileDialog backupSaveFileDialog;
        private RadLabel radLabel5;
        private PictureBox pictureBox3;
        private RadButton btnSectionAterstallRensa;
        private RadLabel radLabel6;
        private PictureBox pictureBox4;
        public Panel pnlSectionNyDatafil;
        private RadGroupBox radGroupBox2;
        private RadLabel radLabel8;
        private RadButton btnAterskapa;
        private RadTreeView radTreeView1;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        public Panel pnlImport;
        private RadGroupBox radGroupBox3;
        private MyDropDownList ddAr;
        private RadLabel radLabel3;
        private RadLabel lblIngenVersionFinns;
        private RadLabel radLabel7;
        private RadButton btnImportera;
        private RadLabel radLabel10;
        private RadLabel radLabel9;
        private RadLabel lblImportOK;
        private PictureBox pictureBox2;
        private PictureBox pictureBox8;
        private RadLabel radLabel15;
        private PictureBox pictureBox7;
        private RadLabel radLabel14;
        private RadLabel radLabel13;
        private PictureBox pictureBox6;
        private RadLabel radLabel12;
        private PictureBox pictureBox5;

        public MdiSakerhetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps a menu node's text to its section panel, shows that panel on top and hides the
        /// previous one. The text is lowercased before matching, so the node captions may use any
        /// casing. Any text that matches no case leaves selectedPanel null, so the old panel is
        /// hidden and nothing replaces it.
        /// </summary>
        private void UpdateMenuSelection(string pNodeTag)
        {
            Panel currentPanel = mCurrentSectionPanel;
            Panel selectedPanel = null;
            switch (pNodeTag.ToLower())
            {
                case "skapa säkerhetskopia":
                    selectedPanel = pnlSectionSkapa;
                    break;
                case "återställ från säkerhetskopia":
                    selectedPanel = pnlSectionAterstall;
                    // The restore panel reloads the backup history each time it is opened, so the
                    // grid reflects backups made in the create section.
                    UpdateFormData();
                    break;
                case "återskapa datafil":
                    selectedPanel = pnlSectionNyDatafil;
                    break;
                case "importera datafil":
                    selectedPanel = pnlImport;
                    // The list of importable years is rebuilt on every visit, because files of
                    // earlier installations may have appeared or vanished since.
                    UpdateImportPanelData();
                    break;
                case "stäng":
                    // Closing leaves selectedPanel null, so the code below only hides the current
                    // panel.
                    this.Close();
                    break;
            }
            // The field is updated before the panels are toggled; currentPanel still holds the old
            // value for hiding.
            mCurrentSectionPanel = selectedPanel;
            if (currentPanel != null)
            {
                currentPanel.Visible = false;
            }
            if (selectedPanel != null)
            {
                selectedPanel.Visible = true;
                selectedPanel.BringToFront();
            }
        }

        /// <summary>
        /// Rebinds the history grid to the stored backup records that GetTop5 returns; the old
        /// bindings are cleared first so the new data source replaces them.
        /// </summary>
        private void UpdateFormData()
        {
            GridViewBackuper.DataBindings.Clear();
            GridViewBackuper.DataSource = BusinessManager.GetBackups().GetTop5();
        }

        /// <summary>
        /// Fills the year drop-down with each year whose earlier installation left a data file
        /// under the user's roaming application-data folder.
        /// </summary>
        private void UpdateImportPanelData()
        {
            ddAr.DataBindings.Clear();
            List<int> ar = new List<int>();
            // Walks the years downward from the upper bound, stopping before the lower one, so
            // seven years are checked and the newest lands first in the list.
            for (int i = 2017; i > 2010; i--)
            {
                // For each year i the path is the application-data folder plus a per-year
                // subfolder with "data\grp" + i + "-1.grdb"; the year appears both in the folder
                // name and in the file name.
                string sFilePath = string.Format("{0}{1}"
                    , System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                    , string.Format("\\Godmanredovisning{0}\\data\\grp{1}-1{2}", i, i, ".grdb")
                    );

                if (FileHandlingTools.CheckIfFileExists(sFilePath))
                {
                    ar.Add(i);
                }
            }

            // With no files found, the drop-down and import button are disabled and a notice is
            // shown. The else branch only sets the data source and re-enables nothing.
            if (ar.Count == 0)
            {
                ddAr.Enabled = false;
                lblIngenVersionFinns.Visible = true;
                btnImportera.Enabled = false;
            }
            else
            {
                ddAr.DataSource = ar;
            }
        }
        
        /// <summary>
        /// On load the first tree node is selected and its section shown. This needs at least one
        /// node in the tree, or the index throws.
        /// </summary>
        private void SakerhetFormLoad(object pSender, EventArgs pE)
        {
            radTreeView1.SelectedNode = radTreeView1.Nodes[0];
            this.UpdateMenuSelection(radTreeView1.SelectedNode.Text);
        }

        /// <summary>
        /// Asks the user where to save a backup and records it through the business layer; any
        /// exception ends in an error box showing its message.
        /// </summary>
        private void BtnCreateClick(object pSender, EventArgs pE)
        {
            try
            {
                // The suggested name contains today's date as a short date string in the current
                // culture, so its format depends on the user's regional settings.
                backupSaveFileDialog.FileName = string.Format("raltalin-backup{0}{1}", DateTime.Today.ToShortDateString(), ".grbak");
                if (backupSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is split into file name (Namn) and folder (Destination), and
                    // both are stored on the record that GetById later returns for restore.
                    BackupDto backup = new BackupDto
                    {
                        Namn = Path.GetFileName(backupSaveFileDialog.FileName),
                        Destination = Path.GetDirectoryName(backupSaveFileDialog.FileName)
                    };

                    // Add returning a number greater than zero is treated as success; zero or less
                    // gives the failure message.
                    if (BusinessManager.GetBackups().Add(backup, true) > 0)
                    {
                        RadMessageBox.Show(this, "En säkerhetskopia på din datafil har skapats.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                        // Each message box in this form is followed by disposing the shared
                        // RadMessageBox instance.
                        RadMessageBox.Instance.Dispose();
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Det gick inte att skapa en säkerhetskopia av din datafil", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                        RadMessageBox.Instance.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                RadMessageBox.Show(this, string.Format("Det gick inte att skapa en säkerhetskopia av redovisning{0}{1}", Environment.NewLine, exc.Message), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        /// <summary>
        /// Restore runs in two confirmations: a general warning that current data will be
        /// overwritten, then, after a file is chosen, a second question naming that file. Only two
        /// Yes answers and an OK in the file dialog start the restore popup.
        /// </summary>
        private void Restore()
        {
            DialogResult yesno = RadMessageBox.Show(this, string.Format("Är du säker på att du vill ÅTERSTÄLLA datafil från säkerhetskopia?{0}All data kommer att skrivas över med det som finns i backupen och innehållet i den nuvarande datafilen går efter det inte att få tillbaka.{1}Skapa gärna en säkerhetskopia av nuvarande datafil innan du fortsätter med återställningen."
                                                                  , Environment.NewLine
                                                                  , Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();
            if (yesno == DialogResult.Yes)
            {
                if (restoreOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    DialogResult step2yesno = RadMessageBox.Show(this, string.Format("Vill du återställa datafilen med följande säkerhetskopia:{0}{1}{2}"
                                                                          , Environment.NewLine
                                                                          , Environment.NewLine
                                                                          , restoreOpenFileDialog.FileName), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button2);
                    RadMessageBox.Instance.Dispose();
                    if (step2yesno == DialogResult.Yes)
                    {
                        // The restore popup receives the selected file as a FileInfo and carries
                        // out the work itself.
                        FileInfo fi = new FileInfo(restoreOpenFileDialog.FileName);
                        PopupBackupRestoreForm popup = new PopupBackupRestoreForm(CommonEnums.BackupRestoreOperation.Restore, fi);
                        popup.ShowDialog();
                    }
                }
            }
            // The history grid is reloaded whatever the outcome, including when the user cancels
            // at any step.
            UpdateFormData();
        }

        private void BtnRestoreClick(object pSender, EventArgs pE)
        {
            Restore();
        }

        private void RadTreeView1MouseUp(object pSender, MouseEventArgs pE)
        {
            // Mouse-up re-runs the menu selection, so clicking an already selected node still
            // shows its panel and refreshes its data.
            this.UpdateMenuSelection(radTreeView1.SelectedNode.Text);
        }

        private void RadTreeView1NodeExpandedChanging(object pSender, RadTreeViewCancelEventArgs pE)
        {
            // Every expand or collapse is cancelled, so the tree keeps a fixed layout.
            pE.Cancel = true;
        }

        /// <summary>
        /// Bolds the newly selected node; with the Changing handler below, only the current
        /// selection is bold.
        /// </summary>
        private void RadTreeView1SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            if (radTreeView1.SelectedNode != null)
            {
                radTreeView1.SelectedNode.Font = new Font(radTreeView1.Font, FontStyle.Bold);
            }
        }

        private void RadTreeView1SelectedNodeChanging(object sender, RadTreeViewCancelEventArgs e)
        {
            if (radTreeView1.SelectedNode != null)
            {
                // The outgoing node gets a regular font before the selection moves, undoing the
                // bold set when it was selected.
                radTreeView1.SelectedNode.Font = new Font(radTreeView1.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Double-clicking a history row prepares the file dialog with that backup's folder and
        /// file name and then runs the usual restore flow. The user still confirms and can choose
        /// another file.
        /// </summary>
        private void GridViewBackuperDoubleClick(object pSender, EventArgs pE)
        {
            if (GridViewBackuper.SelectedRows.Count == 0)
            {
                return;
            }

            // The first cell of the row is read as the backup id; it must convert to an int for
            // the lookup.
            int id = Convert.ToInt32(GridViewBackuper.SelectedRows[0].Cells[0].Value);
            var bu = BusinessManager.GetBackups().GetById(id);
            if (bu != null)
            {
                restoreOpenFileDialog.InitialDirectory = bu.Destination;
                restoreOpenFileDialog.CheckFileExists = true;
                restoreOpenFileDialog.CheckPathExists = true;
                restoreOpenFileDialog.FileName = bu.Namn;
                Restore();
            }
        }

        /// <summary>
        /// Clears every backup record from the history after confirmation and reloads the grid.
        /// Only the records go, and the backup files stay on disk.
        /// </summary>
        private void BtnSectionAterstallRensaClick(object pSender, EventArgs pE)
        {
            DialogResult yesno = RadMessageBox.Show(this, string.Format("Är du säker på att du vill radera historiken (obs!filerna tas ej bort) över{0}{1}Säkerhetskopior?"
                                                                  , Environment.NewLine
                                                                  , Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();
            if (yesno == DialogResult.Yes)
            {
                BusinessManager.GetBackups().DeleteAll();
                UpdateFormData();
            }
        }

        /// <summary>
        /// Recreates an empty data file after two guards: a Yes/No warning, then an input box where
        /// the user must type the confirmation word.
        /// </summary>
        private void BtnAterskapaClick(object pSender, EventArgs pE)
        {
            DialogResult yesno = RadMessageBox.Show(this, string.Format("Är du säker på att du vill ÅTERSKAPA datafilen?{0}All data kommer att försvinna och du får börja om från början med din redovisning.{1}Skapa gärna en säkerhetskopia av nuvarande datafil innan du fortsätter med återskapandet av datafil."
                                                                  , Environment.NewLine
                                                                  , Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();
            if (yesno == DialogResult.Yes)
            {
                // Validator for the input box: it returns an error text, or an empty string when
                // the input is accepted. The comparison is exact and case-sensitive, so a
                // lowercase entry is rejected.
                InputBoxValidation val = delegate (string value)
                {

                    if (value == "")
                        return "Du måste skriva något i rutan";

                    if (value != "ÅTERSKAPA")
                        return "Ogiltigt värde. Du måste skriva ÅTERSKAPA. Försök igen eller tryck Avbryt";

                    return "";
                };

                string output = "";
                DialogResult userResult = InputBox.Show("Återskapa datafil", "För att återställa datafilen måste du skriva in ÅTERSKAPA med stora bokstäver i rutan.", ref output, val);

                if (userResult == DialogResult.OK)
                {
                    try
                    {
                        // CreateNewDatabase runs only when the input box returns OK; if it throws,
                        // the error box shows the exception message.
                        DatabaseUtility.CreateNewDatabase();
                        RadMessageBox.Show(this, "Datafilen har återskapats och är nu helt tom.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                        RadMessageBox.Instance.Dispose();
                    }
                    catch (Exception exc)
                    {
                        RadMessageBox.Show(this, string.Format("Det gick inte att återskapa datafilen.{0}{1}Om felet upprepas, kontakta supporten{2}{3}{4}", Environment.NewLine, Environment.NewLine, Environment.NewLine, Environment.NewLine, exc.Message), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                        RadMessageBox.Instance.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Hides chosen entries of the grid's built-in context menu by matching their caption text.
        /// For each match, the item right after it is hidden too.
        /// </summary>
        private void GridViewBackuper_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            for (int itemIx = 0; itemIx < e.ContextMenu.Items.Count; itemIx++)
            {
                switch (e.ContextMenu.Items[itemIx].Text)
                {
                    case "Conditional Formatting":
                        e.ContextMenu.Items[itemIx].Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                        e.ContextMenu.Items[itemIx + 1].Visibility = Telerik.WinControls.ElementVisibility.Collapsed; //ta bort seperatorn också
                        continue;
                    case "Pinned state":
                        e.ContextMenu.Items[itemIx].Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                        e.ContextMenu.Items[itemIx + 1].Visibility = Telerik.WinControls.ElementVisibility.Collapsed; //ta bort seperatorn också
                        continue;
                    case "Göm kolumn":
                        e.ContextMenu.Items[itemIx].Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                        e.ContextMenu.Items[itemIx + 1].Visibility = Telerik.WinControls.ElementVisibility.Collapsed; //ta bort seperatorn också
                        continue;
                    case "Kolumnväljare":
                        e.ContextMenu.Items[itemIx].Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                        e.ContextMenu.Items[itemIx + 1].Visibility = Telerik.WinControls.ElementVisibility.Collapsed; //ta bort seperatorn också
                        continue;
                    default:
                        continue;
                }
            }
        }

        /// <summary>
        /// Imports the data file of the year chosen in the drop-down, passing the year text to the
        /// import popup. The popup's DialogResult decides whether a green success or a red failure
        /// message is shown.
        /// </summary>
        private void BtnImporteraClick(object sender, EventArgs e)
        {
            DialogResult yesno = RadMessageBox.Show(this, string.Format("Är du säker på att du vill importera datafilen från Raltalin Redovisning {0}{1}{2}All data kommer skrivas över med det som finns i datafilen som importeras.", ddAr.SelectedItem.Text, Environment.NewLine, Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();
            if (yesno == DialogResult.Yes)
            {
                Form popup = new PopupBackupRestoreForm(CommonEnums.BackupRestoreOperation.Import, ddAr.SelectedItem.Text);
                popup.ShowDialog();

                if (popup.DialogResult == DialogResult.OK)
                {
                    lblImportOK.ForeColor = Color.Green;
                    // On success the year is appended to whatever text the label already holds,
                    // while the failure branch replaces the text completely.
                    lblImportOK.Text += ddAr.SelectedItem.Text;
                    lblImportOK.Visible = true;
                }
                else
                {
                    lblImportOK.ForeColor = Color.Red;
                    lblImportOK.Text = string.Format("Import av datafil från Raltalin Redovisning{0} kunde inte genomföras", ddAr.SelectedItem.Text);
                    lblImportOK.Visible = true;
                }
            }
        }

        /// <summary>
        /// Designer-style disposal: owned components are released only on an explicit dispose, then
        /// the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
