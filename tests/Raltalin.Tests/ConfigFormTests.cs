/*
 * Drives the configuration and security forms through the application's own menu and checks what
 * those forms show, save and restore. Each test runs inside FormTestHelper.Run, opens
 * ApplicationForm, clicks a menu item and a tree section, and then clicks buttons. The message
 * boxes and file dialogs that those clicks raise are answered by handlers set up before the click,
 * in the order the dialogs appear. Results are checked in the dialog texts gathered in
 * FormTestHelper.Dialogs and in the settings and data read back through BusinessManager. The
 * settings database is shared between tests, so a test that changes externalreportviewer,
 * autobackup, version or webdav sets it back. The WebDAV tests run a separate server process on a
 * free loopback port and restore the WebDAV registry values afterwards.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Data;
using Raltalin.Main;
using Raltalin.Utilities;
using Telerik.WinControls.UI;
using Xunit;

namespace Raltalin.Tests
{
    /// <summary>
    /// Konfiguration and Säkerhet as the menu opens them: program settings, backup and restore,
    /// recreating and importing the data file, and the backup on exit to a folder or to the WebDAV
    /// stand-in (stubs/WebDavServer, started here on a free local port).
    /// </summary>
    public class ConfigFormTests : IClassFixture<FormFixture>
    {
        /// <summary>
        /// These credentials go both to the server process started in WithWebDavServer and to the
        /// form in TestWebDav, so the connection test succeeds only when the form uses them
        /// unchanged.
        /// </summary>
        private const string WEBDAV_USER = "gun";
        private const string WEBDAV_PASSWORD = "hemligt";
        /// <summary>
        /// Class fixture shared by every test here; its Folder holds the backup files, the
        /// autobackup folders and the per-port WebDAV folders.
        /// </summary>
        private readonly FormFixture mFixture;

        public ConfigFormTests(FormFixture pFixture)
        {
            mFixture = pFixture;
        }

        [Fact]
        public void ProgramSettingChangedInKonfigurationIsSavedAndShownAgain()
        {
            FormTestHelper.Run(() =>
            {
                using (var app = OpenApplication())
                {
                    var form = OpenFromMenu<KonfigureraForm>(app, "mnuKonfiguration");
                    SelectSection(form, "Programinställningar");
                    var external = FormTestHelper.Field<RadCheckBox>(form, "chkExternalReportViewer");
                    // The test relies on the setting starting off, and it sets it back to False at
                    // the end so the next run sees the same start.
                    Assert.False(external.Checked);
                    FormTestHelper.Click(external);
                    FormTestHelper.Field<RadTextBox>(form, "txtErsattningBil").Text = "250";

                    // Yes confirms the save and OK closes the message whose text is checked below;
                    // both handlers must be set up before the click that raises the dialogs.
                    FormTestHelper.Answer(DialogResult.Yes);
                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(form, "btnSectionSettingsSave"));

                    Assert.Equal("Programinställningar sparat!", FormTestHelper.Dialogs.Last());
                    Assert.Equal("True", BusinessManager.GetSettings().GetByName("externalreportviewer").Value);
                    Assert.Equal("250", BusinessManager.GetSettings().GetByName("drivelogcompensation").Value);
                    // Saving the section with the autobackup box untouched must leave autobackup
                    // off.
                    Assert.Equal("False", BusinessManager.GetSettings().Autobackup());

                    // Going to another section and back shows that the section displays the saved
                    // values again.
                    SelectSection(form, "Kontoplaner");
                    SelectSection(form, "Programinställningar");
                    Assert.True(external.Checked);
                    Assert.Equal("250", FormTestHelper.Field<RadTextBox>(form, "txtErsattningBil").Text);
                }
                // Runs after the application form has closed, putting the setting back to its
                // starting value for later runs.
                SetSetting("externalreportviewer", "False");
            });
        }

        [Fact]
        public void BackupThenRestoreFromTheHistoryBringsBackADeletedWard()
        {
            // The "N" format gives 32 hex digits without hyphens, so each run writes a new file
            // and the history row checked below belongs to this run.
            string backup = Path.Combine(mFixture.Folder, "backup-" + Guid.NewGuid().ToString("N") + ".grbak");
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Berit");
                using (var app = OpenApplication())
                {
                    var form = OpenFromMenu<MdiSakerhetForm>(app, "mnuSakerhet");
                    // The create section is shown when the form opens, so btnCreate can be clicked
                    // without selecting a section first.
                    Assert.True(form.pnlSectionSkapa.Visible);
                    // The save dialog gets the backup path, then OK closes the success message.
                    AnswerFileDialog(backup);
                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(form, "btnCreate"));
                    Assert.Equal("En säkerhetskopia på din datafil har skapats.", FormTestHelper.Dialogs.Last());
                    // The backup is a text file of SQL statements, so the table definitions appear
                    // in it as plain text.
                    Assert.Contains("CREATE TABLE", File.ReadAllText(backup));

                    // Delete returns the number of rows removed, so 1 means exactly the ward made
                    // above is gone.
                    Assert.Equal(1, BusinessManager.GetHuvudmanBusiness().Delete(ward.HuvudmanId));
                    Assert.DoesNotContain(BusinessManager.GetHuvudmanBusiness().GetAll(), pWard => pWard.Fornamn == "Berit");

                    SelectSection(form, "Återställ från säkerhetskopia");
                    var grid = FormTestHelper.Field<RadGridView>(form, "GridViewBackuper");
                    // The history grid lists the backup just made in its first row, by file name
                    // only.
                    Assert.Equal(Path.GetFileName(backup), grid.Rows[0].Cells["Namn"].Value);

                    // Double-clicking the history entry proposes its file in the file dialog.
                    string proposed = null;
                    // Handlers in the order the restore raises its dialogs: Yes to the first
                    // question, the file dialog (which records the name it proposes), Yes to the
                    // second question, and OK to the message after the progress popup.
                    FormTestHelper.Answer(DialogResult.Yes);
                    AnswerFileDialog(backup, pName => proposed = pName);
                    FormTestHelper.Answer(DialogResult.Yes);
                    AnswerAfterPopup(DialogResult.OK);
                    // OnDoubleClick is protected, so it is called through reflection to raise the
                    // grid's double-click as a user would.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });

                    Assert.Equal(Path.GetFileName(backup), proposed);

                    Assert.Equal("Återställning av datafil från vald säkerhetskopia har utförts framgångsrikt.", FormTestHelper.Dialogs.Last());
                    Assert.Contains(BusinessManager.GetHuvudmanBusiness().GetAll(), pWard => pWard.Fornamn == "Berit");
                }
            });
        }

        [Fact]
        public void RecreatingTheDataFileNeedsAterskapaAndLeavesAnEmptyDatabase()
        {
            FormTestHelper.Run(() =>
            {
                FormTestHelper.NewWard("Cecilia");
                using (var app = OpenApplication())
                {
                    var form = OpenFromMenu<MdiSakerhetForm>(app, "mnuSakerhet");
                    SelectSection(form, "Återskapa datafil");
                    Assert.True(form.pnlSectionNyDatafil.Visible);
                    var button = FormTestHelper.Field<RadButton>(form, "btnAterskapa");

                    FormTestHelper.Answer(DialogResult.Yes);
                    // A lower-case answer is refused, which shows the typed word is compared with
                    // its case, and the data must still be there.
                    FormTestHelper.AnswerInputBox("återskapa");
                    FormTestHelper.Click(button);
                    Assert.Equal("Ogiltigt värde. Du måste skriva ÅTERSKAPA. Försök igen eller tryck Avbryt", FormTestHelper.Dialogs.Last());
                    Assert.Contains(BusinessManager.GetHuvudmanBusiness().GetAll(), pWard => pWard.Fornamn == "Cecilia");

                    FormTestHelper.Answer(DialogResult.Yes);
                    FormTestHelper.AnswerInputBox("ÅTERSKAPA");
                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(button);
                    Assert.Equal("Datafilen har återskapats och är nu helt tom.", FormTestHelper.Dialogs.Last());
                    Assert.Empty(BusinessManager.GetHuvudmanBusiness().GetAll());
                    // The recreated file carries the program's own version.
                    Assert.Equal("2018.2.0.0", BusinessManager.GetSettings().GetByName("version").Value);
                }
            });
        }

        [Fact]
        public void ImportTakesTheDataFileOfAnEarlierVersionFromThisMachine()
        {
            FormTestHelper.Run(() =>
            {
                // The data file of version 2017 lies where that version kept it, in the
                // application-data folder.
                FormTestHelper.NewWard("Doris");
                // The version is lowered before the copy, so the copied file is an older one and
                // the check at the end shows the import brings it up to the program's version.
                SetSetting("version", "2016.0.0.0");
                string earlier = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Godmanredovisning2017", "data", "grp2017-1.grdb");
                Directory.CreateDirectory(Path.GetDirectoryName(earlier));
                // Closes the data manager's hold on the file before copying it, and
                // BusinessManager still works on the current file afterwards.
                DataManager.GetDataManager.Terminate();
                File.Copy(SettingsTool.GetCurrentDbPathAndName(), earlier, true);
                // Deleting Doris after the copy makes her presence after the import come only from
                // the imported file.
                var doris = BusinessManager.GetHuvudmanBusiness().GetAll().Single(pWard => pWard.Fornamn == "Doris");
                BusinessManager.GetHuvudmanBusiness().Delete(doris.Id);

                using (var app = OpenApplication())
                {
                    var form = OpenFromMenu<MdiSakerhetForm>(app, "mnuSakerhet");
                    SelectSection(form, "Importera datafil");
                    // The year list offers 2017 because a data file now lies at that version's
                    // path.
                    Assert.Equal("2017", FormTestHelper.Field<MyDropDownList>(form, "ddAr").SelectedItem.Text);

                    FormTestHelper.Answer(DialogResult.Yes);
                    AnswerAfterPopup(DialogResult.OK);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(form, "btnImportera"));

                    Assert.Equal("Återställning från programversion 2017 utfördes framgångsrikt.", FormTestHelper.Dialogs.Last());
                    var label = FormTestHelper.Field<RadLabel>(form, "lblImportOK");
                    Assert.True(label.Visible);
                    Assert.EndsWith("2017", label.Text);
                    Assert.Contains(BusinessManager.GetHuvudmanBusiness().GetAll(), pWard => pWard.Fornamn == "Doris");
                    Assert.Equal("2018.2.0.0", BusinessManager.GetSettings().GetByName("version").Value);
                }
            });
        }

        [Fact]
        public void StartBringsAnOlderDataFileToTheProgramsVersionThroughTheUpdateScripts()
        {
            FormTestHelper.Run(() =>
            {
                FormTestHelper.NewWard("Erik");
                SetSetting("version", "2017.1.0.0");
                // Program.CheckUpdates is private and static, so it is fetched by reflection and
                // called without starting the program.
                var checkUpdates = typeof(ApplicationForm).Assembly.GetType("Raltalin.Main.Program").GetMethod("CheckUpdates", BindingFlags.Static | BindingFlags.NonPublic);
                checkUpdates.Invoke(null, null);

                // A successful update chain raises no dialog.
                Assert.Empty(FormTestHelper.Dialogs);
                Assert.Equal("2018.2.0.0", BusinessManager.GetSettings().GetByName("version").Value);
                Assert.Contains(BusinessManager.GetHuvudmanBusiness().GetAll(), pWard => pWard.Fornamn == "Erik");

                // A script that fails stops the chain at the version before it, and the start says so.
                string script = Path.Combine(SettingsTool.GetScriptsPath(), "update_2018.1.0.0.sql");
                // Moving the 2018.1.0.0 script aside makes that step fail, so the chain must stop
                // at 2018.0.0.0 as checked below.
                File.Move(script, script + ".bak");
                SetSetting("version", "2017.1.0.0");
                FormTestHelper.Answer(DialogResult.OK);
                checkUpdates.Invoke(null, null);
                // The script is put back before the assertions, so a failing assertion does not
                // leave the scripts folder changed.
                File.Move(script + ".bak", script);
                Assert.StartsWith("Ett fel inträffade vid kontroll av uppdateringar", FormTestHelper.Dialogs.Single());
                Assert.Equal("2018.0.0.0", BusinessManager.GetSettings().GetByName("version").Value);
                // Leaves the data file at the program's version for later tests.
                SetSetting("version", "2018.2.0.0");
            });
        }

        [Fact]
        public void LogotypChosenInKonfigurationIsSavedAndShown()
        {
            FormTestHelper.Run(() =>
            {
                // A picture of some tens of kilobytes, under the 300 kB that the form allows.
                string logo = Path.Combine(Path.GetTempPath(), "logotyp.png");
                // Seed 1 makes the picture the same on every run. Random pixels leave PNG little
                // to compress: 150 × 150 × 3 = 67,500 bytes of colour, so the file lands between
                // the 30,000 and 300,000 checked below.
                var random = new Random(1);
                using (var bitmap = new Bitmap(150, 150))
                {
                    for (int x = 0; x < 150; x++)
                        for (int y = 0; y < 150; y++)
                            bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                    bitmap.Save(logo, ImageFormat.Png);
                }
                Assert.InRange(new FileInfo(logo).Length, 30000, 300000);
                using (var app = OpenApplication())
                {
                    var form = OpenFromMenu<KonfigureraForm>(app, "mnuKonfiguration");
                    SelectSection(form, "Rapporter / utskrifter");
                    var browse = FormTestHelper.Field<RadBrowseEditor>(form, "radBrowseLogotyp");
                    // A path to a file that does not exist is refused and leaves Value null, while
                    // the real file is accepted.
                    browse.Value = Path.Combine(Path.GetTempPath(), "finns-inte.png");
                    Assert.Null(browse.Value);
                    browse.Value = logo;
                    Assert.Equal(logo, browse.Value);

                    FormTestHelper.Answer(DialogResult.Yes);
                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(form, "btnSparaLogotyp"));
                    Assert.Equal("Logotypen har sparats.", FormTestHelper.Dialogs.Last());
                    // A width of 150 shows the picture box now holds the saved logo.
                    Assert.Equal(150, FormTestHelper.Field<PictureBox>(form, "picLogotyp").Image.Width);
                }
            });
        }

        [Fact]
        public void ClosingTheProgramWritesABackupToTheAutobackupFolder()
        {
            string folder = Path.Combine(mFixture.Folder, "autobackup");
            Directory.CreateDirectory(folder);
            FormTestHelper.Run(() =>
            {
                SetSetting("autobackup", folder);
                try
                {
                    // The form is not disposed here, because closing it is the action under test.
                    var app = OpenApplication();
                    // Lets the backup popup run and closes its final message with OK.
                    AnswerAfterPopup(DialogResult.OK);
                    app.Close();

                    // Assert.Single returns the one matching file, which is exactly one backup for
                    // one exit.
                    string file = Assert.Single(Directory.GetFiles(folder, "raltalin-backup*.grbak"));
                    // The message gives the text, a line break and the full path of the new file.
                    Assert.Equal("En säkerhetskopia har sparats som" + Environment.NewLine + file, FormTestHelper.Dialogs.Last());
                    Assert.Contains("INSERT INTO", File.ReadAllText(file));
                    // The backup history gets a row whose destination is the autobackup folder.
                    Assert.Contains(BusinessManager.GetBackups().GetAll(), pBackup => pBackup.Destination == folder);
                }
                finally
                {
                    SetSetting("autobackup", "False");
                }
            });
        }

        [Fact]
        public void AutobackupTurnedOffInKonfigurationMakesNoBackupOnExit()
        {
            string folder = Path.Combine(mFixture.Folder, "autobackup-off");
            Directory.CreateDirectory(folder);
            FormTestHelper.Run(() =>
            {
                // Autobackup holds the folder path, which makes the checkbox start checked.
                SetSetting("autobackup", folder);
                try
                {
                    var app = OpenApplication();
                    var form = OpenFromMenu<KonfigureraForm>(app, "mnuKonfiguration");
                    SelectSection(form, "Programinställningar");
                    var autobackup = FormTestHelper.Field<RadCheckBox>(form, "chkSettingAutoBackup");
                    Assert.True(autobackup.Checked);
                    FormTestHelper.Click(autobackup);
                    FormTestHelper.Answer(DialogResult.Yes);
                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(form, "btnSectionSettingsSave"));
                    Assert.Equal("False", BusinessManager.GetSettings().Autobackup());

                    // Clearing the recorded dialogs leaves only those raised by closing the
                    // program to be checked.
                    FormTestHelper.Dialogs.Clear();
                    app.Close();
                    Assert.Empty(FormTestHelper.Dialogs);
                    Assert.Empty(Directory.GetFiles(folder));
                }
                finally
                {
                    SetSetting("autobackup", "False");
                }
            });
        }

        [Fact]
        public void WebDavFolderSetInKonfigurationGetsTheBackupOnExitAndTheHistoryRecordsIt()
        {
            WithWebDavServer((pUrl, pFolder) =>
            {
                // The form is not disposed here, because closing it is tested below;
                // WithWebDavServer closes any form left open.
                var app = OpenApplication();
                var form = OpenFromMenu<KonfigureraForm>(app, "mnuKonfiguration");
                SelectSection(form, "Programinställningar");
                // The connection test must report OK before WebDAV is switched on and saved.
                TestWebDav(form, pUrl, WEBDAV_PASSWORD);
                Assert.Equal("Anslutning OK!", FormTestHelper.Field<RadLabel>(form, "lblStatusWebDAV").Text);
                FormTestHelper.Click(FormTestHelper.Field<RadCheckBox>(form, "chkAnvandWebDAV"));
                FormTestHelper.Answer(DialogResult.Yes);
                FormTestHelper.Answer(DialogResult.OK);
                FormTestHelper.Click(FormTestHelper.Field<RadButton>(form, "btnSectionSettingsSave"));
                Assert.Equal("True", BusinessManager.GetSettings().WebDav());

                // On exit the program asks, makes the backup in its temp folder and uploads it; the
                // popup closes by itself when the upload went well.
                FormTestHelper.Answer(DialogResult.Yes);
                AnswerAfterPopup(DialogResult.OK);
                app.Close();

                Assert.Contains("Vill du spara en säkerhetskopia i din fjärrmapp (WebDAV) innan programmet avslutas?", FormTestHelper.Dialogs);
                Assert.DoesNotContain(FormTestHelper.Dialogs, pText => pText.StartsWith("Det gick inte"));
                string uploaded = Assert.Single(Directory.GetFiles(pFolder, "raltalin-backup*.grbak"));
                Assert.Contains("CREATE TABLE", File.ReadAllText(uploaded));
                // The copy made in the program's temp folder is gone after the upload.
                Assert.False(File.Exists(Path.Combine(SettingsTool.GetTempFolderPath(), Path.GetFileName(uploaded))));
                // The history row names the uploaded file and records the server URL as its
                // destination.
                Assert.Contains(BusinessManager.GetBackups().GetAll(), pBackup => pBackup.Namn == Path.GetFileName(uploaded) && pBackup.Destination == pUrl);
            });
        }

        [Fact]
        public void WrongWebDavPasswordIsRefusedWhenTheSettingsAreSaved()
        {
            WithWebDavServer((pUrl, pFolder) =>
            {
                using (var app = OpenApplication())
                {
                    var form = OpenFromMenu<KonfigureraForm>(app, "mnuKonfiguration");
                    SelectSection(form, "Programinställningar");
                    TestWebDav(form, pUrl, WEBDAV_PASSWORD);
                    FormTestHelper.Click(FormTestHelper.Field<RadCheckBox>(form, "chkAnvandWebDAV"));
                    // The password is changed after a successful test, so the save checks the
                    // connection again and refuses it.
                    FormTestHelper.Field<RadTextBox>(form, "txtLosenordWebDAV").Text = "fel";

                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(form, "btnSectionSettingsSave"));

                    Assert.StartsWith("Konfigurationen av extern lagringstjänst verkar inte vara riktig", FormTestHelper.Dialogs.Last());
                    Assert.Equal("Anslutningen nekades: fel användarnamn eller lösenord.", FormTestHelper.Field<RadLabel>(form, "lblStatusWebDAV").Text);
                    // The refused save leaves WebDAV switched off.
                    Assert.Equal("False", BusinessManager.GetSettings().WebDav());
                }
            });
        }

        private static ApplicationForm OpenApplication()
        {
            FormTestHelper.EnsureTrustee();
            var app = new ApplicationForm();
            app.Show();
            // Lets the window process its pending messages, so it has finished loading before the
            // test uses it.
            FormTestHelper.Pump(100);
            return app;
        }

        private static T OpenFromMenu<T>(ApplicationForm pApp, string pMenuItem) where T : Form
        {
            FormTestHelper.Click(FormTestHelper.Field<RadMenuItem>(pApp, pMenuItem));
            FormTestHelper.Pump(100);
            // Exactly one MDI child of type T must be open after the click.
            return Assert.Single(pApp.MdiChildren.OfType<T>());
        }

        /// <summary>
        /// Clicks the section node of the form's tree as the user does.
        /// </summary>
        private static void SelectSection(Form pForm, string pSection)
        {
            var tree = FormTestHelper.Field<RadTreeView>(pForm, "radTreeView1");
            // The section text must match exactly one top-level node of the tree.
            tree.SelectedNode = tree.Nodes.Single(pNode => pNode.Text == pSection);
            // Setting SelectedNode alone is not enough here. The form's section change is reached
            // through the tree's mouse-up handling, so a left click at (5, 5) is raised through
            // reflection.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            FormTestHelper.Pump(50);
        }

        /// <summary>
        /// Answers the next (Mono) file dialog: picks the file system root in "Save in" (the folder
        /// Mono remembers may not exist here), types pFile as the file name and clicks Save/Open.
        /// The name the dialog proposed is kept in pProposed.
        /// </summary>
        private static void AnswerFileDialog(string pFile, Action<string> pProposed = null)
        {
            FormTestHelper.WhenDialogOpens(pDialog =>
            {
                var boxes = FormTestHelper.AllControls(pDialog).OfType<ComboBox>().ToList();
                // The file-name box is a plain ComboBox with the DropDown style, which tells it
                // apart from the dialog's other combo boxes.
                var name = boxes.First(pBox => pBox.GetType() == typeof(ComboBox) && pBox.DropDownStyle == ComboBoxStyle.DropDown);
                // The proposed name is read before it is overwritten with pFile.
                pProposed?.Invoke(name.Text);
                var folders = boxes.First(pBox => pBox.GetType().Name == "DirComboBox");
                // Picks the entry whose private path field is "/". Entries without that field give
                // null and do not match.
                folders.SelectedItem = folders.Items.Cast<object>().First(pItem => "/".Equals(pItem.GetType().GetField("path", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(pItem)));
                // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the
                // event is raised through reflection to make the dialog move to the chosen folder.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(folders, new object[] { EventArgs.Empty });
                name.Text = pFile;
                // The button reads Save or Open depending on the kind of dialog.
                FormTestHelper.Click(FormTestHelper.AllControls(pDialog).OfType<Button>().First(pButton => pButton.Text == "Save" || pButton.Text == "Open"));
            });
        }

        /// <summary>
        /// Lets the next PopupBackupRestoreForm work and answers the message it ends with by
        /// pResult (a popup that closes by itself before it is seen uses no answer).
        /// </summary>
        private static void AnswerAfterPopup(DialogResult pResult)
        {
            FormTestHelper.WhenDialogOpens(pDialog =>
            {
                // For the progress popup the same handler is set up again for the next dialog, so
                // the answer goes to the message that follows the popup and not to the popup
                // itself.
                if (pDialog is PopupBackupRestoreForm)
                {
                    AnswerAfterPopup(pResult);
                    return;
                }
                // Clicks the button whose DialogResult matches pResult, whatever its caption.
                FormTestHelper.Click(FormTestHelper.AllControls(pDialog).OfType<Button>().First(pButton => pButton.DialogResult == pResult));
            });
        }

        private static void TestWebDav(KonfigureraForm pForm, string pUrl, string pPassword)
        {
            FormTestHelper.Field<RadTextBox>(pForm, "txtAdressWebDAV").Text = pUrl;
            FormTestHelper.Field<RadTextBox>(pForm, "txtAnvandarnamnWebDAV").Text = WEBDAV_USER;
            FormTestHelper.Field<RadTextBox>(pForm, "txtLosenordWebDAV").Text = pPassword;
            FormTestHelper.Click(FormTestHelper.Field<RadButton>(pForm, "btnTestWebDAV"));
        }

        private static void SetSetting(string pName, string pValue)
        {
            // Reads the setting row, changes its value and writes it back through the business
            // layer.
            var setting = BusinessManager.GetSettings().GetByName(pName);
            setting.Value = pValue;
            BusinessManager.GetSettings().Update(setting);
        }

        /// <summary>
        /// Runs pTest on the UI thread with the WebDAV stand-in serving a new folder on a free port;
        /// afterwards the server is ended and the WebDAV setting and registry values are put back.
        /// </summary>
        private void WithWebDavServer(Action<string, string> pTest)
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once so the
            // server process can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string folder = Path.Combine(mFixture.Folder, "webdav-" + port);
            // The server executable is found three folders up from the test output, under bin.
            string server = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin", "WebDavServer.exe"));
            string[] names = { "WebdavPath", "WebdavUser", "WebdavPassword" };
            object[] saved;
            using (var key = RegistryTools.GetApplicationRegistryKey())
            {
                // Registry values missing before the test come back as null and are deleted again
                // afterwards.
                saved = names.Select(pName => key.GetValue(pName)).ToArray();
            }

            // The server is run under mono with its path, port, folder, user and password. The
            // path and folder are quoted in case they contain spaces.
            using (var process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\" {3} {4}", server, port, folder, WEBDAV_USER, WEBDAV_PASSWORD))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            }))
            {
                try
                {
                    // Reading the first output line waits until the server reports it is running,
                    // before the test tries to connect.
                    Assert.StartsWith("WebDAV-server", process.StandardOutput.ReadLine());
                    FormTestHelper.Run(() =>
                    {
                        try
                        {
                            // The URL ends with a slash, and the same string is checked as the
                            // backup destination.
                            pTest(string.Format("http://127.0.0.1:{0}/", port), folder);
                        }
                        finally
                        {
                            // Closes every form the test left open and switches the WebDAV setting
                            // off, even when the test fails.
                            FormTestHelper.CloseAllForms();
                            SetSetting("webdav", "False");
                        }
                    });
                }
                finally
                {
                    // Ends the server whether the test passed or threw, and then restores the
                    // registry.
                    process.Kill();
                    using (var key = RegistryTools.GetApplicationRegistryKey())
                    {
                        for (int i = 0; i < names.Length; i++)
                        {
                            // DeleteValue with false does not throw when the value is already
                            // absent.
                            if (saved[i] == null)
                                key.DeleteValue(names[i], false);
                            else
                                key.SetValue(names[i], saved[i]);
                        }
                    }
                }
            }
        }
    }
}
