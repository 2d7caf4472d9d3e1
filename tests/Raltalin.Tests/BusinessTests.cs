/*
 * Runs the business layer through BusinessManager against the database in the data folder that
 * DataFolderFixture sets up, and checks the numbers, dates and texts the program's forms would
 * show. The tests share that database, so each one builds its own ward with NewWard and uses a
 * first name no other test uses. Account, Book and Transfer then add accounts and vouchers for
 * that ward, with Voucher building each voucher row, and every helper asserts that the save
 * succeeded before returning the new id. A few tests read values stored for the whole database,
 * such as settings, the latest trip or upcoming tasks, rather than values of one ward.
 */
using System;
using System.IO;
using System.Linq;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Xunit;

namespace Raltalin.Tests
{
    /// <summary>
    /// The business jobs and rules through BusinessManager on a new database. Each test has a ward
    /// of its own, created as the program creates one: the shipped account plan installed from its
    /// template, the ward on that plan and a period covering 2018.
    /// </summary>
    public class BusinessTests : IClassFixture<DataFolderFixture>
    {
        /// <summary>
        /// The number format passed to every getter that formats amounts; where a formatted text is
        /// checked, the expected value is produced by FormatUtility with the same format, so the
        /// test does not depend on how that format looks.
        /// </summary>
        private const CommonEnums.Nummerformat FORMAT = CommonEnums.Nummerformat.Svenskt;
        /// <summary>
        /// xUnit creates one fixture for all tests of the class; its Folder is used below as backup
        /// destination and as the stored place of documents.
        /// </summary>
        private readonly DataFolderFixture mFixture;

        public BusinessTests(DataFolderFixture pFixture)
        {
            mFixture = pFixture;
        }

        [Fact]
        public void WardIsCreatedOnAnInstalledAccountPlanWithAPeriod()
        {
            // Each NewWard call installs a new copy of the shipped plan, so ward.Plan belongs to
            // this ward alone.
            var ward = NewWard("Anna");
            // The plan's name and its income and expense items come from the standard.xml template
            // that NewWard installs.
            var plan = BusinessManager.GetAccountScheme().GetById(ward.Plan);
            Assert.Equal("Standardkontoplan", plan.PlanNamn);
            Assert.Contains(plan.Inkomster, i => i.Namn == "Pension");
            Assert.Contains(plan.Utgifter, u => u.Namn == "Avgift god man");

            var wards = BusinessManager.GetHuvudmanBusiness();
            Assert.Equal("Standardkontoplan", wards.GetById(ward.Id).KontoplanNamn);
            Assert.Equal(ward.Plan, wards.GetAccountScheme(ward.Id).Id);
            // Looks up the ward from its period; "Test" is the surname NewWard gives every ward.
            Assert.Equal("Anna Test", wards.GetFullNameByPeriodId(ward.Period));
            Assert.Equal(ward.Period, BusinessManager.GetPeriodBusiness().GetCurrentPeriod(ward.Id).PeriodId);
            // The year comes from the period, which NewWard creates for 2018.
            Assert.Equal(2018, BusinessManager.GetYearByPeriodId(ward.Period));
        }

        [Fact]
        public void IncomeAndExpensesOnABankAccountGiveItsBalances()
        {
            var ward = NewWard("Bo");
            // A bank account opening on day 1 with 100000 and no closing balance given, so its
            // balance comes from the vouchers.
            int bank = Account(ward, CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 1, 100000, null);
            // 100000 + 1200000 - 500000 - 100000 = 700000 at the end; the change is 700000 -
            // 100000 = 600000.
            Book(ward, bank, CommonEnums.TransaktionTyp.Inkomst, "Pension", 25, 1200000, 1);
            Book(ward, bank, CommonEnums.TransaktionTyp.Utgift, "Hyra", 31, -500000, 2);
            Book(ward, bank, CommonEnums.TransaktionTyp.Utgift, "Mat", 31, -100000, 3);

            var accounts = BusinessManager.GetBankmedel(ward.Period);
            var konto = accounts.GetAll(FORMAT).Single();
            Assert.Equal(700000, konto.SlutSaldo);
            Assert.Equal(600000, konto.SaldoForandring);
            Assert.Equal(new DateTime(2018, 1, 1), konto.DatumStartSaldo);
            // The balance on day 25 includes that day's income: 100000 + 1200000; nothing is
            // booked on day 26, and by day 365 both expenses of day 31 are in.
            Assert.Equal(1300000, accounts.GetBalance(bank, 25));
            Assert.Equal(1300000, accounts.GetBalance(bank, 26));
            Assert.Equal(700000, accounts.GetBalance(bank, 365));
            // A ward with no assets: the authority's form keeps the bank money at the period's end.
            Assert.Equal(700000, new Raltalin.Reporting.Arsredovisning().GetYearReport(ward.Period, (int)ReportType.ArRedovobl).BankmedelTotaltSaldoSlut);

            // Day 25 of 2018 is 25 January; the amount is compared in its formatted form.
            var income = BusinessManager.GetInkomstTransaktionsposter(ward.Period).GetAll(true, CommonEnums.TransaktionTyp.Inkomst, false, FORMAT).Single();
            Assert.Equal(new DateTime(2018, 1, 25), income.TransaktionDatum);
            Assert.Equal(FormatUtility.FormatAmountToPresentationValue(1200000, FORMAT), income.BeloppFormaterat);
            Assert.Equal(2, BusinessManager.GetUtgiftTransaktionsposter(ward.Period).GetAll(true, CommonEnums.TransaktionTyp.Utgift, false, FORMAT).Count);
            // The expenses of days 1 to 365 sum to -500000 + -100000.
            Assert.Equal(-600000, BusinessManager.GetVerifikationBusiness(ward.Period).GetTransaktionerSumma(ward.Id, 2018, CommonEnums.TransaktionTyp.Utgift, 1, 365));
        }

