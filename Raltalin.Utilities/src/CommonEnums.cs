namespace Raltalin.Enums
{
    /// <summary>
    /// The enumerations shared by every part of the program. Members that the code uses under two
    /// names for one thing carry the same value, so that either name reaches the same branch.
    /// </summary>
    public static class CommonEnums
    {
        /// <summary>
        /// Transaction types. Inkomst, Utgift and Overforing are the codes stored in the
        /// transactiontype column; NaN (and the names that ask for every type) is -1.
        /// </summary>
        public enum TransaktionTyp
        {
            NaN = -1,
            Alla = NaN,
            Valfri = NaN,
            Avstamning = NaN,
            Kassaransaktion = NaN,
            Transaktionspost = NaN,
            Inkomst = 0,
            Inkomster = Inkomst,
            Utgift = 1,
            Utgifter = Utgift,
            Overforing = 2,
            Riktig = Overforing,
            Transaktioner = Overforing,
            InkomstOvrig = 3,
            Kontoplan = 4,
            None = Kontoplan,
            Kontant = 5,
            Uttag = 6,
            OverforingTillKonto = Inkomst
        }

        /// <summary>
        /// Account types, stored in the accounttype column.
        /// </summary>
        public enum KontoTyp
        {
            Bankmedel = 0,
            Ovrigt = Bankmedel,
            SaldorakningKontanter = Bankmedel,
            Tillgang = 1,
            Tillgangar = Tillgang,
            TillgangsKonto = Tillgang,
            Skuld = 2,
            BankEjDisponerade = 3,
            BgPg = BankEjDisponerade,
            RantekontoEjSkatt = 5
        }

        /// <summary>
        /// Presentation formats for amounts (see FormatUtility).
        /// </summary>
        public enum Nummerformat
        {
            Standard,
            Amount_Credit,
            Borgerlig,
            Date_Amount,
            ENDASTORE,
            Ekonomisk,
            FyrSiffror,
            HeltalDecimalerMedSeparator,
            HeltalTvaDecimaler,
            Krona,
            MedTusentalsavgränsare,
            Nummeriskt,
            SEK,
            Svensk,
            Svenskt,
            TresiffrigtNummer,
            Tusen,
            TvåDecimaler,
            Visa,
            Xxxx_Xx,
            xxxxxxxx_xxCC
        }

        /// <summary>
        /// Sort order; the report viewer reads "fallande" as 1.
        /// </summary>
        public enum Sorteringsordning
        {
            Stigande = 0,
            Kronologisk = Stigande,
            Fallande = 1,
            DatumIDescending = Fallande
        }

        /// <summary>
        /// Report types. The numbers are those the report viewer program reads from -rapporttyp;
        /// the names the callers use for one report share its number. The report list of the ward
        /// workspace (utskrifter.xml) numbers its items 1-13 under the names of its own switch.
        /// </summary>
        public enum RapportTyp
        {
            ArsredovisningKontantmetoden = 1,
            ArsrakningKontantmetod = ArsredovisningKontantmetoden,
            ArsredovisningPeriodiseringsfond = 2,
            SluträkningKontantmetod = ArsredovisningPeriodiseringsfond,
            ArsredovisningResultatfordelningsmetoden = 3,
            ArsrakningVardemetod = ArsredovisningResultatfordelningsmetoden,
            ArsredovisningVardemetoden = 4,
            SluträkningVardemetod = ArsredovisningVardemetoden,
            Kassabok = 5,
            Dokumentlista = Kassabok,
            Kontospecifikationstransaktioner = 6,
            Inkomstlista = Kontospecifikationstransaktioner,
            Kontaktpersonerlista = 7,
            Kontakter = Kontaktpersonerlista,
            Bilagorlista = 8,
            Bilagor = Bilagorlista,
            Arsredogorelse = 9,
            Redogorelse = Arsredogorelse,
            Dagboklista = 10,
            PrintDiarium = Dagboklista,
            Dagbok = Dagboklista,
            Korjournallista = 11,
            PrintKorjournal = Korjournallista,
            Korjournal = Korjournallista,
            Tillgangsforteckning = 13,
            PrintInkomstForteckning = Tillgangsforteckning,
            VerifikationerListaSkuld = 14,
            Transaktionsspecifikationkontoextra = 16,
            Utgiftslista = Transaktionsspecifikationkontoextra,
            Computation = 18,
            Inkomster = Computation,
            Inkomst = Computation,
            ComputationVarde = 19,
            Utgifter = ComputationVarde,
            Utgift = ComputationVarde,
            Huvudmanlista = 20,
            Huvudman = Huvudmanlista,
            BankmedelListaKompakt = 21,
            BankmedelPlusGiro = BankmedelListaKompakt,
            BankmedelLista = 22,
            Bankmedel = BankmedelLista,
            RapportHuvudmanVerifikationBankKassalista = BankmedelLista,
            OverforingLista = 23,
            Transaktioner = OverforingLista,
            VerifikationerLista = 24,
            RapportHuvudmanVerifikationInkomstlista = VerifikationerLista,
            VerifikationerListaRedo = 25,
            RapportHuvudmanVerifikationUtgiftslista = VerifikationerListaRedo,
            SkuldLista = 26,
            InkomnaReskontra = SkuldLista,
            AterkommandeTransaktionLista = 27,
            StaendeTransaktioner = AterkommandeTransaktionLista,
            TillgangLista = 28,
            RapportHuvudmanTillgangar = TillgangLista,
            VerifikationerListaBokslut = 29,
            Verifikationer = VerifikationerListaBokslut,
            UppgifterLista = 30,
            VerifikationDetalj = 31,
            Transaktionsposter = VerifikationDetalj,
            RapportHuvudmanVerifikationInkomstUtgiftDetalj = VerifikationDetalj,
            EkonomiskOversikt = 32,
            OvrigaUpplysningar = 33,
            KostnadsRakning = 34,
            Kostnadsrakning = KostnadsRakning,
            EkonomiArsgraf = 35,
            EgendefineradRapport = 36,
            UtlandskaSedlarPerValuta = EgendefineradRapport,
            UtlandskaSedlarPerKonto = EgendefineradRapport,
            Arvodesunderlag = 37,
            Omprovningavfv = 38,
            Omprovning = Omprovningavfv,
            SkuldDetalj = 39,
            Inkomnareskontra = SkuldDetalj,
            Dagbokpost = 40,
            Dragbok = Dagbokpost,
            PrintProtokoll = 41,

            // The items of the workspace's report list, numbered as utskrifter.xml numbers them
            // (item 5, the annual report, has no name here: Redogorelse carries the viewer's 9).
            BokforingBankmedlen = 1,
            Skuldwproovning = 2,
            Fordelningredovisning = 3,
            Arsrakning = 4,
            PrintArsrakning = Arsrakning,
            Forvaltningskostnader = 6,
            Forteckning = 7,
            BokforingUtanBankmedlen = 8,
            Verifikationslistan = 9,
            Korjournalen = 10,
            Representation = 11,
            Kontoplanen = 12,
            Kontoutdrag = 13
        }

        /// <summary>
        /// The operations of the backup and restore window; the names the callers use for one
        /// operation share its value.
        /// </summary>
        public enum BackupRestoreOperation
        {
            Unknown,
            BackupToLocalMedia,
            BackupToWebDavServer,
            UploadFileWebdav = BackupToWebDavServer,
            AutoBackupToLocalMedia,
            PerformAutobackup = AutoBackupToLocalMedia,
            Restore,
            ImportFromPreviousVersion,
            Import = ImportFromPreviousVersion
        }

        /// <summary>
        /// Kind of a standing transaction, stored as the transaction type code.
        /// </summary>
        public enum TakeOrPayMoneyType
        {
            Inkomst = 0,
            Utgift = 1,
            Overföring = 2
        }

        /// <summary>
        /// Codes of income items of an account plan.
        /// </summary>
        public enum InkomstKoder
        {
            StandardRegelTillgangar = 2,
            StandardRegelFastigheter = 3
        }

        /// <summary>
        /// Codes of expense items of an account plan.
        /// </summary>
        public enum UtgiftKoder
        {
            UtgiftRadKod1 = 1,
            UtgiftRadKod2 = 4
        }

        /// <summary>
        /// The code of an account-plan item (the InkomstKoder and UtgiftKoder values).
        /// </summary>
        public enum KontoplanPostnamnkod
        {
        }
    }
}
