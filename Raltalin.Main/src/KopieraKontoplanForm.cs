/*
 * Asks for a name for a copy of one account plan and creates the copy through KontoplanBusiness.
 * Load suggests a name. The save click checks that the name is not empty and not already used,
 * then duplicates the plan and adds each income and expense item of the source plan under the new
 * plan's id. Success closes the dialog with DialogResult.OK, while any failure keeps it open and
 * shows a message.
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
    /// Copies an account plan with all its income and expense items under a new name.
    /// </summary>
    public class KopieraKontoplanForm : RadForm
    {
        private readonly KontoplanBusiness mKontoplanBusiness;
        private readonly int mKontoplanId;

        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadLabel lblNamn;
        private RadTextBox txtName;
        private RadButton btnSave;
        private RadButton btnAbort;
        private ErrorProvider errorProvider1;

        public KopieraKontoplanForm(KontoplanBusiness pKontoplanBusiness, int pKontoplanId)
        {
            InitializeComponent();
            mKontoplanBusiness = pKontoplanBusiness;
            mKontoplanId = pKontoplanId;
        }

        private void KopieraKontoplanFormLoad(object pSender, EventArgs pE)
        {
            // Suggests "Kopia av" plus the source plan's name and selects all of it, so typing
            // replaces the whole suggestion.
            txtName.Text = $"Kopia av {mKontoplanBusiness.GetAccountSchemeNameById(mKontoplanId)}";
            txtName.SelectAll();
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Runs the empty-name check here because pressing Enter (the AcceptButton) clicks save
            // without leaving the text box, so its Validated event may not have fired; a true
            // result from ValidateFormData ends the click without saving.
            TxtNameValidated(pSender, pE);
            if (ValidationUtility.ValidateFormData(flowLayoutPanel1, errorProvider1))
            {
                return;
            }

            try
            {
                // A non-null result means the name is taken, and focus goes back to the name box
                // so it can be edited.
                if (mKontoplanBusiness.GetByName(txtName.Text) != null)
                {
                    RadMessageBox.Show($"Det finns redan en kontoplan med namnet{Environment.NewLine}{Environment.NewLine}{txtName.Text}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                    txtName.Focus();
                    return;
                }

                // The copy gets the plan under the new name, then each of the plan's items.
                var kontoplanDto = mKontoplanBusiness.GetById(mKontoplanId);
                var nyttId = mKontoplanBusiness.Duplicate(kontoplanDto, txtName.Text);
                // A non-positive id from Duplicate counts as failure and falls through to the
                // error message.
                if (nyttId > 0)
                {
                    // The items read with the source plan are set in place to the new plan's id
                    // before each one is added.
                    foreach (InkomstDto inkomstDto in kontoplanDto.Inkomster)
                    {
                        inkomstDto.KontoplanId = nyttId;
                        mKontoplanBusiness.AddIncome(inkomstDto);
                    }
                    foreach (UtgiftDto utgiftDto in kontoplanDto.Utgifter)
                    {
                        utgiftDto.KontoplanId = nyttId;
                        mKontoplanBusiness.AddExpense(utgiftDto);
                    }
                    // Setting DialogResult on a form shown with ShowDialog closes it and tells the
                    // caller that the copy succeeded.
                    DialogResult = DialogResult.OK;
                    return;
                }
                RadMessageBox.Show("Kunde inte kopiera kontoplan.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte kopiera kontoplan.{Environment.NewLine}{Environment.NewLine}{ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void TxtNameValidated(object pSender, EventArgs pE)
        {
            // An empty message clears the error icon, and a non-empty one marks the box on
            // errorProvider1, which ValidateFormData receives along with the panel.
            errorProvider1.SetError(txtName, ValidationUtility.IsTextBoxTextEmpty(txtName) ? "Du måste ange ett namn" : "");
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNamn = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnAbort = new Telerik.WinControls.UI.RadButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNamn
            // 
            this.lblNamn.Name = "lblNamn";
            this.lblNamn.Text = "Namn på kopian:";
            // 
            // txtName
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.txtName, true);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(280, 25);
            this.txtName.TabIndex = 0;
            this.txtName.Validated += new System.EventHandler(this.TxtNameValidated);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Raltalin.Main.Properties.Resources.diskette_24;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Kopiera";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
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
            this.flowLayoutPanel1.Controls.Add(this.lblNamn);
            this.flowLayoutPanel1.Controls.Add(this.txtName);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnAbort);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // KopieraKontoplanForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(450, 90);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KopieraKontoplanForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kopiera kontoplan";
            this.Load += new System.EventHandler(this.KopieraKontoplanFormLoad);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
