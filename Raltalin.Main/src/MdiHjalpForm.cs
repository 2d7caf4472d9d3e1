/*
 * Help window with a tree menu on the left and switchable section panels on the right. Selecting a
 * node hides the panel that was showing and shows the one matching the node's text. The license
 * section reloads the stored customer number and serial each time it opens, and it stays read-only
 * until the edit button unlocks it. While editing, the text boxes move focus along and keep the
 * save button's state current, and saving checks the customer, the serial and its trial days
 * before writing to the registry. On load the form also shows the version, install date and
 * database path.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

using Raltalin.License;
using Raltalin.Utilities;
using Raltalin.Business;

namespace Raltalin.Main
{
    public partial class MdiHjalpForm : RadForm
    {
        #region Instance fields

        /// <summary>
        /// Panel currently shown on the right. UpdateMenuSelection hides it before showing the next
        /// one, and it is null until the first selection.
        /// </summary>
        private Panel mCurrentSectionPanel;

        private System.ComponentModel.IContainer components;
        private RadSplitContainer radSplitContainerMain;
        private SplitPanel splitPanel2;
        private SplitPanel splitPanel1;
        public Panel pnlOm;
        private RadGroupBox grpOm;
        public Panel pnlLicens;
        private RadGroupBox radGroupBox1;
        private RadLabel radLabel9;
        private RadLabel radLabel8;
        private RadLabel radLabel7;
        private PictureBox pictureBox1;
        private RadLabel radLabel3;
        private RadLabel radLabel2;
        private RadLabel radLabel1;
        private RadLabel radLabel4;
        private RadTextBox txtKundnr;
        private RadTextBox txtLicens2;
        private RadTextBox txtLicens3;
        private RadTextBox txtLicens4;
        private RadTextBox txtLicens1;
        private RadButton cmdLicenseEdit;
        private RadButton cmdLicensSpara;
        private RadButton cmdLicensAvbryt;
        private RadTreeView radTreeView1;
        public Panel pnlHjalp;
        private RadGroupBox radGroupHelp;
        private RadLabel radLabel11;
        private RadLabel radLabel12;
        private RadLabel lblVersion;
        private RadLabel radLabel13;
        private RadLabel lblDatafilPath;
        private RadLabel radLabel14;
        private RadButton cmdOpenDbFileInExplorer;
        private RadLabel radLabel16;
        private RadLabel radLabel15;
        private Panel panel3;
        private PictureBox pictureBox4;
        private RadLabel radLabel10;
        private PictureBox pictureBox3;
        private RadLabel radLabel6;
        private PictureBox pictureBox2;
        private RadLabel radLabel5;
        private Panel panel1;
        private RadButton btnOpenSystemInfo;
        private RadLabel lblInstalldate;
        private RadLabel radLabel18;
        private PictureBox pictureBox5;
        private RadLabel radLabel19;
        private RadLabel radLabel17;
        private CustomTableLayout customTableLayout1;
        private PictureBox pictureBox6;
        private RadLabel radLabel20;
        
        #endregion

        #region Ctor

        public MdiHjalpForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            this.InitializeComponent();
        }

        #endregion

        #region Assembly properties
        
        /// <summary>
        /// Returns the Title attribute of the executing assembly. When the attribute is missing or
        /// empty, it falls back to the assembly's file name without extension, so a CodeBase ending
        /// in /Foo.exe gives Foo.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Like the properties below, this returns an empty string rather than null when the
        /// assembly has no such attribute. Only the first attribute found is used.
        /// </summary>
        public string AssemblyDescription
        {
            get
            { 
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
                if( attributes.Length == 0 )
                    return "";
                return ((System.Reflection.AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
                if( attributes.Length == 0 )
                    return "";
                return ((System.Reflection.AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
                if( attributes.Length == 0 )
                    return "";
                return ((System.Reflection.AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);
                if( attributes.Length == 0 )
                    return "";
                return ((System.Reflection.AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        #endregion

        /// <summary>
        /// Update the selected menu.
        /// </summary>
        private void UpdateMenuSelection(String pNodeTag)
        {
            // The old panel is captured before the switch so it can be hidden after the new one is
            // recorded. When the same node is chosen again, both refer to one panel, which is
            // hidden and then shown again.
            Panel oldPanel = mCurrentSectionPanel;
            Panel pnl = null;

            // Matching uses the lower-cased node text, so tree captions must equal these strings
            // apart from case. Text that matches no case leaves pnl null, and the current panel is
            // simply hidden.
            switch (pNodeTag.ToLower()) {
                case "licensuppgifter":
                    pnl = pnlLicens;
                    // License data is reloaded every time this section opens, which discards any
                    // unsaved edits in the boxes.
                    UpdateLicenseInformation();
                    break;
                case "om raltalin redovisning":
                    pnl = pnlOm;
                    break;
                case "hjälp":
                    pnl = pnlHjalp;
                    break;
                case "stäng":
                    // Closing leaves pnl null, so the steps below only hide the panel that was
                    // showing.
                    this.Close();
                    break;
            }

            mCurrentSectionPanel = pnl;
            if(oldPanel != null)
                oldPanel.Visible = false;
            
            if(pnl != null){
                pnl.Visible = true;
                pnl.BringToFront();
            }
        }

        /// <summary>
        /// Update enabled status of license buttons.
        /// </summary>
        private void UpdateLicenseButtons()
        {
            // Save is enabled only with a non-empty customer number and at least five characters
            // in each serial box. For example, ABCDE in all four boxes enables it, while ABCD in
            // any one box does not.
            cmdLicensSpara.Enabled = (
                (txtKundnr.Text.Length > 0) &&
                (txtLicens1.Text.Length >= 5) &&
                (txtLicens2.Text.Length >= 5) &&
                (txtLicens3.Text.Length >= 5) &&
                (txtLicens4.Text.Length >= 5));
        }

        /// <summary>
        /// Set enabled/disabled status for license fields when opening
        /// this section of the help form or when editing information.
        /// </summary>
        private void SetEnableStatusLicenseForm(bool pStatus)
        {
            // Passing true unlocks all license inputs plus cancel and save, and disables edit;
            // false does the reverse, so edit is the only way back into editing.
            txtKundnr.Enabled = pStatus;
            txtLicens2.Enabled = pStatus;
            txtLicens3.Enabled = pStatus;
            txtLicens4.Enabled = pStatus;
            txtLicens1.Enabled = pStatus;
            cmdLicenseEdit.Enabled = !pStatus;
            cmdLicensAvbryt.Enabled = pStatus;
            // Save is enabled without conditions here. The TextChanged handlers narrow it again
            // through UpdateLicenseButtons as soon as the user types.
            cmdLicensSpara.Enabled = pStatus;
        }

        /// <summary>
        /// Updates the license information in the form.
        /// </summary>
        private void UpdateLicenseInformation()
        {
            // Customer number and serial come from the cn and sn values, with empty strings when
            // absent. The key is closed before any verification runs.
            var rk = RegistryTools.GetApplicationRegistryKey();

            string kundnr = rk.GetValue("cn", "").ToString();
            string licens = rk.GetValue("sn", "").ToString();
            rk.Close();
            
            // Check if the serial number is valid for the supplied Kundnr
            if (LicenseVerifier.VerifySerialNumber(licens, kundnr))
            {
                // Keys used for trial software are only valid for a limited period. Don't show the
                // license number if the period has run out.
                if (LicenseVerifier.GetRemainingTrialDays(licens) < 0)
                    licens ="";
            }
            else
                licens ="";
            // Present license information in the form.
            txtKundnr.Text = kundnr;

            // The serial is split on hyphens into at most four pieces, which fill the boxes in
            // order. With a limit of four, extra hyphens stay in the last piece, so A-B-C-D-E puts
            // D-E in txtLicens4. An empty serial yields one empty piece, so only txtLicens1 is
            // cleared and the other three boxes keep their earlier text.
            int i = 1;
            foreach (string str in licens.Split(new char[] {'-'}, 4))
            {
                switch (i++)
                {
                    case 1:
                        txtLicens1.Text = str;
                        break;
                    case 2:
                        txtLicens2.Text = str;
                        break;
                    case 3:
                        txtLicens3.Text = str;
                        break;
                    case 4:
                        txtLicens4.Text = str;
                        break;
                }
            }

            // Assigning the box texts above can raise their TextChanged handlers, which call
            // UpdateLicenseButtons. Disabling save afterwards keeps it off until the user edits.
            cmdLicensSpara.Enabled = false;
        }

        /// <summary>
        /// Show selected section on form
        /// </summary>
        void RadTreeView1MouseUp(object pSender, MouseEventArgs pE)
        {
            // Runs on every mouse-up, so clicking the node that is already selected re-runs the
            // section switch.
            UpdateMenuSelection(radTreeView1.SelectedNode.Text);
        }

        /// <summary>
        /// Do not allow the user to collapse the tree view.
        /// </summary>
        void RadTreeView1NodeExpandedChanging(object pSender, RadTreeViewCancelEventArgs pE)
        {
            // Cancelling every expand or collapse change keeps the tree in its designed layout.
            pE.Cancel = true;
        }
        
        /// <summary>
        /// Unset bold on previous selected node when another node is selected.
        /// </summary>
        void RadTreeView1SelectedNodeChanging(object sender, RadTreeViewCancelEventArgs e)
        {
            // A new Font is built from the tree's own font, so selected and unselected nodes
            // differ only in style.
            if (radTreeView1.SelectedNode != null)
                radTreeView1.SelectedNode.Font = new System.Drawing.Font(this.radTreeView1.Font, System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// Set bold on when a node is selected.
        /// </summary>
        void RadTreeView1SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            // Pairs with the changing handler: the outgoing node was reset to regular there, and
            // the incoming node is set bold here.
            if (radTreeView1.SelectedNode != null)
                 radTreeView1.SelectedNode.Font = new System.Drawing.Font(this.radTreeView1.Font, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// Set default node and initialize
        /// </summary>
        void HjalpFormLoad(object pSender, EventArgs pE)
        {
            // Selecting the first node and calling UpdateMenuSelection directly ensures a panel is
            // visible at open. Otherwise the switch only happens on mouse-up.
            radTreeView1.SelectedNode = radTreeView1.Nodes[0];
            UpdateMenuSelection(radTreeView1.SelectedNode.Text);
            var rk = RegistryTools.GetApplicationRegistryKey();
            lblVersion.Text = string.Format("{0}", this.AssemblyVersion);
            // Installdate is read from the same registry key as the license values and shown as
            // stored, or empty when absent.
            lblInstalldate.Text = rk.GetValue("Installdate", "").ToString();
            lblDatafilPath.Text = SettingsTool.GetCurrentDbPathAndName();
        }
        
        /// <summary>
        /// Open folder for database file in Explorer
        /// </summary>
        void CmdOpenDbFileInExplorerClick(object pSender, EventArgs pE)
        {
            // Starting a process with a folder path opens that folder with the shell's default
            // handler.
            Process.Start(SettingsTool.GetCurrentDbPath());
        }
        
        /// <summary>
        /// Open fields for editing license information.
        /// </summary>
        void CmdLicenseEditClick(object pSender, EventArgs pE)
        {
            SetEnableStatusLicenseForm(true);
        }

        /// <summary>
        /// Save license information to registry.
        /// </summary>
        void CmdLicensSparaClick(object pSender, EventArgs pE)
        {
            // The four boxes are joined with hyphens, the same layout UpdateLicenseInformation
            // splits. For example, AAAAA, BBBBB, CCCCC and DDDDD become AAAAA-BBBBB-CCCCC-DDDDD.
            string kn = txtKundnr.Text;
            string sn = string.Format("{0}-{1}-{2}-{3}",
                                      txtLicens1.Text, txtLicens2.Text, txtLicens3.Text, txtLicens4.Text);
            
            // Check that customer number is valid for upgrade or new purchase
            if (!LicenseVerifier.IsValidUpgradeCustomer(kn))
            {
                // A rejected customer number returns early with focus on its box and the fields
                // still unlocked, so the user can correct it without pressing edit again.
                RadMessageBox.Show(
                    this, string.Format("Kundnumret du angivit är inte giltigt för denna programversion.{0}{1}" +
                                        "Du kan köpa en uppgradering till denna version på hemsidan http://www.vendor.example.",
                                        Environment.NewLine, Environment.NewLine),
                    SettingsTool.GetApplicationNameAndVersion(),
                    MessageBoxButtons.OK, RadMessageIcon.Error);
                txtKundnr.Focus();
                return;
            }
            
            // If it is valid, save information to registry
            if (LicenseVerifier.VerifySerialNumber(sn, kn))
            {
                // Only a key with more than zero remaining days is stored. A result of 0 or less
                // takes the expired-trial branch below.
                if (LicenseVerifier.GetRemainingTrialDays(sn) > 0)
                {
                    // Update the registry.
                    var rk = RegistryTools.GetApplicationRegistryKey();
                    // Only the customer number is trimmed before storing; the serial is stored
                    // exactly as built above.
                    rk.SetValue("cn", kn.Trim());
                    rk.SetValue("sn", sn);
                    rk.Close();
                    RadMessageBox.Show(
                        this, string.Format("Giltig licensnyckel har nu lagrats.{0}"+
                                          "START OM PROGRAMMET", Environment.NewLine),
                        SettingsTool.GetApplicationNameAndVersion(),
                        MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    RadMessageBox.Show(
                        this, string.Format("<html>Den licensnyckel du angivit tillhör en <strong>prövoperiod</strong> som har gått ut." +
                                            "{0}{1}För att fortsätta använda programmet, skriv in en giltig licensnyckel." +
                                            "{2}{3}Besök <strong>www.vendor.example</strong> om du önskar köpa en licens.</html>",
                                            Environment.NewLine, Environment.NewLine, Environment.NewLine, Environment.NewLine),
                        SettingsTool.GetApplicationNameAndVersion(),
                        MessageBoxButtons.OK, RadMessageIcon.Error);
                }
            } 
            else 
            {
                RadMessageBox.Show(
                    this, string.Format("Felaktig licensnyckel.{0}{1}" +
                                        "Kontrollera att du skrivit in kundnummer samt serienummer rätt.",
                                        Environment.NewLine, Environment.NewLine),
                    SettingsTool.GetApplicationNameAndVersion(),
                    MessageBoxButtons.OK, RadMessageIcon.Error);
            }
            
            // Reached after every outcome except a rejected customer number. The fields lock
            // again, so after a failed serial the user must press edit to retry.
            this.SetEnableStatusLicenseForm(false);
        }

        /// <summary>
        /// Cancel input of license information.
        /// </summary>
        void CmdLicensAvbrytClick(object pSender, EventArgs pE)
        {
            SetEnableStatusLicenseForm(false);
        }
        
        /// <summary>
        /// Opens the system info form.
        /// </summary>
        void CmdOpenSystemInfoClick(object sender, EventArgs e)
        {
            // Shown modally with this form as owner, so the help window is blocked until the
            // system info dialog closes.
            var systemInfoForm = new PopupSysteminfoForm();
            systemInfoForm.ShowDialog(this);
        }

        /// <summary>
        /// Update enabled status for save license button.
        /// </summary>
        void TxtKundnrTextChanged(object pSender, EventArgs pE)
        {
            UpdateLicenseButtons();
        }

        /// <summary>
        /// Change input flow focus to next text box when 5 characters have been entered in text box.
        /// Update enabled status of save license button.
        /// </summary>
        void TxtLicens1TextChanged(object pSender, EventArgs pE)
        {
            // Focus moves only when the length is exactly 5. Typing therefore flows into the next
            // box, while pasting a longer text leaves focus where it is.
            if (this.txtLicens1.Text.Length == 5)
                this.txtLicens2.Focus();
            UpdateLicenseButtons();
        }

        /// <summary>
        /// Change input flow focus to next text box when 5 characters have been entered in text box.
        /// Update enabled status of save license button.
        /// </summary>
        void TxtLicens2TextChanged(object pSender, EventArgs pE)
        {
            if (this.txtLicens2.Text.Length == 5)
                this.txtLicens3.Focus();
            UpdateLicenseButtons();
        }

        /// <summary>
        /// Change input flow focus to next text box when 5 characters have been entered in text box.
        /// Update enabled status of save license button.
        /// </summary>
        void TxtLicens3TextChanged(object pSender, EventArgs pE)
        {
            if (this.txtLicens3.Text.Length == 5)
                this.txtLicens4.Focus();
            UpdateLicenseButtons();
        }

        /// <summary>
        /// Update enabled status of save license button.
        /// </summary>
        void TxtLicens4TextChanged(object pSender, EventArgs pE)
        {
            UpdateLicenseButtons();
        }

        private void MdiHjalpForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Enable garbage collection to dispose of objects.
            radSplitContainerMain = null;
            // Drops the references to the split container and the current panel, then forces a
            // collection once the form has closed.
            mCurrentSectionPanel = null;
            GC.Collect();
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit Dispose, not on the
            // finalizer path, before the base form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
