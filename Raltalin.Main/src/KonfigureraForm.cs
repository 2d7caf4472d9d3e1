/*
 * A settings dialog: the text of the node picked in the tree menu is passed to
 * UpdateMenuSelection, which hides the previous section panel, shows the matching one and reloads
 * that section's data (account schemes, contact types, event types, logo, program settings or data
 * file path). The program settings section reads named SettingDto rows into fields, mirrors them
 * in the controls, and the save handler writes every field back and stores or clears WebDAV
 * credentials in the registry. The flags mSettingIsLoaded and mWebDavStatusOk are shared by
 * loading, the toggle handlers and saving, so the order in which those run decides what ends up
 * stored. Report templates and account schemes are installed by unzipping the chosen file, after
 * checking that each entry path resolves inside the target folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Main.Properties;
using Raltalin.Utilities;
using Ionic.Zip;
using Microsoft.Win32;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace Raltalin.Main
{
    public partial class KonfigureraForm : RadForm
    {
        #region Private Constants
        #endregion
        #region Private Fields

        /// <summary>
        /// Fetched once in the constructor; the delete and copy handlers use this instance, while
        /// the list refresh asks BusinessManager for a new one each time.
        /// </summary>
        private readonly KontoplanBusiness mKontoplanBusiness;
        /// <summary>
        /// The section panel now shown; null before the first selection and after a node that
        /// matches no section, so the next selection has nothing to hide.
        /// </summary>
        private Panel mCurrentSectionPanel;
        /// <summary>
        /// Tells ChkSettingAutoBackupToggleStateChanged whether the settings section has finished
        /// loading. It is set false before UpdateSettings runs, set true by UpdateSettings when
        /// auto backup is off, and set true by the first toggle event otherwise, so the first
        /// toggle caused by loading does not clear the backup path.
        /// </summary>
        private bool mSettingIsLoaded;
        /// <summary>
        /// Result of the last TestWebDav call, reset to false when the WebDAV box is unchecked.
        /// Saving stores it as the webdav setting and uses it to decide whether the WebDAV
        /// credentials are written to or cleared from the registry.
        /// </summary>
        private bool mWebDavStatusOk;
        /// <summary>
        /// Template row for the report picked in ddSelectRapport; it stays null until an entry
        /// after the first is picked, and the install handler relies on that because its button is
        /// only enabled then.
        /// </summary>
        private ReportTemplateDto mCurrentRapport;
        /// <summary>
        /// This and the following SettingDto fields each hold one row read by name in
        /// UpdateSettings. Saving changes their Value and writes each row back, so UpdateSettings
        /// must have run, through the settings section, before the save handler can work.
        /// </summary>
        private SettingDto mAutoBackuper;
        private SettingDto mAutoBilagaNr;
        private SettingDto mAutoVerifikationNr;
        private SettingDto mConfirmEdit;
        private SettingDto mErsattningBil;
        private SettingDto mKorjournalOrter;
        private SettingDto mKorjournalAdressOrter;
        private SettingDto mNyVerifikationDatum;
        private SettingDto mSkin;
        private SettingDto mExternalReportVierwer;
        private SettingDto mSparakolumninstallningar;
        private SettingDto mWebDav;
        private SettingDto mInloggning;
        private SettingDto mVisaSaldoValtDatum;
        private SettingDto mErsattningArbete;
        private SettingDto mErsattningRestid;

        #endregion
        #region Constructors

        public KonfigureraForm()
        {
            // Must run first, since it creates every control used below.
            this.InitializeComponent();
            this.mKontoplanBusiness = BusinessManager.GetAccountScheme();
            this.folderBrowserBackupPath.RootFolder = Environment.SpecialFolder.MyComputer;

            // Index 0 keeps the install button disabled, because
            // DdSelectRapportSelectedIndexChanged enables it only for later indexes.
            ddSelectRapport.DataSource = CommonBusiness.GetRapporttyper();
            ddSelectRapport.SelectedIndex = 0;

            this.mWebDavStatusOk = false;
            // Fills the skin list before any settings are loaded, so UpdateSettings can select the
            // stored skin by value.
            this.BindSkinSelector();
        }

        #endregion
        #region Private Methods
        private static void CheckProgramUpdates(string pFlag)
        {
            // The updater is looked for next to the running program; a missing file makes
            // Process.Start throw, which lands in the catch below.
            var exeProcess = string.Format(@"{0}\RaltalinUppdaterare.exe", SettingsTool.GetApplicationExecutePath());

            try
            {
                // Process.Start can return null when no new process is started. Close only frees
                // this Process object; the updater keeps running.
                Process myProcess = Process.Start(exeProcess, pFlag);
                if (myProcess != null)
                    myProcess.Close();
            }
            catch (Exception ex)
            {
                // The message shows the error text and, on a second line, the inner exception,
                // which is empty when there is none.
                RadMessageBox.Show(
                    string.Format(
                        "Uppdateringstjänsten är inte tillgänglig för tillfället.{0}{1}{2}{3}{4}",
                        Environment.NewLine,
                        ex.Message,
                        Environment.NewLine,
                        Environment.NewLine,
                        ex.InnerException),
                    SettingsTool.GetApplicationNameAndVersion(),
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error);
                // The shared message box instance is disposed after each Show; every message in
                // this form follows the same pattern.
                RadMessageBox.Instance.Dispose();
            }
        }

        //build a list of available skins
        private void BindSkinSelector()
        {
            // Value holds the theme name that is stored as the skin setting; SettingName is the
            // text the user sees.
            var skinNames = new List<SettingDto>();

            var skin1 = new SettingDto { Value = "Office2013Light", SettingName = "Vitt/blått" };
            var skin2 = new SettingDto { Value = "Office2013Dark", SettingName = "Grått/blått" };
            var skin3 = new SettingDto { Value = "Office2010Silver", SettingName = "Silver/gult" };
            var skin4 = new SettingDto { Value = "TelerikMetro", SettingName = "Vitt/grönt (standard)" };
            var skin5 = new SettingDto { Value = "Office2010Blue", SettingName = "Blått/gult" };
            var skin6 = new SettingDto { Value = "Office2010Black", SettingName = "Svart/gult" };
            var skin8 = new SettingDto { Value = "Windows7", SettingName = "Stålblått" };  

            // The order of the Add calls is the order of the list, so the standard theme, skin4,
            // comes first.
            skinNames.Add(skin4);
            skinNames.Add(skin1);
            skinNames.Add(skin2);
            skinNames.Add(skin3);
            skinNames.Add(skin5);
            skinNames.Add(skin6);
            skinNames.Add(skin8);
            
            ddSkinselector.DataSource = skinNames;
        }

        private void UpdateAccountScheme()
        {
            try
            {
                // The false argument is passed through to the account scheme query as it stands.
                // On an error the list keeps its previous contents.
                this.listAccountSchemes.DataSource = BusinessManager.GetAccountScheme().GetAll(false);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(string.Format("Kunde inte hämta kontoplaner.{0}{1}{2}",
                                                 Environment.NewLine,
                                                 Environment.NewLine,
                                                 ex.Message),
                                   SettingsTool.GetApplicationNameAndVersion(),
                                   MessageBoxButtons.OK,
                                   RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void UpdateContactTypes()
        {
            try
            {
                this.listKontakttyper.DataSource = BusinessManager.GetKontaktBusiness().GetAllContactTypes();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(string.Format("Kunde inte hämta kontakttyper.{0}{1}{2}",
                                                 Environment.NewLine,
                                                 Environment.NewLine,
                                                 ex.Message),
                                   SettingsTool.GetApplicationNameAndVersion(),
                                   MessageBoxButtons.OK,
                                   RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void UpdateLogoData()
        {
            // Starts at -1 so that the catch below has an id to delete even when the id lookup
            // itself throws.
            var imageId = -1;

            try
            {
                imageId = BusinessManager.GetLastInsertedImageId();

                // Ids of 0 or less mean there is no logo, and the picture box is then left as it
                // is.
                if (imageId > 0)
                {
                    this.picLogotyp.Image = BusinessManager.GetLogotypeBusiness().GetById(imageId).Bild;
                }
            }
            catch (Exception errorDetails)
            {
                RadMessageBox.Show(
                    string.Format("Logga kunde inte laddas. Prova att ladda in den på nytt.{0}{1}{2}{3}{4}",
                                  Environment.NewLine,
                                  Environment.NewLine,
                                  "Hämta logga på http://mallar.example/rapportmallar",
                                  Environment.NewLine,
                                  errorDetails.Message),
                    SettingsTool.GetApplicationNameAndVersion(),
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error);

                RadMessageBox.Instance.Dispose();
                // A logo whose record can't be read is deleted, so the next visit to this section
                // does not hit the same error; if the lookup failed before any id was found,
                // Delete gets -1.
                BusinessManager.GetLogotypeBusiness().Delete(imageId);
            }
        }

        private void UpdateEvents()
        {
            try
            {
                this.listHandelser.DataSource = BusinessManager.GetHandelseBusiness().GetAllEventTypes();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(string.Format("Kunde inte hämta händelsetyper.{0}{1}{2}",
                                                 Environment.NewLine,
                                                 Environment.NewLine,
                                                 ex.Message),
                                   SettingsTool.GetApplicationNameAndVersion(),
                                   MessageBoxButtons.OK,
                                   RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        private void UpdateDatafil()
        {
            lblDatafilPath.Text = SettingsTool.GetCurrentDbPathAndName();

            // GetValue falls back to an empty string when CustomUserPath is missing, so the
            // restore button is only enabled when a custom data path has been stored.
            if (RegistryTools.GetApplicationRegistryKey().GetValue("CustomUserPath", "").ToString().Length == 0)
            {
                cmdAterstallDatafilPlats.Enabled = false;
            }
            else
            {
                cmdAterstallDatafilPlats.Enabled = true;
            }

            // Saving a new path stays disabled until the path editor reports a change through
            // RadBrowseEditor1ValueChanged.
            this.cmdSparaDatafilsokvag.Enabled = false;
            this.radBrowseEditor1.Value = "";
        }

        private void UpdateSettings()
        {
            // Each GetByName reads one setting row by its key. The rows are kept in fields so that
            // the save handler can change their Value and write them back.
            this.mErsattningBil = BusinessManager.GetSettings().GetByName("drivelogcompensation");
            this.mErsattningArbete = BusinessManager.GetSettings().GetByName("ersattningarbete");
            this.mErsattningRestid = BusinessManager.GetSettings().GetByName("ersattningrestid");
            this.mConfirmEdit = BusinessManager.GetSettings().GetByName("confirmonedit");
            this.mAutoVerifikationNr = BusinessManager.GetSettings().GetByName("autoverificationno");
            this.mAutoBilagaNr = BusinessManager.GetSettings().GetByName("autoattachmentno");
            this.mNyVerifikationDatum = BusinessManager.GetSettings().GetByName("transaktiondagensdatum");
            this.mKorjournalOrter = BusinessManager.GetSettings().GetByName("korjournalorter");
            this.mKorjournalAdressOrter = BusinessManager.GetSettings().GetByName("korjournaladress-orter");
            this.mAutoBackuper = BusinessManager.GetSettings().GetByName("autobackup");
            this.mSkin = BusinessManager.GetSettings().GetByName("skin");
            this.mExternalReportVierwer = BusinessManager.GetSettings().GetByName("externalreportviewer");
            this.mSparakolumninstallningar = BusinessManager.GetSettings().GetByName("sparagridlayouter");
            this.mWebDav = BusinessManager.GetSettings().GetByName("webdav");
            this.mInloggning = BusinessManager.GetSettings().GetByName("inloggning");
            this.mVisaSaldoValtDatum = BusinessManager.GetSettings().GetByName("visasaldovaltdatum");

            this.txtErsattningBil.Text = this.mErsattningBil.Value;
            this.txtErsattningArbete.Text = this.mErsattningArbete.Value;
            this.txtErsattningRestid.Text = this.mErsattningRestid.Value;
            // Convert.ToBoolean accepts "True" or "False" in any letter case and throws for other
            // text. The save handler stores Convert.ToString of a bool, which writes "True" or
            // "False", so a saved value reads back here.
            this.chkConfirmEdit.Checked = Convert.ToBoolean(this.mConfirmEdit.Value);
            this.chkAutoVerificationNr.Checked = Convert.ToBoolean(this.mAutoVerifikationNr.Value);
            this.chkAutoAttachmentNr.Checked = Convert.ToBoolean(this.mAutoBilagaNr.Value);
            this.chkVerifikationDatum.Checked = Convert.ToBoolean(this.mNyVerifikationDatum.Value);
            this.chkKorjournalOrter.Checked = Convert.ToBoolean(this.mKorjournalOrter.Value);
            this.chkKorjournalAdressOrter.Checked = Convert.ToBoolean(this.mKorjournalAdressOrter.Value);
            this.chkExternalReportViewer.Checked = Convert.ToBoolean(this.mExternalReportVierwer.Value);
            this.chkLaddalayoutfiler.Checked = Convert.ToBoolean(this.mSparakolumninstallningar.Value);
            this.chkSetSaldoDagensDatum.Checked = Convert.ToBoolean(this.mVisaSaldoValtDatum.Value);

            // A skin row without a value leaves the list on whatever is selected already, which is
            // the first entry after BindSkinSelector.
            if (this.mSkin.Value != null)
            {
                this.ddSkinselector.SelectedValue = this.mSkin.Value;
            }


            // The autobackup setting holds either "False" or a backup folder path, as the save
            // handler writes it. For example, "False" takes the first branch and marks loading as
            // done, while "D:\Backup" checks the box; that check raises the toggle event, and its
            // handler then sets mSettingIsLoaded itself.
            if (this.mAutoBackuper.Value.StartsWith("false", StringComparison.CurrentCultureIgnoreCase))
            {
                this.mSettingIsLoaded = true;
            }
            else
            {
                this.chkSettingAutoBackup.Checked = true;
            }

            // A non-empty stored password turns on password protection in the controls and shows
            // the stored text.
            if (this.mInloggning.Value.Length > 0)
            {
                this.chkLosenordsskydda.Checked = true;
                this.txtLosenordsskydda.Enabled = true;
                this.txtLosenordsskydda.Text = this.mInloggning.Value;
            }

            if (this.mAutoBackuper.Value.StartsWith("false", StringComparison.CurrentCultureIgnoreCase))
            {
                this.lblBackupSokvag.Text = "(Ingen automatisk säkerhetskopia skapas)";
            }
            else
            {
                this.lblBackupSokvag.Text = this.mAutoBackuper.Value;
                this.radBrowseBackupPath.Value = this.mAutoBackuper.Value;
            }

            // WebDAV details are not kept in the settings table: only the flag is, and the
            // address, user and password come from the registry.
            if (this.mWebDav.Value.StartsWith("true", StringComparison.CurrentCultureIgnoreCase))
            {
                var webdavPath = RegistryTools.GetApplicationRegistryKey().GetValue("WebdavPath");

                // Without a stored path the rest of the WebDAV fields are left empty and the
                // method ends here; everything else has already been loaded.
                if (webdavPath == null)
                {
                    RadMessageBox.Show(
                        string.Format(
                            "Det saknas sparade uppgifter för lagring av säkerhetskopia på extern lagringstjänst.{0}{1}Uppdatera uppgifterna till din webDAV mapp.",
                            Environment.NewLine,
                            Environment.NewLine),
                        SettingsTool.GetApplicationNameAndVersion(),
                        MessageBoxButtons.OK,
                        RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                    return;
                }

                this.lblBackupSokvag.Text = webdavPath.ToString();
                this.txtAdressWebDAV.Text = this.lblBackupSokvag.Text;
                this.txtAnvandarnamnWebDAV.Text = RegistryTools.GetApplicationRegistryKey().GetValue("WebdavUser").ToString();
                // The password is stored in protected form by the save handler, and Unprotect
                // turns it back into the text typed in.
                this.txtLosenordWebDAV.Text =
                    DataProtectionUtility.Unprotect(
                        RegistryTools.GetApplicationRegistryKey().GetValue("WebdavPassword").ToString());
                this.chkAnvandWebDAV.Checked = true;
            }
        }

        /// <summary>
        /// Accepts the chosen file when its first character equals the first character of the
        /// current template's stored file name. For example, a file whose name begins with the same
        /// character as the stored template name passes, whatever follows. The caller must have
        /// loaded mCurrentRapport and passes names longer than 8 characters.
        /// </summary>
        private bool KontrolleraKorrektRapportmall(string pValdMallnamn)
        {
            if (pValdMallnamn.Substring(0, 1) == this.mCurrentRapport.Value.Substring(0, 1))
            {
                return true;
            }

            return false;
        }

        private void GetReportTemplateByReportName(string pRapportnamn)
        {
            // The lookup key is the text shown in the report list, so the list texts must match
            // the report names stored with the templates.
            this.mCurrentRapport = BusinessManager.GetReportTemplates().GetByName(pRapportnamn);
            // The label shows the template file name without path or extension.
            this.lblRapportmallNamn.Text = System.IO.Path.GetFileNameWithoutExtension(mCurrentRapport.Value);
            this.grpRapportmallInstallation.Text = string.Format("{0}{1}", "Installation av ",
                                                            this.mCurrentRapport.ReportName);
        }

        private void TestWebDav()
        {
            // The three fields are trimmed here, and the save handler trims them the same way
            // before writing them to the registry, so the tested values and the stored ones agree.
            var webDavStatus = WebDAVTool.TestWebDAV(this.txtAnvandarnamnWebDAV.Text.Trim(), this.txtLosenordWebDAV.Text.Trim(), this.txtAdressWebDAV.Text.Trim());

            // Only the exact string "OK" counts as success; any other returned text is shown as
            // the error.
            if (webDavStatus == "OK")
            {
                this.lblStatusWebDAV.ForeColor = Color.Green;
                this.lblStatusWebDAV.Text = "Anslutning OK!";
                this.chkAnvandWebDAV.Enabled = true;
                this.mWebDavStatusOk = true;
            }
            else
            {
                this.lblStatusWebDAV.ForeColor = Color.Red;
                this.lblStatusWebDAV.Text = webDavStatus;
                // A failed test unchecks WebDAV use and clears the status flag, so a later save
                // stores WebDAV as off unless a new test passes.
                this.chkAnvandWebDAV.Checked = false;
                this.mWebDavStatusOk = false;
            }

            this.lblStatusWebDAV.Visible = true;
        }

        private void UpdateMenuSelection(string pNodeTag)
        {
            // Kept so that the old panel can be hidden after the new one has been chosen; a node
            // that matches no case hides the old panel and shows none.
            var prevSectionPanel = this.mCurrentSectionPanel;
            Panel currentSectionPanel = null;

            // Matching uses the lower-cased node text, so the tree's node texts must spell these
            // section names, including the Swedish letters.
            switch (pNodeTag.ToLower())
            {
                case "kontoplaner":
                    currentSectionPanel = this.pnlKontoplaner;
                    UpdateAccountScheme();
                    break;
                case "programinställningar":
                    currentSectionPanel = this.pnlSectionSettings;

                    // Cleared before loading so that the auto-backup toggle raised while
                    // UpdateSettings fills the controls is treated as part of loading.
                    this.mSettingIsLoaded = false;

                    UpdateSettings();
                    // Filling the controls raises their change handlers, which enable the save
                    // button, so it is disabled again once loading is done.
                    this.btnSectionSettingsSave.Enabled = false;
                    break;
                case "rapporter / utskrifter":
                    currentSectionPanel = this.pnlSectionRapporter;
                    UpdateLogoData();
                    break;
                case "relationer":
                    currentSectionPanel = this.pnlSectionKontakttyper;
                    UpdateContactTypes();
                    break;
                case "händelser":
                    currentSectionPanel = this.pnlSectionHandelser;
                    UpdateEvents();
                    break;
                case "verktyg":
                    currentSectionPanel = this.pnlVerktyg;
                    // This section also reloads the event type list.
                    UpdateEvents();
                    break;
                case "datafil":
                    currentSectionPanel = this.pnlDatabas;
                    UpdateDatafil();
                    break;
                case "stäng":
                    // Close leaves currentSectionPanel null, so the previous panel is hidden below
                    // as the form closes.
                    this.Close();
                    break;
            }

            this.mCurrentSectionPanel = currentSectionPanel;

            if (prevSectionPanel != null)
                prevSectionPanel.Visible = false;

            if (currentSectionPanel != null)
            {
                currentSectionPanel.Visible = true;
                // Brings the panel in front of the others that share the same area.
                currentSectionPanel.BringToFront();
            }
        }

        private string ExtractAndSaveFile()
        {
            // The file picked in the report template dialog is read as a zip archive.
            using (var fs = File.OpenRead(this.openFileDialogArsrapport.FileName))
            {
                var extractPath = SettingsTool.GetReportTemplatesPath();

                using (var zip = ZipFile.Read(fs))
                {
                    string actualFilename = "";

                    foreach (ZipEntry e in zip)
                    {
                        // Each entry is checked before it is extracted, so an entry that would
                        // land outside the template folder throws before it is written.
                        EnsureEntryInsideFolder(extractPath, e.FileName);
                        // Files of the same name in the template folder are replaced without
                        // asking.
                        e.Extract(extractPath, ExtractExistingFileAction.OverwriteSilently);
                        actualFilename = e.FileName;
                    }

                    // Returns the relative name of the last entry, or an empty string for an
                    // archive with no entries; the install handler stores this name as the
                    // template's value.
                    return actualFilename;
                }
            }
        }

        private string ExtractkontoplanAndSaveFile()
        {
            using (var fs = File.OpenRead(this.openFileDialogKontoplan.FileName))
            {
                // Account scheme archives are unpacked into the temporary folder instead of the
                // template folder.
                var extractPath = SettingsTool.GetTempFolderPath();

                using (var zip = ZipFile.Read(fs))
                {
                    string actualFilename = "";

                    foreach (ZipEntry entry in zip)
                    {
                        EnsureEntryInsideFolder(extractPath, entry.FileName);
                        entry.Extract(extractPath, ExtractExistingFileAction.OverwriteSilently);
                        actualFilename = entry.FileName;
                    }

                    // Returns the full path of the last entry; with no entries, Path.Combine with
                    // an empty name gives the folder path itself.
                    return Path.Combine(extractPath, actualFilename);
                }
            }
        }

        private static void EnsureEntryInsideFolder(string pFolder, string pEntryName)
        {
            // An empty folder stands for the current directory.
            var basePath = Path.GetFullPath(string.IsNullOrEmpty(pFolder) ? "." : pFolder);
            // The base always ends in exactly one separator, so a sibling folder whose name only
            // begins with the base name does not pass the prefix check. For example, base
            // "C:\Mallar" becomes "C:\Mallar\", and "C:\MallarX\a.txt" is rejected.
            basePath = basePath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments, so an entry named "..\a.txt" under "C:\Mallar\"
            // becomes "C:\a.txt" and fails the check below.
            var targetPath = Path.GetFullPath(Path.Combine(basePath, pEntryName));

            // The comparison ignores letter case, as Windows file paths do.
            if (!targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                // The exception reaches the install handlers' catch blocks, which show it and
                // install nothing.
                throw new InvalidDataException(string.Format("Filen innehåller en ogiltig sökväg: {0}", pEntryName));
            }
        }

        #endregion

        #region Events Handlers
        #region ConfigurationForm
        private void ConfigurationFormLoad(object pSender, EventArgs pE)
        {
            // The first node's section is shown as soon as the form opens.
            this.radTreeView1.SelectedNode = this.radTreeView1.Nodes[0];
            this.UpdateMenuSelection(this.radTreeView1.SelectedNode.Text); 
          
            // Subscribed only after the first section has been loaded, so changes made while
            // filling that section do not reach this subscription.
            this.chkSettingAutoBackup.ToggleStateChanged += new StateChangedEventHandler(this.ChkSettingAutoBackupToggleStateChanged);            
        }

        private void ConfigurationFormFormClosed(object pSender, FormClosedEventArgs pE)
        {
        }
        #endregion

        #region Tree View
        private void RadTreeView1NodeExpandedChanging(object pSender, RadTreeViewCancelEventArgs pE)
        {
            // Every expand or collapse is cancelled, so the tree keeps the layout it was designed
            // with.
            pE.Cancel = true;
        }

        private void RadTreeView1MouseUp(object pSender, MouseEventArgs pE)
        {
            // Runs on every mouse release, so clicking the node already selected reloads its
            // section as well.
            this.UpdateMenuSelection(this.radTreeView1.SelectedNode.Text);
        }

        private void RadTreeView1SelectedNodeChanging(object sender, RadTreeViewCancelEventArgs e)
        {
            //Dölj vart vi var
            if ((this.radTreeView1.SelectedNode != null))
                this.radTreeView1.SelectedNode.Font = new Font(this.radTreeView1.Font, System.Drawing.FontStyle.Regular);
        }

        private void RadTreeView1SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            //mark where we are
            if ((this.radTreeView1.SelectedNode != null))
                this.radTreeView1.SelectedNode.Font = new Font(this.radTreeView1.Font, System.Drawing.FontStyle.Bold);
        }
        #endregion

        #region Account Scheme
        private void BtnKontoplanOppnaClick(object pSender, EventArgs pE)
        {
            // The list item's Value holds the account scheme id; the list is not refreshed after
            // this dialog closes.
            var form = new KontoplanAndraForm(Convert.ToInt32(this.listAccountSchemes.SelectedItem.Value));
            form.ShowDialog(this);
        }

        private void ListAccountSchemesDoubleClick(object pSender, EventArgs pE)
        {
            var form = new KontoplanAndraForm(Convert.ToInt32(this.listAccountSchemes.SelectedItem.Value));
            form.ShowDialog(this);
        }
        private void BtnKontoplanRaderaClick(object pSender, EventArgs pE)
        {
            // This confirmation is always asked, whatever the confirmonedit setting says, with No
            // as the default button.
            var result = RadMessageBox.Show(this,
                                            string.Format(
                                                "Är du säker på att du vill radera Kontoplan{0}{1}{2}",
                                                Environment.NewLine,
                                                Environment.NewLine,
                                                this.listAccountSchemes.SelectedItem.Text),
                                            "Kontoplan - radera",
                                            MessageBoxButtons.YesNo,
                                            RadMessageIcon.Exclamation,
                                            MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();

            if (result == DialogResult.No)
                return;

            var accountSchemeId = Convert.ToInt32(this.listAccountSchemes.SelectedItem.Value);
            // Returns how many wards use the scheme; any count above 0 blocks the deletion and is
            // shown in the message.
            var kontoplanSammanslaget = this.mKontoplanBusiness.IsInUse(accountSchemeId);

            if (kontoplanSammanslaget > 0)
            {
                RadMessageBox.Show(string.Format("{0}{1}{2}{3}{4} huvudmän.",
                                                 "Kontoplanen kan ej tas bort.", Environment.NewLine,
                                                 Environment.NewLine, "Kontoplanen används av ", kontoplanSammanslaget),
                                   SettingsTool.GetApplicationNameAndVersion(),
                                   MessageBoxButtons.OK,
                                   RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                return;
            }

            // The list is refreshed only when exactly one row was deleted.
            if (this.mKontoplanBusiness.Delete(accountSchemeId) == 1)
            {
                UpdateAccountScheme();
            }
        }

        private void BtnKontoplanKopieraClick(object pSender, EventArgs pE)
        {
            // The question is only asked when confirmonedit is on; otherwise the copy dialog opens
            // at once.
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var result = RadMessageBox.Show(this,
                                                string.Format(
                                                    "Är du säker på att du vill kopiera {0}{1}{2}",
                                                    Environment.NewLine,
                                                    Environment.NewLine,
                                                    this.listAccountSchemes.SelectedItem.Text),
                                                "Kontoplan - radera",
                                                MessageBoxButtons.YesNo,
                                                RadMessageIcon.Exclamation,
                                                MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();

                if (result == DialogResult.No)
                    return;
            }

            var accountSchemeId = Convert.ToInt32(this.listAccountSchemes.SelectedItem.Value);

            // The copy dialog gets this form's business object and the id of the scheme to copy.
            var copyAccountScheme = new KopieraKontoplanForm(this.mKontoplanBusiness, accountSchemeId);
            var copyResult = copyAccountScheme.ShowDialog(this);

            if (copyResult == DialogResult.OK)
            {
                UpdateAccountScheme();
            }
        }

        private void BtnKontoplanNyClick(object pSender, EventArgs pE)
        {
            // Zeros and None are passed to the editor as they stand; the list is refreshed only
            // when it closes with OK.
            var form = new EditKontoplanPostForm(0, 0, CommonEnums.TransaktionTyp.None);
            var result = form.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                UpdateAccountScheme();
            }
        }

        private void BtnKontoplanInstalleraClick(object pSender, EventArgs pE)
        {
            var extractPath = "";

            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var result = RadMessageBox.Show(this,
                                                string.Format(
                                                    "Är du säker på att du vill installera{0}{1}kontoplan",
                                                    Environment.NewLine,
                                                    Environment.NewLine),
                                                "Installera kontoplan",
                                                MessageBoxButtons.YesNo,
                                                RadMessageIcon.Exclamation,
                                                MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();

                if (result == DialogResult.No)
                    return;
            }

            if (this.openFileDialogKontoplan.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (this.openFileDialogKontoplan.FileName.Length > 0)
                    {
                        // The file name must begin with "grp". A name shorter than three
                        // characters makes Substring throw, and the catch below reports that as a
                        // failed install.
                        if (this.openFileDialogKontoplan.SafeFileName.Substring(0, 3) != "grp")
                        {
                            RadMessageBox.Show("Du har inte valt en giltig mall för kontoplaner.",
                                               SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK,
                                               RadMessageIcon.Info);
                            RadMessageBox.Instance.Dispose();
                            return;
                        }

                        // Unpacks the archive into the temporary folder and returns the path of
                        // the last entry, which AddFromTemplate then reads.
                        extractPath = ExtractkontoplanAndSaveFile();

                        if (extractPath.Length > 0)
                        {
                            // A result above 0 counts as an installed scheme; 0 or less shows the
                            // file-rights message.
                            if (BusinessManager.GetAccountScheme().AddFromTemplate(extractPath) > 0)
                            {
                                UpdateAccountScheme();

                                RadMessageBox.Show(string.Format("Ny kontoplan har installerats från vald fil!"),
                                                   SettingsTool.GetApplicationNameAndVersion(),
                                                   MessageBoxButtons.OK, RadMessageIcon.Info);
                                RadMessageBox.Instance.Dispose();
                            }
                            else
                            {
                                RadMessageBox.Show(
                                    string.Format(
                                        "Kunde inte spara kontoplan.{0}{1}Filen kunde inte läsas korrekt, se över filrättigheter!",
                                        Environment.NewLine, Environment.NewLine),
                                    SettingsTool.GetApplicationNameAndVersion(),
                                    MessageBoxButtons.OK, RadMessageIcon.Error);
                                RadMessageBox.Instance.Dispose();
                            }
                        }
                        else
                        {
                            RadMessageBox.Show(
                                string.Format(
                                    "Kunde inte spara {0}{1}{2} kontoplanen kunde inte kopieras, se över filrättigheter!",
                                    extractPath, Environment.NewLine, Environment.NewLine),
                                SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK,
                                RadMessageIcon.Error);
                            RadMessageBox.Instance.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    RadMessageBox.Show(
                        string.Format("Kunde inte installera kontoplan.{0}{1}{2}", Environment.NewLine,
                                      Environment.NewLine, ex.Message),
                        SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                }
            }
        }

        private void BtnConfigUpdatesClick(object pSender, EventArgs pE)
        {
            // Starts the updater with the configure flag.
            CheckProgramUpdates("/configure");
        }
        #endregion

        #region Installningar
        private void BtnSectionSettingsSaveClick(object pSender, EventArgs pE)
        {
            // A true result means the form has errors, so the method stops and DialogResult None
            // keeps the dialog open.
            if (ValidationUtility.ValidateFormData(this.pnlSettings, this.errorSettings))
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            // A checked WebDAV box with an address is tested again on every save, so
            // mWebDavStatusOk below reflects a fresh test and not only what was loaded.
            if (this.chkAnvandWebDAV.Checked && this.txtAdressWebDAV.Text.Length > 0)
            {
                this.TestWebDav();

                if (!this.mWebDavStatusOk)
                {
                    RadMessageBox.Show(
                        string.Format(
                            "Konfigurationen av extern lagringstjänst verkar inte vara riktig{0}Kontrollera uppgifterna eller markera ur{1} Använd extern lagringstjänst för säkerhetskopiering",
                            Environment.NewLine,
                            Environment.NewLine),
                        SettingsTool.GetApplicationNameAndVersion(),
                        MessageBoxButtons.OK,
                        RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                    return;
                }
            }

            // Disabled before the confirmation, so answering No leaves it disabled until another
            // control changes.
            this.btnSectionSettingsSave.Enabled = false;

            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var result = RadMessageBox.Show(this,
                                                string.Format(
                                                    "Är du säker på att du vill spara: {0}{1}Programinställningar",
                                                    Environment.NewLine,
                                                    Environment.NewLine),
                                                "Spara inställningar",
                                                MessageBoxButtons.YesNo,
                                                RadMessageIcon.Exclamation,
                                                MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();

                if (result == DialogResult.No)
                    return;
            }

            // An empty car compensation is stored as "0".
            if (this.txtErsattningBil.Text.Length == 0)
                this.txtErsattningBil.Text = "0";

            try
            {
                this.mAutoVerifikationNr.Value = Convert.ToString(this.chkAutoVerificationNr.Checked);
                this.mAutoBilagaNr.Value = Convert.ToString(this.chkAutoAttachmentNr.Checked);
                this.mConfirmEdit.Value = Convert.ToString(this.chkConfirmEdit.Checked);
                this.mErsattningBil.Value = this.txtErsattningBil.Text;
                this.mErsattningRestid.Value = this.txtErsattningRestid.Text;
                this.mErsattningArbete.Value = this.txtErsattningArbete.Text;
                this.mNyVerifikationDatum.Value = Convert.ToString(this.chkVerifikationDatum.Checked);
                this.mKorjournalOrter.Value = Convert.ToString(this.chkKorjournalOrter.Checked);
                this.mKorjournalAdressOrter.Value = Convert.ToString(this.chkKorjournalAdressOrter.Checked);

                // An empty backup path is stored as "False", which UpdateSettings reads back as
                // auto backup being off; any other text is stored as the backup folder.
                if (string.IsNullOrEmpty(this.radBrowseBackupPath.Value))
                {
                    this.mAutoBackuper.Value = "False";
                }
                else
                {
                    mAutoBackuper.Value = this.radBrowseBackupPath.Value;
                }


                this.mInloggning.Value = this.txtLosenordsskydda.Text.Trim();
                // Stores the theme name from the selected entry's Value, not its display text.
                this.mSkin.Value = this.ddSkinselector.SelectedValue.ToString();
                this.mExternalReportVierwer.Value = Convert.ToString(this.chkExternalReportViewer.Checked);
                this.mSparakolumninstallningar.Value = Convert.ToString(this.chkLaddalayoutfiler.Checked);
                // The webdav setting records whether the last test passed, not whether the box is
                // checked.
                this.mWebDav.Value = Convert.ToString(this.mWebDavStatusOk);
                this.mVisaSaldoValtDatum.Value = Convert.ToString(this.chkSetSaldoDagensDatum.Checked);

                // Every row is written back whether or not it changed; an exception part way
                // through leaves the earlier rows saved and the later ones not.
                BusinessManager.GetSettings().Update(this.mErsattningBil);
                BusinessManager.GetSettings().Update(this.mErsattningArbete);
                BusinessManager.GetSettings().Update(this.mErsattningRestid);
                BusinessManager.GetSettings().Update(this.mAutoVerifikationNr);
                BusinessManager.GetSettings().Update(this.mAutoBilagaNr);
                BusinessManager.GetSettings().Update(this.mConfirmEdit);
                BusinessManager.GetSettings().Update(this.mNyVerifikationDatum);
                BusinessManager.GetSettings().Update(this.mKorjournalOrter);
                BusinessManager.GetSettings().Update(this.mKorjournalAdressOrter);
                BusinessManager.GetSettings().Update(this.mAutoBackuper);
                BusinessManager.GetSettings().Update(this.mSkin);
                BusinessManager.GetSettings().Update(this.mExternalReportVierwer);
                BusinessManager.GetSettings().Update(this.mSparakolumninstallningar);
                BusinessManager.GetSettings().Update(this.mWebDav);
                BusinessManager.GetSettings().Update(this.mInloggning);
                BusinessManager.GetSettings().Update(this.mVisaSaldoValtDatum);


                var rk = RegistryTools.GetApplicationRegistryKey();

                // On a passed test the credentials go to the registry, with the password
                // protected; otherwise all three values are emptied, so UpdateSettings finds no
                // WebDAV path next time.
                if (this.mWebDavStatusOk)
                {
                    rk.SetValue("WebdavPassword", DataProtectionUtility.Protect(this.txtLosenordWebDAV.Text.Trim()));
                    rk.SetValue("WebdavPath", this.txtAdressWebDAV.Text.Trim());
                    rk.SetValue("WebdavUser", this.txtAnvandarnamnWebDAV.Text.Trim());
                }
                else
                {
                    rk.SetValue("WebdavPassword", "");
                    rk.SetValue("WebdavPath", "");
                    rk.SetValue("WebdavUser", "");
                }


                // When column layouts are not to be kept, the saved layout files are deleted right
                // away.
                if (string.Equals(this.mSparakolumninstallningar.Value, "false", StringComparison.OrdinalIgnoreCase))
                {
                    FileHandlingTools.DeleteFilesInFolder(SettingsTool.GetGridViewTemplatesPath());
                }

                RadMessageBox.Show("Programinställningar sparat!", SettingsTool.GetApplicationNameAndVersion(),
                                   MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(string.Format("Kunde inte spara inställningar: {0}", ex.Message),
                                   SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        //Test webDAV
        private void BtnTestWebDavClick(object sender, EventArgs e)
        {
            // Only tests and shows the result; nothing is saved until the save handler runs.
            TestWebDav();
        }

        private void DdSkinselectorSelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // A change of skin only enables saving; the new theme is stored when the settings are
            // saved.
            this.btnSectionSettingsSave.Enabled = true;
        }

        private void ChkAutoVerificationNrToggleStateChanged(object pSender, StateChangedEventArgs pArgs)
        {
            this.btnSectionSettingsSave.Enabled = true;
        }

        //Autobackup
        private void ChkSettingAutoBackupToggleStateChanged(object pSender, StateChangedEventArgs pArgs)
        {
            // Any toggle enables saving, including the one raised while the settings are loading.
            this.btnSectionSettingsSave.Enabled = true;

            // Before loading has finished, the checks below are skipped and the event only marks
            // loading as done.
            if (this.mSettingIsLoaded)
            {
                if (!this.chkSettingAutoBackup.Checked)
                {
                    this.lblBackupSokvag.Text = "(Ingen automatisk säkerhetskopia skapas)";
                    // Turning auto backup off clears the backup path, so saving then stores
                    // "False".
                    this.radBrowseBackupPath.Value = "";
                    this.radBrowseBackupPath.Enabled = false;
                    return;
                }

                if (this.chkSettingAutoBackup.Checked)
                {
                    this.radBrowseBackupPath.Enabled = true;
                }
            }

            this.mSettingIsLoaded = true;
            // Reached when auto backup is turned on or during loading: WebDAV use is switched off,
            // so only one backup target is active at a time.
            this.chkAnvandWebDAV.Checked = false;
        }

        private void ChkAnvandWebDavToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.btnSectionSettingsSave.Enabled = true;
            this.lblBackupSokvag.Text = "Säkerhetskopior sparas hos extern lagringstjänst (se nedan).";

            // Turning WebDAV on switches off backup to a folder, the other half of the exclusion
            // in the auto-backup handler.
            if (args.ToggleState == ToggleState.On)
            {
                this.chkSettingAutoBackup.Checked = false;
            }

            // Turning WebDAV off clears the entered details and the test result, so a save then
            // empties the registry values.
            if (!this.chkAnvandWebDAV.Checked)
            {
                this.chkSettingAutoBackup.Enabled = true;
                this.lblBackupSokvag.Text = "(Ingen automatisk säkerhetskopia skapas)";
                this.mWebDavStatusOk = false;
                this.txtAdressWebDAV.Text = "";
                this.txtAnvandarnamnWebDAV.Text = "";
                this.txtLosenordWebDAV.Text = "";
                this.txtAdressWebDAV.Enabled = false;
                this.txtAnvandarnamnWebDAV.Enabled = false;
                this.txtLosenordWebDAV.Enabled = false;
                // Reset so that the next auto-backup toggle is treated as the first one again.
                this.mSettingIsLoaded = false;
                return;
            }

            this.txtAdressWebDAV.Enabled = true;
            this.txtAnvandarnamnWebDAV.Enabled = true;
            this.txtLosenordWebDAV.Enabled = true;
            this.lblBackupSokvag.Text = "Automatiska Säkerhetskopior sparas hos extern lagringstjänst (se nedan).";
            // From here on the auto-backup handler treats its toggles as user changes.
            this.mSettingIsLoaded = true;
        }

        //Körjournal
        private void ChkKorjournalAdressOrterToggleStateChanged(object sender,
                                                           StateChangedEventArgs args)
        {
            this.btnSectionSettingsSave.Enabled = true;

            if (args.ToggleState == ToggleState.On)
            {
                // The two place options exclude each other: turning one on turns the other off.
                this.chkKorjournalOrter.ToggleState = ToggleState.Off;
            }
        }

        private void ChkKorjournalOrterToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.btnSectionSettingsSave.Enabled = true;

            if (args.ToggleState == ToggleState.On)
            {
                this.chkKorjournalAdressOrter.ToggleState = ToggleState.Off;
            }
        }

        private void ChkLosenordsskyddaToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Saving is enabled for any change of password protection.
            this.btnSectionSettingsSave.Enabled = true;

            if (args.ToggleState == ToggleState.On)
            {
                this.txtLosenordsskydda.Enabled = true;
            }
            else
            {
                this.txtLosenordsskydda.Enabled = false;
                // Turning protection off empties the password, so saving stores an empty value and
                // UpdateSettings shows protection as off next time.
                this.txtLosenordsskydda.Text = "";
            }
        }

        private void TxtAdressWebDavTextChanged(object sender, EventArgs e)
        {
            // Testing is only possible once an address has been typed in.
            if (this.txtAdressWebDAV.Text.Length > 0)
            {
                this.btnTestWebDAV.Enabled = true;
            }
            else
            {
                this.btnTestWebDAV.Enabled = false;
            }
        }

        private void TxtDriveAmountTextChanged(object pSender, EventArgs pE)
        {
            this.btnSectionSettingsSave.Enabled = true;
        }

        /// <summary>
        ///     Numerical
        /// </summary>
        private void TxtDriveAmountKeyPress(object pSender, KeyPressEventArgs pE)
        {
            // Setting Handled to true drops the keystroke, so a key is kept only when IsNumeric
            // returns false for it.
            pE.Handled = ValidationUtility.IsNumeric(pE.KeyChar);
        }

        private void TxtErsattningArbeteKeyPress(object sender, KeyPressEventArgs e)
        {
            // As above, the key is dropped when IsValidCurrencyFormat returns true.
            e.Handled = ValidationUtility.IsValidCurrencyFormat(e.KeyChar);
        }

        private void TxtErsattningBilValidated(object sender, EventArgs e)
        {
            // An empty field gets the error text and a filled one has its error cleared; the
            // message asks for an amount in öre.
            var isRequiredFieldEmpty = ValidationUtility.IsTextBoxTextEmpty(this.txtErsattningBil);
            this.errorSettings.SetError(this.txtErsattningBil, (isRequiredFieldEmpty ? "Du måste ange ett belopp i öre" : ""));
        }

        private void TxtErsattningArbeteValidated(object sender, EventArgs e)
        {
            var isRequiredFieldEmpty = ValidationUtility.IsTextBoxTextEmpty(this.txtErsattningArbete);
            // Work compensation is asked for in whole kronor.
            this.errorSettings.SetError(this.txtErsattningArbete, (isRequiredFieldEmpty ? "Du måste ange ett belopp i hela kronor" : ""));
        }

        private void TxtErsattningRestidValidated(object sender, EventArgs e)
        {
            var isRequiredFieldEmpty = ValidationUtility.IsTextBoxTextEmpty(this.txtErsattningRestid);
            // Travel time compensation is also asked for in whole kronor.
            this.errorSettings.SetError(this.txtErsattningRestid, (isRequiredFieldEmpty ? "Du måste ange ett belopp i hela kronor" : ""));
        }
        #endregion

        #region Installera Rapportmall
        private void BtnInstalleraRapportmallClick(object pSender, EventArgs pE)
        {
            // The confirmation is shown only when confirmonedit is on, and names the report picked
            // in the list.
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var result = RadMessageBox.Show(this,
                                                string.Format(
                                                    "Är du säker på att du vill installera{0}{1}{2}",
                                                    Environment.NewLine,
                                                    Environment.NewLine,
                                                    this.mCurrentRapport.ReportName),
                                                string.Format("Installera {0}", this.mCurrentRapport.ReportName),
                                                MessageBoxButtons.YesNo,
                                                RadMessageIcon.Exclamation,
                                                MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();

                if (result == DialogResult.No)
                    return;
            }

            // Cancelling the file dialog ends the handler without changes.
            if (this.openFileDialogArsrapport.ShowDialog() != DialogResult.OK) return;

            try
            {
                if (this.openFileDialogArsrapport.FileName.Length > 0)
                {
                    if (this.openFileDialogArsrapport.SafeFileName != null)
                    {
                        // Names of 8 characters or fewer are rejected; longer names must also
                        // begin with the same character as the current template's file name.
                        if (this.openFileDialogArsrapport.SafeFileName.Length > 8)
                        {
                            if (!this.KontrolleraKorrektRapportmall(this.openFileDialogArsrapport.SafeFileName))
                            {
                                RadMessageBox.Show(
                                    string.Format("Du har inte valt en giltig mall för {0}.",
                                                  this.mCurrentRapport.ReportName),
                                    SettingsTool.GetApplicationNameAndVersion(),
                                    MessageBoxButtons.OK, RadMessageIcon.Info);
                                RadMessageBox.Instance.Dispose();
                                return;
                            }
                        }
                        else
                        {
                            RadMessageBox.Show(
                                string.Format("Du har inte valt en giltig mall för {0}.",
                                              this.mCurrentRapport.ReportName),
                                SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK,
                                RadMessageIcon.Info);
                            RadMessageBox.Instance.Dispose();
                            return;
                        }

                    }

                    // The template's value is replaced by the extracted file name before it is
                    // checked, so an empty archive leaves it empty in memory without storing it.
                    this.mCurrentRapport.Value = this.ExtractAndSaveFile();

                    if (this.mCurrentRapport.Value.Length > 0)
                    {
                        // Only a non-empty name is written to the template row.
                        BusinessManager.GetReportTemplates().Update(this.mCurrentRapport);

                        RadMessageBox.Show(
                            string.Format("{0} har sparats. Nya rapportmallen heter{1}{2}", this.mCurrentRapport.ReportName,
                                          Environment.NewLine, this.mCurrentRapport.Value),
                            SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK,
                            RadMessageIcon.Info);
                        RadMessageBox.Instance.Dispose();
                    }
                    else
                    {
                        RadMessageBox.Show(
                            string.Format(
                                "Kunde inte spara {0}{1}{2} Rapportmallen kunde inte kopieras, se över filrättigheter!",
                                this.mCurrentRapport.ReportName, Environment.NewLine, Environment.NewLine),
                            SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK,
                            RadMessageIcon.Error);
                        RadMessageBox.Instance.Dispose();
                        return;
                    }
                }

                // Shows the new template name without its extension.
                this.lblRapportmallNamn.Text = System.IO.Path.GetFileNameWithoutExtension(mCurrentRapport.Value);
            }
            catch (Exception ex)
            {
                RadMessageBox.Show(
                    string.Format("Kunde inte spara {0}{1}{2}{3}", this.mCurrentRapport.ReportName, Environment.NewLine,
                                  Environment.NewLine, ex.Message), SettingsTool.GetApplicationNameAndVersion(),
                    MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }
        #endregion

        #region Logotyp
        private void BtnSparaLogotypClick(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var result = RadMessageBox.Show(this,
                                                string.Format(
                                                    "Är du säker på att du vill spara logotypen{0}{1}{2}",
                                                    Environment.NewLine,
                                                    Environment.NewLine,
                                                    this.radBrowseLogotyp.Value),
                                                "Installera logga",
                                                MessageBoxButtons.YesNo,
                                                RadMessageIcon.Exclamation,
                                                MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();

                if (result == DialogResult.No)
                    return;
            }

            if (this.radBrowseLogotyp.Value.Length > 0)
            {
                try
                {
                    // The chosen file is stored with its own file name, a fixed description and -1
                    // as passed; UpdateLogoData then loads the newest image.
                    BusinessManager.GetLogotypeBusiness().Add(this.radBrowseLogotyp.Value,
                                                              FileHandlingTools.ExtractFileNameFromFilePath(
                                                                  this.radBrowseLogotyp.Value), "generell logotyp", -1);
                    this.UpdateLogoData();
                    this.btnSparaLogotyp.Enabled = false;
                    this.radBrowseLogotyp.Value = "";
                    RadMessageBox.Show("Logotypen har sparats.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
                catch (Exception ex)
                {
                    RadMessageBox.Show(
                        string.Format("Kunde inte spara bildfilen{0}{1}{2}", Environment.NewLine, Environment.NewLine,
                                      ex.Message), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK,
                        RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                }

                // The path is cleared whether or not the save worked.
                this.radBrowseLogotyp.Value = "";
            }
        }

        private void BtnRaderaLogotypClick(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var result = RadMessageBox.Show(this, "Är du säker på att du vill radera logotyp", "Logotyp - radera",
                                                MessageBoxButtons.YesNo, RadMessageIcon.Exclamation,
                                                MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();

                if (result == DialogResult.No)
                    return;
            }

            // Deletes the image with the last inserted id, the same one UpdateLogoData shows; only
            // a result of 1 counts as deleted.
            if (BusinessManager.GetLogotypeBusiness().Delete(BusinessManager.GetLastInsertedImageId()) == 1)
            {
                this.picLogotyp.Image = Resources.NoImage;
                RadMessageBox.Show("Logotypen raderad", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK,
                                   RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            else
            {
                RadMessageBox.Show("Det gick inte att radera logotypen.", SettingsTool.GetApplicationNameAndVersion(),
                                   MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                this.radBrowseLogotyp.Value = "";
            }
        }

        private void RadBrowseLogotypValueChanging(object sender, ValueChangingEventArgs e)
        {
            FileInfo fileInfo;

            // An empty value and "(none)" are accepted without further checks.
            switch (e.NewValue.ToString())
            {
                case "":
                    return;
                case "(none)":
                    return;

                default:
                    // A path to a file that does not exist is refused, and the editor keeps its
                    // old value.
                    e.Cancel = !File.Exists(e.NewValue.ToString());
                    if (e.Cancel)
                        return;
                    // Saving is enabled here, before the extension and size checks below.
                    this.btnSparaLogotyp.Enabled = true;

                    fileInfo = new FileInfo(e.NewValue.ToString());
                    // Matched against the extension alone, for example ".png" or ".JPEG"; other
                    // extensions cancel the change.
                    var pattern = @"^.*\.(jpg|JPG|gif|GIF|png|PNG|jpeg|JPEG)$";
                    var ismatch = Regex.IsMatch(fileInfo.Extension, pattern,
                                                RegexOptions.IgnoreCase | RegexOptions.Multiline);

                    if (!ismatch)
                    {
                        RadMessageBox.Show("Felaktigt format på bildfilen. Skall vara gif, png, jpg eller jpeg.",
                                           SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK,
                                           RadMessageIcon.Info);
                        RadMessageBox.Instance.Dispose();
                        e.Cancel = true;
                        return;
                    }

                    break;
            }

            // Only reached through the default case, which sets fileInfo. Files over 300000 bytes
            // are refused.
            if (fileInfo.Length > 300000)
            {
                RadMessageBox.Show("Storleken på bildfilen överstiger 300kb.", SettingsTool.GetApplicationNameAndVersion(),
                                   MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                e.Cancel = true;
            }
        }
        #endregion

        #region Utskrifter
        //Hämta standard 
        private void BtnResetReportsClick(object pSender, EventArgs pE)
        {
            // Asked every time, with No as the default button.
            var result = RadMessageBox.Show(this, "Är du säker på att du vill återställa rapportmallarna",
                                            "Återställ rapportmallar",
                                            MessageBoxButtons.YesNo, RadMessageIcon.Exclamation,
                                            MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();

            if (result != DialogResult.Yes) return;
            
            // A result of 1 counts as a successful reset; any other result shows the failure
            // message.
            if (AppUpdaterBusiness.RunTemplateUpdates() == 1)
            {
                RadMessageBox.Show(this, "Rapportmallar återställda.", "Återställ rapportmallar", MessageBoxButtons.OK,
                                   RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
            }
            else
            {
                RadMessageBox.Show(this, "Rapportmallar kunde inte återställas.", "Återställ rapportmallar",
                                   MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                RadMessageBox.Instance.Dispose();
            }
        }
        #endregion

        private void DdSelectRapportSelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // The first list entry disables installing and clears the template name; any later
            // entry loads its template.
            this.btnInstalleraRapportmall.Enabled = ddSelectRapport.SelectedIndex > 0;

            if (!this.btnInstalleraRapportmall.Enabled)
                this.lblRapportmallNamn.Text = "";

            if (ddSelectRapport.SelectedIndex > 0)
                this.GetReportTemplateByReportName(ddSelectRapport.SelectedItem.Text);
        }

        private void BtnOpenSystemInfoClick(object pSender, EventArgs pE)
        {
            var form = new PopupSysteminfoForm();
            form.ShowDialog(this);
        }

        private void BtnScriptverktygetClick(object pSender, EventArgs pE)
        {
            // This warning is shown every time, before the script tool opens.
            RadMessageBox.Show(this,
                               "Innan du kör script bör du ta en säkerhetskopia. Detta gör du under Säkerhet - Skapa säkerhetskopia.",
                               "Öppna scriptverktyget",
                               MessageBoxButtons.OK, RadMessageIcon.Exclamation);
            RadMessageBox.Instance.Dispose();

            var form = new PopupKommandoverktygForm();
            form.ShowDialog(this);
        }

        private void BtnKolumnmallarResetClick(object sender, EventArgs e)
        {
            var result = RadMessageBox.Show(this,
                                            "Är du säker på att du vill återställa kolumnmallarna",
                                            "Återställ kolumnmallar",
                                            MessageBoxButtons.YesNo, RadMessageIcon.Exclamation,
                                            MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();

            if (result == DialogResult.Yes)
            {
                // DeleteFilesInFolder reports success as true, which picks the message shown.
                if (FileHandlingTools.DeleteFilesInFolder(SettingsTool.GetGridViewTemplatesPath()))
                {
                    RadMessageBox.Show(this,
                                       "Kolumnamllar återställda.", "Återställ kolumnmallar", MessageBoxButtons.OK,
                                       RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    RadMessageBox.Show(this, "Kolumnmallar kunde inte återställas.",
                                       "Återställ kolumnmallar",
                                       MessageBoxButtons.OK,
                                       RadMessageIcon.Exclamation);
                    RadMessageBox.Instance.Dispose();
                }
            }
        }

        #region Kontakttyper
        private void BtnKontakttypNyClick(object pSender, EventArgs pE)
        {
            // Id 0 is passed for a new contact type; the list is reloaded only when the dialog
            // closes with OK.
            var form = new EditKontakttypForm(0);
            var result = form.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                UpdateContactTypes();
            }
        }

        private void BtnKontakttypEditClick(object pSender, EventArgs pE)
        {
            // The selected item's Value holds the contact type id.
            var contactTypeId = Convert.ToInt32(this.listKontakttyper.SelectedItem.Value);

            var form = new EditKontakttypForm(contactTypeId);
            var result = form.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                UpdateContactTypes();
            }
        }

        private void BtnKontakttypRaderaClick(object pSender, EventArgs pE)
        {
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var result = RadMessageBox.Show(this,
                                                string.Format(
                                                    "<html>Är du säker på att du vill radera kontakttyp<strong>{0}{1}{2}</strong></html>",
                                                    Environment.NewLine,
                                                    Environment.NewLine,
                                                    this.listKontakttyper.SelectedItem.Text),
                                                "Kontakttyper - radera",
                                                MessageBoxButtons.YesNo,
                                                RadMessageIcon.Exclamation,
                                                MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();

                if (result == DialogResult.No)
                    return;
            }

            var contactTypeId = Convert.ToInt32(this.listKontakttyper.SelectedItem.Value);

            // Only a result of 1 counts as deleted; any other result is shown as the type probably
            // being used by a contact.
            if (BusinessManager.GetKontaktBusiness().DeleteContactType(contactTypeId) == 1)
            {
                UpdateContactTypes();
            }
            else
            {
                RadMessageBox.Show(
                    string.Format(
                        "Det gick inte att radera kontakttypen. Förmodligen används den av en kontakt.{0}{1}Ta bort eller ändra kontakterna som använder kontaktypen först.",
                        Environment.NewLine,
                        Environment.NewLine),
                    SettingsTool.GetApplicationNameAndVersion(),
                    MessageBoxButtons.OK,
                    RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }
        #endregion

        #region Händelsetyper
        private void BtnSectionHandelserNyClick(object pSender, EventArgs pE)
        {
            // Id 0 is passed for a new event type; the list is reloaded only on OK.
            var form = new EditHandalsetypForm(0);
            var result = form.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                UpdateEvents();
            }
        }

        private void BtnSectionHandelserAndraClick(object pSender, EventArgs pE)
        {
            // Without a selection there is no id to edit, so the user is asked to choose first.
            if (this.listHandelser.SelectedIndex == -1)
            {
                RadMessageBox.Show(this, "Välj en händelsetyp i listan.", "Händelsetyper - radera",
                                   MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                return;
            }

            var eventTypeId = Convert.ToInt32(this.listHandelser.SelectedItem.Value);

            var form = new EditHandalsetypForm(eventTypeId);
            var result = form.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                UpdateEvents();
            }
        }

        private void BtnSectionHandelserRaderaClick(object pSender, EventArgs pE)
        {
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var result = RadMessageBox.Show(this,
                                                string.Format(
                                                    "<html>Är du säker på att du vill radera <strong>händelsetyp{0}{1}{2}</strong></html>",
                                                    Environment.NewLine,
                                                    Environment.NewLine,
                                                    this.listHandelser.SelectedItem.Text),
                                                "Händelsetyper - radera",
                                                MessageBoxButtons.YesNo,
                                                RadMessageIcon.Exclamation,
                                                MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();

                if (result == DialogResult.No)
                    return;
            }

            var eventTypeId = Convert.ToInt32(this.listHandelser.SelectedItem.Value);

            // Only a result of 1 counts as deleted; any other result is shown as the type being
            // used in the diary or drive log.
            if (BusinessManager.GetHandelseBusiness().DeleteEventType(eventTypeId) == 1)
            {
                UpdateEvents();
            }
            else
            {
                RadMessageBox.Show(
                    this,
                    "Händelsetypen du vill radera används i dagboken eller körjournalen. Ändra dessa poster innan du kan radera!",
                    "Händelsetyper - radera", MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
            }
        }

        #endregion

        #region Datafiler

        private void CmdOpenDbFileInExplorerClick(object sender, EventArgs e)
        {
            // Opens the folder of the current data file through the shell.
            System.Diagnostics.Process.Start(SettingsTool.GetCurrentDbPath());
        }

        private void RadBrowseEditor1ValueChanged(object sender, EventArgs e)
        {
            // Any change of the chosen folder allows the new path to be saved.
            this.cmdSparaDatafilsokvag.Enabled = true;
        }

        private void CmdSparaDatafilsokvagClick(object sender, EventArgs e)
        {
            var result = RadMessageBox.Show(this,
                string.Format("ÄR du säker på att du vill ändra sökvägar till dina datafiler?"),
                "Datafiler - sökvägar",
                MessageBoxButtons.YesNo, RadMessageIcon.Exclamation,
                MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();
            if (result == DialogResult.No)
                return;

            var rk = RegistryTools.GetApplicationRegistryKey();
            // A backslash is appended to the chosen folder, so "D:\Data" is stored as "D:\Data\".
            rk.SetValue("CustomUserPath", string.Format(@"{0}\",this.radBrowseEditor1.Value));

            rk.Close();

            // Runs after the registry value is written, so the check uses the new location.
            DatabaseUtility.CheckIfUserFilesExists();

            RadMessageBox.Show(
                this,
                "Sökvägen till dina datafiler är nu ändrat.",
                "Datafiler - ändring av sökvägar", MessageBoxButtons.OK,
                RadMessageIcon.Info);
            RadMessageBox.Instance.Dispose();
            // Reloads the section, which shows the new path and enables the restore button.
            UpdateDatafil();
        }

        private void CmdAterstallDatafilPlatsClick(object sender, EventArgs e)
        {
            var result = RadMessageBox.Show(this,
                "Är du säker på att du återställa plats för datafiler till standardvärde?",
                "Datafiler - sökväg",
                MessageBoxButtons.YesNo, RadMessageIcon.Exclamation,
                MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();
            if (result == DialogResult.No)
                return;

            var rk = RegistryTools.GetApplicationRegistryKey();
            // An empty value means no custom path, so UpdateDatafil then disables the restore
            // button.
            rk.SetValue("CustomUserPath", "");

            rk.Close();

            // Checks the data files at the default location, now that the custom path is gone.
            DatabaseUtility.CheckIfUserFilesExists();

            RadMessageBox.Show(
                this,
                "Sökvägen till din datafiler är nu ändrad.",
                "Datafiler - Återställning av sökvägar", MessageBoxButtons.OK,
                RadMessageIcon.Info);
            RadMessageBox.Instance.Dispose();
            UpdateDatafil();
        }

        #endregion

        private void BtnServicefonsterClick(object sender, EventArgs e)
        {
            var form = new PopupApplicationToolForm();
            // The service window is shown as a modal dialog without this form as its owner.
            form.ShowDialog();
        }       
        #endregion
    }
}
