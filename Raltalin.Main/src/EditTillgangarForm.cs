/*
 * Shows a modal dialog for one asset of a given account type in a period, real estate or
 * securities. On Load, LoadData reads the period and either fills the fields from the stored asset
 * or builds a blank KontoDto of the constructor's type tied to the period, with the date picker
 * held to the period's dates. Save copies every field back into that same mKontoDto, converting
 * the count and both amounts. It then calls Add or Update on the business object chosen by type
 * and period. Success sets DialogResult to OK and closes the dialog; failure shows a message and
 * keeps it open.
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
    /// Records (id 0) or edits one of the ward's assets in a period, real estate or securities:
    /// its name, note, number of shares, the value at the start and at the end of the period, and
    /// whether the guardianship authority has locked it.
    /// </summary>
    public class EditTillgangarForm : RadForm
    {
        /// <summary>
        /// The period the asset belongs to. It is used on both load and save and never changes
        /// after construction.
        /// </summary>
        private readonly int mPeriodId;
        /// <summary>
        /// Selects which business object reads and writes the asset and is the type stamped on a
        /// new one, so the same form serves any KontoTyp it is given.
        /// </summary>
        private readonly CommonEnums.KontoTyp mKontotyp;
        /// <summary>
        /// Set only by LoadData on Load, then filled and saved by BtnSaveClick; a save with no
        /// successful load would meet a null here.
        /// </summary>
        private KontoDto mKontoDto;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadLabel lblNamn;
        private RadTextBox txtName;
        private RadLabel lblNotering;
        private RadTextBox txtNoteringar;
        private RadCheckBox chkFastighet;
        private RadLabel lblAntal;
        private RadTextBox txtAntal;
        private RadLabel lblDatum;
        private RadDateTimePicker dateStartingBalanceRadDateTimePicker;
        private RadLabel lblIngBelopp;
        private RadTextBox txtIngBelopp;
        private RadLabel lblUtgBelopp;
        private RadTextBox txtUtgBelopp;
        private RadCheckBox chkAuthoryLocked;
        private RadButton btnSave;
        private RadButton btnAbort;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// A pId of 0 opens the form for a new asset of type pAccountType; any other value is
        /// loaded through that type's business object.
        /// </summary>
        public EditTillgangarForm(int pPeriodId, int pId, CommonEnums.KontoTyp pAccountType)
        {
            InitializeComponent();
            KontoId = pId;
            mPeriodId = pPeriodId;
            mKontotyp = pAccountType;
        }

        /// <summary>
        /// The id passed to the constructor; after a new asset is saved, its new id.
        /// </summary>
        public int KontoId { get; private set; }

        private void LoadData()
        {
            try
            {
                // The period is read in both branches because its start and end dates bound the
                // date picker below.
                var periodDto = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
                if (KontoId != 0)
                {
                    // The SEK number format is requested here and again when the amounts are shown
                    // below.
                    mKontoDto = BusinessManager.GetKontoBusiness(mKontotyp, mPeriodId).GetById(KontoId, CommonEnums.Nummerformat.SEK);
                    txtName.Text = mKontoDto.Namn;
                    txtNoteringar.Text = mKontoDto.Noteringar;
                    chkFastighet.Checked = mKontoDto.Fastighet;
                    // Convert.ToString gives an empty string for a null count, so the box stays
                    // empty when no number of shares was stored.
                    txtAntal.Text = Convert.ToString(mKontoDto.Antal);
                    dateStartingBalanceRadDateTimePicker.Value = mKontoDto.DatumStartSaldo;
                    txtIngBelopp.Text = FormatUtility.FormatAmountToPresentationValue(mKontoDto.StartSaldo, CommonEnums.Nummerformat.SEK);
                    txtUtgBelopp.Text = FormatUtility.FormatAmountToPresentationValue(mKontoDto.SlutSaldo, CommonEnums.Nummerformat.SEK);
                    chkAuthoryLocked.Checked = mKontoDto.OverformyndarSparr;
                }
                else
                {
                    // A new asset takes its type from the constructor argument and its ward and
                    // year from the period.
                    mKontoDto = new KontoDto
                    {
                        Kontotyp = (int) mKontotyp,
                        PeriodId = mPeriodId,
                        HuvudmanId = periodDto.HuvudmanId,
                        Ar = periodDto.Ar,
                        PreviousPeriodId = BusinessManager.GetPeriodBusiness().GetPreviousPeriodId(periodDto.HuvudmanId, periodDto.Ar)
                    };
                    // A new asset starts dated at the first day of the period.
                    dateStartingBalanceRadDateTimePicker.Value = periodDto.PeriodStartDatum;
                }
                // This runs after the picker's value is set in either branch, so the selectable
                // dates are limited to the period.
                UiUtility.SetMinAndMaxDate(dateStartingBalanceRadDateTimePicker, periodDto.PeriodStartDatum, periodDto.PeriodSlutDatum);
            }
            catch (Exception ex)
            {
                // On any failure the error text is shown and the form closes, so a save never runs
                // against an unloaded mKontoDto.
                RadMessageBox.Show($"Kunde inte hämta fastighet/värdepapper: {ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                Close();
            }
        }

        private void EditTillgangarFormLoad(object pSender, EventArgs pE)
        {
            LoadData();
            // Focus moves to the name box only after the fields are filled.
            txtName.Focus();
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Validated fires only when focus leaves the name box, so it is called here to mark an
            // empty name even if the box was never entered.
            TxtNameValidated(pSender, pE);
            // A true result leaves the dialog open with nothing saved.
            if (ValidationUtility.ValidateFormData(tableLayoutPanel1, errorProvider1))
            {
                return;
            }

            try
            {
                mKontoDto.Namn = txtName.Text;
                mKontoDto.Noteringar = txtNoteringar.Text.Trim();
                // Only this check box records real estate versus securities; the form's KontoTyp
                // stays as given.
                mKontoDto.Fastighet = chkFastighet.Checked;
                // The number of shares is kept only when one is given.
                if (txtAntal.Text.Length > 0)
                {
                    // Convert.ToDecimal parses with the current culture, and text it cannot parse
                    // throws, which the catch below reports as a failed save.
                    mKontoDto.Antal = Convert.ToDecimal(txtAntal.Text);
                }
                else
                {
                    mKontoDto.Antal = null;
                }
                // Copies the authority lock from its check box each time, so clearing the box also
                // clears a stored lock.
                mKontoDto.OverformyndarSparr = chkAuthoryLocked.Checked;
                mKontoDto.DatumStartSaldo = dateStartingBalanceRadDateTimePicker.Value;
                // Derived from the date just stored on the DTO, so DagIAr always matches the saved
                // date.
                mKontoDto.DagIAr = DateTimeUtility.GetDayOfYear(mKontoDto.DatumStartSaldo);
                // An empty opening value is 0; an empty closing value is no value.
                mKontoDto.StartSaldo = FormatUtility.FormatAmountToDbValue(txtIngBelopp.Text);
                if (txtUtgBelopp.Text.Length > 0)
                {
                    mKontoDto.SlutSaldo = FormatUtility.FormatAmountToDbValue(txtUtgBelopp.Text);
                }
                else
                {
                    mKontoDto.SlutSaldo = null;
                }

                var kontoBusiness = BusinessManager.GetKontoBusiness(mKontotyp, mPeriodId);
                // KontoId 0 means a new asset, and Add must return a positive id, which is kept
                // for the caller. An existing asset counts as saved only when Update returns
                // exactly 1.
                if (KontoId == 0)
                {
                    var id = kontoBusiness.Add(mKontoDto);
                    if (id > 0)
                    {
                        KontoId = id;
                        // Setting DialogResult on a modal form closes it, so the caller sees OK
                        // and can then read KontoId.
                        DialogResult = DialogResult.OK;
                        return;
                    }
                }
                else if (kontoBusiness.Update(mKontoDto) == 1)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                // Reached when Add returns 0 or less, or Update returns anything but 1; the form
                // stays open so the user can try again.
                RadMessageBox.Show("Kunde inte spara fastighet/värdepapper.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception ex)
            {
                // Exceptions from parsing the count or amounts, or from the business layer, end
                // here with their message added below the fixed text.
                RadMessageBox.Show($"Kunde inte spara fastighet/värdepapper.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void TxtBeloppKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // The count box uses this handler too, so setting Handled to true on a true result
            // drops the keystroke from the count box as well as the amount boxes.
            pE.Handled = ValidationUtility.IsValidCurrencyFormat(pE.KeyChar);
        }

        private void TxtNameValidated(object pSender, EventArgs pE)
        {
            // An empty string clears the error mark next to the name box.
            errorProvider1.SetError(txtName, ValidationUtility.IsTextBoxTextEmpty(txtName) ? "Du måste ange ett namn för fastigheten/värdepappret" : "");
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
        /// Lays out a two-column table; both check boxes and the button row span both columns. Save
        /// is the AcceptButton, so Enter runs BtnSaveClick. Abort is the CancelButton and carries
        /// DialogResult Cancel, so Escape closes the dialog as cancelled. The two amount boxes
        /// carry the Tag "Belopp", while the count box has no tag but shares the same KeyPress
        /// filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNamn = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.lblNotering = new Telerik.WinControls.UI.RadLabel();
            this.txtNoteringar = new Telerik.WinControls.UI.RadTextBox();
            this.chkFastighet = new Telerik.WinControls.UI.RadCheckBox();
            this.lblAntal = new Telerik.WinControls.UI.RadLabel();
            this.txtAntal = new Telerik.WinControls.UI.RadTextBox();
            this.lblDatum = new Telerik.WinControls.UI.RadLabel();
            this.dateStartingBalanceRadDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblIngBelopp = new Telerik.WinControls.UI.RadLabel();
            this.txtIngBelopp = new Telerik.WinControls.UI.RadTextBox();
            this.lblUtgBelopp = new Telerik.WinControls.UI.RadLabel();
            this.txtUtgBelopp = new Telerik.WinControls.UI.RadTextBox();
            this.chkAuthoryLocked = new Telerik.WinControls.UI.RadCheckBox();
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
            // txtName
            // 
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 25);
            this.txtName.TabIndex = 0;
            this.txtName.Validated += new System.EventHandler(this.TxtNameValidated);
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
            // chkFastighet
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chkFastighet, 2);
            this.chkFastighet.Name = "chkFastighet";
            this.chkFastighet.TabIndex = 2;
            this.chkFastighet.Text = "Fastighet (annars värdepapper)";
            // 
            // lblAntal
            // 
            this.lblAntal.Name = "lblAntal";
            this.lblAntal.Text = "Antal";
            // 
            // txtAntal
            // 
            this.txtAntal.MaxLength = 12;
            this.txtAntal.Name = "txtAntal";
            this.txtAntal.Size = new System.Drawing.Size(100, 25);
            this.txtAntal.TabIndex = 3;
            this.txtAntal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBeloppKeyPress);
            // 
            // lblDatum
            // 
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Text = "Ingående belopp per";
            // 
            // dateStartingBalanceRadDateTimePicker
            // 
            this.dateStartingBalanceRadDateTimePicker.Name = "dateStartingBalanceRadDateTimePicker";
            this.dateStartingBalanceRadDateTimePicker.Size = new System.Drawing.Size(210, 25);
            this.dateStartingBalanceRadDateTimePicker.TabIndex = 4;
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
            this.txtIngBelopp.TabIndex = 5;
            this.txtIngBelopp.Tag = "Belopp";
            this.txtIngBelopp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBeloppKeyPress);
            // 
            // lblUtgBelopp
            // 
            this.lblUtgBelopp.Name = "lblUtgBelopp";
            this.lblUtgBelopp.Text = "Utgående belopp vid periodens slut";
            // 
            // txtUtgBelopp
            // 
            this.txtUtgBelopp.MaxLength = 12;
            this.txtUtgBelopp.Name = "txtUtgBelopp";
            this.txtUtgBelopp.Size = new System.Drawing.Size(150, 25);
            this.txtUtgBelopp.TabIndex = 6;
            this.txtUtgBelopp.Tag = "Belopp";
            this.txtUtgBelopp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBeloppKeyPress);
            // 
            // chkAuthoryLocked
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chkAuthoryLocked, 2);
            this.chkAuthoryLocked.Name = "chkAuthoryLocked";
            this.chkAuthoryLocked.TabIndex = 7;
            this.chkAuthoryLocked.Text = "Överförmyndarspärr";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Raltalin.Main.Properties.Resources.diskette_24;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Spara";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // btnAbort
            // 
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(110, 30);
            this.btnAbort.TabIndex = 9;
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
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblNotering, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtNoteringar, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkFastighet, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblAntal, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtAntal, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDatum, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.dateStartingBalanceRadDateTimePicker, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblIngBelopp, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtIngBelopp, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblUtgBelopp, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtUtgBelopp, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.chkAuthoryLocked, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 8);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel1.RowCount = 9;
            // 
            // EditTillgangarForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(540, 380);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditTillgangarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fastighet / värdepapper";
            this.Load += new System.EventHandler(this.EditTillgangarFormLoad);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
