/*
 * The main MDI window of the application, holding one docked child form at a time per form type.
 * The constructor picks the theme, and Load restores the saved window size, locks the menu when a
 * login is set, opens the start page and starts two one-shot timers. Each menu click goes to an
 * Open method that either creates the child form, filled into the client area, or brings an open
 * one to the front, using IsFormAlreadyOpen as the lookup. On closing, an optional local or WebDAV
 * backup runs before the data manager is shut down, and FormClosed then writes the window position
 * and size back to the user settings.
 */
#region using...

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI;

using Raltalin.Business;
using Raltalin.Enums;
using Raltalin.Dto;
using Raltalin.Utilities;

#endregion

namespace Raltalin.Main
{
    /// <summary>
    /// Summary description for ApplicationForm.
    /// </summary>
    public partial class ApplicationForm
    {

        #region Forms handling

        public ApplicationForm()
        {
            InitializeComponent();

            // The "skin" setting wins only when it exists and has a non-empty value. A missing
            // setting or an empty value both fall back to SettingsTool.GetApplicationTheme().
            var defaultSkin = BusinessManager.GetSettings().GetByName("skin");
            if (defaultSkin != null)
            {
                ThemeResolutionService.ApplicationThemeName = defaultSkin.Value.Length > 0 ? defaultSkin.Value : SettingsTool.GetApplicationTheme();
            }
            else
            {
                ThemeResolutionService.ApplicationThemeName = SettingsTool.GetApplicationTheme();
            }

            // Applies to every Telerik control in the process, not only this form, because
            // ThemeResolutionService is static.
            ThemeResolutionService.AllowAnimations = false;

        }

        /// <summary>
        /// Kontrollera om det finns ett redan öppnat forum med denna typ
        /// </summary>
        public static Form IsFormAlreadyOpen(Type pFormType)
        {
            // Compares exact runtime types, so a form derived from pFormType does not count as
            // open. Returns the first match in Application.OpenForms, or null when none is open.
            // This null is what each Open method uses to decide between creating and reusing a
            // form.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(pOpenForm => pOpenForm.GetType() == pFormType);
        }

        /// <summary>
        /// Called by other forms to show the selected beneficiary and period in the status strip.
        /// ResetForms and Load clear both labels back to empty.
        /// </summary>
        public void UpdateStatusStrip(string pBeneficiaryName, string pPeriodDates)
        {
            radLabelElementBeneficiaryName.Text = pBeneficiaryName;
            // For example, pPeriodDates "A – B" shows as "Redovisningperiod: A – B". Null gives
            // "Redovisningperiod: ".
            radLabelElementPeriod.Text = string.Format("Redovisningperiod: {0}", pPeriodDates);
        }

