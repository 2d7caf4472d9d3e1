/*
 * Drives the main window and the dialogs around it as a user would, and checks what the program
 * shows and stores. Each test runs inside FormTestHelper.Run, which reaches controls by field name
 * and clicks them. Replies to message and input boxes are set up before the click that raises
 * them, and the texts the program shows are then checked through FormTestHelper.Dialogs. Settings
 * and the data file are reached through BusinessManager, so a test that changes them puts them
 * back or builds its own ward.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Main;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Xunit;

namespace Raltalin.Tests
{
    /// <summary>
    /// The shell behind the licence check: ApplicationForm with its menu and start page, the
    /// licence dialog Program shows, the lock screen and the service window.
    /// </summary>
    public class ShellFormTests : IClassFixture<FormFixture>
    {
        /// <summary>
        /// The fixture is taken only so that xUnit creates one FormFixture for the whole class; the
        /// constructor does nothing with it.
        /// </summary>
        public ShellFormTests(FormFixture pFixture)
        {
        }

        [Fact]
        public void ApplicationFormOpensWithMenuAndStartPageNotices()
        {
            FormTestHelper.Run(() =>
            {
                using (var app = new ApplicationForm())
                {
                    app.Show();
                    // Pumping lets the form finish loading and open its start page child before
                    // anything is read.
                    FormTestHelper.Pump(300);

                    var menu = FormTestHelper.Field<RadMenu>(app, "menuMain");
                    // Only the first eleven items are compared, so items after "Avsluta" are not
                    // checked.
                    Assert.Equal(new[] { "Start", "Uppgifter", "God man", "Huvudmän", "Säkerhet", "Konfiguration", "Dagbok", "Register", "Dokument", "Hjälp", "Avsluta" },
                        menu.Items.Take(11).Select(pItem => pItem.Text).ToArray());
                    // The first ten items are expected enabled here because no lock code is set;
                    // the lock screen test expects the same ten disabled.
                    Assert.All(menu.Items.Take(10), pItem => Assert.True(pItem.Enabled));

                    var start = Assert.Single(app.MdiChildren.OfType<MdiStartsidanForm>());
                    string notices = FormTestHelper.Field<RadLabel>(start, "lblMeddelandeUppgifter").Text;
                    Assert.Contains("Programversion: 2018.2.0.0", notices);
                    Assert.Contains("systemet har inte registrerat att du skapat någon säkerhetskopia", notices);
                    // Opening the main window without a lock code must not raise any message.
                    Assert.Empty(FormTestHelper.Dialogs);
                }
            });
        }

        [Fact]
        public void HelpMenuOpensTheHelpScreenOnItsLicencePage()
        {
            FormTestHelper.Run(() =>
            {
                using (var app = new ApplicationForm())
                {
                    app.Show();
                    FormTestHelper.Pump(100);
                    FormTestHelper.Click(FormTestHelper.Field<RadMenuItem>(app, "mnuHjalp"));

                    var help = Assert.Single(app.MdiChildren.OfType<MdiHjalpForm>());
                    // The help screen opens on its licence panel rather than its about panel.
                    Assert.True(help.pnlLicens.Visible);
                    Assert.False(help.pnlOm.Visible);
                    Assert.Equal(SettingsTool.GetCurrentDbPathAndName(), FormTestHelper.Field<RadLabel>(help, "lblDatafilPath").Text);

                    // Stäng in the section tree closes the screen.
                    var tree = FormTestHelper.Field<RadTreeView>(help, "radTreeView1");
                    tree.SelectedNode = tree.Nodes.Single(pNode => pNode.Text == "Stäng");
                    // OnMouseUp is protected, so it is reached through reflection on Control; the
                    // test relies on the tree acting on the selected node when the mouse is
                    // released.
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                    FormTestHelper.Pump(100);
                    // Either closing or hiding the screen counts as closed.
                    Assert.True(help.IsDisposed || !help.Visible);
                }
            });
        }

        [Fact]
        public void ProgramStartsAtTheLicenceDialogWhichRefusesAMadeUpKey()
        {
            FormTestHelper.Run(() =>
            {
                FormTestHelper.RunProgramMain(pLicens =>
                {
                    var ok = FormTestHelper.Field<RadButton>(pLicens, "cmdOk");
                    // OK stays disabled until the key fields are filled.
                    Assert.False(ok.Enabled);
                    FormTestHelper.Field<RadTextBox>(pLicens, "txtKundnr").Text = "12345";
                    foreach (var box in new[] { "txtLicens1", "txtLicens2", "txtLicens3", "txtLicens4" })
                        FormTestHelper.Field<RadTextBox>(pLicens, box).Text = "ABCDE";
                    // The reply is set up before the click because the refusal message appears
                    // during it.
                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(ok);
                    // A refused key leaves the dialog open, so its result is not OK.
                    Assert.NotEqual(DialogResult.OK, pLicens.DialogResult);
                    // "Prova 30 dagar": the stand-in's trial key is refused by the dialog's own branch.
                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(pLicens, "cmdDemo"));
                    Assert.NotEqual(DialogResult.OK, pLicens.DialogResult);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(pLicens, "cmdCancel"));
                });
                // Taking two entries, then indexing the third and fourth and checking a count of
                // four fixes both the order of the messages and that nothing else was shown.
                Assert.Equal(new[] { "Licens", "Kundnumret du angivit är inte giltigt för denna programversion." }, FormTestHelper.Dialogs.Take(2));
                Assert.StartsWith("Felaktig licensnyckel.", FormTestHelper.Dialogs[2]);
                Assert.StartsWith("Du har ingen giltig licensnyckel. Programmet avslutas.", FormTestHelper.Dialogs[3]);
                Assert.Equal(4, FormTestHelper.Dialogs.Count);
                // Even when the program stops at the licence dialog, the data file is still
                // present.
                Assert.True(File.Exists(SettingsTool.GetCurrentDbPathAndName()));
            });
        }

        [Fact]
        public void LockScreenKeepsTheMenuLockedOnAWrongCodeAndUnlocksOnTheRightOne()
        {
            FormTestHelper.Run(() =>
            {
                // The lock code is stored before the main window is built, because the window must
                // find it at start to open with its menu locked.
                var settings = BusinessManager.GetSettings();
                var code = settings.GetByName("inloggning");
                code.Value = "4711";
                settings.Update(code);
                try
                {
                    using (var app = new ApplicationForm())
                    {
                        app.Show();
                        FormTestHelper.Pump(100);
                        var menu = FormTestHelper.Field<RadMenu>(app, "menuMain");
                        // With a code set, none of the first ten menu items may be used until the
                        // screen is unlocked.
                        Assert.All(menu.Items.Take(10), pItem => Assert.False(pItem.Enabled));

                        FormTestHelper.Click(FormTestHelper.Field<RadMenuButtonItem>(app, "radMenuButtonItem2"));
                        var lockup = Assert.Single(app.MdiChildren.OfType<MdiLockupForm>());
                        var password = FormTestHelper.Field<RadTextBox>(lockup, "txtPassword");
                        var unlock = FormTestHelper.Field<RadButton>(lockup, "btnLasUpp");

                        password.Text = "1234";
                        FormTestHelper.Answer(DialogResult.OK);
                        FormTestHelper.Click(unlock);
                        Assert.Equal(new[] { "Du har angivit fel säkerhetskod." }, FormTestHelper.Dialogs);
                        Assert.All(menu.Items.Take(10), pItem => Assert.False(pItem.Enabled));
                        // A wrong code is cleared from the box after the message.
                        Assert.Equal("", password.Text);

                        password.Text = "4711";
                        // No reply is set up here: the right code raises no message.
                        FormTestHelper.Click(unlock);
                        Assert.All(menu.Items.Take(10), pItem => Assert.True(pItem.Enabled));
                        // A successful unlock closes and disposes the lock screen.
                        Assert.True(lockup.IsDisposed);
                    }
                }
                finally
                {
                    // The code is emptied in finally so later tests open an unlocked window even
                    // when an assertion above fails.
                    code.Value = "";
                    settings.Update(code);
                }
            });
        }

        [Fact]
        public void ServiceWindowRecreatesTheDataFileOnlyAfterTheTypedWord()
        {
            FormTestHelper.Run(() =>
            {
                // A ward is created first so that an empty ward list after recreation shows the
                // data file was really replaced.
                FormTestHelper.NewWard("Service");
                Assert.NotEqual(0, BusinessManager.GetHuvudmanBusiness().GetAll().Count);

                // The word typed wrong: the box refuses it and the data stays.
                FormTestHelper.WhenDialogOpens(pService =>
                {
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(pService, "btnAterskapa"));
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(pService, "btnStang"));
                });
                FormTestHelper.Answer(DialogResult.Yes);
                // The typed word is compared case-sensitively: the lowercase form is refused.
                FormTestHelper.AnswerInputBox("återskapa");
                new PopupApplicationToolForm().ShowDialog();
                Assert.Contains("Ogiltigt värde. Du måste skriva ÅTERSKAPA. Försök igen eller tryck Avbryt", FormTestHelper.Dialogs);
                Assert.NotEqual(0, BusinessManager.GetHuvudmanBusiness().GetAll().Count);

                // Clearing the record keeps the second round's checks from seeing the first
                // round's messages.
                FormTestHelper.Dialogs.Clear();
                FormTestHelper.WhenDialogOpens(pService =>
                {
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(pService, "btnAterskapa"));
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(pService, "btnKomprimera"));
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(pService, "btnStang"));
                });
                FormTestHelper.Answer(DialogResult.Yes);
                FormTestHelper.AnswerInputBox("ÅTERSKAPA");
                // Two OK replies, one each for the messages after recreating and after
                // compressing.
                FormTestHelper.Answer(DialogResult.OK);
                FormTestHelper.Answer(DialogResult.OK);
                new PopupApplicationToolForm().ShowDialog();
                Assert.Contains("Datafilen har återskapats och är nu helt tom.", FormTestHelper.Dialogs);
                Assert.Contains("Datafilen har komprimerats.", FormTestHelper.Dialogs);
                Assert.Empty(BusinessManager.GetHuvudmanBusiness().GetAll());
                // After recreation the version setting is written again into the new file.
                Assert.Equal("2018.2.0.0", BusinessManager.GetSettings().GetByName("version").Value);
            });
        }
    }
}
