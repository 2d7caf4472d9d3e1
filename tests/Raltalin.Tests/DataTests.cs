/*
 * Exercises the Data classes against a real database created in a temporary user folder, calling
 * them the way the Business classes do and checking row counts, ids and read-back values.
 * DataFolderFixture redirects the data path and the application-data folder before any database
 * work and creates the user files once. xUnit shares that one fixture with every test in
 * DataTests, so all tests write into one database. Each test therefore makes its own ward through
 * NewWard with a first name no other test uses, and builds periods, accounts and vouchers on it
 * with the small factory helpers at the end. Two tests replace the whole database, so no test may
 * count on rows another test left behind.
 */
using System;
using System.IO;
using System.Linq;
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Xunit;

namespace Raltalin.Tests
{
    /// <summary>
    /// A new user folder in a temp folder: the registry value CustomUserPath points the data file
    /// there and XDG_CONFIG_HOME the application-data folder. Both are restored afterwards.
    /// </summary>
    public sealed class DataFolderFixture : IDisposable
    {
        /// <summary>
        /// Holds whatever CustomUserPath held before the fixture ran, or null when the value was
        /// absent, so Dispose can put the registry back as it was.
        /// </summary>
        private readonly object mOldCustomUserPath;
        /// <summary>
        /// Read during construction, before the constructor overwrites the variable; Dispose writes
        /// it back, and if it was unset, passing null removes the variable again.
        /// </summary>
        private readonly string mOldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        /// <summary>
        /// The order matters: both redirects are in place before CheckIfUserFilesExists runs, so
        /// the user files it creates land inside the temporary folder.
        /// </summary>
        public DataFolderFixture()
        {
            // A new GUID in "N" form (32 hex digits, no hyphens) keeps separate runs apart; the
            // trailing separator lets the lines below build sub-paths by plain concatenation, e.g.
            // Folder + "appdata".
            Folder = Path.Combine(Path.GetTempPath(), "raltalin-data-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder + "appdata");
            using (var key = RegistryTools.GetApplicationRegistryKey())
            {
                mOldCustomUserPath = key.GetValue("CustomUserPath");
                // The data file goes to the "data" sub-folder, again written with a trailing
                // separator.
                key.SetValue("CustomUserPath", Folder + "data" + Path.DirectorySeparatorChar);
            }
            DatabaseUtility.CheckIfUserFilesExists();
        }

        /// <summary>
        /// Ends with a directory separator; tests append file names to it directly, as in Folder +
        /// "logo.png".
        /// </summary>
        public string Folder { get; }

        /// <summary>
        /// Runs once, after every test in DataTests has finished, because xUnit disposes a class
        /// fixture at the end of the class.
        /// </summary>
        public void Dispose()
        {
            // The data manager is terminated before anything else, so the recursive delete at the
            // end runs only after it has been shut down.
            DataManager.GetDataManager.Terminate();
            using (var key = RegistryTools.GetApplicationRegistryKey())
            {
                // A value that did not exist before is removed rather than left pointing at a
                // folder that is about to be deleted.
                if (mOldCustomUserPath == null)
                    key.DeleteValue("CustomUserPath", false);
                else
                    key.SetValue("CustomUserPath", mOldCustomUserPath);
            }
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", mOldConfigHome);
            // Deletes recursively: the database, the application-data folder and the files the
            // tests wrote, such as the logo, backup dump and script.
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// The Data classes on a new database, called as the Business classes call them.
    /// </summary>
    public class DataTests : IClassFixture<DataFolderFixture>
    {
        /// <summary>
        /// The shared fixture, used here only for its Folder path, where tests write scratch files.
        /// </summary>
        private readonly DataFolderFixture mFixture;

        /// <summary>
        /// xUnit passes the same fixture instance to every test of this class.
        /// </summary>
        public DataTests(DataFolderFixture pFixture)
        {
            mFixture = pFixture;
        }

        /// <summary>
        /// Relies on the fixture having run CheckIfUserFilesExists: the database file, the four
        /// working folders and the seeded settings and report templates must exist before anything
        /// is added.
        /// </summary>
        [Fact]
        public void NewUserFolderGetsDatabaseSettingsTemplatesAndUpdates()
        {
            Assert.True(File.Exists(SettingsTool.GetCurrentDbPathAndName()));
            foreach (var folder in new[] { SettingsTool.GetTempFolderPath(), SettingsTool.GetReportTemplatesPath(), SettingsTool.GetKontoplanerPath(), SettingsTool.GetGridViewTemplatesPath() })
                Assert.True(Directory.Exists(folder), folder);
            // The new-templates folder may be absent, in which case nothing is checked; when
            // present, every file in it must have a copy of the same name in the report-templates
            // folder.
            if (Directory.Exists(SettingsTool.GetNewTemplatesPath()))
                foreach (var file in Directory.GetFiles(SettingsTool.GetNewTemplatesPath()))
                    Assert.True(File.Exists(SettingsTool.GetReportTemplatesPath() + Path.GetFileName(file)));

            using (var settings = new SettingData())
            {
                // The version setting is seeded with the exact string asserted here, and the same
                // value must still be there after the database is replaced below.
                Assert.Equal("2018.2.0.0", settings.GetByName("version").Value);
                Assert.False(Convert.ToBoolean(settings.GetByName("externalreportviewer").Value));
                // These settings need only exist; their values are not checked.
                foreach (var name in new[] { "confirmonedit", "sparagridlayouter", "visadiagramar", "skin", "inloggning", "webdav", "autobackup", "drivelogcompensation" })
                    Assert.NotNull(settings.GetByName(name));
                // Add returns the row count, 1, rather than the id, so the id is looked up by name
                // before Update and Delete.
                Assert.Equal(1, settings.Add(new SettingDto { SettingName = "prov", Value = "a" }));
                int id = settings.GetIdByName("prov");
                Assert.Equal(1, settings.Update(new SettingDto { Id = id, SettingName = "prov", Value = "b" }));
                Assert.Equal("b", settings.GetById(id).Value);
                Assert.Contains(settings.GetAll(), s => s.SettingName == "prov");
                Assert.Equal(1, settings.Delete(id));
            }

            using (var templates = new ReportTemplateData())
            {
                // Templates come seeded, each name mapped to a file name with the .trdx extension,
                // including names with non-ASCII letters.
                Assert.Equal("Kassabok.trdx", templates.GetByName("Kassabok").Value);
                Assert.Equal("Årsredovisning blankett.trdx", templates.GetByName("Årsredovisning blankett").Value);
                Assert.Equal(1, templates.Add(new ReportTemplateDto { ReportName = "Egen", Value = "Egen.trdx" }));
                int id = templates.GetIdByName("Egen");
                Assert.Equal(1, templates.Update(new ReportTemplateDto { Id = id, ReportName = "Egen", Value = "Egen2.trdx" }));
                Assert.Equal("Egen2.trdx", templates.GetById(id).Value);
                Assert.Contains(templates.GetAll(), t => t.ReportName == "Kostnadsräkning");
                Assert.Equal(1, templates.Delete(id));
            }

            // The "recreate database" job replaces the file with an empty database.
            NewWard("Radera");
            // CreateNewDatabase replaces the file, so the ward "Radera" added just above is gone
            // and the count reads 0, while the seeded settings are present again.
            DatabaseUtility.CreateNewDatabase();
            using (var wards = new HuvudmanData())
                Assert.Equal(0, wards.AntalHuvudman());
            using (var settings = new SettingData())
                Assert.Equal("2018.2.0.0", settings.GetByName("version").Value);
        }

        [Fact]
        public void WardsPeriodsAuthorityNotesTrusteesAndYears()
        {
            int ward = NewWard("Anna");
            using (var wards = new HuvudmanData())
            {
                var dto = wards.GetById(ward);
                // ForOchEfternamn joins Fornamn and Efternamn with one space: "Anna" and "Test"
                // give "Anna Test".
                Assert.Equal("Anna Test", dto.ForOchEfternamn);
                // The value written through Ort is expected back through VistelseOrt on the next
                // GetById.
                dto.Ort = "Umeå";
                Assert.Equal(1, wards.Update(dto));
                Assert.Equal("Umeå", wards.GetById(ward).VistelseOrt);
                // Archiving with true drops the ward from GetAll(true) while GetAll(false) still
                // lists it with ArkiveradText "Ja"; the count of 1 holds only while no other
                // archived ward exists.
                Assert.Equal(1, wards.Arkivera(ward, true));
                Assert.Equal(1, wards.AntalArkiveradeHuvudman());
                Assert.Contains(wards.GetAll(false), w => w.Id == ward && w.ArkiveradText == "Ja");
                Assert.DoesNotContain(wards.GetAll(true), w => w.Id == ward);
                // Unarchived again so this ward does not raise the archived count seen by other
                // tests.
                wards.Arkivera(ward, false);
            }

            // Three periods for one ward, 2017/1, 2018/1 and 2018/2; only the first and last ids
            // are kept.
            int first = NewPeriod(ward, 2017, 1);
            NewPeriod(ward, 2018, 1);
            int second = NewPeriod(ward, 2018, 2);
            using (var periods = new PeriodData())
            {
                Assert.Equal(3, periods.GetAll(ward).Count);
                Assert.Equal(3, periods.CountPeriods(ward));
                // The current period is the one with the highest year and, within it, the highest
                // period number: here 2018/2.
                Assert.Equal(second, periods.GetCurrentPeriod(ward).PeriodId);
                Assert.Equal(second, periods.GetByYearAndPeriodNr(ward, 2018, 2).PeriodId);
                // For year 2018 the expected previous period id is that of 2018/1, the other
                // period of the same year.
                Assert.Equal(periods.GetIdByYearHuvudmanIdPeriodnr(ward, 2018, 1), periods.SelectPreviousPeriodId(ward, 2018));
                Assert.Equal(2018, periods.GetMostRecentYear(ward));
                Assert.Equal(2017, periods.GetFirstYear(ward));
                Assert.Equal(2, periods.GetPeriodNrByPeriodId(second));
                Assert.Equal(2018, periods.GetPeriodYearByPeriodId(second));
                var period = periods.GetById(second);
                period.Last = true;
                Assert.Equal(1, periods.Update(period));
                Assert.True(periods.GetById(second).Last);
                // The 2017 period is deleted only after the queries above, since GetFirstYear
                // expects 2017 to still be there.
                Assert.Equal(1, periods.Delete(first));
            }
            using (var wards = new HuvudmanData())
                Assert.Equal(ward, wards.GetHuvudmanIdByPeriodId(second));

            using (var authority = new OverformyndareData())
            {
                // These rows are keyed on the ward: GetByHuvudmanId reads the single record and
                // Delete takes the ward id, not a record id.
                Assert.Equal(1, authority.Add(new OverformyndareDto { HuvudmanId = ward, Namn = "Överförmyndaren", Ort = "Umeå" }));
                var dto = authority.GetByHuvudmanId(ward);
                dto.Epost = "of@example.se";
                Assert.Equal(1, authority.Update(dto));
                Assert.Equal("of@example.se", authority.GetByHuvudmanId(ward).Epost);
                Assert.Equal(1, authority.Delete(ward));
            }

            using (var notes = new OvrigUpplysningData())
            {
                Assert.Equal(1, notes.Add(new OvrigaUpplysningarDto { HuvudmanId = ward, Ar = 2018, Notering = "Flytt", PeriodId = second }));
                // Update is given only PeriodId and Notering, so the note is found by its period;
                // GetId and Delete also take the period id.
                Assert.Equal(1, notes.Update(new OvrigaUpplysningarDto { Notering = "Flyttat", PeriodId = second }));
                Assert.Equal("Flyttat", notes.GetByPeriodId(second).Notering);
                Assert.True(notes.GetId(second) > 0);
                Assert.Equal(1, notes.Delete(second));
            }

            using (var trustees = new RaltalinData())
            {
                // Trustee rows carry no ward id; GetCurrentId yields the row just added, and a
                // Count of 1 assumes no other trustee exists in the database.
                Assert.Equal(1, trustees.Add(new RaltalinDto { Fornamn = "Gun", Efternamn = "Gode" }));
                var dto = trustees.GetById(trustees.GetCurrentId());
                dto.Ort = "Skellefteå";
                Assert.Equal(1, trustees.Update(dto));
                Assert.Contains(trustees.GetAll(), t => t.Ort == "Skellefteå");
                Assert.Equal(1, trustees.Count());
                Assert.Equal(1, trustees.Delete(dto.Id));
            }

            // YearData is bound to one ward when constructed, so its methods take only a year.
            using (var years = new YearData(ward))
            {
                Assert.Equal(1, years.Add(new ArDto { HuvudmanId = ward, Ar = 2018, StartDag = 1, SlutDag = 365 }));
                // Update carries no Id; the row is matched by ward and year, and SlutDag changes
                // from 365 to 181.
                Assert.Equal(1, years.Update(new ArDto { HuvudmanId = ward, Ar = 2018, StartDag = 1, SlutDag = 181, Last = true }));
                Assert.Equal(181, years.GetByYear(2018).SlutDag);
                Assert.Single(years.GetAll());
                // Asking for the year before 2019 finds 2018, the only year stored, both as an id
                // and as a year.
                Assert.Equal(years.GetIdByYearHuvudmanId(2018), years.SelectPreviousYearId(2019));
                Assert.Equal(2018, years.SelectPreviousYear(2019));
                Assert.Equal(2018, years.GetMostRecent());
                Assert.Equal(2018, years.GetFirstYear());
                Assert.Equal(1, years.CountYears());
                Assert.Contains(2018, years.GetUsedYears());
                Assert.Equal(1, years.Delete(2018));
            }
        }

        [Fact]
        public void AccountPlansAndAccounts()
        {
            using (var plans = new KontoplanData())
            {
                // Unlike most Add methods here, KontoplanData.Add returns the new plan's id, which
                // the lookups below compare against.
                int plan = plans.Add(new KontoplanDto { PlanNamn = "Plan A" });
                Assert.Equal(plan, plans.GetIdByName("Plan A"));
                Assert.Equal(1, plans.Update(new KontoplanDto { Id = plan, PlanNamn = "Plan B" }));
                Assert.Equal(plan, plans.GetByName("Plan B").Id);
                Assert.Equal("Plan B", plans.GetById(plan).PlanNamn);
                Assert.Contains(plans.GetAll(), p => p.Id == plan);
                Assert.True(plans.Count() > 0);
                // A new plan that no row uses reports 0.
                Assert.Equal(0, plans.IsInUse(plan));

                using (var incomes = new InkomstData())
                {
                    // Income and expense rows belong to a plan through KontoplanId; both are
                    // deleted before the plan itself at the end.
                    Assert.Equal(1, incomes.Add(new InkomstDto { Namn = "Pension", KontoplanId = plan, Skattepliktig = true, Kod = 10 }));
                    var income = incomes.GetByName("Pension", plan);
                    Assert.True(income.Skattepliktig);
                    Assert.Equal(income.Id, incomes.GetByName("Pension").Id);
                    Assert.Single(incomes.GetAllBySchemeIdAndKod(plan, 10));
                    // The name returned is the plan's current name, "Plan B", after the rename
                    // above.
                    Assert.Equal("Plan B", incomes.GetAccountSchemeName(income.Id));
                    income.Namn = "Pension brutto";
                    Assert.Equal(1, incomes.Update(income));
                    Assert.Equal("Pension brutto", incomes.GetById(income.Id).Namn);
                    Assert.Single(incomes.GetAllBySchemeId(plan));
                    Assert.Contains(incomes.GetAll(), i => i.Id == income.Id);
                    Assert.Equal(1, incomes.Delete(income.Id));
                }

                using (var expenses = new UtgiftData())
                {
                    Assert.Equal(1, expenses.Add(new UtgiftDto { Namn = "Hyra", KontoplanId = plan, Kod = 20 }));
                    var expense = expenses.GetByName("Hyra", plan);
                    // Skattepliktig was not set on the expense, so it reads back false before
                    // being switched on.
                    Assert.False(expense.Skattepliktig);
                    Assert.Equal(expense.Id, expenses.GetByName("Hyra").Id);
                    Assert.Single(expenses.GetAllBySchemeIdAndKod(plan, 20));
                    Assert.Equal("Plan B", expenses.GetAccountSchemeName(expense.Id));
                    expense.Skattepliktig = true;
                    Assert.Equal(1, expenses.Update(expense));
                    Assert.True(expenses.GetById(expense.Id).Skattepliktig);
                    Assert.Single(expenses.GetAllBySchemeId(plan));
                    Assert.Contains(expenses.GetAll(), e => e.Id == expense.Id);
                    Assert.Equal(1, expenses.Delete(expense.Id));
                }
                Assert.Equal(1, plans.Delete(plan));
            }

            int ward = NewWard("Bo");
            int period = NewPeriod(ward, 2018, 1);
            // NewAccount marks the account Forvalt and gives it BilagaNr "1"; the assertions below
            // start from those values.
            int bank = NewAccount(ward, period, CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 100000);
            using (var accounts = new KontoData(period))
            {
                // StartSaldo 50000 and SlutSaldo 70000 give SaldoForandring 70000 - 50000 = 20000;
                // Antal keeps its decimal part, 1.5.
                int asset = accounts.Add(new KontoDto { HuvudmanId = ward, PeriodId = period, Ar = 2018, DagIAr = 1, Kontotyp = 1, Namn = "Fonder", StartSaldo = 50000, SlutSaldo = 70000, Antal = 1.5m });
                Assert.Equal(1, accounts.Count(CommonEnums.KontoTyp.Tillgang));
                var fund = accounts.GetAll(CommonEnums.KontoTyp.Tillgang).Single();
                Assert.Equal(20000, fund.SaldoForandring);
                Assert.Equal(1.5m, fund.Antal);
                Assert.Equal(70000, accounts.GetEndingBalance(asset));
                Assert.Equal("Fonder", accounts.GetTillgangNamn(asset));
                // An income id is attached to the account, and null is accepted as the expense id.
                Assert.Equal(1, accounts.AddIncomeId(asset, 5));
                Assert.Equal(1, accounts.AddExpenseId(asset, null));
                Assert.Equal(5, accounts.GetById(asset).InkomstId);

                var dto = accounts.GetById(bank);
                Assert.True(dto.Forvalt);
                Assert.Equal(100000, dto.SlutSaldo);
                dto.Namn = "Lön";
                dto.OverformyndarSparr = true;
                Assert.Equal(1, accounts.Update(dto));
                Assert.Equal("Lön", accounts.GetBankmedelNamn(bank));
                // Both name lookups return the same name for this account.
                Assert.Equal("Lön", accounts.GetSkuldNamn(bank));
                Assert.True(accounts.GetById(bank).OverformyndarSparr);
                // The ward has two accounts at this point, the bank account and the fund, and both
                // are counted; afterwards Forvalt reads false.
                Assert.Equal(2, accounts.ResetPreseleted(ward));
                Assert.False(accounts.GetById(bank).Forvalt);
                Assert.Equal(100000, accounts.GetStartingBalance(bank));
                // StartSaldo and SlutSaldo are both 100000, so the change is 0.
                Assert.Equal(0, accounts.GetBalanceChange(bank));
                Assert.Equal(1, accounts.Delete(asset));
            }
        }

        [Fact]
        public void VouchersTransfersAndStatistics()
        {
            int ward = NewWard("Cecilia");
            int period = NewPeriod(ward, 2018, 1);
            // The ward gets a bank account starting at 100000 and a savings account starting at 0,
            // the target of the transfer below.
            int bank = NewAccount(ward, period, CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 100000);
            int savings = NewAccount(ward, period, CommonEnums.KontoTyp.Bankmedel, "Sparkonto", 0);
            using (var vouchers = new VerifikationData(period))
            {
                // The income is on day 10 for 1500000 with number 1; the expense on day 20 is
                // -30000 with no number.
                var income = Voucher(ward, period, bank, CommonEnums.TransaktionTyp.Inkomst, "Pension", 10, 1500000, 1);
                int incomeId = vouchers.Add(income);
                int expenseId = vouchers.Add(Voucher(ward, period, bank, CommonEnums.TransaktionTyp.Utgift, "Hyra", 20, -30000, null));
                Assert.Equal(2, vouchers.GetAll(true, false).Count);
                var incomes = vouchers.GetAll(CommonEnums.TransaktionTyp.Inkomst, true, false);
                Assert.Equal("Lönekonto", incomes.Single().KontoNamn);
                Assert.Equal(1, incomes.Single().VerifikationNr);
                Assert.Null(vouchers.GetById(expenseId).VerifikationNr);
                Assert.Equal(-30000, vouchers.GetAll(CommonEnums.TransaktionTyp.Utgift, true, true).Single().Belopp);
                // TransaktionTyp.NaN applies no type filter, so both vouchers on the account come
                // back.
                Assert.Equal(2, vouchers.GetAllByAccount(CommonEnums.TransaktionTyp.NaN, true, bank, false).Count);
                Assert.Single(vouchers.GetAllByAccount(CommonEnums.TransaktionTyp.Inkomst, true, bank, true));
                Assert.Single(vouchers.GetAllByAccount(CommonEnums.TransaktionTyp.Inkomst, true, bank, false));
                // The day range 1 to 31 includes the income on day 10.
                Assert.Single(vouchers.GetAllByTransactionNameAndPeriod(true, "Pension", 1, 31, CommonEnums.TransaktionTyp.Inkomst));
                // Listed as Pension then Hyra, which is both the order of adding and the day
                // order, 10 then 20.
                Assert.Equal(new[] { "Pension", "Hyra" }, vouchers.GetAllByAccountAndPeriodId(bank, period).Select(v => v.Namn));
                // The account total is the sum of both vouchers: 1500000 + (-30000) = 1470000.
                Assert.Equal(1470000, vouchers.GetTransactionsTotalAmount(2018, 365, bank));
                // Only Inkomst vouchers are summed over days 1 to 365, giving 1500000.
                Assert.Equal(1500000, vouchers.GetTransaktionerSumma(CommonEnums.TransaktionTyp.Inkomst, ward, 2018, 1, 365));
                Assert.Equal(1, vouchers.CountPostnamesInTransactions("Pension", CommonEnums.TransaktionTyp.Inkomst));
                Assert.Equal(1, vouchers.CountPostnamesInTransactions("Pension", ward, CommonEnums.TransaktionTyp.Inkomst));
                // The only numbered voucher has number 1, so the next is 2; the expense's null
                // number does not count.
                Assert.Equal(2, vouchers.GetNextVerifikationNr(period));
                // The latest Utgift voucher is the expense on day 20.
                Assert.Equal(20, vouchers.GetSenasteVerifikatDag(period, CommonEnums.TransaktionTyp.Utgift));
                Assert.Equal(1, vouchers.UpdateVerifikationsNr(expenseId, 2));
                Assert.Equal(2, vouchers.GetById(expenseId).VerifikationNr);
                // Both vouchers are reported as reset.
                Assert.Equal(2, vouchers.ResetVerifikationsNr());
                // The same object given to Add is changed and passed to Update.
                income.Belopp = 1600000;
                Assert.Equal(1, vouchers.Update(income));
                Assert.Equal(1600000, vouchers.GetById(incomeId).Belopp);
                Assert.Equal(1, vouchers.Delete(expenseId));
                // After deletion GetById returns null instead of throwing.
                Assert.Null(vouchers.GetById(expenseId));
            }
            using (var accounts = new KontoData(period))
                Assert.Equal(1700000, accounts.GetEndingBalance(bank));

            using (var transfers = new OverforingData(period))
            {
                // A transfer is one record with two voucher sides on day 30: -20000 from the bank
                // account and +20000 into savings.
                var transfer = new OverforingVerifikationDto
                {
                    HuvudmanId = ward, Ar = 2018, DagIAr = 30, Name = "Överföring", Note = "", TransaktionTyp = 2, PeriodId = period, VerifikationNr = 3,
                    FromAccount = Voucher(ward, period, bank, CommonEnums.TransaktionTyp.Overforing, "", 30, -20000, null),
                    ToAccount = Voucher(ward, period, savings, CommonEnums.TransaktionTyp.Overforing, "", 30, 20000, null)
                };
                int id = transfers.Add(transfer);
                Assert.Equal(id, transfers.GetAll(true).Single().Id);
                // The Utgift side of the transfer gives the from account (bank) and the Inkomst
                // side the to account (savings).
                Assert.Equal(bank, transfers.GetOverforingVerifikationById(CommonEnums.TransaktionTyp.Utgift, id).KontoId);
                Assert.Equal(savings, transfers.GetOverforingVerifikationById(CommonEnums.TransaktionTyp.Inkomst, id).KontoId);
                Assert.Equal(3, transfers.GetById(id).VerifikationNr);
                // Both sides change by the same amount, to -25000 and 25000.
                transfer.FromAccount.Belopp = -25000;
                transfer.ToAccount.Belopp = 25000;
                Assert.Equal(1, transfers.Update(transfer));
                using (var accounts = new KontoData(period))
                    Assert.Equal(25000, accounts.GetEndingBalance(savings));
                Assert.Equal("Sparkonto", transfers.GetKontoNamn(savings));
                Assert.Equal(1, transfers.Delete(id));
                Assert.Empty(transfers.GetAll(true));
            }

            using (var statistics = new StatistikData())
            {
                // The only voucher left in 2018 is the income of 1600000, which this view reports
                // as 16000, a factor of 100 lower.
                Assert.Equal(16000, statistics.GetFromViewTrans1(2018, ward).Single().Belopp);
                Assert.Empty(statistics.GetTransaktionerManaderTotalt(2018, ward));
            }
            using (var plans = new KontoplanData())
            {
                // Renames the ward's voucher entries from "Pension" to "Pension brutto", then
                // marks them as not taxable.
                plans.UpdateEntriesName("Pension", "Pension brutto", ward);
                plans.UppdateraTransaktionsposterSkattepliktiga("Pension brutto", false, ward);
            }
            using (var vouchers = new VerifikationData(period))
                Assert.False(vouchers.GetAll(CommonEnums.TransaktionTyp.Inkomst, true, false).Single(v => v.Namn == "Pension brutto").Skattepliktig);
        }

        [Fact]
        public void StandingTransactionsAndTheirRequests()
        {
            int ward = NewWard("David");
            int period = NewPeriod(ward, 2018, 1);
            int bank = NewAccount(ward, period, CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 0);
            using (var standing = new AutoTransactionData())
            {
                // The standing transaction is linked to the bank account and carries
                // UrsprungsTransaktionId 77, used below to find it again.
                var dto = new AutoTransactionDto
                {
                    HuvudmanId = ward, Ar = 2018, PeriodId = period, SkapadDatum = new DateTime(2018, 1, 15), TransaktionTyp = 1, Namn = "Hyra", Notering = "",
                    Bankkonto1Id = bank, Transaktionsdag = 25, Belopp = -30000, UrsprungsTransaktionId = 77
                };
                // Add returns the new id, which is written back into the dto before the dto is
                // passed to the request and update calls below.
                dto.Id = standing.Add(dto);
                // The request to create travels on the dto in AktuellTransaktionsbegaran.
                dto.AktuellTransaktionsbegaran = new AutoTransactionRequestDto { TransaktionDatum = new DateTime(2018, 2, 25), Ar = 2018, Manad = 2, Transaktionsdag = 25 };
                Assert.Equal(1, standing.CreateTransactionRequest(dto));
                // GetAll fills in Bankkonto1Namn from the linked account.
                Assert.Equal("Lönekonto", standing.GetAll(period).Single().Bankkonto1Namn);
                Assert.Equal(dto.Id, standing.GetByOriginTransactionId(77).Id);

                // A new request starts with Utford false and counts as current.
                var request = standing.GetCurrentTransactionRequestByAutotransactionId(dto.Id);
                Assert.False(request.Utford);
                Assert.Single(standing.GetTransactionRequestsByAutoTransactionId(dto.Id));
                Assert.Equal(1, standing.CountCurrentAutotransactionRequests(period));
                Assert.Single(standing.GetCurrentTransactionRequestsAll(period));
                request.Manad = 3;
                request.TransaktionDatum = new DateTime(2018, 3, 25);
                // The changed request is handed over on the dto again for
                // UpdateTransactionRequest.
                dto.AktuellTransaktionsbegaran = request;
                Assert.Equal(1, standing.UpdateTransactionRequest(dto));
                Assert.Equal(3, standing.GetTransactionRequestById(request.Id).Manad);
                // Setting the status to true makes the request stop being current: the lookup
                // returns null and the count drops to 0.
                Assert.Equal(1, standing.SetTransactionRequestStatus(request.Id, true));
                Assert.Null(standing.GetCurrentTransactionRequestByAutotransactionId(dto.Id));
                Assert.Equal(0, standing.CountCurrentAutotransactionRequests(period));

                dto.Belopp = -31000;
                Assert.Equal(1, standing.Update(dto));
                Assert.Equal(-31000, standing.GetById(dto.Id).Belopp);
                // The request is deleted before the standing transaction it belongs to.
                Assert.Equal(1, standing.DeleteTransactionRequest(request.Id));
                Assert.Equal(1, standing.Delete(dto.Id));
            }
        }

        [Fact]
        public void DiaryMileageLogAndEventTypes()
        {
            int ward = NewWard("Erik");
            int period = NewPeriod(ward, 2018, 1);
            var when = new DateTime(2018, 3, 1, 10, 0, 0);
            // The log object is built once: first nested in a diary entry, later stored on its own
            // through KorjournalData.
            var log = new KorjournalDto { HuvudmanId = ward, PeriodId = period, Datum = when, Namn = "Besök", Information = "", Fran = "Umeå", Till = "Vännäs", Distans = 30, Retur = true, RestidMinuter = 40 };
            using (var diary = new DagbokData())
            {
                // Adding an entry with Korjournal set also stores the log, which gives the entry a
                // KorjournalId.
                int id = diary.Add(new DagbokDto { HuvudmanId = ward, PeriodId = period, Datum = when, Namn = "Besök", Information = "", Tidatgang = "1:30", UttlaggPengar = 5000, TidFran = when, TidTill = when.AddHours(1), Korjournal = log });
                // A second entry, one day later and without a log.
                diary.Add(new DagbokDto { HuvudmanId = ward, PeriodId = period, Datum = when.AddDays(1), Namn = "Inköp", Information = "", Tidatgang = "" });
                var entry = diary.GetById(id);
                Assert.True(entry.Korjournal.Retur);
                Assert.Equal("Vännäs", entry.Korjournal.Till);
                Assert.Equal(id, diary.GetByKorjournalId(entry.KorjournalId.Value).Id);
                Assert.Equal(2, diary.GetAll(period).Count);
                // Descending order puts the later entry, "Inköp", first.
                Assert.Equal("Inköp", diary.GetAll(CommonEnums.Sorteringsordning.Fallande).First().Namn);
                // A range from and to the same day selects only the first entry.
                Assert.Single(diary.GetAll(ward, when.Date, when.Date, CommonEnums.Sorteringsordning.Stigande));
                // The latest date is the second entry's day, returned as a string that starts with
                // the date.
                Assert.StartsWith("2018-03-02", diary.GetSenasteDatum(period));
                // The two entries got consecutive ids, so the latest is id + 1.
                Assert.Equal(id + 1, diary.GetSenasteId());
                // Counting logs by event-type name finds the one log stored under "Besök".
                using (var events = new HandelseData())
                    Assert.Equal(1, events.CountDrivelogsUsingEventType("Besök"));

                // Clearing Korjournal and updating leaves the entry with HarKordata false.
                entry.Korjournal = null;
                Assert.Equal(1, diary.Update(entry));
                Assert.False(diary.GetById(id).HarKordata);
                // Only the first entry is deleted; the "Inköp" entry stays and is counted further
                // down.
                Assert.Equal(1, diary.Delete(id));
            }

            using (var logs = new KorjournalData())
            {
                Assert.Equal(1, logs.Add(log));
                // The latest id is that of the log just added.
                var read = logs.GetById(logs.GetSenasteId());
                read.Distans = 35;
                Assert.Equal(1, logs.Update(read));
                Assert.Equal(35, logs.GetAll(period).Single().Distans);
                Assert.Contains(logs.GetAll(CommonEnums.Sorteringsordning.Stigande), l => l.Id == read.Id);
                Assert.Single(logs.GetAll(ward, when.Date, when.Date, CommonEnums.Sorteringsordning.Fallande));
                Assert.StartsWith("2018-03-01", logs.GetSenasteDatum(period));
                Assert.Equal(1, logs.Delete(read.Id));
            }

            using (var events = new HandelseData())
            {
                // "Telefonsamtal" is among the event types present in a new database.
                Assert.Contains(events.GetAll(), e => e.Namn == "Telefonsamtal");
                Assert.Equal(1, events.Add(new HandelseTypDto { Namn = "Bank" }));
                var bank = events.GetByName("Bank");
                Assert.Equal(1, events.Update(new HandelseTypDto { Id = bank.Id, Namn = "Bankärende" }));
                Assert.Equal("Bankärende", events.GetById(bank.Id).Namn);
                // "Inköp" is an existing event type; one diary entry (the one kept above) uses it
                // and no log does, while the new type has neither.
                Assert.Equal(1, events.CountEventsUsingEventType(events.GetByName("Inköp").Id));
                Assert.Equal(0, events.CountDrivelogsUsingEventType(events.GetByName("Inköp").Id));
                Assert.Equal(0, events.CountDrivelogsUsingEventType(bank.Id));
                Assert.Equal(1, events.Delete(bank.Id));
            }

            using (var general = new DagbokGenerellData())
            {
                Assert.Equal(1, general.Add(new DagbokGenerellDto { Datum = new DateTime(2018, 4, 2, 9, 0, 0), Namn = "Möte", Information = "", Tidatgang = "1" }));
                Assert.Equal(1, general.Add(new DagbokGenerellDto { Datum = new DateTime(2018, 6, 1), Namn = "Kurs", Information = "", Tidatgang = "2" }));
                Assert.Equal(2, general.GetAll().Count);
                // Descending order puts the later entry, "Kurs", first.
                Assert.Equal("Kurs", general.GetAll(CommonEnums.Sorteringsordning.Fallande).First().Namn);
                // A range covering only April picks the single "Möte" entry.
                var april = general.GetAll(new DateTime(2018, 4, 1), new DateTime(2018, 4, 30), CommonEnums.Sorteringsordning.Stigande).Single();
                april.Information = "styrelse";
                Assert.Equal(1, general.Update(april));
                Assert.Equal("styrelse", general.GetById(april.Id).Information);
                // Both arguments are 0 here; the latest date is that of the June entry.
                Assert.StartsWith("2018-06-01", general.GetSenasteDatum(0, 0));
                Assert.Equal(1, general.Delete(april.Id));
            }
        }

        [Fact]
        public void ContactsAttachmentsDocumentsTasksAndLogotypes()
        {
            int ward = NewWard("Frida");
            int period = NewPeriod(ward, 2018, 1);
            using (var contacts = new KontaktData())
            {
                Assert.Equal(1, contacts.Add(new KontaktDto { HuvudmanId = ward, Fornamn = "Eva", Efternamn = "Ek", RelationTyp = "Anhörig" }));
                var contact = contacts.GetAll(ward).Single();
                contact.Ort = "Luleå";
                Assert.Equal(1, contacts.Update(contact));
                Assert.Equal("Luleå", contacts.GetById(contact.Id).Ort);
                // With -1 as the ward argument the contact is still listed.
                Assert.Contains(contacts.GetAll(-1), c => c.Id == contact.Id);
                // The new contact counts under "Anhörig", a contact type that already exists.
                Assert.Equal(1, contacts.CountContactsUsingContactType("Anhörig"));
                Assert.Contains(contacts.GetContactTypesAll(), t => t.Namn == "Anhörig");
                Assert.Equal(1, contacts.AddContactType(new KontaktTypDto { Namn = "Granne" }));
                var type = contacts.GetContactTypeByName("Granne");
                Assert.Equal(1, contacts.UpdateContactType(new KontaktTypDto { Id = type.Id, Namn = "God granne" }));
                Assert.Equal("God granne", contacts.GetContactTypeById(type.Id).Namn);
                // The renamed type has no contacts, so it can be deleted.
                Assert.Equal(0, contacts.CountContactsUsingContactType(type.Id));
                Assert.Equal(1, contacts.DeleteContactType(type.Id));
                Assert.Equal(1, contacts.Delete(contact.Id));
            }
            using (var general = new KontaktGenerellData())
            {
                // General contacts carry no ward id.
                Assert.Equal(1, general.Add(new KontaktGenerellDto { Namn = "Banken", Ort = "Umeå" }));
                var contact = general.GetAll().Single(c => c.Namn == "Banken");
                contact.Web = "bank.example.se";
                Assert.Equal(1, general.Update(contact));
                Assert.Equal("bank.example.se", general.GetById(contact.Id).Web);
                Assert.Equal(1, general.Delete(contact.Id));
            }

            // The account gets BilagaNr "1" from NewAccount, which the renumbering below changes.
            int account = NewAccount(ward, period, CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 0);
            using (var attachments = new BilagaData())
            using (var documents = new DokumentData())
            {
                // With no attachments in the period the next number is 1, and 2 after one is
                // added.
                Assert.Equal(1, attachments.GetNextNr(period));
                Assert.Equal(1, attachments.Add(new BilagaDto { BilagaNummer = 1, Namn = "Kvitto", Notering = "", HuvudmanId = ward, Ar = 2018, PeriodId = period, Dokument = Document(ward) }));
                Assert.Equal(2, attachments.GetNextNr(period));
                var attachment = attachments.GetByBilagaNr(1, period);
                Assert.Equal(attachment.Id, attachments.GetByNameAndBeneficiaryId("Kvitto", period).Id);
                Assert.Single(attachments.GetAll(period));
                // The document added with the attachment is read back through the attachment's id.
                var document = documents.GetByBilagaId(attachment.Id);
                document.Beskrivning = "hyra mars";
                Assert.Equal(1, documents.Update(document));
                Assert.Equal("hyra mars", documents.GetById(document.Id).Beskrivning);
                Assert.Contains(documents.GetAll(), d => d.Id == document.Id);

                attachment.BilagaNummer = 5;
                Assert.Equal(1, attachments.Update(attachment));
                Assert.Equal(5, attachments.GetById(attachment.Id).BilagaNummer);
                // After the attachment's number goes from 1 to 5, this call with the old number 1
                // rewrites the account's BilagaNr, which then reads "5".
                Assert.Equal(1, attachments.UpdateAccountsAttachentNo(attachment, 1));
                using (var accounts = new KontoData(period))
                    Assert.Equal("5", accounts.GetById(account).BilagaNr);
                // Deleting the attachment by number also removes its document, leaving none for
                // the ward.
                Assert.Equal(1, attachments.DeleteByNr(5, period));
                Assert.Empty(documents.GetAllByHuvudmanId(ward));
                // A voucher with no file is deleted by its number all the same.
                attachments.Add(new BilagaDto { BilagaNummer = 2, Namn = "Kontoutdrag", Notering = "", HuvudmanId = ward, Ar = 2018, PeriodId = period });
                Assert.Equal(1, attachments.DeleteByNr(2, period));

                attachments.Add(new BilagaDto { BilagaNummer = 1, Namn = "Intyg", Notering = "", HuvudmanId = ward, Ar = 2018, PeriodId = period, Dokument = Document(ward) });
                Assert.Equal(1, attachments.DeleteById(attachments.GetByBilagaNr(1, period).Id));
                // A document can also be added and deleted on its own, without an attachment.
                Assert.Equal(1, documents.Add(Document(ward)));
                Assert.Equal(1, documents.DeleteById(documents.GetAllByHuvudmanId(ward).Single().Id));
            }

            using (var tasks = new UppgiftData())
            {
                // The task date is five days ahead with a ten-day alarm, so it counts as upcoming.
                Assert.Equal(1, tasks.Add(new UppgiftDto { HuvudmanId = ward, Ar = 2018, Namn = "Deklarera", Notering = "", AlarmDagarInnan = 10, UppgiftDatum = DateTime.Today.AddDays(5) }));
                var task = tasks.GetAll(2018).Single();
                Assert.Single(tasks.GetUpcoming());
                Assert.Single(tasks.GetUpcomingByYear(2018));
                Assert.Single(tasks.GetAllByYear(2018, true));
                Assert.Empty(tasks.GetAccomplished());
                // Once Utford is true, the task is among the accomplished and no longer comes back
                // from GetAll(true).
                task.Utford = true;
                Assert.Equal(1, tasks.Update(task));
                Assert.Single(tasks.GetAccomplished(2018));
                Assert.Empty(tasks.GetAll(true));
                Assert.True(tasks.GetById(task.Id).Utford);
                Assert.Equal(new[] { 2018 }, tasks.GetUsedYears());
                Assert.Single(tasks.GetAll());
                Assert.Equal(1, tasks.Delete(task.Id));
            }

            // A scratch image file inside the fixture folder, deleted along with it.
            var image = mFixture.Folder + "logo.png";
            // The bytes from the Base64 string are written to the file as the image to load.
            File.WriteAllBytes(image, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
            using (var logotypes = new LogotypData())
            using (var templates = new ReportTemplateData())
            {
                int id;
                // The file's stream and a BinaryReader over it are passed together to Add; both
                // are disposed as soon as Add returns.
                using (var stream = new FileStream(image, FileMode.Open))
                using (var reader = new BinaryReader(stream))
                    id = logotypes.Add(reader, stream, new LogotypDto { Namn = "Logo", Beskrivning = "" });
                // CheckIfExists returns the id of the stored logotype.
                Assert.Equal(id, logotypes.CheckIfExists());
                Assert.NotNull(logotypes.GetById(id));
                // Binds the image to the seeded "Kassabok" report template, looked up by name.
                Assert.Equal(1, logotypes.BindImageToReport(id, templates.GetIdByName("Kassabok")));
                Assert.Equal(id, logotypes.GetLastInsertedImageId());
                Assert.Equal(1, logotypes.Delete(id));
            }
        }

        [Fact]
        public void BackupsRestoreAndRecreate()
        {
            using (var backups = new BackupData())
            {
                Assert.Equal(1, backups.Add(new BackupDto { Namn = "a.grbak", Destination = mFixture.Folder }));
                Assert.Equal(1, backups.Add(new BackupDto { Namn = "b.grbak", Destination = mFixture.Folder }));
                var last = backups.GetLast();
                Assert.Equal("b.grbak", last.Namn);
                Assert.Equal(DateTime.Today, last.SkapadDatum.Date);
                // The two backups got consecutive ids, so last.Id - 1 is the first one.
                Assert.Equal("a.grbak", backups.GetById(last.Id - 1).Namn);
                // GetTop5 returns both, since fewer than five exist.
                Assert.Equal(2, backups.GetTop5().Count);
                Assert.Equal(1, backups.Delete(last.Id));
                Assert.Single(backups.GetAll());
                // After one delete a single row remains, so DeleteAll reports 1.
                Assert.Equal(1, backups.DeleteAll());
            }

            int ward = NewWard("Gustav");
            var dump = mFixture.Folder + "backup.grbak";
            var script = mFixture.Folder + "update.sql";
            // The script has two statements; the second names a table that does not exist.
            File.WriteAllText(script, "UPDATE settings SET value='Office2010Blue' WHERE settingname='skin';\nINSERT INTO nosuchtable VALUES (1);\n");
            // The data manager is reached through GetDataManager and is disposed at the end of
            // this block.
            using (var dataManager = DataManager.GetDataManager)
            {
                // The dump is written into the fixture folder; the ward is then deleted, and
                // Restore from the dump brings it back.
                Assert.Equal(1, dataManager.Backup(dump));
                using (var wards = new HuvudmanData())
                    Assert.Equal(1, wards.Delete(ward));
                Assert.Equal(1, dataManager.Restore(dump, false));
                using (var wards = new HuvudmanData())
                    Assert.Equal("Gustav", wards.GetById(ward).Fornamn);

                // The script run is expected to report 1 despite its failing second statement, and
                // the first statement's change to "skin" survives ReCreateDb.
                Assert.Equal(1, dataManager.ExecuteScriptFromFile(script));
                dataManager.CompactDB();
                // ReCreateDb empties the wards but, as checked below, keeps the "skin" value and
                // the seeded contact types.
                Assert.Equal(1, dataManager.ReCreateDb());
            }
            using (var wards = new HuvudmanData())
                Assert.Equal(0, wards.AntalHuvudman());
            using (var settings = new SettingData())
                Assert.Equal("Office2010Blue", settings.GetByName("skin").Value);
            using (var contacts = new KontaktData())
                Assert.Contains(contacts.GetContactTypesAll(), t => t.Namn == "Anhörig");
        }

        /// <summary>
        /// Finds the new ward by first name with Single, so every call in the class needs a first
        /// name no other ward in the database has.
        /// </summary>
        private static int NewWard(string pFirstName)
        {
            using (var wards = new HuvudmanData())
            {
                // Every ward shares the surname "Test" and the same PersonNo.
                wards.Add(new HuvudmanDto { Fornamn = pFirstName, Efternamn = "Test", PersonNo = "19400101-0000" });
                return wards.GetAll().Single(w => w.Fornamn == pFirstName).Id;
            }
        }

        /// <summary>
        /// Creates a period over days 1 to 365 and returns its id, looked up by ward, year and
        /// number, which must identify exactly one period.
        /// </summary>
        private static int NewPeriod(int pWard, int pYear, int pNr)
        {
            using (var periods = new PeriodData())
            {
                periods.Add(new PeriodDto { HuvudmanId = pWard, Ar = pYear, StartDag = 1, SlutDag = 365, PeriodNr = pNr, Notering = "" });
                return periods.GetIdByYearHuvudmanIdPeriodnr(pWard, pYear, pNr);
            }
        }

        /// <summary>
        /// Each account is in year 2018 from day 1, with StartSaldo and SlutSaldo both set to the
        /// given balance, Forvalt true and BilagaNr "1"; the tests rely on these values.
        /// </summary>
        private static int NewAccount(int pWard, int pPeriod, CommonEnums.KontoTyp pType, string pName, long pBalance)
        {
            using (var accounts = new KontoData(pPeriod))
            {
                return accounts.Add(new KontoDto { HuvudmanId = pWard, PeriodId = pPeriod, Ar = 2018, DagIAr = 1, Kontotyp = (int)pType, Namn = pName, StartSaldo = pBalance, SlutSaldo = pBalance, Forvalt = true, BilagaNr = "1" });
            }
        }

        /// <summary>
        /// Builds an unsaved voucher for year 2018, always InBook and Skattepliktig; pDay goes to
        /// Arsdag, and pNr may be null for a voucher without a number.
        /// </summary>
        private static VerifikationDto Voucher(int pWard, int pPeriod, int pAccount, CommonEnums.TransaktionTyp pType, string pName, int pDay, long pAmount, int? pNr)
        {
            return new VerifikationDto { HuvudmanId = pWard, PeriodId = pPeriod, Ar = 2018, KontoId = pAccount, TransaktionTyp = (int)pType, Namn = pName, Notering = "", Arsdag = pDay, Belopp = pAmount, VerifikationNr = pNr, InBook = true, Skattepliktig = true };
        }

        /// <summary>
        /// Builds an unsaved document record for the ward, stamped with the current time.
        /// </summary>
        private static DokumentDto Document(int pWard)
        {
            return new DokumentDto { Dokumentnamn = "kvitto.pdf", Beskrivning = "", SparadPlats = "/tmp", Dokumenttyp = "pdf", HuvudmanId = pWard, SkapadDatum = DateTime.Now, SparadDatum = DateTime.Now };
        }
    }
}
