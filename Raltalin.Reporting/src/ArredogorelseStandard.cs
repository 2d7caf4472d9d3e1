/*
 * Declares a Telerik Reporting report type whose whole layout is held in private fields. Those
 * fields cover a report header, a page footer, a detail section and one group with its header and
 * footer sections, plus panels, text boxes and two shapes. The only behaviour is the constructor,
 * which calls InitializeComponent. Nothing else here assigns any field, so each stays null unless
 * that call sets it. The class is partial, so every member of the type shares these fields.
 */
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Raltalin.Reporting
{
    /// <summary>
    /// Summary description for Arredogorelse.
    /// </summary>
    public partial class ArredogorelseStandard : Telerik.Reporting.Report
    {
        /// <summary>
        /// Each section field has the specific Telerik section type, so the compiler only lets it
        /// hold a section of that kind. A detail section repeats once per data row, while the
        /// report header prints once at the start.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        /// <summary>
        /// Telerik renders page footers on every page, so any content meant for each page, such as
        /// page information, belongs in this section's items rather than in the detail.
        /// </summary>
        private Telerik.Reporting.TextBox pageInfoTextBox;
        private Telerik.Reporting.ReportHeaderSection reportHeaderSection1;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox19;
        /// <summary>
        /// Panels are containers whose child items are positioned relative to the panel. Moving or
        /// resizing a panel in layout code shifts its whole group of text boxes together.
        /// </summary>
        private Telerik.Reporting.Panel panel9;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox8;
        /// <summary>
        /// A Telerik Group prints its header before and its footer after each run of rows that
        /// share the group's value. These sections are separate fields and belong with this group.
        /// </summary>
        private Telerik.Reporting.Group group1;
        private Telerik.Reporting.GroupFooterSection groupFooterSection1;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection1;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.Panel panel11;
        private Telerik.Reporting.TextBox textBox92;
        private Telerik.Reporting.TextBox textBox93;
        private Telerik.Reporting.TextBox textBox94;
        /// <summary>
        /// Text boxes here often come in pairs ending in Ja and Nej or Yes and No, one for each of
        /// two answers. Keep a pair together when adding or renaming so the scheme stays
        /// consistent.
        /// </summary>
        private Telerik.Reporting.TextBox txtArvodeEkonomiJa;
        private Telerik.Reporting.TextBox txtArvodeEkonomiNej;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.Panel panel10;
        private Telerik.Reporting.TextBox textBox87;
        private Telerik.Reporting.TextBox textBox88;
        private Telerik.Reporting.TextBox textBox89;
        private Telerik.Reporting.TextBox txtArvodeOmvardnadJa;
        private Telerik.Reporting.TextBox txtArvodeOmvardnadNej;
        private Telerik.Reporting.Panel panel13;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox txtKostnadsersattningSumma;
        private Telerik.Reporting.TextBox txtKostnadsersattningJa;
        private Telerik.Reporting.TextBox txtKostnadsersattningNej;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.Panel panel12;
        private Telerik.Reporting.TextBox textBox102;
        private Telerik.Reporting.TextBox textBox103;
        private Telerik.Reporting.TextBox textBox104;
        private Telerik.Reporting.TextBox textBox101;
        /// <summary>
        /// Shape items draw figures instead of text. These two are the only drawing items among the
        /// fields; all other leaf items are text boxes.
        /// </summary>
        private Telerik.Reporting.Shape shape2;
        private Telerik.Reporting.Shape shape1;
        private Telerik.Reporting.TextBox textBox99;
        private Telerik.Reporting.TextBox txtBeneficiarySSN;
        private Telerik.Reporting.TextBox txtBeneficiaryName;
        private Telerik.Reporting.TextBox textBox98;
        private Telerik.Reporting.TextBox textBox97;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox3;
        /// <summary>
        /// These two fields differ by a single letter and are distinct members, so a reference to
        /// either compiles. Check which one is meant before editing code that uses them.
        /// </summary>
        private Telerik.Reporting.TextBox txtPensionBenificiary;
        private Telerik.Reporting.TextBox txtPensionBeneficiary;
        private Telerik.Reporting.TextBox txtPensionOther;
        private Telerik.Reporting.TextBox txtPensionOtherWho;
        private Telerik.Reporting.TextBox txtPensionMig;
        private Telerik.Reporting.Panel panel2;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox txtMoneyAccount;
        private Telerik.Reporting.TextBox txtMoneyVisit;
        private Telerik.Reporting.Panel panel3;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox txtAvtalBoendeYes;
        private Telerik.Reporting.TextBox txtAvtalBoendeNo;
        private Telerik.Reporting.Panel panel4;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox txtBoAnnan;
        private Telerik.Reporting.TextBox txtLivingOther;
        private Telerik.Reporting.TextBox txtLivingGroup;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox txtLivingHome;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.Panel panel5;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.TextBox textBox36;
        /// <summary>
        /// The four visit fields are numbered rather than given Ja and Nej suffixes, so they stand
        /// for a set of options instead of a two-way answer.
        /// </summary>
        private Telerik.Reporting.TextBox txtVisit2;
        private Telerik.Reporting.TextBox txtVisit3;
        private Telerik.Reporting.TextBox textBox39;
        private Telerik.Reporting.TextBox txtVisit1;
        private Telerik.Reporting.TextBox textBox41;
        private Telerik.Reporting.TextBox txtVisit4;
        private Telerik.Reporting.Panel panel6;
        private Telerik.Reporting.TextBox textBox43;
        private Telerik.Reporting.TextBox textBox49;
        private Telerik.Reporting.TextBox txtVistelseAnnan;
        private Telerik.Reporting.TextBox txtVistelseJa;
        private Telerik.Reporting.TextBox txtVistelseNej;
        private Telerik.Reporting.Panel panel7;
        private Telerik.Reporting.TextBox textBox47;
        /// <summary>
        /// These three text boxes hold amounts rather than a chosen answer, so any value given to
        /// them has to be formatted for display.
        /// </summary>
        private Telerik.Reporting.TextBox txtPhoneBeneficiariesAmount;
        private Telerik.Reporting.TextBox txtPhoneAnhorigaAmount;
        private Telerik.Reporting.TextBox txtPhoneOthersAmount;
        private Telerik.Reporting.Panel panel8;
        private Telerik.Reporting.TextBox textBox61;
        /// <summary>
        /// This panel holds the largest run of paired answer fields, each Ja and Nej pair with its
        /// own plain text boxes next to it.
        /// </summary>
        private Telerik.Reporting.TextBox txtBostadsstodJa;
        private Telerik.Reporting.TextBox textBox56;
        private Telerik.Reporting.TextBox txtBostadsstodNej;
        private Telerik.Reporting.TextBox textBox59;
        private Telerik.Reporting.TextBox textBox60;
        private Telerik.Reporting.TextBox textBox63;
        private Telerik.Reporting.TextBox textBox64;
        private Telerik.Reporting.TextBox txtForsorjningsstodJa;
        private Telerik.Reporting.TextBox txtForsorjningsstodNej;
        private Telerik.Reporting.TextBox textBox67;
        private Telerik.Reporting.TextBox textBox57;
        private Telerik.Reporting.TextBox textBox68;
        private Telerik.Reporting.TextBox textBox69;
        private Telerik.Reporting.TextBox textBox70;
        private Telerik.Reporting.TextBox txtHemforsakringNej;
        private Telerik.Reporting.TextBox txtHemforsakringJa;
        private Telerik.Reporting.TextBox textBox73;
        private Telerik.Reporting.TextBox textBox74;
        private Telerik.Reporting.TextBox txtHemtjanstNej;
        private Telerik.Reporting.TextBox txtHemtjanstJa;
        private Telerik.Reporting.TextBox textBox77;
        private Telerik.Reporting.TextBox textBox78;
        private Telerik.Reporting.TextBox txtLSSNej;
        private Telerik.Reporting.TextBox txtLSSJa;
        private Telerik.Reporting.TextBox textBox81;
        private Telerik.Reporting.TextBox textBox82;
        private Telerik.Reporting.TextBox txtAssistentNej;
        private Telerik.Reporting.TextBox txtAssistentJa;
        private Telerik.Reporting.TextBox textBox85;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox textBox15;
        /// <summary>
        /// All fields are private, so renaming or removing one only affects code inside the class
        /// itself.
        /// </summary>
        private Telerik.Reporting.TextBox textBox16;

        /// <summary>
        /// The constructor takes no arguments, so the report can be created without any data or
        /// settings being passed in.
        /// </summary>
        public ArredogorelseStandard()
        {
            // This call has to run before any field is read, because until it assigns them they
            // are null. Any setup added to this constructor that touches a field must therefore
            // come after it.
            InitializeComponent();
        }
    }
}
