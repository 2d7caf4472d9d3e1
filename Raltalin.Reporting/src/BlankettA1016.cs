/*
 * Defines a Telerik report that lays out the A1016 form from data supplied through an
 * ObjectDataSource. The constructor builds the report items through InitializeComponent, then
 * points dsReport at the Arsredovisning type and its GetArBlankettV3 member, and finally makes
 * dsReport the report's own data source. The private fields hold the sections, tables, panels and
 * text boxes that make up the layout. Apart from dsReport, the constructor touches none of them.
 */
using Raltalin.Business;
using Telerik.Reporting;

namespace Raltalin.Reporting
{
    /// <summary>
    ///A1016 Arsredovisning
    /// </summary>
    public partial class BlankettA1016 : Telerik.Reporting.Report
    {
        #region Instance Fields

        /// <summary>
        /// Telerik renders a PageFooterSection at the bottom of every page, so any item placed in
        /// it repeats on each page of the form.
        /// </summary>
        private PageFooterSection pageFooter;

        private TextBox pageInfoTextBox;

        /// <summary>
        /// The detail section repeats once for each record the report's data source yields. Because
        /// the constructor binds the report to dsReport, that means once per item returned by
        /// GetArBlankettV3, and a single returned object gives a single pass.
        /// </summary>
        private DetailSection detail;

        /// <summary>
        /// A report header section prints only once, at the start of the whole report, before the
        /// first detail pass.
        /// </summary>
        private ReportHeaderSection reportHeaderSectionTop;

        private TextBox textBox31;

        /// <summary>
        /// Telerik Table items are data regions: each can be bound to its own data and can repeat
        /// its rows independently of the detail section.
        /// </summary>
        private Telerik.Reporting.Table tblHuvudman;

        private TextBox textBox33;

        private TextBox textBox35;

        private TextBox textBox36;

        private TextBox textBox39;

        private TextBox textBox41;

        private TextBox textBox42;

        private TextBox textBox45;

        private TextBox textBox48;

        /// <summary>
        /// Group header and footer sections come in pairs, one pair per report group, and five
        /// numbered pairs are declared here. Each header prints before the rows of its group and
        /// each footer after them.
        /// </summary>
        private GroupFooterSection groupFooterSection1;

        private GroupHeaderSection groupHeaderSection1;

        private GroupFooterSection groupFooterSection2;

        private GroupHeaderSection groupHeaderSection2;

        private Telerik.Reporting.Table tblRaltalin;

        private TextBox textBox1;

        private TextBox textBox3;

        private TextBox textBox7;

        private TextBox textBox9;

        private TextBox textBox53;

        private GroupFooterSection groupFooterSection3;

        private GroupHeaderSection groupHeaderSection3;

        private GroupFooterSection groupFooterSection4;

        private GroupHeaderSection groupHeaderSection4;

        private GroupFooterSection groupFooterSection5;

        private GroupHeaderSection groupHeaderSection5;

        private TextBox textBox55;

        private TextBox textBox58;

        /// <summary>
        /// A Telerik Panel is a container: the items inside it move, hide and keep their relative
        /// positions together with it.
        /// </summary>
        private Telerik.Reporting.Panel panel2;

        private TextBox textBox22;

        private TextBox textBox60;

        /// <summary>
        /// The Start and Slut tables share a stem name: this one pairs with tblBankmedelSlut, and
        /// tblTillgangarStart pairs with tblTillgangarSlut.
        /// </summary>
        private Telerik.Reporting.Table tblBankmedelStart;

        private TextBox textBox68;

        private TextBox textBox69;

        private Telerik.Reporting.Panel panel5;

        private TextBox textBox66;

        private TextBox textBox64;

        private TextBox textBox63;

        private TextBox textBox72;

        private TextBox textBox71;

        private Telerik.Reporting.Table tblTillgangarStart;

        private TextBox textBox67;

        private TextBox textBox70;

        private TextBox textBox75;

        private Telerik.Reporting.Panel panel6;

        private TextBox textBox73;

        private TextBox textBox74;

        /// <summary>
        /// tblInkomster, tblUtgifter and tblSkulder are further Table data regions. Like every
        /// table field here, none of them is given a data source in the constructor, which binds
        /// only the report itself.
        /// </summary>
        private Telerik.Reporting.Table tblInkomster;

        private TextBox textBox79;

        private TextBox textBox80;

        private TextBox textBox81;

        private TextBox textBox91;

        private Telerik.Reporting.Panel pblB;

        private TextBox textBox89;

        private TextBox textBox87;

        private TextBox textBox86;

        private Telerik.Reporting.Panel pnlAB;

        private TextBox textBox84;

        private TextBox textBox85;

        private TextBox textBox27;

        private TextBox textBox28;

        private TextBox textBox29;

        private TextBox textBox96;

        private Telerik.Reporting.Panel pnlCD;

        private TextBox textBox77;

        private TextBox textBox78;

        private TextBox textBox82;

        private TextBox textBox83;

        private TextBox textBox92;

        private TextBox textBox104;

        private Telerik.Reporting.Panel pnlD;

        private TextBox textBox94;

        private TextBox textBox97;

        private TextBox textBox106;

        private Telerik.Reporting.Panel panel8;

        private TextBox textBox112;

        private TextBox textBox116;

        private TextBox textBox117;

        private TextBox textBox118;

        private Telerik.Reporting.Table tblSkulder;

        private TextBox textBox122;

        private TextBox textBox123;

        private TextBox textBox124;

        private TextBox textBox119;

        private TextBox textBox125;

        private TextBox textBox121;

