/*
 * Edits or creates one diary entry of an accounting period. Load binds the event types and fills
 * the fields from the stored entry, from a trip when opened from the mileage log, or with a
 * default date. It then clamps the date picker to the period. Save validates event and note,
 * builds or updates the DagbokDto, stores it and keeps a new id in DagbokId. Only after that, and
 * if asked, the mileage log form opens with that id so the trip links to the entry, and the ward
 * workspace, when known, refreshes its trip section. The dialog closes with OK only when the entry
 * was saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Main.Properties;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// A ward's diary entry in the form where diary and mileage log are kept apart: the entry
    /// itself, and a choice to register a trip for it in the mileage log (MdiKorjournalForm), which
    /// is then linked to the entry. Opened from the ward workspace, and from MdiKorjournalForm with
    /// the id of a trip that the new entry is linked to. DagbokId 0 means a new entry.
    /// </summary>
    public class EditGamlaDagbokForm : RadForm
    {
        /// <summary>
        /// Null unless the workspace constructor was used, and only then is the trip section
        /// refreshed after a trip is registered.
        /// </summary>
        private readonly MdiHuvudmanForm mHuvudmanForm;
        private readonly int mPeriodId;

        /// <summary>
        /// The trip a new entry is linked to, 0 for none.
        /// </summary>
        private readonly int mKorjournalId;
        /// <summary>
        /// Loaded in LoadData for an edit and created in BtnSaveClick for a new entry. For an edit,
        /// Save overwrites only the fields the form shows, so the rest of the loaded entry goes
        /// back as it was read.
        /// </summary>
        private DagbokDto mDagbokDto;

        private IContainer components;
        private Panel pnlDagbok;
        private RadDateTimePicker dateDatum;
        private MyDropDownList ddHandelse;
        private RadButton btnHandelseNy;
        private RadTextBox txtTidatgang;
        private RadTextBox txtUtlagg;
        private RadTextBox txtInformation;
        private RadCheckBox chkRegKorjournal;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnSave;
        private RadButton btnAbort;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// From the ward workspace: the entry pDagbokId of the period, 0 for a new one.
        /// </summary>
        public EditGamlaDagbokForm(MdiHuvudmanForm pHuvudmanForm, int pPeriodId, int pDagbokId)
            : this(pPeriodId, pDagbokId, 0)
        {
            mHuvudmanForm = pHuvudmanForm;
        }

        /// <summary>
        /// The entry pDagbokId of the period, 0 for a new one.
        /// </summary>
        public EditGamlaDagbokForm(int pPeriodId, int pDagbokId)
            : this(pPeriodId, pDagbokId, 0)
        {
        }

        /// <summary>
        /// From the mileage log: a new entry (pDagbokId 0) linked to the trip pKorjournalId, whose
        /// date, event and note it starts from.
        /// </summary>
        public EditGamlaDagbokForm(int pPeriodId, int pDagbokId, int pKorjournalId)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            // A value of 0 selects the new-entry path in both LoadData and BtnSaveClick; Save
            // replaces it with the id that Add returns.
            DagbokId = pDagbokId;
            mKorjournalId = pKorjournalId;
        }

        /// <summary>
        /// The saved entry's id (the caller selects it in its list).
        /// </summary>
        public int DagbokId { get; private set; }

        #region Procedures

        private void BindEventTypes()
        {
            // Rebinding replaces the whole list, which is why this is called again after a new
            // event type is added.
            ddHandelse.DataSource = BusinessManager.GetHandelseBusiness().GetAllEventTypes();
        }

        private void LoadData()
        {
            PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);

            if (DagbokId != 0)
            {
                mDagbokDto = BusinessManager.GetDagbokBusiness().GetById(DagbokId);
                dateDatum.Value = mDagbokDto.Datum;
                // The entry stores the event by its name, so the item is found by display text,
                // and Save writes ddHandelse.Text back into Namn.
                ddHandelse.SelectByText(mDagbokDto.Namn);
                txtTidatgang.Text = mDagbokDto.Tidatgang;
                // The amount is shown formatted, and on save FormatAmountToDbValue turns it back
                // into a stored value.
                txtUtlagg.Text = mDagbokDto.UttlaggPengarFormaterat;
                txtInformation.Text = mDagbokDto.Information;
                // An entry that already has a trip keeps it.
                chkRegKorjournal.Enabled = !mDagbokDto.HarKordata;
            }
            else if (mKorjournalId > 0)
            {
                // Only reached for a new entry. The trip's date, event and note prefill the form,
                // and the checkbox is disabled because Save already links the entry to this trip.
                KorjournalDto korjournal = BusinessManager.GetKorjournalBusiness().GetById(mKorjournalId);
                dateDatum.Value = korjournal.Datum;
                ddHandelse.SelectByText(korjournal.Namn);
                txtInformation.Text = korjournal.Information;
                chkRegKorjournal.Enabled = false;
            }
            else
            {
                // As in the mileage log: today, or the latest diary date of the period.
                dateDatum.Value = BusinessManager.GetSettings().TransaktionDagensDatum() ? DateTime.Now : BusinessManager.GetSenasteDagboksDatum(mPeriodId);
            }

            // A date outside the period moves to its nearest end.
            UiUtility.SetMinAndMaxDate(dateDatum, period);
        }

        #endregion

        #region Eventhandlers

        private void EditGamlaDagbokFormLoad(object pSender, EventArgs pE)
        {
            try
            {
                // Order matters: LoadData selects the event by its text, which needs the list
                // bound first.
                BindEventTypes();
                LoadData();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte hämta information om{Environment.NewLine}{Environment.NewLine}Dagbokspost{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void BtnHandelseNyClick(object pSender, EventArgs pE)
        {
            var form = new EditHandalsetypForm(0) {ShowInTaskbar = false};
            // Only an OK from the event type dialog reloads the list.
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                BindEventTypes();
            }
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Validated fires only when focus leaves a field, so the checks run here as well.
            DdHandelseValidated(pSender, pE);
            TxtInformationValidated(pSender, pE);
            // A true result means some field in the panel still carries an error; the two calls
            // above set or clear those errors.
            if (ValidationUtility.ValidateFormData(pnlDagbok, errorProvider1))
            {
                // btnSave carries DialogResult.OK: None keeps the dialog open.
                DialogResult = DialogResult.None;
                return;
            }

            try
            {
                // Taken before Add sets DagbokId, so the second branch below still knows the entry
                // was new.
                bool isEdit = DagbokId != 0;
                if (!isEdit)
                {
                    // The ward id is looked up from the period, so the entry carries both ids.
                    mDagbokDto = new DagbokDto
                    {
                        PeriodId = mPeriodId,
                        HuvudmanId = BusinessManager.GetHuvudmanBusiness().GetHuvudmanIdByPeriodId(mPeriodId)
                    };
                    if (mKorjournalId > 0)
                    {
                        mDagbokDto.KorjournalId = mKorjournalId;
                    }
                }
                mDagbokDto.Datum = dateDatum.Value;
                mDagbokDto.Namn = ddHandelse.Text;
                mDagbokDto.Tidatgang = txtTidatgang.Text;
                mDagbokDto.UttlaggPengar = FormatUtility.FormatAmountToDbValue(txtUtlagg.Text);
                mDagbokDto.Information = txtInformation.Text;

                if (!isEdit)
                {
                    // Add gives the new entry's id.
                    int id = BusinessManager.GetDagbokBusiness().Add(mDagbokDto);
                    // Add returns the new id, and 0 or less is a failed insert. That leaves
                    // DagbokId at 0, so a retry still takes the new-entry path.
                    if (id <= 0)
                    {
                        RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Dagbokspost", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                        RadMessageBox.Instance.Dispose();
                        DialogResult = DialogResult.None;
                        return;
                    }
                    // The caller reads DagbokId to select the entry, and the trip dialog below
                    // links to it, so it must hold the real id before that.
                    DagbokId = id;
                }
                else if (BusinessManager.GetDagbokBusiness().Update(mDagbokDto) <= 0)
                {
                    RadMessageBox.Show($"Kunde inte uppdatera{Environment.NewLine}{Environment.NewLine}Dagbokspost", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                    DialogResult = DialogResult.None;
                    return;
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Dagbokspost{Environment.NewLine}{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                DialogResult = DialogResult.None;
                return;
            }

            // The trip is registered in the mileage log, which links it to this entry.
            if (chkRegKorjournal.Enabled && chkRegKorjournal.Checked)
            {
                // Passed the saved DagbokId, which is never 0 at this point, so the new trip can
                // be linked to the entry.
                var korjournalForm = new MdiKorjournalForm(mPeriodId, 0, DagbokId);
                // The entry is already saved, so cancelling the trip dialog still ends with OK;
                // only the section refresh depends on the trip.
                if (korjournalForm.ShowDialog(this) == DialogResult.OK && mHuvudmanForm != null)
                {
                    mHuvudmanForm.UpdateSectionKorjournalData();
                }
            }

            DialogResult = DialogResult.OK;
        }

        private void DdHandelseValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsDropDownTextEmpty(ddHandelse);
            // An empty string clears the icon, so a corrected field loses its error on the next
            // check.
            errorProvider1.SetError(ddHandelse, isEmpty ? "Du måste ange en händelse" : "");
        }

        private void TxtInformationValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtInformation);
            errorProvider1.SetError(txtInformation, isEmpty ? "Du måste ange notering" : "");
        }

        private void TxtUtlaggKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Setting Handled to true swallows the key, so characters for which
            // IsValidCurrencyFormat returns true never reach the box.
            pE.Handled = ValidationUtility.IsValidCurrencyFormat(pE.KeyChar);
        }

        #endregion

        /// <summary>
        /// errorProvider1 was created with components as its container, so disposing components
        /// also releases the error provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the fields out with FormularLayout in label-and-field rows, then wires the
        /// validation, key, click and Load handlers. btnSave carries DialogResult.OK, which
        /// BtnSaveClick resets to None whenever saving does not go through.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlDagbok = new Panel();
            dateDatum = new RadDateTimePicker();
            ddHandelse = new MyDropDownList();
            btnHandelseNy = new RadButton();
            txtTidatgang = new RadTextBox();
            txtUtlagg = new RadTextBox();
            txtInformation = new RadTextBox();
            chkRegKorjournal = new RadCheckBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnSave = new RadButton();
            btnAbort = new RadButton();
            errorProvider1 = new ErrorProvider(components);
            pnlDagbok.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            // fields
            //
            dateDatum.Name = "dateDatum";
            ddHandelse.DisplayMember = "Namn";
            ddHandelse.DropDownStyle = RadDropDownStyle.DropDownList;
            ddHandelse.Name = "ddHandelse";
            ddHandelse.ValueMember = "Id";
            ddHandelse.Validated += DdHandelseValidated;
            btnHandelseNy.Image = Resources.add_24;
            btnHandelseNy.Name = "btnHandelseNy";
            btnHandelseNy.Size = new Size(150, 30);
            btnHandelseNy.Text = "Ny händelsetyp";
            btnHandelseNy.Click += BtnHandelseNyClick;
            txtTidatgang.Name = "txtTidatgang";
            txtUtlagg.Name = "txtUtlagg";
            txtUtlagg.KeyPress += TxtUtlaggKeyPress;
            txtInformation.AcceptsReturn = true;
            txtInformation.Height = 100;
            txtInformation.Multiline = true;
            txtInformation.Name = "txtInformation";
            txtInformation.Validated += TxtInformationValidated;
            chkRegKorjournal.Name = "chkRegKorjournal";
            chkRegKorjournal.Text = "Skapa även en körjournalspost";
            //
            // pnlDagbok
            //
            FormularLayout.SkapaPanel(pnlDagbok, "pnlDagbok");
            FormularLayout.LaggTillRad(pnlDagbok, "Datum:", dateDatum);
            FormularLayout.LaggTillRad(pnlDagbok, "Händelse:", ddHandelse);
            FormularLayout.LaggTillRad(pnlDagbok, "", btnHandelseNy);
            FormularLayout.LaggTillRad(pnlDagbok, "Tidsåtgång:", txtTidatgang);
            FormularLayout.LaggTillRad(pnlDagbok, "Utlägg (kr):", txtUtlagg);
            FormularLayout.LaggTillRad(pnlDagbok, "Notering:", txtInformation);
            FormularLayout.LaggTillRad(pnlDagbok, "", chkRegKorjournal);
            //
            // btnSave
            //
            btnSave.DialogResult = DialogResult.OK;
            btnSave.Image = Resources.diskette_24;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(110, 30);
            btnSave.Text = "Spara";
            btnSave.Click += BtnSaveClick;
            //
            // btnAbort
            //
            btnAbort.DialogResult = DialogResult.Cancel;
            btnAbort.Image = Resources.exit;
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(110, 30);
            btnAbort.Text = "Avbryt";
            //
            // flowLayoutPanel1
            //
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(btnSave);
            flowLayoutPanel1.Controls.Add(btnAbort);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            //
            // errorProvider1
            //
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            //
            // EditGamlaDagbokForm
            //
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnAbort;
            ClientSize = new Size(480, 380);
            Controls.Add(pnlDagbok);
            Controls.Add(flowLayoutPanel1);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditGamlaDagbokForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dagbok";
            Load += EditGamlaDagbokFormLoad;
            pnlDagbok.ResumeLayout(false);
            pnlDagbok.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
