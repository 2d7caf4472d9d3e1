/*
 * Creates or edits one ward in a non-modal child window whose panel is built row by row in code.
 * Load binds the ddForvaltartyp, ddHuvudmanTyp and ddKontoplan lists and, for an existing ward,
 * fills every field from the stored ward. Save runs the field checks and stops with a message when
 * any fails. Otherwise it copies the fields into the loaded DTO or a new one and adds or updates
 * it. Only a result of exactly 1 closes the form, and every close, saved or aborted, reports to
 * the main window through ResetForms with the form's Name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// Creates (id 0) or edits a ward, opened from the ward list through
    /// ApplicationForm.OpenBeneficiaryEditForm as a child of the main window. A ward needs an account
    /// plan; its first accounting period is made in the ward workspace, which leads a ward without
    /// a period to the period section. Closing returns to the ward list (ResetForms knows the form
    /// as HuvudmanAndraForm).
    /// </summary>
    public class EditHuvudmanForm : RadForm
    {
        /// <summary>
        /// Receives the ResetForms call when this form closes.
        /// </summary>
        private readonly ApplicationForm mApplicationForm;
        /// <summary>
        /// A value of 0 means a new ward: Load stops after binding the lists, and Save calls Add
        /// with Id 0.
        /// </summary>
        private readonly int mHuvudmanId;
        /// <summary>
        /// Stays null for a new ward, and Save then starts from a fresh DTO.
        /// </summary>
        private HuvudmanDto mHuvudmanDto;

        private IContainer components;
        private Panel pnlHuvudman;
        /// <summary>
        /// Row counter for AddRow: each added field moves it one row down. The buttons are placed
        /// at its final value, so all fields must be added first.
        /// </summary>
        private int mRad;
        private RadTextBox txtFornamn;
        private RadTextBox txtEfternamn;
        private RadTextBox txtPersonnr;
        private RadTextBox txtAdress;
        private RadTextBox txtPostnr;
        private RadTextBox txtOrt;
        private RadTextBox txtVistelseAdress;
        private RadTextBox txtVistelsePostnr;
        private RadTextBox txtVistelseOrt;
        private RadTextBox txtTeleDag;
        private RadTextBox txtTeleKvall;
        private RadTextBox txtTeleMobil;
        private RadTextBox txtEpost;
        private RadTextBox txtBitradeNamn;
        private RadTextBox txtBitradeTele;
        private RadDropDownList ddForvaltartyp;
        private RadDropDownList ddHuvudmanTyp;
        private RadDropDownList ddKontoplan;
        private RadButton btnSave;
        private RadButton btnAbort;
        private ErrorProvider errorProvider1;

        public EditHuvudmanForm(ApplicationForm pApplicationForm, int pHuvudmanId)
        {
            InitializeComponent();
            mApplicationForm = pApplicationForm;
            mHuvudmanId = pHuvudmanId;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void EditHuvudmanFormLoad(object pSender, EventArgs pE)
        {
            try
            {
                ddForvaltartyp.DataSource = CommonBusiness.GetForvaltartyper();
                ddHuvudmanTyp.DataSource = CommonBusiness.GetGodmantyper();
                ddKontoplan.DataSource = BusinessManager.GetAccountScheme().GetAll(false);
                // A new ward gets only the bound lists, and every text box stays empty.
                if (mHuvudmanId == 0)
                {
                    Text = "Ny huvudman";
                    return;
                }

                mHuvudmanDto = BusinessManager.GetHuvudmanBusiness().GetById(mHuvudmanId);
                Text = "Huvudman - ändra";
                txtFornamn.Text = mHuvudmanDto.Fornamn;
                txtEfternamn.Text = mHuvudmanDto.Efternamn;
                txtPersonnr.Text = mHuvudmanDto.PersonNo;
                txtAdress.Text = mHuvudmanDto.Adress;
                txtPostnr.Text = mHuvudmanDto.Postnr;
                txtOrt.Text = mHuvudmanDto.Ort;
                txtVistelseAdress.Text = mHuvudmanDto.VistelseAdress;
                txtVistelsePostnr.Text = mHuvudmanDto.VistelsePostnr;
                txtVistelseOrt.Text = mHuvudmanDto.VistelseOrt;
                txtTeleDag.Text = mHuvudmanDto.TelefonDag;
                txtTeleKvall.Text = mHuvudmanDto.TelefonKvall;
                txtTeleMobil.Text = mHuvudmanDto.TelefonMobil;
                txtEpost.Text = mHuvudmanDto.Epost;
                txtBitradeNamn.Text = mHuvudmanDto.BitradeNamn;
                txtBitradeTele.Text = mHuvudmanDto.BitradeTelefon;
                // The ward stores names, so each list item is found by its display text.
                ddForvaltartyp.SelectByText(mHuvudmanDto.RaltalinTyp);
                ddHuvudmanTyp.SelectByText(mHuvudmanDto.HuvudmanTyp);
                ddKontoplan.SelectByText(mHuvudmanDto.KontoplanNamn);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show("Information om huvudman kan inte hämtas." + Environment.NewLine + Environment.NewLine + ex.Message,
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        /// <summary>
        /// The same required fields and messages as the ward section of the workspace, plus the
        /// account plan that a ward needs.
        /// </summary>
        private void ValidateFields()
        {
            // Each call either sets the message or clears it with an empty string, so a field
            // fixed since the last press loses its icon.
            errorProvider1.SetError(txtFornamn, ValidationUtility.IsTextBoxTextEmpty(txtFornamn) ? "Du måste ange ett förnamn!" : "");
            errorProvider1.SetError(txtEfternamn, ValidationUtility.IsTextBoxTextEmpty(txtEfternamn) ? "Du måste ange ett efternamn!" : "");
            errorProvider1.SetError(txtAdress, ValidationUtility.IsTextBoxTextEmpty(txtAdress) ? "Du måste ange en adress!" : "");
            errorProvider1.SetError(txtPostnr, ValidationUtility.IsTextBoxTextEmpty(txtPostnr) ? "Du måste ange ett postnummer!" : "");
            errorProvider1.SetError(txtOrt, ValidationUtility.IsTextBoxTextEmpty(txtOrt) ? "Du måste ange en ort!" : "");
            // The account plan is checked by selection, because the DropDownList style allows no
            // typed text.
            errorProvider1.SetError(ddKontoplan, ddKontoplan.SelectedItem == null ? "Du måste välja en kontoplan!" : "");
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            ValidateFields();
            // A true result means some control in the panel still has an error text.
            if (ValidationUtility.ValidateFormData(pnlHuvudman, errorProvider1))
            {
                RadMessageBox.Show(string.Format("Du har inte fyllt i uppgifterna korrekt.{0}Korrigera!", Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                return;
            }

            // An edited ward keeps what this form does not show (its archive flag).
            HuvudmanDto dto = mHuvudmanDto ?? new HuvudmanDto();
            // This is 0 for a new ward, which makes the call below an Add.
            dto.Id = mHuvudmanId;
            // Only the names and the personal number are trimmed; the other fields are stored as
            // typed.
            dto.Fornamn = txtFornamn.Text.Trim();
            dto.Efternamn = txtEfternamn.Text.Trim();
            dto.PersonNo = txtPersonnr.Text.Trim();
            dto.Adress = txtAdress.Text;
            dto.Postnr = txtPostnr.Text;
            dto.Ort = txtOrt.Text;
            // Land has no field on the form and is always set to this value.
            dto.Land = "Sverige";
            dto.VistelseAdress = txtVistelseAdress.Text;
            dto.VistelsePostnr = txtVistelsePostnr.Text;
            dto.VistelseOrt = txtVistelseOrt.Text;
            dto.TelefonDag = txtTeleDag.Text;
            dto.TelefonKvall = txtTeleKvall.Text;
            dto.TelefonMobil = txtTeleMobil.Text;
            dto.Epost = txtEpost.Text;
            dto.BitradeNamn = txtBitradeNamn.Text;
            dto.BitradeTelefon = txtBitradeTele.Text;
            dto.RaltalinTyp = UserUtility.GetSelectedRowText(ddForvaltartyp);
            dto.HuvudmanTyp = UserUtility.GetSelectedRowText(ddHuvudmanTyp);
            // ddKontoplan's ValueMember is Id, so this stores the plan's id, while the other two
            // lists store their display text.
            dto.KontoplanId = UserUtility.GetSelectedRowValue(ddKontoplan);

            try
            {
                // Both Add and Update must return exactly 1. Anything else shows the error and
                // keeps the form open with its input.
                int result = mHuvudmanId == 0
                    ? BusinessManager.GetHuvudmanBusiness().Add(dto)
                    : BusinessManager.GetHuvudmanBusiness().Update(dto);
                if (result != 1)
                {
                    RadMessageBox.Show("Kunde inte spara huvudman", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                    return;
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show("Kunde inte spara huvudman" + Environment.NewLine + Environment.NewLine + ex.Message,
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                return;
            }
            // Closing raises FormClosed, which hands control back to the main window.
            Close();
        }

        private void BtnAbortClick(object pSender, EventArgs pE)
        {
            Close();
        }

        private void EditHuvudmanFormFormClosed(object pSender, FormClosedEventArgs pE)
        {
            // Name was set to HuvudmanAndraForm in InitializeComponent, and this runs on every
            // close path.
            mApplicationForm.ResetForms(Name);
        }

        private void TxtPostnrKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Setting Handled to true swallows the key, so characters for which
            // IsValidPostalCodeFormat returns true never reach the box. Both postal code boxes
            // share this handler.
            pE.Handled = ValidationUtility.IsValidPostalCodeFormat(pE.KeyChar);
        }

        private void TxtPersonnrKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidSsnFormat(pE.KeyChar);
        }

        private void TxtTelefonKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Shared by the day, evening and mobile phone boxes, with the same Handled rule.
            pE.Handled = ValidationUtility.IsValidPhoneNumberFormat(pE.KeyChar);
        }

        /// <summary>
        /// Adds eighteen rows, 15 text fields and then 3 lists, which leaves mRad at 18. The
        /// buttons therefore land at y = 15 + 18 * 30 = 555, and with a client 640 high and
        /// AutoScroll on, the panel scrolls if they do not fit.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlHuvudman = new Panel();
            errorProvider1 = new ErrorProvider(components);
            btnSave = new RadButton();
            btnAbort = new RadButton();
            SuspendLayout();
            //
            // pnlHuvudman: a caption and a field on each row, the buttons on the last (placed by
            // Location, so that an error icon stands beside its field)
            //
            pnlHuvudman.Name = "pnlHuvudman";
            pnlHuvudman.Dock = DockStyle.Fill;
            pnlHuvudman.AutoScroll = true;
            txtFornamn = AddTextField("Förnamn", "txtFornamn");
            txtEfternamn = AddTextField("Efternamn", "txtEfternamn");
            txtPersonnr = AddTextField("Personnummer", "txtPersonnr");
            txtAdress = AddTextField("Adress", "txtAdress");
            txtPostnr = AddTextField("Postnummer", "txtPostnr");
            txtOrt = AddTextField("Ort", "txtOrt");
            txtVistelseAdress = AddTextField("Vistelseadress", "txtVistelseAdress");
            txtVistelsePostnr = AddTextField("Vistelse postnummer", "txtVistelsePostnr");
            txtVistelseOrt = AddTextField("Vistelseort", "txtVistelseOrt");
            txtTeleDag = AddTextField("Telefon dag", "txtTeleDag");
            txtTeleKvall = AddTextField("Telefon kväll", "txtTeleKvall");
            txtTeleMobil = AddTextField("Mobil", "txtTeleMobil");
            txtEpost = AddTextField("E-post", "txtEpost");
            txtBitradeNamn = AddTextField("Biträdande god man", "txtBitradeNamn");
            txtBitradeTele = AddTextField("Telefon biträdande", "txtBitradeTele");
            ddForvaltartyp = AddDropDownField("Förvaltartyp", "ddForvaltartyp", "Namn", "");
            ddHuvudmanTyp = AddDropDownField("Huvudmantyp", "ddHuvudmanTyp", "Namn", "");
            ddKontoplan = AddDropDownField("Kontoplan", "ddKontoplan", "PlanNamn", "Id");
            txtPersonnr.KeyPress += TxtPersonnrKeyPress;
            txtPostnr.KeyPress += TxtPostnrKeyPress;
            txtVistelsePostnr.KeyPress += TxtPostnrKeyPress;
            txtTeleDag.KeyPress += TxtTelefonKeyPress;
            txtTeleKvall.KeyPress += TxtTelefonKeyPress;
            txtTeleMobil.KeyPress += TxtTelefonKeyPress;
            //
            // btnSave, btnAbort
            //
            btnSave.Name = "btnSave";
            btnSave.Text = "Spara";
            btnSave.MinimumSize = new Size(100, 30);
            btnSave.Click += BtnSaveClick;
            btnAbort.Name = "btnAbort";
            btnAbort.Text = "Avbryt";
            btnAbort.MinimumSize = new Size(100, 30);
            btnAbort.Click += BtnAbortClick;
            btnSave.Location = new Point(10, 15 + mRad * 30);
            btnAbort.Location = new Point(160, 15 + mRad * 30);
            pnlHuvudman.Controls.Add(btnSave);
            pnlHuvudman.Controls.Add(btnAbort);
            //
            // errorProvider1
            //
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            //
            // EditHuvudmanForm
            //
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(700, 640);
            Controls.Add(pnlHuvudman);
            Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "HuvudmanAndraForm";
            Text = "Huvudman";
            Load += EditHuvudmanFormLoad;
            FormClosed += EditHuvudmanFormFormClosed;
            ResumeLayout(false);
        }

        private RadTextBox AddTextField(string pCaption, string pName)
        {
            // Every field is 350 wide, so starting from x 160 it ends at 510, leaving room on the
            // right for the error icon.
            RadTextBox textBox = new RadTextBox { Name = pName, Width = 350 };
            AddRow(pCaption, textBox);
            return textBox;
        }

        private RadDropDownList AddDropDownField(string pCaption, string pName, string pDisplayMember, string pValueMember)
        {
            // The DropDownList style lets the user only pick an item, never type one.
            RadDropDownList dropDown = new RadDropDownList
            {
                Name = pName,
                Width = 350,
                DropDownStyle = RadDropDownStyle.DropDownList,
                DisplayMember = pDisplayMember,
                ValueMember = pValueMember
            };
            AddRow(pCaption, dropDown);
            return dropDown;
        }

        private void AddRow(string pCaption, Control pField)
        {
            // Labels sit 3 pixels below their field so the text lines up: row 2 (Personnummer)
            // puts the label at y 73 and the box at y 70.
            pnlHuvudman.Controls.Add(new RadLabel { Text = pCaption, Location = new Point(10, 13 + mRad * 30) });
            pField.Location = new Point(160, 10 + mRad * 30);
            pnlHuvudman.Controls.Add(pField);
            // The counter advances after placing, so the first row is row 0, with its field at y
            // 10.
            mRad++;
        }
    }
}
