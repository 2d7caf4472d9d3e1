/*
 * Shows the application's start page: a message panel, a program-information box with version and
 * licence status, an optional security-code box, and an embedded browser showing a start page. The
 * messages cover backups, pending tasks, WebDAV, registration, licence, security code and data
 * folder. Load fills the info box and decides whether the code box appears. Enter rebuilds the
 * message HTML and reads the trial state that Load left in the licence button's visibility. The
 * owning ApplicationForm is called back to unlock its menu on a correct code and to open its help
 * form from the licence button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.License;
using Raltalin.Utilities;
using Microsoft.Win32;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public class StartupForm : RadForm
    {
        /// <summary>
        /// Owning form, used only as a callback target for UnlockMenu and OpenHelpForm.
        /// </summary>
        private readonly ApplicationForm mApplicationForm;
        private IContainer components;
        private RadPanel pnlContent;
        private Panel pnlMitten;
        private RadLabel lblMeddelandeUppgifter;
        private Panel pnlHtmlLoader;
        private WebBrowser webBrowserSeviceMessage;
        private RadGroupBox grpMeddelanden;
        private RadGroupBox radGroupBox1;
        /// <summary>
        /// Its Visible flag also serves as the trial marker that InitMessages reads.
        /// </summary>
        private RadButton btnAngeLicensnyckel;
        private RadLabel lblDemoversion;
        private RadLabel lblApplicationInfo;
        private RadGroupBox grpPassword;
        private RadButton btnLasUpp;
        private RadLabel radLabel2;
        private RadTextBox txtPassword;
        private RadLabel radLabel1;
        private TableLayoutPanel tableLayoutPanel1;

        public StartupForm(ApplicationForm pApplicationForm)
        {
            InitializeComponent();
            mApplicationForm = pApplicationForm;
        }

        private void InitMessages()
        {
            // Fetched up front; only its Count is used below, where one item gets singular
            // wording, several get plural, and zero adds nothing.
            var lUppgifter = BusinessManager.GetUppgiftBusiness().GetAll(true);
            // Messages are appended as HTML so the Telerik label renders the colours and bold
            // text; the closing tag is added at the end.
            string lText = "<html>";

            #region Test om man har skapat en backup
            // This branch always appends a line, either the date of the newest backup or a warning
            // that none exists.
            BackupDto lLastBackup = BusinessManager.GetBackups().GetLast();
            if (lLastBackup != null)
            {
                lText += string.Format("{0}{1}{2}", "- Senast skapade säkerhetskopia gjord <span style=\"color: #0080ff\"><strong>",
                                                                       lLastBackup.SkapadDatum.ToShortDateString(), "</strong></span><br>");
            }
            else
            {
                lText += "<span style=\"color: #0080ff\"><strong>VIKTIGT!</strong></span> systemet har inte registrerat att du skapat någon säkerhetskopia.<br>";
            }
            #endregion

            #region Test om man har ogenomförda uppgifter
            if (lUppgifter.Count == 1)
            {
                lText += string.Format("{0}{1}{2}", "- Du har <span style=\"color: #0080ff\"><strong>", lUppgifter.Count,
                                          "</strong></span> uppgift som inte utförts. Klicka på Uppgifter i menyn ovan!<br>");
            }
            else if (lUppgifter.Count > 1)
            {
                lText += string.Format("{0}{1}{2}", "- Du har <span style=\"color: #0080ff\"><strong>", lUppgifter.Count,
                                          "</strong></span> uppgifter som inte utförts. Klicka på Uppgifter i menyn ovan!<br>");
            }
            #endregion

            #region Auto backup
            var lFolder = BusinessManager.GetSettings().Autobackup();
            // The setting holds either a folder path or a value starting with "false" (any case),
            // so anything else is shown as the auto-backup folder.
            if (!lFolder.StartsWith("false", StringComparison.CurrentCultureIgnoreCase))
            {
                lText += string.Format("{0}{1}]</i><br>", "- Programmet skapar automatiskt en säkerhetskopia vid programavslut.<br><i>[",
                                          lFolder);
            } 
            else 
            {
                // WebDAV is checked only when auto-backup is off; if it is enabled, the actual
                // path comes from the registry value WebdavPath.
                lFolder = BusinessManager.GetSettings().WebDav();
                if (!lFolder.StartsWith("false", StringComparison.CurrentCultureIgnoreCase))
                {
                    var lObject = RegistryTools.GetApplicationRegistryKey().GetValue("WebdavPath");
                    // WebDAV is enabled but no path is stored, so the user is asked to check the
                    // configuration instead.
                    if (lObject == null) 
                    {
                        lText += "- <span style=\"color: #000000\"><strong>Kontrollera</strong></span> konfigurationen för säkerhetskopiering till webDAV folder (extern lagringstjänst)<br>";    
                    }                  
                    else
                    lText += string.Format("{0}{1}{2}", "- Programmet skapar automatiskt en säkerhetskopia vid programavslut.<br><i>[",
                                              lObject.ToString(), "]</i><br>");
                }                
            }
            #endregion
            
            #region Test om man registrerat Raltalin
            RaltalinDto lRaltalin = BusinessManager.GetRaltalinBusiness().GetCurrent();
            if (lRaltalin == null)
            {
                lText += "- Du har inte skrivit in uppgifter om God man. Klicka på Raltalin i menyn ovan.<br>";
            }
            #endregion

            #region Test if we have Trial license
            // Relies on StartupFormLoad having already made the button visible for trial licences;
            // before Load runs it is hidden by the designer.
            if (btnAngeLicensnyckel.Visible == true)
            {
                lText += "- Du har en <span style=\"color: #0080ff\"><strong> DEMOVERSION</strong></span> av programmet!<br>";
            }
            #endregion

            #region Test if we use exit password
            // A non-empty login setting means a security code is required, the same test
            // CheckIfPasswordNeeded uses.
            if (BusinessManager.GetSettings().Inloggning().ToString().Length > 0)
            {
                lText += "- Du måste ange en <span style=\"color: #0080ff\"><strong>SÄKERHETSKOD</strong></span> innan du kan använda programmet!<br>";
            }
            #endregion

            #region Test if we use a custom user folder
            RegistryKey lKey = RegistryTools.GetApplicationRegistryKey();
            // The "" default makes a missing value count as not set.
            if (lKey.GetValue("CustomUserPath", "").ToString().Length > 0)
            {
                lText += "- Du har valt att ange en <span style=\"color: #0080ff\">egen sökväg till datafilerna</span> än standard!<br>";
            }
            #endregion

            lText += "</html>";

            // The bare html wrapper is 13 characters, so the fallback text appears only while the
            // length stays at or below 22.
            lblMeddelandeUppgifter.Text = lText.Length > 22 ? lText : "Hurra, det finns inga meddelanden att visa.";
        }

        /// <summary>
        /// The code box is hidden in the designer and is only ever shown here, so with an empty
        /// setting the unlock button is never reachable.
        /// </summary>
        private void CheckIfPasswordNeeded()
        {
            if (BusinessManager.GetSettings().Inloggning().ToString().Length > 0)
            {
                grpPassword.Visible = true;    
            }
        }

        private void StartupFormLoad(object pSender, EventArgs pE)
        {
            // The version comes from the entry assembly, not from this one.
            lblApplicationInfo.Text = string.Format("{0}{1}{2}", "<html>Programversion: <span style=\"color: #0080ff\"><strong>",
                              Assembly.GetEntryAssembly().GetName().Version, "</strong></span></html>");

            // Test om Lösenord ska visas!
            CheckIfPasswordNeeded();

            // Demoversion?
            LicenseDto lLicense = LicenseVerifier.GetLicense();
            // Trial shows the demo label with its purchase link and enables the licence button;
            // otherwise the same label is reused to show the customer number.
            if (lLicense.IsTrial == true)
            {
                lblDemoversion.Visible = lLicense.IsTrial;
                btnAngeLicensnyckel.Visible = lLicense.IsTrial;
                btnAngeLicensnyckel.Enabled = lLicense.IsTrial;
            }
            else
            {
                lblDemoversion.Text = string.Format("{0}{1}{2}", "<html>Ditt kundnummer: <span style=\"color: #0080ff\"><strong>", lLicense.CustomerNo,
                              "</strong></span></html>");
                lblDemoversion.Visible = true;
            }

            // Replaces the empty relative Url set in the designer with the configured start page.
            webBrowserSeviceMessage.Url = new Uri(SettingsTool.GetStartsidanUrl());
        }

        private void BtnAngeLicensnyckelClick(object pSender, EventArgs pE)
        {
            mApplicationForm.OpenHelpForm();
        }

        private void StartupFormEnter(object pSender, EventArgs pE)
        {
            // Rebuilt each time the form is entered, so the messages reflect the current backups,
            // tasks and settings.
            InitMessages();  
        }

        private void BtnLasUppClick(object sender, EventArgs e)
        {
            // Compares the trimmed input with the stored code; the text box accepts at most 6
            // characters.
            if (BusinessManager.GetSettings().Inloggning().ToString() != txtPassword.Text.Trim())
            {
                // This fixed code opens the tool form modally and then returns without unlocking,
                // telling the user to restart.
                if (txtPassword.Text.Trim() == "<SUPPORT_CODE>")
                {
                    PopupApplicationToolForm form = new PopupApplicationToolForm();
                    form.ShowDialog(this);
                    RadMessageBox.Show(string.Format("Starta om programmet!", ""), SettingsTool.GetApplicationNameAndVersion(),
                        MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                    return;
                }
                RadMessageBox.Show(string.Format("Du har angivit fel säkerhetskod.", ""), SettingsTool.GetApplicationNameAndVersion(),
                    MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                // Clears the wrong code and puts the cursor back so the user can retry at once.
                txtPassword.Text = "";
                txtPassword.Focus();
            }
            else
            {
                // Success unlocks the owner's menu and hides the code box; nothing here shows it
                // again.
                mApplicationForm.UnlockMenu();
                grpPassword.Visible = false; 
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a three-column table: messages in column 0, security code in 1, program
        /// information in 2, above a browser panel that fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContent = new RadPanel();
            this.pnlHtmlLoader = new Panel();
            this.webBrowserSeviceMessage = new WebBrowser();
            this.pnlMitten = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.radGroupBox1 = new RadGroupBox();
            this.btnAngeLicensnyckel = new RadButton();
            this.lblDemoversion = new RadLabel();
            this.lblApplicationInfo = new RadLabel();
            this.grpMeddelanden = new RadGroupBox();
            this.lblMeddelandeUppgifter = new RadLabel();
            this.grpPassword = new RadGroupBox();
            this.radLabel1 = new RadLabel();
            this.txtPassword = new RadTextBox();
            this.btnLasUpp = new RadButton();
            this.radLabel2 = new RadLabel();
            ((ISupportInitialize)(this.pnlContent)).BeginInit();
            this.pnlContent.SuspendLayout();
            this.pnlHtmlLoader.SuspendLayout();
            this.pnlMitten.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.btnAngeLicensnyckel)).BeginInit();
            ((ISupportInitialize)(this.lblDemoversion)).BeginInit();
            ((ISupportInitialize)(this.lblApplicationInfo)).BeginInit();
            ((ISupportInitialize)(this.grpMeddelanden)).BeginInit();
            this.grpMeddelanden.SuspendLayout();
            ((ISupportInitialize)(this.lblMeddelandeUppgifter)).BeginInit();
            ((ISupportInitialize)(this.grpPassword)).BeginInit();
            this.grpPassword.SuspendLayout();
            ((ISupportInitialize)(this.radLabel1)).BeginInit();
            ((ISupportInitialize)(this.txtPassword)).BeginInit();
            ((ISupportInitialize)(this.btnLasUpp)).BeginInit();
            ((ISupportInitialize)(this.radLabel2)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlHtmlLoader);
            this.pnlContent.Controls.Add(this.pnlMitten);
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pnlContent.Location = new Point(0, 10);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(1302, 769);
            this.pnlContent.TabIndex = 1;
            // 
            // pnlHtmlLoader
            // 
            this.pnlHtmlLoader.Controls.Add(this.webBrowserSeviceMessage);
            this.pnlHtmlLoader.Dock = DockStyle.Fill;
            this.pnlHtmlLoader.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pnlHtmlLoader.ForeColor = Color.Transparent;
            this.pnlHtmlLoader.Location = new Point(0, 195);
            this.pnlHtmlLoader.Name = "pnlHtmlLoader";
            this.pnlHtmlLoader.Padding = new Padding(10, 10, 0, 0);
            this.pnlHtmlLoader.Size = new Size(1302, 574);
            this.pnlHtmlLoader.TabIndex = 7;
            // 
            // webBrowserSeviceMessage
            // 
            this.webBrowserSeviceMessage.AllowWebBrowserDrop = false;
            this.webBrowserSeviceMessage.Dock = DockStyle.Fill;
            this.webBrowserSeviceMessage.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserSeviceMessage.Location = new Point(10, 10);
            this.webBrowserSeviceMessage.MinimumSize = new Size(20, 20);
            this.webBrowserSeviceMessage.Name = "webBrowserSeviceMessage";
            this.webBrowserSeviceMessage.ScriptErrorsSuppressed = true;
            this.webBrowserSeviceMessage.Size = new Size(1292, 564);
            this.webBrowserSeviceMessage.TabIndex = 1;
            this.webBrowserSeviceMessage.Url = new Uri("", UriKind.Relative);
            this.webBrowserSeviceMessage.WebBrowserShortcutsEnabled = false;
            // 
            // pnlMitten
            // 
            this.pnlMitten.Controls.Add(this.tableLayoutPanel1);
            this.pnlMitten.Dock = DockStyle.Top;
            this.pnlMitten.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pnlMitten.ForeColor = Color.Transparent;
            this.pnlMitten.Location = new Point(0, 0);
            this.pnlMitten.Name = "pnlMitten";
            this.pnlMitten.Padding = new Padding(30, 10, 30, 0);
            this.pnlMitten.Size = new Size(1302, 195);
            this.pnlMitten.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.radGroupBox1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpMeddelanden, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpPassword, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(30, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(1242, 185);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = AccessibleRole.Grouping;
            this.radGroupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.radGroupBox1.Controls.Add(this.btnAngeLicensnyckel);
            this.radGroupBox1.Controls.Add(this.lblDemoversion);
            this.radGroupBox1.Controls.Add(this.lblApplicationInfo);
            this.radGroupBox1.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.radGroupBox1.HeaderImage = Properties.Resources.about24;
            this.radGroupBox1.HeaderText = "PROGRAMINFORMATION";
            this.radGroupBox1.HeaderTextImageRelation = TextImageRelation.ImageBeforeText;
            this.radGroupBox1.Location = new Point(944, 3);
            this.radGroupBox1.MaximumSize = new Size(600, 180);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Padding = new Padding(10, 35, 2, 2);
            this.radGroupBox1.RootElement.MaxSize = new Size(600, 180);
            this.radGroupBox1.Size = new Size(296, 124);
            this.radGroupBox1.TabIndex = 12;
            this.radGroupBox1.Text = "PROGRAMINFORMATION";
            // 
            // btnAngeLicensnyckel
            // 
            this.btnAngeLicensnyckel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnAngeLicensnyckel.Enabled = false;
            this.btnAngeLicensnyckel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAngeLicensnyckel.Location = new Point(13, 72);
            this.btnAngeLicensnyckel.Name = "btnAngeLicensnyckel";
            this.btnAngeLicensnyckel.Size = new Size(130, 30);
            this.btnAngeLicensnyckel.TabIndex = 2;
            this.btnAngeLicensnyckel.Text = "Ange licensnyckel";
            this.btnAngeLicensnyckel.Visible = false;
            this.btnAngeLicensnyckel.Click += new EventHandler(this.BtnAngeLicensnyckelClick);
            // 
            // lblDemoversion
            // 
            this.lblDemoversion.ForeColor = Color.Black;
            this.lblDemoversion.Location = new Point(13, 49);
            this.lblDemoversion.Name = "lblDemoversion";
            this.lblDemoversion.Size = new Size(155, 17);
            this.lblDemoversion.TabIndex = 1;
            this.lblDemoversion.Text = "<html><span style=\"color: #ff0000\"><strong>Demoversion</strong></span> -  <a href=\"http://ledger-app.example/kop.aspx\">Köp en licens</a>.</html>";
            this.lblDemoversion.Visible = false;
            // 
            // lblApplicationInfo
            // 
            this.lblApplicationInfo.ForeColor = Color.Black;
            this.lblApplicationInfo.Location = new Point(13, 26);
            this.lblApplicationInfo.Name = "lblApplicationInfo";
            this.lblApplicationInfo.Size = new Size(125, 17);
            this.lblApplicationInfo.TabIndex = 0;
            this.lblApplicationInfo.Text = "<html>Programversion:<span style=\"color: #0080ff\"><strong> 2XXX.X</strong></span></html>";
            // 
            // grpMeddelanden
            // 
            this.grpMeddelanden.AccessibleRole = AccessibleRole.Grouping;
            this.grpMeddelanden.Controls.Add(this.lblMeddelandeUppgifter);
            this.grpMeddelanden.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.grpMeddelanden.HeaderImage = Properties.Resources.about24;
            this.grpMeddelanden.HeaderText = "MEDDELANDEN FRÅN PROGRAMMET";
            this.grpMeddelanden.HeaderTextImageRelation = TextImageRelation.ImageBeforeText;
            this.grpMeddelanden.Location = new Point(3, 3);
            this.grpMeddelanden.MaximumSize = new Size(640, 180);
            this.grpMeddelanden.Name = "grpMeddelanden";
            this.grpMeddelanden.Padding = new Padding(10, 35, 2, 2);
            this.grpMeddelanden.RootElement.MaxSize = new Size(640, 180);
            this.grpMeddelanden.Size = new Size(640, 179);
            this.grpMeddelanden.TabIndex = 11;
            this.grpMeddelanden.Text = "MEDDELANDEN FRÅN PROGRAMMET";
            // 
            // lblMeddelandeUppgifter
            // 
            this.lblMeddelandeUppgifter.Dock = DockStyle.Fill;
            this.lblMeddelandeUppgifter.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMeddelandeUppgifter.ForeColor = Color.Black;
            this.lblMeddelandeUppgifter.Location = new Point(10, 35);
            this.lblMeddelandeUppgifter.Name = "lblMeddelandeUppgifter";
            this.lblMeddelandeUppgifter.Size = new Size(628, 142);
            this.lblMeddelandeUppgifter.TabIndex = 7;
            this.lblMeddelandeUppgifter.Text = "<html>Du har <span style=\"color: #0080ff\"><strong>1</strong></span> uppgifter som inte utförts. Klicka på Uppgifter i menyn ovan!</html>";
            // 
            // grpPassword
            // 
            this.grpPassword.AccessibleRole = AccessibleRole.Grouping;
            this.grpPassword.Controls.Add(this.radLabel1);
            this.grpPassword.Controls.Add(this.txtPassword);
            this.grpPassword.Controls.Add(this.btnLasUpp);
            this.grpPassword.Controls.Add(this.radLabel2);
            this.grpPassword.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.grpPassword.HeaderImage = Properties.Resources.lock_ok;
            this.grpPassword.HeaderText = "SÄKERHETSKOD";
            this.grpPassword.HeaderTextImageRelation = TextImageRelation.ImageBeforeText;
            this.grpPassword.Location = new Point(649, 3);
            this.grpPassword.MaximumSize = new Size(600, 108);
            this.grpPassword.Name = "grpPassword";
            this.grpPassword.Padding = new Padding(10, 35, 2, 2);
            this.grpPassword.RootElement.MaxSize = new Size(600, 108);
            this.grpPassword.Size = new Size(289, 108);
            this.grpPassword.TabIndex = 13;
            this.grpPassword.Text = "SÄKERHETSKOD";
            this.grpPassword.Visible = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new Point(5, 85);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(73, 17);
            this.radLabel1.TabIndex = 4;
            this.radLabel1.Text = "<html><a href=\"http://ledger-app.example/sakerhetskod.aspx\">Glömt koden?</a></html>";
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new Font("Segoe UI", 12F);
            this.txtPassword.Location = new Point(130, 30);
            this.txtPassword.MaxLength = 6;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = 'x';
            this.txtPassword.Size = new Size(130, 27);
            this.txtPassword.TabIndex = 3;
            // 
            // btnLasUpp
            // 
            this.btnLasUpp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnLasUpp.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnLasUpp.Location = new Point(130, 72);
            this.btnLasUpp.Name = "btnLasUpp";
            this.btnLasUpp.Size = new Size(130, 30);
            this.btnLasUpp.TabIndex = 2;
            this.btnLasUpp.Text = "Lås upp";
            this.btnLasUpp.Click += new EventHandler(this.BtnLasUppClick);
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new Font("Segoe UI", 12F);
            this.radLabel2.ForeColor = Color.Black;
            this.radLabel2.Location = new Point(5, 28);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new Size(82, 25);
            this.radLabel2.TabIndex = 0;
            this.radLabel2.Text = "Ange kod:";
            // 
            // StartupForm
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.ClientSize = new Size(1302, 779);
            this.ControlBox = false;
            this.Controls.Add(this.pnlContent);
            this.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartupForm";
            this.Padding = new Padding(0, 10, 0, 0);
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.Text = "";
            this.ThemeName = "ControlDefault";
            this.Load += new EventHandler(this.StartupFormLoad);
            this.Enter += new EventHandler(this.StartupFormEnter);
            ((ISupportInitialize)(this.pnlContent)).EndInit();
            this.pnlContent.ResumeLayout(false);
            this.pnlHtmlLoader.ResumeLayout(false);
            this.pnlMitten.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((ISupportInitialize)(this.btnAngeLicensnyckel)).EndInit();
            ((ISupportInitialize)(this.lblDemoversion)).EndInit();
            ((ISupportInitialize)(this.lblApplicationInfo)).EndInit();
            ((ISupportInitialize)(this.grpMeddelanden)).EndInit();
            this.grpMeddelanden.ResumeLayout(false);
            this.grpMeddelanden.PerformLayout();
            ((ISupportInitialize)(this.lblMeddelandeUppgifter)).EndInit();
            ((ISupportInitialize)(this.grpPassword)).EndInit();
            this.grpPassword.ResumeLayout(false);
            this.grpPassword.PerformLayout();
            ((ISupportInitialize)(this.radLabel1)).EndInit();
            ((ISupportInitialize)(this.txtPassword)).EndInit();
            ((ISupportInitialize)(this.btnLasUpp)).EndInit();
            ((ISupportInitialize)(this.radLabel2)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
