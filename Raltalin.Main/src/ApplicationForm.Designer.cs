namespace Raltalin.Main
{
    partial class ApplicationForm : global::Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationForm));
            this.statusStripApplicationForm = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElementBeneficiaryName = new Telerik.WinControls.UI.RadLabelElement();
            this.radLabelElementPeriod = new Telerik.WinControls.UI.RadLabelElement();
            this.timerCheckUpdates = new System.Windows.Forms.Timer(this.components);
            this.timerCheckConnection = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.mnuStart = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuUppgifter = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuRaltalin = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuHuvudman = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuAvsluta = new Telerik.WinControls.UI.RadMenuItem();
            this.windows7Theme1 = new Telerik.WinControls.Themes.Windows7Theme();
            this.office2013LightTheme1 = new Telerik.WinControls.Themes.Office2013LightTheme();
            this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            this.mnuSakerhet = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuKonfiguration = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuHjalp = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuDagbok = new Telerik.WinControls.UI.RadMenuItem();
            this.mnuDokument = new Telerik.WinControls.UI.RadMenuItem();
            this.menuMain = new Telerik.WinControls.UI.RadMenu();
            this.mnuRegister = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuButtonItem1 = new Telerik.WinControls.UI.RadMenuButtonItem();
            this.radMenuButtonItem2 = new Telerik.WinControls.UI.RadMenuButtonItem();
            this.telerikMetroBlueTheme1 = new Telerik.WinControls.Themes.TelerikMetroBlueTheme();
            ((System.ComponentModel.ISupportInitialize)(this.statusStripApplicationForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStripApplicationForm
            // 
            this.statusStripApplicationForm.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStripApplicationForm.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElementBeneficiaryName,
            this.radLabelElementPeriod});
            this.statusStripApplicationForm.Location = new System.Drawing.Point(0, 651);
            this.statusStripApplicationForm.Name = "statusStripApplicationForm";
            this.statusStripApplicationForm.Size = new System.Drawing.Size(992, 31);
            this.statusStripApplicationForm.SizingGrip = false;
            this.statusStripApplicationForm.TabIndex = 2;
            this.statusStripApplicationForm.Text = "radStatusStrip1";
            // 
            // radLabelElementBeneficiaryName
            // 
            this.radLabelElementBeneficiaryName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabelElementBeneficiaryName.Margin = new System.Windows.Forms.Padding(1);
            this.radLabelElementBeneficiaryName.Name = "radLabelElementBeneficiaryName";
            this.statusStripApplicationForm.SetSpring(this.radLabelElementBeneficiaryName, false);
            this.radLabelElementBeneficiaryName.Text = "radLabelElement1";
            this.radLabelElementBeneficiaryName.TextWrap = true;
            // 
            // radLabelElementPeriod
            // 
            this.radLabelElementPeriod.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.radLabelElementPeriod.Margin = new System.Windows.Forms.Padding(1);
            this.radLabelElementPeriod.Name = "radLabelElementPeriod";
            this.statusStripApplicationForm.SetSpring(this.radLabelElementPeriod, false);
            this.radLabelElementPeriod.Text = "radLabelElement2";
            this.radLabelElementPeriod.TextWrap = true;
            // 
            // timerCheckUpdates
            // 
            this.timerCheckUpdates.Interval = 10000;
            this.timerCheckUpdates.Tick += new System.EventHandler(this.TimerCheckUpdatesTick);
            // 
            // timerCheckConnection
            // 
            this.timerCheckConnection.Interval = 1000;
            this.timerCheckConnection.Tick += new System.EventHandler(this.timerCheckDemo_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1RunWorkerCompleted);
            // 
            // mnuStart
            // 
            this.mnuStart.Image = global::Raltalin.Main.Properties.Resources.home;
            this.mnuStart.Name = "mnuStart";
            this.mnuStart.ShowArrow = true;
            this.mnuStart.Text = "Start";
            this.mnuStart.ToolTipText = "Programmets startsida med information från bloggen, twitter och annat";
            this.mnuStart.Click += new System.EventHandler(this.RadMenuHemClick);
            // 
            // mnuUppgifter
            // 
            this.mnuUppgifter.Image = global::Raltalin.Main.Properties.Resources.books24;
            this.mnuUppgifter.Name = "mnuUppgifter";
            this.mnuUppgifter.ShowArrow = true;
            this.mnuUppgifter.Text = "Uppgifter";
            this.mnuUppgifter.ToolTipText = "Lägg in uppgifter och påminnelser som inte är knutet till någon enskild huvudman";
            this.mnuUppgifter.Click += new System.EventHandler(this.RadMenuTasksClick);
            // 
            // mnuRaltalin
            // 
            this.mnuRaltalin.Image = global::Raltalin.Main.Properties.Resources.man_key24;
            this.mnuRaltalin.Name = "mnuRaltalin";
            this.mnuRaltalin.ShowArrow = true;
            this.mnuRaltalin.Text = "God man";
            this.mnuRaltalin.ToolTipText = "Här lägger du in uppgifter om go man, ställföreträdare eller förvaltare";
            this.mnuRaltalin.Click += new System.EventHandler(this.RadMenuTrusteeClick);
            // 
            // mnuHuvudman
            // 
            this.mnuHuvudman.Image = global::Raltalin.Main.Properties.Resources.users_family24;
            this.mnuHuvudman.Name = "mnuHuvudman";
            this.mnuHuvudman.ShowArrow = true;
            this.mnuHuvudman.Text = "Huvudmän";
            this.mnuHuvudman.ToolTipText = "Här jobbar du med dina huvudmän i programmet.";
            this.mnuHuvudman.Click += new System.EventHandler(this.RadMenuBenificiaryClick);
            // 
            // mnuAvsluta
            // 
            this.mnuAvsluta.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.mnuAvsluta.Name = "mnuAvsluta";
            this.mnuAvsluta.ShowArrow = true;
            this.mnuAvsluta.Text = "Avsluta";
            this.mnuAvsluta.ToolTipText = "Avslutar programmet";
            this.mnuAvsluta.Click += new System.EventHandler(this.RadMenuCloseClick);
            // 
            // mnuSakerhet
            // 
            this.mnuSakerhet.Image = global::Raltalin.Main.Properties.Resources.lock24;
            this.mnuSakerhet.Name = "mnuSakerhet";
            this.mnuSakerhet.ShowArrow = true;
            this.mnuSakerhet.Text = "Säkerhet";
            this.mnuSakerhet.ToolTipText = "Funktioner för säkerhetskopiering, återställning och import";
            this.mnuSakerhet.Click += new System.EventHandler(this.RadMenuSafetyClick);
            // 
            // mnuKonfiguration
            // 
            this.mnuKonfiguration.AccessibleDescription = "Konfigurtion";
            this.mnuKonfiguration.Image = global::Raltalin.Main.Properties.Resources.gear1;
            this.mnuKonfiguration.Name = "mnuKonfiguration";
            this.mnuKonfiguration.ShowArrow = true;
            this.mnuKonfiguration.Text = "Konfiguration";
            this.mnuKonfiguration.ToolTipText = "Konfigurering av program, rapporter, kontoplaner och en hel del annat";
            this.mnuKonfiguration.Click += new System.EventHandler(this.RadMenuConfigClick);
            // 
            // mnuHjalp
            // 
            this.mnuHjalp.Image = global::Raltalin.Main.Properties.Resources.help24;
            this.mnuHjalp.Name = "mnuHjalp";
            this.mnuHjalp.ShowArrow = true;
            this.mnuHjalp.Text = "Hjälp";
            this.mnuHjalp.ToolTipText = "licensinformation, hjälpavsnitt";
            this.mnuHjalp.Click += new System.EventHandler(this.RadMenuHelpClick);
            // 
            // mnuDagbok
            // 
            this.mnuDagbok.Image = global::Raltalin.Main.Properties.Resources.book_open24;
            this.mnuDagbok.Name = "mnuDagbok";
            this.mnuDagbok.ShowArrow = true;
            this.mnuDagbok.Text = "Dagbok";
            this.mnuDagbok.ToolTipText = "Generell dagbok som inte är knuten till någon huvudman";
            this.mnuDagbok.Click += new System.EventHandler(this.RadMenuDagbokClick);
            // 
            // mnuDokument
            // 
            this.mnuDokument.Image = global::Raltalin.Main.Properties.Resources.folder24;
            this.mnuDokument.Name = "mnuDokument";
            this.mnuDokument.ShowArrow = true;
            this.mnuDokument.Text = "Dokument";
            this.mnuDokument.ToolTipText = "Dokumenthanteringssystem";
            this.mnuDokument.Click += new System.EventHandler(this.RadMenuDokumentClick);
            // 
            // menuMain
            // 
            this.menuMain.EnableAnalytics = false;
            this.menuMain.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.menuMain.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuStart,
            this.mnuUppgifter,
            this.mnuRaltalin,
            this.mnuHuvudman,
            this.mnuSakerhet,
            this.mnuKonfiguration,
            this.mnuDagbok,
            this.mnuRegister,
            this.mnuDokument,
            this.mnuHjalp,
            this.mnuAvsluta,
            this.radMenuButtonItem1,
            this.radMenuButtonItem2});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Margin = new System.Windows.Forms.Padding(3, 3, 10, 10);
            this.menuMain.Name = "menuMain";
            this.menuMain.Padding = new System.Windows.Forms.Padding(20, 5, 0, 5);
            this.menuMain.Size = new System.Drawing.Size(992, 109);
            this.menuMain.TabIndex = 4;
            this.menuMain.ThemeName = "ControlDefault";
            // 
            // mnuRegister
            // 
            this.mnuRegister.Image = global::Raltalin.Main.Properties.Resources.edit;
            this.mnuRegister.Name = "mnuRegister";
            this.mnuRegister.Text = "Register";
            this.mnuRegister.ToolTipText = "Register till myndigheter, personer, hemsidor....";
            this.mnuRegister.Click += new System.EventHandler(this.mnuRegister_Click);
            // 
            // radMenuButtonItem1
            // 
            this.radMenuButtonItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radMenuButtonItem1.ClickMode = Telerik.WinControls.ClickMode.Hover;
            this.radMenuButtonItem1.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            this.radMenuButtonItem1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.radMenuButtonItem1.ForeColor = System.Drawing.Color.Red;
            this.radMenuButtonItem1.Name = "radMenuButtonItem1";
            this.radMenuButtonItem1.Text = "DEMOVERSION - KLICKA HÄR FÖR ATT LÅSA UPP";
            this.radMenuButtonItem1.Click += new System.EventHandler(this.radMenuButtonItem1_Click);
            // 
            // radMenuButtonItem2
            // 
            this.radMenuButtonItem2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.radMenuButtonItem2.Image = global::Raltalin.Main.Properties.Resources.lock_ok;
            this.radMenuButtonItem2.Name = "radMenuButtonItem2";
            this.radMenuButtonItem2.Text = "ANGE SÄKERHETSKOD";
            this.radMenuButtonItem2.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.radMenuButtonItem2.Click += new System.EventHandler(this.radMenuButtonItem2_Click);
            // 
            // ApplicationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 682);
            this.Controls.Add(this.menuMain);
            this.Controls.Add(this.statusStripApplicationForm);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "ApplicationForm";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GarteRo - 2018";
            this.ThemeName = "ControlDefault";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ApplicationFormFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ApplicationForm_FormClosed);
            this.Load += new System.EventHandler(this.ApplicationFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.statusStripApplicationForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadStatusStrip statusStripApplicationForm;
        private Telerik.WinControls.UI.RadLabelElement radLabelElementBeneficiaryName;
        private Telerik.WinControls.UI.RadLabelElement radLabelElementPeriod;
        private System.Windows.Forms.Timer timerCheckUpdates;
        private System.Windows.Forms.Timer timerCheckConnection;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Telerik.WinControls.Themes.Windows7Theme windows7Theme1;
        private Telerik.WinControls.Themes.Office2013LightTheme office2013LightTheme1;
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        private Telerik.WinControls.UI.RadMenuItem mnuStart;
        private Telerik.WinControls.UI.RadMenuItem mnuUppgifter;
        private Telerik.WinControls.UI.RadMenuItem mnuRaltalin;
        private Telerik.WinControls.UI.RadMenuItem mnuHuvudman;
        private Telerik.WinControls.UI.RadMenuItem mnuAvsluta;
        private Telerik.WinControls.UI.RadMenuItem mnuSakerhet;
        private Telerik.WinControls.UI.RadMenuItem mnuKonfiguration;
        private Telerik.WinControls.UI.RadMenuItem mnuHjalp;
        private Telerik.WinControls.UI.RadMenuItem mnuDagbok;
        private Telerik.WinControls.UI.RadMenuItem mnuDokument;
        private Telerik.WinControls.UI.RadMenu menuMain;
        private Telerik.WinControls.Themes.TelerikMetroBlueTheme telerikMetroBlueTheme1;
        private Telerik.WinControls.UI.RadMenuItem mnuRegister;
        private Telerik.WinControls.UI.RadMenuButtonItem radMenuButtonItem1;
        private Telerik.WinControls.UI.RadMenuButtonItem radMenuButtonItem2;



    }
}