        [Fact]
        public void TransferMovesMoneyBetweenBankAccounts()
        {
            var ward = NewWard("Cecilia");
            // From 500000 and 0, a transfer of 200000 on day 40 leaves 300000 and 200000.
            int from = Account(ward, CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 1, 500000, null);
            int to = Account(ward, CommonEnums.KontoTyp.Bankmedel, "Sparkonto", 1, 0, null);
            int id = Transfer(ward, from, to, 40, 200000);

            var transfers = BusinessManager.GetTransferBusiness(ward.Period);
            var transfer = transfers.GetAll(true).Single();
            Assert.Equal(id, transfer.Id);
            // The transfer shows its amount positive, although the withdrawal voucher that
            // Transfer builds holds -200000.
            Assert.Equal(200000, transfer.Belopp);
            // Here the formatting overload without a number format is used, so the expected text
            // is built the same way.
            Assert.Equal(FormatUtility.FormatAmountToPresentationValue(200000), transfer.BeloppFormatterat);
            Assert.Equal(transfer.BeloppFormatterat, transfers.GetById(id).BeloppFormatterat);
            Assert.Equal("Lönekonto", transfer.KontonnamnFran);
            Assert.Equal("Sparkonto", transfer.KontonnamnTill);

            var accounts = BusinessManager.GetBankmedel(ward.Period);
            Assert.Equal(300000, accounts.GetById(from, FORMAT).SlutSaldo);
            Assert.Equal(200000, accounts.GetById(to, FORMAT).SlutSaldo);
            // The receiving account counts the one transfer that touches it.
            Assert.Equal(1, accounts.GetAntalOverforingar(to));
            Assert.Equal(1, transfers.Delete(id));
            // The sum over both bank accounts is 500000 with or without the transfer, since it
            // only moves money between accounts of the same ward.
            Assert.Equal(500000, accounts.GetEndingBalance(CommonEnums.KontoTyp.Bankmedel, ward.Period));
        }

