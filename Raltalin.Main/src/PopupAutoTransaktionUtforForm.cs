/*
 * Lets the user book the due request of one stored automatic transaction, and change its date,
 * note, amount and voucher number before booking. The Load handler reads the transaction by
 * AutoTransactionId into mAutoTransactionDto and fills the controls. It then adapts the title and
 * the account rows to the transaction type. The voucher checkbox handler and the save handler both
 * write into that same DTO, so both depend on the load having filled it. Save copies the controls
 * back into the DTO and applies the sign rules for its type. It then passes the DTO to
 * RegisterAutoTransaction, whose returned id replaces AutoTransactionId.
 */
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main {
    public class PopupAutoTransaktionUtforForm : RadForm {
        /// <summary>
        /// Null until LoadData succeeds. It stays null when GetById returns null or throws.
        /// </summary>
        private AutoTransactionDto mAutoTransactionDto;

        private System.ComponentModel.IContainer components;
        private RadButton btnAbort;
        private RadButton btnSave;
        private RadLabel radLabel1;
        private RadLabel lblFranKonto;
        private RadLabel radLabel4;
        private RadTextBox txtBelopp;
        private RadLabel radLabel5;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadLabel radLabel2;
        private RadLabel lblNamn;
        private RadLabel lblFrankontoNamn;
        private RadLabel lblTillkonto;
        private RadLabel lblTillKontoNamn;
        private RadLabel radLabel3;
        private RadTextBox txtVerNr;
        private RadCheckBox chkVerNr;
        private RadDateTimePicker transactionDateTimePicker;
        private RadTextBox txtNotering;

        /// <summary>
        /// Holds the id given at construction, and after saving, the id returned by the
        /// registration.
        /// </summary>
        public int AutoTransactionId { get; private set; }

        /// <summary>
        /// The id is only stored here. Nothing is read until the Load event.
        /// </summary>
        public PopupAutoTransaktionUtforForm(int pId) {
            InitializeComponent();
            AutoTransactionId = pId;
        }

        private void InitFormComponents() {
            // With no DTO loaded, the designer title and both account rows stay as they are.
            if (mAutoTransactionDto == null) {
                return;
            }
            // A type value outside these three cases also leaves the designer title and all rows
            // unchanged.
            switch (mAutoTransactionDto.TransaktionTyp) {
                    case (int) CommonEnums.TakeOrPayMoneyType.Inkomst:
                    Text = @"Inkomst";
                    // Income and expense use a single account, so the to-account row is hidden.
                    lblTillKontoNamn.Visible = false;
                    lblTillkonto.Visible = false;
                    break;
                    case (int) CommonEnums.TakeOrPayMoneyType.Utgift:
                    Text = @"Utgift";
                    lblTillKontoNamn.Visible = false;
                    lblTillkonto.Visible = false;
                    break;

                    // A transfer keeps the to-account row visible, and that row shows
                    // Bankkonto2Namn.
                    case (int) CommonEnums.TakeOrPayMoneyType.Overföring:
                    Text = @"Överföring";
                    break;
            }
        }

        private void LoadData() {
            try {
                // An exception while reading or filling is reported in a message box. The form
                // still opens.
                mAutoTransactionDto = BusinessManager.GetAutotransactions().GetById(AutoTransactionId);
                if (mAutoTransactionDto != null) {
                    // The picker is limited to the month of the current due request, from the 1st
                    // to the last day. A request due on the 14th of a 30-day month can be moved to
                    // any day from the 1st to the 30th, but not into another month.
                    UiUtility.SetMinAndMaxDate(transactionDateTimePicker, new System.DateTime(mAutoTransactionDto.AktuellTransaktionsbegaran.TransaktionDatum.Year, mAutoTransactionDto.AktuellTransaktionsbegaran.TransaktionDatum.Month, 1),
                        DateTimeUtility.GetLastDateOfMonth(mAutoTransactionDto.AktuellTransaktionsbegaran.TransaktionDatum));
                    // Set after the range so the value falls inside it.
                    transactionDateTimePicker.Value = mAutoTransactionDto.AktuellTransaktionsbegaran.TransaktionDatum;
                    lblNamn.Text = mAutoTransactionDto.Namn;
                    txtNotering.Text = mAutoTransactionDto.Notering;
                    lblFrankontoNamn.Text = mAutoTransactionDto.Bankkonto1Namn;
                    lblTillKontoNamn.Text = mAutoTransactionDto.Bankkonto2Namn;
                    // Shown without sign. Expenses are stored negative, so a stored -1500 appears
                    // as 1500.
                    txtBelopp.Text = FormatUtility.FormatAmountToPresentationValue(System.Math.Abs(mAutoTransactionDto.Belopp), CommonEnums.Nummerformat.MedTusentalsavgränsare);
                    // Setting Checked raises ToggleStateChanged when the state changes. That
                    // handler fetches the next voucher number into the DTO, so the DTO must
                    // already be loaded here.
                    chkVerNr.Checked = BusinessManager.GetSettings().AutoVerificationNumbers();
                }
            } catch (System.Exception ex) {
                RadMessageBox.Show(string.Format(@"Kunde inte hämta information om{0}{0}automatisk transaktion{1}{2}", System.Environment.NewLine, System.Environment.NewLine, ex.Message), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void MonetaryAccountFormLoad(object pSender, System.EventArgs pE) {
            LoadData();
            // Must run after LoadData, because the switch reads the transaction type from the
            // loaded DTO.
            InitFormComponents();
        }

        private void BtnSaveClick(object pSender, System.EventArgs pE) {
            // The confirmation is asked only when the "confirmonedit" setting parses as true.
            if (System.Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value)) {
                var resultat = RadMessageBox.Show(this, string.Format(@"Är du säker på att du vill ändra{0}{0}stående transaktion/överföring", System.Environment.NewLine), @"Transaktion - ändra", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();

                // Any other answer continues to the save below.
                if (resultat == DialogResult.No) {
                    return;
                }
            }

            try {
                // An empty box clears the voucher number. Text that is not a whole number, or is
                // out of Int32 range, makes Convert throw, and the catch below reports it.
                if (txtVerNr.Text.Length > 0) {
                    mAutoTransactionDto.VerifikatNr = System.Convert.ToInt32(txtVerNr.Text);
                } else {
                    mAutoTransactionDto.VerifikatNr = null;
                }
                mAutoTransactionDto.Belopp = FormatUtility.FormatAmountToDbValue(txtBelopp.Text);

                // Expenses are always stored negative, whatever sign the user typed: 1500 and
                // -1500 both become -1500. Incomes and transfers keep the sign as typed.
                if (mAutoTransactionDto.TransaktionTyp == (int) CommonEnums.TakeOrPayMoneyType.Utgift) {
                    mAutoTransactionDto.Belopp = -System.Math.Abs(mAutoTransactionDto.Belopp);
                }

                // Only transfers are rejected at zero. A zero income or expense is still
                // registered.
                if (mAutoTransactionDto.TransaktionTyp == (int) CommonEnums.TakeOrPayMoneyType.Overföring && mAutoTransactionDto.Belopp == 0) {
                    // Focus goes back to the amount box and the dialog stays open for a new value.
                    RadMessageBox.Show(string.Format(@"En överförings belopp måste vara över noll (0) {0}{0}Transaktion", System.Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                    txtBelopp.Focus();
                    return;
                }

                // Only the due request's date is changed. The picker range set in LoadData keeps
                // it within that request's month.
                mAutoTransactionDto.AktuellTransaktionsbegaran.TransaktionDatum = transactionDateTimePicker.Value;
                mAutoTransactionDto.Notering = txtNotering.Text.Trim();

                // A positive id means the booking was registered. Setting DialogResult closes the
                // modal dialog with OK. Any other result closes it without OK.
                AutoTransactionId = BusinessManager.GetAutotransactions().RegisterAutoTransaction(mAutoTransactionDto);
                if (AutoTransactionId > 0) {
                    this.DialogResult = DialogResult.OK;
                } else {
                    RadMessageBox.Show(string.Format(@"Transaktionen uppdaterad men kunde inte skapa återkommande{0}{0}Transaktion", System.Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                    // Calling Close on a modal dialog with no DialogResult set returns Cancel to
                    // the caller, even though RegisterAutoTransaction has run.
                    Close();
                }
            } catch (System.Exception ex) {
                // No DialogResult is set on this path, and btnSave has none of its own, so the
                // dialog stays open for a correction and a new try. The same holds when the
                // confirmation is answered No.
                RadMessageBox.Show(string.Format(@"Kunde inte spara{0}{0}Transaktion{1}{1}{2}", System.Environment.NewLine, System.Environment.NewLine, ex.Message), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void ChkVerNrToggleStateChanged(object pSender, StateChangedEventArgs pArgs) {
            if (chkVerNr.Checked) {
                txtVerNr.Enabled = true;
                // A new number is fetched for the DTO's period each time the box is checked.
                mAutoTransactionDto.VerifikatNr = BusinessManager.GetNextVerifikationNr(mAutoTransactionDto.PeriodId);
                // The fetched number is shown in the box. Save converts whatever the box holds at
                // that time, so an edit made afterwards wins.
                txtVerNr.Text = System.Convert.ToString(mAutoTransactionDto.VerifikatNr);
            } else {
                // Unchecking empties the box but leaves VerifikatNr in the DTO. Save then sets it
                // to null, because the box is empty.
                txtVerNr.Enabled = false;
                txtVerNr.Text = "";
            }
        }

        #region Validering

        private void TxtBeloppKeyPress(object pSender, KeyPressEventArgs pE) {
            // Setting Handled to true keeps the character out of the box, so the return value of
            // IsValidCurrencyFormat decides which keys are dropped.
            pE.Handled = ValidationUtility.IsValidCurrencyFormat(pE.KeyChar);
        }

        private void TxtVerNrKeyPress(object pSender, KeyPressEventArgs pE) {
            // The same mechanism applies here: the return value of IsNumeric decides which keys
            // are dropped from the voucher number box.
            pE.Handled = ValidationUtility.IsNumeric(pE.KeyChar);
        }

        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// txtVerNr starts disabled, so a number can be typed only after chkVerNr is checked,
        /// either by the user or by LoadData from the setting. Only btnAbort carries a
        /// DialogResult, so saving closes the form only through the code in BtnSaveClick. The
        /// designer date is replaced by LoadData.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupAutoTransaktionUtforForm));
            this.btnAbort = new Telerik.WinControls.UI.RadButton();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.txtBelopp = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.lblFranKonto = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.transactionDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.lblNamn = new Telerik.WinControls.UI.RadLabel();
            this.txtNotering = new Telerik.WinControls.UI.RadTextBox();
            this.lblFrankontoNamn = new Telerik.WinControls.UI.RadLabel();
            this.lblTillkonto = new Telerik.WinControls.UI.RadLabel();
            this.lblTillKontoNamn = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtVerNr = new Telerik.WinControls.UI.RadTextBox();
            this.chkVerNr = new Telerik.WinControls.UI.RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelopp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFranKonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transactionDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNamn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrankontoNamn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTillkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTillKontoNamn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAbort
            // 
            this.btnAbort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.btnAbort.Location = new System.Drawing.Point(119, 191);
            this.btnAbort.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.btnAbort.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnAbort.RootElement.MinSize = new System.Drawing.Size(100, 0);
            this.btnAbort.Size = new System.Drawing.Size(110, 30);
            this.btnAbort.TabIndex = 6;
            this.btnAbort.Text = "Avbryt";
            this.btnAbort.ThemeName = "ControlDefault";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.Image = global::Raltalin.Main.Properties.Resources.edit;
            this.btnSave.Location = new System.Drawing.Point(3, 191);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.btnSave.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnSave.RootElement.MinSize = new System.Drawing.Size(100, 0);
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Bokför";
            this.btnSave.ThemeName = "ControlDefault";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // txtBelopp
            // 
            this.txtBelopp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.SetFlowBreak(this.txtBelopp, true);
            this.txtBelopp.Location = new System.Drawing.Point(85, 127);
            this.txtBelopp.Margin = new System.Windows.Forms.Padding(35, 3, 3, 3);
            this.txtBelopp.MaximumSize = new System.Drawing.Size(158, 30);
            this.txtBelopp.Name = "txtBelopp";
            this.txtBelopp.RootElement.MaxSize = new System.Drawing.Size(158, 30);
            this.txtBelopp.Size = new System.Drawing.Size(121, 20);
            this.txtBelopp.TabIndex = 2;
            this.txtBelopp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBeloppKeyPress);
            // 
            // radLabel5
            // 
            this.radLabel5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radLabel5.Location = new System.Drawing.Point(3, 128);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(44, 18);
            this.radLabel5.TabIndex = 10;
            this.radLabel5.Text = "Belopp:";
            // 
            // lblFranKonto
            // 
            this.lblFranKonto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFranKonto.Location = new System.Drawing.Point(3, 79);
            this.lblFranKonto.Name = "lblFranKonto";
            this.lblFranKonto.Size = new System.Drawing.Size(63, 18);
            this.lblFranKonto.TabIndex = 6;
            this.lblFranKonto.Text = "Från konto:";
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radLabel4.Location = new System.Drawing.Point(3, 54);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(53, 18);
            this.radLabel4.TabIndex = 4;
            this.radLabel4.Text = "Notering:";
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radLabel1.Location = new System.Drawing.Point(3, 4);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(42, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Datum:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.radLabel1);
            this.flowLayoutPanel1.Controls.Add(this.transactionDateTimePicker);
            this.flowLayoutPanel1.Controls.Add(this.radLabel2);
            this.flowLayoutPanel1.Controls.Add(this.lblNamn);
            this.flowLayoutPanel1.Controls.Add(this.radLabel4);
            this.flowLayoutPanel1.Controls.Add(this.txtNotering);
            this.flowLayoutPanel1.Controls.Add(this.lblFranKonto);
            this.flowLayoutPanel1.Controls.Add(this.lblFrankontoNamn);
            this.flowLayoutPanel1.Controls.Add(this.lblTillkonto);
            this.flowLayoutPanel1.Controls.Add(this.lblTillKontoNamn);
            this.flowLayoutPanel1.Controls.Add(this.radLabel5);
            this.flowLayoutPanel1.Controls.Add(this.txtBelopp);
            this.flowLayoutPanel1.Controls.Add(this.radLabel3);
            this.flowLayoutPanel1.Controls.Add(this.txtVerNr);
            this.flowLayoutPanel1.Controls.Add(this.chkVerNr);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnAbort);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(381, 233);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // transactionDateTimePicker
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.transactionDateTimePicker, true);
            this.transactionDateTimePicker.Location = new System.Drawing.Point(78, 3);
            this.transactionDateTimePicker.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.transactionDateTimePicker.Name = "transactionDateTimePicker";
            this.transactionDateTimePicker.Size = new System.Drawing.Size(150, 20);
            this.transactionDateTimePicker.TabIndex = 0;
            this.transactionDateTimePicker.Text = "den 4 maj 2012";
            this.transactionDateTimePicker.Value = new System.DateTime(2012, 5, 4, 20, 8, 9, 884);
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radLabel2.Location = new System.Drawing.Point(3, 29);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(39, 18);
            this.radLabel2.TabIndex = 2;
            this.radLabel2.Text = "Namn:";
            // 
            // lblNamn
            // 
            this.lblNamn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.SetFlowBreak(this.lblNamn, true);
            this.lblNamn.Location = new System.Drawing.Point(78, 29);
            this.lblNamn.Margin = new System.Windows.Forms.Padding(33, 3, 3, 3);
            this.lblNamn.Name = "lblNamn";
            this.lblNamn.Size = new System.Drawing.Size(123, 18);
            this.lblNamn.TabIndex = 3;
            this.lblNamn.Text = "Namn på transaktionen";
            // 
            // txtNotering
            // 
            this.txtNotering.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.SetFlowBreak(this.txtNotering, true);
            this.txtNotering.Location = new System.Drawing.Point(82, 53);
            this.txtNotering.Margin = new System.Windows.Forms.Padding(23, 3, 3, 3);
            this.txtNotering.MaximumSize = new System.Drawing.Size(250, 30);
            this.txtNotering.Name = "txtNotering";
            this.txtNotering.RootElement.MaxSize = new System.Drawing.Size(250, 30);
            this.txtNotering.Size = new System.Drawing.Size(250, 20);
            this.txtNotering.TabIndex = 1;
            // 
            // lblFrankontoNamn
            // 
            this.lblFrankontoNamn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.SetFlowBreak(this.lblFrankontoNamn, true);
            this.lblFrankontoNamn.Location = new System.Drawing.Point(81, 79);
            this.lblFrankontoNamn.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.lblFrankontoNamn.Name = "lblFrankontoNamn";
            this.lblFrankontoNamn.Size = new System.Drawing.Size(44, 18);
            this.lblFrankontoNamn.TabIndex = 7;
            this.lblFrankontoNamn.Text = "konto a";
            // 
            // lblTillkonto
            // 
            this.lblTillkonto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTillkonto.Location = new System.Drawing.Point(3, 103);
            this.lblTillkonto.Name = "lblTillkonto";
            this.lblTillkonto.Size = new System.Drawing.Size(55, 18);
            this.lblTillkonto.TabIndex = 8;
            this.lblTillkonto.Text = "Till konto:";
            // 
            // lblTillKontoNamn
            // 
            this.lblTillKontoNamn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flowLayoutPanel1.SetFlowBreak(this.lblTillKontoNamn, true);
            this.lblTillKontoNamn.Location = new System.Drawing.Point(81, 103);
            this.lblTillKontoNamn.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblTillKontoNamn.Name = "lblTillKontoNamn";
            this.lblTillKontoNamn.Size = new System.Drawing.Size(45, 18);
            this.lblTillKontoNamn.TabIndex = 9;
            this.lblTillKontoNamn.Text = "konto b";
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radLabel3.Location = new System.Drawing.Point(3, 154);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(63, 18);
            this.radLabel3.TabIndex = 12;
            this.radLabel3.Text = "Verifikat nr:";
            // 
            // txtVerNr
            // 
            this.txtVerNr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtVerNr.Enabled = false;
            this.txtVerNr.Location = new System.Drawing.Point(87, 153);
            this.txtVerNr.Margin = new System.Windows.Forms.Padding(18, 3, 3, 3);
            this.txtVerNr.MaximumSize = new System.Drawing.Size(158, 30);
            this.txtVerNr.Name = "txtVerNr";
            this.txtVerNr.RootElement.MaxSize = new System.Drawing.Size(158, 30);
            this.txtVerNr.Size = new System.Drawing.Size(40, 20);
            this.txtVerNr.TabIndex = 3;
            this.txtVerNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtVerNrKeyPress);
            // 
            // chkVerNr
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.chkVerNr, true);
            this.chkVerNr.Location = new System.Drawing.Point(133, 155);
            this.chkVerNr.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.chkVerNr.Name = "chkVerNr";
            this.chkVerNr.Size = new System.Drawing.Size(78, 18);
            this.chkVerNr.TabIndex = 4;
            this.chkVerNr.Text = "Ange ver nr";
            this.chkVerNr.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.ChkVerNrToggleStateChanged);
            // 
            // PopupAutoTransaktionUtforForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(391, 243);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 14);
            this.Name = "AutoTransaktionUtforForm";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Automatisk transaktion";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.MonetaryAccountFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelopp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFranKonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transactionDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNamn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotering)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrankontoNamn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTillkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTillKontoNamn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
