/*
 * Builds the program's start page. A label on the left shows an HTML list of notices, and a
 * browser on the right starts hidden. The notice list is rebuilt from license, business, settings
 * and registry data each time the form's Enter event fires. A timer is started during
 * construction. It fires once after 3000 ms and, when online with a start page address set, shows
 * the browser and loads that page. The stored application form is used only to open its help form.
 */
using System;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.License;
using Raltalin.Utilities;

namespace Raltalin.Main
{
    /// <summary>
    /// Start page that lists program notices next to a web page shown after a delay.
    /// </summary>
    public class MdiStartsidanForm : Telerik.WinControls.UI.RadForm
    {
        private readonly ApplicationForm mApplicationForm;
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPanel pnlContent;
        private Telerik.WinControls.UI.RadLabel lblMeddelandeUppgifter;
        private Telerik.WinControls.UI.RadGroupBox grpMeddelanden;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timerVisaWebb;
        /// <summary>
        /// Stays hidden until the timer tick finds both a connection and a start page address.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowserSeviceMessage;
        private CustomTableLayout customTableLayout1;

        /// <summary>
        /// InitializeComponent enables the timer, so the 3000 ms delay before the web page loads
        /// counts from construction.
        /// </summary>
        public MdiStartsidanForm(ApplicationForm pApplicationForm)
        {
            InitializeComponent();
            mApplicationForm = pApplicationForm;
        }

