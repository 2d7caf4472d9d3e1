/*
 * Starts the desktop application. It fixes the UI thread to Swedish culture and hooks two global
 * exception handlers. It then checks the user files and may compact the database, checks for
 * updates, and opens the main form only after the license check passes. Startup-check and update
 * failures are shown in a RadMessageBox and startup continues; a failed startup check first opens
 * the service tool dialog. A failed license check falls back to the license dialog. After each
 * RadMessageBox it shows, the box's private static form field is set to null through reflection.
 */
using Raltalin.License;
using Raltalin.Utilities;
using System;
using System.Windows.Forms;
using Raltalin.Business;
using Telerik.WinControls;
using System.Threading;
using System.Reflection;
using System.Globalization;
using System.Security.Permissions;

namespace Raltalin.Main
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
        static void Main()
        {
            LocalizationProviders.InitializeLocalizationProvider();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Passing false for useUserOverride makes the Windows user's regional overrides
            // ignored, so dates and numbers always use the stock sv-SE formats regardless of
            // machine settings.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("sv-SE", false);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("sv-SE", false);
            
            // Registered before any form exists so that exceptions thrown during the startup
            // dialogs below are also routed to the Yes/No/Cancel dialog.
            Application.ThreadException += new ThreadExceptionEventHandler(UIThreadException);

            // WinForms only accepts this mode change before the first window is created, so it
            // must stay ahead of every ShowDialog and Show call in this method. CatchException
            // sends UI-thread exceptions to ThreadException instead of the AppDomain handler.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomainUnhandledException);

            try
            {
                // If either the user-file check or the compaction throws, the message is shown,
                // the service tool opens, and startup then still proceeds to the update and
                // license checks.
                DatabaseUtility.CheckIfUserFilesExists();
                CompactDb();              
            }
            catch (Exception e)
            {
                RadMessageBox.SetThemeName(SettingsTool.GetApplicationTheme());
                RadMessageBox.Show(e.Message + Environment.NewLine + "Ett servicefönster kommer öppnas där du kan åtgärda felet", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                var type = typeof(RadMessageBox);
                // Looks up the non-public static radMessageBoxForm field on RadMessageBox and sets
                // it to null, so the class no longer holds the form used by the call above.
                var field = type.GetField("radMessageBoxForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                field.SetValue(null, null);
                OpenServiceForm();
            }
            CheckUpdates();

            // Main returns without running any form when both the stored license and the license
            // dialog fail, which ends the process.
            if (CheckLicense())
            {
                Application.Run(new ApplicationForm());
            }
            else
            {
                // Only an OK dialog result counts as success; closing the dialog any other way
                // leads to the exit message below.
                if (OpenLicensForm())
                {
                    Application.Run(new ApplicationForm());
                }
                else
                {
                    // Uses a fixed theme name instead of the configured application theme.
                    RadMessageBox.SetThemeName("TelerikMetro");
                    RadMessageBox.Show($"<html>Du har ingen giltig licensnyckel. Programmet avslutas.{Environment.NewLine}{Environment.NewLine}Besök <a href='http://vendor.example'>http://vendor.example</a> för att köpa en licens.</html>", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    var type = typeof(RadMessageBox);
                    var field = type.GetField("radMessageBoxForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                    field.SetValue(null, null);
                }
            }
        }

        private static void OpenServiceForm()
        {
            PopupApplicationToolForm popup = new PopupApplicationToolForm();
            popup.ShowDialog();
        }

        private static bool OpenLicensForm()
        {
            MdiLicensForm licensForm = new MdiLicensForm();

            DialogResult result = licensForm.ShowDialog();

            return result == DialogResult.OK;
        }

        private static bool CheckLicense()
        {
            var license = LicenseVerifier.GetLicense();

            // Stored before any branch, so the trial flag is set even when this method returns
            // false.
            Global.IsTrialVersion = license.IsTrial;

            if (license.IsValid && !license.IsTrial)
            {
                return true;
            }
            else
            {
                // Traced cases: a trial with 0 days left and a customer number shows the expiry
                // message and returns false; a trial with 5 days left returns true; any license
                // without a customer number returns false, unless it was valid and not a trial.
                if (license.CustomerNo != null)
                {
                    if (license.TrialDaysLeft < 1 && license.IsTrial)
                    {
                        RadMessageBox.SetThemeName(SettingsTool.GetApplicationTheme());
                        RadMessageBox.Show($"<html>Din prövotid på <strong>30 dagar</strong> har gått ut. Du måste ange en giltig licensnyckel.{SettingsTool.GetApplicationNameAndVersion()}{Environment.NewLine}{Environment.NewLine}Besök <a href='http://vendor.example'>http://vendor.example</a> för att köpa en licens.</html>", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                        var type = typeof(RadMessageBox);
                        var field = type.GetField("radMessageBoxForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                        field.SetValue(null, null);
                        return false;
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }            
        }

        private static void CompactDb()
        {
            // The AutoVaccum setting is compared case-insensitively, so "False" or "FALSE" also
            // triggers compaction; any other value skips it.
            if (SettingsTool.AutoVaccum().ToLower() == "false")
            {
                BusinessManager.CompactDb();
            }            
        }

        private static void CheckUpdates()
        {
            try
            {
                // The current version comes from the settings entry named "version". Only -1 is
                // reported to the user; 0 and 1 fall through with no action.
                switch (AppUpdaterBusiness.CheckUpdates(BusinessManager.GetSettings().GetByName("version").Value))
                {
                    case -1:
                        RadMessageBox.SetThemeName(SettingsTool.GetApplicationTheme());
                        RadMessageBox.Show("Ett fel inträffade vid kontroll av uppdateringar. Prova att starta om programmet!", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                        var type = typeof(RadMessageBox);
                        var field = type.GetField("radMessageBoxForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                        field.SetValue(null, null);
                        break;

                    case 0:
                        break;

                    case 1:
                        break;
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.SetThemeName(SettingsTool.GetApplicationTheme());
                // Unlike the -1 case, this message appends the exception message plus the inner
                // exception's message and stack trace. The null-conditional operators leave those
                // parts empty when there is no inner exception.
                RadMessageBox.Show($"Ett fel inträffade vid kontroll av uppdateringar. Prova att starta om programmet!{Environment.NewLine}{Environment.NewLine}{ex.Message}{Environment.NewLine}{ex.InnerException?.Message}{Environment.NewLine}{ex.InnerException?.StackTrace}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                var type = typeof(RadMessageBox);
                var field = type.GetField("radMessageBoxForm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                field.SetValue(null, null);
            }          
        }

        private static void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            ShowThreadExceptionDialog("Ohanterat programfel (" + SettingsTool.GetApplicationNameAndVersion() + ")", t.Exception);
        }

        /// <summary>
        /// The returned DialogResult is not used by UIThreadException.
        /// </summary>
        private static DialogResult ShowThreadExceptionDialog(string title, Exception e)
        {
            string errorMessage = "Ett programfel har inträffat. Ta en skärmbild ( läs hur man gör skärmbild: https://vendor.example/supportblog/skarmbilder ) på detta meddelande och skicka till support@vendor.example\n\n" +
                "Klicka på AVBRYT för att avsluta programmet\n" +
                "Klicka på NEJ för att försöka fortsätta\n" +
                "Klicka på JA för att öppna servicefönster!\n\n";

            // Both the exception message and the stack trace are appended after the three-button
            // instructions.
            errorMessage = $"{errorMessage}{e.Message}\n\nStack Trace:\n{e.StackTrace}";

            DialogResult result = MessageBox.Show(errorMessage, title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

            // Yes opens the service tool, and No does nothing, so in both cases the application
            // keeps running after the exception.
            if (result == DialogResult.Yes)
            {
                OpenServiceForm();
            }

            if (result == DialogResult.Cancel)
            {
                // Application.Exit closes all forms and lets Application.Run return, rather than
                // killing the process immediately.
                Application.Exit();
            }

            return result;
        }

        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // ExceptionObject is typed as object, so the as cast yields null for non-Exception
                // throwables. The finally block below still ends the process if building the
                // message fails.
                Exception ex = e.ExceptionObject as Exception;

                MessageBox.Show("Programmet avslutas. Om felet återkommer, vänligen maila till support@vendor.example och beskriv omständigheterna" + Environment.NewLine
                + ex.Message + Environment.NewLine + sender.ToString(), "Programfel", MessageBoxButtons.OK);
            }
            finally
            {
                // Runs whether or not the message box succeeded. Environment.Exit(0) terminates
                // the whole process with exit code 0, even though an error occurred.
                Application.ExitThread();
                Environment.Exit(0);
            }
        }
    }
}
