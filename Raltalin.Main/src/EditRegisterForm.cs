/*
 * Adds or edits one entry of the general contact register, chosen by the id given to the
 * constructor. Load reads an existing entry into the text fields. Save builds a fresh
 * KontaktGenerellDto from the fields and sends it to Add when the id is 0, or to Update otherwise.
 * btnSave carries DialogResult.OK and btnAbort Cancel, so success sets OK and every failure sets
 * None to keep the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Main.Properties;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// Dialog for adding or editing an entry of the general register (authorities, banks, care
    /// homes and other addresses the trustee needs), opened from MdiRegisterForm.
    /// </summary>
    public class EditRegisterForm : RadForm
    {
        /// <summary>
        /// 0 means a new entry is added on save.
        /// </summary>
        private readonly int mKontaktGenerellId;

        private IContainer components;
        private Panel pnlRegister;
        private RadTextBox txtNamn;
        private RadTextBox txtKontaktperson;
        private RadTextBox txtAdress;
        private RadTextBox txtPostnr;
        private RadTextBox txtOrt;
        private RadTextBox txtTelefon1;
        private RadTextBox txtTelefon2;
        private RadTextBox txtEpost;
        private RadTextBox txtWeb;
        private RadTextBox txtNotering;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnSave;
        private RadButton btnAbort;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// A new register entry.
        /// </summary>
        public EditRegisterForm() : this(0)
        {
        }

        /// <summary>
        /// The register entry pKontaktGenerellId.
        /// </summary>
        public EditRegisterForm(int pKontaktGenerellId)
        {
            InitializeComponent();
            mKontaktGenerellId = pKontaktGenerellId;
        }

        #region Eventhandlers

        private void EditRegisterFormLoad(object pSender, EventArgs pE)
        {
            // For a new entry nothing is fetched and the fields stay empty.
            if (mKontaktGenerellId != 0)
            {
                try
                {
                    // If this lookup throws, the error is shown and the fields stay empty. The
                    // form still holds the same id, so a later save goes to Update.
                    KontaktGenerellDto post = BusinessManager.GetKontaktGenerellBusiness().GetById(mKontaktGenerellId);
                    txtNamn.Text = post.Namn;
                    txtKontaktperson.Text = post.Kontaktperson1;
                    txtAdress.Text = post.Adress;
                    txtPostnr.Text = post.Postnr;
                    txtOrt.Text = post.Ort;
                    txtTelefon1.Text = post.Telefon1;
                    txtTelefon2.Text = post.Telefon2;
                    txtEpost.Text = post.Epost;
                    txtWeb.Text = post.Web;
                    txtNotering.Text = post.Notering;
                }
                catch (Exception ex)
                {
                    RadMessageBox.Show($"Kunde inte hämta information om{Environment.NewLine}{Environment.NewLine}Registerpost{Environment.NewLine}{ex.Message}",
                        SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                }
            }

            txtNamn.Focus();
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Validated fires only when focus leaves the field, so the check runs here as well.
            TxtNamnValidated(pSender, pE);
            if (ValidationUtility.ValidateFormData(pnlRegister, errorProvider1))
            {
                // btnSave carries DialogResult.OK: None keeps the dialog open.
                DialogResult = DialogResult.None;
                return;
            }

            // A new object is built on every save with Id taken from the constructor. Nothing from
            // the load reaches the business layer except through the text fields.
            var post = new KontaktGenerellDto
            {
                Id = mKontaktGenerellId,
                Namn = txtNamn.Text,
                Kontaktperson1 = txtKontaktperson.Text,
                Adress = txtAdress.Text,
                Postnr = txtPostnr.Text,
                Ort = txtOrt.Text,
                Telefon1 = txtTelefon1.Text,
                Telefon2 = txtTelefon2.Text,
                Epost = txtEpost.Text,
                Web = txtWeb.Text,
                Notering = txtNotering.Text
            };

            try
            {
                if (mKontaktGenerellId == 0)
                {
                    // Add counts any positive result as success, while Update below requires
                    // exactly one. A result of 2 from Update is therefore reported as a failure.
                    if (BusinessManager.GetKontaktGenerellBusiness().Add(post) > 0)
                    {
                        // Setting DialogResult on a modal dialog closes it, so no Close call is
                        // needed here.
                        DialogResult = DialogResult.OK;
                        return;
                    }
                    RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Registerpost", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    if (BusinessManager.GetKontaktGenerellBusiness().Update(post) == 1)
                    {
                        DialogResult = DialogResult.OK;
                        return;
                    }
                    RadMessageBox.Show($"Kunde inte uppdatera{Environment.NewLine}{Environment.NewLine}Registerpost", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Registerpost{Environment.NewLine}{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            // Reached after any failed or thrown save, so the dialog stays open with the typed
            // values.
            DialogResult = DialogResult.None;
        }

        private void TxtNamnValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtNamn);
            // An empty string removes the error icon once a name is entered.
            errorProvider1.SetError(txtNamn, isEmpty ? "Du måste ange ett namn" : "");
        }

        private void TxtPostnrKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // A true result from IsValidPostalCodeFormat marks the key handled, which keeps the
            // character out of the field. MaxLength 6 further bounds what can be typed.
            pE.Handled = ValidationUtility.IsValidPostalCodeFormat(pE.KeyChar);
        }

        private void TxtTelefonKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Shared by both phone fields.
            pE.Handled = ValidationUtility.IsValidPhoneNumberFormat(pE.KeyChar);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fields get their names, length limits and handlers first, then go to FormularLayout in
        /// the order Namn through Notering. AcceptsReturn lets Enter start a new line in the note.
        /// CancelButton makes Esc close the dialog with DialogResult.Cancel through btnAbort.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlRegister = new Panel();
            txtNamn = new RadTextBox();
            txtKontaktperson = new RadTextBox();
            txtAdress = new RadTextBox();
            txtPostnr = new RadTextBox();
            txtOrt = new RadTextBox();
            txtTelefon1 = new RadTextBox();
            txtTelefon2 = new RadTextBox();
            txtEpost = new RadTextBox();
            txtWeb = new RadTextBox();
            txtNotering = new RadTextBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnSave = new RadButton();
            btnAbort = new RadButton();
            errorProvider1 = new ErrorProvider(components);
            pnlRegister.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            // fields
            //
            txtNamn.Name = "txtNamn";
            txtNamn.MaxLength = 100;
            txtNamn.Validated += TxtNamnValidated;
            txtKontaktperson.Name = "txtKontaktperson";
            txtAdress.Name = "txtAdress";
            txtPostnr.Name = "txtPostnr";
            txtPostnr.MaxLength = 6;
            txtPostnr.KeyPress += TxtPostnrKeyPress;
            txtOrt.Name = "txtOrt";
            txtTelefon1.Name = "txtTelefon1";
            txtTelefon1.KeyPress += TxtTelefonKeyPress;
            txtTelefon2.Name = "txtTelefon2";
            txtTelefon2.KeyPress += TxtTelefonKeyPress;
            txtEpost.Name = "txtEpost";
            txtWeb.Name = "txtWeb";
            txtNotering.Name = "txtNotering";
            txtNotering.Multiline = true;
            txtNotering.AcceptsReturn = true;
            txtNotering.Height = 60;
            //
            // pnlRegister
            //
            FormularLayout.SkapaPanel(pnlRegister, "pnlRegister");
            FormularLayout.LaggTillRad(pnlRegister, "Namn:", txtNamn);
            FormularLayout.LaggTillRad(pnlRegister, "Kontaktperson:", txtKontaktperson);
            FormularLayout.LaggTillRad(pnlRegister, "Adress:", txtAdress);
            FormularLayout.LaggTillRad(pnlRegister, "Postnummer:", txtPostnr);
            FormularLayout.LaggTillRad(pnlRegister, "Ort:", txtOrt);
            FormularLayout.LaggTillRad(pnlRegister, "Telefon 1:", txtTelefon1);
            FormularLayout.LaggTillRad(pnlRegister, "Telefon 2:", txtTelefon2);
            FormularLayout.LaggTillRad(pnlRegister, "E-post:", txtEpost);
            FormularLayout.LaggTillRad(pnlRegister, "Webbsida:", txtWeb);
            FormularLayout.LaggTillRad(pnlRegister, "Notering:", txtNotering);
            //
            // btnSave
            //
            btnSave.DialogResult = DialogResult.OK;
            btnSave.Image = Resources.diskette_24;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(110, 30);
            btnSave.Text = "Spara";
            btnSave.Click += BtnSaveClick;
            //
            // btnAbort
            //
            btnAbort.DialogResult = DialogResult.Cancel;
            btnAbort.Image = Resources.exit;
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(110, 30);
            btnAbort.Text = "Avbryt";
            //
            // flowLayoutPanel1
            //
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(btnSave);
            flowLayoutPanel1.Controls.Add(btnAbort);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            //
            // errorProvider1
            //
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            //
            // EditRegisterForm
            //
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnAbort;
            ClientSize = new Size(460, 400);
            Controls.Add(pnlRegister);
            Controls.Add(flowLayoutPanel1);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditRegisterForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Registerpost";
            Load += EditRegisterFormLoad;
            pnlRegister.ResumeLayout(false);
            pnlRegister.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
