/*
 * Loads the period, the ward's bank accounts and account plan into the form on Load, then either
 * copies a stored voucher into the controls or builds a new VerifikationDto with today's date or
 * the period's latest date. The same mVerifikationDto carries through to the save click, which
 * copies the controls back onto it, makes expense amounts negative, sets the taxable flag and adds
 * or updates it through the business layer. After a successful add, the saved values can also
 * become a standing transaction. The form closes with DialogResult.OK so the caller can read
 * TransactionId.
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
    /// Records (id 0) or edits one income or expense of a period: date, bank account, item of the
    /// ward's account plan, amount, note and voucher number. A new one can also be made the origin
    /// of a standing transaction that falls due every month.
    /// </summary>
    public class EditTransaktionForm : RadForm
    {
        /// <summary>
        /// The period the form works in. It picks the bank accounts, the next voucher number, the
        /// date limits and the business object used to read and save.
        /// </summary>
        private readonly int mPeriodId;
        private readonly CommonEnums.TransaktionTyp mTransaktionTyp;
        /// <summary>
        /// "inkomst" or "utgift", for the texts of the screen.
        /// </summary>
        private readonly string mTypNamn;
        /// <summary>
        /// Shared between LoadData and BtnSaveClick. It holds the loaded voucher, or a new one with
        /// ward, year, period and type already set, so the save click only copies the on-screen
        /// fields onto it.
        /// </summary>
        private VerifikationDto mVerifikationDto;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadLabel lblDatum;
        private RadDateTimePicker dateTransaktion;
        private RadLabel lblBankkonto;
        private RadDropDownList ddBankkonto;
        private RadLabel lblPostnamn;
        private RadDropDownList ddPostnamn;
        private RadLabel lblBelopp;
        private RadTextBox txtBelopp;
        private RadLabel lblNotering;
        private RadTextBox txtNotering;
        private RadLabel lblVerNr;
        private RadTextBox txtVerNr;
        private RadCheckBox chkVerNr;
        private RadCheckBox chkAterkommande;
        private RadButton btnSave;
        private RadButton btnAbort;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// Opened from the ward workspace (MdiHuvudmanForm) for its period; pId 0 records a new
        /// income or expense.
        /// </summary>
        public EditTransaktionForm(MdiHuvudmanForm pMdiHuvudmanForm, int pPeriodId, int pId, CommonEnums.TransaktionTyp pTransaktionTyp)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            TransactionId = pId;
            mTransaktionTyp = pTransaktionTyp;
            // Any value other than Inkomst is named as an expense in the texts.
            mTypNamn = pTransaktionTyp == CommonEnums.TransaktionTyp.Inkomst ? "inkomst" : "utgift";
        }

        /// <summary>
        /// The id passed to the constructor; after a new transaction is saved, its new id.
        /// </summary>
        public int TransactionId { get; private set; }

        /// <summary>
        /// Runs once, from the Load handler. Both lists get DisplayMember and ValueMember before
        /// their DataSource and are bound before any stored value is chosen, since SelectedValue
        /// and SelectByText can only match items already in the list.
        /// </summary>
        private void LoadData()
        {
            try
            {
                var periodDto = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
                var huvudmanId = BusinessManager.GetHuvudmanBusiness().GetHuvudmanIdByPeriodId(mPeriodId);

                // The ward's bank accounts of the period; the preselected one is chosen for a new
                // transaction.
                var bankkonton = BusinessManager.GetBankmedel(mPeriodId).GetAll(CommonEnums.Nummerformat.Svenskt);
                ddBankkonto.DisplayMember = "Namn";
                ddBankkonto.ValueMember = "Id";
                ddBankkonto.DataSource = bankkonton;
                // If several accounts are marked Forvalt, the last one in the list wins; if none
                // is, the selection is left as the binding made it.
                foreach (var konto in bankkonton)
                {
                    if (konto.Forvalt)
                    {
                        ddBankkonto.SelectedValue = konto.Id;
                    }
                }

                // The income or expense items of the ward's account plan.
                var kontoplanDto = BusinessManager.GetHuvudmanBusiness().GetAccountScheme(huvudmanId);
                ddPostnamn.DisplayMember = "Namn";
                ddPostnamn.ValueMember = "Id";
                if (mTransaktionTyp == CommonEnums.TransaktionTyp.Inkomst)
                {
                    ddPostnamn.DataSource = kontoplanDto.Inkomster;
                }
                else
                {
                    ddPostnamn.DataSource = kontoplanDto.Utgifter;
                }

                if (TransactionId != 0)
                {
                    mVerifikationDto = BusinessManager.GetTransactionsEntries(mTransaktionTyp, mPeriodId).GetById(TransactionId, CommonEnums.Nummerformat.Svenskt);
                    dateTransaktion.Value = mVerifikationDto.TransaktionDatum;
                    ddBankkonto.SelectedValue = mVerifikationDto.KontoId;
                    // The item is found by its name text, not by id, because the save stores the
                    // selected item's text in Namn.
                    ddPostnamn.SelectByText(mVerifikationDto.Namn);
                    // Shown without sign: expenses are stored negative.
                    txtBelopp.Text = FormatUtility.FormatAmountToPresentationValue(Math.Abs(mVerifikationDto.Belopp), CommonEnums.Nummerformat.Svenskt);
                    txtNotering.Text = mVerifikationDto.Notering;
                    // Ticking the box fetches a new number; the stored one is put back after it.
                    chkVerNr.Checked = mVerifikationDto.VerifikationNr != null;
                    // Convert.ToString of a null number gives an empty string, so a voucher
                    // without a number leaves the box empty.
                    txtVerNr.Text = Convert.ToString(mVerifikationDto.VerifikationNr);
                    // A standing transaction is made from a new transaction only; an existing one
                    // is changed under återkommande händelser.
                    chkAterkommande.Enabled = false;
                }
                else
                {
                    mVerifikationDto = new VerifikationDto
                    {
                        TransaktionTyp = (int) mTransaktionTyp,
                        HuvudmanId = huvudmanId,
                        Ar = periodDto.Ar,
                        PeriodId = mPeriodId
                    };
                    // Today's date or the date of the period's latest income or expense, as the
                    // setting says.
                    dateTransaktion.Value = BusinessManager.GetSettings().TransaktionDagensDatum()
                        ? DateTime.Now
                        : BusinessManager.GetSenasteVerifikatDatum(mPeriodId, mTransaktionTyp);
                    // With automatic numbering the next voucher number of the period is filled in.
                    chkVerNr.Checked = BusinessManager.GetSettings().AutoVerificationNumbers();
                }
                // Limits the date to the period; a date outside moves to its nearest end.
                UiUtility.SetMinAndMaxDate(dateTransaktion, periodDto.PeriodStartDatum, periodDto.PeriodSlutDatum);
            }
            catch (Exception ex)
            {
                // Any failure while loading shows the message and closes the form, so the caller
                // never gets DialogResult.OK from it.
                RadMessageBox.Show($"Kunde inte hämta {mTypNamn}.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                Close();
            }
        }

        /// <summary>
        /// Makes the saved transaction the origin of a standing transaction: the same item, account
        /// and amount on the same day of every following month.
        /// </summary>
        private void SkapaAterkommandeHandelse()
        {
            // Built from mVerifikationDto after it was saved, so Belopp is already negative for an
            // expense and UrsprungsTransaktionId is the new id. Transaktionsdag is the day of the
            // month of the chosen date, e.g. 15 March gives 15, and SkapadDatum drops the time
            // part.
            var autoTransactionDto = new AutoTransactionDto
            {
                UrsprungsTransaktionId = TransactionId,
                UrsprungsVerifikatNr = mVerifikationDto.VerifikationNr,
                HuvudmanId = mVerifikationDto.HuvudmanId,
                TransaktionTyp = (int) mTransaktionTyp,
                Namn = mVerifikationDto.Namn,
                Notering = mVerifikationDto.Notering,
                Belopp = mVerifikationDto.Belopp,
                Ar = mVerifikationDto.Ar,
                PeriodId = mPeriodId,
                Bankkonto1Id = mVerifikationDto.KontoId,
                Transaktionsdag = dateTransaktion.Value.Day,
                SkapadDatum = dateTransaktion.Value.Date
            };
            // A result below 1 counts as failure. The transaction itself stays saved and the form
            // still closes with OK.
            if (BusinessManager.GetAutotransactions().Add(autoTransactionDto) < 1)
            {
                RadMessageBox.Show("Transaktionen sparad men kunde inte skapa återkommande händelse.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        /// <summary>
        /// The texts are set before LoadData, and the item label is later read by the validation
        /// message for the item list.
        /// </summary>
        private void EditTransaktionFormLoad(object pSender, EventArgs pE)
        {
            Text = mTransaktionTyp == CommonEnums.TransaktionTyp.Inkomst ? "Inkomst" : "Utgift";
            lblPostnamn.Text = mTransaktionTyp == CommonEnums.TransaktionTyp.Inkomst ? "Inkomstpost" : "Utgiftspost";
            LoadData();
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // The checks run here too, so an untouched field is flagged.
            TxtBeloppValidated(pSender, pE);
            DdPostnamnValidated(pSender, pE);
            // A true result stops the save and leaves the form open, so the flagged fields can be
            // corrected first.
            if (ValidationUtility.ValidateFormData(tableLayoutPanel1, errorProvider1))
            {
                return;
            }

            try
            {
                mVerifikationDto.KontoId = Convert.ToInt32(ddBankkonto.SelectedValue);
                mVerifikationDto.Namn = ddPostnamn.SelectedItem.Text;
                mVerifikationDto.Notering = txtNotering.Text.Trim();
                mVerifikationDto.TransaktionDatum = dateTransaktion.Value;
                // Day number within the period's year, e.g. 1 February gives 32.
                mVerifikationDto.Arsdag = DateTimeUtility.GetDayOfYear(dateTransaktion.Value);
                // Parses the typed text into the stored amount; any exception raised here ends in
                // the catch below with the form still open.
                mVerifikationDto.Belopp = FormatUtility.FormatAmountToDbValue(txtBelopp.Text);
                // Expenses are stored negative, so that an account's balance is its opening balance
                // plus its postings; incomes keep the sign as typed.
                if (mTransaktionTyp == CommonEnums.TransaktionTyp.Utgift)
                {
                    // E.g. a typed 250,00 and a typed -250,00 are both stored as -250,00.
                    mVerifikationDto.Belopp = -Math.Abs(mVerifikationDto.Belopp);
                }
                // An income is taxable when its item of the account plan is.
                mVerifikationDto.Skattepliktig = mTransaktionTyp == CommonEnums.TransaktionTyp.Inkomst
                    && BusinessManager.ArInkomstSkattepliktig(Convert.ToInt32(ddPostnamn.SelectedValue));
                if (txtVerNr.Text.Length > 0)
                {
                    // txtVerNr takes at most 9 characters, so a number up to 999999999 always fits
                    // in an int.
                    mVerifikationDto.VerifikationNr = Convert.ToInt32(txtVerNr.Text);
                }
                else
                {
                    mVerifikationDto.VerifikationNr = null;
                }
                mVerifikationDto.InBook = true;

                var verifikationBusiness = BusinessManager.GetTransactionsEntries(mTransaktionTyp, mPeriodId);
                // Add returns the new id, above 0 on success; Update must report exactly one
                // changed row. Every other outcome falls through to the message below, and the
                // form stays open.
                if (TransactionId == 0)
                {
                    var id = verifikationBusiness.Add(mVerifikationDto);
                    if (id > 0)
                    {
                        // Set before the standing transaction is made, since
                        // SkapaAterkommandeHandelse takes its origin id from TransactionId.
                        TransactionId = id;
                        if (chkAterkommande.Checked)
                        {
                            SkapaAterkommandeHandelse();
                        }
                        DialogResult = DialogResult.OK;
                        return;
                    }
                }
                else if (verifikationBusiness.Update(mVerifikationDto) == 1)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                RadMessageBox.Show($"Kunde inte spara {mTypNamn}.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte spara {mTypNamn}.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        /// <summary>
        /// Unticking empties and disables the box, so the voucher is saved without a number.
        /// Ticking again fetches a fresh number, which replaces any number typed by hand.
        /// </summary>
        private void ChkVerNrToggleStateChanged(object pSender, StateChangedEventArgs pArgs)
        {
            if (chkVerNr.Checked)
            {
                txtVerNr.Enabled = true;
                // The next number of the period each time the box is ticked.
                txtVerNr.Text = Convert.ToString(BusinessManager.GetNextVerifikationNr(mPeriodId));
            }
            else
            {
                txtVerNr.Enabled = false;
                txtVerNr.Text = "";
            }
        }

        #region Validering

        /// <summary>
        /// Setting Handled to true drops the key, so the ValidationUtility result decides which
        /// keys never reach the box.
        /// </summary>
        private void TxtBeloppKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidCurrencyFormat(pE.KeyChar);
        }

        private void TxtVerNrKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsNumeric(pE.KeyChar);
        }

        private void TxtBeloppValidated(object pSender, EventArgs pE)
        {
            errorProvider1.SetError(txtBelopp, ValidationUtility.IsTextBoxTextEmpty(txtBelopp) ? "Du måste ange ett belopp" : "");
        }

        private void DdPostnamnValidated(object pSender, EventArgs pE)
        {
            // The message takes the item type from the label, e.g. "Du måste välja en utgiftspost"
            // for an expense.
            errorProvider1.SetError(ddPostnamn, ddPostnamn.SelectedItem == null ? $"Du måste välja en {lblPostnamn.Text.ToLower()}" : "");
        }

        #endregion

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
        /// Save is the AcceptButton, and Avbryt is the CancelButton with DialogResult.Cancel, so
        /// Enter saves and Escape closes without OK. txtVerNr starts disabled until chkVerNr is
        /// ticked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDatum = new Telerik.WinControls.UI.RadLabel();
            this.dateTransaktion = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblBankkonto = new Telerik.WinControls.UI.RadLabel();
            this.ddBankkonto = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPostnamn = new Telerik.WinControls.UI.RadLabel();
            this.ddPostnamn = new Telerik.WinControls.UI.RadDropDownList();
            this.lblBelopp = new Telerik.WinControls.UI.RadLabel();
            this.txtBelopp = new Telerik.WinControls.UI.RadTextBox();
            this.lblNotering = new Telerik.WinControls.UI.RadLabel();
            this.txtNotering = new Telerik.WinControls.UI.RadTextBox();
            this.lblVerNr = new Telerik.WinControls.UI.RadLabel();
            this.txtVerNr = new Telerik.WinControls.UI.RadTextBox();
            this.chkVerNr = new Telerik.WinControls.UI.RadCheckBox();
            this.chkAterkommande = new Telerik.WinControls.UI.RadCheckBox();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnAbort = new Telerik.WinControls.UI.RadButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDatum
            // 
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Text = "Datum";
            // 
            // dateTransaktion
            // 
            this.dateTransaktion.Name = "dateTransaktion";
            this.dateTransaktion.Size = new System.Drawing.Size(210, 25);
            this.dateTransaktion.TabIndex = 0;
            // 
            // lblBankkonto
            // 
            this.lblBankkonto.Name = "lblBankkonto";
            this.lblBankkonto.Text = "Bankkonto";
            // 
            // ddBankkonto
            // 
            this.ddBankkonto.DropDownStyle = Telerik.WinControls.UI.RadDropDownStyle.DropDownList;
            this.ddBankkonto.Name = "ddBankkonto";
            this.ddBankkonto.Size = new System.Drawing.Size(250, 25);
            this.ddBankkonto.TabIndex = 1;
            // 
            // lblPostnamn
            // 
            this.lblPostnamn.Name = "lblPostnamn";
            this.lblPostnamn.Text = "Post";
            // 
            // ddPostnamn
            // 
            this.ddPostnamn.DropDownStyle = Telerik.WinControls.UI.RadDropDownStyle.DropDownList;
            this.ddPostnamn.Name = "ddPostnamn";
            this.ddPostnamn.Size = new System.Drawing.Size(250, 25);
            this.ddPostnamn.TabIndex = 2;
            // 
            // lblBelopp
            // 
            this.lblBelopp.Name = "lblBelopp";
            this.lblBelopp.Text = "Belopp";
            // 
            // txtBelopp
            // 
            this.txtBelopp.MaxLength = 12;
            this.txtBelopp.Name = "txtBelopp";
            this.txtBelopp.Size = new System.Drawing.Size(150, 25);
            this.txtBelopp.TabIndex = 3;
            this.txtBelopp.Tag = "Belopp";
            this.txtBelopp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBeloppKeyPress);
            this.txtBelopp.Validated += new System.EventHandler(this.TxtBeloppValidated);
            // 
            // lblNotering
            // 
            this.lblNotering.Name = "lblNotering";
            this.lblNotering.Text = "Notering";
            // 
            // txtNotering
            // 
            this.txtNotering.MaxLength = 500;
            this.txtNotering.Name = "txtNotering";
            this.txtNotering.Size = new System.Drawing.Size(300, 25);
            this.txtNotering.TabIndex = 4;
            // 
            // lblVerNr
            // 
            this.lblVerNr.Name = "lblVerNr";
            this.lblVerNr.Text = "Verifikat nr";
            // 
            // txtVerNr
            // 
            this.txtVerNr.Enabled = false;
            this.txtVerNr.MaxLength = 9;
            this.txtVerNr.Name = "txtVerNr";
            this.txtVerNr.Size = new System.Drawing.Size(60, 25);
            this.txtVerNr.TabIndex = 5;
            this.txtVerNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtVerNrKeyPress);
            // 
            // chkVerNr
            // 
            this.chkVerNr.Name = "chkVerNr";
            this.chkVerNr.TabIndex = 6;
            this.chkVerNr.Text = "Ange ver nr";
            this.chkVerNr.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.ChkVerNrToggleStateChanged);
            // 
            // chkAterkommande
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chkAterkommande, 3);
            this.chkAterkommande.Name = "chkAterkommande";
            this.chkAterkommande.TabIndex = 7;
            this.chkAterkommande.Text = "Återkommande händelse (samma dag varje månad)";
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
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 3);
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
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblDatum, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateTransaktion, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBankkonto, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ddBankkonto, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPostnamn, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ddPostnamn, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblBelopp, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtBelopp, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblNotering, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtNotering, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblVerNr, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtVerNr, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkVerNr, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkAterkommande, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel1.RowCount = 8;
            // 
            // EditTransaktionForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(560, 320);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditTransaktionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inkomst / utgift";
            this.Load += new System.EventHandler(this.EditTransaktionFormLoad);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
