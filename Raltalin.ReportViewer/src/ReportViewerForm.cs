/*
 * Turns a command line into a filled report preview. Named arguments are parsed into readonly
 * fields, a report type number picks a template setting, and the template file found through that
 * setting is deserialized, given its parameters and handed to a Telerik viewer. Everything runs in
 * a fixed order inside the constructor: InitializeComponent, argument parsing, InitReport, then
 * OpenReportFromTemplate. mReportName is the one piece of state passed from the lookup step to the
 * loading step. Failures while loading or filling the report are caught and shown in a message
 * box. A malformed number on the command line, or an exception from the template lookup, leaves
 * the constructor as an exception instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.Reporting;
using Telerik.Reporting.XmlSerialization;
using Telerik.ReportViewer.WinForms;

namespace Raltalin.ReportViewer
{
    /// <summary>
    /// Form that opens one report template chosen by the report type on the command line and shows
    /// it in print preview. All of its work happens in the constructor, so the form is filled or
    /// has shown its error before the caller displays it.
    /// </summary>
    public class ReportViewerForm : RadForm
    {
        /// <summary>
        /// Set from the ar argument, or from the period when only periodid is given. Most report
        /// types send it as the Ar parameter.
        /// </summary>
        readonly int mAr;
        /// <summary>
        /// Set from huvudmanid, or looked up from the period. Every case in OpenReportFromTemplate
        /// passes it to GetFullNameById, so a value of 0 still reaches that lookup when neither
        /// argument was given.
        /// </summary>
        readonly int mHuvudmanId;
        /// <summary>
        /// Day value from frandag. Kassabok, Transaktionsspecifikationkontoextra,
        /// Kontospecifikationstransaktioner, Korjournallista and Dagboklista send it unchanged as
        /// Startdag.
        /// </summary>
        readonly int mFrandag;
        /// <summary>
        /// Day value from tilldag, sent as Slutdag by the same five types that send Startdag.
        /// </summary>
        readonly int mTilldag;
        /// <summary>
        /// From kontoid. Kassabok sends it as KontoId, and SkuldDetalj sends the same value as
        /// SkuldId.
        /// </summary>
        readonly int mKontoId;
        /// <summary>
        /// Read from the argument spelled transaktionnamn. Only the two types on the
        /// Kontospecifikation template send it, as Transaktionsnamn.
        /// </summary>
        readonly string mTransaktionsnamn;
        /// <summary>
        /// Drives both switches: in InitReport it selects the template setting, and in
        /// OpenReportFromTemplate it selects the parameter set. Several types also pass this same
        /// number into the template as Rapporttyp or Verifikationtyp.
        /// </summary>
        readonly int mRapportTyp;
        /// <summary>
        /// Holds only 0 or 1, and is cast to CommonEnums.Sorteringsordning when it is sent.
        /// </summary>
        readonly int mSorteringsordning;
        /// <summary>
        /// Stays 0 unless periodid is given. It is offered to the template under the name PeriodId
        /// in the loop after the switch, whatever the report type.
        /// </summary>
        readonly int mPeriodId;
        /// <summary>
        /// Raw string or null. It is passed on only if the template has a parameter named
        /// Parameter1.
        /// </summary>
        readonly string mParameter1;
        /// <summary>
        /// Raw string or null. The Dagbokpost type also converts it to an int for DagbokpostId, and
        /// it is then offered again as the string parameter3.
        /// </summary>
        readonly string mParameter3;
        /// <summary>
        /// Raw string or null, passed on only under the parameter name parameter4.
        /// </summary>
        readonly string mParameter4;

        /// <summary>
        /// TransaktionsID and TransaktionsTyp are public and readonly. Code holding the form can
        /// read the transaction values after construction but cannot change them.
        /// </summary>
        public readonly int TransaktionsID;
        public readonly int TransaktionsTyp;

        /// <summary>
        /// Read once from the settings. It is the directory prefix for the template file this form
        /// opens.
        /// </summary>
        readonly string mReportsPath;
        /// <summary>
        /// The only data field not marked readonly, because GetReportName assigns it and that is a
        /// method rather than the constructor. It stays null when the report type names no
        /// template.
        /// </summary>
        string mReportName;
        #region designer
        /// <summary>
        /// Designer container, disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Created in InitializeComponent in print-preview mode with the parameters, history and
        /// stop buttons hidden. It receives the report at the end of OpenReportFromTemplate.
        /// </summary>
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer1;

        #endregion
        #region Constructor

        /// <summary>
        /// Any argument left out keeps its field at 0, or null for the transaction name and the
        /// parameters. A numeric argument that is not a valid Int32 makes Convert.ToInt32 throw
        /// here, outside the try in OpenReportFromTemplate, so the form is never built.
        /// </summary>
        public ReportViewerForm(string[] pString)
        {
            // Must come first, because OpenReportFromTemplate writes to reportViewer1, which this
            // call creates.
            InitializeComponent();
            // Wraps the raw argument array. Each lookup below uses a lowercase key and yields null
            // for a missing argument, which is what every null check relies on.
            Arguments vArguments = new Arguments(pString);
            // Raltalin.Main sends the period; the ward and the year follow from it.
            if (vArguments["periodid"] != null)
            {
                // This block runs before the huvudmanid and ar checks, so explicit arguments win.
                // For example, with periodid=5 and huvudmanid=12, mHuvudmanId ends as 12 whatever
                // the period lookup returned.
                mPeriodId = Convert.ToInt32(vArguments["periodid"]);
                // Both lookups use the parsed period id. If periodid does not parse,
                // Convert.ToInt32 throws before either call is made.
                mHuvudmanId = BusinessManager.GetHuvudmanBusiness().GetHuvudmanIdByPeriodId(mPeriodId);
                mAr = BusinessManager.GetYearByPeriodId(mPeriodId);
            }
            // The three parameter strings are stored as given, with no parsing or check. A missing
            // one stays null and is passed on as null.
            mParameter1 = vArguments["parameter1"];
            mParameter3 = vArguments["parameter3"];
            mParameter4 = vArguments["parameter4"];
            if (vArguments["huvudmanid"] != null)
            {
                mHuvudmanId = Convert.ToInt32(vArguments["huvudmanid"]);
            }
            if (vArguments["ar"] != null)
            {
                mAr = Convert.ToInt32(vArguments["ar"]);
            }
            if (vArguments["rapporttyp"] != null)
            {
                // A missing rapporttyp leaves 0, and both switches then act on 0 like on any other
                // number.
                mRapportTyp = Convert.ToInt32(vArguments["rapporttyp"]);
            }
            if (vArguments["transaktionstyp"] != null)
            {
                TransaktionsTyp = Convert.ToInt32(vArguments["transaktionstyp"]);
            }
            if (vArguments["transaktionsid"] != null)
            {
                TransaktionsID = Convert.ToInt32(vArguments["transaktionsid"]);
            }
            if (vArguments["frandag"] != null)
            {
                // frandag and tilldag are parsed independently and their order is not compared
                // here; both reach the template as given.
                mFrandag = Convert.ToInt32(vArguments["frandag"]);
            }
            if (vArguments["tilldag"] != null)
            {
                mTilldag = Convert.ToInt32(vArguments["tilldag"]);
            }
            if (vArguments["kontoid"] != null)
            {
                mKontoId = Convert.ToInt32(vArguments["kontoid"]);
            }
            if (vArguments["sorteringsordning"] != null)
            {
                // Only "fallande", matched without regard to case, gives 1. Any other value gives
                // 0, so "FALLANDE" becomes 1 and "stigande" or "x" become 0.
                mSorteringsordning = vArguments["sorteringsordning"].ToLower() == "fallande" ? 1 : 0;
            }
            // The argument key is transaktionnamn, without the s found in the field name, so a
            // caller must use that spelling.
            if (vArguments["transaktionnamn"] != null)
            {
                mTransaktionsnamn = vArguments["transaktionnamn"];
            }

            // The template file name is appended to this path with no separator, so the stored
            // path must end with one.
            mReportsPath = SettingsTool.GetReportTemplatesPath();

            // Order matters: InitReport sets mReportName, which OpenReportFromTemplate needs to
            // build the file path.
            InitReport();
            // OpenReportFromTemplate catches any exception of its own and does not rethrow it, so
            // the constructor returns normally even when no report could be shown.
            OpenReportFromTemplate();
        }
        #endregion

        /// <summary>
        /// Maps a report type number to the setting name of its template. Several types share one
        /// template: 1 to 4, 6 and 16, 18 and 19, 21 and 22, 24, 25 and 29. Types 12, 14, 15, 17 and
        /// any unlisted number set no name, so mReportName stays null and only mReportsPath reaches
        /// XmlReader.Create.
        /// </summary>
        private void InitReport()
        {
            // Each case casts an enum member to int so that the plain number from the command line
            // can be compared; 12, 15 and 17 appear only as literals.
            switch (mRapportTyp)
            {
                case (int)CommonEnums.RapportTyp.ArsredovisningKontantmetoden:
                    // The argument is a setting name, not a file name. GetReportName turns it into
                    // the template file name stored in the settings.
                    GetReportName("Årsredovisning blankett");
                    break;
                case (int)CommonEnums.RapportTyp.ArsredovisningPeriodiseringsfond:
                    GetReportName("Årsredovisning blankett");
                    break;
                case (int)CommonEnums.RapportTyp.ArsredovisningResultatfordelningsmetoden:
                    GetReportName("Årsredovisning blankett");
                    break;
                case (int)CommonEnums.RapportTyp.ArsredovisningVardemetoden:
                    GetReportName("Årsredovisning blankett");
                    break;
                case (int)CommonEnums.RapportTyp.Kassabok:
                    GetReportName("Kassabok");
                    break;
                case (int)CommonEnums.RapportTyp.Transaktionsspecifikationkontoextra:
                    GetReportName("Kontospecifikation");
                    break;
                case (int)CommonEnums.RapportTyp.Kontospecifikationstransaktioner:
                    GetReportName("Kontospecifikation");
                    break;
                case (int)CommonEnums.RapportTyp.Computation:
                    // Computation and ComputationVarde share one template, and
                    // OpenReportFromTemplate sends each its own number as Rapporttyp.
                    GetReportName("Årsammanställning");
                    break;
                case (int)CommonEnums.RapportTyp.ComputationVarde:
                    GetReportName("Årsammanställning");
                    break;
                case (int)CommonEnums.RapportTyp.Korjournallista:
                    GetReportName("Körjournal lista");
                    break;
                case (int)CommonEnums.RapportTyp.Dagboklista:
                    GetReportName("Dagbok lista");
                    break;
                case (int)CommonEnums.RapportTyp.Kontaktpersonerlista:
                    GetReportName("Kontaktpersoner lista");
                    break;
                case (int)CommonEnums.RapportTyp.Bilagorlista:
                    GetReportName("Bilagor lista");
                    break;
                case (int)CommonEnums.RapportTyp.Tillgangsforteckning:
                    GetReportName("Tillgångsförteckning");
                    break;
                // Arsredogorelse, Huvudmanlista, UppgifterLista, EgendefineradRapport and
                // Omprovningavfv have no case in OpenReportFromTemplate. Their templates receive
                // only the values matched by name after that switch.
                case (int)CommonEnums.RapportTyp.Arsredogorelse:
                    GetReportName("Årsredogörelse");
                    break;
                case (int)CommonEnums.RapportTyp.Huvudmanlista:
                    GetReportName("Huvudmän lista");
                    break;
                case (int)CommonEnums.RapportTyp.BankmedelLista:
                    GetReportName("Bankmedel lista");
                    break;
                case (int)CommonEnums.RapportTyp.SkuldLista:
                    GetReportName("Skulder lista");
                    break;
                case (int)CommonEnums.RapportTyp.TillgangLista:
                    GetReportName("Tillgångar lista");
                    break;
                case (int)CommonEnums.RapportTyp.VerifikationerLista:
                    GetReportName("Verifikationer lista");
                    break;
                case (int)CommonEnums.RapportTyp.VerifikationerListaRedo:
                    GetReportName("Verifikationer lista");
                    break;
                case (int)CommonEnums.RapportTyp.OverforingLista:
                    GetReportName("Överföringar lista");
                    break;
                case (int)CommonEnums.RapportTyp.AterkommandeTransaktionLista:
                    GetReportName("Återkommande händelser lista");
                    break;
                case (int)CommonEnums.RapportTyp.UppgifterLista:
                    GetReportName("Uppgifter lista");
                    break;
                case (int)CommonEnums.RapportTyp.VerifikationDetalj:
                    GetReportName("Verifikation detalj");
                    break;
                case (int)CommonEnums.RapportTyp.EkonomiskOversikt:
                    GetReportName("Ekonomisk översikt");
                    break;
                case (int)CommonEnums.RapportTyp.OvrigaUpplysningar:
                    GetReportName("Övriga upplysningar");
                    break;
                case (int)CommonEnums.RapportTyp.KostnadsRakning:
                    GetReportName("Kostnadsräkning");
                    break;
                case 12:
                    break;
                case (int)CommonEnums.RapportTyp.VerifikationerListaSkuld:
                    break;
                case 15:

                    break;
                case 17:

                    break;
                // Uses the same template as BankmedelLista. The Rapporttyp parameter set in
                // OpenReportFromTemplate carries which of the two was asked for.
                case (int)CommonEnums.RapportTyp.BankmedelListaKompakt:
                    GetReportName("Bankmedel lista");
                    break;
                // This is the third type on the Verifikationer lista template, next to
                // VerifikationerLista and VerifikationerListaRedo. The Verifikationtyp parameter
                // separates the three.
                case (int)CommonEnums.RapportTyp.VerifikationerListaBokslut:
                    GetReportName("Verifikationer lista");
                    break;
                case (int)CommonEnums.RapportTyp.EgendefineradRapport:
                    GetReportName("Egendefinerad1");
                    break;
                case (int)CommonEnums.RapportTyp.Arvodesunderlag:
                    GetReportName("Arvodesunderlag");
                    break;
                case (int)CommonEnums.RapportTyp.Omprovningavfv:
                    GetReportName("Omprövning av förvaltarskap");
                    break;
                case (int)CommonEnums.RapportTyp.SkuldDetalj:
                    GetReportName("Skuld detalj");
                    break;
                case (int)CommonEnums.RapportTyp.Dagbokpost:
                    GetReportName("Dagbokpost");
                    break;
            }
        }
        /// <summary>
        /// Loads the template, fills the parameters its report type needs, and hands the report to
        /// the viewer. Any exception on the way shows a message box and closes the form.
        /// </summary>
        private void OpenReportFromTemplate()
        {
            // The try covers reading the file, deserializing, every parameter assignment, the name
            // lookups and the viewer refresh. A failure at any of those steps ends in the same
            // message box.
            try
            {
                // The report is deserialized while the reader is still open. The reader is
                // disposed at the end of this block, but the deserialized report object stays with
                // the viewer.
                using (XmlReader vReader = XmlReader.Create(String.Format("{0}{1}", mReportsPath, mReportName)))
                {
                    Telerik.Reporting.XmlSerialization.ReportXmlSerializer vXmlSerializer = new ReportXmlSerializer();
                    // If the deserialized root is not a Report, the cast throws
                    // InvalidCastException, which the catch below handles.
                    Telerik.Reporting.Report vReport = (Telerik.Reporting.Report)vXmlSerializer.Deserialize(vReader);

                    // Each parameter name used below must exist in the template for that type; a
                    // missing parameter ends up in the catch. Types not listed here get only the
                    // values set by name after the switch, and the report is still shown.
                    switch (mRapportTyp)
                    {
                        case (int)CommonEnums.RapportTyp.ArsredovisningKontantmetoden:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            Text = "rapport - årsredovisning kontantmetoden";
                            // The display name is fetched with mHuvudmanId in every case below, so
                            // each opened report makes one such lookup.
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.ArsredovisningPeriodiseringsfond:
                            // Types 2 to 4 share the template with type 1, and they also pass
                            // their own type number as Rapporttyp. Type 1 passes no Rapporttyp.
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["Rapporttyp"].Value = mRapportTyp;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.ArsredovisningResultatfordelningsmetoden:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["Rapporttyp"].Value = mRapportTyp;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.ArsredovisningVardemetoden:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["Rapporttyp"].Value = mRapportTyp;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            Text = "rapport - sluträkning värdemetoden";
                            break;
                        case (int)CommonEnums.RapportTyp.Kassabok:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            // Startdag and Slutdag take the integer day values as given on the
                            // command line. When the arguments are left out, both are 0.
                            vReport.ReportParameters["Startdag"].Value = mFrandag;
                            vReport.ReportParameters["Slutdag"].Value = mTilldag;
                            // KontoId comes from the kontoid argument and is 0 when that argument
                            // is absent.
                            vReport.ReportParameters["KontoId"].Value = mKontoId;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId); ;
                            break;
                        case (int)CommonEnums.RapportTyp.Transaktionsspecifikationkontoextra:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["Startdag"].Value = mFrandag;
                            vReport.ReportParameters["Slutdag"].Value = mTilldag;
                            vReport.ReportParameters["Transaktionsnamn"].Value = mTransaktionsnamn;
                            // Types 6 and 16 use the same template, and this value is what differs
                            // between them.
                            vReport.ReportParameters["Rapporttyp"].Value = mRapportTyp;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.Kontospecifikationstransaktioner:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["Startdag"].Value = mFrandag;
                            vReport.ReportParameters["Slutdag"].Value = mTilldag;
                            vReport.ReportParameters["Transaktionsnamn"].Value = mTransaktionsnamn;
                            vReport.ReportParameters["Rapporttyp"].Value = mRapportTyp;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.Computation:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["Rapporttyp"].Value = mRapportTyp;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.ComputationVarde:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["Rapporttyp"].Value = mRapportTyp;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.Korjournallista:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["Startdag"].Value = mFrandag;
                            vReport.ReportParameters["Slutdag"].Value = mTilldag;
                            // 1 means descending ("fallande") and 0 means any other or absent
                            // order, as set in the constructor; the template gets the order's name.
                            vReport.ReportParameters["Sorteringsordning"].Value = (CommonEnums.Sorteringsordning)mSorteringsordning;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.Dagboklista:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["Startdag"].Value = mFrandag;
                            vReport.ReportParameters["Slutdag"].Value = mTilldag;
                            vReport.ReportParameters["Sorteringsordning"].Value = (CommonEnums.Sorteringsordning)mSorteringsordning;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.Kontaktpersonerlista:
                        // Arvodesunderlag shares this case by falling through, so both types send
                        // only HuvudmanId and the name, with no year.
                        case (int)CommonEnums.RapportTyp.Arvodesunderlag:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.Bilagorlista:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            vReport.ReportParameters["Ar"].Value = mAr;
                            break;
                        case (int)CommonEnums.RapportTyp.Tillgangsforteckning:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.BankmedelListaKompakt:
                        // BankmedelListaKompakt falls through to this case. Both types send the
                        // same set, and Rapporttyp carries which of the two is shown.
                        case (int)CommonEnums.RapportTyp.BankmedelLista:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["Rapporttyp"].Value = mRapportTyp;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.SkuldLista:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.TillgangLista:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.VerifikationerLista:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            // Types 24 and 25 share one template, and here the report type number
                            // is passed in as Verifikationtyp.
                            vReport.ReportParameters["Verifikationtyp"].Value = mRapportTyp;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.VerifikationerListaRedo:
                        // Two types fall through to one case, but each still sends its own number
                        // as Verifikationtyp. Across the VerifikationerLista cases the template
                        // therefore sees three possible values.
                        case (int)CommonEnums.RapportTyp.VerifikationerListaBokslut:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["Verifikationtyp"].Value = mRapportTyp;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.OverforingLista:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.AterkommandeTransaktionLista:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.VerifikationDetalj:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            // Only type 31 uses the public TransaktionsTyp and TransaktionsID
                            // fields. Both are 0 when the arguments are absent.
                            vReport.ReportParameters["TransaktionTyp"].Value = TransaktionsTyp;
                            vReport.ReportParameters["VerifikationId"].Value = TransaktionsID;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.EkonomiskOversikt:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.OvrigaUpplysningar:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.KostnadsRakning:
                            vReport.ReportParameters["HuvudmanId"].Value = mHuvudmanId;
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        // This case sends no HuvudmanId and no Ar. The debt is chosen by SkuldId,
                        // which holds the kontoid argument, while mHuvudmanId is used only for the
                        // name.
                        case (int)CommonEnums.RapportTyp.SkuldDetalj:
                            vReport.ReportParameters["SkuldId"].Value = mKontoId;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            break;
                        case (int)CommonEnums.RapportTyp.Dagbokpost:
                            vReport.ReportParameters["Ar"].Value = mAr;
                            vReport.ReportParameters["HuvudmanNamn"].Value = BusinessManager.GetHuvudmanBusiness().GetFullNameById(mHuvudmanId);
                            // Convert.ToInt32 on a string gives 0 for null and throws for text
                            // that is not a valid Int32. The catch below turns that exception into
                            // the error message.
                            vReport.ReportParameters["DagbokpostId"].Value = Convert.ToInt32(mParameter3);
                            break;

                    }
                    // The values Raltalin.Main sends by name go to the template parameters of that name.
                    foreach (var vValue in new Dictionary<string, object> { { "PeriodId", mPeriodId }, { "Parameter1", mParameter1 }, { "parameter3", mParameter3 }, { "parameter4", mParameter4 } })
                    {
                        // Unlike the switch, this loop skips a name the template lacks without an
                        // error, so these four values are optional for every template. For
                        // example, a template with only PeriodId gets mPeriodId and ignores the
                        // three strings.
                        if (vReport.ReportParameters.Contains(vValue.Key))
                        {
                            // This runs after the switch, so it replaces any value the switch set
                            // under the same name.
                            vReport.ReportParameters[vValue.Key].Value = vValue.Value;
                        }
                    }

                    // Runs after the switch, so this title replaces any title a case set above.
                    this.Text = String.Format("{0}{1}", "rapport - ", mReportName);
                    // InstanceReportSource shows the report object filled in above instead of
                    // loading the template again, so the parameter values set here are the ones
                    // shown.
                    reportViewer1.ReportSource = new InstanceReportSource() { ReportDocument = vReport };
                    // Must follow the ReportSource assignment, because the refresh renders
                    // whatever source the viewer holds at that moment.
                    reportViewer1.RefreshReport();
                }
            }
            catch (Exception vError)
            {
                // The message title uses the application name and version. The text puts the
                // exception message on its own line after the fixed Swedish text.
                RadMessageBox.Show(String.Format("Rapporten kunde inte öppnas.{0}{1}", Environment.NewLine, vError.Message), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                // The exception is not rethrown, so the caller still receives a constructed form
                // after Close has run.
                Close();
            }
        }
        /// <summary>
        /// Looks up the template setting by name and stores its value as the file name, which is
        /// appended to mReportsPath.
        /// </summary>
        private void GetReportName(string pSettingName)
        {
            // InitReport calls this outside the try in OpenReportFromTemplate. An exception from
            // this settings lookup therefore does not reach the message box; it leaves the
            // constructor instead.
            mReportName = BusinessManager.GetReportTemplates().GetByName(pSettingName).Value;
        }
        /// <summary>
        /// The designer container is released only when disposing is true. base.Dispose then
        /// handles the form itself and its child controls, including reportViewer1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region windows forms designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewerForm));
            this.reportViewer1 = new Telerik.ReportViewer.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            resources.ApplyResources(this.reportViewer1, "reportViewer1");
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Resources.CurrentPageToolTip = resources.GetString("reportViewer1.Resources.CurrentPageToolTip");
            this.reportViewer1.Resources.ExportToolTip = resources.GetString("reportViewer1.Resources.ExportToolTip");
            this.reportViewer1.Resources.FirstPageToolTip = resources.GetString("reportViewer1.Resources.FirstPageToolTip");
            this.reportViewer1.Resources.LabelOf = resources.GetString("reportViewer1.Resources.LabelOf");
            this.reportViewer1.Resources.LastPageToolTip = resources.GetString("reportViewer1.Resources.LastPageToolTip");
            this.reportViewer1.Resources.NextPageToolTip = resources.GetString("reportViewer1.Resources.NextPageToolTip");
            this.reportViewer1.Resources.NoPageToDisplay = resources.GetString("reportViewer1.Resources.NoPageToDisplay");
            this.reportViewer1.Resources.PreviousPageToolTip = resources.GetString("reportViewer1.Resources.PreviousPageToolTip");
            this.reportViewer1.Resources.PrintToolTip = resources.GetString("reportViewer1.Resources.PrintToolTip");
            this.reportViewer1.Resources.ProcessingReportMessage = resources.GetString("reportViewer1.Resources.ProcessingReportMessage");
            this.reportViewer1.Resources.RefreshToolTip = resources.GetString("reportViewer1.Resources.RefreshToolTip");
            this.reportViewer1.Resources.TotalPagesToolTip = resources.GetString("reportViewer1.Resources.TotalPagesToolTip");
            this.reportViewer1.ShowHistoryButtons = false;
            this.reportViewer1.ShowParametersButton = false;
            this.reportViewer1.ShowStopButton = false;
            this.reportViewer1.ViewMode = Telerik.ReportViewer.WinForms.ViewMode.PrintPreview;
            // 
            // ReportViewerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportViewerForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
