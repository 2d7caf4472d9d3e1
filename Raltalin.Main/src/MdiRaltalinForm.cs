/*
 * Shows and saves the trustee record: Load fills the ten text boxes from the business layer when
 * an id is given, and Save builds a RaltalinDto from them and then adds or updates it. mRaltalinId
 * is the state that picks between those two paths. The name boxes are checked when focus leaves
 * them and again on save. Key-press handlers filter what the number boxes accept, and Close hands
 * control back to ApplicationForm.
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
    /// The trustee's (god man's) own details, shown in the main window from the menu "God man";
    /// ApplicationForm also opens it at start while no trustee is stored. Id 0 stores a new
    /// trustee on save.
    /// </summary>
    public class MdiRaltalinForm : RadForm
    {
        /// <summary>
        /// Used only to return to the start page when the form is closed.
        /// </summary>
        private readonly ApplicationForm mApplicationForm;
        /// <summary>
        /// Not readonly: BtnSaveClick replaces 0 with the stored id after the first successful add,
        /// so later saves take the update path.
        /// </summary>
        private int mRaltalinId;

        /// <summary>
        /// Owns errorProvider1, which is created with it in InitializeComponent, so Dispose
        /// releases both together.
        /// </summary>
        private IContainer components;
        private RadGroupBox grpRaltalin;
        private Panel pnlRaltalin;
        private RadTextBox txtFornamn;
        private RadTextBox txtEfternamn;
        private RadTextBox txtPersonNo;
        private RadTextBox txtAdress;
        private RadTextBox txtPostnr;
        private RadTextBox txtOrt;
        private RadTextBox txtTelefonDag;
        private RadTextBox txtTelefonKvall;
        private RadTextBox txtTelefonMobil;
        private RadTextBox txtEpost;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnSave;
        private RadButton btnClose;
        private ErrorProvider errorProvider1;

        public MdiRaltalinForm(ApplicationForm pApplicationForm, int pRaltalinId)
        {
            InitializeComponent();
            mApplicationForm = pApplicationForm;
            mRaltalinId = pRaltalinId;
        }

        #region Eventhandlers

        private void MdiRaltalinFormLoad(object pSender, EventArgs pE)
        {
            // With id 0 there is nothing to load, and the boxes stay empty for a new trustee.
            if (mRaltalinId != 0)
            {
                try
                {
                    RaltalinDto raltalin = BusinessManager.GetRaltalinBusiness().GetById(mRaltalinId);
                    txtFornamn.Text = raltalin.Fornamn;
                    txtEfternamn.Text = raltalin.Efternamn;
                    txtPersonNo.Text = raltalin.PersonNo;
                    txtAdress.Text = raltalin.Adress;
                    txtPostnr.Text = raltalin.Postnr;
                    txtOrt.Text = raltalin.Ort;
                    txtTelefonDag.Text = raltalin.TelefonDag;
                    txtTelefonKvall.Text = raltalin.TelefonKvall;
                    txtTelefonMobil.Text = raltalin.TelefonMobil;
                    txtEpost.Text = raltalin.Epost;
                }
                catch (Exception ex)
                {
                    // On a failed lookup the form stays open, and the boxes keep whatever was
                    // filled before the exception.
                    RadMessageBox.Show($"Kunde inte hämta information om{Environment.NewLine}{Environment.NewLine}God man{Environment.NewLine}{ex.Message}",
                        SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                }
            }

            // Runs on every path, so the cursor starts in the first-name box whether or not
            // loading succeeded.
            txtFornamn.Focus();
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Validated fires only when focus leaves a field, so the checks run here as well.
            TxtFornamnValidated(pSender, pE);
            TxtEfternamnValidated(pSender, pE);
            // Both name checks have set or cleared their error text by now; a true result returns
            // before anything is built or stored.
            if (ValidationUtility.ValidateFormData(pnlRaltalin, errorProvider1))
            {
                return;
            }

            // Id carries the current mRaltalinId, so an update targets the row that was loaded or
            // added earlier.
            var raltalin = new RaltalinDto
            {
                Id = mRaltalinId,
                Fornamn = txtFornamn.Text,
                Efternamn = txtEfternamn.Text,
                PersonNo = txtPersonNo.Text,
                Adress = txtAdress.Text,
                Postnr = txtPostnr.Text,
                Ort = txtOrt.Text,
                TelefonDag = txtTelefonDag.Text,
                TelefonKvall = txtTelefonKvall.Text,
                TelefonMobil = txtTelefonMobil.Text,
                Epost = txtEpost.Text
            };

            try
            {
                bool sparad;
                if (mRaltalinId == 0)
                {
                    sparad = BusinessManager.GetRaltalinBusiness().Add(raltalin) > 0;
                    if (sparad)
                    {
                        // From now on the stored trustee is edited.
                        mRaltalinId = BusinessManager.GetRaltalinBusiness().GetCurrentId();
                    }
                }
                else
                {
                    // Counts as saved only when Update returns exactly 1; 0, 2 or any other count
                    // shows the failure message.
                    sparad = BusinessManager.GetRaltalinBusiness().Update(raltalin) == 1;
                }

                if (sparad)
                {
                    RadMessageBox.Show("Uppgifterna om god man är sparade.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                }
                else
                {
                    RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}God man", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                }
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception ex)
            {
                // Catches exceptions from Add, GetCurrentId and Update; if Add succeeded but
                // GetCurrentId throws, mRaltalinId stays 0 and the next save takes the add path
                // again.
                RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}God man{Environment.NewLine}{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void BtnCloseClick(object pSender, EventArgs pE)
        {
            // Back to the start page, as the other screens of the main window close.
            mApplicationForm.ResetForms(Name);
        }

        private void TxtFornamnValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtFornamn);
            // An empty message removes the marker, so correcting the name and leaving the box
            // clears the error.
            errorProvider1.SetError(txtFornamn, isEmpty ? "Du måste ange ett förnamn!" : "");
        }

        private void TxtEfternamnValidated(object pSender, EventArgs pE)
        {
            bool isEmpty = ValidationUtility.IsTextBoxTextEmpty(txtEfternamn);
            errorProvider1.SetError(txtEfternamn, isEmpty ? "Du måste ange ett efternamn!" : "");
        }

        private void TxtPersonNoKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Setting Handled to true drops the key, so a character is kept only when
            // IsValidSsnFormat returns false for it; the postal code and phone handlers work the
            // same way.
            pE.Handled = ValidationUtility.IsValidSsnFormat(pE.KeyChar);
        }

        private void TxtPostnrKeyPress(object pSender, KeyPressEventArgs pE)
        {
            pE.Handled = ValidationUtility.IsValidPostalCodeFormat(pE.KeyChar);
        }

        private void TxtTelefonKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Shared by the day, evening and mobile phone boxes.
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
        /// Wires the handlers above: Validated on the two name boxes, KeyPress on the personnummer,
        /// postal code and phone boxes, and Load on the form. FormularLayout adds the rows to the
        /// panel in the order they are called.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            grpRaltalin = new RadGroupBox();
            pnlRaltalin = new Panel();
            txtFornamn = new RadTextBox();
            txtEfternamn = new RadTextBox();
            txtPersonNo = new RadTextBox();
            txtAdress = new RadTextBox();
            txtPostnr = new RadTextBox();
            txtOrt = new RadTextBox();
            txtTelefonDag = new RadTextBox();
            txtTelefonKvall = new RadTextBox();
            txtTelefonMobil = new RadTextBox();
            txtEpost = new RadTextBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnSave = new RadButton();
            btnClose = new RadButton();
            errorProvider1 = new ErrorProvider(components);
            grpRaltalin.SuspendLayout();
            pnlRaltalin.SuspendLayout();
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
            txtAdress.Name = "txtAdress";
            txtPostnr.Name = "txtPostnr";
            txtPostnr.MaxLength = 6;
            txtPostnr.KeyPress += TxtPostnrKeyPress;
            txtOrt.Name = "txtOrt";
            txtTelefonDag.Name = "txtTelefonDag";
            txtTelefonDag.KeyPress += TxtTelefonKeyPress;
            txtTelefonKvall.Name = "txtTelefonKvall";
            txtTelefonKvall.KeyPress += TxtTelefonKeyPress;
            txtTelefonMobil.Name = "txtTelefonMobil";
            txtTelefonMobil.KeyPress += TxtTelefonKeyPress;
            txtEpost.Name = "txtEpost";
            //
            // pnlRaltalin
            //
            FormularLayout.SkapaPanel(pnlRaltalin, "pnlRaltalin");
            FormularLayout.LaggTillRad(pnlRaltalin, "Förnamn:", txtFornamn);
            FormularLayout.LaggTillRad(pnlRaltalin, "Efternamn:", txtEfternamn);
            FormularLayout.LaggTillRad(pnlRaltalin, "Personnummer:", txtPersonNo);
            FormularLayout.LaggTillRad(pnlRaltalin, "Adress:", txtAdress);
            FormularLayout.LaggTillRad(pnlRaltalin, "Postnummer:", txtPostnr);
            FormularLayout.LaggTillRad(pnlRaltalin, "Ort:", txtOrt);
            FormularLayout.LaggTillRad(pnlRaltalin, "Telefon dag:", txtTelefonDag);
            FormularLayout.LaggTillRad(pnlRaltalin, "Telefon kväll:", txtTelefonKvall);
            FormularLayout.LaggTillRad(pnlRaltalin, "Mobiltelefon:", txtTelefonMobil);
            FormularLayout.LaggTillRad(pnlRaltalin, "E-post:", txtEpost);
            //
            // btnSave
            //
            btnSave.Image = Resources.diskette_24;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(110, 30);
            btnSave.Text = "Spara";
            btnSave.Click += BtnSaveClick;
            //
            // btnClose
            //
            btnClose.Image = Resources.exit;
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(110, 30);
            btnClose.Text = "Stäng";
            btnClose.Click += BtnCloseClick;
            //
            // flowLayoutPanel1
            //
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(btnSave);
            flowLayoutPanel1.Controls.Add(btnClose);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            //
            // grpRaltalin
            //
            grpRaltalin.Controls.Add(pnlRaltalin);
            grpRaltalin.Controls.Add(flowLayoutPanel1);
            grpRaltalin.Font = new Font("Segoe UI", 10F);
            grpRaltalin.HeaderImage = Resources.man_key24;
            grpRaltalin.HeaderText = "GOD MAN";
            grpRaltalin.Location = new Point(10, 10);
            grpRaltalin.Name = "grpRaltalin";
            grpRaltalin.Padding = new Padding(10, 25, 10, 10);
            grpRaltalin.Size = new Size(520, 440);
            //
            // errorProvider1
            //
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            //
            // MdiRaltalinForm
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            ControlBox = false;
            Controls.Add(grpRaltalin);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MdiRaltalinForm";
            ShowInTaskbar = false;
            Text = "God man";
            Load += MdiRaltalinFormLoad;
            pnlRaltalin.ResumeLayout(false);
            pnlRaltalin.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            grpRaltalin.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