        /// <summary>
        /// This and the Open methods that follow share one pattern. Only one instance per form type
        /// is kept: the first call creates it as a non-top-level MDI child docked to fill this
        /// window, and later calls only bring it forward.
        /// </summary>
        public void OpenTasksForm()
        {
            var form = (MdiUppgifterForm)IsFormAlreadyOpen(typeof(MdiUppgifterForm));
            if (form == null)
            {
                // TopLevel must be false before MdiParent is set and the form is shown, so the
                // child stays inside this window.
                form = new MdiUppgifterForm { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                form.Show();
            }
            else
            {
                form.BringToFront();
            }
         }

        public void OpenRegisterForm()
        {
            var form = (MdiRegisterForm)IsFormAlreadyOpen(typeof(MdiRegisterForm));
            if (form == null)
            {
                form = new MdiRegisterForm { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                form.Show();
            }
            else
            {
                form.BringToFront();
            }
        }
    

        public void OpenDokumentForm()
        {
            var form = (MdiDokumentModulForm)IsFormAlreadyOpen(typeof(MdiDokumentModulForm));
            if (form == null)
            {
                form = new MdiDokumentModulForm { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                form.Show();
            }
            else
            {
                form.BringToFront();
            }

        }


        public void OpenDagbokForm()
        {
            var form = (MdiDagbokGenerellForm)IsFormAlreadyOpen(typeof(MdiDagbokGenerellForm));
            if (form == null)
            {
                form = new MdiDagbokGenerellForm { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                form.Show();
            }
            else
            {
                form.BringToFront();
            }

        }

        /// <summary>
        /// Unlike the other Open methods, an open beneficiary form is never reused. It is closed
        /// and rebuilt, so the new pHuvudmanId always takes effect.
        /// </summary>
        public void OpenBeneficiaryForm(int pHuvudmanId)
        {
            //The method runs synchronously, it waits for this call to complete, show a waiting dialog from here
            backgroundWorker1.RunWorkerAsync("Öppnar huvudman. Vänta.....");
            
            // If the worker is still busy from an earlier call when this method is entered again,
            // RunWorkerAsync throws InvalidOperationException.
            var form = (MdiHuvudmanForm)IsFormAlreadyOpen(typeof(MdiHuvudmanForm));
            if (form == null)
            {
                // The form is built before CancelAsync, so the waiting text stays up for however
                // long the MdiHuvudmanForm constructor takes.
                form = new MdiHuvudmanForm(this, pHuvudmanId) { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                //Call the CancelAsync method to close the background worker when form is created else background worker continue to run
                backgroundWorker1.CancelAsync();
                form.Show();
            }
            else
            {
                // The old instance is closed first, so IsFormAlreadyOpen will find only the new
                // one afterwards.
                form.Close();
                var beneficiaryForm = new MdiHuvudmanForm(this, pHuvudmanId) {TopLevel = false, MdiParent = this, Dock = DockStyle.Fill};
                //Call the CancelAsync method to close the background worker when form is created else background worker continue to run
                backgroundWorker1.CancelAsync();
                beneficiaryForm.Show();
                return;
            }
        }

        public void OpenBeneficiariesForm()
        {
            var form = (MdiListHuvudmanForm)IsFormAlreadyOpen(typeof(MdiListHuvudmanForm));
            if (form == null)
            {
                form = new MdiListHuvudmanForm(this) { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                form.Show();
            }
            else
            {
                form.BringToFront();
            }

        }

        public void OpenHelpForm()
        {
            var form = (MdiHjalpForm)IsFormAlreadyOpen(typeof(MdiHjalpForm));
            if (form == null)
            {
                form = new MdiHjalpForm { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                form.Show();
            }
            else
            {
                form.BringToFront();
            }

        }

        public void OpenSakerhetForm()
        {
            var form = (MdiSakerhetForm)IsFormAlreadyOpen(typeof(MdiSakerhetForm));
            if (form == null)
            {
                form = new MdiSakerhetForm { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                form.Show();
            }
            else
            {
                form.BringToFront();
            }

        }

        public void OpenKonfigureraForm()
        {
            var form = (KonfigureraForm)IsFormAlreadyOpen(typeof(KonfigureraForm));
            if (form == null)
            {
                form = new KonfigureraForm { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                form.Show();
            }
            else
            {
                form.BringToFront();
            }

        }

        /// <summary>
        /// The trustee form gets the current trustee id when at least one trustee exists, and 0
        /// otherwise. CheckTrustee relies on the 0 case to open an empty form for the first entry.
        /// </summary>
        public void OpenTrusteeForm()
        {
            var form = (MdiRaltalinForm)IsFormAlreadyOpen(typeof(MdiRaltalinForm));
            if (form == null)
            {
                // Count() is evaluated through a fresh GetRaltalinBusiness() call, and
                // GetCurrentId() through a second one.
                if (BusinessManager.GetRaltalinBusiness().Count() != 0)
                {
                    form = new MdiRaltalinForm(this, BusinessManager.GetRaltalinBusiness().GetCurrentId()) { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                }
                else
                {
                    form = new MdiRaltalinForm(this, 0) { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };

                }
                form.Show();
            }
            else
            {
                form.BringToFront();
            }

        }

        /// <summary>
        /// A beneficiary cannot be created or edited until at least one account scheme exists.
        /// Without one, the user is offered the configuration form, and declining leads back to the
        /// beneficiary list.
        /// </summary>
        public void OpenBeneficiaryEditForm(int pHuvudmanId)
        {
            //Check if AccountScheme exist
            if (BusinessManager.GetAccountScheme().Count() > 0)
            {

                var form = (EditHuvudmanForm)IsFormAlreadyOpen(typeof(EditHuvudmanForm));
                if (form == null)
                {
                    form = new EditHuvudmanForm(this, pHuvudmanId) { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                    form.Show();
                }
                else
                {
                    form.BringToFront();
                }
            }
            else
            {
                // The answer is stored in this form's own DialogResult property and read back on
                // the next line.
                DialogResult = RadMessageBox.Show(string.Format("Innan du kan skapa en ny huvudman måste du skapa en kontoplan.{0}{1}Vill du göra det nu?",Environment.NewLine,Environment.NewLine),SettingsTool.GetApplicationNameAndVersion(),MessageBoxButtons.YesNo, RadMessageIcon.Info);
                // The shared RadMessageBox instance is disposed after each use here and in the
                // closing handler.
                RadMessageBox.Instance.Dispose();
                if (DialogResult == DialogResult.Yes )
                {
                    var form = (KonfigureraForm)IsFormAlreadyOpen(typeof(KonfigureraForm));
                    if (form == null)
                    {
                        form = new KonfigureraForm { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                        form.Show();
                    }
                    else
                    {
                        form.BringToFront();
                    }
                }
                else
                {
                    OpenBeneficiariesForm();
                }

            }
        }

        /// <summary>
        /// Disables the first ten menu items, Start through Hjälp in the designer order. Avsluta
        /// and the two button items at indexes 10 to 12 stay usable, so the user can still quit or
        /// enter the security code. Reordering menuMain.Items in the designer changes which items
        /// this loop locks.
        /// </summary>
        public void LockMenu()
        {
            for (int r = 0; r < 10; r++)
            {
                menuMain.Items[r].Enabled = false;
            }
            // Shows the security-code button, whose click opens MdiLockupForm.
            radMenuButtonItem2.Visibility = ElementVisibility.Visible;
        }

        /// <summary>
        /// Reverses LockMenu over the same first ten items. It then hides the security-code button
        /// again and sets its text to "." as CheckIfPasswordProtected does.
        /// </summary>
        public void UnlockMenu()
        {
            for (int r = 0; r < 10; r++)
            {
                menuMain.Items[r].Enabled = true;
            }
            radMenuButtonItem2.Visibility = ElementVisibility.Hidden;
            radMenuButtonItem2.Text = ".";
        }
        /// <summary>
        /// Clears the status strip, then chooses where the user goes next. Callers named
        /// "HuvudmanAndraForm" or "HuvudmanForm" return to the beneficiary list. Any other name,
        /// null included, reaches the default branch and the start page, which also disposes every
        /// open child.
        /// </summary>
        public void ResetForms(string pCallerForm)
        {
            radLabelElementBeneficiaryName.Text = "";
            radLabelElementPeriod.Text = "";
            switch (pCallerForm)
            {
                case "HuvudmanAndraForm":
                    OpenBeneficiariesForm();
                    break;
                case "HuvudmanForm":
                    OpenBeneficiariesForm();
                    break;
                default:
                    OpenStartupForm();
                    break;
            }
        }

        #endregion Forms handling

    #region Methods

        /// <summary>
        /// Starts the updater executable from the application's execute path with pFlag as its
        /// command-line arguments. The updater runs as a separate process.
        /// </summary>
        private static void CheckProgramUpdates(string pFlag)
        {
            string commandLine = string.Format(@"{0}\RaltalinUppdaterare.exe", SettingsTool.GetApplicationExecutePath());
            try
            {
                //Starts the other program
                var process = Process.Start(commandLine, pFlag);
                // Close only releases this Process object's handle; it neither waits for the
                // updater nor stops it.
                if (process != null) process.Close();
            }
            catch (Exception e)
            {
                // Failures to start, such as a missing updater file, are written only to debug
                // output, so the user never sees them.
                Debug.WriteLine("Function: CheckProgramUpdates. Message: " + e.Message + "Stacktrace: " + e.StackTrace);
            }

        }

        /// <summary>
        /// Runs on a worker thread and shows the waiting dialog with the text passed to
        /// RunWorkerAsync. Cancellation is only checked once WaitingDialog.ShowDialog has returned.
        /// If CancelAsync was called by then, the worker is marked as cancelled.
        /// </summary>
        private void BackgroundWorker1DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var worker = sender as System.ComponentModel.BackgroundWorker;
            WaitingDialog.ShowDialog(e.Argument as String);
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs after DoWork ends, cancelled or not, and closes the waiting dialog. Because the
        /// worker was started from the UI thread, this handler runs on that thread.
        /// </summary>
        private void BackgroundWorker1RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            WaitingDialog.CloseDialog();
        }

        /// <summary>
        /// Any non-empty login value from the settings locks the menu until the user enters the
        /// security code. Otherwise the security-code button is hidden.
        /// </summary>
        private void CheckIfPasswordProtected()
        {
            var pw = BusinessManager.GetSettings().Inloggning();
            if (pw.ToString().Length > 0)
            {
                LockMenu();
            }
            else
            {
                radMenuButtonItem2.Visibility = ElementVisibility.Hidden;
                radMenuButtonItem2.Text = ".";
            }
        }

        /// <summary>
        /// Called only when no trustee is stored. It explains that a trustee must be entered first,
        /// then opens the trustee form with id 0.
        /// </summary>
        private void CheckTrustee()
        {
            if (BusinessManager.GetRaltalinBusiness().Count() == 0)
            {

                RadMessageBox.Show(string.Format("Innan du börjar använda programmet måste du lägga in information om god man.{0}{1}Skriv in och spara dina uppgifter i fönstret som öppnas.", Environment.NewLine, Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                OpenTrusteeForm();
            }
        }

        /// <summary>
        /// Every open MDI child is disposed before a new start page is created. The start page is
        /// therefore rebuilt on each call, and unsaved work in other children is dropped without
        /// their closing events.
        /// </summary>
        private void OpenStartupForm()
        {

            foreach (Form formToClose in MdiChildren)
            {
                formToClose.Dispose();
            }

            var form = new MdiStartsidanForm(this) { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
            form.Show();
        }


        #endregion Methods

    #region Eventhandlers

        private string TestIfAutobackup()
        {
            string testResult = "";

            return testResult;
        }

        private string CreateBackupFileName()
        {
            // The name is "raltalin-backup", then the culture's short date, "_", a random number
            // and ".grbak". Two backups made on the same day differ only in the random part.
            return string.Format("raltalin-backup{0}_{1}{2}", DateTime.Today.ToShortDateString(), RanomizerUtility.RandomNumber(1, 100),".grbak");
        }

        /// <summary>
        /// Kontrollera om det finns uppdateringar till programmet med uppdateringsklienten
        /// </summary>
        private void TimerCheckUpdatesTick(object pSender, EventArgs pE)
        {
            // Disabling the timer first makes this a one-shot check, 10 seconds after Load enables
            // it.
            timerCheckUpdates.Enabled = false;

            // "/checknow -minuseractions" is passed to the updater unchanged as its argument
            // string.
            CheckProgramUpdates(@"/checknow -minuseractions");

        }

        private void timerCheckDemo_Tick(object sender, EventArgs e)
        {
            // Also one-shot, running 1 second after Load. Global.HaveInternetConnection keeps this
            // single result for the rest of the session.
            timerCheckConnection.Enabled = false;

            Global.HaveInternetConnection = InternetTools.PingRaltalinSE();

        }

        private void RadMenuHemClick(object pSender, EventArgs pE)
        {
            OpenStartupForm();
        }

        private void RadMenuTrusteeClick(object pSender, EventArgs pE)
        {
            OpenTrusteeForm();
         }

        private void RadMenuTasksClick(object pSender, EventArgs pE)
        {
            OpenTasksForm();
        }

        /// <summary>
        /// Without a stored trustee, the beneficiary list is not opened; the user is sent to enter
        /// one first.
        /// </summary>
        private void RadMenuBenificiaryClick(object pSender, EventArgs pE)
        {
            if (BusinessManager.GetRaltalinBusiness().Count() == 0)
            {
                CheckTrustee();
            }
            else
            {
                OpenBeneficiariesForm();
            }
        }

    
        private void mnuRegister_Click(object sender, EventArgs e)
        {
            OpenRegisterForm();
        }

        private void RadMenuSafetyClick(object pSender, EventArgs pE)
        {
            OpenSakerhetForm();
        }

        private void RadMenuConfigClick(object pSender, EventArgs pE)
        {
            OpenKonfigureraForm();
        }

        private void RadMenuHelpClick(object pSender, EventArgs pE)
        {
            OpenHelpForm();
        }

        private void RadMenuDagbokClick(object sender, EventArgs e)
        {
            OpenDagbokForm();
        }

        private void RadMenuDokumentClick(object sender, EventArgs e)
        {
            OpenDokumentForm();
        }

        /// <summary>
        /// Close raises FormClosing, so quitting from the menu also runs the backup and data
        /// manager shutdown.
        /// </summary>
        private void RadMenuCloseClick(object pSender, EventArgs pE)
        {
            Close();
        }

        private void ApplicationFormLoad(object pSender, EventArgs pE)
        {
            try
            {
                // UpdateSettings marks settings that still need to be upgraded. Upgrade pulls user
                // settings saved under an earlier application version into the current one.
                // Clearing the flag and saving keeps this to a single run.
                if (Properties.Settings.Default.UpdateSettings == true)
                {
                    Properties.Settings.Default.Upgrade();
                    Properties.Settings.Default.UpdateSettings = false;
                    Properties.Settings.Default.Save();
                }

                // A saved width of 600 or less, including 0 when nothing was ever saved, keeps the
                // designer default of a maximized, centered window. For example, a saved width of
                // 1200 restores a normal window at the saved position and size.
                if (Properties.Settings.Default.WindowWidth > 600)
                {
                    WindowState = FormWindowState.Normal;
                    StartPosition = FormStartPosition.WindowsDefaultLocation;
                    Location = new System.Drawing.Point(Properties.Settings.Default.LocationX, Properties.Settings.Default.LocationY);
                    Width = Properties.Settings.Default.WindowWidth;
                    Height = Properties.Settings.Default.WindowHeight;
                }
            }
            catch (Exception e)
            {
                var message = "Ett programfel har inträffat. Ta en skärmbild på detta meddelande och skicka till support@vendor.example\n\nKlicka på AVBRYT för att fortsätta i programmet eller OK för att öppna servicefönster!\n\n";
                message = string.Format("{0}\n\n{1}\n\nStack Trace:\n{2}", message, e.Message, e.StackTrace);
                var result = MessageBox.Show(message, "Gartero", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    var form = new PopupApplicationToolForm();
                    form.ShowDialog();
                }
            }

            radLabelElementBeneficiaryName.Text = "";
            radLabelElementPeriod.Text = "";

            // The red demo button is shown only in the trial version; otherwise it is hidden and
            // its text set to ".".
            if (!Global.IsTrialVersion)
            {
                radMenuButtonItem1.Visibility = ElementVisibility.Hidden;
                radMenuButtonItem1.Text= ".";
            }

           // The menu must be locked before the start page and timers come up, so a
           // password-protected install never shows an unlocked menu.
           CheckIfPasswordProtected();

            OpenStartupForm();

            timerCheckUpdates.Enabled = true;
            timerCheckConnection.Enabled = true;

        }

        /// <summary>
        /// The backup target is chosen from two settings. Any Autobackup value not starting with
        /// "false" (case-insensitive) is used as the folder for a local backup file. Otherwise, any
        /// WebDav value not starting with "false" triggers an upload, built first in the temp
        /// folder. If both start with "false", no backup is made.
        /// </summary>
        private void ApplicationFormFormClosing(object pSender, FormClosingEventArgs pE)
        {
            var settings = BusinessManager.GetSettings();
            if (!settings.Autobackup().StartsWith("false", StringComparison.CurrentCultureIgnoreCase))
            {
                //Backup to the folder specified in the settings
                var popupBackupRestoreForm = new PopupBackupRestoreForm(CommonEnums.BackupRestoreOperation.PerformAutobackup,new FileInfo(Path.Combine(BusinessManager.GetSettings().Autobackup(), CreateBackupFileName())));
                // ShowDialog blocks closing until the backup form is dismissed.
                popupBackupRestoreForm.ShowDialog();

            }
            else if (!BusinessManager.GetSettings().WebDav().StartsWith("false", StringComparison.CurrentCultureIgnoreCase))
            {
                //Backup to the WebDAV folder specified in the settings
                if (RegistryTools.GetApplicationRegistryKey().GetValue("WebdavPath") == null)
                {
                    RadMessageBox.Show(string.Format(
                        "Konfigurationen för din webDAV folder verkar saknas.{0}{1}Gå till programinställningar och uppdatera uppgifterna för lagring till extern lagringstjänst",
                        Environment.NewLine, Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(),
                        MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    RadMessageBox.Instance.Dispose();
                    return;
                }
                else
                {
                    var result = RadMessageBox.Show(this, "Vill du spara en säkerhetskopia i din fjärrmapp (WebDAV) innan programmet avslutas?", "Spara säkerhetskopia", MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button1);
                    RadMessageBox.Instance.Dispose();
                    // Answering No returns before TerminateDataManager as well. Closing is not
                    // cancelled in either case.
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                var bf = new PopupBackupRestoreForm(CommonEnums.BackupRestoreOperation.UploadFileWebdav, new FileInfo(Path.Combine(SettingsTool.GetTempFolderPath(), CreateBackupFileName())));
                bf.ShowDialog();
            }

            //Shut down the data manager - sets the sqlite datasource to null so the database file is not locked
            BusinessManager.TerminateDataManager();
        }

        /// <summary>
        /// Runs after FormClosing. When the settings object holds no loaded property values,
        /// nothing is saved.
        /// </summary>
        private void ApplicationForm_FormClosed(object sender, FormClosedEventArgs e)
        {

            if (Raltalin.Main.Properties.Settings.Default.PropertyValues.Count == 0)
            {
                return;
            }
            // Stores the position and size as they are when closing. If the window is maximized,
            // this is the maximized bounds, which Load then treats as a normal window when the
            // width exceeds 600.
            Properties.Settings.Default.LocationX = Location.X;
            Properties.Settings.Default.LocationY = Location.Y;
            Properties.Settings.Default.WindowWidth = Width;
            Properties.Settings.Default.WindowHeight = Height;
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// The demo button leads to the help form.
        /// </summary>
        private void radMenuButtonItem1_Click(object sender, EventArgs e)
        {
            OpenHelpForm();
        }


        /// <summary>
        /// Opens the security-code form, or brings it forward. It receives this form, which offers
        /// LockMenu and UnlockMenu.
        /// </summary>
        private void radMenuButtonItem2_Click(object sender, EventArgs e)
        {
            var form = (MdiLockupForm)IsFormAlreadyOpen(typeof(MdiLockupForm));
            if (form == null)
            {
                form = new MdiLockupForm(this) { TopLevel = false, MdiParent = this, Dock = DockStyle.Fill };
                form.Show();
            }
            else
            {
                form.BringToFront();
            }



        }

        #endregion Eventhandlers

    }
}