        /// <summary>
        /// Joins HTML fragments into one string for the RadLabel, wrapped in html tags. Each check
        /// adds at most one line, except the birthday loop, which adds one line per entry.
        /// </summary>
        private void InitMessages()
        {
            // Fetched first; its Count later picks the singular line, the plural line or no task
            // line at all.
            var uppgifter = BusinessManager.GetUppgiftBusiness().GetAll(true);
            var message = "<html>";

            // The version is read from the entry assembly, the running executable, rather than
            // from the assembly holding this form.
            message += $"{@"<span style=""color: #000000; font-size: 10pt"">Programversion: <strong>"}{System.Reflection.Assembly.GetEntryAssembly().GetName().Version}{@"</strong>"}";

            if (Global.IsTrialVersion == false)
            {
                // Licensed copies show the customer number from the stored license; the trial
                // branch below shows a demo notice in red instead.
                var angivetLicensnr = LicenseVerifier.GetLicense();
                message += $"{@" Ditt kundnummer: <strong>"}{angivetLicensnr.CustomerNo}{@"</strong></span><br><br>"}";
            }
            else
            {
                message += $@"<span style=""color: #ff0000""><strong> DEMOLICENS!</strong></span> Du köper en skarp licens på www.licensbutik.example</span><br><br>";
            }

            // Each returned entry adds one highlighted line using its string form; an empty list
            // adds nothing.
            var huvudmanList = BusinessManager.GetHuvudmanBusiness().GetHuvudmanFyllerAr();

            foreach (var huvudman in huvudmanList)
            {
                message += $"{@"- <span style=""color: #00ff00""><strong>FÖDELSEDAG! </strong></span>"}{huvudman}{@"<br>"}";
            }

            var backup = BusinessManager.GetBackups().GetLast();
            // With no recorded backup, a warning is shown instead of a date.
            if (backup != null)
            {
                // The date is printed in the current culture's short date format.
                message += $"{@"- Senast skapade säkerhetskopia gjord <span style=""color: #0080ff""><strong>"}{backup.SkapadDatum.ToShortDateString()}{@"</strong></span><br>"}";
            }
            else
            {
                message += $@"<span style=""color: #0080ff""><strong>VIKTIGT!</strong></span> systemet har inte registrerat att du skapat någon säkerhetskopia.<br>";
            }

            // Singular and plural wording differ; zero open tasks adds no line.
            if (uppgifter.Count == 1)
            {
                message += $"{@"- Du har <span style=""color: #0080ff""><strong>"}{uppgifter.Count}{@"</strong></span> uppgift som inte utförts. Klicka på Uppgifter i menyn ovan!<br>"}";
            }
            else if (uppgifter.Count > 1)
            {
                message += $"{@"- Du har <span style=""color: #0080ff""><strong>"}{uppgifter.Count}{@"</strong></span> uppgifter som inte utförts. Klicka på Uppgifter i menyn ovan!<br>"}";
            }

            var backupInstallning = BusinessManager.GetSettings().Autobackup();

            // Any value not starting with "false", in any letter case, counts as enabled and is
            // shown in brackets. WebDAV is only checked when automatic backup is off.
            if (backupInstallning.StartsWith("false", StringComparison.CurrentCultureIgnoreCase) == false)
            {
                message += $"{@"- Programmet skapar automatiskt en säkerhetskopia vid programavslut.<br><i>["}{backupInstallning}]</i><br>";
            }
            else
            {
                // The same variable is reused for the WebDAV setting, which follows the same rule
                // of any value not starting with "false".
                backupInstallning = BusinessManager.GetSettings().WebDav();

                if (backupInstallning.StartsWith("false", StringComparison.CurrentCultureIgnoreCase) == false)
                {
                    var path = RegistryTools.GetApplicationRegistryKey().GetValue("WebdavPath");

                    // A missing registry value means WebDAV is on but no folder is configured.
                    if (path == null)
                    {
                        message += @"- <span style=""color: #000000""><strong>Kontrollera</strong></span> konfigurationen för säkerhetskopiering till webDAV folder (extern lagringstjänst)<br>";
                    }
                    else
                    {
                        message += $"{@"- Programmet skapar automatiskt en säkerhetskopia vid programavslut.<br><i>["}{path}{@"]</i><br>"}";
                    }
                }
            }

            // A null current record adds a prompt to fill in the details under the Raltalin menu.
            if (BusinessManager.GetRaltalinBusiness().GetCurrent() == null)
            {
                message += @"- Du har inte skrivit in uppgifter om God man. Klicka på Raltalin i menyn ovan.<br>";
            }

            // Any non-empty value shows the security code notice.
            if (BusinessManager.GetSettings().Inloggning().ToString().Length > 0)
            {
                message += @"- Du måste ange en <span style=""color: #0080ff""><strong>SÄKERHETSKOD</strong></span> innan du kan använda programmet!<br>";
            }

            // The empty default keeps ToString from running on null when the value is absent.
            if (RegistryTools.GetApplicationRegistryKey().GetValue("CustomUserPath", "").ToString().Length > 0)
            {
                message += @"- Du har valt att ange en <span style=""color: #0080ff"">egen sökväg till datafilerna</span> än standard!<br>";
            }

            message += "</html>";

            // The fallback text replaces the built HTML only when the string is 22 characters or
            // shorter; "<html></html>" alone is 13 characters.
            lblMeddelandeUppgifter.Text = message.Length > 22 ? message : "Hurra, det finns inga meddelanden att visa.";
        }

        private void BtnAngeLicensnyckelClick(object pSender, EventArgs pE)
        {
            // Delegates to the application form passed to the constructor.
            mApplicationForm.OpenHelpForm();
        }

        /// <summary>
        /// Runs on every Enter, so the notices are rebuilt from current data each time the form
        /// gains focus.
        /// </summary>
        private void StartupFormEnter(object pSender, EventArgs pE)
        {
            InitMessages();
        }

        /// <summary>
        /// As a Windows Forms timer it ticks on the UI thread, so setting Visible and Url on the
        /// browser here needs no marshalling.
        /// </summary>
        private void timerVisaWebb_Tick(object sender, EventArgs e)
        {
            // Disabled first so the page loads only once; otherwise the timer would fire again
            // every 3000 ms.
            timerVisaWebb.Enabled = false;

            // Offline, or with no start page address set, nothing loads and the browser stays
            // hidden.
            if (Global.HaveInternetConnection && BusinessManager.GetSettings().VisaStartsidaWebb().Length > 0)
            {
                webBrowserSeviceMessage.Visible = true;
                // The setting must hold an absolute URI; a relative or malformed value makes the
                // Uri constructor throw.
                webBrowserSeviceMessage.Url = new Uri(BusinessManager.GetSettings().VisaStartsidaWebb());
            }
        }

        /// <summary>
        /// The timer and image list were created with the components container, so disposing it
        /// also stops and releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out one row with two 50% columns, notices on the left and browser on the right. The
        /// browser starts hidden with an empty relative URL, the timer starts enabled, and Enter is
        /// wired to rebuild the notices.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MdiStartsidanForm));
            this.pnlContent = new Telerik.WinControls.UI.RadPanel();
            this.customTableLayout1 = new CustomTableLayout();
            this.grpMeddelanden = new Telerik.WinControls.UI.RadGroupBox();
            this.lblMeddelandeUppgifter = new Telerik.WinControls.UI.RadLabel();
            this.webBrowserSeviceMessage = new System.Windows.Forms.WebBrowser();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerVisaWebb = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).BeginInit();
            this.pnlContent.SuspendLayout();
            this.customTableLayout1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMeddelanden)).BeginInit();
            this.grpMeddelanden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMeddelandeUppgifter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.AutoSize = true;
            this.pnlContent.Controls.Add(this.customTableLayout1);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlContent.Location = new System.Drawing.Point(0, 10);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(1302, 769);
            this.pnlContent.TabIndex = 1;
            this.pnlContent.ThemeName = "ControlDefault";
            // 
            // customTableLayout1
            // 
            this.customTableLayout1.ColumnCount = 2;
            this.customTableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.customTableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.customTableLayout1.Controls.Add(this.grpMeddelanden, 0, 0);
            this.customTableLayout1.Controls.Add(this.webBrowserSeviceMessage, 1, 0);
            this.customTableLayout1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTableLayout1.Location = new System.Drawing.Point(0, 0);
            this.customTableLayout1.Name = "customTableLayout1";
            this.customTableLayout1.RowCount = 1;
            this.customTableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.customTableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.customTableLayout1.Size = new System.Drawing.Size(1302, 769);
            this.customTableLayout1.TabIndex = 12;
            // 
            // grpMeddelanden
            // 
            this.grpMeddelanden.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpMeddelanden.AutoSize = true;
            this.grpMeddelanden.Controls.Add(this.lblMeddelandeUppgifter);
            this.grpMeddelanden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMeddelanden.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.grpMeddelanden.HeaderImage = Raltalin.Main.Properties.Resources.about24;
            this.grpMeddelanden.HeaderText = "MEDDELANDEN FRÅN PROGRAMMET";
            this.grpMeddelanden.HeaderTextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.grpMeddelanden.Location = new System.Drawing.Point(3, 3);
            this.grpMeddelanden.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.grpMeddelanden.Name = "grpMeddelanden";
            this.grpMeddelanden.Padding = new System.Windows.Forms.Padding(10, 35, 2, 2);
            this.grpMeddelanden.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.grpMeddelanden.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.grpMeddelanden.Size = new System.Drawing.Size(628, 763);
            this.grpMeddelanden.TabIndex = 11;
            this.grpMeddelanden.Text = "MEDDELANDEN FRÅN PROGRAMMET";
            this.grpMeddelanden.ThemeName = "ControlDefault";
            // 
            // lblMeddelandeUppgifter
            // 
            this.lblMeddelandeUppgifter.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMeddelandeUppgifter.ForeColor = System.Drawing.Color.Black;
            this.lblMeddelandeUppgifter.Location = new System.Drawing.Point(10, 35);
            this.lblMeddelandeUppgifter.Name = "lblMeddelandeUppgifter";
            this.lblMeddelandeUppgifter.Size = new System.Drawing.Size(6, 20);
            this.lblMeddelandeUppgifter.TabIndex = 7;
            this.lblMeddelandeUppgifter.Text = "<html>.</html>";
            // 
            // webBrowserSeviceMessage
            // 
            this.webBrowserSeviceMessage.AllowWebBrowserDrop = false;
            this.webBrowserSeviceMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserSeviceMessage.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserSeviceMessage.Location = new System.Drawing.Point(661, 3);
            this.webBrowserSeviceMessage.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.webBrowserSeviceMessage.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserSeviceMessage.Name = "webBrowserSeviceMessage";
            this.webBrowserSeviceMessage.ScriptErrorsSuppressed = true;
            this.webBrowserSeviceMessage.ScrollBarsEnabled = false;
            this.webBrowserSeviceMessage.Size = new System.Drawing.Size(631, 763);
            this.webBrowserSeviceMessage.TabIndex = 1;
            this.webBrowserSeviceMessage.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowserSeviceMessage.Visible = false;
            this.webBrowserSeviceMessage.WebBrowserShortcutsEnabled = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timerVisaWebb
            // 
            this.timerVisaWebb.Enabled = true;
            this.timerVisaWebb.Interval = 3000;
            this.timerVisaWebb.Tick += new System.EventHandler(this.timerVisaWebb_Tick);
            // 
            // MdiStartsidanForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1302, 779);
            this.ControlBox = false;
            this.Controls.Add(this.pnlContent);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MdiStartsidanForm";
            this.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.Text = "";
            this.ThemeName = "ControlDefault";
            this.Enter += new System.EventHandler(this.StartupFormEnter);
            ((System.ComponentModel.ISupportInitialize)(this.pnlContent)).EndInit();
            this.pnlContent.ResumeLayout(false);
            this.customTableLayout1.ResumeLayout(false);
            this.customTableLayout1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMeddelanden)).EndInit();
            this.grpMeddelanden.ResumeLayout(false);
            this.grpMeddelanden.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMeddelandeUppgifter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
