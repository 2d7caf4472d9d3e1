/*
 * Drives the ward workspace's print buttons in the main program and reads back the text of each
 * report the viewer shows. The class fixture adds a June 2018 diary entry with a trip to the ward
 * data that ReportingFixture provides, so date ranges and sort orders change the output.
 * PrintAndRead queues answers for the print popup and the viewer before it clicks a button. It
 * reads the report text from the viewer's ReportViewer control. The external-viewer tests turn the
 * "externalreportviewer" setting on and catch the arguments of the program it starts, either
 * through a shell recorder or by scanning Linux /proc. They rebuild the same report from those
 * arguments and compare it with the in-process text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Main;
using Raltalin.Utilities;
using Telerik.WinControls.UI;
using Xunit;

namespace Raltalin.Tests
{
    /// <summary>
    /// The ward of ReportingFixture with a second diary entry and trip later in the year, so that
    /// a report's order and date range show.
    /// </summary>
    public sealed class ReportsFormFixture : IDisposable
    {
        /// <summary>
        /// Runs once for the test class, so every test sees both diary entries. The entry's time
        /// span is 09:00 to 09:30, which matches its "0:30" Tidatgang.
        /// </summary>
        public ReportsFormFixture()
        {
            Data = new ReportingFixture();
            var when = new DateTime(2018, 6, 1, 9, 0, 0);
            // The trip Umeå to Holmsund, 20 km, belongs to this June entry. The mileage test
            // expects "Km totalt: 80", which is these 20 km plus a 60 km trip to Vännäs. Because
            // this trip is later in the year, it comes first in a descending listing.
            BusinessManager.GetDagbokBusiness().Add(new DagbokDto
            {
                HuvudmanId = Data.WardId, PeriodId = Data.PeriodId, Datum = when, Namn = "Bankärende", Information = "Nytt kort", Tidatgang = "0:30", TidFran = when, TidTill = when.AddMinutes(30),
                Korjournal = new KorjournalDto { HuvudmanId = Data.WardId, PeriodId = Data.PeriodId, Datum = when, Namn = "Bankärende", Fran = "Umeå", Till = "Holmsund", Distans = 20, RestidMinuter = 25, Information = "" }
            });
        }

        public ReportingFixture Data { get; }

        /// <summary>
        /// Forms are closed on the helper's thread before the ward data is disposed, so no
        /// workspace is left open over deleted data.
        /// </summary>
        public void Dispose()
        {
            FormTestHelper.Run(FormTestHelper.CloseAllForms);
            Data.Dispose();
        }
    }

    /// <summary>
    /// The Raltalin.Main side of the reports, through the ward workspace's print buttons: RapportViewerForm,
    /// PopupPrintForm's choices, and the arguments the print code gives the report viewer program.
    /// </summary>
    public class ReportsFormTests : IClassFixture<ReportsFormFixture>
    {
        /// <summary>
        /// Shared ward data; the tests use only its ward, period and diary ids.
        /// </summary>
        private readonly ReportingFixture mData;

        public ReportsFormTests(ReportsFormFixture pFixture)
        {
            mData = pFixture.Data;
        }

        [Fact]
        public void CashBookFromTheReportListShowsTheChosenAccount()
        {
            InWorkspace(pWorkspace =>
            {
                // Report id 2 is the cash book, as the viewer title "rapport - Kassabok" asserted
                // below confirms.
                ChooseReport(pWorkspace, 2);
                FormTestHelper.Field<RadDropDownList>(pWorkspace, "ddPrintDokumentKonto").SelectByText("Lönekonto");

                // No popup is answered here, so the button goes straight to the viewer. The title
                // check runs while the viewer is open.
                string text = PrintAndRead(pWorkspace, "btnRapporterPrint", pViewer => Assert.Equal("rapport - Kassabok", pViewer.Text));
                Assert.Contains("Konto: Lönekonto", text);
                Assert.Contains("Utgående saldo: " + Amount(2450000), text);
            });
        }

        [Fact]
        public void MarkedDiaryEntryPrintShowsThatEntry()
        {
            InWorkspace(pWorkspace =>
            {
                ChooseNode(pWorkspace, "Dagbok");
                var grid = FormTestHelper.Field<RadGridView>(pWorkspace, "gridDagbok");
                // The row whose first cell holds the fixture's diary id becomes the marked entry.
                // Single throws unless exactly one row matches.
                grid.CurrentRow = grid.Rows.Single(pRow => Convert.ToInt32(pRow.Cells[0].Value) == mData.DiaryId);

                string text = PrintAndRead(pWorkspace, "btnDagbokSkrivutMarkerad", null);
                Assert.Contains("Information: Läkarbesök", text);
                // "Nytt kort" is the June entry's information, so its absence shows that only the
                // marked entry was printed.
                Assert.DoesNotContain("Nytt kort", text);
            });
        }

        [Fact]
        public void DiaryPrintChoiceListsThePeriodInTheChosenOrder()
        {
            InWorkspace(pWorkspace =>
            {
                ChooseNode(pWorkspace, "Dagbok");
                string text = PrintAndRead(pWorkspace, "btnDagbokSkrivut", null, pPopup =>
                {
                    Assert.Equal("Utskrift - dagboksposter", pPopup.Text);
                    Assert.True(FormTestHelper.Field<Panel>(pPopup, "pnlPrintDiarium").Visible);
                    // The popup starts with the whole period, 1 January to 31 December 2018, as
                    // its range.
                    Assert.Equal(new DateTime(2018, 1, 1), FormTestHelper.Field<RadDateTimePicker>(pPopup, "radDateTimeUtskriftDagbokFran").Value.Date);
                    Assert.Equal(new DateTime(2018, 12, 31), FormTestHelper.Field<RadDateTimePicker>(pPopup, "radDateTimeUtskriftDagbokTill").Value.Date);
                    FormTestHelper.Field<RadRadioButton>(pPopup, "radioUtskriftDagbokFallande").IsChecked = true;
                });
                // The descending choice must put the June "Bankärende" entry ahead of the text
                // "Besök". The report text is passed as the failure message so a wrong order shows
                // what was printed.
                Assert.True(text.IndexOf("Bankärende", StringComparison.Ordinal) < text.IndexOf("Besök", StringComparison.Ordinal), text);
                // Amount formats the number the same way the report does, so the assertion
                // compares like with like.
                Assert.Contains("Utlägg totalt: " + Amount(5000), text);
            });
        }

        [Fact]
        public void YearReportChoicesGiveTheFinalAccountByTheValueMethod()
        {
            InWorkspace(pWorkspace =>
            {
                // Report id 4 opens the year/final account popup, titled "Utskrift -
                // års/sluträkning".
                ChooseReport(pWorkspace, 4);
                string text = PrintAndRead(pWorkspace, "btnRapporterPrint", null, pPopup =>
                {
                    Assert.Equal("Utskrift - års/sluträkning", pPopup.Text);
                    FormTestHelper.Field<RadRadioButton>(pPopup, "radioPrintYearSlutrakning").IsChecked = true;
                    FormTestHelper.Field<RadRadioButton>(pPopup, "radioPrintYearVardeMetod").IsChecked = true;
                });
                Assert.Contains("Sluträkning: X", text);
                Assert.DoesNotContain("Årsräkning: X", text);
                // The value method counts the assets (Fonder) with the bank funds.
                Assert.Contains("A. Bankmedel vid periodens början: " + Amount(1000000 + 5000000), text);
                // Unlike A, the expenses total is not changed by the value method.
                Assert.Contains("C. Utgifter: " + Amount(30000), text);
            });
        }

        [Fact]
        public void ExternalViewerGetsArgumentsThatShowTheSameMileageLog()
        {
            // A recorder in the working folder stands where Raltalin.ReportViewer.exe is started.
            string folder = Path.Combine(Path.GetTempPath(), "raltalin-viewer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string recorder = Path.Combine(folder, "Raltalin.ReportViewer.exe");
            // The script writes each argument on its own line to args.tmp and then renames it to
            // args.txt. The rename means args.txt only appears once it is complete, so the polling
            // below never reads a half-written file.
            File.WriteAllText(recorder, "#!/bin/sh\nprintf '%s\\n' \"$@\" > args.tmp && mv args.tmp args.txt\n");
            // The script must be executable before the program starts it. WaitForExit makes sure
            // chmod has finished first.
            Process.Start(new ProcessStartInfo("chmod", "+x \"" + recorder + "\"") { UseShellExecute = false }).WaitForExit();
            string oldDirectory = Environment.CurrentDirectory;
            try
            {
                string inProcess = null;
                InWorkspace(pWorkspace =>
                {
                    ChooseNode(pWorkspace, "Dagbok");
                    // The first run prints in-process with the setting off. Its text is what the
                    // external run must reproduce.
                    inProcess = PrintAndRead(pWorkspace, "btnDagbokPrintKorjournal", null, MileageLogFromMarchDescending);

                    SetExternalReportViewer(true);
                    Environment.CurrentDirectory = folder;
                    // Earlier dialogs are cleared so that the Single below sees only what this
                    // external run opens.
                    FormTestHelper.Dialogs.Clear();
                    FormTestHelper.WhenDialogOpens(pPopup =>
                    {
                        MileageLogFromMarchDescending(pPopup);
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pPopup, "btnUtskrift"));
                    });
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(pWorkspace, "btnDagbokPrintKorjournal"));
                    // The popup alone: no viewer opens in the program.
                    Assert.Equal("Utskrift - körjournal", Assert.Single(FormTestHelper.Dialogs));
                });
                string argsFile = Path.Combine(folder, "args.txt");
                // Polls up to 100 × 100 ms, about 10 seconds, because the recorder runs in its own
                // process.
                for (int i = 0; i < 100 && !File.Exists(argsFile); i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                string[] args = File.ReadAllLines(argsFile);
                // From 1 March 2018 the start day is 31 + 28 + 1 = 60. The end day of 365 is the
                // period's last day. Report type 11 is the mileage log, and the sort order is
                // passed by name.
                Assert.Equal(new[] { "-rapporttyp=11", "-periodid=" + mData.PeriodId, "-frandag=60", "-tilldag=365", "-sorteringsordning=Fallande" }, args);

                string external = null;
                FormTestHelper.Run(() =>
                {
                    // The viewer program's form is built from the recorded arguments in this
                    // process, so its text can be compared directly.
                    using (var viewer = new Raltalin.ReportViewer.ReportViewerForm(args))
                    {
                        external = ReportText(viewer);
                    }
                });
                Assert.Equal(inProcess, external);
                // Descending order puts the June 20 km Holmsund trip before the 60 km Vännäs trip.
                Assert.True(external.IndexOf("Umeå\tHolmsund\t20", StringComparison.Ordinal) < external.IndexOf("Umeå\tVännäs\t60", StringComparison.Ordinal), external);
                Assert.Contains("Km totalt: 80", external);
            }
            finally
            {
                // Restored in the finally block so that a failing assertion does not leave the
                // working folder, the viewer setting or the temporary folder changed for later
                // tests.
                Environment.CurrentDirectory = oldDirectory;
                SetExternalReportViewer(false);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ExternalViewerStartsFromTheProgramFolderAndShowsTheCashBook()
        {
            // The README's start: the working folder is the program's, where the build puts the viewer.
            string oldDirectory = Environment.CurrentDirectory;
            // The base directory of the test assembly becomes the working folder, so the program
            // starts the real viewer program from there.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string[] args = null;
            try
            {
                SetExternalReportViewer(true);
                InWorkspace(pWorkspace =>
                {
                    ChooseReport(pWorkspace, 2);
                    FormTestHelper.Field<RadDropDownList>(pWorkspace, "ddPrintDokumentKonto").SelectByText("Lönekonto");
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(pWorkspace, "btnRapporterPrint"));
                });
                // The viewer this process started (Linux /proc): its arguments, then it is ended.
                string parent = "PPid:\t" + Process.GetCurrentProcess().Id;
                // Each pass waits 100 ms and then scans every numeric /proc entry. The loop gives
                // up after 100 passes, about 10 seconds, or once args is found.
                for (int i = 0; i < 100 && args == null; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    foreach (string proc in Directory.GetDirectories("/proc").Where(pDir => Path.GetFileName(pDir).All(char.IsDigit)))
                    {
                        try
                        {
                            // /proc/<pid>/cmdline separates arguments with NUL and ends with one,
                            // which leaves an empty last item.
                            string[] command = File.ReadAllText(proc + "/cmdline").Split('\0');
                            // A process is matched when its status has the line "PPid:\t<this
                            // id>", meaning this test process is its parent, and one of its
                            // arguments is exactly the viewer program's name.
                            if (File.ReadAllLines(proc + "/status").Contains(parent) && command.Contains("Raltalin.ReportViewer.exe"))
                            {
                                // Only what follows the program name is kept, with the trailing
                                // empty item removed, so args matches what the viewer program
                                // received.
                                args = command.SkipWhile(pArg => pArg != "Raltalin.ReportViewer.exe").Skip(1).Where(pArg => pArg != "").ToArray();
                                // The real viewer is ended once its arguments are known, so no
                                // window stays open after the test.
                                Process.GetProcessById(int.Parse(Path.GetFileName(proc))).Kill();
                            }
                        }
                        catch (IOException)
                        {
                        }
                    }
                }
            }
            finally
            {
                Environment.CurrentDirectory = oldDirectory;
                SetExternalReportViewer(false);
            }
            // The check comes after the finally block, so the working folder and the setting are
            // restored even when no viewer was found.
            Assert.NotNull(args);
            string text = null;
            FormTestHelper.Run(() =>
            {
                using (var viewer = new Raltalin.ReportViewer.ReportViewerForm(args))
                {
                    text = ReportText(viewer);
                }
            });
            Assert.Contains("Utgående saldo: " + Amount(2450000), text);
        }

        [Fact]
        public void AttachmentListListsTheAttachmentsEntered()
        {
            InWorkspace(pWorkspace =>
            {
                ChooseNode(pWorkspace, "Bilagor");
                // Each attachment needs its own handler, registered before its click, because
                // every click on "btnBilagorNy" opens a new edit dialog.
                foreach (string[] bilaga in new[] { new[] { "1", "Hyresavi", "Januari" }, new[] { "2", "Pensionsbesked", "Helår" } })
                {
                    FormTestHelper.WhenDialogOpens(pEdit =>
                    {
                        FormTestHelper.Field<RadTextBox>(pEdit, "txtNr").Text = bilaga[0];
                        FormTestHelper.Field<RadTextBox>(pEdit, "txtName").Text = bilaga[1];
                        FormTestHelper.Field<RadTextBox>(pEdit, "txtNote").Text = bilaga[2];
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pEdit, "btnSave"));
                    });
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(pWorkspace, "btnBilagorNy"));
                }
                string text = PrintAndRead(pWorkspace, "btnPrintBilagor", null);
                Assert.Contains("1\tHyresavi\tJanuari", text);
                Assert.Contains("2\tPensionsbesked\tHelår", text);
            });
        }

        [Fact]
        public void MissingTemplateIsReportedAndTheViewerCloses()
        {
            // The template's full path is the templates folder joined with the stored file name of
            // "Kostnadsräkning".
            string template = SettingsTool.GetReportTemplatesPath() + BusinessManager.GetReportTemplates().GetByName("Kostnadsräkning").Value;
            try
            {
                InWorkspace(pWorkspace =>
                {
                    ChooseReport(pWorkspace, 6);
                    // The template is moved away only after the report has been chosen, so the
                    // failure happens when printing.
                    File.Move(template, template + ".bak");
                    // Queues OK for the error message box. The only dialog recorded must be that
                    // message, and no RapportViewerForm may stay open.
                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(pWorkspace, "btnRapporterPrint"));
                    Assert.StartsWith("Rapporten kunde inte öppnas.", FormTestHelper.Dialogs.Single());
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), pForm => pForm is RapportViewerForm);
                });
            }
            finally
            {
                if (File.Exists(template + ".bak"))
                {
                    // The template is copied back and the .bak file is deleted, so later tests
                    // find it in its place even if this test failed partway.
                    File.Copy(template + ".bak", template, true);
                    File.Delete(template + ".bak");
                }
            }
        }

        /// <summary>
        /// Opens the ward's workspace in the main window, as the ward list does, and runs pTest on it.
        /// </summary>
        private void InWorkspace(Action<MdiHuvudmanForm> pTest)
        {
            // Everything runs through FormTestHelper.Run, and the main window is disposed when
            // pTest returns or throws. The pumps let the window and then the workspace finish
            // opening before they are used.
            FormTestHelper.Run(() =>
            {
                using (var app = new ApplicationForm())
                {
                    app.Show();
                    FormTestHelper.Pump(100);
                    app.OpenBeneficiaryForm(mData.WardId);
                    FormTestHelper.Pump(200);
                    // Only a workspace that is not disposed is taken. Single throws if none or
                    // more than one is open.
                    pTest(app.MdiChildren.OfType<MdiHuvudmanForm>().Single(pForm => !pForm.IsDisposed));
                }
            });
        }

        /// <summary>
        /// Selects a section in the workspace's tree and releases the mouse on it, as a click does.
        /// </summary>
        private static void ChooseNode(MdiHuvudmanForm pWorkspace, string pText)
        {
            var tree = FormTestHelper.Field<RadTreeView>(pWorkspace, "treeViewHuvudmany");
            tree.SelectedNode = AllNodes(tree.Nodes).Single(pNode => pNode.Text == pText);
            // Control.OnMouseUp is protected, so it is reached by reflection. A left-button
            // release at (5, 5) with one click is what the workspace handles when a tree node is
            // clicked.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            FormTestHelper.Pump(50);
        }

        private static RadTreeNode[] AllNodes(RadTreeNodeCollection pNodes)
        {
            // Flattens the tree depth first, with each node listed before its children, so a node
            // at any depth can be found by its text.
            return pNodes.SelectMany(pNode => new[] { pNode }.Concat(AllNodes(pNode.Nodes))).ToArray();
        }

        /// <summary>
        /// Chooses the report with the id in the list of the section "Utskrifter och rapporter".
        /// </summary>
        private static void ChooseReport(MdiHuvudmanForm pWorkspace, int pId)
        {
            ChooseNode(pWorkspace, "Utskrifter och rapporter");
            var list = FormTestHelper.Field<RadListControl>(pWorkspace, "listRapporter");
            // The list items carry the report id as their Value. The matching item's index is
            // selected, and Single throws unless exactly one item has the id.
            list.SelectedIndex = list.Items.IndexOf(list.Items.Single(pItem => (int)pItem.Value == pId));
        }

        /// <summary>
        /// The mileage-log choice from 1 March to the period's end, the latest trip first.
        /// </summary>
        private static void MileageLogFromMarchDescending(Form pPopup)
        {
            Assert.Equal("Utskrift - körjournal", pPopup.Text);
            // Only the start date is changed. The end keeps the popup's default, which gives the
            // "-tilldag=365" argument.
            FormTestHelper.Field<RadDateTimePicker>(pPopup, "radDateTimeUtskriftKorjournalFran").Value = new DateTime(2018, 3, 1);
            FormTestHelper.Field<RadRadioButton>(pPopup, "radioUtskriftKorjournalFallande").IsChecked = true;
        }

        /// <summary>
        /// Clicks the workspace's button and returns the text of the report viewer it opens, then
        /// closes the viewer. With pChoose, the button opens PopupPrintForm first: pChoose fills
        /// it in and Utskrift is clicked.
        /// </summary>
        private static string PrintAndRead(MdiHuvudmanForm pWorkspace, string pButton, Action<Form> pCheckViewer, Action<Form> pChoose = null)
        {
            // The popup handler, when there is one, is registered before the viewer handler, in
            // the order the two dialogs open.
            string text = null;
            if (pChoose != null)
            {
                FormTestHelper.WhenDialogOpens(pPopup =>
                {
                    pChoose(pPopup);
                    // Clicked once this answer has returned, so that the viewer is answered next.
                    pPopup.BeginInvoke(new Action(() => FormTestHelper.Click(FormTestHelper.Field<RadButton>(pPopup, "btnUtskrift"))));
                });
            }
            FormTestHelper.WhenDialogOpens(pViewer =>
            {
                Assert.IsType<RapportViewerForm>(pViewer);
                pCheckViewer?.Invoke(pViewer);
                // The text is read and the viewer is closed inside the handler, so the button's
                // click returns once the viewer is gone.
                text = ReportText(pViewer);
                pViewer.Close();
            });
            FormTestHelper.Click(FormTestHelper.Field<RadButton>(pWorkspace, pButton));
            // A null text means no viewer opened for the click.
            Assert.NotNull(text);
            return text;
        }

        private static string ReportText(Form pViewer)
        {
            // Exactly one Telerik ReportViewer must exist among the form's controls; its
            // ReportText is what every assertion reads.
            return FormTestHelper.AllControls(pViewer).OfType<Telerik.ReportViewer.WinForms.ReportViewer>().Single().ReportText;
        }

        private static void SetExternalReportViewer(bool pOn)
        {
            SettingDto setting = BusinessManager.GetSettings().GetByName("externalreportviewer");
            // The setting is stored as text, so bool.ToString gives "True" or "False".
            setting.Value = pOn.ToString();
            BusinessManager.GetSettings().Update(setting);
        }

        private static string Amount(long pAmount)
        {
            // Uses the program's Standard number format, so amounts such as 2450000 appear exactly
            // as the report prints them.
            return FormatUtility.FormatAmountToPresentationValue(pAmount, CommonEnums.Nummerformat.Standard);
        }
    }
}