        [Fact]
        public void StandingExpenseFallsDueAndIsExecutedAsTheExecuteDialogDoes()
        {
            var ward = NewWard("David");
            int bank = Account(ward, CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 1, 1000000, null);
            // On a fresh period the next voucher number is 1, so the origin voucher takes number
            // 1.
            int origin = Book(ward, bank, CommonEnums.TransaktionTyp.Utgift, "Hyra", 15, -500000, BusinessManager.GetNextVerifikationNr(ward.Period));
            var standing = BusinessManager.GetAutotransactions();
            // A standing expense on day 31 of each month, created on 15 January 2018, with the
            // booked rent as its origin.
            Assert.True(standing.Add(new AutoTransactionDto
            {
                UrsprungsTransaktionId = origin, UrsprungsVerifikatNr = 1, HuvudmanId = ward.Id, TransaktionTyp = (int)CommonEnums.TransaktionTyp.Utgift, Namn = "Hyra", Notering = "",
                Belopp = -500000, Ar = 2018, PeriodId = ward.Period, Bankkonto1Id = bank, Transaktionsdag = 31, SkapadDatum = new DateTime(2018, 1, 15)
            }) > 0);

            var due = standing.GetCurrentTransactions(ward.Period).Single();
            // The first request falls in February; day 31 becomes 28, the last day of February
            // 2018.
            Assert.Equal(new DateTime(2018, 2, 28), due.AktuellTransaktionsbegaran.TransaktionDatum);
            Assert.Equal("Utgift", due.TransaktionTypAsString);
            Assert.Equal("Lönekonto", due.Bankkonto1Namn);

            // PopupAutoTransaktionUtforForm: the standing transaction by id, the next voucher
            // number (automatic numbering is on), the amount as an expense, then register.
            var dto = standing.GetById(due.Id);
            dto.VerifikatNr = BusinessManager.GetNextVerifikationNr(ward.Period);
            dto.Belopp = -Math.Abs(dto.Belopp);
            // Registering books the request as a voucher and moves the standing transaction on to
            // its next month.
            Assert.True(standing.RegisterAutoTransaction(dto) > 0);

            var booked = BusinessManager.GetUtgiftTransaktionsposter(ward.Period).GetAll(true, CommonEnums.TransaktionTyp.Utgift, false, FORMAT);
            // 28 February is day 31 + 28 = 59 of the year, after the origin on day 15.
            Assert.Equal(new[] { 15, 59 }, booked.Select(v => v.Arsdag));
            // The origin holds number 1, so the registered request gets 2.
            Assert.Equal(2, booked[1].VerifikationNr);
            // 1000000 - 500000 for the origin - 500000 for the request.
            Assert.Equal(0, BusinessManager.GetBankmedel(ward.Period).GetById(bank, FORMAT).SlutSaldo);
            // March has a day 31, so the next request keeps day 31.
            Assert.Equal(new DateTime(2018, 3, 31), standing.GetById(due.Id).AktuellTransaktionsbegaran.TransaktionDatum);
        }

        [Fact]
        public void StandingTransactionCreatedInDecemberFallsInJanuaryAndKeepsTheRequestsYear()
        {
            var ward = NewWard("Dora");
            int bank = Account(ward, CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 1, 1000000, null);
            var standing = BusinessManager.GetAutotransactions();
            // The origin is booked on day 349, which is 15 December 2018 (334 days up to the end
            // of November, plus 15).
            var dto = new AutoTransactionDto
            {
                UrsprungsTransaktionId = Book(ward, bank, CommonEnums.TransaktionTyp.Utgift, "Hyra", 349, -500000, 1), HuvudmanId = ward.Id, TransaktionTyp = (int)CommonEnums.TransaktionTyp.Utgift,
                Namn = "Hyra", Notering = "", Belopp = -500000, Ar = 2018, PeriodId = ward.Period, Bankkonto1Id = bank, Transaktionsdag = 29, SkapadDatum = new DateTime(2018, 12, 15)
            };
            Assert.True(standing.Add(dto) > 0);
            var due = standing.GetCurrentTransactions(ward.Period).Single();
            // Created in December, the first request on day 29 falls in January of the next year,
            // 2019.
            Assert.Equal(new DateTime(2019, 1, 29), due.AktuellTransaktionsbegaran.TransaktionDatum);

            dto = standing.GetById(due.Id);
            Assert.True(standing.RegisterAutoTransaction(dto) > 0);
            // February 2019 has 28 days, so the request on day 29 becomes the 28th.
            Assert.Equal(new DateTime(2019, 2, 28), standing.GetById(due.Id).AktuellTransaktionsbegaran.TransaktionDatum);

            // Created in December this year, its first request falls next year and is not due yet.
            dto.Id = 0;
            // With Id reset to 0, the same dto is added again as a second standing transaction,
            // now on its own origin voucher numbered 3.
            dto.UrsprungsTransaktionId = Book(ward, bank, CommonEnums.TransaktionTyp.Utgift, "Mat", 350, -100000, 3);
            dto.SkapadDatum = new DateTime(DateTime.Now.Year, 12, 1);
            Assert.True(standing.Add(dto) > 0);
            // Single proves that the second standing transaction is not listed as current, only
            // the first.
            Assert.Equal(due.Id, standing.GetCurrentTransactions(ward.Period).Single().Id);
        }

