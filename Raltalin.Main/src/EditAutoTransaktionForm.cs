/*
 * Lets the user change one standing transaction and saves it back. The constructor only stores the
 * id, and the Load event then calls LoadData. LoadData reads the DTO through BusinessManager,
 * fills both account lists from the period's bank accounts, and shows the amount, note, day and
 * next due date. Saving reruns the field checks, writes the controls back into the same DTO, moves
 * its pending request to the new day and passes the DTO to Update. A positive result sets
 * DialogResult.OK and closes the dialog; any failure shows a message and keeps it open.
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
    /// Changes a standing transaction (återkommande händelse): its account or accounts, amount,
    /// note and the day of the month it falls due. Its next due request moves to the new day.
    /// </summary>
    public class EditAutoTransaktionForm : RadForm
    {
        /// <summary>
        /// Read in LoadData and changed in place by BtnSaveClick, so a save works on whatever the
        /// last load produced; it stays null when GetById throws.
        /// </summary>
        private AutoTransactionDto mAutoTransactionDto;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadLabel lblNamnRubrik;
        private RadLabel lblNamn;
        private RadLabel lblKonto1;
        private RadDropDownList ddKonto1;
        private RadLabel lblKonto2;
        private RadDropDownList ddKonto2;
        private RadLabel lblBelopp;
        private RadTextBox txtBelopp;
        private RadLabel lblNotering;
        private RadTextBox txtNotering;
        private RadLabel lblDag;
        private RadTextBox txtDag;
        private RadLabel lblNastaRubrik;
        private RadLabel lblNasta;
        private RadButton btnSave;
        private RadButton btnAbort;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// Only records the id; nothing is read until the form's Load event runs LoadData.
        /// </summary>
        public EditAutoTransaktionForm(int pId)
        {
            InitializeComponent();
            AutoTransactionId = pId;
        }

        /// <summary>
        /// The id of the standing transaction that is changed.
        /// </summary>
        public int AutoTransactionId { get; private set; }

        private void LoadData()
        {
            try
            {
                mAutoTransactionDto = BusinessManager.GetAutotransactions().GetById(AutoTransactionId);
                Text = $"Återkommande händelse - {mAutoTransactionDto.TransaktionTypAsString}";
                lblNamn.Text = mAutoTransactionDto.Namn;

                // The ward's bank accounts of the standing transaction's period.
                ddKonto1.DisplayMember = "Namn";
                ddKonto1.ValueMember = "Id";
                ddKonto1.DataSource = BusinessManager.GetBankmedel(mAutoTransactionDto.PeriodId).GetAll(CommonEnums.Nummerformat.Svenskt);
                // Selecting by value comes after DataSource is set, because the list has no items
                // to match before that.
                ddKonto1.SelectedValue = mAutoTransactionDto.Bankkonto1Id;
                ddKonto2.DisplayMember = "Namn";
                ddKonto2.ValueMember = "Id";
                ddKonto2.DataSource = BusinessManager.GetBankmedel(mAutoTransactionDto.PeriodId).GetAll(CommonEnums.Nummerformat.Svenskt);
                ddKonto2.SelectedValue = mAutoTransactionDto.Bankkonto2Id;
                // TransaktionTyp is stored as an int, so the enum is cast to compare; only a
                // transfer uses both accounts and gets the from/to captions.
                if (mAutoTransactionDto.TransaktionTyp == (int) CommonEnums.TakeOrPayMoneyType.Overföring)
                {
                    lblKonto1.Text = "Från konto";
                }
                else
                {
                    // Income and expense use one account, so the to-account row is hidden.
                    lblKonto2.Visible = false;
                    ddKonto2.Visible = false;
                }

                // Shown without sign: expenses are stored negative.
                txtBelopp.Text = FormatUtility.FormatAmountToPresentationValue(Math.Abs(mAutoTransactionDto.Belopp), CommonEnums.Nummerformat.Svenskt);
                txtNotering.Text = mAutoTransactionDto.Notering;
                txtDag.Text = Convert.ToString(mAutoTransactionDto.Transaktionsdag);
                // A null request means nothing falls due in the period, so a text replaces the
                // date.
                if (mAutoTransactionDto.AktuellTransaktionsbegaran != null)
                {
                    lblNasta.Text = mAutoTransactionDto.AktuellTransaktionsbegaran.TransaktionDatum.ToShortDateString();
                }
                else
                {
                    lblNasta.Text = "Ingen under perioden";
                }
            }
            catch (Exception ex)
            {
                // The form closes when loading fails, so nothing can be edited or saved from an
                // unread transaction.
                RadMessageBox.Show($"Kunde inte hämta information om{Environment.NewLine}{Environment.NewLine}återkommande händelse{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                Close();
            }
        }

        private void EditAutoTransaktionFormLoad(object pSender, EventArgs pE)
        {
            LoadData();
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Validated fires only when focus leaves a field, so both checks run here before the
            // marks are examined; a true result from ValidateFormData stops the save and leaves
            // the form open.
            TxtBeloppValidated(pSender, pE);
            TxtDagValidated(pSender, pE);
            if (ValidationUtility.ValidateFormData(tableLayoutPanel1, errorProvider1))
            {
                return;
            }

            try
            {
                // The to-account is written back only for transfers; for income and expense
                // Bankkonto2Id keeps its loaded value.
                mAutoTransactionDto.Bankkonto1Id = Convert.ToInt32(ddKonto1.SelectedValue);
                if (mAutoTransactionDto.TransaktionTyp == (int) CommonEnums.TakeOrPayMoneyType.Overföring)
                {
                    mAutoTransactionDto.Bankkonto2Id = Convert.ToInt32(ddKonto2.SelectedValue);
                }
                // Parsed as typed: an expense typed as 250 becomes -250 in the step below, while
                // income and transfers keep the sign parsed here.
                mAutoTransactionDto.Belopp = FormatUtility.FormatAmountToDbValue(txtBelopp.Text);
                // Expenses are stored negative, as when they are booked.
                if (mAutoTransactionDto.TransaktionTyp == (int) CommonEnums.TakeOrPayMoneyType.Utgift)
                {
                    mAutoTransactionDto.Belopp = -Math.Abs(mAutoTransactionDto.Belopp);
                }
                mAutoTransactionDto.Notering = txtNotering.Text.Trim();
                mAutoTransactionDto.Transaktionsdag = Convert.ToInt32(txtDag.Text);

                // The next due request moves to the new day of its month (the month's last day
                // when the month is shorter).
                var begaran = mAutoTransactionDto.AktuellTransaktionsbegaran;
                if (begaran != null)
                {
                    var datum = begaran.TransaktionDatum;
                    begaran.Transaktionsdag = mAutoTransactionDto.Transaktionsdag;
                    // The request keeps its year and month. A new day of 31 in a 30-day month
                    // gives the 30th, and a new day of 15 gives the 15th of that same month.
                    begaran.TransaktionDatum = new DateTime(datum.Year, datum.Month, Math.Min(mAutoTransactionDto.Transaktionsdag, DateTime.DaysInMonth(datum.Year, datum.Month)));
                }

                // Update returns a count, and only a positive one counts as saved; btnSave has no
                // DialogResult of its own, so setting it here is what closes the dialog.
                if (BusinessManager.GetAutotransactions().Update(mAutoTransactionDto) > 0)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                RadMessageBox.Show("Kunde inte spara återkommande händelse.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte spara återkommande händelse.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        #region Validering

        private void TxtBeloppKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Setting Handled drops the key, so a key is refused whenever IsValidCurrencyFormat
            // returns true for it.
            pE.Handled = ValidationUtility.IsValidCurrencyFormat(pE.KeyChar);
        }

        private void TxtDagKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsNumeric(pE.KeyChar);
        }

        private void TxtBeloppValidated(object pSender, EventArgs pE)
        {
            // Sets or clears the mark on every call, so correcting the field removes an earlier
            // error.
            errorProvider1.SetError(txtBelopp, ValidationUtility.IsTextBoxTextEmpty(txtBelopp) ? "Du måste ange ett belopp" : "");
        }

        private void TxtDagValidated(object pSender, EventArgs pE)
        {
            int dag;
            // TryParse fails on empty text, so an empty field gets the error too; MaxLength 2
            // limits the input to two characters.
            var giltig = int.TryParse(txtDag.Text, out dag) && dag >= 1 && dag <= 31;
            errorProvider1.SetError(txtDag, giltig ? "" : "Du måste ange en dag mellan 1 och 31");
        }

        #endregion

        /// <summary>
        /// components owns errorProvider1, which was created with it, so disposing components
        /// disposes the provider as well.
        /// </summary>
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
        /// Lays out seven caption and control rows in a two-column table, with the buttons spanning
        /// an eighth row. Enter triggers btnSave through AcceptButton; Escape or Avbryt closes the
        /// form with DialogResult.Cancel without saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNamnRubrik = new Telerik.WinControls.UI.RadLabel();
            this.lblNamn = new Telerik.WinControls.UI.RadLabel();
            this.lblKonto1 = new Telerik.WinControls.UI.RadLabel();
            this.ddKonto1 = new Telerik.WinControls.UI.RadDropDownList();
            this.lblKonto2 = new Telerik.WinControls.UI.RadLabel();
            this.ddKonto2 = new Telerik.WinControls.UI.RadDropDownList();
            this.lblBelopp = new Telerik.WinControls.UI.RadLabel();
            this.txtBelopp = new Telerik.WinControls.UI.RadTextBox();
            this.lblNotering = new Telerik.WinControls.UI.RadLabel();
            this.txtNotering = new Telerik.WinControls.UI.RadTextBox();
            this.lblDag = new Telerik.WinControls.UI.RadLabel();
            this.txtDag = new Telerik.WinControls.UI.RadTextBox();
            this.lblNastaRubrik = new Telerik.WinControls.UI.RadLabel();
            this.lblNasta = new Telerik.WinControls.UI.RadLabel();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnAbort = new Telerik.WinControls.UI.RadButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNamnRubrik
            // 
            this.lblNamnRubrik.Name = "lblNamnRubrik";
            this.lblNamnRubrik.Text = "Namn";
            // 
            // lblNamn
            // 
            this.lblNamn.Name = "lblNamn";
            this.lblNamn.Text = "";
            // 
            // lblKonto1
            // 
            this.lblKonto1.Name = "lblKonto1";
            this.lblKonto1.Text = "Bankkonto";
            // 
            // ddKonto1
            // 
            this.ddKonto1.DropDownStyle = Telerik.WinControls.UI.RadDropDownStyle.DropDownList;
            this.ddKonto1.Name = "ddKonto1";
            this.ddKonto1.Size = new System.Drawing.Size(250, 25);
            this.ddKonto1.TabIndex = 0;
            // 
            // lblKonto2
            // 
            this.lblKonto2.Name = "lblKonto2";
            this.lblKonto2.Text = "Till konto";
            // 
            // ddKonto2
            // 
            this.ddKonto2.DropDownStyle = Telerik.WinControls.UI.RadDropDownStyle.DropDownList;
            this.ddKonto2.Name = "ddKonto2";
            this.ddKonto2.Size = new System.Drawing.Size(250, 25);
            this.ddKonto2.TabIndex = 1;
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
            this.txtBelopp.TabIndex = 2;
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
            this.txtNotering.TabIndex = 3;
            // 
            // lblDag
            // 
            this.lblDag.Name = "lblDag";
            this.lblDag.Text = "Dag i månaden";
            // 
            // txtDag
            // 
            this.txtDag.MaxLength = 2;
            this.txtDag.Name = "txtDag";
            this.txtDag.Size = new System.Drawing.Size(50, 25);
            this.txtDag.TabIndex = 4;
            this.txtDag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtDagKeyPress);
            this.txtDag.Validated += new System.EventHandler(this.TxtDagValidated);
            // 
            // lblNastaRubrik
            // 
            this.lblNastaRubrik.Name = "lblNastaRubrik";
            this.lblNastaRubrik.Text = "Nästa gång";
            // 
            // lblNasta
            // 
            this.lblNasta.Name = "lblNasta";
            this.lblNasta.Text = "";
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
            this.tableLayoutPanel1.Controls.Add(this.lblNamnRubrik, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblNamn, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblKonto1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ddKonto1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblKonto2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ddKonto2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblBelopp, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtBelopp, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblNotering, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtNotering, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDag, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtDag, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblNastaRubrik, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblNasta, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel1.RowCount = 8;
            // 
            // EditAutoTransaktionForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditAutoTransaktionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Återkommande händelse";
            this.Load += new System.EventHandler(this.EditAutoTransaktionFormLoad);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
