/*
 * Shows the standing transactions due in one period in a grid and lets the user book the selected
 * one. Load formats the grid, then fills it from GetCurrentTransactions for the stored period id.
 * The hidden Id column links the grid to the booking dialog, because the Utför click reads the id
 * from cell 0 of the selected row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// Lists the period's standing transactions that have fallen due. The chosen one is booked
    /// through PopupAutoTransaktionUtforForm, after which the list is read again.
    /// </summary>
    public class ListAutoTransaktionerForm : RadForm
    {
        private readonly int mPeriodId;

        private IContainer components;
        private RadGridView gridAutoTransaktioner;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnUtfor;
        private RadButton btnClose;

        public ListAutoTransaktionerForm(int pPeriodId)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
        }

        private void UpdateAutotransaktionerData()
        {
            try
            {
                // Cleared first because the method also runs after each booking, and without this
                // the old rows would stay next to the new ones.
                gridAutoTransaktioner.Rows.Clear();
                foreach (AutoTransactionDto dto in BusinessManager.GetAutotransactions().GetCurrentTransactions(mPeriodId))
                {
                    // Values go in the column order set in InitializeComponent, with the hidden Id
                    // first; the date shown is that of the item's AktuellTransaktionsbegaran.
                    gridAutoTransaktioner.Rows.Add(dto.Id, dto.AktuellTransaktionsbegaran.TransaktionDatum.ToShortDateString(), dto.TransaktionTypAsString, dto.Namn, dto.BeloppFormaterat);
                }
                if (gridAutoTransaktioner.RowCount == 0)
                {
                    gridAutoTransaktioner.TableElement.Text = "Det finns inga återkommande händelser att utföra";
                }
                // Utför is enabled only when there is at least one row, and the click still
                // returns early if no row is selected.
                btnUtfor.Enabled = gridAutoTransaktioner.RowCount > 0;
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte hämta återkommande händelser.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void ListAutoTransaktionerFormLoad(object pSender, EventArgs pE)
        {
            UserUtility.FormatGridView(gridAutoTransaktioner);
            UpdateAutotransaktionerData();
        }

        /// <summary>
        /// Books the selected standing transaction for its due date.
        /// </summary>
        private void BtnUtforClick(object pSender, EventArgs pE)
        {
            if (gridAutoTransaktioner.SelectedRows.Count == 0)
            {
                return;
            }
            var form = new PopupAutoTransaktionUtforForm(Convert.ToInt32(gridAutoTransaktioner.SelectedRows[0].Cells[0].Value));
            // Any result but OK, such as closing the popup, leaves the grid as it was.
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                UpdateAutotransaktionerData();
            }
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
            this.gridAutoTransaktioner = new Telerik.WinControls.UI.RadGridView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnUtfor = new Telerik.WinControls.UI.RadButton();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridAutoTransaktioner
            // 
            this.gridAutoTransaktioner.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Id", "") { IsVisible = false });
            this.gridAutoTransaktioner.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Datum", ""));
            this.gridAutoTransaktioner.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Typ", ""));
            this.gridAutoTransaktioner.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Namn", ""));
            this.gridAutoTransaktioner.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn("Belopp", ""));
            this.gridAutoTransaktioner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAutoTransaktioner.Name = "gridAutoTransaktioner";
            this.gridAutoTransaktioner.TabIndex = 0;
            // 
            // btnUtfor
            // 
            this.btnUtfor.Image = global::Raltalin.Main.Properties.Resources.edit;
            this.btnUtfor.Name = "btnUtfor";
            this.btnUtfor.Size = new System.Drawing.Size(110, 30);
            this.btnUtfor.TabIndex = 1;
            this.btnUtfor.Text = "Utför";
            this.btnUtfor.Click += new System.EventHandler(this.BtnUtforClick);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 30);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Stäng";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnUtfor);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // ListAutoTransaktionerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.gridAutoTransaktioner);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "ListAutoTransaktionerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Återkommande händelser att utföra";
            this.Load += new System.EventHandler(this.ListAutoTransaktionerFormLoad);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