        [Fact]
        public void AssetsAndDebtsKeepTheirOwnBalances()
        {
            var ward = NewWard("Erik");
            // Start 5000000 and end 5500000 give a change of 500000.
            int fund = Account(ward, CommonEnums.KontoTyp.Tillgang, "Fonder", 1, 5000000, 5500000);
            // The property flag puts this asset among the properties.
            Account(ward, CommonEnums.KontoTyp.Tillgang, "Fritidshus", 1, 90000000, 90000000, true);
            // Opened on day 100, not day 1, so it counts as bought during the period.
            Account(ward, CommonEnums.KontoTyp.Tillgang, "Aktier", 100, 100000, 100000);
            var assets = BusinessManager.GetTillgangar(ward.Period);
            Assert.Equal(3, assets.Count());
            Assert.Equal("Fritidshus", assets.GetFastigheter(FORMAT).Single().Namn);
            // The two assets without the property flag.
            Assert.Equal(2, assets.GetVardepapper(FORMAT).Count);
            Assert.Equal("Aktier", assets.GetKoptaUnderPerioden(FORMAT).Single().Namn);
            Assert.Equal(500000, assets.GetById(fund, FORMAT).SaldoForandring);
            // The closing balances summed: 5500000 + 90000000 + 100000.
            Assert.Equal(95600000, assets.GetEndingBalance(CommonEnums.KontoTyp.Tillgang, ward.Period));

            // A debt going from 800000 to 600000 changes by -200000.
            int loan = Account(ward, CommonEnums.KontoTyp.Skuld, "Studielån", 1, 800000, 600000);
            var debts = BusinessManager.GetSkulder(ward.Period);
            var debt = debts.GetById(loan, FORMAT);
            Assert.Equal(-200000, debt.SaldoForandring);
            // A debt closing at 0 counts as paid off during the period.
            debt.SlutSaldo = 0;
            Assert.Equal(1, debts.Update(debt));
            Assert.Equal("Studielån", debts.GetSaldaUnderPerioden(FORMAT).Single().Namn);
            // Assets and debts are not counted among the bank accounts.
            Assert.Equal(0, BusinessManager.GetBankmedel(ward.Period).Count());
        }

        [Fact]
        public void DiaryEntryWithATripIsAlsoAMileageEntry()
        {
            var ward = NewWard("Frida");
            var when = new DateTime(2018, 3, 1, 10, 0, 0);
            var diary = BusinessManager.GetDagbokBusiness();
            // The diary entry carries a trip; saving the entry also saves the trip as a mileage
            // entry.
            int id = diary.Add(new DagbokDto
            {
                HuvudmanId = ward.Id, PeriodId = ward.Period, Datum = when, Namn = "Besök", Information = "Läkarbesök", Tidatgang = "1:30", UttlaggPengar = 5000, TidFran = when, TidTill = when.AddHours(1),
                Korjournal = new KorjournalDto { HuvudmanId = ward.Id, PeriodId = ward.Period, Datum = when, Namn = "Besök", Fran = "Umeå", Till = "Vännäs", Retur = true, Distans = 30, RestidMinuter = 40, Information = "" }
            });
            var entry = diary.GetAll(ward.Period).Single();
            Assert.Equal(id, entry.Id);
            // This amount is formatted with Xxxx_Xx, not with FORMAT.
            Assert.Equal(FormatUtility.FormatAmountToPresentationValue(5000, CommonEnums.Nummerformat.Xxxx_Xx), entry.UttlaggPengarFormaterat);

            var mileage = BusinessManager.GetKorjournalBusiness();
            var trip = mileage.GetAll(ward.Period).Single();
            // The diary entry keeps the id of the trip saved with it, and the trip leads back to
            // the entry.
            Assert.Equal(entry.KorjournalId, trip.Id);
            Assert.Equal(id, diary.GetByKorjournalId(trip.Id).Id);
            // The latest trip of the whole database; xUnit runs the tests of one class one after
            // another, so none is added in between.
            Assert.Equal(trip.Id, BusinessManager.GetSenasteKorjournalId());
            Assert.Equal(when.Date, BusinessManager.GetSenasteKorjournalDatum(ward.Period).Date);
            trip.Distans = 45;
            Assert.Equal(1, mileage.Update(trip));
            // The changed distance is read back through the query by ward and date range.
            Assert.Equal(45, mileage.GetAll(ward.Id, new DateTime(2018, 1, 1), new DateTime(2018, 12, 31), CommonEnums.Sorteringsordning.Stigande).Single().Distans);
        }

