/*
 * Shows one Telerik report in a form. The constructor overload decides which inputs are stored,
 * and the report type picks both a template file and the set of parameters filled in. Each
 * constructor builds the controls, stores its arguments in readonly fields, then calls InitReport
 * to resolve the template file name and OpenReportFromTemplate to read that XML template, fill its
 * parameters from the fields and from BusinessManager lookups, and hand it to the viewer. Fields
 * an overload does not set keep 0 or null, so the overload must match what the chosen report type
 * reads. The loaded report is kept for the print handler, and a failed open shows an error box and
 * closes the form when it loads.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Main.Properties;
using Raltalin.Utilities;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.Reporting.XmlSerialization;
using Telerik.ReportViewer.WinForms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// Modal-style viewer window built on the Telerik RadForm; everything it shows is decided once
    /// in the constructor, and nothing reloads the report afterwards.
    /// </summary>
    public class RapportViewerForm : RadForm
    {
        /// <summary>
        /// Verification id, read only by the VerifikationDetalj case as VerifikationId; 0 unless
        /// the transaction-type constructor is used.
        /// </summary>
        public readonly int mTransaktionsId;
        /// <summary>
        /// Sent to the template as an int TransaktionTyp parameter in the VerifikationDetalj case,
        /// so the enum's numeric values must match what the template expects.
        /// </summary>
        public readonly CommonEnums.TransaktionTyp mTransaktionsTyp;
        /// <summary>
        /// Passed as PeriodId and used for the name, id and year lookups; it stays 0 when the
        /// constructor takes no period, and those lookups then run with 0.
        /// </summary>
        private readonly int mPeriodId;
        /// <summary>
        /// First day of the range, sent as the Startdag parameter, as a plain int and not a date.
        /// </summary>
        private readonly int mFrandag;
        /// <summary>
        /// Last day of the range, sent as the Slutdag parameter; the code does no check that it is
        /// not before mFrandag.
        /// </summary>
        private readonly int mTilldag;
        /// <summary>
        /// Holds either an account id (Kassabok, as KontoId) or a debt id (SkuldDetalj, as
        /// SkuldId), depending on which constructor filled it.
        /// </summary>
        private readonly int mKontoId;
        /// <summary>
        /// Free string whose meaning depends on the report: Parameter1 for Huvudmanlista,
        /// parameter3 for the custom and Omprovningavfv reports, and a number parsed with
        /// Convert.ToInt32 for Dagbokpost.
        /// </summary>
        private readonly string mParameter3;
        /// <summary>
        /// Second free string, sent as parameter4 by the EgendefineradRapport and Omprovningavfv
        /// cases only.
        /// </summary>
        private readonly string mParameter4;
        /// <summary>
        /// Transaction name filter, sent as Transaktionsnamn by the two Kontospecifikation report
        /// types.
        /// </summary>
        private readonly string mTransaktionsnamn;
        /// <summary>
        /// Selects both the template in InitReport and the parameter block in
        /// OpenReportFromTemplate; several types share one template and are told apart by the
        /// Rapporttyp or Verifikationtyp parameter.
        /// </summary>
        private readonly CommonEnums.RapportTyp mRapportTyp;
        /// <summary>
        /// Passed as the enum value itself (not cast to int) to the Sorteringsordning parameter of
        /// the Korjournallista and Dagboklista templates.
        /// </summary>
        private readonly CommonEnums.Sorteringsordning mSorteringsordning;
        /// <summary>
        /// Folder prefix read from settings; the template file name is appended to it with no
        /// separator added, so it must already end with one.
        /// </summary>
        private readonly string mReportsPath;
        /// <summary>
        /// Template file name filled by InitReport through GetReportName; it stays null for a
        /// report type with no case there.
        /// </summary>
        private string mReportName;
        /// <summary>
        /// Data for Arsredogorelse, which binds the report to this object as its DataSource instead
        /// of using parameters; only the ArRedogorelseDto constructor sets it.
        /// </summary>
        private ArRedogorelseDto mArredogorelseDto;
        /// <summary>
        /// The report instance last loaded into the viewer, kept so printing uses the same
        /// parameters; it stays null if loading failed before it was assigned.
        /// </summary>
        private IReportDocument mLoadedReportDocument;
        /// <summary>
        /// Designer component container, disposed in Dispose when not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Telerik WinForms viewer that renders the report handed to it in OpenReportFromTemplate.
        /// </summary>
        private ReportViewer reportViewer1;
        /// <summary>
        /// Print button wired to BtnPrintReportClick in InitializeComponent.
        /// </summary>
        private RadButton btnPrintReport;

        /// <summary>
        /// Report-type-only overload: every input field stays 0 or null, so period-based lookups in
        /// the chosen case run with period 0.
        /// </summary>
        public RapportViewerForm(CommonEnums.RapportTyp pRapportTyp)
        {
            // Controls must exist before OpenReportFromTemplate, which assigns
            // reportViewer1.ReportSource; the fields must be set before both Init calls because
            // they read them.
            InitializeComponent();
            mRapportTyp = pRapportTyp;
            // Read before InitReport and OpenReportFromTemplate, which combine it with the
            // template name; every constructor repeats this same order.
            mReportsPath = SettingsTool.GetReportTemplatesPath();
            // Runs outside OpenReportFromTemplate's try block, so a failing template lookup here
            // propagates out of the constructor instead of showing the error box.
            InitReport();
            OpenReportFromTemplate();
        }

        /// <summary>
        /// Only the report type and one string, with mPeriodId left at 0. Huvudmanlista reads that
        /// string as mParameter3; Dagbokpost needs the period and is opened with the one below.
        /// </summary>
        public RapportViewerForm(CommonEnums.RapportTyp pRapportTyp, string param1)
        {
            InitializeComponent();
            mRapportTyp = pRapportTyp;
            mParameter3 = param1;
            mReportsPath = SettingsTool.GetReportTemplatesPath();
            InitReport();
            OpenReportFromTemplate();
        }

        /// <summary>
        /// Period-only overload, enough for the report types whose case reads only mPeriodId, such
        /// as the list reports and the four Årsredovisning variants.
        /// </summary>
        public RapportViewerForm(int pPeriodId, CommonEnums.RapportTyp pRapportTyp)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            mRapportTyp = pRapportTyp;
            mReportsPath = SettingsTool.GetReportTemplatesPath();
            InitReport();
            OpenReportFromTemplate();
        }

        /// <summary>
        /// The period and one string, which Dagbokpost reads as mParameter3 (the diary entry id).
        /// </summary>
        public RapportViewerForm(int pPeriodId, CommonEnums.RapportTyp pRapportTyp, string pParameter3)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            mParameter3 = pParameter3;
            mRapportTyp = pRapportTyp;
            mReportsPath = SettingsTool.GetReportTemplatesPath();
            InitReport();
            OpenReportFromTemplate();
        }

        /// <summary>
        /// The debt id is stored in mKontoId, which the SkuldDetalj case sends as SkuldId; mFrandag
        /// and mTilldag stay 0 here.
        /// </summary>
        public RapportViewerForm(int pPeriodId, CommonEnums.RapportTyp pRapportTyp, int pSkuldId)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            mKontoId = pSkuldId;
            mRapportTyp = pRapportTyp;
            mReportsPath = SettingsTool.GetReportTemplatesPath();
            InitReport();
            OpenReportFromTemplate();
        }

        /// <summary>
        /// Overload for VerifikationDetalj: the transaction type and id become its TransaktionTyp
        /// and VerifikationId parameters.
        /// </summary>
        public RapportViewerForm(int pPeriodId, CommonEnums.RapportTyp pRapportTyp, CommonEnums.TransaktionTyp pTransaktionTyp,
            int pTransationsId)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            mRapportTyp = pRapportTyp;
            mTransaktionsId = pTransationsId;
            mTransaktionsTyp = pTransaktionTyp;
            mReportsPath = SettingsTool.GetReportTemplatesPath();
            InitReport();
            OpenReportFromTemplate();
        }

        /// <summary>
        /// Overload for Arsredogorelse; the DTO must not be null, because that case reads its
        /// HuvudmanNamn to build the document name.
        /// </summary>
        public RapportViewerForm(int pPeriodId, CommonEnums.RapportTyp pRapportTyp, ArRedogorelseDto pArRedogorelseDto)
        {
            InitializeComponent();
            // Stored before OpenReportFromTemplate runs, because the Arsredogorelse case binds the
            // report to this object directly.
            mArredogorelseDto = pArRedogorelseDto;
            mPeriodId = pPeriodId;
            mRapportTyp = pRapportTyp;
            mReportsPath = SettingsTool.GetReportTemplatesPath();
            InitReport();
            OpenReportFromTemplate();
        }

        /// <summary>
        /// Date range plus account. mKontoId is what Kassabok passes as KontoId and SkuldDetalj as
        /// SkuldId.
        /// </summary>
        public RapportViewerForm(int pPeriodId, CommonEnums.RapportTyp pRapportTyp, int pFrandag, int pTilldag, int pKontoid)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            mFrandag = pFrandag;
            mTilldag = pTilldag;
            mKontoId = pKontoid;
            mRapportTyp = pRapportTyp;
            mReportsPath = SettingsTool.GetReportTemplatesPath();
            InitReport();
            OpenReportFromTemplate();
        }

        /// <summary>
        /// Date-range overload; used for Kassabok, it leaves mKontoId at 0, which is then sent as
        /// KontoId.
        /// </summary>
        public RapportViewerForm(int pPeriodId, CommonEnums.RapportTyp pRapportTyp, int pFrandag, int pTilldag)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            mFrandag = pFrandag;
            mTilldag = pTilldag;
            mRapportTyp = pRapportTyp;
            mReportsPath = SettingsTool.GetReportTemplatesPath();
            InitReport();
            OpenReportFromTemplate();
        }

        /// <summary>
        /// Two-string overload, matching the EgendefineradRapport and Omprovningavfv cases that
        /// send both strings as parameter3 and parameter4.
        /// </summary>
        public RapportViewerForm(int pPeriodId, CommonEnums.RapportTyp pRapportTyp, string pParameter3, string pParameter4)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            mParameter3 = pParameter3;
            mParameter4 = pParameter4;
            mRapportTyp = pRapportTyp;
            mReportsPath = SettingsTool.GetReportTemplatesPath();
            InitReport();
            OpenReportFromTemplate();
        }

        /// <summary>
        /// Overload carrying the sort order for the Korjournallista and Dagboklista cases.
        /// </summary>
        public RapportViewerForm(int pPeriodId, CommonEnums.RapportTyp pRapportTyp, int pFrandag, int pTilldag,
            CommonEnums.Sorteringsordning pSorteringsordning)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            mFrandag = pFrandag;
            mTilldag = pTilldag;
            mRapportTyp = pRapportTyp;
            mSorteringsordning = pSorteringsordning;
            mReportsPath = SettingsTool.GetReportTemplatesPath();
            InitReport();
            OpenReportFromTemplate();
        }

        /// <summary>
        /// Overload carrying the transaction name for the two Kontospecifikation report types.
        /// </summary>
        public RapportViewerForm(int pPeriodId, CommonEnums.RapportTyp pRapportTyp, int pFrandag, int pTilldag, string pTransaktionsnamn)
        {
            InitializeComponent();
            mPeriodId = pPeriodId;
            mFrandag = pFrandag;
            mTilldag = pTilldag;
            mTransaktionsnamn = pTransaktionsnamn;
            mRapportTyp = pRapportTyp;
            mReportsPath = SettingsTool.GetReportTemplatesPath();
            InitReport();
            OpenReportFromTemplate();
        }

        /// <summary>
        /// Maps each report type to a template setting name and stores the file name it resolves
        /// to. Several types share one template: the four Årsredovisning types share
        /// "Årsredovisning", for example, and the Rapporttyp parameter set later tells the template
        /// which variant to draw.
        /// </summary>
        private void InitReport()
        {
            // A type with no case leaves mReportName null, and OpenReportFromTemplate then builds
            // its path from mReportsPath alone.
            switch (mRapportTyp)
            {
                case CommonEnums.RapportTyp.ArsredovisningKontantmetoden:
                    GetReportName("Årsredovisning");
                    break;
                case CommonEnums.RapportTyp.ArsredovisningPeriodiseringsfond:
                    GetReportName("Årsredovisning");
                    break;
                case CommonEnums.RapportTyp.ArsredovisningResultatfordelningsmetoden:
                    GetReportName("Årsredovisning");
                    break;
                case CommonEnums.RapportTyp.ArsredovisningVardemetoden:
                    GetReportName("Årsredovisning");
                    break;
                case CommonEnums.RapportTyp.Kassabok:
                    GetReportName("Kassabok");
                    break;
                // Both Kontospecifikation types load the same template and differ only in the
                // Rapporttyp value sent to it.
                case CommonEnums.RapportTyp.Kontospecifikationstransaktioner:
                    GetReportName("Kontospecifikation");
                    break;
                case CommonEnums.RapportTyp.Transaktionsspecifikationkontoextra:
                    GetReportName("Kontospecifikation");
                    break;
                // Computation and ComputationVarde share a template and are likewise told apart by
                // Rapporttyp.
                case CommonEnums.RapportTyp.Computation:
                    GetReportName("Årsammanställning");
                    break;
                case CommonEnums.RapportTyp.ComputationVarde:
                    GetReportName("Årsammanställning");
                    break;
                case CommonEnums.RapportTyp.Korjournallista:
                    GetReportName("Körjournal lista");
                    break;
                case CommonEnums.RapportTyp.Dagboklista:
                    GetReportName("Dagbok lista");
                    break;
                case CommonEnums.RapportTyp.Dagbokpost:
                    GetReportName("Dagbokpost");
                    break;
                case CommonEnums.RapportTyp.Kontaktpersonerlista:
                    GetReportName("Kontaktpersoner lista");
                    break;
                case CommonEnums.RapportTyp.Bilagorlista:
                    GetReportName("Bilagor lista");
                    break;
                case CommonEnums.RapportTyp.Tillgangsforteckning:
                    GetReportName("Tillgångsförteckning");
                    break;
                case CommonEnums.RapportTyp.Arsredogorelse:
                    GetReportName("Årsredogörelse");
                    break;
                case CommonEnums.RapportTyp.Huvudmanlista:
                    GetReportName("Huvudmän lista");
                    break;
                case CommonEnums.RapportTyp.BankmedelLista:
                    GetReportName("Bankmedel lista");
                    break;
                // The compact bank list reuses the full list's template; its Rapporttyp value is
                // what differs.
                case CommonEnums.RapportTyp.BankmedelListaKompakt:
                    GetReportName("Bankmedel lista");
                    break;
                case CommonEnums.RapportTyp.SkuldLista:
                    GetReportName("Skulder lista");
                    break;
                case CommonEnums.RapportTyp.TillgangLista:
                    GetReportName("Tillgångar lista");
                    break;
                // All four Verifikationer types share one template and are told apart by the
                // Verifikationtyp parameter set in OpenReportFromTemplate.
                case CommonEnums.RapportTyp.VerifikationerLista:
                    GetReportName("Verifikationer lista");
                    break;
                case CommonEnums.RapportTyp.VerifikationerListaRedo:
                    GetReportName("Verifikationer lista");
                    break;
                case CommonEnums.RapportTyp.VerifikationerListaBokslut:
                    GetReportName("Verifikationer lista");
                    break;
                case CommonEnums.RapportTyp.VerifikationerListaSkuld:
                    GetReportName("Verifikationer lista");
                    break;
                case CommonEnums.RapportTyp.OverforingLista:
                    GetReportName("Överföringar lista");
                    break;
                case CommonEnums.RapportTyp.AterkommandeTransaktionLista:
                    GetReportName("Återkommande händelser lista");
                    break;
                case CommonEnums.RapportTyp.UppgifterLista:
                    GetReportName("Uppgifter lista");
                    break;
                case CommonEnums.RapportTyp.VerifikationDetalj:
                    GetReportName("Verifikation detalj");
                    break;
                case CommonEnums.RapportTyp.EkonomiskOversikt:
                    GetReportName("Ekonomisk översikt");
                    break;
                case CommonEnums.RapportTyp.OvrigaUpplysningar:
                    GetReportName("Övriga upplysningar");
                    break;
                case CommonEnums.RapportTyp.KostnadsRakning:
                    GetReportName("Kostnadsräkning");
                    break;
                case CommonEnums.RapportTyp.EkonomiArsgraf:
                    GetReportName("Ekonomi årsgraf");
                    break;
                // The custom report is looked up under a fixed setting name, so only one custom
                // template can be bound here.
                case CommonEnums.RapportTyp.EgendefineradRapport:
                    GetReportName("Egendefinerad1");
                    break;
                case CommonEnums.RapportTyp.Arvodesunderlag:
                    GetReportName("Arvodesunderlag");
                    break;
                case CommonEnums.RapportTyp.Omprovningavfv:
                    GetReportName("Omprövning av förvaltarskap");
                    break;
                case CommonEnums.RapportTyp.SkuldDetalj:
                    GetReportName("Skuld detalj");
                    break;
            }
        }

        /// <summary>
        /// Loads the template, fills in the report type's inputs and gives it to the viewer. The
        /// whole body is in one try: a missing file, bad XML, a failing BusinessManager lookup or a
        /// bad parameter all end in the catch, which reports the error and arranges for the form to
        /// close.
        /// </summary>
        private void OpenReportFromTemplate()
        {
            try
            {
                // Path is plain concatenation: with mReportsPath "X\" and mReportName
                // "Kassabok.trdx" it reads "X\Kassabok.trdx". The reader is disposed when the
                // block ends, after the report object has been built from it.
                using (XmlReader reader = XmlReader.Create(string.Format("{0}{1}", mReportsPath, mReportName)))
                {
                    var xmlSerializer = new ReportXmlSerializer();

                    // The template's root must deserialize to a Telerik.Reporting.Report,
                    // otherwise this cast throws into the catch.
                    Telerik.Reporting.Report report = (Telerik.Reporting.Report) xmlSerializer.Deserialize(reader);
                    

                    // Each case sets parameters by name, so every name used must match a parameter
                    // declared in that template.
                    switch (mRapportTyp)
                    {
                        case CommonEnums.RapportTyp.ArsredovisningKontantmetoden:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            // The enum is sent as its int value so the shared Årsredovisning
                            // template can branch on the variant.
                            report.ReportParameters["Rapporttyp"].Value = (int) mRapportTyp;
                            // The display name comes from a fresh business lookup by period, not
                            // from a constructor argument; most cases below repeat this lookup.
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            Text = @"rapport - årsredovisning kontantmetoden";
                            break;
                        case CommonEnums.RapportTyp.ArsredovisningPeriodiseringsfond:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Rapporttyp"].Value = (int) mRapportTyp;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.ArsredovisningResultatfordelningsmetoden:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Rapporttyp"].Value = (int) mRapportTyp;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.ArsredovisningVardemetoden:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Rapporttyp"].Value = (int) mRapportTyp;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            Text = @"rapport - sluträkning värdemetoden";
                            break;
                        // Kassabok alone sends KontoId, taken from mKontoId, alongside the day
                        // range.
                        case CommonEnums.RapportTyp.Kassabok:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Startdag"].Value = mFrandag;
                            report.ReportParameters["Slutdag"].Value = mTilldag;
                            report.ReportParameters["KontoId"].Value = mKontoId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.Kontospecifikationstransaktioner:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Startdag"].Value = mFrandag;
                            report.ReportParameters["Slutdag"].Value = mTilldag;
                            report.ReportParameters["Transaktionsnamn"].Value = mTransaktionsnamn;
                            report.ReportParameters["Rapporttyp"].Value = (int) mRapportTyp;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.Transaktionsspecifikationkontoextra:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Startdag"].Value = mFrandag;
                            report.ReportParameters["Slutdag"].Value = mTilldag;
                            report.ReportParameters["Transaktionsnamn"].Value = mTransaktionsnamn;
                            report.ReportParameters["Rapporttyp"].Value = (int) mRapportTyp;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.Computation:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Rapporttyp"].Value = (int) mRapportTyp;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.ComputationVarde:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Rapporttyp"].Value = (int) mRapportTyp;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.Korjournallista:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Startdag"].Value = mFrandag;
                            report.ReportParameters["Slutdag"].Value = mTilldag;
                            // Sort order goes in as the enum value, unlike Rapporttyp elsewhere,
                            // which is cast to int.
                            report.ReportParameters["Sorteringsordning"].Value = mSorteringsordning;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.Dagboklista:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Startdag"].Value = mFrandag;
                            report.ReportParameters["Slutdag"].Value = mTilldag;
                            report.ReportParameters["Sorteringsordning"].Value = mSorteringsordning;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        // No PeriodId parameter here: the template is keyed by the person's id,
                        // resolved from the period.
                        case CommonEnums.RapportTyp.Kontaktpersonerlista:
                            report.ReportParameters["HuvudmanId"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetHuvudmanIdByPeriodId(
                                    mPeriodId);
                            // Reads back the id set just above, so the two assignments must stay
                            // in this order; the (int) unboxing also requires the lookup to have
                            // returned an int.
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameById(
                                    (int) report.ReportParameters["HuvudmanId"].Value);
                            break;
                        case CommonEnums.RapportTyp.Bilagorlista:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.Tillgangsforteckning:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        // This report takes its data from the DTO object instead of parameters.
                        case CommonEnums.RapportTyp.Arsredogorelse:
                            report.DataSource = mArredogorelseDto;
                            // File name used when the report is saved or exported:
                            // "arsredogorelse_", the DTO's name, "_" and the year of the period,
                            // concatenated with nothing in between.
                            report.DocumentName =
                                string.Format("{0}{1}{2}{3}",
                                    "arsredogorelse_",
                                    mArredogorelseDto.HuvudmanNamn,
                                    "_",
                                    BusinessManager.GetPeriodBusiness().GetYearByPeriodId(mPeriodId));
                            break;
                        // No period is used; the free string is the only input, from the
                        // report-type-and-string overload.
                        case CommonEnums.RapportTyp.Huvudmanlista:
                            report.ReportParameters["Parameter1"].Value = mParameter3;
                            // A value "A" gives the document name "huvudmanlista-A"; a null string
                            // gives "huvudmanlista-".
                            report.DocumentName = "huvudmanlista-" + mParameter3;
                            break;
                        case CommonEnums.RapportTyp.BankmedelLista:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            report.ReportParameters["Rapporttyp"].Value = (int) mRapportTyp;
                            break;
                        case CommonEnums.RapportTyp.BankmedelListaKompakt:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            report.ReportParameters["Rapporttyp"].Value = (int) mRapportTyp;
                            break;
                        case CommonEnums.RapportTyp.SkuldLista:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.SkuldDetalj:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            // mKontoId holds the debt id here, set by the int pSkuldId overload.
                            report.ReportParameters["SkuldId"].Value = mKontoId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.TillgangLista:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.VerifikationerLista:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            // The report type itself is sent as Verifikationtyp, which is how the
                            // four list variants sharing one template are told apart.
                            report.ReportParameters["Verifikationtyp"].Value = (int) mRapportTyp;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.VerifikationerListaRedo:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Verifikationtyp"].Value = (int) mRapportTyp;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.VerifikationerListaBokslut:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Verifikationtyp"].Value = (int) mRapportTyp;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.VerifikationerListaSkuld:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["Verifikationtyp"].Value = (int) mRapportTyp;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.OverforingLista:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.AterkommandeTransaktionLista:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.VerifikationDetalj:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            // Type and id both come from the transaction-type overload; with
                            // another overload both are 0.
                            report.ReportParameters["TransaktionTyp"].Value = (int) mTransaktionsTyp;
                            report.ReportParameters["VerifikationId"].Value = mTransaktionsId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.EkonomiskOversikt:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.OvrigaUpplysningar:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.KostnadsRakning:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            break;
                        case CommonEnums.RapportTyp.EkonomiArsgraf:
                            // The annual chart is keyed by person id and year only; no PeriodId is
                            // sent.
                            report.ReportParameters["HuvudmanId"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetHuvudmanIdByPeriodId(
                                    mPeriodId);
                            // Year comes from BusinessManager.GetYearByPeriodId directly, while
                            // the Arsredogorelse case gets it through GetPeriodBusiness.
                            report.ReportParameters["Ar"].Value = BusinessManager.GetYearByPeriodId(mPeriodId);
                            break;
                        // Custom template receives the period plus both free strings under
                        // lower-case names parameter3 and parameter4.
                        case CommonEnums.RapportTyp.EgendefineradRapport:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["parameter3"].Value = mParameter3;
                            report.ReportParameters["parameter4"].Value = mParameter4;
                            break;
                        case CommonEnums.RapportTyp.Dagbokpost:
                            // Needs a real period for the year and name lookups, which is why
                            // Dagbokpost is opened with the period-and-string overload.
                            report.ReportParameters["Ar"].Value = BusinessManager.GetYearByPeriodId(mPeriodId);
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            // Convert.ToInt32 turns "42" into 42 and a null string into 0; a
                            // non-numeric string throws FormatException into the catch below.
                            report.ReportParameters["DagbokpostId"].Value = Convert.ToInt32(mParameter3);
                            break;
                        case CommonEnums.RapportTyp.Arvodesunderlag:
                            report.ReportParameters["PeriodId"].Value = mPeriodId;
                            report.ReportParameters["HuvudmanNamn"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetFullNameByPeriodId(mPeriodId);
                            report.ReportParameters["HuvudmanId"].Value =
                                BusinessManager.GetHuvudmanBusiness().GetHuvudmanIdByPeriodId(mPeriodId);
                            break;
                        // Only the two free strings are sent; no period or name lookup happens for
                        // this report.
                        case CommonEnums.RapportTyp.Omprovningavfv:
                            report.ReportParameters["parameter3"].Value = mParameter3;
                            report.ReportParameters["parameter4"].Value = mParameter4;
                            break;
                    }
                    // Stored before the viewer is given the report, so the print button prints
                    // exactly this configured instance.
                    mLoadedReportDocument = report;
                    // Title comes from the template file name without folder or extension, e.g.
                    // "Kassabok.trdx" gives "rapport - Kassabok"; this replaces any title set in
                    // the switch above.
                    Text = string.Format("{0}{1}", @"rapport - ",
                        Path.GetFileNameWithoutExtension(mReportName));
                    // InstanceReportSource hands the already-built object to the viewer, so the
                    // parameter values set above are used as they are.
                    var reportSource = new InstanceReportSource { ReportDocument = report };

                    reportViewer1.ReportSource = reportSource;

                    // Renders the report in the viewer, which is set to print-preview mode in
                    // InitializeComponent.
                    reportViewer1.RefreshReport();
                }
            }
            catch (Exception ex)
            {
                // Shows a fixed Swedish message with the exception text on the next line, titled
                // with the application name and version.
                RadMessageBox.Show(
                    string.Format("{0}{1}{2}", "Rapporten kunde inte öppnas.",
                        Environment.NewLine, ex.Message),
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK,
                    RadMessageIcon.Error);
                // Runs after the OK click, because the Show call above blocks until the user
                // answers.
                RadMessageBox.Instance.Dispose();
                // Closed as soon as it is shown: every caller shows the form right after the
                // constructor, and a form closed (disposed) here could not be shown.
                Load += delegate { Close(); };
            }
        }

        /// <summary>
        /// Resolves a setting name such as "Kassabok" to the template file name stored under it; a
        /// name with no stored template makes GetByName's result unusable and this line throws.
        /// </summary>
        private void GetReportName(string pSettingName)
        {
            // Only the setting's Value is kept; it is the file name appended to mReportsPath when
            // the template is opened.
            mReportName = BusinessManager.GetReportTemplates().GetByName(pSettingName).Value;
        }

        /// <summary>
        /// Prints the loaded report to a printer without a print dialog, reporting any failure in a
        /// message box instead of letting it escape the click handler.
        /// </summary>
        private void BtnPrintReportClick(object sender, EventArgs e)
        {
            // A new PrinterSettings starts from the system's default printer and its defaults.
            var printerSettings = new PrinterSettings();
            var reportPrintReport = new ReportProcessor();
            // Wraps the same instance shown in the viewer, so the printout uses the parameters and
            // data source set when the form opened.
            var instanceReportSource = new InstanceReportSource { ReportDocument = mLoadedReportDocument };

            try
            {
                // Processes and prints the report in one call; if mLoadedReportDocument is null
                // because loading failed, the failure lands in the catch.
                reportPrintReport.PrintReport(instanceReportSource, printerSettings);
            }
            catch (Exception ex)
            {
                // Same error pattern as a failed open, but the form stays open.
                RadMessageBox.Show(
                    string.Format("Rapporten kunde inte skrivas ut.{0}{1}",
                        Environment.NewLine, ex.Message),
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK,
                    RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        #region Generated code

        /// <summary>
        /// Standard designer dispose: releases the component container when disposing, then lets
        /// the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)

                components.Dispose();

            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer-generated layout: the viewer fills the form in print-preview mode with its
        /// parameter area and most toolbar buttons hidden, since all parameters are set in code,
        /// and its tooltips and messages are set in Swedish. The print button sits on top at a
        /// fixed location, starts hidden and is wired to BtnPrintReportClick.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (RapportViewerForm));
            reportViewer1 = new ReportViewer();
            btnPrintReport = new RadButton();
            ((ISupportInitialize) btnPrintReport).BeginInit();
            ((ISupportInitialize) this).BeginInit();
            SuspendLayout();
            // 
            // reportViewer1
            // 
            reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportViewer1.Location = new System.Drawing.Point(0, 0);
            reportViewer1.Margin = new System.Windows.Forms.Padding(12);
            reportViewer1.Name = "reportViewer1";
            reportViewer1.ParametersAreaVisible = false;
            reportViewer1.Resources.CurrentPageToolTip = "Aktuell sida";
            reportViewer1.Resources.ExportToolTip = "Exportera";
            reportViewer1.Resources.FirstPageToolTip = "Första sidan";
            reportViewer1.Resources.LabelOf = "av";
            reportViewer1.Resources.LastPageToolTip = "Sista sidan";
            reportViewer1.Resources.NextPageToolTip = "Nästa sida";
            reportViewer1.Resources.NoPageToDisplay = "Ingen rapport att visa";
            reportViewer1.Resources.PreviousPageToolTip = "Förgående sida";
            reportViewer1.Resources.PrintToolTip = "Skriv ut";
            reportViewer1.Resources.ProcessingReportMessage = "Skapar rapport för utskrift....";
            reportViewer1.Resources.RefreshToolTip = "Uppdatera";
            reportViewer1.Resources.TotalPagesToolTip = "Totalt antal sidor";
            reportViewer1.ShowDocumentMapButton = false;
            reportViewer1.ShowHistoryButtons = false;
            reportViewer1.ShowParametersButton = false;
            reportViewer1.ShowPrintPreviewButton = false;
            reportViewer1.ShowRefreshButton = false;
            reportViewer1.ShowStopButton = false;
            reportViewer1.Size = new System.Drawing.Size(992, 655);
            reportViewer1.TabIndex = 0;
            reportViewer1.ViewMode = Telerik.ReportViewer.WinForms.ViewMode.PrintPreview;
            // 
            // btnPrintReport
            // 
            btnPrintReport.AutoSize = true;
            btnPrintReport.Image = Resources.printer;
            btnPrintReport.Location = new System.Drawing.Point(756, 0);
            btnPrintReport.Margin = new System.Windows.Forms.Padding(6);
            btnPrintReport.MinimumSize = new System.Drawing.Size(200, 0);
            btnPrintReport.Name = "btnPrintReport";
            btnPrintReport.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            btnPrintReport.RootElement.MinSize = new System.Drawing.Size(200, 0);
            btnPrintReport.Size = new System.Drawing.Size(200, 26);
            btnPrintReport.TabIndex = 1;
            btnPrintReport.Text = "Skriv ut";
            btnPrintReport.Visible = false;
            btnPrintReport.Click += BtnPrintReportClick;
            // 
            // RapportViewerForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            AutoSize = true;
            ClientSize = new System.Drawing.Size(992, 655);
            Controls.Add(btnPrintReport);
            Controls.Add(reportViewer1);
            Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            Margin = new System.Windows.Forms.Padding(6);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RapportViewerForm";
            RootElement.ApplyShapeToControl = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Rapport";
            ((ISupportInitialize) btnPrintReport).EndInit();
            ((ISupportInitialize) this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