        private TextBox textBox126;

        private TextBox textBox128;

        private TextBox textBox129;

        private TextBox txtOvrigt;

        /// <summary>
        /// table1 and table2 keep generic names, unlike the tbl-prefixed tables.
        /// </summary>
        private Telerik.Reporting.Table table1;

        private TextBox textBox155;

        private TextBox textBox156;

        private TextBox textBox18;

        private TextBox textBox21;

        private TextBox textBox20;

        private TextBox textBox25;

        private TextBox textBox32;

        private TextBox textBox37;

        private TextBox textBox38;

        private TextBox textBox43;

        private TextBox textBox52;

        private TextBox textBox54;

        private TextBox textBox16;

        private Telerik.Reporting.Panel panel4;

        private TextBox textBox57;

        private TextBox textBox59;

        private TextBox textBox90;

        private TextBox textBox111;

        private TextBox textBox113;

        private TextBox txtPensionMig;

        private TextBox textBox120;

        private TextBox textBox127;

        private TextBox textBox131;

        private TextBox textBox95;

        private Telerik.Reporting.Panel pblC;

        private TextBox textBox30;

        private TextBox textBox61;

        private TextBox textBox88;

        private Telerik.Reporting.Table tblUtgifter;

        private TextBox textBox103;

        private TextBox textBox110;

        private TextBox textBox11;

        private TextBox textBox114;

        private TextBox textBox142;

        private TextBox textBox143;

        private TextBox textBox19;

        private TextBox textBox12;

        private TextBox textBox17;

        private TextBox txtArsrakning;

        private TextBox txtSlutrakning;

        private TextBox textBox13;

        private TextBox textBox15;

        private TextBox textBox14;

        private Telerik.Reporting.Panel panel9;

        private TextBox textBox144;

        private TextBox textBox56;

        private TextBox textBox115;

        private TextBox textBox2;

        private TextBox textBox4;

        private TextBox textBox10;

        private TextBox textBox34;

        private TextBox textBox40;

        private TextBox textBox145;

        private TextBox textBox146;

        private TextBox textBox147;

        private TextBox textBox148;

        private TextBox textBox149;

        private TextBox textBox150;

        private TextBox textBox151;

        private TextBox textBox152;

        private TextBox textBox153;

        private TextBox textBox154;

        private TextBox textBox157;

        private TextBox textBox159;

        private TextBox textBox160;

        private Telerik.Reporting.Panel panel1;

        private TextBox textBox161;

        private TextBox textBox162;

        private TextBox textBox163;

        private TextBox textBox164;

        private TextBox textBox165;

        private TextBox textBox166;

        private TextBox textBox167;

        private TextBox textBox168;

        private TextBox textBox158;

        private TextBox textBox169;

        private TextBox textBox170;

        private TextBox textBox26;

        private TextBox textBox23;

        private TextBox textBox24;

        private TextBox textBox44;

        /// <summary>
        /// Counterpart of tblBankmedelStart, sharing its stem name with the Slut suffix.
        /// </summary>
        private Telerik.Reporting.Table tblBankmedelSlut;

        private TextBox textBox6;

        private TextBox textBox8;

        private TextBox textBox47;

        private TextBox textBox100;

        private TextBox textBox76;

        private TextBox textBox46;

        private TextBox textBox62;

        private TextBox textBox65;

        private TextBox textBox5;

        private TextBox textBox50;

        private TextBox textBox51;

        private TextBox textBox93;

        private Telerik.Reporting.Table tblTillgangarSlut;

        private TextBox textBox101;

        private TextBox textBox105;

        private TextBox textBox108;

        private TextBox textBox109;

        private TextBox textBox130;

        private TextBox textBox132;

        private TextBox textBox49;

        private Telerik.Reporting.Panel panel3;

        private TextBox textBox134;

        private Telerik.Reporting.Panel panel7;

        private TextBox textBox102;

        /// <summary>
        /// This is the only public field, so code outside the class can reach it. The constructor
        /// assigns its DataSource and DataMember, and it then serves as the report-level data
        /// source.
        /// </summary>
        public Telerik.Reporting.ObjectDataSource dsReport;

        private Telerik.Reporting.Panel panel10;

        private TextBox textBox99;

        private TextBox textBox107;

        private Table table2;

        private TextBox textBox133;

        private TextBox textBox135;

        private TextBox textBox137;

        private TextBox textBox139;

        private TextBox textBox140;
        private TextBox textBox171;
        private TextBox textBox172;
        private TextBox textBox138;
        private TextBox textBox173;

        #endregion Instance Fields

        #region Constructors and Destructors

        /// <summary>
        /// Required constructor for supporting the Site Designer infrastructure.
        /// </summary>
        public BlankettA1016()
        {
            // Required for telerik Reporting designer support
            InitializeComponent();

            // The ObjectDataSource is given a Type rather than an instance, so Telerik resolves
            // and calls into Arsredovisning when the report is processed, not here. dsReport must
            // already be non-null at this point, which is why InitializeComponent runs first;
            // reversing that order would throw a NullReferenceException.
            this.dsReport.DataSource = typeof(Arsredovisning);
            // DataMember is a plain string looked up on Arsredovisning at processing time.
            // Renaming GetArBlankettV3 therefore still compiles, and the mismatch surfaces only
            // when the report runs.
            this.dsReport.DataMember = "GetArBlankettV3";

            // Binding the report itself to dsReport makes the detail section iterate over the
            // result of GetArBlankettV3, with both DataSource and DataMember already set on it.
            this.DataSource = this.dsReport;
        }

        #endregion Constructors and Destructors
    }
}
