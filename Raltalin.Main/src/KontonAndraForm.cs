/*
 * A dialog that creates or edits one account record for a period and keeps the attachment register
 * in step with the account's attachment number. On load it limits the start-date picker to the
 * period, then LoadData either fetches the existing KontoDto or builds a new one, and
 * SetControlStatus hides controls by account type. BtnSaveClick validates, copies the controls
 * into that same mKontoDto, and calls Add or Update. It then adds, renumbers or deletes the
 * register entry by comparing mBilagaNrGamla with the current attachment text. LoadData must have
 * run before saving, because mKontoDto is null until then.
 */
using System;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using CommonEnums = Raltalin.Enums.CommonEnums;

namespace Raltalin.Main
{
    public partial class KontonAndraForm : RadForm
    {
        /// <summary>
        /// Set once in the constructor. A value of 0 sends both LoadData and BtnSaveClick down the
        /// new-record path.
        /// </summary>
        public int KontoId { get; private set; }

        private readonly int mPeriodId;
        private readonly CommonEnums.KontoTyp mKontotyp;

        /// <summary>
        /// Attachment number the account had when loaded. It stays 0 for a new account or one
        /// without an attachment, and BtnSaveClick uses it to choose between adding, renumbering
        /// and deleting the register entry.
        /// </summary>
        private int mBilagaNrGamla;
        /// <summary>
        /// Shared between LoadData, which creates or fetches it, and BtnSaveClick, which fills it
        /// from the controls and passes it to Add or Update.
        /// </summary>
        private KontoDto mKontoDto;

        public KontonAndraForm(int pPeriodId, int pId, CommonEnums.KontoTyp pAccountType)
        {

            // Controls must exist before anything else touches them; the ids are only stored here
            // and are used later when Load fires.
            InitializeComponent();
            KontoId = pId;
            mPeriodId = pPeriodId;
            mKontotyp = pAccountType;
        }

