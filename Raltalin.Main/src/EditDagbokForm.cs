/*
 * Creates or edits a ward's diary entry and, optionally, the trip attached to it. Load binds the
 * event types and runs LoadData, which fills the fields from an existing entry or picks a start
 * date for a new one, then limits the date to the period. Saving reruns the field checks, copies
 * the controls into mDagbokDto, builds or drops its KorjournalDto, and calls Add or Update. On
 * success it refreshes the workspace's mileage section and returns OK. Because btnSave carries
 * DialogResult.OK, every failing path sets DialogResult.None so the dialog stays open.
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
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// A ward's diary entry in the form of the section "Dagbok &amp; körjournal": the entry with its
    /// times, and the trip of the entry, which DagbokBusiness keeps in the mileage log linked to
    /// the entry (saved, changed or, when the box is cleared, removed with it). DagbokId 0 means a
    /// new entry.
    /// </summary>
    public class EditDagbokForm : RadForm
    {
        /// <summary>
        /// The workspace that opened the form; it is used only after a successful save, to refresh
        /// its mileage section.
        /// </summary>
        private readonly MdiHuvudmanForm mHuvudmanForm;
        private readonly int mPeriodId;
        /// <summary>
        /// Null for a new entry until the save creates it. For an edit it is read in LoadData and
        /// reused by the save, including its Korjournal.
        /// </summary>
        private DagbokDto mDagbokDto;

        private IContainer components;
        private Panel pnlDagbok;
        private RadDateTimePicker dateDatum;
        private MyDropDownList ddHandelse;
        private RadButton btnHandelseNy;
        private RadDateTimePicker dateTidFran;
        private RadDateTimePicker dateTidTill;
        private RadTextBox txtTidatgang;
        private RadTextBox txtUtlagg;
        private RadTextBox txtInformation;
        private RadCheckBox chkKorjournal;
        private RadTextBox txtFran;
        private RadTextBox txtTill;
        private RadTextBox txtKm;
        private RadCheckBox chkRetur;
        private RadTextBox txtRestid;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnSave;
        private RadButton btnAbort;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// From the ward workspace: the entry pDagbokId of the period, 0 for a new one.
        /// </summary>
        public EditDagbokForm(MdiHuvudmanForm pHuvudmanForm, int pPeriodId, int pDagbokId)
        {
            InitializeComponent();
            mHuvudmanForm = pHuvudmanForm;
            mPeriodId = pPeriodId;
            DagbokId = pDagbokId;
        }

        /// <summary>
        /// The saved entry's id (the workspace selects it in its list).
        /// </summary>
        public int DagbokId { get; private set; }

        #region Procedures

        /// <summary>
        /// Called on load and again after a new event type is added, so the list includes that
        /// type.
        /// </summary>
        private void BindEventTypes()
        {
            ddHandelse.DataSource = BusinessManager.GetHandelseBusiness().GetAllEventTypes();
        }

        private void LoadData()
        {
            PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);

            // For an existing entry the fields come from the stored DTO. A missing time falls back
            // to the entry date, and a trip, if present, fills the trip fields and checks the box.
            if (DagbokId != 0)
            {
                mDagbokDto = BusinessManager.GetDagbokBusiness().GetById(DagbokId);
                dateDatum.Value = mDagbokDto.Datum;
                // Selects by the stored name, so BindEventTypes must have filled the list first.
                ddHandelse.SelectByText(mDagbokDto.Namn);
                dateTidFran.Value = mDagbokDto.TidFran ?? mDagbokDto.Datum;
                dateTidTill.Value = mDagbokDto.TidTill ?? mDagbokDto.Datum;
                txtTidatgang.Text = mDagbokDto.Tidatgang;
                txtUtlagg.Text = mDagbokDto.UttlaggPengarFormaterat;
                txtInformation.Text = mDagbokDto.Information;
                if (mDagbokDto.Korjournal != null)
                {
                    txtFran.Text = mDagbokDto.Korjournal.Fran;
                    txtTill.Text = mDagbokDto.Korjournal.Till;
                    txtKm.Text = mDagbokDto.Korjournal.Distans.ToString();
                    chkRetur.Checked = mDagbokDto.Korjournal.Retur;
                    txtRestid.Text = mDagbokDto.Korjournal.RestidMinuter.ToString();
                    // Checking the box fires ToggleStateChanged, which opens the trip fields.
                    chkKorjournal.Checked = true;
                }
            }
            else
            {
                // As in the mileage log: today, or the latest diary date of the period.
                dateDatum.Value = BusinessManager.GetSettings().TransaktionDagensDatum() ? DateTime.Now : BusinessManager.GetSenasteDagboksDatum(mPeriodId);
            }

            // A date outside the period moves to its nearest end.
            UiUtility.SetMinAndMaxDate(dateDatum, period);
            // Needed when no toggle event fires, as for a new entry or one without a trip; it sets
            // the trip fields' initial disabled state.
            SetKorjournalStatus();
        }

        /// <summary>
        /// The trip's fields are open only while the trip box is checked.
        /// </summary>
        private void SetKorjournalStatus()
        {
            bool harResa = chkKorjournal.Checked;
            txtFran.Enabled = harResa;
            txtTill.Enabled = harResa;
            txtKm.Enabled = harResa;
            chkRetur.Enabled = harResa;
            txtRestid.Enabled = harResa;
            // Clearing the trip's error marks here keeps earlier marks from lingering on fields
            // that are now disabled.
            if (!harResa)
            {
                errorProvider1.SetError(txtFran, "");
                errorProvider1.SetError(txtTill, "");
                errorProvider1.SetError(txtKm, "");
            }
        }

        /// <summary>
        /// The date of pDatum with the time of day of pTid.
        /// </summary>
        private static DateTime MedTid(DateTime pDatum, DateTime pTid)
        {
            // A picked date and a time picker showing 14:30 give that date at 14:30, whatever date
            // part the time picker itself holds.
            return pDatum.Date + pTid.TimeOfDay;
        }

        #endregion

        #region Eventhandlers

        private void EditDagbokFormLoad(object pSender, EventArgs pE)
        {
            try
            {
                // Event types are bound before LoadData because LoadData selects the entry's event
                // by its text.
                BindEventTypes();
                LoadData();
            }
            catch (Exception ex)
            {
                // Unlike the other form, a load error here leaves the form open with whatever
                // fields were already filled.
                RadMessageBox.Show($"Kunde inte hämta information om{Environment.NewLine}{Environment.NewLine}Dagbokspost{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void BtnHandelseNyClick(object pSender, EventArgs pE)
        {
            // Id 0 opens the type form for a new type, and the list is rebound only when that form
            // reports OK.
            var form = new EditHandalsetypForm(0) {ShowInTaskbar = false};
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                BindEventTypes();
            }
        }

        private void ChkKorjournalToggleStateChanged(object pSender, StateChangedEventArgs pArgs)
        {
            SetKorjournalStatus();
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Validated fires only when focus leaves a field, so the checks run here as well.
            DdHandelseValidated(pSender, pE);
            TxtInformationValidated(pSender, pE);
            // Trip fields are checked only while the box is on; each of their checks also tests
            // the box, so an unchecked trip never gets a mark.
            if (chkKorjournal.ToggleState == ToggleState.On)
            {
                TxtFranValidated(pSender, pE);
                TxtTillValidated(pSender, pE);
                TxtKmValidated(pSender, pE);
            }
            if (ValidationUtility.ValidateFormData(pnlDagbok, errorProvider1))
            {
                // btnSave carries DialogResult.OK: None keeps the dialog open.
                DialogResult = DialogResult.None;
                return;
            }

            try
            {
                // A new entry gets a fresh DTO holding its period and the ward looked up from that
                // period; an edit changes the loaded DTO in place.
                bool isEdit = DagbokId != 0;
                if (!isEdit)
                {
                    mDagbokDto = new DagbokDto
                    {
                        PeriodId = mPeriodId,
                        HuvudmanId = BusinessManager.GetHuvudmanBusiness().GetHuvudmanIdByPeriodId(mPeriodId)
                    };
                }
                mDagbokDto.Datum = dateDatum.Value;
                mDagbokDto.Namn = ddHandelse.Text;
                // Both times take the entry's date, so changing Datum also moves TidFran and
                // TidTill.
                mDagbokDto.TidFran = MedTid(dateDatum.Value, dateTidFran.Value);
                mDagbokDto.TidTill = MedTid(dateDatum.Value, dateTidTill.Value);
                mDagbokDto.Tidatgang = txtTidatgang.Text;
                mDagbokDto.UttlaggPengar = FormatUtility.FormatAmountToDbValue(txtUtlagg.Text);
                mDagbokDto.Information = txtInformation.Text;

                if (chkKorjournal.Checked)
                {
                    // The trip carries the entry's date, event and note.
                    KorjournalDto korjournal = mDagbokDto.Korjournal ?? new KorjournalDto();
                    korjournal.PeriodId = mPeriodId;
                    korjournal.HuvudmanId = mDagbokDto.HuvudmanId;
                    korjournal.Datum = mDagbokDto.Datum;
                    korjournal.Namn = mDagbokDto.Namn;
                    korjournal.Information = mDagbokDto.Information;
                    korjournal.Fran = txtFran.Text;
                    korjournal.Till = txtTill.Text;
                    // Reached only after txtKm has passed the non-empty check above.
                    korjournal.Distans = Convert.ToInt32(txtKm.Text);
                    korjournal.Retur = chkRetur.Checked;
                    // An empty travel time is stored as 0 minutes.
                    korjournal.RestidMinuter = txtRestid.Text.Length > 0 ? Convert.ToInt32(txtRestid.Text) : 0;
                    mDagbokDto.Korjournal = korjournal;
                }
                else
                {
                    // No trip: DagbokBusiness removes one the entry had.
                    mDagbokDto.Korjournal = null;
                }

                if (!isEdit)
                {
                    // Add gives the new entry's id.
                    int id = BusinessManager.GetDagbokBusiness().Add(mDagbokDto);
                    // An id of 0 or below counts as failure; DagbokId then stays 0, so the next
                    // save tries Add again.
                    if (id <= 0)
                    {
                        RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Dagbokspost", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                        RadMessageBox.Instance.Dispose();
                        DialogResult = DialogResult.None;
                        return;
                    }
                    // The caller reads DagbokId to select the new entry in its list.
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

            // The trip may have changed the mileage log that the workspace shows.
            mHuvudmanForm.UpdateSectionKorjournalData();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Each of these checks sets or clears its own mark, so a corrected field loses its error
        /// the next time the check runs.
        /// </summary>
        private void DdHandelseValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsDropDownTextEmpty(ddHandelse);
            errorProvider1.SetError(ddHandelse, isEmpty ? "Du måste ange en händelse" : "");
        }

        private void TxtInformationValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtInformation);
            errorProvider1.SetError(txtInformation, isEmpty ? "Du måste ange notering" : "");
        }

        private void TxtFranValidated(object pSender, EventArgs pE)
        {
            // The box is tested here as well, so leaving a trip field after clearing the box sets
            // no mark.
            bool isEmpty = chkKorjournal.Checked && ValidationUtility.IsTextBoxTextEmpty(txtFran);
            errorProvider1.SetError(txtFran, isEmpty ? "Du måste ange resa från" : "");
        }

        private void TxtTillValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = chkKorjournal.Checked && ValidationUtility.IsTextBoxTextEmpty(txtTill);
            errorProvider1.SetError(txtTill, isEmpty ? "Du måste ange resa till" : "");
        }

        private void TxtKmValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = chkKorjournal.Checked && ValidationUtility.IsTextBoxTextEmpty(txtKm);
            errorProvider1.SetError(txtKm, isEmpty ? "Du måste ange kilometer" : "");
        }

        private void TxtNumericKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Handled true drops the key; txtKm and txtRestid share this filter.
            pE.Handled = ValidationUtility.IsNumeric(pE.KeyChar);
        }

        private void TxtUtlaggKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidCurrencyFormat(pE.KeyChar);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider1, so disposing components disposes the provider as
            // well.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, then adds them through FormularLayout as captioned rows in the
        /// order listed; an empty caption gives a row without a label. btnSave carries
        /// DialogResult.OK and there is no AcceptButton, while btnAbort is the CancelButton.
        /// MaxLength limits kilometres to six characters and travel time to three.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlDagbok = new Panel();
            dateDatum = new RadDateTimePicker();
            ddHandelse = new MyDropDownList();
            btnHandelseNy = new RadButton();
            dateTidFran = new RadDateTimePicker();
            dateTidTill = new RadDateTimePicker();
            txtTidatgang = new RadTextBox();
            txtUtlagg = new RadTextBox();
            txtInformation = new RadTextBox();
            chkKorjournal = new RadCheckBox();
            txtFran = new RadTextBox();
            txtTill = new RadTextBox();
            txtKm = new RadTextBox();
            chkRetur = new RadCheckBox();
            txtRestid = new RadTextBox();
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
            dateTidFran.Format = DateTimePickerFormat.Time;
            dateTidFran.Name = "dateTidFran";
            dateTidFran.ShowUpDown = true;
            dateTidTill.Format = DateTimePickerFormat.Time;
            dateTidTill.Name = "dateTidTill";
            dateTidTill.ShowUpDown = true;
            txtTidatgang.Name = "txtTidatgang";
            txtUtlagg.Name = "txtUtlagg";
            txtUtlagg.KeyPress += TxtUtlaggKeyPress;
            txtInformation.AcceptsReturn = true;
            txtInformation.Height = 80;
            txtInformation.Multiline = true;
            txtInformation.Name = "txtInformation";
            txtInformation.Validated += TxtInformationValidated;
            chkKorjournal.Name = "chkKorjournal";
            chkKorjournal.Text = "Resa i körjournalen";
            chkKorjournal.ToggleStateChanged += ChkKorjournalToggleStateChanged;
            txtFran.Name = "txtFran";
            txtFran.Validated += TxtFranValidated;
            txtTill.Name = "txtTill";
            txtTill.Validated += TxtTillValidated;
            txtKm.MaxLength = 6;
            txtKm.Name = "txtKm";
            txtKm.KeyPress += TxtNumericKeyPress;
            txtKm.Validated += TxtKmValidated;
            chkRetur.Name = "chkRetur";
            chkRetur.Text = "Tur och retur";
            txtRestid.MaxLength = 3;
            txtRestid.Name = "txtRestid";
            txtRestid.KeyPress += TxtNumericKeyPress;
            //
            // pnlDagbok
            //
            FormularLayout.SkapaPanel(pnlDagbok, "pnlDagbok");
            FormularLayout.LaggTillRad(pnlDagbok, "Datum:", dateDatum);
            FormularLayout.LaggTillRad(pnlDagbok, "Händelse:", ddHandelse);
            FormularLayout.LaggTillRad(pnlDagbok, "", btnHandelseNy);
            FormularLayout.LaggTillRad(pnlDagbok, "Tid från:", dateTidFran);
            FormularLayout.LaggTillRad(pnlDagbok, "Tid till:", dateTidTill);
            FormularLayout.LaggTillRad(pnlDagbok, "Tidsåtgång:", txtTidatgang);
            FormularLayout.LaggTillRad(pnlDagbok, "Utlägg (kr):", txtUtlagg);
            FormularLayout.LaggTillRad(pnlDagbok, "Notering:", txtInformation);
            FormularLayout.LaggTillRad(pnlDagbok, "", chkKorjournal);
            FormularLayout.LaggTillRad(pnlDagbok, "Resa från:", txtFran);
            FormularLayout.LaggTillRad(pnlDagbok, "Resa till:", txtTill);
            FormularLayout.LaggTillRad(pnlDagbok, "Kilometer enkel:", txtKm);
            FormularLayout.LaggTillRad(pnlDagbok, "", chkRetur);
            FormularLayout.LaggTillRad(pnlDagbok, "Restid minuter:", txtRestid);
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
            // EditDagbokForm
            //
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnAbort;
            ClientSize = new Size(480, 560);
            Controls.Add(pnlDagbok);
            Controls.Add(flowLayoutPanel1);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditDagbokForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dagbok & körjournal";
            Load += EditDagbokFormLoad;
            pnlDagbok.ResumeLayout(false);
            pnlDagbok.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
