/*
 * Lets the user create or edit one accounting period of the ward mHuvudmanId. On load the form
 * fills the date pickers and the note, either from period mPeriodId or from a proposal based on
 * the ward's current period. The same date check runs from each picker's Validated event and from
 * save, and it reports through errorProvider1. Save builds or reuses a PeriodDto, turns both dates
 * into day numbers, and calls Add for a new period or Update for a loaded one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// Dialog for a ward's accounting period, opened from the period section of the ward
    /// workspace: period id 0 creates a new period, another id edits that period's dates and note.
    /// A period lies within one calendar year (it is stored as a year and two day numbers) and is
    /// numbered after the ward's other periods of that year.
    /// </summary>
    public class NewPeriodForm : RadForm
    {
        private readonly int mHuvudmanId;
        private readonly int mPeriodId;
        /// <summary>
        /// Null for a new period. Load sets it only when mPeriodId is not 0, and once it is set,
        /// save calls Update instead of Add.
        /// </summary>
        private PeriodDto mPeriodDto;

        private IContainer components;
        private Panel panel1;
        private RadLabel lblStart;
        private RadDateTimePicker dateStart;
        private RadLabel lblSlut;
        private RadDateTimePicker dateSlut;
        private RadLabel lblNotering;
        private RadTextBox txtNotering;
        private RadButton btnSave;
        private RadButton btnAbort;
        private ErrorProvider errorProvider1;

        public NewPeriodForm(int pHuvudmanId, int pPeriodId)
        {
            InitializeComponent();
            mHuvudmanId = pHuvudmanId;
            mPeriodId = pPeriodId;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A new period starts the day after the ward's current period ends (else on 1 January of
        /// this year) and ends on the last day of that year.
        /// </summary>
        private void NewPeriodFormLoad(object pSender, EventArgs pE)
        {
            if (mPeriodId != 0)
            {
                mPeriodDto = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
                Text = "Redovisningsperiod - ändra";
                dateStart.Value = mPeriodDto.PeriodStartDatum;
                dateSlut.Value = mPeriodDto.PeriodSlutDatum;
                txtNotering.Text = mPeriodDto.Notering;
                return;
            }

            PeriodDto current = BusinessManager.GetPeriodBusiness().GetCurrentPeriod(mHuvudmanId);
            // Example: a current period ending 30 June gives 1 July to 31 December of that year.
            // One ending 31 December gives the whole of the next year.
            DateTime start = current == null ? new DateTime(DateTime.Now.Year, 1, 1) : current.PeriodSlutDatum.AddDays(1);
            dateStart.Value = start;
            dateSlut.Value = new DateTime(start.Year, 12, 31);
        }

        private void DatesValidated(object pSender, EventArgs pE)
        {
            // Equal start and end dates pass. A start of 1 December with an end of 31 January
            // fails on the year test, even though the start comes first.
            bool fel = dateStart.Value.Year != dateSlut.Value.Year || dateStart.Value.Date > dateSlut.Value.Date;
            errorProvider1.SetError(dateSlut, fel ? "Perioden måste sluta efter startdatum och inom samma år" : "");
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // This runs here too, because Validated fires only when a picker loses focus, and the
            // user may press save without leaving either picker.
            DatesValidated(pSender, pE);
            if (ValidationUtility.ValidateFormData(panel1, errorProvider1))
            {
                // btnSave has DialogResult OK, so without this reset the form would close despite
                // the error.
                DialogResult = DialogResult.None;
                return;
            }

            int ar = dateStart.Value.Year;
            // On edit the loaded DTO is reused, so the initializer values are set only for a new
            // period. PeriodNr counts the ward's periods already in that year: with two there, the
            // new one becomes number 3.
            PeriodDto dto = mPeriodDto ?? new PeriodDto
            {
                HuvudmanId = mHuvudmanId,
                Ar = ar,
                PeriodNr = BusinessManager.GetPeriodBusiness().GetAllByYear(mHuvudmanId, ar).Count + 1,
                Last = false,
                // A new period keeps diary and mileage log in one section ("Dagbok & körjournal");
                // 0 is the layout of the periods of earlier versions.
                Konfiguration = 1
            };
            dto.StartDag = DateTimeUtility.GetDayOfYear(dateStart.Value);
            dto.SlutDag = DateTimeUtility.GetDayOfYear(dateSlut.Value);
            dto.Notering = txtNotering.Text.Trim();

            try
            {
                // Only a result of 1 counts as saved. Any other result, or an exception, shows a
                // message and falls through to the reset below, which keeps the dialog open.
                int result = mPeriodDto == null ? BusinessManager.GetPeriodBusiness().Add(dto) : BusinessManager.GetPeriodBusiness().Update(dto);
                if (result == 1)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                RadMessageBox.Show(string.Format("Redovisningsperioden kan inte sparas.{0}{1}{2}", Environment.NewLine, Environment.NewLine, ar),
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(string.Format("Redovisningsperioden kan inte sparas.{0}{1}{2}", Environment.NewLine, Environment.NewLine, ex.Message),
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            DialogResult = DialogResult.None;
        }

        private void InitializeComponent()
        {
            components = new Container();
            panel1 = new Panel();
            lblStart = new RadLabel();
            dateStart = new RadDateTimePicker();
            lblSlut = new RadLabel();
            dateSlut = new RadDateTimePicker();
            lblNotering = new RadLabel();
            txtNotering = new RadTextBox();
            btnSave = new RadButton();
            btnAbort = new RadButton();
            errorProvider1 = new ErrorProvider(components);
            SuspendLayout();
            //
            // lblStart, dateStart, lblSlut, dateSlut
            //
            lblStart.Location = new Point(10, 13);
            lblStart.Text = "Startdatum:";
            dateStart.Format = DateTimePickerFormat.Short;
            dateStart.Location = new Point(130, 10);
            dateStart.Name = "dateStart";
            dateStart.Width = 150;
            dateStart.Validated += DatesValidated;
            lblSlut.Location = new Point(10, 43);
            lblSlut.Text = "Slutdatum:";
            dateSlut.Format = DateTimePickerFormat.Short;
            dateSlut.Location = new Point(130, 40);
            dateSlut.Name = "dateSlut";
            dateSlut.Width = 150;
            dateSlut.Validated += DatesValidated;
            //
            // lblNotering, txtNotering
            //
            lblNotering.Location = new Point(10, 73);
            lblNotering.Text = "Noteringar:";
            txtNotering.Location = new Point(130, 70);
            txtNotering.Multiline = true;
            txtNotering.Name = "txtNotering";
            txtNotering.Size = new Size(300, 60);
            //
            // btnSave, btnAbort
            //
            btnSave.DialogResult = DialogResult.OK;
            btnSave.Location = new Point(10, 145);
            btnSave.MinimumSize = new Size(100, 30);
            btnSave.Name = "btnSave";
            btnSave.Text = "Spara";
            btnSave.Click += BtnSaveClick;
            btnAbort.DialogResult = DialogResult.Cancel;
            btnAbort.Location = new Point(130, 145);
            btnAbort.MinimumSize = new Size(100, 30);
            btnAbort.Name = "btnAbort";
            btnAbort.Text = "Avbryt";
            //
            // errorProvider1
            //
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            //
            // panel1 (fields placed by Location, so that an error icon stands beside its field)
            //
            panel1.Controls.AddRange(new Control[] { lblStart, dateStart, lblSlut, dateSlut, lblNotering, txtNotering, btnSave, btnAbort });
            panel1.Dock = DockStyle.Fill;
            panel1.Name = "panel1";
            //
            // NewPeriodForm
            //
            AcceptButton = btnSave;
            CancelButton = btnAbort;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(460, 200);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NewPeriodForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Redovisningsperiod - ny";
            Load += NewPeriodFormLoad;
            ResumeLayout(false);
        }
    }
}
