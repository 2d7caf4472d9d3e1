/*
 * Declares a Telerik report whose fields hold its page, header, detail and group sections and its
 * panels, tables, text boxes and one picture box, and whose constructor binds the report to its
 * data. The constructor runs InitializeComponent first. It then points the public object data
 * source dsReport at the Arsredovisning type with GetYearReport as its member, and finally makes
 * that source the report's own data source. The order matters: nothing in this class assigns
 * dsReport, so it must already hold an object once InitializeComponent returns, or the next line
 * throws a NullReferenceException.
 */
namespace Raltalin.Reporting
{
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    /// <summary>
    /// Summary description for BlankettA1011.
    /// </summary>
    public partial class BlankettA1011 : Telerik.Reporting.Report
    {
        /// <summary>
        /// The page footer section and the text box declared after it are the only page-level
        /// fields here, and Telerik prints a page footer at the bottom of every rendered page.
        /// </summary>
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.TextBox pageInfoTextBox;
        /// <summary>
        /// The detail section is the band Telerik repeats once for each record of the report's data
        /// source, which the constructor sets to dsReport.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        /// <summary>
        /// A report header section prints once, at the start of the report output and before the
        /// first detail record.
        /// </summary>
        private Telerik.Reporting.ReportHeaderSection reportHeaderSectionTop;
        private Telerik.Reporting.Panel panel9;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.Table tblHuvudman;
        private Telerik.Reporting.TextBox textBox33;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.TextBox textBox36;
        private Telerik.Reporting.TextBox textBox39;
        private Telerik.Reporting.TextBox textBox41;
        private Telerik.Reporting.TextBox textBox42;
        private Telerik.Reporting.TextBox textBox45;
        private Telerik.Reporting.TextBox textBox48;
        /// <summary>
        /// In Telerik, each report group has exactly one header section and one footer section, so
        /// these fields are declared in pairs: four numbered pairs, plus one unnumbered pair at the
        /// end of the list.
        /// </summary>
        private Telerik.Reporting.GroupFooterSection groupFooterSection1;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection1;
        private Telerik.Reporting.GroupFooterSection groupFooterSection2;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection2;
        /// <summary>
        /// A Telerik Table is a data item that can take a data source of its own, so its rows need
        /// not follow the detail section's records.
        /// </summary>
        private Telerik.Reporting.Table tblRaltalin;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox53;
        private Telerik.Reporting.GroupFooterSection groupFooterSection3;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection3;
        private Telerik.Reporting.GroupFooterSection groupFooterSection4;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection4;
        private Telerik.Reporting.TextBox textBox55;
        private Telerik.Reporting.TextBox textBox58;
        private Telerik.Reporting.Panel panel2;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.TextBox textBox60;
        private Telerik.Reporting.Table tblBankmedelStart;
        private Telerik.Reporting.TextBox textBox68;
        private Telerik.Reporting.TextBox textBox69;
        private Telerik.Reporting.Panel panel5;
        private Telerik.Reporting.TextBox textBox66;
        private Telerik.Reporting.TextBox textBox64;
        private Telerik.Reporting.TextBox textBox63;
        private Telerik.Reporting.TextBox textBox72;
        private Telerik.Reporting.TextBox textBox71;
        private Telerik.Reporting.Table tblTillgangarStart;
        private Telerik.Reporting.TextBox textBox67;
        private Telerik.Reporting.TextBox textBox70;
        private Telerik.Reporting.TextBox textBox75;
        private Telerik.Reporting.Panel panel6;
        private Telerik.Reporting.TextBox textBox73;
        private Telerik.Reporting.TextBox textBox74;
        private Telerik.Reporting.Table tblInkomster;
        private Telerik.Reporting.TextBox textBox79;
        private Telerik.Reporting.TextBox textBox80;
        private Telerik.Reporting.TextBox textBox81;
        private Telerik.Reporting.TextBox textBox91;
        private Telerik.Reporting.Panel pblB;
        private Telerik.Reporting.TextBox textBox89;
        private Telerik.Reporting.TextBox textBox87;
        private Telerik.Reporting.TextBox textBox86;
        private Telerik.Reporting.Panel pnlAB;
        private Telerik.Reporting.TextBox textBox84;
        private Telerik.Reporting.TextBox textBox85;
        private Telerik.Reporting.TextBox textBox96;
        private Telerik.Reporting.TextBox textBox62;
        private Telerik.Reporting.TextBox textBox65;
        private Telerik.Reporting.TextBox textBox76;
        private Telerik.Reporting.Panel pnlCD;
        private Telerik.Reporting.TextBox textBox77;
        private Telerik.Reporting.TextBox textBox78;
        private Telerik.Reporting.Table tblBankmedelSlut;
        private Telerik.Reporting.TextBox textBox105;
        private Telerik.Reporting.TextBox textBox100;
        private Telerik.Reporting.TextBox textBox101;
        private Telerik.Reporting.TextBox textBox93;
        private Telerik.Reporting.TextBox textBox108;
        private Telerik.Reporting.TextBox textBox109;
        private Telerik.Reporting.TextBox textBox104;
        private Telerik.Reporting.Panel pnlD;
        private Telerik.Reporting.TextBox textBox94;
        private Telerik.Reporting.TextBox textBox97;
        private Telerik.Reporting.Table tblTillgangarSlut;
        private Telerik.Reporting.TextBox textBox98;
        private Telerik.Reporting.TextBox textBox99;
        private Telerik.Reporting.TextBox textBox102;
        private Telerik.Reporting.TextBox textBox106;
        private Telerik.Reporting.Panel panel8;
        private Telerik.Reporting.TextBox textBox112;
        private Telerik.Reporting.TextBox textBox107;
        private Telerik.Reporting.TextBox textBox116;
        private Telerik.Reporting.TextBox textBox117;
        private Telerik.Reporting.TextBox textBox118;
        private Telerik.Reporting.Table tblSkulder;
        private Telerik.Reporting.TextBox textBox122;
        private Telerik.Reporting.TextBox textBox123;
        private Telerik.Reporting.TextBox textBox124;
        private Telerik.Reporting.TextBox textBox119;
        private Telerik.Reporting.TextBox textBox125;
        private Telerik.Reporting.TextBox textBox121;
        private Telerik.Reporting.TextBox textBox126;
        private Telerik.Reporting.TextBox textBox128;
        private Telerik.Reporting.TextBox textBox129;
        private Telerik.Reporting.TextBox txtOvrigt;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox155;
        private Telerik.Reporting.TextBox textBox156;
        private Telerik.Reporting.TextBox textBox158;
        /// <summary>
        /// dsReport is the only public field, so code outside the class can reach the object data
        /// source, for example to change its DataSource or DataMember after the constructor has run
        /// and before the report is processed.
        /// </summary>
        public Telerik.Reporting.ObjectDataSource dsReport;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox40;
        private Telerik.Reporting.TextBox textBox43;
        private Telerik.Reporting.TextBox textBox46;
        private Telerik.Reporting.TextBox textBox49;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox47;
        private Telerik.Reporting.TextBox textBox50;
        private Telerik.Reporting.TextBox textBox51;
        private Telerik.Reporting.TextBox textBox52;
        private Telerik.Reporting.TextBox textBox54;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.Panel panel4;
        private Telerik.Reporting.TextBox textBox57;
        private Telerik.Reporting.TextBox textBox59;
        private Telerik.Reporting.TextBox textBox90;
        private Telerik.Reporting.TextBox textBox111;
        private Telerik.Reporting.TextBox textBox113;
        private Telerik.Reporting.TextBox txtPensionMig;
        private Telerik.Reporting.TextBox textBox120;
        private Telerik.Reporting.TextBox textBox127;
        private Telerik.Reporting.TextBox textBox130;
        private Telerik.Reporting.TextBox textBox133;
        private Telerik.Reporting.TextBox textBox136;
        private Telerik.Reporting.TextBox textBox131;
        private Telerik.Reporting.TextBox textBox132;
        private Telerik.Reporting.TextBox textBox134;
        private Telerik.Reporting.TextBox textBox135;
        private Telerik.Reporting.TextBox textBox137;
        private Telerik.Reporting.TextBox textBox95;
        private Telerik.Reporting.Panel pblC;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox61;
        private Telerik.Reporting.TextBox textBox88;
        private Telerik.Reporting.Table tblUtgifter;
        private Telerik.Reporting.TextBox textBox103;
        private Telerik.Reporting.TextBox textBox110;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox138;
        private Telerik.Reporting.TextBox textBox114;
        private Telerik.Reporting.TextBox textBox44;
        private Telerik.Reporting.TextBox textBox139;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox textBox140;
        private Telerik.Reporting.TextBox textBox141;
        private Telerik.Reporting.TextBox textBox142;
        private Telerik.Reporting.TextBox textBox143;
        /// <summary>
        /// This is the only picture box among the fields; every other content field is a text box,
        /// table or panel.
        /// </summary>
        private Telerik.Reporting.PictureBox pictureBox1;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection;
        private Telerik.Reporting.GroupFooterSection groupFooterSection;

        /// <summary>
        /// The constructor's steps must run in this order: InitializeComponent first, then the
        /// three data-binding assignments, because the assignments use dsReport and need it to
        /// exist already.
        /// </summary>
        public BlankettA1011()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // The data source receives a Type, not an instance, so it resolves and calls the
            // member itself when the report asks for data.
            dsReport.DataSource = typeof(Arsredovisning);
            // DataMember is a plain string, so the compiler does not check it against
            // Arsredovisning. If GetYearReport is renamed or removed, the error only appears when
            // the report fetches its data at run time.
            dsReport.DataMember = "GetYearReport";
            // dsReport is assigned to the report only after both of its properties are set, so the
            // report is bound to a fully configured source. From then on, the items this source
            // returns drive how many times the detail section repeats.
            this.DataSource = dsReport;
        }
    }
}
