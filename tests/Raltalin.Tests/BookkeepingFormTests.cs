/*
 * Drives the program's real screens without a user. Each test makes a ward through FormTestHelper,
 * opens ApplicationForm and that ward's workspace, then chooses tree sections and clicks buttons
 * as a user would. A click that opens a modal screen blocks until that screen closes, so the
 * handlers that fill in each screen (WhenShown, WhenDialogOpens) and the answers to message boxes
 * (Answer) are queued before the click, in the order the screens will appear. Results are read
 * back from the workspace grids through Cells, from the business layer, and from
 * FormTestHelper.Dialogs, which collects the screens' captions and message texts in the order they
 * were shown.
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
    /// The bookkeeping screens as the program opens them behind the licence check: income and
    /// expense, transfers, the account's transactions, debts, assets and standing transactions from
    /// the ward workspace, and the account plans from Konfiguration.
    /// </summary>
    public class BookkeepingFormTests : IClassFixture<FormFixture>
    {
        /// <summary>
        /// The fixture is only asked for so that xUnit builds it once for the class; the
        /// constructor keeps nothing from it.
        /// </summary>
        public BookkeepingFormTests(FormFixture pFixture)
        {
        }

        [Fact]
        public void IncomeAndExpenseAreBookedOnTheBankAccount()
        {
            // Everything that touches the forms runs inside the delegate passed to
            // FormTestHelper.Run.
            FormTestHelper.Run(() =>
            {
                // The ward's first name also keeps its rows apart from other tests' wards; the
                // extra arguments are passed to NewWard as they stand.
                var ward = FormTestHelper.NewWard("Inga", 2018, false);
                // Disposing the main form at the end of the block closes the workspace opened from
                // it.
                using (var app = OpenApplication())
                {
                    // The returned workspace is an MDI child of app; every later lookup by control
                    // name goes through it.
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    // A cash account without opening balance, through the bank section's Ny.
                    ChooseNode(workspace, "Bankkonton/kontanter");
                    // The handler is queued first because the click on btnBankmedelNy does not
                    // return until the account screen has closed.
                    WhenShown(pForm =>
                    {
                        Text(pForm, "txtName", "Kassa");
                        // The attachment field is set to empty on purpose, so the save does not
                        // depend on what the screen puts there by default.
                        Text(pForm, "txtAttachment", "");
                    });
                    // This account is the ward's only bank row at the end, so the closing check at
                    // the bottom reads Assert.Single on the bank grid.
                    Click(workspace, "btnBankmedelNy");

                    // The income is dated 1 March and the expense 5 March, so the vouchers get
                    // numbers 1 and 2 in booking order.
                    ChooseNode(workspace, "Inkomster");
                    // Enter picks the plan item Pension from the drop-down; the account is left as
                    // the screen chooses it, which the grid later shows as Kassa.
                    WhenShown(pForm => Enter(pForm, new DateTime(2018, 3, 1), "100,00", "Pension"));
                    Click(workspace, "btnSectionInkomsterNy");
                    // Switching section makes the expense grid current, and that is the grid whose
                    // buttons are clicked next.
                    ChooseNode(workspace, "Utgifter");
                    // The amount is typed positive; the grid later shows it negative because it is
                    // an expense.
                    WhenShown(pForm => Enter(pForm, new DateTime(2018, 3, 5), "40,00", "Hyra"));
                    Click(workspace, "btnSectionUtgifterNy");

                    // Ändra on the expense just booked (still chosen) opens it with its amount.
                    WhenShown(pForm =>
                    {
                        // The edit screen shows the stored amount with two decimals, exactly as it
                        // was typed at booking.
                        Assert.Equal("40,00", FormTestHelper.Field<RadTextBox>(pForm, "txtBelopp").Text);
                        // Replacing the text changes the amount. The balance check at the end
                        // shows it is not added on top of the 40,00.
                        Text(pForm, "txtBelopp", "45,50");
                    });
                    // Ändra acts on the grid's current row, which is still the expense just
                    // booked.
                    Click(workspace, "btnSectionUtgifterAndra");

                    // The edit reuses the expense screen, so "Utgift" appears twice; no message
                    // box was shown on the way.
                    Assert.Equal(new[] { "Bankkonto / kontanter", "Inkomst", "Utgift", "Utgift" }, FormTestHelper.Dialogs);
                    // The edit must not add a row: still exactly one expense.
                    var utgift = Assert.Single(FormTestHelper.Field<RadGridView>(workspace, "gridUtgifter").Rows);
                    // The edit keeps date and voucher number 2 and changes only the amount, shown
                    // with its sign as -45,50.
                    Assert.Equal(new object[] { "Hyra", "-45,50", 2, new DateTime(2018, 3, 5) }, Cells(utgift, "Namn", "BeloppFormaterat", "VerifikationNr", "TransaktionDatum"));
                    ChooseNode(workspace, "Inkomster");
                    var inkomst = Assert.Single(FormTestHelper.Field<RadGridView>(workspace, "gridInkomster").Rows);
                    // The income row keeps voucher number 1 and the account name Kassa, and is
                    // marked taxable.
                    Assert.Equal(new object[] { "Pension", "Kassa", "100,00", 1, true }, Cells(inkomst, "Namn", "KontoNamn", "BeloppFormaterat", "VerifikationNr", "Skattepliktig"));
                    ChooseNode(workspace, "Bankkonton/kontanter");
                    // The closing balance is 100,00 − 45,50 = 54,50. Both bookings hit the one
                    // account, which has no opening balance.
                    Assert.Equal("54,50", Assert.Single(FormTestHelper.Field<RadGridView>(workspace, "gridBankmedel").Rows).Cells["SlutSaldoFormatterad"].Value);
                }
            });
        }

        [Fact]
        public void ChosenRowOfAFreshListIsChangedThroughAndraAndAnotherDeletedThroughTaBort()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Tove");
                // Adds a second expense item to the ward's plan directly, so the drop-down offers
                // both Hyra and Mat.
                BusinessManager.GetAccountScheme().AddExpense(new UtgiftDto { Namn = "Mat", KontoplanId = ward.KontoplanId });
                using (var app = OpenApplication())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    // Two expenses are booked here so that one can be edited and the other
                    // deleted.
                    ChooseNode(workspace, "Utgifter");
                    WhenShown(pForm => Enter(pForm, new DateTime(2018, 3, 5), "40,00", "Hyra"));
                    Click(workspace, "btnSectionUtgifterNy");
                    WhenShown(pForm => Enter(pForm, new DateTime(2018, 3, 6), "20,00", "Mat"));
                    Click(workspace, "btnSectionUtgifterNy");

                    // Freshly opened, no row is chosen; choosing one enables its buttons.
                    ChooseNode(workspace, "Inkomster");
                    // Coming back to Utgifter reloads its grid, and the assertion below relies on
                    // that reload leaving no current row.
                    ChooseNode(workspace, "Utgifter");
                    var grid = FormTestHelper.Field<RadGridView>(workspace, "gridUtgifter");
                    var andra = FormTestHelper.Field<RadButton>(workspace, "btnSectionUtgifterAndra");
                    // With no current row, Ändra stays disabled.
                    Assert.False(andra.Enabled);
                    // Setting CurrentRow alone, without a mouse click, is what turns the row
                    // buttons on.
                    grid.CurrentRow = grid.Rows.Single(pRow => (string)pRow.Cells["Namn"].Value == "Hyra");
                    Assert.True(andra.Enabled);
                    // Print detail follows the same current-row rule as Ändra.
                    Assert.True(FormTestHelper.Field<RadButton>(workspace, "btnSectionUtgifterPrintDetalj").Enabled);
                    // The handler is queued before the click because Ändra blocks on the modal
                    // screen.
                    WhenShown(pForm =>
                    {
                        // The screen opened is the Hyra row's, not Mat's: it shows 40,00 rather
                        // than 20,00.
                        Assert.Equal("40,00", FormTestHelper.Field<RadTextBox>(pForm, "txtBelopp").Text);
                        Text(pForm, "txtBelopp", "45,50");
                    });
                    // After this edit, grid is reused below, so the current row must be set again
                    // on the refreshed rows.
                    Click(workspace, "btnSectionUtgifterAndra");

                    // Picks Mat by its name cell so the delete targets it whatever the row order
                    // is.
                    grid.CurrentRow = grid.Rows.Single(pRow => (string)pRow.Cells["Namn"].Value == "Mat");
                    // The answers are used in order: Yes for the delete confirmation, then OK for
                    // the notice that follows it.
                    FormTestHelper.Answer(DialogResult.Yes);
                    FormTestHelper.Answer(DialogResult.OK);
                    // The delete removes the current row's voucher and asks twice, which is why
                    // two answers are queued above.
                    Click(workspace, "btnSectionUtgifterRadera");

                    // Skip(3) passes the two "Utgift" booking screens and the edit screen. The
                    // confirmation puts two line breaks before the item name.
                    Assert.Equal(new[] { $"Är du säker på att du vill radera{Environment.NewLine}{Environment.NewLine}Mat", "Mat borttaget!" }, FormTestHelper.Dialogs.Skip(3));
                    // Only Hyra is left, still carrying its edited amount -45,50.
                    Assert.Equal(new object[] { "Hyra", "-45,50" }, Cells(Assert.Single(grid.Rows), "Namn", "BeloppFormaterat"));
                    // Column 0 is kept whether it is shown or not, and it yields "" unless it is
                    // shown with a header; the other entries are the visible headers in grid
                    // order.
                    Assert.Equal(new[] { "", "Datum", "Utgift", "Konto", "Belopp", "Ver nr", "Bilaga", "Notering" }, grid.Columns.Where(pColumn => pColumn.IsVisible || pColumn.Index == 0).Select(pColumn => pColumn.IsVisible ? pColumn.HeaderText : ""));
                }
            });
        }

        [Fact]
        public void EmptyAmountIsRefusedWithTheScreensMessage()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Tom");
                using (var app = OpenApplication())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    ChooseNode(workspace, "Inkomster");
                    // Both values are captured inside the handler, while the screen still exists,
                    // and checked after the click returns.
                    string error = null;
                    bool open = false;
                    // Spara is clicked directly, not later, so that the error and the visibility
                    // can be read while the refused screen is still open.
                    FormTestHelper.WhenDialogOpens(pForm =>
                    {
                        // The amount field is left empty, so validation of the amount refuses this
                        // save.
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pForm, "btnSave"));
                        // The message is read from the screen's ErrorProvider for the amount box,
                        // not from a message box.
                        error = FormTestHelper.Field<ErrorProvider>(pForm, "errorProvider1").GetError(FormTestHelper.Field<RadTextBox>(pForm, "txtBelopp"));
                        // Still being visible after Spara proves the save was refused instead of
                        // closing the screen.
                        open = pForm.Visible;
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pForm, "btnAbort"));
                    });
                    // This click returns only after Avbryt in the handler has closed the screen.
                    Click(workspace, "btnSectionInkomsterNy");

                    Assert.Equal("Du måste ange ett belopp", error);
                    Assert.True(open);
                    // Neither the refused save nor Avbryt may book anything.
                    Assert.Empty(FormTestHelper.Field<RadGridView>(workspace, "gridInkomster").Rows);
                }
            });
        }

        [Fact]
        public void TransferMovesMoneyBetweenTwoAccounts()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Tore");
                // Sparkonto is added through the business layer with no opening balance, next to
                // the ward's Lönekonto.
                BusinessManager.GetBankmedel(ward.PeriodId).Add(new KontoDto { HuvudmanId = ward.HuvudmanId, PeriodId = ward.PeriodId, Ar = 2018, DagIAr = 1, Namn = "Sparkonto" });
                using (var app = OpenApplication())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    // The transfer screen opens from the Överföringar section's Ny.
                    ChooseNode(workspace, "Överföringar");
                    WhenShown(pForm =>
                    {
                        // The date is set on the picker itself; it appears again in the account's
                        // transaction list below.
                        FormTestHelper.Field<RadDateTimePicker>(pForm, "dateTransaktion").Value = new DateTime(2018, 4, 10);
                        // Both accounts are chosen by their displayed names, so the transfer goes
                        // from Lönekonto to Sparkonto.
                        FormTestHelper.Field<RadDropDownList>(pForm, "ddFranKonto").SelectByText("Lönekonto");
                        FormTestHelper.Field<RadDropDownList>(pForm, "ddTillKonto").SelectByText("Sparkonto");
                        Text(pForm, "txtBelopp", "250,00");
                    });
                    // Saves one transfer, which shows as a single row in the transfer grid.
                    Click(workspace, "btnSectionOverforingarNy");

                    // A transfer is one row even though it moves money on two accounts.
                    var overforing = Assert.Single(FormTestHelper.Field<RadGridView>(workspace, "gridOverforingar").Rows);
                    // The transfer keeps the name "Överföring" and the names of both accounts; its
                    // amount is shown without a sign.
                    Assert.Equal(new object[] { "Överföring", "Lönekonto", "Sparkonto", "250,00" }, Cells(overforing, "Name", "KontonnamnFran", "KontonnamnTill", "BeloppFormatterat"));
                    ChooseNode(workspace, "Bankkonton/kontanter");
                    var bank = FormTestHelper.Field<RadGridView>(workspace, "gridBankmedel");
                    // Lönekonto closes at 750,00 after giving 250,00, so it must open at 1 000,00;
                    // Sparkonto gets exactly the 250,00.
                    Assert.Equal(new object[] { "750,00", "250,00" }, new[] { "Lönekonto", "Sparkonto" }.Select(pNamn => bank.Rows.Single(pRow => (string)pRow.Cells["Namn"].Value == pNamn).Cells["SlutSaldoFormatterad"].Value));

                    // Visa transaktioner on Lönekonto lists the withdrawal and the balance after it.
                    bank.CurrentRow = bank.Rows.Single(pRow => (string)pRow.Cells["Namn"].Value == "Lönekonto");
                    // Filled inside the dialog handler and compared after the click returns.
                    object[] rad = null;
                    FormTestHelper.WhenDialogOpens(pForm =>
                    {
                        // Single fails the test if the account lists anything besides the
                        // transfer.
                        var row = FormTestHelper.Field<RadGridView>(pForm, "gridTransaktioner").Rows.Single();
                        // Cells 1, 3, 4 and 5 are the date, name, amount and running balance; the
                        // cells in between are not checked.
                        rad = new[] { row.Cells[1].Value, row.Cells[3].Value, row.Cells[4].Value, row.Cells[5].Value };
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pForm, "btnClose"));
                    });
                    // Opens the transaction list for the bank grid's current row, which is
                    // Lönekonto.
                    Click(workspace, "btnBankmedelVisaTransaktioner");
                    // The date is a string in the current culture's short format. The amount is
                    // negative because it left the account, and 1 000,00 − 250,00 leaves 750,00.
                    Assert.Equal(new object[] { new DateTime(2018, 4, 10).ToShortDateString(), "Överföring", "-250,00", "750,00" }, rad);
                }
            });
        }

        [Fact]
        public void DebtAndAssetAreSavedInTheirSections()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Dan");
                using (var app = OpenApplication())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    // Debts and assets live in their own sections and grids, apart from the bank
                    // accounts.
                    ChooseNode(workspace, "Skulder");
                    WhenShown(pForm =>
                    {
                        Text(pForm, "txtNamn", "Studielån");
                        // The amounts are typed with a space as group separator, and the screen
                        // accepts that form.
                        Text(pForm, "txtIngBelopp", "10 000,00");
                        Text(pForm, "txtUtgBelopp", "8 000,00");
                    });
                    // Both the opening and closing amounts go in at creation, so the grid shows
                    // them without any bookings.
                    Click(workspace, "btnSectionSkulderNy");
                    var skuld = Assert.Single(FormTestHelper.Field<RadGridView>(workspace, "gridSkulder").Rows);
                    // Cells turns the grid's non-breaking group separator into a space, so the
                    // typed text and the shown text compare equal.
                    Assert.Equal(new object[] { "Studielån", "10 000,00", "8 000,00" }, Cells(skuld, "Namn", "StartSaldoFormatterad", "SlutSaldoFormatterad"));

                    ChooseNode(workspace, "Fastigheter/värdepapper");
                    WhenShown(pForm =>
                    {
                        Text(pForm, "txtName", "Fonder");
                        Text(pForm, "txtAntal", "12");
                        // Typed without separator or decimals, the amount comes back as "52
                        // 000,00"; only the closing amount is checked.
                        Text(pForm, "txtIngBelopp", "50000");
                        Text(pForm, "txtUtgBelopp", "52000");
                    });
                    Click(workspace, "btnSectionTillgangarNy");
                    var tillgang = Assert.Single(FormTestHelper.Field<RadGridView>(workspace, "gridTillgangar").Rows);
                    // Antal comes back as the decimal 12, and Fastighet stays false because its
                    // box was not ticked.
                    Assert.Equal(new object[] { "Fonder", 12m, false, "52 000,00" }, Cells(tillgang, "Namn", "Antal", "Fastighet", "SlutSaldoFormatterad"));
                    // Only the two entry screens were recorded; no message box appeared.
                    Assert.Equal(new[] { "Skuld", "Fastighet / värdepapper" }, FormTestHelper.Dialogs);
                }
            });
        }

        [Fact]
        public void VoucherIsNamedAfterAnItemOfTheAccountPlan()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Vera");
                using (var app = OpenApplication())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    // Vouchers (Bilagor) have their own section; their name is chosen from the
                    // account plan, not typed.
                    ChooseNode(workspace, "Bilagor");
                    // Postnamn lists the plan's items; the chosen one becomes the voucher's name.
                    string[] poster = null;
                    // ClickLater lets this handler return first, so the candidates list it opens
                    // can be matched by the next handler.
                    FormTestHelper.WhenDialogOpens(pBilaga => ClickLater(FormTestHelper.Field<RadButton>(pBilaga, "btnOpenCandidates")));
                    // The second handler is matched to the selection screen opened from the
                    // voucher screen.
                    FormTestHelper.WhenDialogOpens(pSelect =>
                    {
                        var list = FormTestHelper.Field<RadListControl>(pSelect, "listPostnamn");
                        poster = list.Items.Select(pItem => pItem.Text).ToArray();
                        // Index 1 is Hyra in the order Pension, Hyra that the assertion below
                        // checks.
                        list.SelectedIndex = 1;
                        ClickLater(FormTestHelper.Field<RadButton>(pSelect, "btnSelect"));
                    });
                    // OK answers the message that names the chosen item; the test later reads it
                    // as the third recorded entry.
                    FormTestHelper.Answer(DialogResult.OK);
                    // The last handler saves the next screen to open, and that save creates the
                    // voucher.
                    FormTestHelper.WhenDialogOpens(pBilaga => ClickLater(FormTestHelper.Field<RadButton>(pBilaga, "btnSave")));
                    // Nothing has opened yet: this click starts the whole chain of screens queued
                    // above.
                    Click(workspace, "btnBilagorNy");

                    // The list holds the plan's items, income before expense.
                    Assert.Equal(new[] { "Pension", "Hyra" }, poster);
                    // Dialogs[0] and [1] are the two screens, so the message naming the choice is
                    // index 2.
                    Assert.Equal($"Du har valt att skapa en bilaga till{Environment.NewLine}{Environment.NewLine}Hyra", FormTestHelper.Dialogs[2]);
                    var bilagor = FormTestHelper.Field<RadGridView>(workspace, "gridBilagor");
                    // The voucher is named after the chosen item.
                    Assert.Equal("Hyra", Assert.Single(bilagor.Rows).Cells["Namn"].Value);

                    // Ta bort on the chosen voucher, which has no file.
                    bilagor.CurrentRow = bilagor.Rows[0];
                    // Yes confirms the delete and OK closes the notice, as with expense rows.
                    FormTestHelper.Answer(DialogResult.Yes);
                    FormTestHelper.Answer(DialogResult.OK);
                    // The voucher has no file, so the delete only removes its record.
                    Click(workspace, "btnBilagorRadera");
                    Assert.Equal("Bilaga Hyra borttaget!", FormTestHelper.Dialogs.Last());
                    // Checked through the business layer, so the record is gone from the data and
                    // not just from the grid.
                    Assert.Empty(BusinessManager.GetBilagaBusiness().GetAll(ward.PeriodId));
                }
            });
        }

        [Fact]
        public void StandingIncomeRunsOnceWhenDue()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Stina");
                using (var app = OpenApplication())
                {
                    var workspace = OpenWorkspace(app, ward.HuvudmanId);
                    // The standing transaction is created from the income screen, by ticking a box
                    // when booking.
                    ChooseNode(workspace, "Inkomster");
                    WhenShown(pForm =>
                    {
                        Enter(pForm, new DateTime(2018, 1, 25), "5 000,00", "Pension");
                        // Ticking the box before Spara makes the saved income also become a
                        // standing transaction.
                        FormTestHelper.Field<RadCheckBox>(pForm, "chkAterkommande").Checked = true;
                    });
                    Click(workspace, "btnSectionInkomsterNy");
                    ChooseNode(workspace, "Återkommande händelser");
                    // The new standing transaction shows in its own section, under the item's
                    // name.
                    Assert.Equal("Pension", Assert.Single(FormTestHelper.Field<RadGridView>(workspace, "gridAutoTransaktioner").Rows).Cells["Namn"].Value);
                    // Ändra moves it to the 20th, from February's on.
                    WhenShown(pForm =>
                    {
                        // The next run is one month after the booking date of 25 January, shown as
                        // a short date string.
                        Assert.Equal(new DateTime(2018, 2, 25).ToShortDateString(), FormTestHelper.Field<RadLabel>(pForm, "lblNasta").Text);
                        // Only the day is changed; the month of the next run stays February.
                        Text(pForm, "txtDag", "20");
                    });
                    // Ändra acts on the single standing row, which is current because it is the
                    // only one.
                    Click(workspace, "btnAutotransaktionAndra");

                    // Visa aktuella: February's is due; Utför opens it, Bokför books it after the
                    // confirmation, and the list then shows March's.
                    object[] fore = null;
                    // Both arrays hold cell 1 of each list row, the date of the next run.
                    object[] efter = null;
                    // The first handler is matched to the list of due standing transactions; Utför
                    // is clicked later so that its screen gets the next handler.
                    FormTestHelper.WhenDialogOpens(pList =>
                    {
                        fore = FormTestHelper.Field<RadGridView>(pList, "gridAutoTransaktioner").Rows.Select(pRow => pRow.Cells[1].Value).ToArray();
                        // Utför on the list's current row opens the execution screen.
                        ClickLater(FormTestHelper.Field<RadButton>(pList, "btnUtfor"));
                    });
                    // WhenShown also clicks Spara on the execution screen after the date check;
                    // the date there is the next run on day 20.
                    WhenShown(pPopup => Assert.Equal(new DateTime(2018, 2, 20), FormTestHelper.Field<RadDateTimePicker>(pPopup, "transactionDateTimePicker").Value.Date));
                    // Yes answers the confirmation that comes before the booking.
                    FormTestHelper.Answer(DialogResult.Yes);
                    // After the booking the list opens again, and this handler reads it and closes
                    // it with a direct click.
                    FormTestHelper.WhenDialogOpens(pList =>
                    {
                        efter = FormTestHelper.Field<RadGridView>(pList, "gridAutoTransaktioner").Rows.Select(pRow => pRow.Cells[1].Value).ToArray();
                        FormTestHelper.Click(FormTestHelper.Field<RadButton>(pList, "btnClose"));
                    });
                    // This click returns only when the reopened list has been closed.
                    Click(workspace, "btnSectionAutotransaktionerShowCurrentList");

                    // Before booking exactly one run is due, on 20 February.
                    Assert.Equal(new object[] { new DateTime(2018, 2, 20).ToShortDateString() }, fore);
                    // After booking the next run has moved on one month to 20 March, so it will
                    // not run twice.
                    Assert.Equal(new object[] { new DateTime(2018, 3, 20).ToShortDateString() }, efter);
                    ChooseNode(workspace, "Inkomster");
                    var rader = FormTestHelper.Field<RadGridView>(workspace, "gridInkomster").Rows;
                    // Two incomes: the original one with voucher 1 and the executed one on 20
                    // February with voucher 2.
                    Assert.Equal(new[] { new object[] { new DateTime(2018, 1, 25), 1 }, new object[] { new DateTime(2018, 2, 20), 2 } }, rader.Select(pRow => Cells(pRow, "TransaktionDatum", "VerifikationNr")));
                    ChooseNode(workspace, "Bankkonton/kontanter");
                    // Two bookings of 5 000,00 leave 11 000,00, so the first account stood at 1
                    // 000,00 before them.
                    Assert.Equal(new object[] { "11 000,00" }, Cells(FormTestHelper.Field<RadGridView>(workspace, "gridBankmedel").Rows[0], "SlutSaldoFormatterad"));
                }
            });
        }

        [Fact]
        public void AccountPlanIsCopiedWithItsItemsAndGetsANewItem()
        {
            FormTestHelper.Run(() =>
            {
                var ward = FormTestHelper.NewWard("Kent");
                using (var app = OpenApplication())
                {
                    // Konfiguration opens from the main menu as an MDI child, not as a modal
                    // screen.
                    FormTestHelper.Click(FormTestHelper.Field<RadMenuItem>(app, "mnuKonfiguration"));
                    // The pump lets the menu's click work run before the MDI children are
                    // searched.
                    FormTestHelper.Pump(100);
                    // Exactly one Konfiguration child must exist for its controls to be found.
                    var konfiguration = Assert.Single(app.MdiChildren.OfType<KonfigureraForm>());
                    var tree = FormTestHelper.Field<RadTreeView>(konfiguration, "radTreeView1");
                    // The section is chosen on the tree and then activated by MouseUp, as in the
                    // workspace.
                    tree.SelectedNode = tree.Nodes.Single(pNode => pNode.Text == "Kontoplaner");
                    // The tree reacts to the mouse-up event, so setting SelectedNode alone does
                    // not open the section.
                    MouseUp(tree);
                    var planer = FormTestHelper.Field<RadListControl>(konfiguration, "listAccountSchemes");

                    // Kopiera, after the confirmation, asks for the copy's name.
                    planer.SelectedValue = ward.KontoplanId;
                    // Yes answers the confirmation; WhenShown then names the copy and saves it.
                    FormTestHelper.Answer(DialogResult.Yes);
                    WhenShown(pForm => Text(pForm, "txtName", "Kopia Kent"));
                    // The copy is made from the plan selected by value, the ward's own plan.
                    Click(konfiguration, "btnKontoplanKopiera");
                    // The copy is found again by its new name through the business layer.
                    var kopia = BusinessManager.GetAccountScheme().GetByName("Kopia Kent");
                    Assert.Contains(planer.Items, pItem => pItem.Text == "Kopia Kent");
                    // The copy carries the items with their taxable flag: Pension is its only
                    // taxable income.
                    Assert.Equal(new[] { "Pension" }, kopia.Inkomster.Where(pPost => pPost.Skattepliktig).Select(pPost => pPost.Namn));
                    Assert.Equal(new[] { "Hyra" }, kopia.Utgifter.Select(pPost => pPost.Namn));

                    // Öppna shows the copy; its expenses' Ny adds an item to the copy only.
                    planer.SelectedValue = kopia.Id;
                    string[] utgifter = null;
                    // The plan screen's first appearance adds an expense item through Ny;
                    // ClickLater lets the item screen get the next handler.
                    FormTestHelper.WhenDialogOpens(pPlan => ClickLater(FormTestHelper.Field<RadButton>(pPlan, "btnUtgiftNy")));
                    // The item screen saves the name El, and the plan screen then opens again.
                    WhenShown(pPost => Text(pPost, "txtName", "El"));
                    // On its second appearance the plan screen lists the items and opens El for
                    // editing.
                    FormTestHelper.WhenDialogOpens(pPlan =>
                    {
                        var lista = FormTestHelper.Field<RadListControl>(pPlan, "listUtgifter");
                        utgifter = lista.Items.Select(pItem => pItem.Text).ToArray();
                        // El is chosen by its text so that Ändra edits it and not Hyra.
                        lista.SelectedItem = lista.Items.Single(pItem => pItem.Text == "El");
                        ClickLater(FormTestHelper.Field<RadButton>(pPlan, "btnUtgiftAndra"));
                    });
                    // Ändra on El: the name Hyra is the plan's already, so the save is refused and
                    // the screen stays open until Avbryt.
                    WhenShown(pPost => Text(pPost, "txtName", "Hyra"));
                    // OK closes the message about the refused save; the item screen then opens
                    // again.
                    FormTestHelper.Answer(DialogResult.OK);
                    // Avbryt is clicked directly, leaving El unchanged.
                    FormTestHelper.WhenDialogOpens(pPost => FormTestHelper.Click(FormTestHelper.Field<RadButton>(pPost, "btnCancel")));
                    // The plan screen's third appearance is closed, which ends the chain.
                    FormTestHelper.WhenDialogOpens(pPlan => FormTestHelper.Click(FormTestHelper.Field<RadButton>(pPlan, "btnClose")));
                    // Öppna opens the selected plan, which is the copy.
                    Click(konfiguration, "btnKontoplanOppna");

                    // The item list shows El and Hyra in that order.
                    Assert.Equal(new[] { "El", "Hyra" }, utgifter);
                    // OrderBy makes the check independent of the order the business layer returns
                    // the items in.
                    Assert.Equal(new[] { "El", "Hyra" }, BusinessManager.GetAccountScheme().GetById(kopia.Id).Utgifter.Select(pPost => pPost.Namn).OrderBy(pNamn => pNamn));
                    // The item added to the copy does not reach the ward's own plan.
                    Assert.Equal(new[] { "Hyra" }, BusinessManager.GetAccountScheme().GetById(ward.KontoplanId).Utgifter.Select(pPost => pPost.Namn));
                    // Skip(1) passes the first recorded entry. The rest show the plan screen and
                    // the item screen reopening in turn, and the refusal message between them.
                    Assert.Equal(new[] { "Kopiera kontoplan", "Kontoplan", "Ny/ändra utgiftpost", "Kontoplan", "Ny/ändra utgiftpost",
                        "Kunde inte spara utgiftspost." + Environment.NewLine + Environment.NewLine + "Namnet används redan i denna kontoplan. Ändra namnet på utgiftsposten!",
                        "Ny/ändra utgiftpost", "Kontoplan" }, FormTestHelper.Dialogs.Skip(1));
                }
            });
        }

        private static ApplicationForm OpenApplication()
        {
            // Runs before the main form is built, so the form starts with a trustee in place.
            FormTestHelper.EnsureTrustee();
            var app = new ApplicationForm();
            app.Show();
            // The pump lets the shown form finish its start-up messages before the tests look at
            // it.
            FormTestHelper.Pump(100);
            return app;
        }

        /// <summary>
        /// Opens a ward's workspace as the ward list does.
        /// </summary>
        private static MdiHuvudmanForm OpenWorkspace(ApplicationForm pApp, int pHuvudmanId)
        {
            // Opens the workspace through the main form's own method, not by building the form
            // directly.
            pApp.OpenBeneficiaryForm(pHuvudmanId);
            FormTestHelper.Pump(200);
            // Disposed workspaces from earlier may still be listed as MDI children, so only live
            // ones count, and exactly one must be open.
            return Assert.Single(pApp.MdiChildren.OfType<MdiHuvudmanForm>(), pForm => !pForm.IsDisposed);
        }

        /// <summary>
        /// Chooses a section in the workspace's tree as a click does.
        /// </summary>
        private static void ChooseNode(MdiHuvudmanForm pWorkspace, string pText)
        {
            // treeViewHuvudmany is the workspace's section tree.
            var tree = FormTestHelper.Field<RadTreeView>(pWorkspace, "treeViewHuvudmany");
            // Searches roots, their children and grandchildren; Single fails if a text is missing
            // or appears twice at those three levels.
            tree.SelectedNode = tree.Nodes.SelectMany(pNode => new[] { pNode }.Concat(pNode.Nodes.SelectMany(pChild => new[] { pChild }.Concat(pChild.Nodes)))).Single(pNode => pNode.Text == pText);
            MouseUp(tree);
        }

        private static void MouseUp(RadTreeView pTree)
        {
            // OnMouseUp is protected on Control, so it is called by reflection with a left click
            // at (5, 5); the tree's mouse-up handling is what opens the section.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pTree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            // The pump lets the section's loading run before the caller reads its controls.
            FormTestHelper.Pump(50);
        }

        /// <summary>
        /// The button is found by its field name on the form, so a renamed field makes the lookup
        /// fail.
        /// </summary>
        private static void Click(Form pForm, string pButton)
        {
            FormTestHelper.Click(FormTestHelper.Field<RadButton>(pForm, pButton));
            // The pump gives work the click posts a chance to finish before the next step.
            FormTestHelper.Pump(50);
        }

        /// <summary>
        /// Answers the next screen the program shows: pFill fills it in, then its Spara (btnSave)
        /// is clicked.
        /// </summary>
        private static void WhenShown(Action<Form> pFill)
        {
            // The handler is queued now and runs when the next screen opens.
            FormTestHelper.WhenDialogOpens(pDialog =>
            {
                pFill(pDialog);
                // The save is posted instead of called, so any message box or screen it opens
                // comes after this handler has returned.
                ClickLater(FormTestHelper.Field<RadButton>(pDialog, "btnSave"));
            });
        }

        /// <summary>
        /// Clicks once the dialog's answer has returned, so that a dialog the click opens can be
        /// answered in its turn.
        /// </summary>
        private static void ClickLater(Control pControl)
        {
            // BeginInvoke posts the click to the control's message loop, so it runs only after the
            // current handler and the dialog code that called it have returned.
            pControl.BeginInvoke(new Action(() => FormTestHelper.Click(pControl)));
        }

        /// <summary>
        /// Fills the date, amount and account-plan item of the income and expense screen.
        /// </summary>
        private static void Enter(Form pForm, DateTime pDatum, string pBelopp, string pPost)
        {
            // The date goes on the picker before the amount and the item are set.
            FormTestHelper.Field<RadDateTimePicker>(pForm, "dateTransaktion").Value = pDatum;
            Text(pForm, "txtBelopp", pBelopp);
            // The item is chosen by its text, so the text must be in the ward's plan or the
            // selection finds nothing.
            FormTestHelper.Field<RadDropDownList>(pForm, "ddPostnamn").SelectByText(pPost);
        }

        private static void Text(Form pForm, string pField, string pText)
        {
            // Only RadTextBox fields can be set this way.
            FormTestHelper.Field<RadTextBox>(pForm, pField).Text = pText;
        }

        /// <summary>
        /// The row's values in the named columns; an amount's group separator is a plain space.
        /// </summary>
        private static object[] Cells(GridViewRowInfo pRow, params string[] pColumns)
        {
            return pColumns.Select(pColumn => pRow.Cells[pColumn].Value is string text ? text.Replace('\u00a0', ' ') : pRow.Cells[pColumn].Value).ToArray();
        }
    }
}
