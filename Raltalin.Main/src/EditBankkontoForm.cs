/*
 * Runs a dialog that creates or edits one bank or cash account record for a period and keeps the
 * attachment register in step with the account's attachment number. On load the date picker's
 * range is set from the period, then LoadData either fills the controls from the stored record or
 * builds a new record with period defaults, and SetControlStatus hides controls by account type.
 * BtnSaveClick copies the controls back into the same record held in mKontoDto and calls Add or
 * Update. It then adds, renumbers or deletes the matching attachment, comparing the current number
 * with the one remembered at load time. Key filters and the name check guard the input before
 * saving.
 */
using System;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Main.Properties;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public partial class EditBankkontoForm : RadForm
    {
        /// <summary>
        /// Period the account belongs to; passed to every business call that needs a period.
        /// </summary>
        private readonly int mPeriodId;
        /// <summary>
        /// Selects which account business object is used and which controls SetControlStatus hides.
        /// </summary>
        private readonly CommonEnums.KontoTyp mKontotyp;
        /// <summary>
        /// Attachment number as it was when the record was loaded; 0 means none, which also covers
        /// a stored "0". BtnSaveClick compares the current text against it to choose add, renumber
        /// or delete.
        /// </summary>
        private int mBilagaNrGamla;
        /// <summary>
        /// The record being edited. LoadData creates or fetches it and BtnSaveClick fills and saves
        /// that same instance, so saving depends on LoadData having run first.
        /// </summary>
        private KontoDto mKontoDto;

        public EditBankkontoForm(int pPeriodId, int pId, CommonEnums.KontoTyp pAccountType)
        {
            InitializeComponent();
            KontoId = pId;
            mPeriodId = pPeriodId;
            mKontotyp = pAccountType;
        }

        /// <summary>
        /// 0 means a new account; any other value is the id of an existing one to load and update.
        /// </summary>
        public int KontoId { get; private set; }

        private void LoadData()
        {
            try
            {
                // A non-zero id loads the stored account; zero builds a fresh one in the else
                // branch.
                if (KontoId != 0)
                {
                    mKontoDto = BusinessManager.GetKontoBusiness(mKontotyp, mPeriodId).GetById(KontoId, CommonEnums.Nummerformat.SEK);
                    // Only a stored Kontotyp of 3 shows a closing amount. Setting Checked raises
                    // the toggle handler, which enables the closing-amount box that already holds
                    // the text set just above.
                    if (mKontoDto.Kontotyp == 3)
                    {
                        txtUtgBelopp.Text = FormatUtility.FormatAmountToPresentationValue(mKontoDto.SlutSaldo, CommonEnums.Nummerformat.SEK);
                        chkEjRedovisas.Checked = true;
                    }
                    txtName.Text = mKontoDto.Namn;
                    txtIngBelopp.Text = FormatUtility.FormatAmountToPresentationValue(mKontoDto.StartSaldo, CommonEnums.Nummerformat.SEK);
                    txtNoteringar.Text = mKontoDto.Noteringar;
                    chkAuthoryLocked.Checked = mKontoDto.OverformyndarSparr;
                    chkPreselected.Checked = mKontoDto.Forvalt;
                    txtAttachment.Text = mKontoDto.BilagaNr;
                    if (txtAttachment.Text.Length > 0)
                    {
                        // Throws if the stored attachment text is not an integer; the catch below
                        // then reports it and closes the form.
                        mBilagaNrGamla = Convert.ToInt32(mKontoDto.BilagaNr);
                    }
                    // Assigned after SetMinAndMaxDate has already set the picker's range in the
                    // load handler.
                    dateStartingBalanceRadDateTimePicker.Value = mKontoDto.DatumStartSaldo;
                }
                else
                {
                    // A new record gets its owner, year and previous period through lookups based
                    // on the period id, so those values are stored with it on Add.
                    mKontoDto = new KontoDto {Kontotyp = (int) mKontotyp};
                    mKontoDto.PeriodId = mPeriodId;
                    mKontoDto.HuvudmanId = BusinessManager.GetHuvudmanBusiness().GetHuvudmanIdByPeriodId(mPeriodId);
                    mKontoDto.Ar = BusinessManager.GetPeriodBusiness().GetById(mPeriodId).Ar;
                    mKontoDto.PreviousPeriodId = BusinessManager.GetPeriodBusiness().GetPreviousPeriodId(mKontoDto.HuvudmanId, mKontoDto.Ar);
                    mKontoDto.Fastighet = false;
                    mKontoDto.Antal = 0;
                    // With automatic numbering on, the next free attachment number is filled in;
                    // the user can still change or clear it before saving.
                    if (BusinessManager.GetSettings().AutoAttachmentNumbers())
                    {
                        txtAttachment.Text = Convert.ToString(BusinessManager.GetNextBilagaNr(mPeriodId));
                        mKontoDto.BilagaNr = txtAttachment.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading shows the message and closes the dialog instead of
                // leaving it half filled.
                RadMessageBox.Show($"Kunde inte hämta bankmedel/kontanter: {ex.Message}", SettingsTool.GetApplicationNameAndVersion(),MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                Close();
            }

        }

        /// <summary>
        ///   Changes the GUI dependent on the account type. For cash/balance accounts the closing balance controls
        ///   are hidden, otherwise the preselected checkbox is hidden.
        /// </summary>
        private void SetControlStatus()
        {
            // Cash/balance accounts never show a closing amount, and every other account type
            // hides the preselected checkbox.
            if (mKontotyp == CommonEnums.KontoTyp.SaldorakningKontanter)
            {
                chkEjRedovisas.Visible = false;
                lblUtgaende.Visible = false;
                txtUtgBelopp.Visible = false;
            }
            else
            {
                chkPreselected.Visible = false;
            }
        }

        private void SetMinAndMaxDate()
        {
            // The period's own start date is passed as the value the helper bases the picker range
            // on.
            var periodDto = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
            UiUtility.SetMinAndMaxDate(dateStartingBalanceRadDateTimePicker, periodDto, periodDto.PeriodStartDatum);
        }

        //REQUIRES - Nothing
        /*EFFECTS - Loads the monetary account with the Id that was sent in the constructor
            */
        private void MonetaryAccountFormLoad(object pSender, EventArgs pE)
        {
            // The range is set before LoadData assigns the stored start date, and SetControlStatus
            // runs last so its visibility changes are not undone by loading.
            SetMinAndMaxDate();
            LoadData();
            SetControlStatus();
            txtName.Focus();
            txtName.TextBoxElement.TextBoxItem.Select(0, 0);

        }

        //REQUIRES - Nothing
        /*EFFECTS -    If this form was sent an Id=0 then a new monetary account will be inserted
                into the database, otherwise the existing record will be updated.
                An attachment number entered on the account is added to, updated in or
                removed from the attachment register accordingly.
            */
        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Refreshes the name error first, because pressing Enter triggers the accept button
            // without the name box losing focus and raising Validated.
            TxtNameValidated(pSender, pE);
            if (ValidationUtility.ValidateFormData(tableLayoutPanel1, errorProvider1))
            {
                // btnSave has DialogResult OK, so this reset keeps the dialog open while
                // validation errors are shown.
                DialogResult = DialogResult.None;
                return;
            }

            var newPost = KontoId == 0;
            // Records whether an attachment number is present at save time; it decides whether the
            // register is touched after the account is saved.
            var yesOrNo = false;
            if (txtAttachment.Text.Length > 0)
            {
                yesOrNo = true;
            }

            try
            {
                mKontoDto.Forvalt = chkPreselected.Checked;
                mKontoDto.OverformyndarSparr = chkAuthoryLocked.Checked;
                mKontoDto.Namn = txtName.Text;
                mKontoDto.BilagaNr = txtAttachment.Text;
                mKontoDto.Noteringar = txtNoteringar.Text.Trim();
                if (txtIngBelopp.Text.Length > 0)
                {
                    // An empty opening amount is stored as 0, while an empty closing amount below
                    // is stored as null.
                    mKontoDto.StartSaldo = FormatUtility.FormatAmountToDbValue(txtIngBelopp.Text);
                }
                else
                {
                    mKontoDto.StartSaldo = 0;
                }
                mKontoDto.DatumStartSaldo = dateStartingBalanceRadDateTimePicker.Value;
                // Day of year is derived from the chosen start date; for example 5 February gives
                // 36.
                mKontoDto.DagIAr = DateTimeUtility.GetDayOfYear(mKontoDto.DatumStartSaldo);
                if (txtUtgBelopp.Text.Length > 0)
                {
                    mKontoDto.SlutSaldo = FormatUtility.FormatAmountToDbValue(txtUtgBelopp.Text);
                }
                else
                {
                    mKontoDto.SlutSaldo = null;
                }

                if (newPost) //New post
                {
                    // Add must return a value above 0 for success; the attachment is only
                    // registered after the account itself has been saved.
                    if (BusinessManager.GetKontoBusiness(mKontotyp, mPeriodId).Add(mKontoDto) > 0)
                    {
                        if (yesOrNo)
                        {
                            var bilagaDto = new BilagaDto();
                            bilagaDto.BilagaNummer = Convert.ToInt32(txtAttachment.Text);
                            bilagaDto.Notering = "";
                            bilagaDto.Namn = txtName.Text;
                            bilagaDto.HuvudmanId = mKontoDto.HuvudmanId;
                            bilagaDto.Ar = mKontoDto.Ar;
                            bilagaDto.PeriodId = mPeriodId;
                            if (BusinessManager.GetBilagaBusiness().Add(bilagaDto) == 1)
                            {
                                RadMessageBox.Show(
                                    $"Bilaga med nummer: {txtAttachment.Text} har sparats i bilageregistret.{Text}",
                                    SettingsTool.GetApplicationNameAndVersion(),MessageBoxButtons.OK, RadMessageIcon.Info);
                                RadMessageBox.Instance.Dispose();
                            }
                        }
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        RadMessageBox.Show("Kunde inte spara bankmedel/kontanter.", SettingsTool.GetApplicationNameAndVersion(),MessageBoxButtons.OK, RadMessageIcon.Error);
                        RadMessageBox.Instance.Dispose();
                        // A failed add still closes the dialog, but with Cancel so the caller can
                        // tell nothing was saved.
                        DialogResult = DialogResult.Cancel;
                    }
                    Close();
                }
                else //Postns id finns redan => uppdatera
                {
                    mKontoDto.Id = KontoId;
                    // Update counts as successful only when it returns exactly 1.
                    if (BusinessManager.GetKontoBusiness(mKontotyp, mPeriodId).Update(mKontoDto) == 1)
                    {
                        if (yesOrNo)
                        {
                            // The account had no attachment when loaded, so the number is added to
                            // the register as new rather than renumbered.
                            if (mBilagaNrGamla == 0)
                            {
                                var bilagaDto = new BilagaDto();
                                bilagaDto.BilagaNummer = Convert.ToInt32(txtAttachment.Text);
                                bilagaDto.Notering = "";
                                bilagaDto.Namn = txtName.Text;
                                bilagaDto.HuvudmanId = mKontoDto.HuvudmanId;
                                bilagaDto.Ar = mKontoDto.Ar;
                                bilagaDto.PeriodId = mPeriodId;
                                if (BusinessManager.GetBilagaBusiness().Add(bilagaDto) == 1)
                                {
                                    RadMessageBox.Show(
                                        $"Bilaga med nummer: {txtAttachment.Text} har sparats i bilageregistret.{Text}",
                                        SettingsTool.GetApplicationNameAndVersion(),MessageBoxButtons.OK, RadMessageIcon.Info);
                                    RadMessageBox.Instance.Dispose();
                                }
                            }
                            else
                            {
                                var bilagaDto = BusinessManager.GetBilagaBusiness().GetByNr(mBilagaNrGamla, mPeriodId);
                                // Renumbers the existing register entry only when the number
                                // changed. For example, old 5 and new 7: entry 5 is fetched, its
                                // number set to 7, and Update receives 5 to find it. If the entry
                                // is missing or the number is the same, nothing is written.
                                if (bilagaDto != null && bilagaDto.BilagaNummer != Convert.ToInt32(mKontoDto.BilagaNr))
                                {
                                    bilagaDto.BilagaNummer = Convert.ToInt32(mKontoDto.BilagaNr);
                                    if (BusinessManager.GetBilagaBusiness().Update(bilagaDto, mBilagaNrGamla) == 1)
                                    {
                                        RadMessageBox.Show("Bilagans nummer har uppdaterats i bilageregistret.",
                                            SettingsTool.GetApplicationNameAndVersion(),MessageBoxButtons.OK, RadMessageIcon.Info);
                                    }
                                    RadMessageBox.Instance.Dispose();
                                }
                            }
                        }
                        // The number was cleared in this edit, so the entry stored under the old
                        // number is removed from the register.
                        if (mBilagaNrGamla > 0 && txtAttachment.Text.Length == 0)
                        {
                            if (BusinessManager.GetBilagaBusiness().DeleteByNr(mBilagaNrGamla, mPeriodId) == 1)
                            {
                                RadMessageBox.Show("Bilagan har raderats i bilageregistret.",
                                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                            }
                            RadMessageBox.Instance.Dispose();
                        }
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        RadMessageBox.Show("Kunde inte spara bankmedel/kontanter.", SettingsTool.GetApplicationNameAndVersion(),MessageBoxButtons.OK, RadMessageIcon.Error);
                        RadMessageBox.Instance.Dispose();
                        // On a failed update the dialog stays open so the user can retry or
                        // cancel.
                        DialogResult = DialogResult.None;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including a non-numeric attachment number at conversion, are only
                // reported; the dialog result is left as it is.
                RadMessageBox.Show($"Kunde inte spara bankmedel/kontanter.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(),MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        //REQUIRES - Nothing
        /*EFFECTS - Only allows numeric input into the attachnments textbox
         */
        private void TxtAttachmentKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Setting Handled to true suppresses the key, so a key is dropped whenever the helper
            // returns true.
            pE.Handled = ValidationUtility.IsNumeric(pE.KeyChar);
        }

        //REQUIRES - Nothing
        /*EFFECTS - Only allows valid input that can be used in a currency textbox 
         * ex.49,99
         */
        private void TxtIngBeloppKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Same rule as the attachment filter: the key is dropped when the helper returns true.
            pE.Handled = ValidationUtility.IsValidCurrencyFormat(pE.KeyChar);
        }

        /// <summary>
        /// Applies the same character filter to the closing amount.
        /// </summary>
        private void TxtUtgBeloppKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = ValidationUtility.IsValidCurrencyFormat(e.KeyChar);
        }

        //REQUIRES - Nothing
        /*EFFECTS - If the namnTextBox has no text in it then an errorProvider is set to notify the user that he/she
         *  need to type in a name for the monetary account
         */
        private void TxtNameValidated(object pSender, EventArgs pE)
        {
            var tmp = ValidationUtility.IsTextBoxTextEmpty(txtName);
            // An empty string clears any earlier error mark on the name box.
            errorProvider1.SetError(txtName, tmp ? "Du måste ange ett namn för bankmedel/kontanter" : "");
        }

        /// <summary>
        /// Switching the closing amount on also unchecks and locks the preselected checkbox, so the
        /// two cannot both be set.
        /// </summary>
        private void ChkEjRedovisasToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (args.ToggleState == ToggleState.On)
            {
                lblUtgaende.Enabled = true;
                txtUtgBelopp.Enabled = true;
                chkPreselected.Checked = false;
                chkPreselected.Enabled = false;
            }
            else
            {
                // Clearing the text here makes BtnSaveClick store a null closing amount once the
                // box is switched off.
                txtUtgBelopp.Text = "";
                txtUtgBelopp.Enabled = false;
                lblUtgaende.Enabled = false;
                chkPreselected.Enabled = true;
            }
        }
    }
}
