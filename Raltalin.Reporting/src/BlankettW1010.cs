/*
 * Defines a Telerik report class whose private fields hold its layout items: a report header,
 * group header and footer sections, a detail section, a page footer, panels holding text boxes, a
 * shape and a table. The class is partial, so other parts of it can share and use these fields.
 * None of the fields has an initializer, so each stays null until it is assigned. The constructor
 * does only one thing, calling InitializeComponent, so a maintainer who reorders or adds steps
 * there must keep that call before any use of the fields.
 */
using Telerik.Reporting;
namespace Raltalin.Reporting
{ 

	public partial class BlankettW1010 : Telerik.Reporting.Report
	{
        /// <summary>
        /// The detail section is printed once for each data row, so items placed in it repeat per
        /// record rather than appearing once per report.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        /// <summary>
        /// The page footer section is printed at the bottom of every rendered page, so anything
        /// here repeats on each page regardless of data.
        /// </summary>
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        /// <summary>
        /// The report header section is printed once, at the start of the whole report, before any
        /// group or detail output.
        /// </summary>
        private Telerik.Reporting.ReportHeaderSection reportHeaderSection1;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.Panel panel9;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox8;
        /// <summary>
        /// Group footer and header sections are printed at the end and start of each group
        /// instance; this pair and the later pair without a numeric suffix are separate sections
        /// and must not be confused when editing.
        /// </summary>
        private Telerik.Reporting.GroupFooterSection groupFooterSection1;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection1;
        /// <summary>
        /// A Panel is a container, so the text boxes laid out inside it move and size together;
        /// removing a panel also removes its child items from the layout.
        /// </summary>
        private Telerik.Reporting.Panel panel12;
        private Telerik.Reporting.TextBox textBox102;
        private Telerik.Reporting.TextBox textBox103;
        private Telerik.Reporting.TextBox textBox101;
        /// <summary>
        /// A Shape item draws a line or figure and carries no data value.
        /// </summary>
        private Telerik.Reporting.Shape shape2;
        private Telerik.Reporting.TextBox textBox99;
        /// <summary>
        /// Fields with readable names such as txtBeneficiarySSN sit beside generic textBoxNN
        /// fields; the readable ones are the items other code in this class can refer to by
        /// meaning, while the numbered ones are addressed only by their number.
        /// </summary>
        private Telerik.Reporting.TextBox txtBeneficiarySSN;
        private Telerik.Reporting.TextBox txtBeneficiaryName;
        private Telerik.Reporting.TextBox textBox98;
        private Telerik.Reporting.TextBox textBox97;
        /// <summary>
        /// Each following panel starts a new block of related text boxes; the txt-prefixed fields
        /// inside a block sit beside numbered text boxes in the same panel.
        /// </summary>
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
        /// <summary>
        /// This panel's block holds three txtPhone...Amount text boxes alongside its numbered text
        /// boxes.
        /// </summary>
        private Telerik.Reporting.Panel panel7;
        private Telerik.Reporting.TextBox textBox47;
        private Telerik.Reporting.TextBox txtPhoneBeneficiariesAmount;
        private Telerik.Reporting.TextBox txtPhoneAnhorigaAmount;
        private Telerik.Reporting.TextBox txtPhoneOthersAmount;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox3;
        /// <summary>
        /// txtPensionBenificiary and txtPensionBeneficiary are two distinct fields; code must use
        /// the exact spelling of the one it means, since the compiler treats them as unrelated
        /// members.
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
        /// <summary>
        /// Several blocks declare a pair of text boxes ending in Yes and No, or Ja and Nej, for the
        /// same item; they are separate fields, so setting one does not change the other.
        /// </summary>
        private Telerik.Reporting.TextBox txtAvtalBoendeYes;
        private Telerik.Reporting.TextBox txtAvtalBoendeNo;
        private Telerik.Reporting.TextBox textBox51;
        private Telerik.Reporting.Panel panel15;
        private Telerik.Reporting.TextBox textBox65;
        private Telerik.Reporting.TextBox textBox58;
        private Telerik.Reporting.TextBox textBox52;
        private Telerik.Reporting.TextBox textBox53;
        private Telerik.Reporting.TextBox textBox54;
        private Telerik.Reporting.TextBox textBox55;
        private Telerik.Reporting.TextBox textBox62;
        private Telerik.Reporting.TextBox textBox66;
        private Telerik.Reporting.TextBox textBox71;
        private Telerik.Reporting.Panel panel14;
        private Telerik.Reporting.Panel panel8;
        private Telerik.Reporting.TextBox textBox61;
        private Telerik.Reporting.TextBox txtBostadsstodJa;
        private Telerik.Reporting.TextBox textBox56;
        private Telerik.Reporting.TextBox txtBostadsstodNej;
        private Telerik.Reporting.TextBox textBox59;
        private Telerik.Reporting.TextBox textBox60;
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
        private Telerik.Reporting.TextBox textBox78;
        private Telerik.Reporting.TextBox txtLSSNej;
        private Telerik.Reporting.TextBox txtLSSJa;
        private Telerik.Reporting.TextBox textBox81;
        private Telerik.Reporting.TextBox textBox82;
        private Telerik.Reporting.TextBox txtAssistentNej;
        private Telerik.Reporting.TextBox txtAssistentJa;
        private Telerik.Reporting.TextBox textBox85;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox33;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox40;
        private Telerik.Reporting.TextBox textBox77;
        private Telerik.Reporting.TextBox txtHemtjanstJa;
        private Telerik.Reporting.TextBox txtHemtjanstNej;
        private Telerik.Reporting.TextBox textBox74;
        private Telerik.Reporting.TextBox textBox63;
        private Telerik.Reporting.TextBox textBox42;
        private Telerik.Reporting.TextBox textBox44;
        private Telerik.Reporting.TextBox textBox45;
        private Telerik.Reporting.TextBox textBox46;
        private Telerik.Reporting.TextBox textBox48;
        private Telerik.Reporting.TextBox textBox50;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox72;
        private Telerik.Reporting.TextBox textBox75;
        /// <summary>
        /// This second group header is a distinct field from groupHeaderSection1 declared earlier;
        /// both are Telerik GroupHeaderSection instances and each belongs to its own group.
        /// </summary>
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection;
        private Telerik.Reporting.Panel panel13;
        private Telerik.Reporting.TextBox textBox25;
        /// <summary>
        /// txtKostnadsersattningSumma sits in the same panel as a Ja and Nej pair, so this block
        /// mixes an amount field with a paired answer.
        /// </summary>
        private Telerik.Reporting.TextBox txtKostnadsersattningSumma;
        private Telerik.Reporting.TextBox txtKostnadsersattningJa;
        private Telerik.Reporting.TextBox txtKostnadsersattningNej;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.Panel panel10;
        private Telerik.Reporting.TextBox textBox87;
        private Telerik.Reporting.TextBox textBox88;
        private Telerik.Reporting.TextBox textBox89;
        private Telerik.Reporting.TextBox txtArvodeOmvardnadJa;
        private Telerik.Reporting.TextBox txtArvodeOmvardnadNej;
        private Telerik.Reporting.Panel panel11;
        private Telerik.Reporting.TextBox textBox92;
        private Telerik.Reporting.TextBox textBox93;
        private Telerik.Reporting.TextBox textBox94;
        private Telerik.Reporting.TextBox txtArvodeEkonomiJa;
        private Telerik.Reporting.TextBox txtArvodeEkonomiNej;
        private Telerik.Reporting.TextBox textBox22;
        /// <summary>
        /// groupFooterSection is the footer counterpart for the unsuffixed group header, separate
        /// from groupFooterSection1.
        /// </summary>
        private Telerik.Reporting.GroupFooterSection groupFooterSection;
        private Telerik.Reporting.TextBox textBox76;
        private Telerik.Reporting.TextBox textBox79;
        /// <summary>
        /// A Table is a data item that can bind to its own data source and repeat its cells per row
        /// of that source, independently of the detail section.
        /// </summary>
        private Telerik.Reporting.Table table1;
        /// <summary>
        /// The text boxes declared after table1 are declared like every other field; nothing in
        /// this class's field list records which of them sit inside the table's cells.
        /// </summary>
        private Telerik.Reporting.TextBox textBox83;
        private Telerik.Reporting.TextBox textBox86;
        private Telerik.Reporting.TextBox textBox91;
        private Telerik.Reporting.TextBox textBox96;
        private Telerik.Reporting.TextBox textBox104;
        private Telerik.Reporting.TextBox textBox106;
        private Telerik.Reporting.TextBox textBox107;
        private Telerik.Reporting.TextBox textBox108;
        private Telerik.Reporting.TextBox textBox109;
        private Telerik.Reporting.TextBox textBox110;
        private Telerik.Reporting.TextBox textBox111;
        private Telerik.Reporting.TextBox textBox112;
        private Telerik.Reporting.TextBox textBox80;
        private Telerik.Reporting.TextBox textBox84;
        private Telerik.Reporting.TextBox textBox90;
        private Telerik.Reporting.TextBox textBox95;
        private Telerik.Reporting.TextBox textBox100;
        private Telerik.Reporting.TextBox textBox105;
        private Telerik.Reporting.TextBox textBox113;
        private Telerik.Reporting.TextBox textBox114;
        private Telerik.Reporting.TextBox textBox115;
        /// <summary>
        /// pageInfoTextBox and currentTimeTextBox are the only text boxes here named for page and
        /// time information; both are plain TextBox fields like the rest.
        /// </summary>
        private Telerik.Reporting.TextBox pageInfoTextBox;
        private Telerik.Reporting.TextBox currentTimeTextBox;
        /// <summary>
        /// Because the fields are null until assigned, a new instance is only usable once the call
        /// below has run; any extra setup added to this constructor must come after it.
        /// </summary>
        public BlankettW1010()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }
	}
}
