/*
 * Opens the program's main window, drives its menus, ward workspaces and edit dialogs the way a
 * user would, and checks what ends up in the grids and in the business layer. Each test runs
 * inside FormTestHelper.Run and makes its own main window through ShowApp, usually with a fresh
 * ward from FormTestHelper.NewWard. Dialog handlers and message-box answers are queued with
 * WhenDialogOpens and Answer before the click that opens them, and the messages shown are read
 * from FormTestHelper.Dialogs. The tree helper ChooseNode imitates a mouse release so that the
 * sections react as they do to a click. Rows reads back the bound objects a grid shows.
 */
using System;
using System.IO;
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
    /// The trustee, contact, register, document, task and diary screens and the mileage log, as
    /// the program opens them behind the licence check: from the main menu or the ward workspace.
    /// </summary>
    public class ScreensFormTests : IClassFixture<FormFixture>
    {
        /// <summary>
        /// The constructor ignores the fixture. Taking it as a parameter makes xUnit create one
        /// FormFixture for the whole class.
        /// </summary>
        public ScreensFormTests(FormFixture pFixture)
        {
        }

        [Fact]
        public void TrusteeIsAskedForAtFirstAndShownFromTheMenuOnceSaved()
        {
            FormTestHelper.Run(() =>
            {
                // Every stored trustee is deleted first, so the program starts as if no trustee
                // had been entered.
                foreach (var stored in BusinessManager.GetRaltalinBusiness().GetAll())
                {
                    BusinessManager.GetRaltalinBusiness().Delete(stored.Id);
                }
                using (var app = ShowApp())
                {
                    // OK is queued for the message box the menu shows while no trustee exists. The
                    // Single that follows proves it was the only message.
                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(FormTestHelper.Field<RadMenuItem>(app, "mnuHuvudman"));
                    Assert.StartsWith("Innan du börjar använda programmet måste du lägga in information om god man.", FormTestHelper.Dialogs.Single());
                    var form = Assert.Single(app.MdiChildren.OfType<MdiRaltalinForm>());
                    Fill(form, "txtFornamn", "Gun");
                    Fill(form, "txtEfternamn", "Godeman");
                    Fill(form, "txtOrt", "Umeå");
                    // OK is queued for the save confirmation, which is then the last message
                    // recorded.
                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(form, "btnSave"));
                    Assert.Equal("Uppgifterna om god man är sparade.", FormTestHelper.Dialogs.Last());
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(form, "btnClose"));

                    // The menu opens a new form that is not disposed. NotSame proves the surname
                    // shown was loaded again from storage, not kept in the closed form.
                    FormTestHelper.Click(FormTestHelper.Field<RadMenuItem>(app, "mnuRaltalin"));
                    var shown = Assert.Single(app.MdiChildren.OfType<MdiRaltalinForm>(), pForm => !pForm.IsDisposed);
                    Assert.NotSame(form, shown);
                    Assert.Equal("Godeman", FormTestHelper.Field<RadTextBox>(shown, "txtEfternamn").Text);
                    // The full name is the first name and surname joined with a space.
                    Assert.Equal("Gun Godeman", BusinessManager.GetRaltalinBusiness().GetFullNameById(BusinessManager.GetRaltalinBusiness().GetCurrentId()));
                }
            });
        }

        [Fact]
        public void ContactPersonIsAddedFromTheWorkspace()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Karin");
                using (var app = ShowApp())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    ChooseNode(FormTestHelper.Field<RadTreeView>(workspace, "treeViewHuvudmany"), "Kontaktpersoner");
                    // The handler is registered before the click on "btnSectionKontakterNy" so it
                    // can fill and save the dialog that click opens.
                    FormTestHelper.WhenDialogOpens(pDialog =>
                    {
                        Fill(pDialog, "txtFornamn", "Lena");
                        Fill(pDialog, "txtEfternamn", "Läkarsson");
                        Fill(pDialog, "txtTelefonDag", "090-123456");
                        FormTestHelper.Field<RadDropDownList>(pDialog, "ddRelationTyp").SelectByText("Läkare");
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
                    });
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(workspace, "btnSectionKontakterNy"));

                    var kontakt = Assert.Single(Rows<KontaktDto>(workspace, "gridKontakter"));
                    // "Sverige" is never typed in, so it is the country a new contact gets by
                    // default.
                    Assert.Equal(new[] { "Lena", "Läkarsson", "Läkare", "090-123456", "Sverige" },
                        new[] { kontakt.Fornamn, kontakt.Efternamn, kontakt.RelationTyp, kontakt.TelefonDag, kontakt.Land });
                }
            });
        }

        [Fact]
        public void RegisterEntryIsAddedFromTheRegisterMenu()
        {
            FormTestHelper.Run(() =>
            {
                using (var app = ShowApp())
                {
                    FormTestHelper.Click(FormTestHelper.Field<RadMenuItem>(app, "mnuRegister"));
                    var register = Assert.Single(app.MdiChildren.OfType<MdiRegisterForm>());
                    FormTestHelper.WhenDialogOpens(pDialog =>
                    {
                        Fill(pDialog, "txtNamn", "Handelsbanken Umeå");
                        Fill(pDialog, "txtTelefon1", "090-154000");
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
                    });
                    // In the register window, choosing the node "Ny registerpost" opens the edit
                    // dialog, so the handler queued above fills it.
                    ChooseNode(FormTestHelper.Field<RadTreeView>(register, "radTreeView1"), "Ny registerpost");

                    var row = Assert.Single(FormTestHelper.Field<RadGridView>(register, "gridRegister").Rows);
                    // The delete question and messages name the post by cell 2.
                    Assert.Equal("Handelsbanken Umeå", row.Cells[2].Value);
                    // The phone number is read by its column header, "Telefon 1", not by index.
                    Assert.Equal("090-154000", row.Cells["Telefon 1"].Value);
                }
            });
        }

        [Fact]
        public void DocumentIsRegisteredForAWardFromTheDocumentMenu()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Olle", 2018, false);
                // A unique temporary .pdf file is created so the browse editor has a real file to
                // register.
                string fil = Path.Combine(Path.GetTempPath(), "hyresavtal-" + Guid.NewGuid().ToString("N") + ".pdf");
                File.WriteAllText(fil, "avtal");
                try
                {
                    using (var app = ShowApp())
                    {
                        FormTestHelper.Click(FormTestHelper.Field<RadMenuItem>(app, "mnuDokument"));
                        var modul = Assert.Single(app.MdiChildren.OfType<MdiDokumentModulForm>());
                        FormTestHelper.WhenDialogOpens(pDialog =>
                        {
                            FormTestHelper.Field<RadBrowseEditor>(pDialog, "radBrowseEditor1").Value = fil;
                            // The ward is chosen by the display name "Olle Test" that the dropdown
                            // shows.
                            FormTestHelper.Field<RadDropDownList>(pDialog, "ddHuvudman").SelectByText("Olle Test");
                            Fill(pDialog, "txtBeskrivning", "Hyresavtal för lägenheten");
                            FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
                        });
                        ChooseNode(FormTestHelper.Field<RadTreeView>(modul, "radTreeView1"), "Nytt dokument");
                        // The module's grid is filtered to this ward, so Single sees only the
                        // document just registered.
                        FormTestHelper.Field<RadDropDownList>(modul, "ddHuvudman").SelectedValue = ward.HuvudmanId;

                        var dokument = Assert.Single(Rows<DokumentDto>(modul, "gridViewDokument"));
                        // The stored document name is the file name without its folder, and the
                        // type is the extension with its dot.
                        Assert.Equal(Path.GetFileName(fil), dokument.Dokumentnamn);
                        Assert.Equal(".pdf", dokument.Dokumenttyp);
                        Assert.Equal("Hyresavtal för lägenheten", dokument.Beskrivning);
                        Assert.Equal("Olle Test", dokument.HuvudmanNamn);
                    }
                }
                finally
                {
                    // The temporary file is deleted even when an assertion fails.
                    File.Delete(fil);
                }
            });
        }

        [Fact]
        public void WorkspaceDocumentListFollowsAnEditAndADelete()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Dagny");
                // The document is stored directly through the business layer, so the workspace
                // already lists it when it opens.
                BusinessManager.GetDokumentBusiness().Add(new DokumentDto { Dokumentnamn = "kvitto.pdf", Beskrivning = "hyra mars", SparadPlats = "/tmp", Dokumenttyp = "pdf", HuvudmanId = ward.HuvudmanId, SkapadDatum = DateTime.Now, SparadDatum = DateTime.Now });
                using (var app = ShowApp())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    ChooseNode(FormTestHelper.Field<RadTreeView>(workspace, "treeViewHuvudmany"), "Dokument");
                    var grid = FormTestHelper.Field<RadGridView>(workspace, "gridViewDokument");
                    // The edit and delete buttons act on the current row, so a row must be made
                    // current before each click.
                    grid.CurrentRow = grid.Rows[0];
                    FormTestHelper.WhenDialogOpens(pDialog =>
                    {
                        Fill(pDialog, "txtBeskrivning", "hyra april");
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
                    });
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(workspace, "btnDokumentAndra"));
                    Assert.Equal("hyra april", Assert.Single(grid.Rows).Cells["Beskrivning"].Value);

                    grid.CurrentRow = grid.Rows[0];
                    // Yes answers the delete question and OK the confirmation that follows. The
                    // answers are queued in the order the program asks.
                    FormTestHelper.Answer(DialogResult.Yes);
                    FormTestHelper.Answer(DialogResult.OK);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(workspace, "btnDokumentRadera"));
                    // The confirmation names the deleted document by its file name.
                    Assert.Equal("Dokumentet kvitto.pdf borttaget!", FormTestHelper.Dialogs.Last());
                    Assert.Empty(grid.Rows);
                }
            });
        }

        [Fact]
        public void TaskIsAddedAndMarkedDoneFromTheTasksMenu()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Greta");
                using (var app = ShowApp())
                {
                    FormTestHelper.Click(FormTestHelper.Field<RadMenuItem>(app, "mnuUppgifter"));
                    var form = Assert.Single(app.MdiChildren.OfType<MdiUppgifterForm>());
                    // The task gets a fixed date and a reminder 14 days before it, which is stored
                    // as the number 14.
                    FormTestHelper.Field<RadDateTimePicker>(form, "dateUppgift").Value = new DateTime(2018, 3, 1);
                    Fill(form, "txtNamn", "Skicka årsräkning");
                    Fill(form, "txtAlarmDagarInnan", "14");
                    var wards = FormTestHelper.Field<MyDropDownList>(form, "ddHuvudman");
                    wards.SelectedValue = ward.HuvudmanId;
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(form, "btnSave"));

                    var grid = FormTestHelper.Field<RadGridView>(form, "gridUppgifter");
                    // Single ensures the new ward has exactly one task, saved as not done.
                    var uppgift = Assert.Single(Rows<UppgiftDto>(form, "gridUppgifter"));
                    Assert.Equal(new DateTime(2018, 3, 1), uppgift.UppgiftDatum);
                    Assert.Equal(14, uppgift.AlarmDagarInnan);
                    Assert.False(uppgift.Utford);

                    // Choosing the row shows the task; marked done, it no longer counts as open.
                    grid.CurrentRow = grid.Rows[0];
                    Assert.Equal("Skicka årsräkning", FormTestHelper.Field<RadTextBox>(form, "txtNamn").Text);
                    // Choosing the row loads the task back into the form, ward included.
                    Assert.Equal(ward.HuvudmanId, wards.SelectedValue);
                    FormTestHelper.Field<RadCheckBox>(form, "chkUtford").Checked = true;
                    // With the first ward item chosen, the saved task's HuvudmanId becomes -1, as
                    // asserted below.
                    wards.SelectedIndex = 0;
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(form, "btnSave"));
                    Assert.True(Assert.Single(Rows<UppgiftDto>(form, "gridUppgifter")).Utford);
                    Assert.Equal(-1, BusinessManager.GetUppgiftBusiness().GetById(uppgift.Id).HuvudmanId);
                    // GetAll(true) returns nothing once the only task is marked done.
                    Assert.Empty(BusinessManager.GetUppgiftBusiness().GetAll(true));
                }
            });
        }

        [Fact]
        public void GeneralDiaryEntryIsSavedFromTheDagbokMenu()
        {
            FormTestHelper.Run(() =>
            {
                using (var app = ShowApp())
                {
                    FormTestHelper.Click(FormTestHelper.Field<RadMenuItem>(app, "mnuDagbok"));
                    var form = Assert.Single(app.MdiChildren.OfType<MdiDagbokGenerellForm>());
                    FormTestHelper.Field<RadDropDownList>(form, "ddHandelse").SelectByText("Telefonsamtal");
                    Fill(form, "txtTidatgang", "20 min");
                    // The amount is typed with a comma as decimal separator, and the grid shows it
                    // as the same text.
                    Fill(form, "txtUtlagg", "125,50");
                    Fill(form, "txtInformation", "Samtal med banken om autogiro");
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(form, "btnSave"));

                    var row = Assert.Single(FormTestHelper.Field<RadGridView>(form, "gridDagbok").Rows);
                    Assert.Equal("Telefonsamtal", row.Cells["Händelse"].Value);
                    Assert.Equal("Samtal med banken om autogiro", row.Cells["Information"].Value);
                    Assert.Equal("125,50", row.Cells["Utlägg"].Value);
                }
            });
        }

        [Fact]
        public void WardDiaryEntryWithATripIsSavedInDagbokOchKorjournal()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Greta", 2018, false);
                // A period of this version keeps diary and mileage log in one section.
                BusinessManager.GetPeriodBusiness().Add(new PeriodDto { HuvudmanId = ward.HuvudmanId, Ar = 2019, StartDag = 1, SlutDag = 365, PeriodNr = 1, Notering = "", Konfiguration = 1 });
                // The trip is looked up in this period, the one the code gives as the ward's
                // current period after the 2019 period is added.
                int periodId = BusinessManager.GetPeriodBusiness().GetCurrentPeriod(ward.HuvudmanId).PeriodId;
                using (var app = ShowApp())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    // With this configuration the workspace has a combined "Dagbok & körjournal"
                    // section, and its new-entry button opens EditDagbokForm.
                    ChooseNode(FormTestHelper.Field<RadTreeView>(workspace, "treeViewHuvudmany"), "Dagbok & körjournal");
                    FormTestHelper.WhenDialogOpens(pDialog =>
                    {
                        Assert.IsType<EditDagbokForm>(pDialog);
                        FormTestHelper.Field<RadDropDownList>(pDialog, "ddHandelse").SelectByText("Besök");
                        Fill(pDialog, "txtInformation", "Besök på boendet");
                        // Checking "chkKorjournal" lets the same dialog save a trip with the diary
                        // entry.
                        FormTestHelper.Field<RadCheckBox>(pDialog, "chkKorjournal").Checked = true;
                        Fill(pDialog, "txtFran", "Umeå");
                        Fill(pDialog, "txtTill", "Vännäs");
                        Fill(pDialog, "txtKm", "31");
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
                    });
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(workspace, "btnDagbokNy"));

                    var dagbok = Assert.Single(Rows<DagbokDto>(workspace, "gridDagbok"));
                    Assert.Equal("Besök på boendet", dagbok.Information);
                    Assert.True(dagbok.HarKordata);
                    var resa = Assert.Single(BusinessManager.GetKorjournalBusiness().GetAll(periodId));
                    // The trip is linked to the diary entry by KorjournalId and takes the event
                    // "Besök" as its name. Its distance is stored as the number 31.
                    Assert.Equal(new object[] { dagbok.KorjournalId, "Umeå", "Vännäs", 31, "Besök" }, new object[] { resa.Id, resa.Fran, resa.Till, resa.Distans, resa.Namn });
                }
            });
        }

        [Fact]
        public void TripInTheMileageLogGetsALinkedDiaryEntry()
        {
            FormTestHelper.Run(() =>
            {
                // The ward gets a period in the current year.
                var ward = FormTestHelper.NewWard("Hugo", DateTime.Now.Year, false);
                using (var app = ShowApp())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    var tree = FormTestHelper.Field<RadTreeView>(workspace, "treeViewHuvudmany");
                    ChooseNode(tree, "Körjournal");
                    // The first handler fills and saves the trip dialog. Its "chkRegKorjournal"
                    // box makes the save ask, with a Yes answer queued, whether to open a linked
                    // diary entry.
                    FormTestHelper.WhenDialogOpens(pDialog =>
                    {
                        FillTrip(pDialog, "Till banken");
                        FormTestHelper.Field<RadCheckBox>(pDialog, "chkRegKorjournal").Checked = true;
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
                    });
                    FormTestHelper.Answer(DialogResult.Yes);
                    // The second dialog is the diary dialog for this period setup. Its information
                    // is already filled with the trip's note.
                    FormTestHelper.WhenDialogOpens(pDialog =>
                    {
                        Assert.IsType<EditGamlaDagbokForm>(pDialog);
                        Assert.Equal("Till banken", FormTestHelper.Field<RadTextBox>(pDialog, "txtInformation").Text);
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
                    });
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(workspace, "btnKorjournalNy"));

                    // The trip is read from the mileage log grid, and the diary section is then
                    // opened to show that the entry points at the same trip.
                    var resa = Assert.Single(Rows<KorjournalDto>(workspace, "gridKorjournal"));
                    ChooseNode(tree, "Dagbok");
                    var dagbok = Assert.Single(Rows<DagbokDto>(workspace, "gridDagbok"));
                    Assert.Equal(resa.Id, dagbok.KorjournalId);
                    Assert.Equal("Till banken", dagbok.Information);
                }
            });
        }

        [Fact]
        public void DiaryEntryGetsALinkedTripThatStaysInTheMileageLog()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Ivar", DateTime.Now.Year, false);
                using (var app = ShowApp())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    var tree = FormTestHelper.Field<RadTreeView>(workspace, "treeViewHuvudmany");
                    ChooseNode(tree, "Dagbok");
                    FormTestHelper.WhenDialogOpens(pDialog =>
                    {
                        Assert.IsType<EditGamlaDagbokForm>(pDialog);
                        Fill(pDialog, "txtInformation", "Möte med handläggaren");
                        // Checking "chkRegKorjournal" on the diary dialog makes its save open the
                        // trip dialog next.
                        FormTestHelper.Field<RadCheckBox>(pDialog, "chkRegKorjournal").Checked = true;
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
                    });
                    // The trip dialog opens with the diary entry's information carried over.
                    // FillTrip is given null, so that text is left as it is.
                    FormTestHelper.WhenDialogOpens(pDialog =>
                    {
                        Assert.Equal("Möte med handläggaren", FormTestHelper.Field<RadTextBoxControl>(pDialog, "txtInformation").Text);
                        FillTrip(pDialog, null);
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
                    });
                    // Yes is queued for the question the saves ask.
                    FormTestHelper.Answer(DialogResult.Yes);
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(workspace, "btnDagbokNy"));

                    // The entry is reloaded by id so that its Korjournal is filled in. The 42 km
                    // come from FillTrip.
                    var dagbok = BusinessManager.GetDagbokBusiness().GetById(Assert.Single(Rows<DagbokDto>(workspace, "gridDagbok")).Id);
                    Assert.Equal(42, dagbok.Korjournal.Distans);
                    ChooseNode(tree, "Körjournal");
                    Assert.Equal(dagbok.KorjournalId, Assert.Single(Rows<KorjournalDto>(workspace, "gridKorjournal")).Id);
                }
            });
        }

        [Fact]
        public void TripWithoutKilometresIsRefusedWithTheCodesMessage()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Jon", DateTime.Now.Year, false);
                using (var app = ShowApp())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    ChooseNode(FormTestHelper.Field<RadTreeView>(workspace, "treeViewHuvudmany"), "Körjournal");
                    string fel = null;
                    FormTestHelper.WhenDialogOpens(pDialog =>
                    {
                        FillTrip(pDialog, "Till apoteket");
                        // Clearing the kilometres after FillTrip leaves a trip that is complete
                        // except for its distance.
                        Fill(pDialog, "txtKm", "");
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
                        // A refused save leaves the dialog open. The message is read from the
                        // ErrorProvider on "txtKm", and "btnAbort" then closes the dialog without
                        // saving.
                        Assert.True(pDialog.Visible);
                        fel = FormTestHelper.Field<ErrorProvider>(pDialog, "errorProvider1").GetError(FormTestHelper.Field<RadTextBox>(pDialog, "txtKm"));
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pDialog, "btnAbort"));
                    });
                    FormTestHelper.Click(FormTestHelper.Field<RadButton>(workspace, "btnKorjournalNy"));

                    Assert.Equal("Du måste ange kilometer", fel);
                    // Nothing was stored for the ward's period.
                    Assert.Empty(BusinessManager.GetKorjournalBusiness().GetAll(ward.PeriodId));
                }
            });
        }

        /// <summary>
        /// A new main window, shown (it opens the start page).
        /// </summary>
        private static ApplicationForm ShowApp()
        {
            // The caller owns the window and disposes it, in these tests through a using block.
            // The pump lets it finish showing before it is used.
            var app = new ApplicationForm();
            app.Show();
            FormTestHelper.Pump(100);
            return app;
        }

        /// <summary>
        /// Opens a ward's workspace as the ward list does.
        /// </summary>
        private static MdiHuvudmanForm OpenWorkspace(ApplicationForm pApp, int pHuvudmanId)
        {
            pApp.OpenBeneficiaryForm(pHuvudmanId);
            FormTestHelper.Pump(200);
            // Only a workspace that is not disposed is returned. Single throws if none or more
            // than one is open.
            return Assert.Single(pApp.MdiChildren.OfType<MdiHuvudmanForm>(), pForm => !pForm.IsDisposed);
        }

        /// <summary>
        /// Selects the node with the text and releases the mouse on it, as a click does.
        /// </summary>
        private static void ChooseNode(RadTreeView pTree, string pText)
        {
            // The lambda is declared first as null so it can call itself for each node's children.
            // The result lists every node depth first, each one before its children.
            Func<RadTreeNodeCollection, RadTreeNode[]> all = null;
            all = pNodes => pNodes.SelectMany(pNode => new[] { pNode }.Concat(all(pNode.Nodes))).ToArray();
            pTree.SelectedNode = all(pTree.Nodes).Single(pNode => pNode.Text == pText);
            // OnMouseUp is protected on Control, so reflection calls it. A one-click left-button
            // release at (5, 5) is what makes the screen act on the selected node.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(pTree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            FormTestHelper.Pump(50);
        }

        /// <summary>
        /// Fills the mileage log dialog's trip: Umeå to Vännäs, 42 km, and the note unless null.
        /// </summary>
        private static void FillTrip(Form pDialog, string pNotering)
        {
            Fill(pDialog, "txtFran", "Umeå");
            Fill(pDialog, "txtTill", "Vännäs");
            Fill(pDialog, "txtKm", "42");
            // With a null note the information box keeps whatever the dialog already holds.
            if (pNotering != null)
            {
                // In the mileage log dialog the information field is a RadTextBoxControl, not a
                // RadTextBox, so Fill cannot set it.
                FormTestHelper.Field<RadTextBoxControl>(pDialog, "txtInformation").Text = pNotering;
            }
        }

        private static void Fill(Form pForm, string pField, string pText)
        {
            // Works only on a RadTextBox field with the given name. Other field types are set
            // directly at the call site.
            FormTestHelper.Field<RadTextBox>(pForm, pField).Text = pText;
        }

        /// <summary>
        /// The objects a grid of the form shows, one per row.
        /// </summary>
        private static T[] Rows<T>(Form pForm, string pGrid)
        {
            // Each row's DataBoundItem is cast to T, so the cast throws if the grid is bound to
            // another type.
            return FormTestHelper.Field<RadGridView>(pForm, pGrid).Rows.Select(pRow => (T)pRow.DataBoundItem).ToArray();
        }
    }
}
