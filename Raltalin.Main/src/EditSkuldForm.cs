/*
 * Shows a modal dialog for one debt in a period. On Load, LoadData reads the period and either
 * fills the fields from the stored debt or builds a blank debt-type KontoDto tied to the period.
 * In both cases the date picker is held to the period's start and end dates. The same KontoDto
 * stays in mKontoDto until Save copies the fields back into it and calls Add or Update on the
 * period's debt business object. A successful save sets DialogResult to OK, which closes the
 * dialog; any failure shows a message and keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// Records (id 0) or edits one of the ward's debts in a period: its name, note, and the amount
    /// owed at the start and at the end of the period.
    /// </summary>
    public class EditSkuldForm : RadForm
    {
        /// <summary>
        /// The period the debt belongs to. It selects the business object on both load and save,
        /// and it is fixed for the form's life.
        /// </summary>
        private readonly int mPeriodId;
        /// <summary>
        /// Set only by LoadData, which runs on Load, then filled and saved by BtnSaveClick; a save
        /// with no successful load would meet a null here.
        /// </summary>
        private KontoDto mKontoDto;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadLabel lblNamn;
        private RadTextBox txtNamn;
        private RadLabel lblNotering;
        private RadTextBox txtNoteringar;
        private RadLabel lblDatum;
        private RadDateTimePicker dateStartSaldo;
        private RadLabel lblIngBelopp;
        private RadTextBox txtIngBelopp;
        private RadLabel lblUtgBelopp;
        private RadTextBox txtUtgBelopp;
        private RadButton btnSave;
        private RadButton btnAbort;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// A pId of 0 opens the form for a new debt; any other value is read from the period's
        /// debts when the form loads.
        /// </summary>
        public EditSkuldForm(int pPeriodId, int pId)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            SkuldId = pId;
        }

        /// <summary>
        /// The id passed to the constructor; after a new debt is saved, its new id.
        /// </summary>
        public int SkuldId { get; private set; }

        private void LoadData()
        {
            try
            {
                // The period is read in both branches because its start and end dates bound the
                // date picker below.
                var periodDto = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
                if (SkuldId != 0)
                {
                    mKontoDto = BusinessManager.GetSkulder(mPeriodId).GetById(SkuldId, CommonEnums.Nummerformat.Svenskt);
                    txtNamn.Text = mKontoDto.Namn;
                    txtNoteringar.Text = mKontoDto.Noteringar;
                    dateStartSaldo.Value = mKontoDto.DatumStartSaldo;
                    // Amounts are shown in the Svenskt number format, the same format GetById was
                    // asked for above.
                    txtIngBelopp.Text = FormatUtility.FormatAmountToPresentationValue(mKontoDto.StartSaldo, CommonEnums.Nummerformat.Svenskt);
                    txtUtgBelopp.Text = FormatUtility.FormatAmountToPresentationValue(mKontoDto.SlutSaldo, CommonEnums.Nummerformat.Svenskt);
                }
                else
                {
                    // A new debt takes its ward and year from the period.
                    mKontoDto = new KontoDto
                    {
                        Kontotyp = (int) CommonEnums.KontoTyp.Skuld,
                        PeriodId = mPeriodId,
                        HuvudmanId = periodDto.HuvudmanId,
                        Ar = periodDto.Ar,
                        PreviousPeriodId = BusinessManager.GetPeriodBusiness().GetPreviousPeriodId(periodDto.HuvudmanId, periodDto.Ar)
                    };
                    // A new debt starts dated at the first day of the period.
                    dateStartSaldo.Value = periodDto.PeriodStartDatum;
                }
                // This runs after the picker's value is set in either branch, so the selectable
                // dates are limited to the period.
                UiUtility.SetMinAndMaxDate(dateStartSaldo, periodDto.PeriodStartDatum, periodDto.PeriodSlutDatum);
            }
            catch (Exception ex)
            {
                // On any failure the error text is shown and the form closes, so a save never runs
                // against an unloaded mKontoDto.
                RadMessageBox.Show($"Kunde inte hämta skuld: {ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                Close();
            }
        }

        private void EditSkuldFormLoad(object pSender, EventArgs pE)
        {
            LoadData();
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Validated fires only when focus leaves the name box, so it is called here to mark an
            // empty name even if the user never entered that box.
            TxtNamnValidated(pSender, pE);
            // A true result leaves the dialog open with nothing saved.
            if (ValidationUtility.ValidateFormData(tableLayoutPanel1, errorProvider1))
            {
                return;
            }

            try
            {
                // The name is stored as typed, while the note is trimmed.
                mKontoDto.Namn = txtNamn.Text;
                mKontoDto.Noteringar = txtNoteringar.Text.Trim();
                mKontoDto.DatumStartSaldo = dateStartSaldo.Value;
                // DagIAr is derived from the chosen date on every save, so it follows any change
                // made in the picker.
                mKontoDto.DagIAr = DateTimeUtility.GetDayOfYear(dateStartSaldo.Value);
                // An empty amount at the start is 0; an empty amount at the end is no amount.
                mKontoDto.StartSaldo = FormatUtility.FormatAmountToDbValue(txtIngBelopp.Text);
                if (txtUtgBelopp.Text.Length > 0)
                {
                    mKontoDto.SlutSaldo = FormatUtility.FormatAmountToDbValue(txtUtgBelopp.Text);
                }
                else
                {
                    mKontoDto.SlutSaldo = null;
                }

                var skulder = BusinessManager.GetSkulder(mPeriodId);
                // SkuldId 0 means a new debt, and Add must return a positive id, which is kept for
                // the caller. An existing debt counts as saved only when Update returns exactly 1.
                if (SkuldId == 0)
                {
                    var id = skulder.Add(mKontoDto);
                    if (id > 0)
                    {
                        SkuldId = id;
                        // Setting DialogResult on a modal form closes it, so the caller sees OK
                        // and can then read SkuldId.
                        DialogResult = DialogResult.OK;
                        return;
                    }
                }
                else if (skulder.Update(mKontoDto) == 1)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                // Reached when Add returns 0 or less, or Update returns anything but 1; the form
                // stays open so the user can try again.
                RadMessageBox.Show("Kunde inte spara skuld.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception ex)
            {
                // Exceptions from converting the amounts or from the business layer end here, with
                // their message added below the fixed text.
                RadMessageBox.Show($"Kunde inte spara skuld.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void TxtBeloppKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Setting Handled to true drops the keystroke, so a true result from
            // IsValidCurrencyFormat keeps the typed character out of the box.
            pE.Handled = ValidationUtility.IsValidCurrencyFormat(pE.KeyChar);
        }

        private void TxtNamnValidated(object pSender, EventArgs pE)
        {
            // An empty string clears the error mark next to the name box.
            errorProvider1.SetError(txtNamn, ValidationUtility.IsTextBoxTextEmpty(txtNamn) ? "Du måste ange ett namn för skulden" : "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out a two-column table of labels and fields, with the buttons on the last row. Save
        /// is the AcceptButton, so Enter runs BtnSaveClick. Abort is the CancelButton and carries
        /// DialogResult Cancel, so Escape or a click closes the dialog as cancelled. Both amount
        /// boxes carry the Tag "Belopp" and share the TxtBeloppKeyPress filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNamn = new Telerik.WinControls.UI.RadLabel();
            this.txtNamn = new Telerik.WinControls.UI.RadTextBox();
            this.lblNotering = new Telerik.WinControls.UI.RadLabel();
            this.txtNoteringar = new Telerik.WinControls.UI.RadTextBox();
            this.lblDatum = new Telerik.WinControls.UI.RadLabel();
            this.dateStartSaldo = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblIngBelopp = new Telerik.WinControls.UI.RadLabel();
            this.txtIngBelopp = new Telerik.WinControls.UI.RadTextBox();
            this.lblUtgBelopp = new Telerik.WinControls.UI.RadLabel();
            this.txtUtgBelopp = new Telerik.WinControls.UI.RadTextBox();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnAbort = new Telerik.WinControls.UI.RadButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNamn
            // 
            this.lblNamn.Name = "lblNamn";
            this.lblNamn.Text = "Namn";
            // 
            // txtNamn
            // 
            this.txtNamn.MaxLength = 100;
            this.txtNamn.Name = "txtNamn";
            this.txtNamn.Size = new System.Drawing.Size(300, 25);
            this.txtNamn.TabIndex = 0;
            this.txtNamn.Validated += new System.EventHandler(this.TxtNamnValidated);
            // 
            // lblNotering
            // 
            this.lblNotering.Name = "lblNotering";
            this.lblNotering.Text = "Notering";
            // 
            // txtNoteringar
            // 
            this.txtNoteringar.MaxLength = 500;
            this.txtNoteringar.Multiline = true;
            this.txtNoteringar.Name = "txtNoteringar";
            this.txtNoteringar.Size = new System.Drawing.Size(300, 60);
            this.txtNoteringar.TabIndex = 1;
            // 
            // lblDatum
            // 
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Text = "Ingående belopp per";
            // 
            // dateStartSaldo
            // 
            this.dateStartSaldo.Name = "dateStartSaldo";
            this.dateStartSaldo.Size = new System.Drawing.Size(210, 25);
            this.dateStartSaldo.TabIndex = 2;
            // 
            // lblIngBelopp
            // 
            this.lblIngBelopp.Name = "lblIngBelopp";
            this.lblIngBelopp.Text = "Ingående belopp";
            // 
            // txtIngBelopp
            // 
            this.txtIngBelopp.MaxLength = 12;
            this.txtIngBelopp.Name = "txtIngBelopp";
            this.txtIngBelopp.Size = new System.Drawing.Size(150, 25);
            this.txtIngBelopp.TabIndex = 3;
            this.txtIngBelopp.Tag = "Belopp";
            this.txtIngBelopp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBeloppKeyPress);
            // 
            // lblUtgBelopp
            // 
            this.lblUtgBelopp.Name = "lblUtgBelopp";
            this.lblUtgBelopp.Text = "Utgående belopp";
            // 
            // txtUtgBelopp
            // 
            this.txtUtgBelopp.MaxLength = 12;
            this.txtUtgBelopp.Name = "txtUtgBelopp";
            this.txtUtgBelopp.Size = new System.Drawing.Size(150, 25);
            this.txtUtgBelopp.TabIndex = 4;
            this.txtUtgBelopp.Tag = "Belopp";
            this.txtUtgBelopp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBeloppKeyPress);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Raltalin.Main.Properties.Resources.diskette_24;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Spara";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // btnAbort
            // 
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(110, 30);
            this.btnAbort.TabIndex = 6;
            this.btnAbort.Text = "Avbryt";
            // 
            // flowLayoutPanel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnAbort);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblNamn, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtNamn, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblNotering, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtNoteringar, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDatum, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dateStartSaldo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblIngBelopp, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtIngBelopp, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblUtgBelopp, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtUtgBelopp, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel1.RowCount = 6;
            // 
            // EditSkuldForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(480, 290);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditSkuldForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Skuld";
            this.Load += new System.EventHandler(this.EditSkuldFormLoad);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