        [Fact]
        public void ContactsDocumentsAndTasksOfAWard()
        {
            var ward = NewWard("Gun");
            var contacts = BusinessManager.GetKontaktBusiness();
            Assert.Equal(1, contacts.Add(new KontaktDto { HuvudmanId = ward.Id, Fornamn = "Eva", Efternamn = "Ek", RelationTyp = "Anhörig", Ort = "Umeå" }));
            var contact = contacts.GetAll(ward.Id).Single();
            contact.Ort = "Luleå";
            Assert.Equal(1, contacts.Update(contact));
            Assert.Equal("Luleå", contacts.GetById(contact.Id).Ort);
            // The test expects -1 while a contact still has the relation type "Anhörig".
            Assert.Equal(-1, contacts.DeleteContactType(contacts.GetContactTypeByName("Anhörig").Id));

            var documents = BusinessManager.GetDokumentBusiness();
            Assert.Equal(1, documents.Add(new DokumentDto { Dokumentnamn = "beslut.pdf", Beskrivning = "Beslut", SparadPlats = mFixture.Folder, Dokumenttyp = "pdf", HuvudmanId = ward.Id, SkapadDatum = DateTime.Now, SparadDatum = DateTime.Now }));
            // HuvudmanId -1 ties the document to no ward; GetAll names its owner with the text
            // checked below.
            Assert.Equal(1, documents.Add(new DokumentDto { Dokumentnamn = "mall.doc", Beskrivning = "", SparadPlats = mFixture.Folder, Dokumenttyp = "doc", HuvudmanId = -1, SkapadDatum = DateTime.Now, SparadDatum = DateTime.Now }));
            var document = documents.GetAllByHuvudmanId(ward.Id).Single();
            Assert.Equal("Gun Test", document.HuvudmanNamn);
            // The link ends with the document's name, after its stored place.
            Assert.EndsWith("beslut.pdf", document.Link);
            Assert.Contains(documents.GetAll(), d => d.Dokumentnamn == "mall.doc" && d.HuvudmanNamn == "Tillhör ingen specifik huvudman");

            var tasks = BusinessManager.GetUppgiftBusiness();
            // Due in 5 days with the alarm set 10 days before, so it is already among the upcoming
            // tasks.
            Assert.Equal(1, tasks.Add(new UppgiftDto { HuvudmanId = ward.Id, Ar = 2018, Namn = "Årsräkning", Notering = "", AlarmDagarInnan = 10, UppgiftDatum = DateTime.Today.AddDays(5) }));
            var task = tasks.GetUpcoming().Single(t => t.Namn == "Årsräkning");
            task.Utford = true;
            // Marking the task done moves it from the upcoming tasks to the accomplished ones of
            // its year, 2018.
            Assert.Equal(1, tasks.Update(task));
            Assert.Contains(tasks.GetAccomplished(2018), t => t.Id == task.Id);
            Assert.DoesNotContain(tasks.GetUpcoming(), t => t.Id == task.Id);
        }

        [Fact]
        public void WardDeletedAfterABackupComesBackWithTheRestore()
        {
            var ward = NewWard("Hugo");
            var backups = BusinessManager.GetBackups();
            // Writes the backup file affar.grbak into the fixture's folder and records it as the
            // latest backup.
            Assert.Equal(1, backups.Add(new BackupDto { Namn = "affar.grbak", Destination = mFixture.Folder }, true));
            Assert.Equal("affar.grbak", backups.GetLast().Namn);
            Assert.Equal(1, BusinessManager.GetHuvudmanBusiness().Delete(ward.Id));
            // A deleted ward is returned as null.
            Assert.Null(BusinessManager.GetHuvudmanBusiness().GetById(ward.Id));

            // Restoring that file brings back the whole database as it stood at the backup, the
            // ward included.
            Assert.Equal(1, backups.Restore(Path.Combine(mFixture.Folder, "affar.grbak"), false));
            Assert.Equal("Hugo", BusinessManager.GetHuvudmanBusiness().GetById(ward.Id).Fornamn);
            // The ward comes back with the same ids, so its period is found again.
            Assert.Equal(ward.Period, BusinessManager.GetPeriodBusiness().GetCurrentPeriod(ward.Id).PeriodId);
        }

        [Fact]
        public void SettingsAreReadAndWrittenByName()
        {
            var settings = BusinessManager.GetSettings();
            // Defaults of a new database; an unknown setting name reads as an empty string.
            Assert.True(settings.AutoVerificationNumbers());
            Assert.True(settings.ConfirmOnEdit());
            Assert.Equal("", settings.GetSettingValueByName("saknas"));

            Assert.Equal(1, settings.Add(new SettingDto { SettingName = "startsidawebb", Value = "True" }));
            // The stored "True" is read back as "true".
            Assert.Equal("true", settings.VisaStartsidaWebb());
            // Adding a setting whose name exists replaces its value: the single row below proves
            // no second row is made.
            Assert.Equal(1, settings.Add(new SettingDto { SettingName = "confirmonedit", Value = "False" }));
            Assert.False(settings.ConfirmOnEdit());
            Assert.Single(settings.GetAll(), s => s.SettingName == "confirmonedit");
            Assert.Equal(1, settings.Update(new SettingDto { SettingName = "confirmonedit", Value = "True" }));
            Assert.True(settings.ConfirmOnEdit());
        }

