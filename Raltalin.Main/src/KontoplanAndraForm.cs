/*
 * Shows one account plan, fetched by its id, and lets the user rename it and add, change or remove
 * its income and expense items. The Load event and every successful edit or delete call LoadData,
 * which fetches the plan again and rebinds both lists. The New and Change buttons and a
 * double-click on a list go through OppnaPost, where the transaction type tells the dialog what it
 * is editing. Both Remove buttons share RaderaPost, which uses the same type to pick the delete
 * call. Failures while loading or deleting are caught and shown in message boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Enums;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// Shows one account plan with its income and expense items. The plan's name and each item
    /// are edited in EditKontoplanPostForm; items are added and removed here.
    /// </summary>
    public class KontoplanAndraForm : RadForm
    {
        /// <summary>
        /// Set once in the constructor and used for every load and every edit dialog, so one form
        /// instance only ever shows one plan.
        /// </summary>
        private readonly int mKontoplanId;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanelNamn;
        private RadLabel lblKontoplan;
        private RadLabel lblKontoplanNamn;
        private RadButton btnAndraNamn;
        private RadGroupBox grpInkomster;
        private RadListControl listInkomster;
        private FlowLayoutPanel flowLayoutPanelInkomster;
        private RadButton btnInkomstNy;
        private RadButton btnInkomstAndra;
        private RadButton btnInkomstRadera;
        private RadGroupBox grpUtgifter;
        private RadListControl listUtgifter;
        private FlowLayoutPanel flowLayoutPanelUtgifter;
        private RadButton btnUtgiftNy;
        private RadButton btnUtgiftAndra;
        private RadButton btnUtgiftRadera;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnClose;

        public KontoplanAndraForm(int pKontoplanId)
        {
            InitializeComponent();
            // No data is read here; the Load event runs LoadData later, so the id is already set
            // when the first fetch happens.
            mKontoplanId = pKontoplanId;
        }

        private void LoadData()
        {
            try
            {
                // If this call throws, the catch only shows a message, and the label and both
                // lists keep whatever they showed before.
                var kontoplanDto = BusinessManager.GetAccountScheme().GetById(mKontoplanId);
                lblKontoplanNamn.Text = kontoplanDto.PlanNamn;
                // Each list shows an item's Namn and uses its Id as the value. SelectedValue
                // therefore gives the Id that the Change and Remove handlers convert to int.
                listInkomster.DisplayMember = "Namn";
                listInkomster.ValueMember = "Id";
                listInkomster.DataSource = kontoplanDto.Inkomster;
                listUtgifter.DisplayMember = "Namn";
                listUtgifter.ValueMember = "Id";
                listUtgifter.DataSource = kontoplanDto.Utgifter;
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte hämta kontoplan.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        /// <summary>
        /// Opens the plan's name (Kontoplan) or one of its items for editing; post id 0 adds a new
        /// item. The plan is read again after a save.
        /// </summary>
        private void OppnaPost(int pPostId, CommonEnums.TransaktionTyp pTransaktionTyp)
        {
            var form = new EditKontoplanPostForm(pPostId, mKontoplanId, pTransaktionTyp);
            // The plan is reloaded only after an OK result; cancelling the dialog leaves the lists
            // as they are.
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Removes the item selected in the list after the user has confirmed it.
        /// </summary>
        private void RaderaPost(RadListControl pList, CommonEnums.TransaktionTyp pTransaktionTyp)
        {
            // With no selection the method returns at once, with no prompt and no reload.
            if (pList.SelectedItem == null)
            {
                return;
            }
            // The prompt appears only when the "confirmonedit" setting converts to true; otherwise
            // the item is deleted without asking.
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                // Button2 (No) is the default button, so pressing Enter cancels the delete.
                var result = RadMessageBox.Show(this, $"Är du säker på att du vill radera{Environment.NewLine}{Environment.NewLine}{pList.SelectedItem.Text}", "Kontoplan - radera post", MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();
                if (result == DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                var id = Convert.ToInt32(pList.SelectedValue);
                // Inkomster selects DeleteIncome and any other type selects DeleteExpense; this
                // form only passes Inkomster or Utgifter.
                var antal = pTransaktionTyp == CommonEnums.TransaktionTyp.Inkomster
                    ? BusinessManager.GetAccountScheme().DeleteIncome(id)
                    : BusinessManager.GetAccountScheme().DeleteExpense(id);
                // The result is treated as the number of removed items. Anything other than
                // exactly 1, such as 0, gives an info message rather than an error.
                if (antal != 1)
                {
                    RadMessageBox.Show($"Kunde ej ta bort {pList.SelectedItem.Text}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde ej ta bort {pList.SelectedItem.Text}{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            // Runs after every attempt that got past the prompt, whether the delete succeeded,
            // removed nothing or threw.
            LoadData();
        }

        private void KontoplanAndraFormLoad(object pSender, EventArgs pE)
        {
            LoadData();
        }

        private void BtnAndraNamnClick(object pSender, EventArgs pE)
        {
            // Renaming passes post id 0 with the Kontoplan type; the dialog gets the plan from
            // mKontoplanId.
            OppnaPost(0, CommonEnums.TransaktionTyp.Kontoplan);
        }

        private void BtnInkomstNyClick(object pSender, EventArgs pE)
        {
            OppnaPost(0, CommonEnums.TransaktionTyp.Inkomster);
        }

        private void BtnInkomstAndraClick(object pSender, EventArgs pE)
        {
            // This handler also serves the list's DoubleClick, so without a selection nothing
            // opens.
            if (listInkomster.SelectedItem == null)
            {
                return;
            }
            OppnaPost(Convert.ToInt32(listInkomster.SelectedValue), CommonEnums.TransaktionTyp.Inkomster);
        }

        private void BtnInkomstRaderaClick(object pSender, EventArgs pE)
        {
            RaderaPost(listInkomster, CommonEnums.TransaktionTyp.Inkomster);
        }

        private void BtnUtgiftNyClick(object pSender, EventArgs pE)
        {
            OppnaPost(0, CommonEnums.TransaktionTyp.Utgifter);
        }

        private void BtnUtgiftAndraClick(object pSender, EventArgs pE)
        {
            // Same guard as for incomes; the handler is also wired to listUtgifter's DoubleClick.
            if (listUtgifter.SelectedItem == null)
            {
                return;
            }
            OppnaPost(Convert.ToInt32(listUtgifter.SelectedValue), CommonEnums.TransaktionTyp.Utgifter);
        }

        private void BtnUtgiftRaderaClick(object pSender, EventArgs pE)
        {
            RaderaPost(listUtgifter, CommonEnums.TransaktionTyp.Utgifter);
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
        /// btnClose has DialogResult OK and is also the CancelButton, so both the button and Escape
        /// close the form with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanelNamn = new System.Windows.Forms.FlowLayoutPanel();
            this.lblKontoplan = new Telerik.WinControls.UI.RadLabel();
            this.lblKontoplanNamn = new Telerik.WinControls.UI.RadLabel();
            this.btnAndraNamn = new Telerik.WinControls.UI.RadButton();
            this.grpInkomster = new Telerik.WinControls.UI.RadGroupBox();
            this.listInkomster = new Telerik.WinControls.UI.RadListControl();
            this.flowLayoutPanelInkomster = new System.Windows.Forms.FlowLayoutPanel();
            this.btnInkomstNy = new Telerik.WinControls.UI.RadButton();
            this.btnInkomstAndra = new Telerik.WinControls.UI.RadButton();
            this.btnInkomstRadera = new Telerik.WinControls.UI.RadButton();
            this.grpUtgifter = new Telerik.WinControls.UI.RadGroupBox();
            this.listUtgifter = new Telerik.WinControls.UI.RadListControl();
            this.flowLayoutPanelUtgifter = new System.Windows.Forms.FlowLayoutPanel();
            this.btnUtgiftNy = new Telerik.WinControls.UI.RadButton();
            this.btnUtgiftAndra = new Telerik.WinControls.UI.RadButton();
            this.btnUtgiftRadera = new Telerik.WinControls.UI.RadButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanelNamn.SuspendLayout();
            this.grpInkomster.SuspendLayout();
            this.flowLayoutPanelInkomster.SuspendLayout();
            this.grpUtgifter.SuspendLayout();
            this.flowLayoutPanelUtgifter.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblKontoplan
            // 
            this.lblKontoplan.Name = "lblKontoplan";
            this.lblKontoplan.Text = "Kontoplan:";
            // 
            // lblKontoplanNamn
            // 
            this.lblKontoplanNamn.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKontoplanNamn.Name = "lblKontoplanNamn";
            this.lblKontoplanNamn.Text = "";
            // 
            // btnAndraNamn
            // 
            this.btnAndraNamn.Image = global::Raltalin.Main.Properties.Resources.edit;
            this.btnAndraNamn.Name = "btnAndraNamn";
            this.btnAndraNamn.Size = new System.Drawing.Size(130, 30);
            this.btnAndraNamn.TabIndex = 0;
            this.btnAndraNamn.Text = "Ändra namn";
            this.btnAndraNamn.Click += new System.EventHandler(this.BtnAndraNamnClick);
            // 
            // flowLayoutPanelNamn
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanelNamn, 2);
            this.flowLayoutPanelNamn.AutoSize = true;
            this.flowLayoutPanelNamn.Controls.Add(this.lblKontoplan);
            this.flowLayoutPanelNamn.Controls.Add(this.lblKontoplanNamn);
            this.flowLayoutPanelNamn.Controls.Add(this.btnAndraNamn);
            this.flowLayoutPanelNamn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelNamn.Name = "flowLayoutPanelNamn";
            // 
            // listInkomster
            // 
            this.listInkomster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listInkomster.Name = "listInkomster";
            this.listInkomster.TabIndex = 1;
            this.listInkomster.DoubleClick += new System.EventHandler(this.BtnInkomstAndraClick);
            // 
            // btnInkomstNy
            // 
            this.btnInkomstNy.Image = global::Raltalin.Main.Properties.Resources.add_24;
            this.btnInkomstNy.Name = "btnInkomstNy";
            this.btnInkomstNy.Size = new System.Drawing.Size(90, 30);
            this.btnInkomstNy.TabIndex = 2;
            this.btnInkomstNy.Text = "Ny";
            this.btnInkomstNy.Click += new System.EventHandler(this.BtnInkomstNyClick);
            // 
            // btnInkomstAndra
            // 
            this.btnInkomstAndra.Image = global::Raltalin.Main.Properties.Resources.edit;
            this.btnInkomstAndra.Name = "btnInkomstAndra";
            this.btnInkomstAndra.Size = new System.Drawing.Size(90, 30);
            this.btnInkomstAndra.TabIndex = 3;
            this.btnInkomstAndra.Text = "Ändra";
            this.btnInkomstAndra.Click += new System.EventHandler(this.BtnInkomstAndraClick);
            // 
            // btnInkomstRadera
            // 
            this.btnInkomstRadera.Name = "btnInkomstRadera";
            this.btnInkomstRadera.Size = new System.Drawing.Size(90, 30);
            this.btnInkomstRadera.TabIndex = 4;
            this.btnInkomstRadera.Text = "Ta bort";
            this.btnInkomstRadera.Click += new System.EventHandler(this.BtnInkomstRaderaClick);
            // 
            // flowLayoutPanelInkomster
            // 
            this.flowLayoutPanelInkomster.AutoSize = true;
            this.flowLayoutPanelInkomster.Controls.Add(this.btnInkomstNy);
            this.flowLayoutPanelInkomster.Controls.Add(this.btnInkomstAndra);
            this.flowLayoutPanelInkomster.Controls.Add(this.btnInkomstRadera);
            this.flowLayoutPanelInkomster.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanelInkomster.Name = "flowLayoutPanelInkomster";
            // 
            // grpInkomster
            // 
            this.grpInkomster.Controls.Add(this.listInkomster);
            this.grpInkomster.Controls.Add(this.flowLayoutPanelInkomster);
            this.grpInkomster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpInkomster.HeaderText = "Inkomster";
            this.grpInkomster.Name = "grpInkomster";
            this.grpInkomster.Size = new System.Drawing.Size(335, 370);
            // 
            // listUtgifter
            // 
            this.listUtgifter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listUtgifter.Name = "listUtgifter";
            this.listUtgifter.TabIndex = 5;
            this.listUtgifter.DoubleClick += new System.EventHandler(this.BtnUtgiftAndraClick);
            // 
            // btnUtgiftNy
            // 
            this.btnUtgiftNy.Image = global::Raltalin.Main.Properties.Resources.add_24;
            this.btnUtgiftNy.Name = "btnUtgiftNy";
            this.btnUtgiftNy.Size = new System.Drawing.Size(90, 30);
            this.btnUtgiftNy.TabIndex = 6;
            this.btnUtgiftNy.Text = "Ny";
            this.btnUtgiftNy.Click += new System.EventHandler(this.BtnUtgiftNyClick);
            // 
            // btnUtgiftAndra
            // 
            this.btnUtgiftAndra.Image = global::Raltalin.Main.Properties.Resources.edit;
            this.btnUtgiftAndra.Name = "btnUtgiftAndra";
            this.btnUtgiftAndra.Size = new System.Drawing.Size(90, 30);
            this.btnUtgiftAndra.TabIndex = 7;
            this.btnUtgiftAndra.Text = "Ändra";
            this.btnUtgiftAndra.Click += new System.EventHandler(this.BtnUtgiftAndraClick);
            // 
            // btnUtgiftRadera
            // 
            this.btnUtgiftRadera.Name = "btnUtgiftRadera";
            this.btnUtgiftRadera.Size = new System.Drawing.Size(90, 30);
            this.btnUtgiftRadera.TabIndex = 8;
            this.btnUtgiftRadera.Text = "Ta bort";
            this.btnUtgiftRadera.Click += new System.EventHandler(this.BtnUtgiftRaderaClick);
            // 
            // flowLayoutPanelUtgifter
            // 
            this.flowLayoutPanelUtgifter.AutoSize = true;
            this.flowLayoutPanelUtgifter.Controls.Add(this.btnUtgiftNy);
            this.flowLayoutPanelUtgifter.Controls.Add(this.btnUtgiftAndra);
            this.flowLayoutPanelUtgifter.Controls.Add(this.btnUtgiftRadera);
            this.flowLayoutPanelUtgifter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanelUtgifter.Name = "flowLayoutPanelUtgifter";
            // 
            // grpUtgifter
            // 
            this.grpUtgifter.Controls.Add(this.listUtgifter);
            this.grpUtgifter.Controls.Add(this.flowLayoutPanelUtgifter);
            this.grpUtgifter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpUtgifter.HeaderText = "Utgifter";
            this.grpUtgifter.Name = "grpUtgifter";
            this.grpUtgifter.Size = new System.Drawing.Size(335, 370);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 30);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Stäng";
            // 
            // flowLayoutPanel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelNamn, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpInkomster, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpUtgifter, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(700, 480);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            // 
            // KontoplanAndraForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "KontoplanAndraForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontoplan";
            this.Load += new System.EventHandler(this.KontoplanAndraFormLoad);
            this.flowLayoutPanelNamn.ResumeLayout(false);
            this.flowLayoutPanelNamn.PerformLayout();
            this.flowLayoutPanelInkomster.ResumeLayout(false);
            this.grpInkomster.ResumeLayout(false);
            this.grpInkomster.PerformLayout();
            this.flowLayoutPanelUtgifter.ResumeLayout(false);
            this.grpUtgifter.ResumeLayout(false);
            this.grpUtgifter.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