        /// <summary>
        /// Läser in uppgifter från databasen som ska visas på formuläret.
        /// </summary>
        private void LoadData()
        {
            try
            {
                if (KontoId != 0)
                {
                    // An exception here, for example when the record is missing, falls into the
                    // catch below, which closes the form.
                    mKontoDto = BusinessManager.GetKontoBusiness(mKontotyp, mPeriodId).GetById(KontoId, CommonEnums.Nummerformat.Nummeriskt);

                    // Only this account type has a closing balance to show. Checking
                    // chkEjRedovisas runs ChkEjRedovisasToggleStateChanged, which enables the
                    // closing-amount box and clears and disables chkPreselected.
                    if (mKontoDto.Kontotyp == (int)CommonEnums.KontoTyp.RantekontoEjSkatt)
                    {
                        txtUtgBelopp.Text = FormatUtility.FormatAmountToPresentationValue(mKontoDto.SlutSaldo, CommonEnums.Nummerformat.Nummeriskt);
                        chkEjRedovisas.Checked = true;
                    }

                    txtName.Text = mKontoDto.Namn;
                    txtIngBelopp.Text = FormatUtility.FormatAmountToPresentationValue(mKontoDto.StartSaldo, CommonEnums.Nummerformat.Nummeriskt);
                    txtNoteringar.Text = mKontoDto.Noteringar;
                    chkAuthoryLocked.Checked = mKontoDto.OverformyndarSparr;
                    chkPreselected.Checked = mKontoDto.Forvalt;

                    txtAttachment.Text = mKontoDto.BilagaNr;

                    // The stored number must parse as an integer; a non-numeric value throws and
                    // lands in the catch. An empty value leaves mBilagaNrGamla at 0.
                    if (txtAttachment.Text.Length > 0)
                        mBilagaNrGamla = Convert.ToInt32(mKontoDto.BilagaNr);

                    // SetMinAndMaxDate has already run in the Load handler, so this value is set
                    // against the period's date limits.
                    dateStartingBalanceRadDateTimePicker.Value = mKontoDto.DatumStartSaldo;
                }
                else    // Alternativet är att bankmedel / kontanter är nytt och att vi inte ska försöka visa något
                {
                    // A new record gets its period, owner id, year and previous period from the
                    // business layer, with Fastighet false and Antal 0, before the user edits
                    // anything.
                    mKontoDto = new KontoDto();
                    
                    mKontoDto.Kontotyp = (int)mKontotyp;
                    mKontoDto.PeriodId = mPeriodId;
                    mKontoDto.HuvudmanId = BusinessManager.GetHuvudmanBusiness().GetHuvudmanIdByPeriodId(mPeriodId);
                    mKontoDto.Ar = BusinessManager.GetPeriodBusiness().GetById(mPeriodId).Ar;
                    mKontoDto.PreviousPeriodId = BusinessManager.GetPeriodBusiness().GetPreviousPeriodId(mKontoDto.HuvudmanId, mKontoDto.Ar);
                    mKontoDto.Fastighet = false;
                    mKontoDto.Antal = 0;

                    // The suggested number goes into both the text box and the DTO. mBilagaNrGamla
                    // stays 0, so saving treats it as a new register entry.
                    if (BusinessManager.GetSettings().AutoAttachmentNumbers())
                    {
                        txtAttachment.Text = Convert.ToString(BusinessManager.GetNextBilagaNr(mPeriodId));
                        mKontoDto.BilagaNr = txtAttachment.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any load failure shows the message and closes the dialog, so the user never
                // edits a half-filled DTO.
                RadMessageBox.Show(string.Format("Kunde inte hämta bankmedel/kontanter: {0}", ex.Message), SettingsTool.GetApplicationNameAndVersion(),
                    MessageBoxButtons.OK, RadMessageIcon.Error);

                RadMessageBox.Instance.Dispose();
                Close();
            }
        }

        /// <summary>
        /// Konfigurerar formulärets kontroller med hänvisning till typen av bankmedel / kontant.
        /// </summary>
        private void SetControlStatus()
        {
            // Bankmedel accounts hide the closing-balance controls; every other type keeps them
            // and hides the supervisor-lock and preselected check boxes instead.
            if (mKontotyp == CommonEnums.KontoTyp.Bankmedel)
            {
                chkEjRedovisas.Visible = false;
                lblUtgaende.Visible = false;
                txtUtgBelopp.Visible = false;
            }
            else
            {
                chkAuthoryLocked.Visible = false;
                chkPreselected.Visible = false;
            }
        }

        /// <summary>
        /// Sätter min och max datum för valt varav beroende på om det är den första perioden.
        /// </summary>
        private void SetMinAndMaxDate()
        {
            var periodDto = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
            // The period's start date is passed as the third argument alongside the period itself.
            UiUtility.SetMinAndMaxDate(dateStartingBalanceRadDateTimePicker, periodDto, periodDto.PeriodStartDatum);
        }

        /// <summary>
        /// Metoden laddar init formuläret.
        /// </summary>
        /// <param name="pSender">Kontrollen som väcker händelsen.</param>
        /// <param name="pE">Händelsens argument.</param>
        private void MonetaryAccountFormLoad(object pSender, EventArgs pE)
        {
            // The date limits are set before LoadData assigns the picker's value. The caret is
            // then placed at the start of the name box.
            SetMinAndMaxDate();
            LoadData();
            SetControlStatus();

            txtName.Focus();
            txtName.TextBoxElement.TextBoxItem.Select(0, 0);
        }

        /// <summary>
        /// Sparar den uppdaterade informationen.
        /// </summary>
        /// <param name="pSender">Kontrollen som väcker händelsen.</param>
        /// <param name="pE">Händelsens argument.</param>
        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Called directly so the empty-name error is set even when the name box never lost
            // focus and so never raised Validated.
            TxtNameValidated(pSender, pE);  // För att säkerhetsställa att ev felmeddelande sätts som skall...

            // A true result means the form has errors. btnSave carries DialogResult.OK, so
            // resetting to None keeps the dialog open.
            if (ValidationUtility.ValidateFormData(flowLayoutPanel1, errorProvider1))
            {
                DialogResult = DialogResult.None;
                return;
            }

            bool nyttMedel;

            if (KontoId == 0)
                nyttMedel = true;
            else
                nyttMedel = false;

            bool bilagaEjTom = false;

            // Captured before the DTO is filled. It decides whether a register entry is added or
            // updated after the account itself is saved.
            if (txtAttachment.Text.Length > 0)
            {
                bilagaEjTom = true;
            }

            try
            {
                mKontoDto.Forvalt = chkPreselected.Checked;
                mKontoDto.OverformyndarSparr = chkAuthoryLocked.Checked;
                mKontoDto.Namn = txtName.Text;
                mKontoDto.BilagaNr = txtAttachment.Text;
                mKontoDto.Noteringar = txtNoteringar.Text.Trim();
                // An empty start amount is stored as 0, but an empty closing amount is stored as
                // null, so "not given" stays distinct from zero.
                mKontoDto.StartSaldo = txtIngBelopp.Text.Length > 0 ? FormatUtility.FormatAmountToDbValue(txtIngBelopp.Text) : 0;
                mKontoDto.DatumStartSaldo = dateStartingBalanceRadDateTimePicker.Value;
                mKontoDto.DagIAr = DateTimeUtility.GetDayOfYear(mKontoDto.DatumStartSaldo);
                mKontoDto.SlutSaldo = txtUtgBelopp.Text.Length > 0 ? FormatUtility.FormatAmountToDbValue(txtUtgBelopp.Text) : (long?)null;

                if (nyttMedel)
                {
                    // Any positive return counts as success. The register entry is only attempted
                    // once the account is saved, and the info box appears only when the bilaga Add
                    // returns exactly 1.
                    if (BusinessManager.GetKontoBusiness(mKontotyp, mPeriodId).Add(mKontoDto) > 0)
                    {
                        if (bilagaEjTom)
                        {
                            BilagaDto bilagaDto = new BilagaDto()
                            {
                                BilagaNummer = Convert.ToInt32(txtAttachment.Text), Notering = "", Namn = txtName.Text,
                                HuvudmanId = mKontoDto.HuvudmanId, Ar = mKontoDto.Ar, PeriodId = mPeriodId
                            };

                            if (BusinessManager.GetBilagaBusiness().Add(bilagaDto) == 1)
                            {
                                RadMessageBox.Show(string.Format("Bilaga med nummer: {0} har sparats i bilageregistret.{1}", txtAttachment.Text, Text),
                                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);

                                RadMessageBox.Instance.Dispose();
                            }
                        }

                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // On a failed add the dialog closes with Cancel, unlike the update path
                        // below, which stays open.
                        RadMessageBox.Show("Kunde inte spara bankmedel/kontanter.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK,
                            RadMessageIcon.Error);

                        RadMessageBox.Instance.Dispose();
                        DialogResult = DialogResult.Cancel;
                    }

                    Close();
                }
                else
                {
                    // Update has to return exactly 1 to count as success.
                    mKontoDto.Id = KontoId;

                    if (BusinessManager.GetKontoBusiness(mKontotyp, mPeriodId).Update(mKontoDto) == 1)
                    {
                        if (bilagaEjTom)
                        {
                            // The account had no attachment before, so the entered number becomes
                            // a new register entry.
                            if (mBilagaNrGamla == 0)    // Ny bilaga.
                            {
                                BilagaDto bilagaDto = new BilagaDto()
                                {
                                    BilagaNummer = Convert.ToInt32(txtAttachment.Text), Notering = "", Namn = txtName.Text,
                                    HuvudmanId = mKontoDto.HuvudmanId, Ar = mKontoDto.Ar, PeriodId = mPeriodId
                                };

                                if (BusinessManager.GetBilagaBusiness().Add(bilagaDto) == 1)
                                {
                                    RadMessageBox.Show(string.Format("Bilaga med nummer: {0} har sparats i bilageregistret.{1}", txtAttachment.Text, Text),
                                        SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);

                                    RadMessageBox.Instance.Dispose();
                                }
                            }
                            else
                            {
                                // The entry is fetched by its old number. If it is not found, the
                                // register is left alone.
                                BilagaDto bilagaDtoGammal = BusinessManager.GetBilagaBusiness().GetByNr(mBilagaNrGamla, mPeriodId);

                                if (bilagaDtoGammal != null)
                                {
                                    // The entry is renumbered only when the number changed. For
                                    // example, old 5 and new 7 make entry 5 become 7, with the old
                                    // number passed so the existing row can be located.
                                    if (bilagaDtoGammal.BilagaNummer != Convert.ToInt32(mKontoDto.BilagaNr))  // Uppdatering av befintligt bilagenummer?
                                    {
                                        bilagaDtoGammal.BilagaNummer = Convert.ToInt32(mKontoDto.BilagaNr);

                                        if (BusinessManager.GetBilagaBusiness().Update(bilagaDtoGammal, mBilagaNrGamla) == 1)
                                            RadMessageBox.Show("Bilagans nummer har uppdaterats i bilageregistret.", SettingsTool.GetApplicationNameAndVersion(),
                                                MessageBoxButtons.OK, RadMessageIcon.Info);

                                        RadMessageBox.Instance.Dispose();
                                    }
                                }
                            }
                        }

                        // The attachment box was cleared on an account that had a number, so the
                        // old entry is removed. This runs after the blocks above, which were
                        // skipped because the text is empty.
                        if (mBilagaNrGamla > 0 && txtAttachment.Text.Length == 0)   // Radera bilaga.
                        {
                            if (BusinessManager.GetBilagaBusiness().DeleteByNr(mBilagaNrGamla, mPeriodId) == 1)
                                RadMessageBox.Show("Bilagan har raderats i bilageregistret.", SettingsTool.GetApplicationNameAndVersion(),
                                    MessageBoxButtons.OK, RadMessageIcon.Info);

                            RadMessageBox.Instance.Dispose();
                        }

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        RadMessageBox.Show("Kunde inte spara bankmedel/kontanter.", SettingsTool.GetApplicationNameAndVersion(),
                            MessageBoxButtons.OK, RadMessageIcon.Error);

                        RadMessageBox.Instance.Dispose();
                        // A failed update keeps the dialog open with the user's input so they can
                        // try again.
                        DialogResult = DialogResult.None;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is shown after a blank line, and the dialog result is not set
                // here.
                RadMessageBox.Show(string.Format("Kunde inte spara bankmedel/kontanter.{0}{0}" + "{1}", Environment.NewLine, ex.Message),
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);

                RadMessageBox.Instance.Dispose();
            }
        }

        /// <summary>
        /// Metoden kontrollerar att det enbart är tillåtet att mata in numeriska tecken.
        /// </summary>
        /// <param name="pSender">Kontrollen som väcker händelsen.</param>
        /// <param name="pE">Händelsens argument.</param>
        private void TxtAttachmentKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Setting Handled to true drops the keystroke, so any key for which IsNumeric returns
            // true is discarded.
            pE.Handled = ValidationUtility.IsNumeric(pE.KeyChar);
        }

        /// <summary>
        /// Metoden kontrollerar att endast ett nummer anges.
        /// </summary>
        /// <param name="pSender">Kontrollen som väcker händelsen.</param>
        /// <param name="pE">Händelsens argument.</param>
        private void TxtIngBeloppKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // The same rule applies here: the key is swallowed whenever the helper returns true.
            pE.Handled = ValidationUtility.IsValidCurrencyFormat(pE.KeyChar);
        }

        /// <summary>
        /// Metoden kontrollerar att endast ett nummer anges.
        /// </summary>
        /// <param name="sender">Kontrollen som väcker händelsen.</param>
        /// <param name="e">Händelsens argument.</param>
        private void TxtUtgBeloppKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = ValidationUtility.IsValidCurrencyFormat(e.KeyChar);
        }

        /// <summary>
        /// Metoden validerar att inmatning av namn skett.
        /// </summary>
        /// <param name="pSender">Kontrollen som väcker händelsen.</param>
        /// <param name="pE">Händelsens argument.</param>
        private void TxtNameValidated(object pSender, EventArgs pE)
        {
            bool textEmpty = ValidationUtility.IsTextBoxTextEmpty(txtName);
            // Passing an empty string clears any earlier error on the name box.
            errorProvider1.SetError(txtName, textEmpty ? "Du måste ange ett namn för bankmedel/kontanter" : "");
        }

        private void ChkEjRedovisasToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // A closing amount and the preselected flag are never both set. Turning this on clears
            // and locks chkPreselected.
            if (args.ToggleState == ToggleState.On)
            {
                lblUtgaende.Enabled = true;
                txtUtgBelopp.Enabled = true;

                chkPreselected.Checked = false;
                chkPreselected.Enabled = false;
            }
            else
            {
                // Clearing the text makes BtnSaveClick store a null closing amount instead of
                // keeping a hidden old value.
                txtUtgBelopp.Text = "";
                txtUtgBelopp.Enabled = false;
                lblUtgaende.Enabled = false;

                chkPreselected.Enabled = true;
            }
        }
    }
}
