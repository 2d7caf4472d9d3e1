/*
 * Builds one ward's 2018 books in a fresh data folder and checks that each report template, filled
 * with the parameters the viewers set and rendered as plain text by Telerik's ReportProcessor,
 * shows the expected names and sums. ReportingFixture writes all the data through BusinessManager
 * once for the test class and keeps the ids that the tests pass as report parameters. Render loads
 * a template through its reporttemplates row, sets parameters from name/value pairs and renders it
 * with the "TEXT" extension. Amount formats expected sums the way the reports do, so assertions
 * compare like with like. The viewer test renders on FormTestHelper's UI thread and compares that
 * text with ReportViewerForm's.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.Reporting.XmlSerialization;
using Xunit;

namespace Raltalin.Tests
{
    /// <summary>
    /// A new user folder with one ward as the program keeps it: a trustee, an account plan, the
    /// authority, a period of 2018 with two bank accounts, an asset and a debt, an income, an
    /// expense, a transfer, a standing expense, a contact, a diary entry with a trip and a note.
    /// </summary>
    public sealed class ReportingFixture : IDisposable
    {
        /// <summary>
        /// Owns the temporary data folder that every BusinessManager call in the constructor writes
        /// to; it is created before the constructor body runs, so the data lands in the fresh
        /// folder.
        /// </summary>
        private readonly DataFolderFixture mFolder = new DataFolderFixture();

        public ReportingFixture()
        {
            // The trustee is stored first, as in the program, before any ward exists.
            BusinessManager.GetRaltalinBusiness().Add(new RaltalinDto { Fornamn = "Gun", Efternamn = "Gode", PersonNo = "19600101-1111", Adress = "Storgatan 1", Postnr = "90325", Ort = "Umeå" });
            int plan = BusinessManager.GetAccountScheme().Add(new KontoplanDto { PlanNamn = "Rapportplan" });
            BusinessManager.GetAccountScheme().AddIncome(new InkomstDto { Namn = "Pension", KontoplanId = plan, Skattepliktig = true });
            BusinessManager.GetAccountScheme().AddExpense(new UtgiftDto { Namn = "Hyra", KontoplanId = plan });
            BusinessManager.GetHuvudmanBusiness().Add(new HuvudmanDto { Fornamn = "Rut", Efternamn = "Rapport", PersonNo = "19400101-0000", RaltalinTyp = "God man", HuvudmanTyp = "Huvudman", KontoplanId = plan });
            // Single throws if more than one ward is named "Rut", so this relies on the folder
            // being new for each fixture.
            WardId = BusinessManager.GetHuvudmanBusiness().GetAll().Single(w => w.Fornamn == "Rut").Id;
            BusinessManager.GetAuthority().Add(new OverformyndareDto { HuvudmanId = WardId, Namn = "Överförmyndaren i Umeå" });
            BusinessManager.GetPeriodBusiness().Add(new PeriodDto { HuvudmanId = WardId, Ar = 2018, StartDag = 1, SlutDag = 365, PeriodNr = 1, Notering = "" });
            // The period id is read back from the ward's current period rather than taken from
            // Add, because the accounts, vouchers and reports below all need it.
            PeriodId = BusinessManager.GetPeriodBusiness().GetCurrentPeriod(WardId).PeriodId;

            // Start and end balances are set explicitly here: Lönekonto 1000000 to 2450000, which
            // is 1000000 + 1500000 - 30000 - 20000 after the vouchers and transfer below.
            BankId = Account(CommonEnums.KontoTyp.Bankmedel, "Lönekonto", 1000000, 2450000);
            // Sparkonto starts at 0 and ends at 20000, the amount the transfer moves into it.
            SavingsId = Account(CommonEnums.KontoTyp.Bankmedel, "Sparkonto", 0, 20000);
            Account(CommonEnums.KontoTyp.Tillgangar, "Fonder", 5000000, 5500000);
            // DebtId is kept so the debt detail report can be asked for this account alone.
            DebtId = Account(CommonEnums.KontoTyp.Skuld, "Studielån", 800000, 600000);

            // Add returns the voucher's id, which the voucher detail report needs as
            // VerifikationId.
            IncomeId = BusinessManager.GetVerifikationBusiness(PeriodId).Add(Voucher(BankId, CommonEnums.TransaktionTyp.Inkomst, "Pension", 10, 1500000, 1));
            // Expenses are stored as negative amounts, so the rent of 30000 reduces the bank
            // balance.
            BusinessManager.GetVerifikationBusiness(PeriodId).Add(Voucher(BankId, CommonEnums.TransaktionTyp.Utgift, "Hyra", 20, -30000, 2));
            // A transfer is one voucher number with two legs on the same day: -20000 from
            // Lönekonto and +20000 to Sparkonto; the legs carry no number of their own.
            BusinessManager.GetTransferBusiness(PeriodId).Add(new OverforingVerifikationDto
            {
                HuvudmanId = WardId, Ar = 2018, DagIAr = 30, Name = "Överföring", Note = "Sparande", TransaktionTyp = 2, PeriodId = PeriodId, VerifikationNr = 3,
                FromAccount = Voucher(BankId, CommonEnums.TransaktionTyp.Overforing, "", 30, -20000, null),
                ToAccount = Voucher(SavingsId, CommonEnums.TransaktionTyp.Overforing, "", 30, 20000, null)
            });
            BusinessManager.GetAutotransactions().Add(new AutoTransactionDto { HuvudmanId = WardId, Ar = 2018, PeriodId = PeriodId, SkapadDatum = new DateTime(2018, 1, 15), TransaktionTyp = 1, Namn = "Hyra", Notering = "", Bankkonto1Id = BankId, Transaktionsdag = 25, Belopp = -30000, UrsprungsTransaktionId = 2 });
            BusinessManager.GetAnnualNote().Add(new OvrigaUpplysningarDto { HuvudmanId = WardId, Ar = 2018, PeriodId = PeriodId, Notering = "Flyttat till boende" });
            BusinessManager.GetKontaktBusiness().Add(new KontaktDto { HuvudmanId = WardId, Fornamn = "Eva", Efternamn = "Ek", RelationTyp = "Anhörig", TelefonDag = "090-123456" });

            var when = new DateTime(2018, 3, 1, 10, 0, 0);
            // The diary entry carries an outlay of 5000, a time of "1:30" and a return trip of 30
            // for the diary, drive log and fee reports.
            BusinessManager.GetDagbokBusiness().Add(new DagbokDto
            {
                HuvudmanId = WardId, PeriodId = PeriodId, Datum = when, Namn = "Besök", Information = "Läkarbesök", Tidatgang = "1:30", UttlaggPengar = 5000, TidFran = when, TidTill = when.AddHours(1),
                Korjournal = new KorjournalDto { HuvudmanId = WardId, PeriodId = PeriodId, Datum = when, Namn = "Besök", Fran = "Umeå", Till = "Vännäs", Retur = true, Distans = 30, RestidMinuter = 40, Information = "" }
            });
            // Reads the newest diary id, so it must follow the Add above before any other diary
            // entry is stored.
            DiaryId = BusinessManager.GetSenasteDagbokId();
        }

        /// <summary>
        /// These getter-only properties are set once in the constructor and shared by all tests of
        /// the class, which must therefore only read the data.
        /// </summary>
        public int WardId { get; }
        public int PeriodId { get; }
        public int BankId { get; }
        public int SavingsId { get; }
        public int DebtId { get; }
        public int IncomeId { get; }
        public int DiaryId { get; }

        public void Dispose()
        {
            mFolder.Dispose();
        }

        /// <summary>
        /// Creates an account of the given type in the fixture's period and returns its id; both
        /// balances are stored as given, not computed from vouchers.
        /// </summary>
        private int Account(CommonEnums.KontoTyp pType, string pName, long pStart, long pEnd)
        {
            return BusinessManager.GetKontoBusiness(pType, PeriodId).Add(new KontoDto { HuvudmanId = WardId, PeriodId = PeriodId, Ar = 2018, DagIAr = 1, Kontotyp = (int)pType, Namn = pName, StartSaldo = pStart, SlutSaldo = pEnd, BilagaNr = "1" });
        }

        /// <summary>
        /// Builds, without storing, a booked voucher of 2018 on one account; pNr is null for the
        /// legs of a transfer.
        /// </summary>
        private VerifikationDto Voucher(int pAccount, CommonEnums.TransaktionTyp pType, string pName, int pDay, long pAmount, int? pNr)
        {
            return new VerifikationDto { HuvudmanId = WardId, PeriodId = PeriodId, Ar = 2018, KontoId = pAccount, TransaktionTyp = (int)pType, Namn = pName, Notering = "", Arsdag = pDay, Belopp = pAmount, VerifikationNr = pNr, InBook = true, Skattepliktig = true };
        }
    }

    /// <summary>
    /// Each report family as the viewers join it: the template file the reporttemplates row
    /// names, the parameters RapportViewerForm sets for the type, the data class of Raltalin.Reporting the
    /// template calls, rendered as plain text.
    /// </summary>
    public class ReportingTests : IClassFixture<ReportingFixture>
    {
        /// <summary>
        /// The shared fixture; xUnit creates it once and passes the same instance to each test.
        /// </summary>
        private readonly ReportingFixture mData;

        public ReportingTests(ReportingFixture pData)
        {
            mData = pData;
        }

        [Fact]
        public void PeriodChartShowsTheMonthsIncomeAndExpensesInKronor()
        {
            // As the ward workspace's Visa diagram reads it: January's income of 15 000,00 and rent
            // of 300,00, with the transfer's two legs of 200,00.
            var january = new Raltalin.Reporting.Arsammanstallning().GetTransaktionerManaderTotalt(mData.PeriodId)[0];
            Assert.Equal(15200, january.BeloppInkomst);
            Assert.Equal(500, january.BeloppUtgift);
        }

        [Fact]
        public void EveryTemplateRowNamesATemplateThatLoads()
        {
            var rows = BusinessManager.GetReportTemplates().GetAll();
            Assert.Equal(29, rows.Count);
            foreach (var row in rows)
                Assert.Equal(row.ReportName, Load(row.ReportName).Name);
        }

        [Fact]
        public void CashBookChainsTheBalanceAndAccountSpecificationSums()
        {
            // Renders the cash book for Lönekonto over the whole year and checks the running
            // balance line by line.
            var text = Render("Kassabok", null, "PeriodId", mData.PeriodId, "Startdag", 1, "Slutdag", 365, "KontoId", mData.BankId, "HuvudmanNamn", Name());
            Assert.Contains("Konto: Lönekonto", text);
            Assert.Contains("Ingående saldo: " + Amount(1000000), text);
            // Pension row traced: balance before 1000000, plus 1500000, gives 2500000.
            Assert.Contains("Pension\t" + Amount(1000000) + "\t" + Amount(1500000) + "\t" + Amount(2500000), text);
            // The rent row starts from the Pension row's 2500000 and ends at 2500000 - 30000 =
            // 2470000.
            Assert.Contains("Hyra\t" + Amount(2500000) + "\t" + Amount(-30000) + "\t" + Amount(2470000), text);
            Assert.Contains("Utgående saldo: " + Amount(2450000), text);
            // Days with no transaction of their own start from the balance the earlier ones left.
            text = Render("Kassabok", null, "PeriodId", mData.PeriodId, "Startdag", 100, "Slutdag", 365, "KontoId", mData.BankId, "HuvudmanNamn", Name());
            // Starting on day 100, after all vouchers (days 10, 20, 30), the opening balance is
            // 1000000 + 1500000 - 30000 - 20000 = 2450000.
            Assert.Contains("Ingående saldo: " + Amount(2450000), text);

            text = Render("Kontospecifikation", null, "PeriodId", mData.PeriodId, "Startdag", 1, "Slutdag", 365, "Transaktionsnamn", "Pension", "Rapporttyp", (int)CommonEnums.RapportTyp.Inkomstlista, "HuvudmanNamn", Name());
            Assert.Contains("Kontospecifikation - inkomst", text);
            Assert.Contains("Totalt: " + Amount(1500000), text);
        }

        [Fact]
        public void YearReportsShowTheSums()
        {
            // Each year report is selected by the Rapporttyp parameter; the same template serves
            // several report types.
            var text = Render("Årsredovisning", null, "PeriodId", mData.PeriodId, "Rapporttyp", (int)CommonEnums.RapportTyp.ArsrakningKontantmetod, "HuvudmanNamn", Name());
            Assert.Contains("Årsräkning: X", text);
            Assert.Contains("Överförmyndare: Överförmyndaren i Umeå", text);
            // The expected sum is Lönekonto's start balance 1000000 plus the Pension income
            // 1500000.
            Assert.Contains("Summa A+B: " + Amount(1000000 + 1500000), text);
            Assert.Contains("C. Utgifter: " + Amount(30000), text);
            Assert.Contains("Skulder vid periodens slut: " + Amount(600000), text);
            Assert.Contains("Övriga upplysningar: Flyttat till boende", text);

            text = Render("Årsredovisning blankett", null, "PeriodId", mData.PeriodId, "Rapporttyp", (int)CommonEnums.RapportTyp.SluträkningKontantmetod, "HuvudmanNamn", Name());
            Assert.Contains("Sluträkning: X", text);
            Assert.Contains("B. Inkomster: " + Amount(1500000), text);

            text = Render("Årsammanställning", null, "PeriodId", mData.PeriodId, "Rapporttyp", (int)CommonEnums.RapportTyp.Inkomster, "HuvudmanNamn", Name());
            Assert.Contains("Årsspecifikation - inkomster 2018", text);
            Assert.Contains("Pension\t" + Amount(1500000), text);

            text = Render("Övriga upplysningar", null, "PeriodId", mData.PeriodId, "HuvudmanNamn", Name());
            Assert.Contains("Flyttat till boende", text);
        }

        [Fact]
        public void AccountListsOverviewAndInventory()
        {
            var text = Render("Bankmedel lista", null, "PeriodId", mData.PeriodId, "HuvudmanNamn", Name(), "Rapporttyp", (int)CommonEnums.RapportTyp.BankmedelLista);
            Assert.Contains("Lönekonto\t" + Amount(1000000) + "\t" + Amount(2450000), text);
            // The total is Lönekonto's 2450000 plus Sparkonto's 20000.
            Assert.Contains("Totalt utgående: " + Amount(2470000), text);

            text = Render("Tillgångar lista", null, "PeriodId", mData.PeriodId, "HuvudmanNamn", Name());
            Assert.Contains("Fonder\t" + Amount(5000000) + "\t" + Amount(5500000), text);

            text = Render("Skulder lista", null, "PeriodId", mData.PeriodId, "HuvudmanNamn", Name());
            Assert.Contains("Totalt utgående: " + Amount(600000), text);

            // SkuldId limits the detail report to the debt account, so the bank account must not
            // appear.
            text = Render("Skuld detalj", null, "PeriodId", mData.PeriodId, "SkuldId", mData.DebtId, "HuvudmanNamn", Name());
            Assert.Contains("Studielån\t" + Amount(800000) + "\t" + Amount(600000), text);
            Assert.DoesNotContain("Lönekonto", text);

            text = Render("Ekonomisk översikt", null, "PeriodId", mData.PeriodId, "HuvudmanNamn", Name());
            Assert.Contains("Bankmedel: " + Amount(2470000), text);
            Assert.Contains("Inkomster: " + Amount(1500000), text);
            Assert.Contains("Utgifter: " + Amount(30000), text);

            text = Render("Tillgångsförteckning", null, "PeriodId", mData.PeriodId, "HuvudmanNamn", Name());
            // The expected total is the start balances of Lönekonto (1000000), Sparkonto (0) and
            // Fonder (5000000); Skulder uses the debt's start balance.
            Assert.Contains("Tillgångar totalt: " + Amount(1000000 + 5000000), text);
            Assert.Contains("Skulder: " + Amount(800000), text);
        }

        [Fact]
        public void VoucherTransferAndMonthReports()
        {
            var text = Render("Verifikationer lista", null, "PeriodId", mData.PeriodId, "Verifikationtyp", (int)CommonEnums.RapportTyp.VerifikationerLista, "HuvudmanNamn", Name());
            Assert.Contains("Verifikationer - Inkomster", text);
            Assert.Contains("Pension\tLönekonto", text);

            text = Render("Verifikation detalj", null, "PeriodId", mData.PeriodId, "TransaktionTyp", (int)CommonEnums.TransaktionTyp.Inkomst, "VerifikationId", mData.IncomeId, "HuvudmanNamn", Name());
            Assert.Contains("Inbetalning till konto: \tLönekonto", text);
            Assert.Contains("Belopp:\t" + Amount(1500000), text);

            text = Render("Överföringar lista", null, "PeriodId", mData.PeriodId, "HuvudmanNamn", Name());
            Assert.Contains("Lönekonto\tSparkonto\tSparande", text);

            text = Render("Återkommande händelser lista", null, "PeriodId", mData.PeriodId, "HuvudmanNamn", Name());
            Assert.Contains("Hyra\tUtgift\t25\tLönekonto\t\t" + Amount(-30000), text);
            // The standing-expense data class is also checked directly: its total equals the one
            // rent amount of -30000.
            Assert.Equal(-30000, new Raltalin.Reporting.AutoVerifikationer().GetReportData(mData.PeriodId).BeloppTotalt);

            text = Render("Ekonomi årsgraf", null, "HuvudmanId", mData.WardId, "Ar", 2018);
            Assert.Contains("Ekonomi 2018", text);
            // The year chart shows amounts in the current culture's "n2" format, not through
            // Amount.
            Assert.Contains((15000m).ToString("n2"), text);
        }

        [Fact]
        public void DiaryDriveLogAndFeeReports()
        {
            var text = Render("Dagbok lista", null, "PeriodId", mData.PeriodId, "Startdag", 1, "Slutdag", 365, "Sorteringsordning", CommonEnums.Sorteringsordning.Fallande, "HuvudmanNamn", Name());
            Assert.Contains("Besök\t1:30", text);
            Assert.Contains("Utlägg totalt: " + Amount(5000), text);

            text = Render("Dagbokpost", null, "Ar", 2018, "HuvudmanNamn", Name(), "DagbokpostId", mData.DiaryId);
            Assert.Contains("Information: Läkarbesök", text);

            text = Render("Körjournal lista", null, "PeriodId", mData.PeriodId, "Startdag", 1, "Slutdag", 365, "Sorteringsordning", CommonEnums.Sorteringsordning.Stigande, "HuvudmanNamn", Name());
            // The trip has Distans 30 and Retur true, and the expected drive log shows 60.
            Assert.Contains("Umeå\tVännäs\t60", text);
            Assert.Contains("Km totalt: 60", text);

            text = Render("Kostnadsräkning", null, "PeriodId", mData.PeriodId, "HuvudmanNamn", Name());
            Assert.Contains("Utlägg totalt: " + Amount(5000), text);

            text = Render("Arvodesunderlag", null, "PeriodId", mData.PeriodId, "HuvudmanNamn", Name(), "HuvudmanId", mData.WardId);
            Assert.Contains("Arbete: 2 tim", text);
            Assert.Contains("Körning: 60 km", text);
        }

        [Fact]
        public void WardsContactsYearStatementAndParameterOnlyTemplates()
        {
            // Ward list filtered by the parameter text "ej arkiverade"; no period is needed.
            var text = Render("Huvudmän lista", null, "Parameter1", "ej arkiverade");
            Assert.Contains("Rut Rapport\t19400101-0000", text);

            text = Render("Kontaktpersoner lista", null, "HuvudmanId", mData.WardId, "HuvudmanNamn", Name());
            Assert.Contains("Eva Ek\tAnhörig", text);

            // This template takes its data from the given object instead of from parameters.
            text = Render("Årsredogörelse", new ArRedogorelseDto { HuvudmanNamn = Name(), HuvudmanPersonnummer = "19400101-0000", RaltalinNamn = "Gun Gode", StartDatum = "2018-01-01", SlutDatum = "2018-12-31" });
            Assert.Contains("Huvudman: Rut Rapport 19400101-0000", text);
            Assert.Contains("Ställföreträdare: Gun Gode", text);

            Assert.Contains("Huvudman: Rut Rapport", Render("Bilagor lista", null, "PeriodId", mData.PeriodId, "HuvudmanNamn", Name()));
            Assert.Contains("Uppgifter", Render("Uppgifter lista", null));
            // Parameter names here are lower case, as these templates declare them; the names must
            // match exactly.
            Assert.Contains("USD", Render("Egendefinerad1", null, "PeriodId", mData.PeriodId, "parameter3", "USD", "parameter4", "-1"));
            Assert.Contains("Personnummer: 19400101-0000", Render("Omprövning av förvaltarskap", null, "parameter3", Name(), "parameter4", "19400101-0000"));
        }

        [Fact]
        public void ReportViewerProgramShowsWhat007SendsAsTheInProcessViewerDoes()
        {
            // Each pair renders the same report in-process and in ReportViewerForm; -frandag and
            // -tilldag carry what Render passes as Startdag and Slutdag.
            Assert.Equal(OnUiThread(() => Render("Kassabok", null, "PeriodId", mData.PeriodId, "Startdag", 1, "Slutdag", 365, "KontoId", mData.BankId, "HuvudmanNamn", Name())),
                ViewerText("-rapporttyp=5", "-periodid=" + mData.PeriodId, "-frandag=1", "-tilldag=365", "-kontoid=" + mData.BankId));
            Assert.Equal(OnUiThread(() => Render("Dagbok lista", null, "PeriodId", mData.PeriodId, "Startdag", 1, "Slutdag", 365, "Sorteringsordning", CommonEnums.Sorteringsordning.Fallande, "HuvudmanNamn", Name())),
                ViewerText("-rapporttyp=10", "-periodid=" + mData.PeriodId, "-frandag=1", "-tilldag=365", "-sorteringsordning=Fallande"));
            Assert.Equal(OnUiThread(() => Render("Verifikationer lista", null, "PeriodId", mData.PeriodId, "Verifikationtyp", 29, "HuvudmanNamn", Name())),
                ViewerText("-rapporttyp=29", "-periodid=" + mData.PeriodId));
            // The value is passed as two arguments, as an unquoted command line splits it, and
            // must still give the ward list that Parameter1 "ej arkiverade" gives.
            Assert.Contains("Rut Rapport\t19400101-0000", ViewerText("-rapporttyp=20", "-Parameter1=ej", "arkiverade"));
            Assert.Contains("Personnummer: 19400101-0000", ViewerText("-rapporttyp=38", "-periodid=" + mData.PeriodId, "-parameter3=\"Rut Rapport\"", "-parameter4=\"19400101-0000\""));
            // Arguments in another order, with rapporttyp last, must give the same diary entry.
            Assert.Contains("Information: Läkarbesök", ViewerText("-parameter3=" + mData.DiaryId, "-periodid=" + mData.PeriodId, "-rapporttyp=40"));
        }

        /// <summary>
        /// The text the report viewer program shows for these arguments.
        /// </summary>
        private static string ViewerText(params string[] pArgs)
        {
            return OnUiThread(() =>
            {
                // The viewer form builds and renders its report from the arguments in its
                // constructor; the using disposes it on the UI thread that made it.
                using (var form = new Raltalin.ReportViewer.ReportViewerForm(pArgs))
                {
                    // Fails the test here if the form is already disposed once its constructor
                    // returns, before its controls are read.
                    Assert.False(form.IsDisposed);
                    // Single fails unless the form holds exactly one ReportViewer control
                    // directly.
                    return form.Controls.OfType<Telerik.ReportViewer.WinForms.ReportViewer>().Single().ReportText;
                }
            });
        }

        /// <summary>
        /// Runs pWork on the forms' UI thread, in the program's culture: under Mono the first thread
        /// that makes a control receives every BackgroundWorker completion of the process.
        /// </summary>
        private static string OnUiThread(Func<string> pWork)
        {
            // The result is passed out through the closure; Run waits for the UI thread and
            // rethrows its exception, so text is set whenever Run returns normally.
            string text = null;
            FormTestHelper.Run(() => text = pWork());
            return text;
        }

        private string Name()
        {
            // The ward's full name as the viewers pass it in HuvudmanNamn, looked up through the
            // period.
            return BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mData.PeriodId);
        }

        private static string Amount(long pAmount)
        {
            // Formats with the Standard number format, matching the amounts the templates print.
            return FormatUtility.FormatAmountToPresentationValue(pAmount, CommonEnums.Nummerformat.Standard);
        }

        private static Report Load(string pTemplateName)
        {
            // The row's Value is appended directly to the templates path to give the file to
            // deserialize.
            using (var reader = XmlReader.Create(SettingsTool.GetReportTemplatesPath() + BusinessManager.GetReportTemplates().GetByName(pTemplateName).Value))
                return (Report)new ReportXmlSerializer().Deserialize(reader);
        }

        /// <summary>
        /// The template's text with the parameters set (name, value, name, value ...) and, for a
        /// template without a data source, pDataSource as the report's data.
        /// </summary>
        private static string Render(string pTemplateName, object pDataSource, params object[] pParameters)
        {
            var report = Load(pTemplateName);
            // Parameters come in name/value pairs, so an odd count throws IndexOutOfRangeException
            // at i + 1.
            for (int i = 0; i < pParameters.Length; i += 2)
                report.ReportParameters[(string)pParameters[i]].Value = pParameters[i + 1];
            if (pDataSource != null)
                report.DataSource = pDataSource;
            // Renders with the "TEXT" extension and no device info, giving the plain text the
            // assertions search.
            var result = new ReportProcessor().RenderReport("TEXT", new InstanceReportSource { ReportDocument = report }, null);
            // On failure, the first rendering error becomes the assertion message.
            Assert.False(result.HasErrors, result.HasErrors ? result.Errors[0].ToString() : "");
            return Encoding.UTF8.GetString(result.DocumentBytes);
        }
    }
}
