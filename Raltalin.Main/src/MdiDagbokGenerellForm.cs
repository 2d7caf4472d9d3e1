/*
 * Lists the general diary entries from DagbokGenerellBusiness, newest first, and edits one entry
 * at a time in the panel below the list. mDagbokId links the grid and the fields. Selecting a row
 * loads that entry and sets the id. RebindGrid, the Ny button or an empty selection clear the
 * fields and set it back to 0. Save adds when the id is 0 and updates otherwise, then rebinds,
 * which leaves a blank new entry. Load fills the event-type list before the first rebind, so the
 * first type can be preselected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Main.Properties;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// The trustee's general diary (menu "Dagbok"), for what concerns no particular ward: the
    /// entries, newest first, and below them the entry selected in the list, or a new one, to fill
    /// in and save.
    /// </summary>
    public class MdiDagbokGenerellForm : RadForm
    {
        /// <summary>
        /// Fetched once in the constructor and used for every read, add, update and delete on this
        /// form.
        /// </summary>
        private readonly DagbokGenerellBusiness mDagbokGenerellBusiness;

        /// <summary>
        /// The entry shown in the fields; 0 means a new entry is added on save.
        /// </summary>
        private int mDagbokId;

        private IContainer components;
        private RadGroupBox grpDagbok;
        private RadGridView gridDagbok;
        private RadGroupBox grpDagbokspost;
        private Panel pnlDagbokspost;
        private RadDateTimePicker dateDatum;
        private MyDropDownList ddHandelse;
        private RadTextBox txtTidatgang;
        private RadTextBox txtUtlagg;
        private RadTextBox txtInformation;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnNy;
        private RadButton btnSave;
        private RadButton btnDelete;
        private RadButton btnClose;
        private ErrorProvider errorProvider1;

        public MdiDagbokGenerellForm()
        {
            InitializeComponent();
            mDagbokGenerellBusiness = BusinessManager.GetDagbokGenerellBusiness();
            UserUtility.FormatGridView(gridDagbok);
        }

        #region Procedures

        /// <summary>
        /// Lists every entry, selects none and clears the fields for a new entry.
        /// </summary>
        private void RebindGrid()
        {
            gridDagbok.DataBindings.Clear();
            // The whole list is fetched again on every rebind, so a saved or deleted entry shows
            // at once.
            gridDagbok.DataSource = mDagbokGenerellBusiness.GetAll(CommonEnums.Sorteringsordning.Fallande);
            if (gridDagbok.RowCount == 0)
            {
                // With no rows, the grid shows this text in place of an empty table.
                gridDagbok.TableElement.Text = "Det finns inga dagboksposter";
            }
            // Row -1 leaves no row selected. The call below clears the fields whether or not the
            // selection event fires.
            UserUtility.SelectRow(gridDagbok, -1);
            NyDagbokspost();
        }

        private void NyDagbokspost()
        {
            // 0 makes BtnSaveClick call Add instead of Update.
            mDagbokId = 0;
            dateDatum.Value = DateTime.Now;
            // With no event types the list is left unselected, since index 0 would not exist.
            if (ddHandelse.Items.Count > 0)
            {
                ddHandelse.SelectedIndex = 0;
            }
            txtTidatgang.Text = "";
            txtUtlagg.Text = "";
            txtInformation.Text = "";
            // Removes error marks left by an earlier failed save.
            errorProvider1.SetError(ddHandelse, "");
            errorProvider1.SetError(txtInformation, "");
            // A new entry has nothing stored to delete yet.
            btnDelete.Enabled = false;
        }

        private void VisaDagbokspost(int pDagbokId)
        {
            DagbokGenerellDto dagbok = mDagbokGenerellBusiness.GetById(pDagbokId);
            // The id comes from the loaded entry, so later saves and deletes target that stored
            // row.
            mDagbokId = dagbok.Id;
            dateDatum.Value = dagbok.Datum;
            // Entries store the event's name, not its id, so the list is matched by text.
            ddHandelse.SelectByText(dagbok.Namn);
            txtTidatgang.Text = dagbok.Tidatgang;
            // Shown formatted; BtnSaveClick turns the text back with FormatAmountToDbValue.
            txtUtlagg.Text = dagbok.UttlaggPengarFormaterat;
            txtInformation.Text = dagbok.Information;
            errorProvider1.SetError(ddHandelse, "");
            errorProvider1.SetError(txtInformation, "");
            btnDelete.Enabled = true;
        }

        #endregion

        #region Eventhandlers

        private void MdiDagbokGenerellFormLoad(object pSender, EventArgs pE)
        {
            // Must run before RebindGrid, because NyDagbokspost preselects index 0 only when items
            // exist.
            ddHandelse.DataSource = BusinessManager.GetHandelseBusiness().GetAllEventTypes();
            RebindGrid();
        }

        private void GridDagbokSelectionChanged(object pSender, EventArgs pE)
        {
            if (gridDagbok.SelectedRows.Count > 0)
            {
                // Reads the hidden Id column; the other columns only display values.
                VisaDagbokspost(Convert.ToInt32(gridDagbok.SelectedRows[0].Cells["Id"].Value));
            }
            else
            {
                NyDagbokspost();
            }
        }

        private void BtnNyClick(object pSender, EventArgs pE)
        {
            // Deselecting first keeps the grid from reloading the previous entry into the fields.
            UserUtility.SelectRow(gridDagbok, -1);
            NyDagbokspost();
            txtInformation.Focus();
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Validated fires only when focus leaves a field, so the checks run here as well.
            DdHandelseValidated(pSender, pE);
            TxtInformationValidated(pSender, pE);
            // A true result stops the save, and the error marks stay on the fields.
            if (ValidationUtility.ValidateFormData(pnlDagbokspost, errorProvider1))
            {
                return;
            }

            try
            {
                var dagbok = new DagbokGenerellDto
                {
                    Id = mDagbokId,
                    Datum = dateDatum.Value,
                    Namn = ddHandelse.Text,
                    Tidatgang = txtTidatgang.Text,
                    UttlaggPengar = FormatUtility.FormatAmountToDbValue(txtUtlagg.Text),
                    Information = txtInformation.Text
                };

                // A save succeeds only when Add returns a positive value or Update reports exactly
                // one row. For example, Add returning 0 or Update returning 0 both count as a
                // failure.
                bool sparad = mDagbokId == 0 ? mDagbokGenerellBusiness.Add(dagbok) > 0 : mDagbokGenerellBusiness.Update(dagbok) == 1;
                if (!sparad)
                {
                    RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Dagbokspost", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                    return;
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Dagbokspost{Environment.NewLine}{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                return;
            }

            // Reached only on success; after a failure the typed values stay in the fields to be
            // corrected.
            RebindGrid();
        }

        private void BtnDeleteClick(object pSender, EventArgs pE)
        {
            // Nothing stored is shown, so there is nothing to delete.
            if (mDagbokId == 0)
            {
                return;
            }

            // No is the default button, so Enter does not delete.
            var resultat = RadMessageBox.Show(this, $"Är du säker på att du vill ta bort dagboksposten{Environment.NewLine}{Environment.NewLine}{dateDatum.Value.ToShortDateString()} {ddHandelse.Text}",
                "Dagbok", MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();
            // Any answer but Yes cancels, including closing the dialog.
            if (resultat != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // Exactly one removed row counts as success.
                if (mDagbokGenerellBusiness.Delete(mDagbokId) != 1)
                {
                    RadMessageBox.Show("Kunde ej ta bort dagboksposten", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde ej ta bort dagboksposten{Environment.NewLine}{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }

            // Runs even after a failed delete, so the list matches what is stored and the fields
            // are cleared.
            RebindGrid();
        }

        private void BtnCloseClick(object pSender, EventArgs pE)
        {
            Close();
        }

        private void DdHandelseValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsDropDownTextEmpty(ddHandelse);
            // An empty message removes the error icon, so a corrected field clears its mark.
            errorProvider1.SetError(ddHandelse, isEmpty ? "Du måste ange en händelse" : "");
        }

        private void TxtInformationValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtInformation);
            errorProvider1.SetError(txtInformation, isEmpty ? "Du måste ange information" : "");
        }

        private void TxtUtlaggKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidCurrencyFormat(pE.KeyChar);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider1, so disposing it also releases the error provider.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind to DTO properties by name, with Id hidden. grpDagbokspost is added
        /// after grpDagbok, so it docks at the bottom first and the list fills the space that
        /// remains.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            grpDagbok = new RadGroupBox();
            gridDagbok = new RadGridView();
            grpDagbokspost = new RadGroupBox();
            pnlDagbokspost = new Panel();
            dateDatum = new RadDateTimePicker();
            ddHandelse = new MyDropDownList();
            txtTidatgang = new RadTextBox();
            txtUtlagg = new RadTextBox();
            txtInformation = new RadTextBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnNy = new RadButton();
            btnSave = new RadButton();
            btnDelete = new RadButton();
            btnClose = new RadButton();
            errorProvider1 = new ErrorProvider(components);
            grpDagbok.SuspendLayout();
            grpDagbokspost.SuspendLayout();
            pnlDagbokspost.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            // gridDagbok
            //
            gridDagbok.AutoGenerateColumns = false;
            gridDagbok.Columns.Add(new GridViewTextBoxColumn("Id", "Id") { IsVisible = false });
            gridDagbok.Columns.Add(new GridViewDateTimeColumn("Datum", "Datum"));
            gridDagbok.Columns.Add(new GridViewTextBoxColumn("Händelse", "Namn"));
            gridDagbok.Columns.Add(new GridViewTextBoxColumn("Information", "Information"));
            gridDagbok.Columns.Add(new GridViewTextBoxColumn("Tidsåtgång", "Tidatgang"));
            gridDagbok.Columns.Add(new GridViewTextBoxColumn("Utlägg", "UttlaggPengarFormaterat"));
            gridDagbok.Dock = DockStyle.Fill;
            gridDagbok.Name = "gridDagbok";
            gridDagbok.SelectionChanged += GridDagbokSelectionChanged;
            //
            // grpDagbok
            //
            grpDagbok.Controls.Add(gridDagbok);
            grpDagbok.Dock = DockStyle.Fill;
            grpDagbok.Font = new Font("Segoe UI", 10F);
            grpDagbok.HeaderText = "DAGBOK";
            grpDagbok.Name = "grpDagbok";
            grpDagbok.Padding = new Padding(10, 25, 10, 10);
            //
            // fields
            //
            dateDatum.Name = "dateDatum";
            ddHandelse.DisplayMember = "Namn";
            ddHandelse.DropDownStyle = RadDropDownStyle.DropDownList;
            ddHandelse.Name = "ddHandelse";
            ddHandelse.ValueMember = "Id";
            ddHandelse.Validated += DdHandelseValidated;
            txtTidatgang.Name = "txtTidatgang";
            txtUtlagg.Name = "txtUtlagg";
            txtUtlagg.KeyPress += TxtUtlaggKeyPress;
            txtInformation.AcceptsReturn = true;
            txtInformation.Height = 80;
            txtInformation.Multiline = true;
            txtInformation.Name = "txtInformation";
            txtInformation.Validated += TxtInformationValidated;
            //
            // pnlDagbokspost
            //
            FormularLayout.SkapaPanel(pnlDagbokspost, "pnlDagbokspost");
            FormularLayout.LaggTillRad(pnlDagbokspost, "Datum:", dateDatum);
            FormularLayout.LaggTillRad(pnlDagbokspost, "Händelse:", ddHandelse);
            FormularLayout.LaggTillRad(pnlDagbokspost, "Tidsåtgång:", txtTidatgang);
            FormularLayout.LaggTillRad(pnlDagbokspost, "Utlägg (kr):", txtUtlagg);
            FormularLayout.LaggTillRad(pnlDagbokspost, "Information:", txtInformation);
            //
            // buttons
            //
            btnNy.Image = Resources.add_24;
            btnNy.Name = "btnNy";
            btnNy.Size = new Size(110, 30);
            btnNy.Text = "Ny";
            btnNy.Click += BtnNyClick;
            btnSave.Image = Resources.diskette_24;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(110, 30);
            btnSave.Text = "Spara";
            btnSave.Click += BtnSaveClick;
            btnDelete.Image = Resources.warning;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(110, 30);
            btnDelete.Text = "Ta bort";
            btnDelete.Click += BtnDeleteClick;
            btnClose.Image = Resources.exit;
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(110, 30);
            btnClose.Text = "Stäng";
            btnClose.Click += BtnCloseClick;
            //
            // flowLayoutPanel1
            //
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(btnNy);
            flowLayoutPanel1.Controls.Add(btnSave);
            flowLayoutPanel1.Controls.Add(btnDelete);
            flowLayoutPanel1.Controls.Add(btnClose);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            //
            // grpDagbokspost
            //
            grpDagbokspost.Controls.Add(pnlDagbokspost);
            grpDagbokspost.Controls.Add(flowLayoutPanel1);
            grpDagbokspost.Dock = DockStyle.Bottom;
            grpDagbokspost.Font = new Font("Segoe UI", 10F);
            grpDagbokspost.HeaderText = "Dagbokspost";
            grpDagbokspost.Name = "grpDagbokspost";
            grpDagbokspost.Padding = new Padding(10, 25, 10, 10);
            grpDagbokspost.Size = new Size(1000, 320);
            //
            // errorProvider1
            //
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            //
            // MdiDagbokGenerellForm
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(1000, 700);
            ControlBox = false;
            Controls.Add(grpDagbok);
            Controls.Add(grpDagbokspost);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MdiDagbokGenerellForm";
            ShowInTaskbar = false;
            Text = "Dagbok";
            Load += MdiDagbokGenerellFormLoad;
            pnlDagbokspost.ResumeLayout(false);
            pnlDagbokspost.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            grpDagbokspost.ResumeLayout(false);
            grpDagbok.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
