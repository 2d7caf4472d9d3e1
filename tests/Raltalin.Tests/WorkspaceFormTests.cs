/*
 * Opens the ward screens through the main window and checks both what they show and what reaches
 * the data through BusinessManager. Most tests build a ward with FormTestHelper.NewWard and open
 * either the ward list from the menu or the ward workspace directly. The private helpers at the
 * end show the window, pick tree nodes by text and return the child window an action brought to
 * the front, so each test only fills fields and clicks. Modal dialogs are handled by callbacks
 * registered before the click that opens them, and message replies are set up the same way.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Main;
using Telerik.WinControls.UI;
using Xunit;

namespace Raltalin.Tests
{
    /// <summary>
    /// The ward screens as the program opens them behind the licence check: the ward list (menu
    /// Huvudmän), the ward form it opens for a new ward, the ward workspace with its section tree,
    /// the period dialog and the guardianship authority dialog.
    /// </summary>
    public class WorkspaceFormTests : IClassFixture<FormFixture>
    {
        /// <summary>
        /// The fixture is taken only so that xUnit shares one FormFixture across the class; it is
        /// not used here.
        /// </summary>
        public WorkspaceFormTests(FormFixture pFixture)
        {
        }

        [Fact]
        public void NewWardFromTheWardListIsSavedAndListed()
        {
            FormTestHelper.Run(() =>
            {
                // A trustee and an account plan are set up first; the plan is later picked in the
                // ward form by its name.
                FormTestHelper.EnsureTrustee();
                BusinessManager.GetAccountScheme().Add(new KontoplanDto { PlanNamn = "Standardplan" });
                using (var app = new ApplicationForm())
                {
                    var list = OpenWardList(app);
                    // The action opens the ward form in front of the list, and ChooseListAction
                    // returns it.
                    var edit = ChooseListAction(app, list, "Ny huvudman");
                    Fill(edit, "txtFornamn", "Stina");
                    Fill(edit, "txtEfternamn", "Ny");
                    Fill(edit, "txtPersonnr", "19501231-1234");
                    Fill(edit, "txtAdress", "Kungsgatan 2");
                    Fill(edit, "txtPostnr", "90326");
                    Fill(edit, "txtOrt", "Umeå");
                    // The trustee type list offers exactly these two entries, in this order.
                    Assert.Equal(new[] { "God man", "Förvaltare" }, Items(edit, "ddForvaltartyp"));
                    Assert.Contains("Ensamkommande barn", Items(edit, "ddHuvudmanTyp"));
                    FormTestHelper.Field<RadDropDownList>(edit, "ddForvaltartyp").SelectByText("Förvaltare");
                    FormTestHelper.Field<RadDropDownList>(edit, "ddKontoplan").SelectByText("Standardplan");
                    // A successful save closes and disposes the form and raises no message.
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(edit, "btnSave"));

                    Assert.True(edit.IsDisposed);
                    Assert.Empty(FormTestHelper.Dialogs);
                    // The ward is looked up by first name, so that name must be unique among the
                    // wards in the data file.
                    var ward = BusinessManager.GetHuvudmanBusiness().GetAll(true).Single(pWard => pWard.Fornamn == "Stina");
                    Assert.Equal("Förvaltare", ward.RaltalinTyp);
                    Assert.Equal("Standardplan", ward.KontoplanNamn);
                    // The list shown behind the form is refreshed with the new ward.
                    Assert.Contains(WardNames(list), pName => pName == "Stina");
                }
            });
        }

        [Fact]
        public void NewWardWithoutFirstNameIsRefusedWithTheCodesMessage()
        {
            FormTestHelper.Run(() =>
            {
                FormTestHelper.EnsureTrustee();
                BusinessManager.GetAccountScheme().Add(new KontoplanDto { PlanNamn = "Plan utan namn" });
                // The count taken before the attempt is compared afterwards to prove nothing was
                // saved.
                int antal = BusinessManager.GetHuvudmanBusiness().AntalHuvudman();
                using (var app = new ApplicationForm())
                {
                    var edit = ChooseListAction(app, OpenWardList(app), "Ny huvudman");
                    Fill(edit, "txtEfternamn", "Namnlös");
                    Fill(edit, "txtAdress", "Kungsgatan 2");
                    Fill(edit, "txtPostnr", "90326");
                    Fill(edit, "txtOrt", "Umeå");
                    // The reply is set up before saving because the refusal message appears during
                    // the click.
                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(edit, "btnSave"));

                    Assert.StartsWith("Du har inte fyllt i uppgifterna korrekt.", Assert.Single(FormTestHelper.Dialogs));
                    var errors = FormTestHelper.Field<ErrorProvider>(edit, "errorProvider1");
                    // Besides the message, the error provider marks the first-name box with its
                    // own text.
                    Assert.Equal("Du måste ange ett förnamn!", errors.GetError(FormTestHelper.Field<RadTextBox>(edit, "txtFornamn")));
                    // A refused save leaves the form open so the user can correct it.
                    Assert.False(edit.IsDisposed);
                    Assert.Equal(antal, BusinessManager.GetHuvudmanBusiness().AntalHuvudman());
                }
            });
        }

        [Fact]
        public void WorkspaceOpensFromTheListWithTheWardsPeriodAndSections()
        {
            FormTestHelper.Run(() =>
            {
                // The checks below rely on what NewWard builds: surname Test, an account plan
                // named after the first name, one bank account and one yearly period.
                var ward = FormTestHelper.NewWard("Olle");
                using (var app = new ApplicationForm())
                {
                    var list = OpenWardList(app);
                    var grid = FormTestHelper.Field<RadGridView>(list, "gridViewBeneficiaries");
                    // The list acts on its current row, which is found by matching the ward id in
                    // the first cell.
                    grid.CurrentRow = grid.Rows.Single(pRow => Convert.ToInt32(pRow.Cells[0].Value) == ward.HuvudmanId);
                    // The as cast yields null when the front child is not a workspace, which the
                    // NotNull check then catches.
                    var workspace = ChooseListAction(app, list, "Öppna markerad") as MdiHuvudmanForm;

                    // Opened on the period, which the other sections need.
                    Assert.NotNull(workspace);
                    Assert.True(FormTestHelper.Field<RadGroupBox>(workspace, "grpAr").Visible);
                    Assert.Equal("2018-01-01 till 2018-12-31", FormTestHelper.Field<RadLabel>(workspace, "lblSectionCurrentPeriod").Text);
                    Assert.Equal("Olle Test 2018-01-01 till 2018-12-31", workspace.Text);
                    var tree = FormTestHelper.Field<RadTreeView>(workspace, "treeViewHuvudmany");
                    Assert.Equal(new[] { "Huvudman", "Redovisning period", "Kontaktpersoner", "Dokument", "Stäng" }, tree.Nodes.Select(pNode => pNode.Text));
                    // The period node is expanded, and its sections are reached by index, so
                    // reordering them breaks these checks; on the first period the diary is a
                    // section of its own and the section before it is shown.
                    Assert.True(tree.Nodes[1].Expanded);
                    Assert.Equal("Dagbok", tree.Nodes[1].Nodes[7].Text);
                    Assert.True(tree.Nodes[1].Nodes[6].Visible);

                    // Choosing a section shows its group box and hides the one shown before.
                    ChooseNode(tree, "Huvudman");
                    Assert.True(FormTestHelper.Field<RadGroupBox>(workspace, "grpHuvudmanUppgifter").Visible);
                    Assert.False(FormTestHelper.Field<RadGroupBox>(workspace, "grpAr").Visible);
                    Assert.Equal("Olle", FormTestHelper.Field<RadTextBox>(workspace, "txtHuvudmanFornamn").Text);
                    Assert.Equal("Plan Olle", FormTestHelper.Field<RadDropDownList>(workspace, "ddHuvudmanKontoplan").Text);

                    ChooseNode(tree, "Bankkonton/kontanter");
                    var bank = FormTestHelper.Field<RadGridView>(workspace, "gridBankmedel");
                    Assert.True(FormTestHelper.Field<RadGroupBox>(workspace, "grpBankmedel").Visible);
                    Assert.Equal("Lönekonto", Assert.Single(bank.Rows).Cells["Namn"].Value);

                    ChooseNode(tree, "Utskrifter och rapporter");
                    // The report section lists thirteen reports.
                    Assert.Equal(13, FormTestHelper.Field<RadListControl>(workspace, "listRapporter").Items.Count);
                    Assert.Empty(FormTestHelper.Dialogs);
                }
            });
        }

        [Fact]
        public void NewPeriodFormAddsTheNextPeriodFromThePeriodSection()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Per");
                using (var app = new ApplicationForm())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    // The period dialog is modal, so its handling is registered before the button
                    // that opens it; it proposes the year after the current period.
                    FormTestHelper.WhenDialogOpens(pDialog =>
                    {
                        Assert.IsType<NewPeriodForm>(pDialog);
                        Assert.Equal(new DateTime(2019, 1, 1), FormTestHelper.Field<RadDateTimePicker>(pDialog, "dateStart").Value.Date);
                        Assert.Equal(new DateTime(2019, 12, 31), FormTestHelper.Field<RadDateTimePicker>(pDialog, "dateSlut").Value.Date);
                        FormTestHelper.Field<RadTextBox>(pDialog, "txtNotering").Text = "Andra året";
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
                    });
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(workspace, "btnSectionArNy"));

                    var period = BusinessManager.GetPeriodBusiness().GetCurrentPeriod(ward.HuvudmanId);
                    // The new period becomes the current one, numbered 1 for its year.
                    Assert.Equal(2019, period.Ar);
                    Assert.Equal(1, period.PeriodNr);
                    Assert.Equal("Andra året", period.Notering);
                    Assert.Equal(2, FormTestHelper.Field<RadListView>(workspace, "listViewPeriods").Items.Count);
                    Assert.Equal("2019-01-01 till 2019-12-31", FormTestHelper.Field<RadLabel>(workspace, "lblSectionCurrentPeriod").Text);
                    // A new period keeps diary and mileage log in one section.
                    var tree = FormTestHelper.Field<RadTreeView>(workspace, "treeViewHuvudmany");
                    // On the added period the diary and mileage log share one section, and the
                    // section before it is hidden, the opposite of the first period.
                    Assert.Equal("Dagbok & körjournal", tree.Nodes[1].Nodes[7].Text);
                    Assert.False(tree.Nodes[1].Nodes[6].Visible);
                }
            });
        }

        [Fact]
        public void AuthorityIsSavedFromTheWardSectionAndReadBack()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Ulla");
                using (var app = new ApplicationForm())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    ChooseNode(FormTestHelper.Field<RadTreeView>(workspace, "treeViewHuvudmany"), "Huvudman");
                    // Two callbacks are registered for the two clicks below: the first fills and
                    // saves the dialog, the second reads it back.
                    FormTestHelper.WhenDialogOpens(pDialog =>
                    {
                        // The authority name is already filled in before anything is typed.
                        Assert.Equal("Överförmyndaren i Umeå", FormTestHelper.Field<RadTextBox>(pDialog, "txtNamn").Text);
                        FormTestHelper.Field<RadTextBox>(pDialog, "txtOrt").Text = "Umeå";
                        FormTestHelper.Field<RadTextBox>(pDialog, "txtTelefon").Text = "090-161000";
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
                    });
                    // The phone number is captured inside the second dialog and checked after both
                    // clicks have returned.
                    string telefon = null;
                    FormTestHelper.WhenDialogOpens(pDialog =>
                    {
                        telefon = FormTestHelper.Field<RadTextBox>(pDialog, "txtTelefon").Text;
                        // Aborting closes the second dialog without saving, so the stored record
                        // is the one from the first.
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnAbort"));
                    });
                    var button = FormTestHelper.Field<RadButton>(workspace, "btnHuvudmanOverformyndarinfo");
                    FormTestHelper.Click(button);
                    FormTestHelper.Click(button);

                    Assert.Equal("090-161000", telefon);
                    var authority = BusinessManager.GetAuthority().GetByHuvudmanId(ward.HuvudmanId);
                    Assert.Equal("Umeå", authority.Ort);
                    Assert.Equal("Överförmyndaren i Umeå", authority.Namn);
                }
            });
        }

        [Fact]
        public void ArchivedWardStaysArchivedWhenItsDetailsAreSaved()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Arne");
                using (var app = new ApplicationForm())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    ChooseNode(FormTestHelper.Field<RadTreeView>(workspace, "treeViewHuvudmany"), "Huvudman");
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(workspace, "btnHuvudmanAndra"));
                    // Yes confirms the archiving question raised by the next click.
                    FormTestHelper.Answer(DialogResult.Yes);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(workspace, "btnHuvudmanArkivering"));

                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(workspace, "btnHuvudmanAndra"));
                    FormTestHelper.Field<RadTextBox>(workspace, "txtHuvudmanAddress").Text = "Storgatan 2";
                    FormTestHelper.Field<RadTextBox>(workspace, "txtHuvudmanPostnr").Text = "90325";
                    FormTestHelper.Field<RadTextBox>(workspace, "txtHuvudmanOrt").Text = "Umeå";
                    // Yes confirms the save question.
                    FormTestHelper.Answer(DialogResult.Yes);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(workspace, "btnHuvudmanSpara"));

                    var saved = BusinessManager.GetHuvudmanBusiness().GetById(ward.HuvudmanId);
                    Assert.Equal("Umeå", saved.Ort);
                    // Saving edited details must not clear the archived flag, and the workspace
                    // keeps showing the archived label.
                    Assert.True(saved.Arkiverad);
                    Assert.True(FormTestHelper.Field<RadLabel>(workspace, "lblHuvudmanArkiveradStatus").Visible);
                }
            });
        }

        [Fact]
        public void WardIsDeletedFromTheListOnlyWhenRaderaIsTyped()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Dora");
                // Deleting removes the ward's row only; a later ward keeps its id from being given
                // again to the next test's ward.
                FormTestHelper.NewWard("Efter");
                using (var app = new ApplicationForm())
                {
                    var list = OpenWardList(app);
                    var grid = FormTestHelper.Field<RadGridView>(list, "gridViewBeneficiaries");
                    grid.CurrentRow = grid.Rows.Single(pRow => Convert.ToInt32(pRow.Cells[0].Value) == ward.HuvudmanId);
                    FormTestHelper.Answer(DialogResult.Yes);
                    // The word is compared case-sensitively, so the lowercase form is refused and
                    // the ward stays.
                    FormTestHelper.AnswerInputBox("radera");
                    ChooseListAction(app, list, "Ta bort markerad");
                    Assert.Contains("Ogiltigt värde. Du måste skriva RADERA. Försök igen eller tryck Avbryt", FormTestHelper.Dialogs);
                    Assert.NotNull(BusinessManager.GetHuvudmanBusiness().GetById(ward.HuvudmanId));

                    FormTestHelper.Answer(DialogResult.Yes);
                    FormTestHelper.AnswerInputBox("RADERA");
                    // This time the uppercase word is accepted and the ward is gone both from the
                    // data and from the list.
                    ChooseListAction(app, list, "Ta bort markerad");
                    Assert.Null(BusinessManager.GetHuvudmanBusiness().GetById(ward.HuvudmanId));
                    Assert.DoesNotContain("Dora", WardNames(list));
                }
            });
        }

        /// <summary>
        /// Shows the main window and opens the ward list from its menu.
        /// </summary>
        private static MdiListHuvudmanForm OpenWardList(ApplicationForm pApp)
        {
            // The window is shown and pumped so its menu is ready before the click; the list must
            // then be the only one open.
            pApp.Show();
            FormTestHelper.Pump(100);
            FormTestHelper.Click(FormTestHelper.Field<RadMenuItem>(pApp, "mnuHuvudman"));
            FormTestHelper.Pump(100);
            return Assert.Single(pApp.MdiChildren.OfType<MdiListHuvudmanForm>());
        }

        /// <summary>
        /// Opens a ward's workspace as the ward list does.
        /// </summary>
        private static MdiHuvudmanForm OpenWorkspace(ApplicationForm pApp, int pHuvudmanId)
        {
            pApp.Show();
            FormTestHelper.Pump(100);
            // The workspace is opened by id through the main window, without going through the
            // list.
            pApp.OpenBeneficiaryForm(pHuvudmanId);
            FormTestHelper.Pump(200);
            // Only a workspace that is not disposed counts, and there must be exactly one.
            return Assert.Single(pApp.MdiChildren.OfType<MdiHuvudmanForm>(), pForm => !pForm.IsDisposed);
        }

        /// <summary>
        /// Chooses an action in the ward list's tree and returns the main window's front child.
        /// </summary>
        private static Form ChooseListAction(ApplicationForm pApp, MdiListHuvudmanForm pList, string pAction)
        {
            ChooseNode(FormTestHelper.Field<RadTreeView>(pList, "radTreeView1"), pAction);
            FormTestHelper.Pump(200);
            // The last visible child that is not the list is taken as the one the action opened;
            // when the action opens nothing, as a delete does, the list itself is returned.
            return pApp.MdiChildren.LastOrDefault(pForm => !pForm.IsDisposed && pForm.Visible && pForm != pList) ?? pList;
        }

        /// <summary>
        /// Selects the node with the text and releases the mouse on it, as a click does.
        /// </summary>
        private static void ChooseNode(RadTreeView pTree, string pText)
        {
            // Nodes are searched through the whole tree, so the text must be unique across all
            // levels or Single throws.
            pTree.SelectedNode = AllNodes(pTree.Nodes).Single(pNode => pNode.Text == pText);
            // OnMouseUp is protected on Control, so reflection is used to raise it on the tree
            // after selecting the node.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(pTree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            FormTestHelper.Pump(50);
        }

        private static RadTreeNode[] AllNodes(RadTreeNodeCollection pNodes)
        {
            // Flattens depth first, each node before its own children; an empty collection gives
            // an empty array.
            return pNodes.SelectMany(pNode => new[] { pNode }.Concat(AllNodes(pNode.Nodes))).ToArray();
        }

        private static void Fill(Form pForm, string pField, string pText)
        {
            FormTestHelper.Field<RadTextBox>(pForm, pField).Text = pText;
        }

        private static string[] Items(Form pForm, string pField)
        {
            return FormTestHelper.Field<RadDropDownList>(pForm, pField).Items.Select(pItem => pItem.Text).ToArray();
        }

        private static string[] WardNames(MdiListHuvudmanForm pList)
        {
            // A ward row is read by its first-name column, and an empty cell becomes an empty
            // string.
            return FormTestHelper.Field<RadGridView>(pList, "gridViewBeneficiaries").Rows.Select(pRow => Convert.ToString(pRow.Cells["Fornamn"].Value)).ToArray();
        }
    }
}
