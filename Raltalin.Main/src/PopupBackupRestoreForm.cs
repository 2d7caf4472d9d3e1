/*
 * A borderless popup that runs a backup, restore or import on a BackgroundWorker while a waiting
 * bar animates, then reports the outcome. The constructor chooses the label text from the
 * operation type. The work starts when the form is first shown, or through Restore or Backup, and
 * each start is guarded by IsBusy. DoWork dispatches on mOperationTyp to helpers that record
 * failures in the shared mError and mErrorMessage fields instead of throwing. RunWorkerCompleted
 * reads those fields on the UI thread to pick the message and result. After a successful restore
 * or import, DoUpdates runs the update check and rolls back to a saved copy if that check throws.
 */
using System;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;

namespace Raltalin.Main
{
    public partial class PopupBackupRestoreForm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set once in a constructor. It selects the label text, the work that DoWork runs and the
        /// completion message, so all three switches must stay in step when a new operation type is
        /// added.
        /// </summary>
        private CommonEnums.BackupRestoreOperation mOperationTyp;
        /// <summary>
        /// The backup target, or the source file for a restore. Only the first constructor sets it,
        /// so the import path never reads it.
        /// </summary>
        private System.IO.FileInfo mFileInfo;
        /// <summary>
        /// Only the second constructor sets it. It is passed to RestoreFromPreviousProgramVersion
        /// and shown in the import messages.
        /// </summary>
        private string mImportVersion;

        /// <summary>
        /// Written by the helpers on the worker thread and read by RunWorkerCompleted, which runs
        /// only after DoWork has returned. Nothing in the shown code resets it to false.
        /// </summary>
        private bool mError;
        /// <summary>
        /// Some failure paths set mError without writing a message, for example a return code other
        /// than 1. The interpolated text then has no detail, because a null string interpolates as
        /// empty. DoUpdates and RestorOrgiginalDb append to it rather than replace it.
        /// </summary>
        private string mErrorMessage;

        /// <summary>
        /// Constructor for the file-based operations. A type with no case here keeps the restore
        /// text from the designer. StartWaiting only starts the animation; the work begins in
        /// BackupRestoreFormShown.
        /// </summary>
        public PopupBackupRestoreForm(CommonEnums.BackupRestoreOperation pOperationTyp, System.IO.FileInfo pFile)
        {
            InitializeComponent();
            mOperationTyp = pOperationTyp;
            mFileInfo = pFile;
            switch (mOperationTyp)
            {
                case CommonEnums.BackupRestoreOperation.BackupToLocalMedia:
                    lblText.Text = $@"Säkerhetskopia av din datafil sparas{Environment.NewLine} ( {mFileInfo.FullName} )";
                    break;
                case CommonEnums.BackupRestoreOperation.BackupToWebDavServer:
                    lblText.Text = $"Säkerhetskopia av din datafil sparas på en extern server (WebDAV). Det kan ta lite tid så ha tålamod......";
                    break;
                case CommonEnums.BackupRestoreOperation.AutoBackupToLocalMedia:
                    lblText.Text = $"Säkerhetskopia av din datafil skapas.......";
                    break;
                case CommonEnums.BackupRestoreOperation.Restore:
                    lblText.Text = $"Återställningen kan ta flera minuter beroende på datafilens storlek.";
                    break;
            }
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            radWaitingBar1.StartWaiting();
        }

        /// <summary>
        /// Constructor for importing from an earlier program version. Only
        /// ImportFromPreviousVersion gets its own label text.
        /// </summary>
        public PopupBackupRestoreForm(CommonEnums.BackupRestoreOperation pOperationTyp, string pImportVersion)
        {
            InitializeComponent();
            mOperationTyp = pOperationTyp;
            mImportVersion = pImportVersion;
            switch (mOperationTyp)
            {
                case CommonEnums.BackupRestoreOperation.ImportFromPreviousVersion:
                    lblText.Text = $"Import av datafil från programversion {mImportVersion} pågår.......";
                    break;
            }
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            radWaitingBar1.StartWaiting();
        }