        [Fact]
        public void VouchersAreNumberedInDateOrderAndTheNumbersReset()
        {
            var ward = NewWard("Ida");
            int bank = Account(ward, CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 1, 100000, null);
            int savings = Account(ward, CommonEnums.KontoTyp.Bankmedel, "Sparkonto", 1, 0, null);
            // A period without numbered vouchers starts at 1.
            Assert.Equal(1, BusinessManager.GetNextVerifikationNr(ward.Period));
            // The late voucher is numbered 7 by hand; the others are saved without a number.
            int late = Book(ward, bank, CommonEnums.TransaktionTyp.Utgift, "Hyra", 60, -1000, 7);
            int early = Book(ward, bank, CommonEnums.TransaktionTyp.Inkomst, "Pension", 10, 5000, null);
            int transfer = Transfer(ward, bank, savings, 30, 2000);
            // The next number is one above the highest used, 7.
            Assert.Equal(8, BusinessManager.GetNextVerifikationNr(ward.Period));

            // Renumbering in date order: day 10 gets 1, the transfer on day 30 gets 2 and day 60
            // gets 3.
            Assert.Equal(3, BokforingHelper.ReCalulateVerificationNumbers(ward.Period));
            var vouchers = BusinessManager.GetAllaTransaktionsposter(ward.Period);
            Assert.Equal(1, vouchers.GetById(early, FORMAT).VerifikationNr);
            Assert.Equal(2, vouchers.GetById(transfer, FORMAT).VerifikationNr);
            Assert.Equal(3, vouchers.GetById(late, FORMAT).VerifikationNr);
            // After renumbering, the highest number is 3, so the next is 4.
            Assert.Equal(4, BusinessManager.GetNextVerifikationNr(ward.Period));

            // Resetting clears the number of every voucher, so numbering starts again at 1.
            Assert.Equal(3, BokforingHelper.ResetVerifikationsNr(ward.Period));
            Assert.All(vouchers.GetAll(true, CommonEnums.TransaktionTyp.Alla, false, FORMAT), v => Assert.Null(v.VerifikationNr));
            Assert.Equal(1, BusinessManager.GetNextVerifikationNr(ward.Period));
        }

        [Fact]
        public void VerifieraHoldsOpeningBankAndIncomeAgainstClosingBankAndExpenses()
        {
            var ward = NewWard("Jan");
            // The pay account: 100000 + 50000 - 150000 transferred = 0; the savings account: 0 +
            // 150000 - 150000 paid out = 0.
            int bank = Account(ward, CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 1, 100000, null);
            int savings = Account(ward, CommonEnums.KontoTyp.Bankmedel, "Sparkonto", 1, 0, null);
            Book(ward, bank, CommonEnums.TransaktionTyp.Inkomst, "Pension", 20, 50000, null);
            Transfer(ward, bank, savings, 30, 150000);
            Book(ward, savings, CommonEnums.TransaktionTyp.Utgift, "Hyra", 40, -150000, null);
            // Everything paid out, as for a final account: the bank accounts close at 0.
            Assert.Equal(0, BusinessManager.GetBankmedel(ward.Period).GetEndingBalance(CommonEnums.KontoTyp.Bankmedel, ward.Period));
            // Opening bank 100000 plus income 50000 equals closing bank 0 plus expenses 150000;
            // the transfer's two vouchers cancel out.
            Assert.True(new BokforingHelper().Verifiera(ward.Period));

            // An account opened during the period brings money that no income accounts for.
            Account(ward, CommonEnums.KontoTyp.Bankmedel, "Kontanter", 100, 30000, null);
            Assert.False(new BokforingHelper().Verifiera(ward.Period));
        }

