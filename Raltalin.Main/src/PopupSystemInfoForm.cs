/*
 * Builds a support report: when the form loads, it fills a rich text box with sections on program
 * components, registry values, the operating system, primary monitor size, culture formats, screen
 * DPI and stored window settings. The Save button then writes that text as an RTF file to the
 * user's desktop. Each Get method only appends to textBox1, which is the one buffer they all
 * share. The order of calls in SystemInfoFormLoad is therefore the order of the sections in the
 * report, and nothing clears the text between them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Raltalin.Business;
using Raltalin.Main.Properties;
using Raltalin.Reporting;
using Raltalin.Utilities;
using Microsoft.Win32;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// Skriv ut systeminformation
    /// </summary>
    public class PopupSysteminfoForm : RadForm
    {
        #region constructors

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public PopupSysteminfoForm()
        {
            // Creates the controls and hooks SystemInfoFormLoad to Load and BtnSaveClick to the
            // Save button's Click. The report text is filled in later, in Load, not here.
            InitializeComponent();
        }

        #endregion

        #region properties

        /// <summary>
        /// Returnera aktuell assemblyversion för huvudprogrammet
        /// </summary>
        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }
        #endregion

        #region methods and eventhandlers

        /// <summary>
        /// Sparar den insamlade systeminformationen
        /// som en rtf-fil på skrivbordet.
        /// </summary>
        public void SaveToFile()
        {
            //Spara uppgifterna i en rtf textfil
           textBox1.SaveFile(String.Format("{0}{1}", Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "\\systeminfo.rtf"), RichTextBoxStreamType.RichNoOleObjs);
        }

        /// <summary>
        /// Visa information om operationsystemet
        /// </summary>
        private void GetOperationSystemInfo()
        {
            // Every section starts with a dashed heading line, so the sections can be told apart
            // in the saved file.
            textBox1.AppendText(String.Format("----Information om ditt operativsystem----{0}", (Environment.NewLine)));
            // Environment.OSVersion is read once and then reused for every line that follows.
            OperatingSystem osInfo = Environment.OSVersion;
#region operating systemets egenskaper
            //Version, platform osv.
            textBox1.AppendText(String.Format("OS Version: {0}{1}", osInfo.Version, Environment.NewLine));
            textBox1.AppendText(String.Format("OS Platoform: {0}{1}", osInfo.Platform, Environment.NewLine));
            textBox1.AppendText(String.Format("OS SP: {0}{1}", osInfo.ServicePack, Environment.NewLine));
            textBox1.AppendText(String.Format("OS Version String: {0}{1}", osInfo.VersionString, Environment.NewLine));
            // Version.MajorRevision is the high 16 bits of Revision and MinorRevision is the low
            // 16 bits. For example, a Revision of 0 prints 0 for both.
            var combined = osInfo.Version;
            textBox1.AppendText(String.Format("Major version: {0}{1}", combined.Major, Environment.NewLine));
            textBox1.AppendText(String.Format("Major Revision: {0}{1}", combined.MajorRevision, Environment.NewLine));
            textBox1.AppendText(String.Format("Minor version: {0}{1}", combined.Minor, Environment.NewLine));
            textBox1.AppendText(String.Format("Minor Revision: {0}{1}", combined.MinorRevision, Environment.NewLine));
            textBox1.AppendText(String.Format("Build: {0}{1}", combined.Build, Environment.NewLine));
            // Two newlines leave a blank line between this section and the next one.
            textBox1.AppendText(String.Format("{0}{1}",Environment.NewLine, Environment.NewLine));
        #endregion
}

        /// <summary>
        /// Skriv ut systeminformation.
        /// </summary>
        private void GetSystemInfo()
        {
            textBox1.AppendText(String.Format("----Upplösning skärm----{0}", (Environment.NewLine)));
            // Reflection lists every public property of SystemInformation, but only
            // PrimaryMonitorSize passes the name check below. The others are skipped.
            foreach (PropertyInfo property in typeof (SystemInformation).GetProperties())
            {
                if (property.Name == "PrimaryMonitorSize")
                {
                    // The properties of SystemInformation are static, so the target object is null
                    // and there are no index arguments. The value is a Size, which prints as, for
                    // example, "{Width=1920, Height=1080}".
                    var propertyValue = property.GetValue(null, null);
                    textBox1.AppendText(String.Format("Värde för egenskapen {0} är: {1}{2}", property.Name, propertyValue, Environment.NewLine));
                }
            }
            textBox1.AppendText(String.Format("{0}{1}", Environment.NewLine, Environment.NewLine));
        }

        /// <summary>
        /// Skriv ut de nationella inställningarna.
        /// </summary>
        private void GetCultureInfo()
        {
            //Hämta åtskilliga egenskaper till objektet
            textBox1.AppendText(String.Format("----Nationella inställningar----{0}", (Environment.NewLine)));
            // This is the culture of the calling thread, which is the UI thread during Load. The
            // values reflect the user's regional settings.
            var ci = System.Globalization.CultureInfo.CurrentCulture;


            textBox1.AppendText(string.Format("{0}{1}{2}", "Land inställning namn: ", ci.Name, Environment.NewLine));
            // This is true when the culture was created to honour the user's overrides in the
            // control panel rather than the stock culture data.
            textBox1.AppendText(string.Format("{0}{1}{2}", "User overrides: ", ci.UseUserOverride, Environment.NewLine));
            // This is the default number of digits after the decimal point for numbers. For
            // example, 2 writes "Antal decimaler: 2".
            textBox1.AppendText(string.Format("{0}{1}{2}", "Antal decimaler: ", ci.NumberFormat.NumberDecimalDigits, Environment.NewLine));
            textBox1.AppendText(string.Format("{0}{1}{2}", "Valuta symbol: ", ci.NumberFormat.CurrencySymbol, Environment.NewLine));
            textBox1.AppendText(string.Format("{0}{1}{2}", "Valuta decimaler: ", ci.NumberFormat.CurrencyDecimalDigits, Environment.NewLine));
            textBox1.AppendText(string.Format("{0}{1}{2}", "Valuta decimalavskiljare: ", ci.NumberFormat.CurrencyDecimalSeparator, Environment.NewLine));
            textBox1.AppendText(string.Format("{0}{1}{2}", "Datum separator", ci.DateTimeFormat.DateSeparator, Environment.NewLine));
            // LongDatePattern is the format string itself, not a formatted date.
            textBox1.AppendText(string.Format("{0}{1}{2}", "Datum format: ", ci.DateTimeFormat.LongDatePattern, Environment.NewLine));
            textBox1.AppendText(String.Format("{0}{1}", Environment.NewLine, Environment.NewLine));
        }

        /// <summary>
        /// Hämta programvariabler
        /// </summary>
        private void GetProgramSettings()
        {
            textBox1.AppendText(String.Format("----Komponentvärden----{0}", (Environment.NewLine)));
            // The inner Format("{0}", ...) returns the same string it is given, so the line reads
            // "Program version: " followed by AssemblyVersion.
            textBox1.AppendText(String.Format("Program version: {0}{1}", string.Format("{0}", AssemblyVersion), Environment.NewLine));
            // This is a fixed literal, so it is not read from the loaded graphics assembly and
            // changes only when this line is edited.
            textBox1.AppendText(String.Format("Grafikkomponent version: {0}{1}", "2016.3.1024.40", Environment.NewLine));
            // There is no catch in this method. An exception from these calls leaves the Load
            // handler, and the later sections are not written.
            textBox1.AppendText(String.Format("Datakomponent version: {0}{1}", DataBusiness.GetDbComponentVersion(), Environment.NewLine));
            textBox1.AppendText(String.Format("Sqlite version: {0}{1}", DataBusiness.GetSQLiteVersion(), Environment.NewLine));
            textBox1.AppendText(String.Format("Rapportkomponent version: {0}{1}", ReportingHelper.GetComponentVersion(), Environment.NewLine));
            textBox1.AppendText(String.Format("Programinställningar:{0}", Environment.NewLine));
            textBox1.AppendText(String.Format("Sökväg datafil: {0}{1}", SettingsTool.GetCurrentDbPathAndName(), Environment.NewLine));
            textBox1.AppendText(String.Format("{0}{1}", Environment.NewLine, Environment.NewLine));
        }

        /// <summary>
        /// Hämta värden från AppSettings.
        /// </summary>
        private void GetFromAppSettings()
        {
            textBox1.AppendText(String.Format("----Systeminställningar----{0}", Environment.NewLine));
            // Values come from Settings.Default, the stored application settings. This is the last
            // section, so no blank lines follow it.
            textBox1.AppendText(string.Format("Fönsterplacering X - {0}{1}", string.Format("{0}", Settings.Default.LocationX), Environment.NewLine));
            textBox1.AppendText(string.Format("Fönsterplacering Y - {0}{1}", string.Format("{0}", Settings.Default.LocationY), Environment.NewLine));
            textBox1.AppendText(string.Format("Fönster höjd - {0}{1}", string.Format("{0}", Settings.Default.WindowHeight), Environment.NewLine));
            textBox1.AppendText(string.Format("Fönster bredd - {0}{1}", string.Format("{0}", Settings.Default.WindowWidth), Environment.NewLine));
            textBox1.AppendText(string.Format("Uppdatera inställningar - {0}{1}", string.Format("{0}", Settings.Default.UpdateSettings), Environment.NewLine));
        }

        /// <summary>
        /// Hämta värden från registret
        /// </summary>
        private void GetFromRegister()
        {
            textBox1.AppendText(String.Format("----Registervärden----{0}", (Environment.NewLine)));

            // Any failure while reading the key is caught. The lines already appended stay, and
            // one "Kan inte läsa värden" line with the exception message is added after them.
            try
            {
                // If the returned key is null, the first GetValue call throws
                // NullReferenceException, and the catch below handles it.
                var key = RegistryTools.GetApplicationRegistryKey();

                // A missing value makes GetValue return null, which the cast keeps as null and
                // Format prints as empty. A value stored as a non-string type makes the cast throw
                // InvalidCastException, which goes to the catch.
                textBox1.AppendText(String.Format("Produktkod: {0}{1}", (string)key.GetValue("Code"), Environment.NewLine));
                textBox1.AppendText(String.Format("Installationsdatum: {0}{1}", (string)key.GetValue("Installdate"), Environment.NewLine));
                textBox1.AppendText(String.Format("Uppgradering: {0}{1}", (string)key.GetValue("Upgrade"), Environment.NewLine));
                textBox1.AppendText(String.Format("Version: {0}{1}", (string)key.GetValue("Version"), Environment.NewLine));
                textBox1.AppendText(String.Format("Sökväg: {0}{1}", (string)key.GetValue("Path"), Environment.NewLine));
                textBox1.AppendText(String.Format("Namn: {0}{1}", (string)key.GetValue("Name"), Environment.NewLine));
                textBox1.AppendText(String.Format("{0}{1}", Environment.NewLine, Environment.NewLine));
            }

            catch (Exception ex)
            {
                // On failure, the two closing newlines are skipped, so the next section's heading
                // comes right after this line.
                textBox1.AppendText(String.Format("Kan inte läsa värden {0}{1}", ex.Message, Environment.NewLine));
            }
        }

        /// <summary>
        /// Skriv ut DPI inställningen
        /// </summary>
        private void GetDpiSettings()
        {
            // CreateGraphics needs the window handle, which exists by the time Load runs. The
            // using block disposes the Graphics object.
            using (Graphics g = CreateGraphics())
            {
                // The cast to int truncates, so 120.0 prints 120. This line has no heading of its
                // own and no blank line after it.
                textBox1.AppendText("DPI inställning: " + (int)g.DpiX + Environment.NewLine);
            }
        }

        /// <summary>
        /// Vid öppning av formuläret hämtar och skriver ut värden
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pE"></param>
        private void SystemInfoFormLoad(object pSender, EventArgs pE)
        {
            // The call order fixes the order of sections in the report. GetFromRegister handles
            // its own errors, but a throw from the other calls stops the rest of the calls.
            GetProgramSettings();
            GetFromRegister();
            GetOperationSystemInfo();
            GetSystemInfo();
            GetCultureInfo();
            GetDpiSettings();
            GetFromAppSettings();
            ResumeLayout(false);
        }
        /// <summary>
        /// Spara till fil och visa meddelande
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pE"></param>
        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // The message box is modal, so the file is written only after the user closes it.
            RadMessageBox.Show(String.Format("En textfil med namnet systeminfo.rtf kommer sparas på ditt skrivbord.{0}Denna fil skickar du till supporten (support@helpdesk.example) om den efterfrågas.", Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
            RadMessageBox.Instance.Dispose();
            // The file goes to the desktop as systeminfo.rtf, and each save replaces the file from
            // the previous save.
            SaveToFile();
        }
        #endregion

        #region designergenererad kod
        /// <summary>
        /// Dispose resurser.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. Only in that case are the
            // managed components disposed. base.Dispose releases the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer genererad.
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupSysteminfoForm));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.textBox1 = new System.Windows.Forms.RichTextBox();
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnAbort = new Telerik.WinControls.UI.RadButton();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.radLabel19);
            this.flowLayoutPanel1.Controls.Add(this.radLabel1);
            this.flowLayoutPanel1.Controls.Add(this.textBox1);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnAbort);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(642, 357);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // radLabel19
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.radLabel19, true);
            this.radLabel19.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel19.Location = new System.Drawing.Point(3, 3);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Size = new System.Drawing.Size(524, 25);
            this.radLabel19.TabIndex = 41;
            this.radLabel19.Text = "Spara systeminformationen och skicka till supporten om de efterfrågas.";
            // 
            // radLabel1
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.radLabel1, true);
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(3, 34);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(481, 18);
            this.radLabel1.TabIndex = 48;
            this.radLabel1.Text = "Informationen innehåller bara data om din hårdvara samt operativsystem, prestanda" +
    " och grafik.";
            // 
            // textBox1
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.textBox1, true);
            this.textBox1.Location = new System.Drawing.Point(3, 58);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(627, 259);
            this.textBox1.TabIndex = 44;
            this.textBox1.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::Raltalin.Main.Properties.Resources.add_24;
            this.btnSave.Location = new System.Drawing.Point(3, 323);
            this.btnSave.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnSave.RootElement.MinSize = new System.Drawing.Size(100, 0);
            this.btnSave.Size = new System.Drawing.Size(146, 30);
            this.btnSave.TabIndex = 45;
            this.btnSave.Text = "Spara till fil";
            this.btnSave.ThemeName = "ControlDefault";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // btnAbort
            // 
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.flowLayoutPanel1.SetFlowBreak(this.btnAbort, true);
            this.btnAbort.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbort.Image = global::Raltalin.Main.Properties.Resources.exit;
            this.btnAbort.Location = new System.Drawing.Point(155, 323);
            this.btnAbort.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnAbort.RootElement.MinSize = new System.Drawing.Size(100, 0);
            this.btnAbort.Size = new System.Drawing.Size(110, 30);
            this.btnAbort.TabIndex = 47;
            this.btnAbort.Text = "Stäng";
            this.btnAbort.ThemeName = "ControlDefault";
            // 
            // PopupSysteminfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(642, 357);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemInfoForm";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.Text = "Systeminformation";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.SystemInfoFormLoad);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        /// <summary>
        /// textBox1 is the single report buffer that every Get method appends to and that
        /// SaveToFile writes out.
        /// </summary>
        private System.Windows.Forms.RichTextBox textBox1;
        private Telerik.WinControls.UI.RadButton btnSave;
        private Telerik.WinControls.UI.RadButton btnAbort;
        private Telerik.WinControls.UI.RadLabel radLabel1;


        #endregion
    }
}
