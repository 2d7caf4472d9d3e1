/*
 * Fills a list with one account plan's income items and then its expense items when the form
 * loads. The Select button, Enter or a double-click passes the chosen item's text to the voucher
 * editor and closes the form with OK. Cancel or Escape closes it without touching the editor. If
 * loading fails, a message box shows the error and the list keeps whatever was added before the
 * failure.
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
    /// Lets the user pick an income or expense item of an account plan as the name of a voucher;
    /// the chosen name is handed to the voucher screen that opened it.
    /// </summary>
    public class SelectPostnamnForm : RadForm
    {
        /// <summary>
        /// Set once in the constructor. LoadData and BtnSelectClick read them later.
        /// </summary>
        private readonly EditBilagaForm mEditBilagaForm;
        private readonly KontoplanBusiness mKontoplanBusiness;
        private readonly int mKontoplanId;

        private IContainer components;
        private RadListControl listPostnamn;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnSelect;
        private RadButton btnAbort;

        public SelectPostnamnForm(EditBilagaForm pEditBilagaForm, KontoplanBusiness pKontoplanBusiness, int pKontoplanId)
        {
            InitializeComponent();
            mEditBilagaForm = pEditBilagaForm;
            mKontoplanBusiness = pKontoplanBusiness;
            mKontoplanId = pKontoplanId;
        }

        private void LoadData()
        {
            try
            {
                // The plan's income items first, then its expense items.
                var kontoplanDto = mKontoplanBusiness.GetById(mKontoplanId);
                foreach (InkomstDto inkomstDto in kontoplanDto.Inkomster)
                {
                    // The Id is stored as the item value, but only the item's Text is handed on
                    // when an item is selected.
                    listPostnamn.Items.Add(new RadListDataItem(inkomstDto.Namn, inkomstDto.Id));
                }
                foreach (UtgiftDto utgiftDto in kontoplanDto.Utgifter)
                {
                    listPostnamn.Items.Add(new RadListDataItem(utgiftDto.Namn, utgiftDto.Id));
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte hämta kontoplanens poster.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void SelectPostnamnFormLoad(object pSender, EventArgs pE)
        {
            // Loading runs on Load rather than in the constructor, so the plan id has already been
            // assigned when it runs.
            LoadData();
        }

        private void BtnSelectClick(object pSender, EventArgs pE)
        {
            // A double-click with nothing selected lands here too. It does nothing, and the form
            // stays open.
            if (listPostnamn.SelectedItem == null)
            {
                return;
            }
            mEditBilagaForm.SetBilagaNamn(listPostnamn.SelectedItem.Text);
            // Setting DialogResult closes a form shown modally.
            DialogResult = DialogResult.OK;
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
            this.listPostnamn = new Telerik.WinControls.UI.RadListControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSelect = new Telerik.WinControls.UI.RadButton();
            this.btnAbort = new Telerik.WinControls.UI.RadButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listPostnamn
            // 
            this.listPostnamn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPostnamn.Name = "listPostnamn";
            this.listPostnamn.TabIndex = 0;
            this.listPostnamn.DoubleClick += new System.EventHandler(this.BtnSelectClick);
            // 
            // btnSelect
            // 
            this.btnSelect.Image = global::Raltalin.Main.Properties.Resources.edit;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(110, 30);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Välj";
            this.btnSelect.Click += new System.EventHandler(this.BtnSelectClick);
            // 
            // btnAbort
            // 
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(110, 30);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "Avbryt";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnSelect);
            this.flowLayoutPanel1.Controls.Add(this.btnAbort);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // SelectPostnamnForm
            // 
            this.AcceptButton = this.btnSelect;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(350, 400);
            this.Controls.Add(this.listPostnamn);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectPostnamnForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Välj post i kontoplanen";
            this.Load += new System.EventHandler(this.SelectPostnamnFormLoad);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