        /// <summary>
        /// The true flag turns any call to this constructor into a compile error. The body only
        /// builds the controls.
        /// </summary>
        [Obsolete("Konstruktorn ersatt med två andra", true)]
        public PopupBackupRestoreForm(string pPathAndFileName, bool pIsBackup, bool pBackupToWebDav, bool pAutobackup, string pImportVersion)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restore and Backup have the same body. Either one starts the worker only when it is
        /// idle, so calling one while the Shown handler's run is active does nothing.
        /// </summary>
        public void Restore()
        {
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        public void Backup()
        {
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }


        /// <summary>
        /// Runs on the worker thread, so no control may be touched here. Both local backup types
        /// share DoBackupToLocalMedia and differ only in how completion reports the result. Unknown
        /// does no work.
        /// </summary>
        private void BackgroundWorker1DoWork(object pSender, System.ComponentModel.DoWorkEventArgs pE)
        {
            switch (mOperationTyp)
            {
                case CommonEnums.BackupRestoreOperation.Unknown:
                    break;
                case CommonEnums.BackupRestoreOperation.ImportFromPreviousVersion:
                    ImportFromPreviousVersion();
                    break;
                case CommonEnums.BackupRestoreOperation.BackupToLocalMedia:
                    DoBackupToLocalMedia();
                    break;
                case CommonEnums.BackupRestoreOperation.BackupToWebDavServer:
                    DoBackupToWebDav();
                    break;
                case CommonEnums.BackupRestoreOperation.AutoBackupToLocalMedia:
                    DoBackupToLocalMedia();
                    break;
                case CommonEnums.BackupRestoreOperation.Restore:
                    DoRestore();
                    break;
            }
        }

        /// <summary>
        /// A return code of 1 is the only success. Only then does DoUpdates run the update check
        /// against the imported data.
        /// </summary>
        private void ImportFromPreviousVersion()
        {
            bool importOk = false;

            try
            {
                var mReturnCode = BusinessManager.GetBackups().RestoreFromPreviousProgramVersion(mImportVersion);
                if (mReturnCode == 1)
                {
                    importOk = true;
                }
                else
                {
                    mError = true;
                }
            }
            catch (Exception pE)
            {
                mErrorMessage = $"Datafilen från Raltalin Redovisning{mImportVersion} har INTE importerats.{Environment.NewLine}{Environment.NewLine}{pE.Message}";
                mError = true;
            }

            if (importOk)
            {
                DoUpdates();
            }
        }

        /// <summary>
        /// Any exception from the WebDAV steps becomes a user message. DoBackuptoWebDavFolder sets
        /// mError itself for failures that do not throw.
        /// </summary>
        private void DoBackupToWebDav()
        {
            try
            {
                DoBackuptoWebDavFolder();
            }
            catch (Exception pE)
            {
                mErrorMessage = $"Det gick inte att skapa en säkerhetskopia av din datafil{Environment.NewLine}{Environment.NewLine}{pE.Message}";
                mError = true;
            }
        }
        /// <summary>
        /// Both local backup types ask for the backup to be recorded in the database.
        /// </summary>
        private void DoBackupToLocalMedia()
        {
            try
            {
                DoAutoBackupToLocalMedia(pSaveBackupInfoInDb: true);
            }
            catch (Exception pE)
            {
                mErrorMessage = pE.Message;
                mError = true;
            }
        }

        /// <summary>
        /// Requires the target directory to exist; the file itself does not have to. A result of
        /// zero or less from Add counts as failure. The WebDAV path passes false because it records
        /// its own entry after the upload, with the WebDAV folder as destination.
        /// </summary>
        private void DoAutoBackupToLocalMedia(bool pSaveBackupInfoInDb)
        {
            if (mFileInfo.FullName.Length == 0)
            {
                mErrorMessage = "Filnamn saknas [DoAutoBackupToLocalMedia]";
                mError = true;
                return;
            }

            if (!System.IO.Directory.Exists(mFileInfo.DirectoryName))
            {
                mErrorMessage = "Sökvägen finns inte [DoAutoBackupToLocalMedia]";
                mError = true;
                return;
            }

            try
            {
                var mBackupInfo = new BackupDto()
                {
                    Namn = mFileInfo.Name,
                    Destination = mFileInfo.DirectoryName
                };

                if (BusinessManager.GetBackups().Add(mBackupInfo, pSaveBackupInfoInDb) <= 0)
                {
                    mErrorMessage = "Säkerhetskopia ej skapad [DoAutoBackupToLocalMedia]";
                    mError = true;
                }
            }
            catch (Exception pE)
            {
                mErrorMessage = pE.Message;
                mError = true;
            }
        }

        /// <summary>
        /// A return code of 1 is the only success, and only a successful restore moves on to
        /// DoUpdates.
        /// </summary>
        private void DoRestore()
        {
            bool restoreOk = false;

            try
            {
                // pDoBackup is false for both this restore and the rollback copy.
                var mReturnCode = BusinessManager.GetBackups().Restore(mFileInfo.FullName, pDoBackup: false);
                if (mReturnCode == 1)
                {
                    restoreOk = true;
                }
                else
                {
                    mError = true;
                }
            }
            catch (Exception pE)
            {
                mErrorMessage = pE.Message;
                mError = true;
            }

            if (restoreOk)
            {
                DoUpdates();
            }

        }

        /// <summary>
        /// Reads the "version" setting from the database that was just restored or imported. If the
        /// update check throws, the operation is reported as failed and RestorOrgiginalDb tries to
        /// put the previous database back.
        /// </summary>
        private void DoUpdates()
        {
            try
            {
                AppUpdaterBusiness.CheckUpdates(BusinessManager.GetSettings().GetByName("version").Value);
            }
            catch (Exception pE)
            {
                mErrorMessage = mErrorMessage + pE.Message + Environment.NewLine;
                mError = true;
                RestorOrgiginalDb();
            }
        }

        private void RestorOrgiginalDb()
        {
            try
            {
                // The name is appended by plain concatenation to whatever GetCurrentDbPath
                // returns. It includes today's culture-formatted short date, so it matches only a
                // rollback file written under that same date and format.
                var orginalDbFile = SettingsTool.GetCurrentDbPath() + $"db-restore-" + DateTime.Now.ToShortDateString() + ".grbak";
                // The return code is ignored. Only an exception adds to the message, and mError is
                // already true from the caller.
                BusinessManager.GetBackups().Restore(orginalDbFile, pDoBackup: false);
            }
            catch (Exception pE)
            {
                mErrorMessage = mErrorMessage + pE.Message + Environment.NewLine;
            }
        }

        private void DoBackuptoWebDavFolder()
        {
            // RegistryKey.GetValue returns null for a missing value, so ToString then throws.
            // DoBackupToWebDav catches that and turns it into an error message.
            string mPathtoWebDavFolder = RegistryTools.GetApplicationRegistryKey().GetValue("WebdavPath").ToString();
            if (mPathtoWebDavFolder.Length == 0)
            {
                mErrorMessage = $"Det finns ingen WebDAV mapp konfigurerad. Kontrollera programinställningarna!";
                mError = true;
                return;
            }

            var mBackupInfo = new BackupDto()
            {
                Namn = mFileInfo.Name,
                Destination = mFileInfo.DirectoryName
            };

            // Writes a temporary local copy without a database record. A failure here is recorded
            // in mError and mErrorMessage, but it does not stop the upload attempt below.
            DoAutoBackupToLocalMedia(false);

            if (mBackupInfo.Namn.Length > 0)
            {
                // Any response other than the exact string "OK" is treated as a failure and shown
                // to the user as the error text.
                var webDavUploadReponse = WebDAVTool.UploadFileToWebDavFolder(System.IO.Path.Combine(mBackupInfo.Destination, mBackupInfo.Namn));
                if (webDavUploadReponse == "OK")
                {
                    // The local copy is removed only after a successful upload. If the delete
                    // fails, completion takes the error branch even though the upload succeeded.
                    var deleted = FileHandlingTools.DeleteFile(System.IO.Path.Combine(mBackupInfo.Destination, mBackupInfo.Namn));
                    if (deleted == false)
                    {
                        mErrorMessage = $"Säkerhetskopian sparad. Dock så kunde den temporära filen inte raderas." + Environment.NewLine + $"Du behöver inte vidta några ytterliggare åtgärder utan din säkerhetskopia är sparad som" + Environment.NewLine + Environment.NewLine + System.IO.Path.Combine(mBackupInfo.Destination, mBackupInfo.Namn);
                        mError = true;
                    }
                    // The database record points at the WebDAV folder rather than the temporary
                    // local folder. It is written even when the local delete failed.
                    mBackupInfo.Destination = mPathtoWebDavFolder;
                    BusinessManager.GetBackups().AddBackupInfoInDb(mBackupInfo);
                }
                else
                {
                    mErrorMessage = $"Säkerhetskopian kunde inte sparas. {Environment.NewLine}{Environment.NewLine}{webDavUploadReponse}";
                    mError = true;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. Only a successful import sets DialogResult
        /// to OK. A successful local or WebDAV backup closes without a message, while every other
        /// outcome shows a message box and then closes.
        /// </summary>
        private void BackgroundWorker1RunWorkerCompleted(object pSender, System.ComponentModel.RunWorkerCompletedEventArgs pE)
        {
            DialogResult = DialogResult.None;
            string t = "";
            switch (mOperationTyp)
            {
                case CommonEnums.BackupRestoreOperation.ImportFromPreviousVersion:
                    if (!mError)
                    {
                        DialogResult = DialogResult.OK;
                        t = $"Återställning från programversion {mImportVersion} utfördes framgångsrikt.";
                    }
                    else
                    {
                        t = $"Det gick inte att importera från programversion{mImportVersion}{Environment.NewLine}{mErrorMessage}";
                    }
                    break;
                case CommonEnums.BackupRestoreOperation.BackupToLocalMedia:
                    if (!mError)
                    {
                        Close();
                        return;
                    }
                    else
                    {
                        t = $"Det gick inte att spara en säkerhetskopia i mappen{Environment.NewLine}{mFileInfo.DirectoryName}{Environment.NewLine}{Environment.NewLine}Kontrollera så att eventuella USB minne eller externa hårddiskar är anslutna.{Environment.NewLine}({mErrorMessage})";
                    }
                    break;

                case CommonEnums.BackupRestoreOperation.BackupToWebDavServer:
                    if (!mError)
                    {
                        Close();
                        return;
                    }
                    else
                    {
                        t = $"Det gick inte att spara en säkerhetskopia i WebDAVmappen{Environment.NewLine}{mFileInfo.DirectoryName}{Environment.NewLine}{mErrorMessage}";
                    }
                    break;
                case CommonEnums.BackupRestoreOperation.AutoBackupToLocalMedia:
                    if (!mError)
                    {
                        t = $"En säkerhetskopia har sparats som{Environment.NewLine}{mFileInfo.FullName}";
                    }
                    else
                    {
                        t = $"Det gick inte att spara en säkerhetskopia i mappen{Environment.NewLine}{mFileInfo.DirectoryName}{Environment.NewLine}{mErrorMessage}";
                    }
                    break;

                case CommonEnums.BackupRestoreOperation.Restore:
                    if (!mError)
                    {
                        t = $"Återställning av datafil från vald säkerhetskopia har utförts framgångsrikt.";
                    }
                    else
                    {
                        t = $"Det gick inte att åteställa från vald säkerhetskopia{Environment.NewLine}{mErrorMessage}";
                    }
                    break;
            }

            // The box is owned by this form and uses the application name and version as its
            // caption. It always shows the Info icon, even for failures.
            Telerik.WinControls.RadMessageBox.Show(this, t, SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
            Telerik.WinControls.RadMessageBox.Instance.Dispose();
            Close();
        }

        /// <summary>
        /// Shown fires once, after the form is first displayed, so the work starts while the
        /// waiting bar is visible. The IsBusy check avoids the InvalidOperationException that
        /// RunWorkerAsync throws when the worker is already running.
        /// </summary>
        private void BackupRestoreFormShown(object pSender, EventArgs pE)
        {
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }
    }
}