        [Fact]
        public void PeriodsOfAYearHaveTheirDatesAndAreRenumberedAfterADelete()
        {
            var ward = NewWard("Karl");
            var periods = BusinessManager.GetPeriodBusiness();
            var first = periods.GetById(ward.Period);
            // The first period now ends on day 181, 30 June, leaving room for two more periods.
            first.SlutDag = 181;
            Assert.Equal(1, periods.Update(first));
            // Day 182 is 1 July, since January to June have 181 days in 2018.
            periods.Add(new PeriodDto { HuvudmanId = ward.Id, Ar = 2018, StartDag = 182, SlutDag = 273, PeriodNr = 2, Notering = "" });
            periods.Add(new PeriodDto { HuvudmanId = ward.Id, Ar = 2018, StartDag = 274, SlutDag = 365, PeriodNr = 3, Notering = "" });
            var second = periods.GetAllByYear(ward.Id, 2018).Single(p => p.PeriodNr == 2);
            // The latest period, the third, is the current one.
            var third = periods.GetCurrentPeriod(ward.Id);
            Assert.Equal(new DateTime(2018, 7, 1), second.PeriodStartDatum);
            // Day 273 is 30 September: 181 + 31 + 31 + 30.
            Assert.Equal(new DateTime(2018, 9, 30), second.PeriodSlutDatum);
            Assert.Equal(182, periods.GetPeriodStartDate(second.PeriodId));
            Assert.Equal(273, periods.GetPeriodEndday(second.PeriodId));
            // Before the second period comes the first, the one NewWard created.
            Assert.Equal(ward.Period, periods.GetPreviousPeriod(second.PeriodId).PeriodId);
            Assert.Equal(ward.Period, periods.GetFirstPeriod(ward.Id).PeriodId);

            // The closing balances of the previous period are the opening of the next.
            Account((ward.Id, second.PeriodId, ward.Plan), CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 182, 40000, null);
            // The second period's bank account closes at 40000 with no vouchers, and that is what
            // the third period takes over as its opening.
            Assert.Equal(40000, BusinessManager.GetBankmedel(third.PeriodId).GetEndingBalanceForgaendePeriod());

            Assert.Equal(1, periods.Delete(second.PeriodId));
            // GetAllByYear lists the later period first; the former period 3 is renumbered 2.
            Assert.Equal(new[] { 2, 1 }, periods.GetAllByYear(ward.Id, 2018).Select(p => p.PeriodNr));
            // The current period is still the one starting on day 274, 1 October.
            Assert.Equal(new DateTime(2018, 10, 1), periods.GetCurrentPeriod(ward.Id).PeriodStartDatum);
        }

        [Fact]
        public void CleanUpKeepsTheBookedItemsOfAPlanThatNoOtherWardUses()
        {
            var ward = NewWard("Lisa");
            int bank = Account(ward, CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 1, 0, null);
            Book(ward, bank, CommonEnums.TransaktionTyp.Inkomst, "Pension", 10, 100000, null);
            Book(ward, bank, CommonEnums.TransaktionTyp.Utgift, "Hyra", 20, -50000, null);
            var plans = BusinessManager.GetAccountScheme();
            var plan = plans.GetById(ward.Plan);
            // How many items the ward's plan holds before the clean-up.
            int items = plan.Inkomster.Count + plan.Utgifter.Count;

            var wards = BusinessManager.GetHuvudmanBusiness();
            wards.Add(new HuvudmanDto { Fornamn = "Lisas", Efternamn = "Granne", PersonNo = "19400101-0000", KontoplanId = ward.Plan });
            int other = wards.GetAll().Single(w => w.Fornamn == "Lisas").Id;
            // The test expects -200 while another ward still uses the plan, and the next assertion
            // shows nothing was removed.
            Assert.Equal(-200, plans.CleanUpAccountScheme(ward.Plan, ward.Id));
            Assert.Equal(1, wards.Delete(other));

            // With the plan used by this ward alone, the clean-up removes every item except the
            // two with vouchers and returns how many it removed.
            Assert.Equal(items - 2, plans.CleanUpAccountScheme(ward.Plan, ward.Id));
            plan = plans.GetById(ward.Plan);
            Assert.Equal("Pension", plan.Inkomster.Single().Namn);
            Assert.Equal("Hyra", plan.Utgifter.Single().Namn);
        }

        [Fact]
        public void NewDatabaseIsCurrentAndTheShippedListFilesAreRead()
        {
            // The version stored in a new database needs no update, so 0 is expected.
            Assert.Equal(0, AppUpdaterBusiness.CheckUpdates(BusinessManager.GetSettings().GetByName("version").Value));

            // The lists are read from the files shipped with the program.
            Assert.Equal(new[] { "Huvudman", "Underårig", "Ensamkommande barn" }, CommonBusiness.GetGodmantyper().Select(t => t.Namn));
            Assert.Contains(CommonBusiness.GetForvaltartyper(), t => t.Namn == "God man");
            var templates = BusinessManager.GetReportTemplates();
            // Every report type after the first one has a template of the same name.
            Assert.All(CommonBusiness.GetRapporttyper().Skip(1), t => Assert.NotNull(templates.GetByName(t.Namn)));
            Assert.Equal(Enumerable.Range(1, 13), CommonBusiness.GetUtskrifttyper().Select(u => u.Id));
            // The shipped plan's id is also the name of its xml file in the plans folder.
            var plan = CommonBusiness.GetTillgangligaKontoplaner().Single();
            Assert.Equal("Standardkontoplan", plan.Namn);
            Assert.True(File.Exists(Path.Combine(SettingsTool.GetKontoplanerPath(), plan.Id + ".xml")));

            // The readers let go of the files they read.
            foreach (var file in Directory.GetFiles(SettingsTool.GetEmptyDbPath()))
                using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
        }

