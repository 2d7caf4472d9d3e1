/*
 * Unlocks the application menu only when a typed security code is accepted. The trimmed input is
 * compared with the stored login setting; a match unlocks the owning ApplicationForm's menu and
 * closes this form. A fixed service code instead opens the tool dialog modally and then asks for a
 * restart, leaving the menu locked. Any other input shows an error message and clears the box so
 * the code can be retried.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Raltalin.Reporting;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;


namespace Raltalin.Main
{
    public partial class MdiLockupForm : RadForm
    {
        /// <summary>
        /// The owning form is kept so that a correct code can unlock its menu.
        /// </summary>
        public MdiLockupForm(ApplicationForm pApplicationForm)
        {
            InitializeComponent();
            mApplicationForm = pApplicationForm;
        }

        #region Events
        private void btnLasUpp_Click(object sender, EventArgs e)
        {
            SettingBusiness lSettingsDto = BusinessManager.GetSettings();
            // The setting is compared through ToString(), so whatever type Inloggning() returns
            // matches by its text form; spaces around the input are ignored.
            if (lSettingsDto.Inloggning().ToString() == txtPassword.Text.Trim())
            {
                mApplicationForm.UnlockMenu();
                this.Close();
                return;
            }
            if (txtPassword.Text.Trim() == "<service-code>")
            {
                PopupApplicationToolForm lPopupApplicationToolForm = new PopupApplicationToolForm();
                lPopupApplicationToolForm.ShowDialog(this);
                RadMessageBox.Show(string.Format("Starta om programmet!"), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();

                
                return;
            }
            RadMessageBox.Show(string.Format("Du har angivit fel säkerhetskod."), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
            RadMessageBox.Instance.Dispose();
            // Clearing and refocusing the box lets the user retype at once without leaving the
            // form.
            txtPassword.Text = "";
            txtPassword.Focus();
        }

        #endregion //Events

        #region Dispose
        private readonly ApplicationForm mApplicationForm;
        private IContainer components;
        private RadGroupBox grpBoxReports;
        private PictureBox pictureBox3;
        private RadLabel radLabel3;
        private RadSplitContainer radSplitContainer1;
        private SplitPanel splitPanel3;
        private RadGroupBox grpPassword;
        private RadLabel radLabel1;
        private RadTextBox txtPassword;
        private RadButton btnLasUpp;
        private RadLabel radLabel2;
        private CustomTableLayout customTableLayout1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion //Dispose
    }
}
