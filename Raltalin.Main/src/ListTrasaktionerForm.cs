/*
 * Shows the transactions of one account in one period. LoadData reads the account from
 * GetBankmedel for the window title and the opening-balance label. It then reads the account's
 * transactions and adds one grid row per item, with a balance added up from StartSaldo. Load
 * formats the grid before filling it, and LoadData is called only from there, so the grid starts
 * empty.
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
    /// Shows the booked transactions of one account in a period in date order, each with the
    /// account's balance after it, starting from the account's opening balance.
    /// </summary>
    public class ListTrasaktionerForm : RadForm
    {
        private readonly int mPeriodId;
        /// <summary>
        /// Account whose transactions are shown, used for both the account lookup and the
        /// transaction query.
        /// </summary>
        private readonly int mKontoId;

        private IContainer components;
        private RadLabel lblSaldo;
        private RadGridView gridTransaktioner;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnClose;

        public ListTrasaktionerForm(int pPeriodId, int pKontoId)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            mKontoId = pKontoId;
        }

        private void LoadData()
        {
            try
            {
                var kontoDto = BusinessManager.GetBankmedel(mPeriodId).GetById(mKontoId, CommonEnums.Nummerformat.Svenskt);
                // Title and label are set before the transactions are read, so they stay visible
                // if that read throws.
                Text = $"Transaktioner - {kontoDto.Namn}";
                lblSaldo.Text = $"Ingående belopp {kontoDto.DatumStartSaldo.ToShortDateString()}: {kontoDto.StartSaldoFormatterad}";

                // The running balance: each transaction's balance after is the one before plus its
                // amount.
                var saldo = kontoDto.StartSaldo;
                foreach (VerifikationDto dto in BusinessManager.GetTransaktionsposter(mPeriodId).GetAllByAccountAndYear(mKontoId, CommonEnums.Nummerformat.Svenskt))
                {
                    // Example: StartSaldo 1000 and amounts -200 then 50 give Saldo 800 and then
                    // 850, and the balance follows the order in which GetAllByAccountAndYear
                    // returns the items.
                    saldo += dto.Belopp;
                    // Id goes into the hidden first column; the number format is Svenskt here as
                    // in both lookups, so the amount and balance text match.
                    gridTransaktioner.Rows.Add(dto.Id, dto.TransaktionDatum.ToShortDateString(), Convert.ToString(dto.VerifikationNr), dto.Namn, dto.BeloppFormaterat, FormatUtility.FormatAmountToPresentationValue(saldo, CommonEnums.Nummerformat.Svenskt));
                }
                if (gridTransaktioner.RowCount == 0)
                {
                    gridTransaktioner.TableElement.Text = "Det finns inga transaktioner för kontot under vald period";
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte hämta transaktioner.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void ListTrasaktionerFormLoad(object pSender, EventArgs pE)
        {
            UserUtility.FormatGridView(gridTransaktioner);
            LoadData();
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblSaldo = new Telerik.WinControls.UI.RadLabel();
            this.gridTransaktioner = new Telerik.WinControls.UI.RadGridView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSaldo
            // 
            this.lblSaldo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Padding = new System.Windows.Forms.Padding(5);
            this.lblSaldo.Text = "";
            // 
            // gridTransaktioner
            // 
            this.gridTransaktioner.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Id", "") { IsVisible = false });
            this.gridTransaktioner.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Datum", ""));
            this.gridTransaktioner.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Ver nr", ""));
            this.gridTransaktioner.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Namn", ""));
            this.gridTransaktioner.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Belopp", ""));
            this.gridTransaktioner.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Saldo", ""));
            this.gridTransaktioner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransaktioner.Name = "gridTransaktioner";
            this.gridTransaktioner.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Stäng";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // ListTrasaktionerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(650, 400);
            this.Controls.Add(this.gridTransaktioner);
            this.Controls.Add(this.lblSaldo);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "ListTrasaktionerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transaktioner";
            this.Load += new System.EventHandler(this.ListTrasaktionerFormLoad);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
