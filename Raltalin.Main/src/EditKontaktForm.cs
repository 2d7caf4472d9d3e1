/*
 * Lets the user enter or change one contact person of a ward and stores it through the contact
 * business layer. On load, the relation list is filled and, for an existing id, the stored contact
 * is copied into the fields; a new contact starts with the country preset. Saving reruns the
 * required-field checks, builds a KontaktDto from every field and calls Add or Update depending on
 * whether the id is 0. The save button's OK result closes the dialog unless the handler resets it
 * to None after a failed check, a failed write or an exception.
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
    /// Dialog for adding (id 0) or editing one of a ward's contact persons. The relation to the
    /// ward is chosen among the contact types (Konfiguration, relationer).
    /// </summary>
    public class EditKontaktForm : RadForm
    {
        /// <summary>
        /// The ward that a new contact is added to; it is written into every saved KontaktDto.
        /// </summary>
        private readonly int mHuvudmanId;
        /// <summary>
        /// 0 means a new contact and selects Add over Update when saving.
        /// </summary>
        private readonly int mKontaktId;

        private IContainer components;
        private Panel pnlKontakt;
        private RadTextBox txtFornamn;
        private RadTextBox txtEfternamn;
        private RadTextBox txtPersonNo;
        private MyDropDownList ddRelationTyp;
        private RadTextBox txtAdress;
        private RadTextBox txtPostnr;
        private RadTextBox txtOrt;
        private RadTextBox txtLand;
        private RadTextBox txtTelefonDag;
        private RadTextBox txtTelefonKvall;
        private RadTextBox txtTelefonMobil;
        private RadTextBox txtEpost;
        private RadTextBox txtNotering;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnSave;
        private RadButton btnAbort;
        /// <summary>
        /// Shows the per-field messages set by the Validated handlers; ValidateFormData reads them
        /// for the whole panel.
        /// </summary>
        private ErrorProvider errorProvider1;

        /// <summary>
        /// pKontaktId 0 adds a new contact person to the ward pHuvudmanId.
        /// </summary>
        public EditKontaktForm(int pHuvudmanId, int pKontaktId)
        {
            InitializeComponent();
            mHuvudmanId = pHuvudmanId;
            mKontaktId = pKontaktId;
        }

        #region Eventhandlers

        private void EditKontaktFormLoad(object pSender, EventArgs pE)
        {
            try
            {
                // The list must be bound before the stored relation is selected below, or
                // SelectByText has nothing to match.
                ddRelationTyp.DataSource = BusinessManager.GetKontaktBusiness().GetAllContactTypes();

                if (mKontaktId != 0)
                {
                    KontaktDto kontakt = BusinessManager.GetKontaktBusiness().GetById(mKontaktId);
                    txtFornamn.Text = kontakt.Fornamn;
                    txtEfternamn.Text = kontakt.Efternamn;
                    txtPersonNo.Text = kontakt.PersonNo;
                    // The contact stores the relation as text, so it is matched by display text;
                    // saving writes ddRelationTyp.Text back the same way.
                    ddRelationTyp.SelectByText(kontakt.RelationTyp);
                    txtAdress.Text = kontakt.Adress;
                    txtPostnr.Text = kontakt.Postnr;
                    txtOrt.Text = kontakt.Ort;
                    txtLand.Text = kontakt.Land;
                    txtTelefonDag.Text = kontakt.TelefonDag;
                    txtTelefonKvall.Text = kontakt.TelefonKvall;
                    txtTelefonMobil.Text = kontakt.TelefonMobil;
                    txtEpost.Text = kontakt.Epost;
                    txtNotering.Text = kontakt.Notering;
                }
                else
                {
                    txtLand.Text = "Sverige";
                }
            }
            catch (Exception ex)
            {
                // A failed load still leaves the dialog open, with whatever fields were filled
                // before the exception.
                RadMessageBox.Show($"Kunde inte hämta information om{Environment.NewLine}{Environment.NewLine}Kontaktperson{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }

            txtFornamn.Focus();
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Validated fires only when focus leaves a field, so the checks run here as well.
            TxtFornamnValidated(pSender, pE);
            TxtEfternamnValidated(pSender, pE);
            DdRelationTypValidated(pSender, pE);
            // A true result means at least one field in pnlKontakt has an error, so nothing is
            // saved.
            if (ValidationUtility.ValidateFormData(pnlKontakt, errorProvider1))
            {
                // btnSave carries DialogResult.OK: None keeps the dialog open.
                DialogResult = DialogResult.None;
                return;
            }

            // Every field is copied as typed; only the three checked fields are required.
            var kontakt = new KontaktDto
            {
                Id = mKontaktId,
                HuvudmanId = mHuvudmanId,
                Fornamn = txtFornamn.Text,
                Efternamn = txtEfternamn.Text,
                PersonNo = txtPersonNo.Text,
                RelationTyp = ddRelationTyp.Text,
                Adress = txtAdress.Text,
                Postnr = txtPostnr.Text,
                Ort = txtOrt.Text,
                Land = txtLand.Text,
                TelefonDag = txtTelefonDag.Text,
                TelefonKvall = txtTelefonKvall.Text,
                TelefonMobil = txtTelefonMobil.Text,
                Epost = txtEpost.Text,
                Notering = txtNotering.Text
            };

            try
            {
                if (mKontaktId == 0)
                {
                    // Add must return a positive id to count as saved; 0 or less falls through to
                    // the error message.
                    if (BusinessManager.GetKontaktBusiness().Add(kontakt) > 0)
                    {
                        DialogResult = DialogResult.OK;
                        return;
                    }
                    RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Kontaktperson", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    // Update counts as done only when it reports exactly one row.
                    if (BusinessManager.GetKontaktBusiness().Update(kontakt) == 1)
                    {
                        DialogResult = DialogResult.OK;
                        return;
                    }
                    RadMessageBox.Show($"Kunde inte uppdatera{Environment.NewLine}{Environment.NewLine}Kontaktperson", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Kontaktperson{Environment.NewLine}{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            // Reached after a failed write or an exception; it cancels the OK result that btnSave
            // carries, so the user can correct and retry.
            DialogResult = DialogResult.None;
        }

        private void TxtFornamnValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtFornamn);
            // An empty string clears any earlier message for the field.
            errorProvider1.SetError(txtFornamn, isEmpty ? "Du måste ange ett förnamn!" : "");
        }

        private void TxtEfternamnValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtEfternamn);
            errorProvider1.SetError(txtEfternamn, isEmpty ? "Du måste ange ett efternamn!" : "");
        }

        private void DdRelationTypValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsDropDownTextEmpty(ddRelationTyp);
            errorProvider1.SetError(ddRelationTyp, isEmpty ? "Du måste ange en relation!" : "");
        }

        private void TxtPersonNoKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Setting Handled to true drops the typed character, so the key is rejected whenever
            // the helper returns true.
            pE.Handled = ValidationUtility.IsValidSsnFormat(pE.KeyChar);
        }

        private void TxtPostnrKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidPostalCodeFormat(pE.KeyChar);
        }

        private void TxtTelefonKeyPress(object pSender, KeyPressEventArgs pE)
        {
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
        /// Builds the controls, adds one labelled row per field to pnlKontakt in tab order, and
        /// wires the validation and key handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlKontakt = new Panel();
            txtFornamn = new RadTextBox();
            txtEfternamn = new RadTextBox();
            txtPersonNo = new RadTextBox();
            ddRelationTyp = new MyDropDownList();
            txtAdress = new RadTextBox();
            txtPostnr = new RadTextBox();
            txtOrt = new RadTextBox();
            txtLand = new RadTextBox();
            txtTelefonDag = new RadTextBox();
            txtTelefonKvall = new RadTextBox();
            txtTelefonMobil = new RadTextBox();
            txtEpost = new RadTextBox();
            txtNotering = new RadTextBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnSave = new RadButton();
            btnAbort = new RadButton();
            errorProvider1 = new ErrorProvider(components);
            pnlKontakt.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            // fields
            //
            txtFornamn.Name = "txtFornamn";
            txtFornamn.MaxLength = 100;
            txtFornamn.Validated += TxtFornamnValidated;
            txtEfternamn.Name = "txtEfternamn";
            txtEfternamn.MaxLength = 100;
            txtEfternamn.Validated += TxtEfternamnValidated;
            txtPersonNo.Name = "txtPersonNo";
            txtPersonNo.MaxLength = 13;
            txtPersonNo.KeyPress += TxtPersonNoKeyPress;
            ddRelationTyp.Name = "ddRelationTyp";
            ddRelationTyp.DropDownStyle = RadDropDownStyle.DropDownList;
            ddRelationTyp.DisplayMember = "Namn";
            ddRelationTyp.ValueMember = "Id";
            ddRelationTyp.Validated += DdRelationTypValidated;
            txtAdress.Name = "txtAdress";
            txtPostnr.Name = "txtPostnr";
            txtPostnr.MaxLength = 6;
            txtPostnr.KeyPress += TxtPostnrKeyPress;
            txtOrt.Name = "txtOrt";
            txtLand.Name = "txtLand";
            txtTelefonDag.Name = "txtTelefonDag";
            txtTelefonDag.KeyPress += TxtTelefonKeyPress;
            txtTelefonKvall.Name = "txtTelefonKvall";
            txtTelefonKvall.KeyPress += TxtTelefonKeyPress;
            txtTelefonMobil.Name = "txtTelefonMobil";
            txtTelefonMobil.KeyPress += TxtTelefonKeyPress;
            txtEpost.Name = "txtEpost";
            txtNotering.Name = "txtNotering";
            txtNotering.Multiline = true;
            txtNotering.AcceptsReturn = true;
            txtNotering.Height = 60;
            //
            // pnlKontakt
            //
            FormularLayout.SkapaPanel(pnlKontakt, "pnlKontakt");
            FormularLayout.LaggTillRad(pnlKontakt, "Förnamn:", txtFornamn);
            FormularLayout.LaggTillRad(pnlKontakt, "Efternamn:", txtEfternamn);
            FormularLayout.LaggTillRad(pnlKontakt, "Personnummer:", txtPersonNo);
            FormularLayout.LaggTillRad(pnlKontakt, "Relation:", ddRelationTyp);
            FormularLayout.LaggTillRad(pnlKontakt, "Adress:", txtAdress);
            FormularLayout.LaggTillRad(pnlKontakt, "Postnummer:", txtPostnr);
            FormularLayout.LaggTillRad(pnlKontakt, "Ort:", txtOrt);
            FormularLayout.LaggTillRad(pnlKontakt, "Land:", txtLand);
            FormularLayout.LaggTillRad(pnlKontakt, "Telefon dag:", txtTelefonDag);
            FormularLayout.LaggTillRad(pnlKontakt, "Telefon kväll:", txtTelefonKvall);
            FormularLayout.LaggTillRad(pnlKontakt, "Mobiltelefon:", txtTelefonMobil);
            FormularLayout.LaggTillRad(pnlKontakt, "E-post:", txtEpost);
            FormularLayout.LaggTillRad(pnlKontakt, "Notering:", txtNotering);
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
            // EditKontaktForm
            //
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnAbort;
            ClientSize = new Size(460, 480);
            Controls.Add(pnlKontakt);
            Controls.Add(flowLayoutPanel1);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditKontaktForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kontaktperson";
            Load += EditKontaktFormLoad;
            pnlKontakt.ResumeLayout(false);
            pnlKontakt.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
