/*
 * Records a new transfer between two of a ward's bank accounts in one period, or edits an existing
 * one, as a voucher with a negative side on the from account and a positive side on the to
 * account. LoadData fills both account lists and either copies the stored transfer into the fields
 * or prepares a new OverforingVerifikationDto with defaults taken from the settings. Saving
 * validates, writes the typed values into that same DTO, fills both sides with FillKontoSida, and
 * calls Add or Update. After a successful Add, TransactionId holds the new id, which
 * SkapaAterkommandeHandelse needs when the box for a standing transfer is ticked.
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
    /// Records (id 0) or edits a transfer between two of the ward's bank accounts: one voucher with
    /// a withdrawal from one account and a deposit of the same amount to the other. A new one can
    /// also be made the origin of a standing transfer that falls due every month.
    /// </summary>
    public class EditOverforingForm : RadForm
    {
        /// <summary>
        /// The period whose accounts, voucher numbers and date range the form works within.
        /// </summary>
        private readonly int mPeriodId;
        /// <summary>
        /// Created or fetched in LoadData and filled again on each save attempt; after a failed
        /// save it keeps the values of that attempt.
        /// </summary>
        private OverforingVerifikationDto mOverforingDto;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadLabel lblDatum;
        private RadDateTimePicker dateTransaktion;
        private RadLabel lblFranKonto;
        private RadDropDownList ddFranKonto;
        private RadLabel lblTillKonto;
        private RadDropDownList ddTillKonto;
        private RadLabel lblNamn;
        private RadTextBox txtNamn;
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
        /// pId 0 records a new transfer in the period. The ward workspace passes itself when it
        /// opens a transfer for editing.
        /// </summary>
        public EditOverforingForm(int pPeriodId, int pId, MdiHuvudmanForm pMdiHuvudmanForm = null)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            // Also decides add versus update: 0 until an Add succeeds.
            TransactionId = pId;
        }

        /// <summary>
        /// The id passed to the constructor; after a new transfer is saved, its new id.
        /// </summary>
        public int TransactionId { get; private set; }

        private void LoadData()
        {
            try
            {
                // Supplies the ward, the year and the start and end dates used for a new transfer
                // and the date limits.
                var periodDto = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);

                // The ward's bank accounts of the period, one list for each side.
                var bankkonton = BusinessManager.GetBankmedel(mPeriodId).GetAll(CommonEnums.Nummerformat.Svenskt);
                ddFranKonto.DisplayMember = "Namn";
                ddFranKonto.ValueMember = "Id";
                ddFranKonto.DataSource = bankkonton;
                ddTillKonto.DisplayMember = "Namn";
                ddTillKonto.ValueMember = "Id";
                ddTillKonto.DataSource = BusinessManager.GetBankmedel(mPeriodId).GetAll(CommonEnums.Nummerformat.Svenskt);
                // With two or more accounts, the to side starts on the second, so the two sides
                // differ; with a single account, both show the same one and DdTillKontoValidated
                // flags it.
                if (bankkonton.Count > 1)
                {
                    ddTillKonto.SelectedIndex = 1;
                }

                if (TransactionId != 0)
                {
                    // The stored sides give the selected accounts; both lists must already be
                    // bound for SelectedValue to find them.
                    mOverforingDto = BusinessManager.GetTransferBusiness(mPeriodId).GetById(TransactionId);
                    dateTransaktion.Value = mOverforingDto.TransaktionDatum;
                    ddFranKonto.SelectedValue = mOverforingDto.FromAccount.KontoId;
                    ddTillKonto.SelectedValue = mOverforingDto.ToAccount.KontoId;
                    txtNamn.Text = mOverforingDto.Name;
                    // The amount is shown without sign, matching how it is read back as a positive
                    // value on save.
                    txtBelopp.Text = FormatUtility.FormatAmountToPresentationValue(Math.Abs(mOverforingDto.Belopp), CommonEnums.Nummerformat.Svenskt);
                    txtNotering.Text = mOverforingDto.Note;
                    // Ticking the box fetches a new number; the stored one is put back after it.
                    chkVerNr.Checked = mOverforingDto.VerifikationNr != null;
                    // A null number gives an empty text.
                    txtVerNr.Text = Convert.ToString(mOverforingDto.VerifikationNr);
                    // A standing transfer is made from a new transfer only.
                    chkAterkommande.Enabled = false;
                }
                else
                {
                    mOverforingDto = new OverforingVerifikationDto
                    {
                        TransaktionTyp = (int) CommonEnums.TransaktionTyp.Overforing,
                        HuvudmanId = periodDto.HuvudmanId,
                        Ar = periodDto.Ar,
                        PeriodId = mPeriodId,
                        FromAccount = new VerifikationDto(),
                        ToAccount = new VerifikationDto()
                    };
                    txtNamn.Text = "Överföring";
                    // Either today or the date of the period's latest transfer voucher, depending
                    // on the setting.
                    dateTransaktion.Value = BusinessManager.GetSettings().TransaktionDagensDatum()
                        ? DateTime.Now
                        : BusinessManager.GetSenasteVerifikatDatum(mPeriodId, CommonEnums.TransaktionTyp.Overforing);
                    // When this ticks the box, ChkVerNrToggleStateChanged fills in the next
                    // voucher number.
                    chkVerNr.Checked = BusinessManager.GetSettings().AutoVerificationNumbers();
                }
                // Limits the date to the period; a date outside moves to its nearest end.
                UiUtility.SetMinAndMaxDate(dateTransaktion, periodDto.PeriodStartDatum, periodDto.PeriodSlutDatum);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte hämta överföring.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                // Closes the form when loading fails, because the DTO the save path relies on may
                // not exist.
                Close();
            }
        }

        /// <summary>
        /// Fills one side of the transfer: the account, the amount with its sign, and the name that
        /// tells where the money went or came from.
        /// </summary>
        private void FillKontoSida(VerifikationDto pSida, int pKontoId, long pBelopp, string pNamn)
        {
            // Every side gets the transfer's type, date, day of year, ward, year and period, so
            // both sides of one transfer always agree on them.
            pSida.KontoId = pKontoId;
            pSida.Belopp = pBelopp;
            pSida.Namn = pNamn;
            pSida.TransaktionTyp = (int) CommonEnums.TransaktionTyp.Overforing;
            // Reads the date and day of year from mOverforingDto, so these must be set before this
            // call, as BtnSaveClick does.
            pSida.TransaktionDatum = mOverforingDto.TransaktionDatum;
            pSida.Arsdag = mOverforingDto.DagIAr;
            pSida.HuvudmanId = mOverforingDto.HuvudmanId;
            pSida.Ar = mOverforingDto.Ar;
            pSida.PeriodId = mPeriodId;
            pSida.InBook = true;
        }

        /// <summary>
        /// Makes the saved transfer the origin of a standing transfer on the same day of every
        /// following month.
        /// </summary>
        private void SkapaAterkommandeHandelse()
        {
            // Runs only after a successful Add, so TransactionId is the new transfer's id and the
            // standing transfer points back to it.
            var autoTransactionDto = new AutoTransactionDto
            {
                UrsprungsTransaktionId = TransactionId,
                UrsprungsVerifikatNr = mOverforingDto.VerifikationNr,
                HuvudmanId = mOverforingDto.HuvudmanId,
                TransaktionTyp = (int) CommonEnums.TransaktionTyp.Overforing,
                Namn = mOverforingDto.Name,
                Notering = mOverforingDto.Note,
                Belopp = mOverforingDto.Belopp,
                Ar = mOverforingDto.Ar,
                PeriodId = mPeriodId,
                Bankkonto1Id = mOverforingDto.FromAccount.KontoId,
                Bankkonto2Id = mOverforingDto.ToAccount.KontoId,
                Transaktionsdag = dateTransaktion.Value.Day,
                SkapadDatum = dateTransaktion.Value.Date
            };
            // A failure here only shows a message; the transfer itself is already saved and the
            // dialog still closes with OK.
            if (BusinessManager.GetAutotransactions().Add(autoTransactionDto) < 1)
            {
                RadMessageBox.Show("Överföringen sparad men kunde inte skapa återkommande händelse.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void EditOverforingFormLoad(object pSender, EventArgs pE)
        {
            LoadData();
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // The checks run here too, so an untouched field is flagged.
            TxtNamnValidated(pSender, pE);
            TxtBeloppValidated(pSender, pE);
            DdTillKontoValidated(pSender, pE);
            // A true result means a field in the table has an error. btnSave carries no
            // DialogResult, so returning leaves the dialog open.
            if (ValidationUtility.ValidateFormData(tableLayoutPanel1, errorProvider1))
            {
                return;
            }

            try
            {
                // A typed minus sign is dropped, because the sides get their signs below; for
                // example, -250 and 250 save the same.
                var belopp = Math.Abs(FormatUtility.FormatAmountToDbValue(txtBelopp.Text));
                if (belopp == 0)
                {
                    RadMessageBox.Show(string.Format(@"En överförings belopp måste vara över noll (0) {0}{0}Transaktion", Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                    txtBelopp.Focus();
                    return;
                }

                mOverforingDto.Name = txtNamn.Text.Trim();
                mOverforingDto.Note = txtNotering.Text.Trim();
                mOverforingDto.Belopp = belopp;
                mOverforingDto.TransaktionDatum = dateTransaktion.Value;
                mOverforingDto.DagIAr = DateTimeUtility.GetDayOfYear(dateTransaktion.Value);
                if (txtVerNr.Text.Length > 0)
                {
                    // txtVerNr holds at most 9 characters, so any number it can take fits an int;
                    // text that Convert cannot read throws and ends in the catch below.
                    mOverforingDto.VerifikationNr = Convert.ToInt32(txtVerNr.Text);
                }
                else
                {
                    // An empty box, including after unticking chkVerNr, stores no voucher number.
                    mOverforingDto.VerifikationNr = null;
                }
                // The withdrawal is the negative side and the deposit the positive one; each side is
                // named after the other account.
                FillKontoSida(mOverforingDto.FromAccount, Convert.ToInt32(ddFranKonto.SelectedValue), -belopp, $"Överföring till {ddTillKonto.SelectedItem.Text}");
                // For an amount of 500, the from account gets -500 named after the to account, and
                // the to account gets 500 named after the from account.
                FillKontoSida(mOverforingDto.ToAccount, Convert.ToInt32(ddTillKonto.SelectedValue), belopp, $"Överföring från {ddFranKonto.SelectedItem.Text}");

                var overforingBusiness = BusinessManager.GetTransferBusiness(mPeriodId);
                if (TransactionId == 0)
                {
                    // The new id is kept in TransactionId, so the caller can read it, and a later
                    // click on the still-open dialog after a failed step would update rather than
                    // add.
                    var id = overforingBusiness.Add(mOverforingDto);
                    if (id > 0)
                    {
                        TransactionId = id;
                        if (chkAterkommande.Checked)
                        {
                            SkapaAterkommandeHandelse();
                        }
                        DialogResult = DialogResult.OK;
                        return;
                    }
                }
                else if (overforingBusiness.Update(mOverforingDto) == 1)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                // Reached when Add returns 0 or less or Update does not report exactly one row.
                RadMessageBox.Show("Kunde inte spara överföringen.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte spara överföringen.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void ChkVerNrToggleStateChanged(object pSender, StateChangedEventArgs pArgs)
        {
            // Each tick asks for a fresh number, replacing any typed or stored value.
            if (chkVerNr.Checked)
            {
                txtVerNr.Enabled = true;
                // The next number of the period each time the box is ticked.
                txtVerNr.Text = Convert.ToString(BusinessManager.GetNextVerifikationNr(mPeriodId));
            }
            else
            {
                // Clearing the text is what makes the save store a null voucher number.
                txtVerNr.Enabled = false;
                txtVerNr.Text = "";
            }
        }

        #region Validering

        private void TxtBeloppKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Handled true drops the typed character, so the helper returning true rejects the
            // key.
            pE.Handled = ValidationUtility.IsValidCurrencyFormat(pE.KeyChar);
        }

        private void TxtVerNrKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsNumeric(pE.KeyChar);
        }

        private void TxtNamnValidated(object pSender, EventArgs pE)
        {
            errorProvider1.SetError(txtNamn, ValidationUtility.IsTextBoxTextEmpty(txtNamn) ? "Du måste ange en benämning" : "");
        }

        private void TxtBeloppValidated(object pSender, EventArgs pE)
        {
            errorProvider1.SetError(txtBelopp, ValidationUtility.IsTextBoxTextEmpty(txtBelopp) ? "Du måste ange ett belopp" : "");
        }

        private void DdTillKontoValidated(object pSender, EventArgs pE)
        {
            // Both lists must have a selection before their values can be compared.
            var ejValt = ddFranKonto.SelectedItem == null || ddTillKonto.SelectedItem == null;
            // The static Equals compares the two boxed ids by value; comparing them with == as
            // objects would compare references.
            errorProvider1.SetError(ddTillKonto, ejValt || Equals(ddFranKonto.SelectedValue, ddTillKonto.SelectedValue) ? "Du måste välja två olika konton" : "");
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
        /// Lays out labels and inputs in a three-column table, one row per field, with the
        /// checkboxes and buttons spanning all columns; Enter triggers btnSave and Escape triggers
        /// btnAbort.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDatum = new Telerik.WinControls.UI.RadLabel();
            this.dateTransaktion = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblFranKonto = new Telerik.WinControls.UI.RadLabel();
            this.ddFranKonto = new Telerik.WinControls.UI.RadDropDownList();
            this.lblTillKonto = new Telerik.WinControls.UI.RadLabel();
            this.ddTillKonto = new Telerik.WinControls.UI.RadDropDownList();
            this.lblNamn = new Telerik.WinControls.UI.RadLabel();
            this.txtNamn = new Telerik.WinControls.UI.RadTextBox();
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
            // lblFranKonto
            // 
            this.lblFranKonto.Name = "lblFranKonto";
            this.lblFranKonto.Text = "Från konto";
            // 
            // ddFranKonto
            // 
            this.ddFranKonto.DropDownStyle = Telerik.WinControls.UI.RadDropDownStyle.DropDownList;
            this.ddFranKonto.Name = "ddFranKonto";
            this.ddFranKonto.Size = new System.Drawing.Size(250, 25);
            this.ddFranKonto.TabIndex = 1;
            // 
            // lblTillKonto
            // 
            this.lblTillKonto.Name = "lblTillKonto";
            this.lblTillKonto.Text = "Till konto";
            // 
            // ddTillKonto
            // 
            this.ddTillKonto.DropDownStyle = Telerik.WinControls.UI.RadDropDownStyle.DropDownList;
            this.ddTillKonto.Name = "ddTillKonto";
            this.ddTillKonto.Size = new System.Drawing.Size(250, 25);
            this.ddTillKonto.TabIndex = 2;
            // 
            // lblNamn
            // 
            this.lblNamn.Name = "lblNamn";
            this.lblNamn.Text = "Benämning";
            // 
            // txtNamn
            // 
            this.txtNamn.MaxLength = 100;
            this.txtNamn.Name = "txtNamn";
            this.txtNamn.Size = new System.Drawing.Size(250, 25);
            this.txtNamn.TabIndex = 3;
            this.txtNamn.Validated += new System.EventHandler(this.TxtNamnValidated);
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
            this.txtBelopp.TabIndex = 4;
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
            this.txtNotering.TabIndex = 5;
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
            this.txtVerNr.TabIndex = 6;
            this.txtVerNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtVerNrKeyPress);
            // 
            // chkVerNr
            // 
            this.chkVerNr.Name = "chkVerNr";
            this.chkVerNr.TabIndex = 7;
            this.chkVerNr.Text = "Ange ver nr";
            this.chkVerNr.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.ChkVerNrToggleStateChanged);
            // 
            // chkAterkommande
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chkAterkommande, 3);
            this.chkAterkommande.Name = "chkAterkommande";
            this.chkAterkommande.TabIndex = 8;
            this.chkAterkommande.Text = "Återkommande händelse (samma dag varje månad)";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Raltalin.Main.Properties.Resources.diskette_24;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Spara";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // btnAbort
            // 
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(110, 30);
            this.btnAbort.TabIndex = 10;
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
            this.tableLayoutPanel1.Controls.Add(this.lblFranKonto, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ddFranKonto, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTillKonto, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ddTillKonto, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblNamn, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtNamn, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblBelopp, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtBelopp, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblNotering, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtNotering, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblVerNr, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtVerNr, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.chkVerNr, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.chkAterkommande, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 8);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel1.RowCount = 9;
            // 
            // EditOverforingForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(560, 350);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditOverforingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Överföring";
            this.Load += new System.EventHandler(this.EditOverforingFormLoad);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
