/*
 * Shows and saves the guardianship authority record of one ward, keyed by the ward id given to the
 * constructor. Load asks the business layer for the ward's record, fills the fields if one exists
 * and keeps it in mOverformyndareDto. Save sends a new record to Add when mOverformyndareDto is
 * null, or changes the loaded object and sends it to Update. btnSave carries DialogResult.OK, so
 * every path that must keep the dialog open resets DialogResult to None.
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
    /// Dialog for the guardianship authority (överförmyndaren) of one ward, opened from the ward
    /// section of the workspace. A ward has one authority record: it is added the first time and
    /// updated after that.
    /// </summary>
    public class EditOverformyndareForm : RadForm
    {
        private readonly int mHuvudmanId;
        /// <summary>
        /// Null until load finds a record. It stays null if none exists or the lookup throws, and
        /// BtnSaveClick then takes the Add path.
        /// </summary>
        private OverformyndareDto mOverformyndareDto;

        private IContainer components;
        private Panel panel1;
        /// <summary>
        /// Row counter shared by InitializeComponent and AddTextField. Each field takes the next
        /// row, and the buttons use the value left after the last field.
        /// </summary>
        private int mRad;
        private RadTextBox txtNamn;
        private RadTextBox txtAdress;
        private RadTextBox txtPostnr;
        private RadTextBox txtOrt;
        private RadTextBox txtTelefon;
        private RadTextBox txtEpost;
        private RadTextBox txtNotering;
        private RadButton btnSave;
        private RadButton btnAbort;
        private ErrorProvider errorProvider1;

        public EditOverformyndareForm(int pHuvudmanId)
        {
            InitializeComponent();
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

        private void EditOverformyndareFormLoad(object pSender, EventArgs pE)
        {
            try
            {
                mOverformyndareDto = BusinessManager.GetAuthority().GetByHuvudmanId(mHuvudmanId);
                if (mOverformyndareDto != null)
                {
                    txtNamn.Text = mOverformyndareDto.Namn;
                    txtAdress.Text = mOverformyndareDto.Address;
                    txtPostnr.Text = mOverformyndareDto.Postnr;
                    txtOrt.Text = mOverformyndareDto.Ort;
                    txtTelefon.Text = mOverformyndareDto.Telefon;
                    txtEpost.Text = mOverformyndareDto.Epost;
                    txtNotering.Text = mOverformyndareDto.Notering;
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte hämta överförmyndare: {ex.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            txtNamn.Focus();
        }

        private void TxtNamnValidated(object pSender, EventArgs pE)
        {
            // An empty string clears the error icon once a name has been entered.
            errorProvider1.SetError(txtNamn, ValidationUtility.IsTextBoxTextEmpty(txtNamn) ? "Du måste ange ett namn för överförmyndaren" : "");
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Runs the name check directly, since Validated fires only when focus leaves the
            // field.
            TxtNamnValidated(pSender, pE);
            // A true result keeps the dialog open despite the OK carried by btnSave.
            if (ValidationUtility.ValidateFormData(panel1, errorProvider1))
            {
                DialogResult = DialogResult.None;
                return;
            }

            bool ny = mOverformyndareDto == null;
            // Reusing the loaded object keeps any properties the form does not show. Only a new
            // record gets HuvudmanId here.
            OverformyndareDto dto = mOverformyndareDto ?? new OverformyndareDto { HuvudmanId = mHuvudmanId };
            // Only the name is trimmed; the other fields are saved exactly as typed.
            dto.Namn = txtNamn.Text.Trim();
            dto.Address = txtAdress.Text;
            dto.Postnr = txtPostnr.Text;
            dto.Ort = txtOrt.Text;
            dto.Telefon = txtTelefon.Text;
            dto.Epost = txtEpost.Text;
            dto.Notering = txtNotering.Text;
            try
            {
                int result = ny ? BusinessManager.GetAuthority().Add(dto) : BusinessManager.GetAuthority().Update(dto);
                if (result > 0)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Överförmyndare", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Överförmyndare{Environment.NewLine}{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            // Reached after a failed or thrown save, so the typed values stay for another try.
            DialogResult = DialogResult.None;
        }

        private void TxtPostnrKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // A true result from IsValidPostalCodeFormat marks the key handled, so the character
            // never reaches the field.
            pE.Handled = ValidationUtility.IsValidPostalCodeFormat(pE.KeyChar);
        }

        private void TxtTelefonKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidPhoneNumberFormat(pE.KeyChar);
        }

        /// <summary>
        /// panel1 must exist before AddTextField adds rows to it. mRad must be past the last field
        /// before the button positions are computed.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panel1 = new Panel();
            errorProvider1 = new ErrorProvider(components);
            btnSave = new RadButton();
            btnAbort = new RadButton();
            SuspendLayout();
            //
            // panel1: a caption and a field on each row, the buttons on the last (placed by
            // Location, so that an error icon stands beside its field)
            //
            panel1.Name = "panel1";
            panel1.Dock = DockStyle.Fill;
            txtNamn = AddTextField("Namn", "txtNamn");
            txtAdress = AddTextField("Adress", "txtAdress");
            txtPostnr = AddTextField("Postnummer", "txtPostnr");
            txtOrt = AddTextField("Ort", "txtOrt");
            txtTelefon = AddTextField("Telefon", "txtTelefon");
            txtEpost = AddTextField("E-post", "txtEpost");
            txtNotering = AddTextField("Noteringar", "txtNotering");
            txtNotering.Multiline = true;
            txtNotering.Height = 60;
            mRad++;
            txtNamn.Validated += TxtNamnValidated;
            txtPostnr.KeyPress += TxtPostnrKeyPress;
            txtTelefon.KeyPress += TxtTelefonKeyPress;
            //
            // btnSave, btnAbort
            //
            btnSave.DialogResult = DialogResult.OK;
            btnSave.MinimumSize = new Size(100, 30);
            btnSave.Name = "btnSave";
            btnSave.Text = "Spara";
            btnSave.Click += BtnSaveClick;
            btnAbort.DialogResult = DialogResult.Cancel;
            btnAbort.MinimumSize = new Size(100, 30);
            btnAbort.Name = "btnAbort";
            btnAbort.Text = "Avbryt";
            btnSave.Location = new Point(10, 15 + mRad * 30);
            btnAbort.Location = new Point(140, 15 + mRad * 30);
            panel1.Controls.Add(btnSave);
            panel1.Controls.Add(btnAbort);
            //
            // errorProvider1
            //
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            //
            // EditOverformyndareForm
            //
            CancelButton = btnAbort;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(520, 320);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditOverformyndareForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Överförmyndare";
            Load += EditOverformyndareFormLoad;
            ResumeLayout(false);
        }

        /// <summary>
        /// Places a caption and a 330-pixel box on row mRad, then advances the counter. For row 2
        /// (Postnummer) the label sits at y 73 and the box at y 70. The extra mRad++ after the
        /// 60-pixel note field skips a row, so the buttons land on row 8 at y 255, inside the
        /// 320-pixel client area.
        /// </summary>
        private RadTextBox AddTextField(string pCaption, string pName)
        {
            RadTextBox textBox = new RadTextBox { Name = pName, Width = 330, Location = new Point(140, 10 + mRad * 30) };
            panel1.Controls.Add(new RadLabel { Text = pCaption, Location = new Point(10, 13 + mRad * 30) });
            panel1.Controls.Add(textBox);
            mRad++;
            return textBox;
        }
    }
}