        /// <summary>
        /// A ward as the program creates one: the shipped account plan installed from the user's
        /// kontoplaner folder, the ward on that plan, and period 1 of 2018 (1 January - 31 December).
        /// </summary>
        private static (int Id, int Period, int Plan) NewWard(string pFirstName)
        {
            // Installs a new plan from the template in the user's plans folder and returns its id.
            int plan = BusinessManager.GetAccountScheme().AddFromTemplate(Path.Combine(SettingsTool.GetKontoplanerPath(), "standard.xml"));
            Assert.True(plan > 0);
            var wards = BusinessManager.GetHuvudmanBusiness();
            Assert.Equal(1, wards.Add(new HuvudmanDto { Fornamn = pFirstName, Efternamn = "Test", PersonNo = "19400101-0000", RaltalinTyp = "God man", HuvudmanTyp = "Huvudman", KontoplanId = plan }));
            // Found by first name, which is why every test passes a name of its own.
            int ward = wards.GetAll().Single(w => w.Fornamn == pFirstName).Id;
            // One period covering days 1 to 365, the whole of 2018.
            Assert.Equal(1, BusinessManager.GetPeriodBusiness().Add(new PeriodDto { HuvudmanId = ward, Ar = 2018, StartDag = 1, SlutDag = 365, PeriodNr = 1, Notering = "" }));
            // The only period of the ward is its current one.
            return (ward, BusinessManager.GetPeriodBusiness().GetCurrentPeriod(ward).PeriodId, plan);
        }

        private static int Account((int Id, int Period, int Plan) pWard, CommonEnums.KontoTyp pType, string pName, int pDay, long pStart, long? pEnd, bool pProperty = false)
        {
            // pDay is the day of 2018 the account starts; pEnd is null for bank accounts here,
            // whose balance comes from their vouchers, while assets and debts give their closing
            // balance.
            return BusinessManager.GetKontoBusiness(pType, pWard.Period).Add(new KontoDto
            {
                HuvudmanId = pWard.Id, PeriodId = pWard.Period, Ar = 2018, DagIAr = pDay, Kontotyp = (int)pType, Namn = pName, StartSaldo = pStart, SlutSaldo = pEnd, Fastighet = pProperty, BilagaNr = "", Noteringar = ""
            });
        }

        /// <summary>
        /// Books an income or an expense as the transaction form does (expenses negative).
        /// </summary>
        private static int Book((int Id, int Period, int Plan) pWard, int pAccount, CommonEnums.TransaktionTyp pType, string pName, int pDay, long pAmount, int? pNr)
        {
            // The business for income or expense is chosen by type; Add returns the new voucher
            // id.
            int id = BusinessManager.GetTransactionsEntries(pType, pWard.Period).Add(Voucher(pWard, pAccount, pType, pName, pDay, pAmount, pNr));
            Assert.True(id > 0);
            return id;
        }

        /// <summary>
        /// A transfer as the transfer form saves it: the withdrawal negative, the deposit positive.
        /// </summary>
        private static int Transfer((int Id, int Period, int Plan) pWard, int pFrom, int pTo, int pDay, long pAmount)
        {
            // Both vouchers are of transfer type, one per account, on the same day.
            int id = BusinessManager.GetTransferBusiness(pWard.Period).Add(new OverforingVerifikationDto
            {
                HuvudmanId = pWard.Id, Ar = 2018, DagIAr = pDay, Name = "Överföring", Note = "", TransaktionTyp = (int)CommonEnums.TransaktionTyp.Overforing, PeriodId = pWard.Period,
                FromAccount = Voucher(pWard, pFrom, CommonEnums.TransaktionTyp.Overforing, "Överföring till", pDay, -pAmount, null),
                ToAccount = Voucher(pWard, pTo, CommonEnums.TransaktionTyp.Overforing, "Överföring från", pDay, pAmount, null)
            });
            Assert.True(id > 0);
            return id;
        }

        private static VerifikationDto Voucher((int Id, int Period, int Plan) pWard, int pAccount, CommonEnums.TransaktionTyp pType, string pName, int pDay, long pAmount, int? pNr)
        {
            // Every voucher counts in the books, and only income is marked taxable.
            return new VerifikationDto { HuvudmanId = pWard.Id, PeriodId = pWard.Period, Ar = 2018, KontoId = pAccount, TransaktionTyp = (int)pType, Namn = pName, Notering = "", Arsdag = pDay, Belopp = pAmount, VerifikationNr = pNr, InBook = true, Skattepliktig = pType == CommonEnums.TransaktionTyp.Inkomst };
        }
    }
}
