/*
 * Defines a Telerik report whose layout items are held in fields and whose data comes from an
 * ObjectDataSource that calls GetYearReport on Arsredovisning. The constructor first runs
 * InitializeComponent. It then points dsReport at that type and member and makes dsReport the
 * report's own data source. No rows are fetched at construction. They are fetched when the report
 * is processed. Sections, tables, panels and text boxes are all private fields, and dsReport is
 * the only public one, so callers can reach the data source after construction.
 */
using Telerik.Reporting;
using Raltalin.Dto;
using Raltalin.Business;

namespace Raltalin.Reporting
{
    /// <summary>
    /// Summary description for BlankettA1060.
    /// </summary>
    public partial class BlankettA1060 : Telerik.Reporting.Report
    {
        /// <summary>
        /// A page footer section prints at the bottom of each rendered page, independent of how
        /// many data rows the report produces.
        /// </summary>
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.TextBox pageInfoTextBox;
        /// <summary>
        /// The detail section repeats once for each item the report's data source yields, so an
        /// empty GetYearReport result produces no detail rows.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        /// <summary>
        /// A report header section prints once, at the start of the report, whatever the number of
        /// data rows.
        /// </summary>
        private Telerik.Reporting.ReportHeaderSection reportHeaderSectionTop;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox31;
        /// <summary>
        /// Tables such as tblHuvudman, tblRaltalin and the others declared below are report items
        /// that can carry their own data binding. The constructor sets a data source only on the
        /// report itself, so no per-table binding is configured there.
        /// </summary>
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
        /// Group header and footer sections print around each group of detail rows, once per group
        /// value rather than once per row. The four numbered header/footer pairs are declared here
        /// only as fields.
        /// </summary>
        private Telerik.Reporting.GroupFooterSection groupFooterSection1;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection1;
        private Telerik.Reporting.GroupFooterSection groupFooterSection2;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection2;
        private Telerik.Reporting.Table tblRaltalin;
        private Telerik.Reporting.TextBox textBox1;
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
        private Telerik.Reporting.TextBox textBox63;
        private Telerik.Reporting.TextBox textBox74;
        private Telerik.Reporting.Table tblInkomster;
        private Telerik.Reporting.TextBox textBox79;
        private Telerik.Reporting.TextBox textBox80;
        private Telerik.Reporting.TextBox textBox81;
        private Telerik.Reporting.TextBox textBox91;
        private Telerik.Reporting.TextBox textBox86;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox82;
        private Telerik.Reporting.TextBox textBox83;
        private Telerik.Reporting.TextBox textBox92;
        private Telerik.Reporting.TextBox textBox116;
        private Telerik.Reporting.TextBox textBox117;
        private Telerik.Reporting.Table tblSkulder;
        private Telerik.Reporting.TextBox textBox122;
        private Telerik.Reporting.TextBox textBox124;
        private Telerik.Reporting.TextBox textBox119;
        private Telerik.Reporting.TextBox textBox125;
        private Telerik.Reporting.TextBox textBox121;
        private Telerik.Reporting.TextBox textBox126;
        private Telerik.Reporting.TextBox textBox128;
        private Telerik.Reporting.TextBox textBox129;
        /// <summary>
        /// Controls with descriptive names, such as txtOvrigt, txtPensionMig, txtRaltalin and
        /// txtForalder, are the ones most likely to be referred to by name. Keep their names stable
        /// when editing.
        /// </summary>
        private Telerik.Reporting.TextBox txtOvrigt;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox155;
        private Telerik.Reporting.TextBox textBox156;
        private Telerik.Reporting.TextBox textBox158;
        /// <summary>
        /// Public, unlike every other item field, so code outside the class can read or adjust this
        /// data source, for example its Parameters, after the constructor has configured it. Such
        /// changes must happen before the report is processed to affect the fetched data.
        /// </summary>
        public Telerik.Reporting.ObjectDataSource dsReport;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox40;
        private Telerik.Reporting.TextBox textBox43;
        private Telerik.Reporting.TextBox textBox52;
        private Telerik.Reporting.TextBox textBox54;
        private Telerik.Reporting.Panel panel4;
        private Telerik.Reporting.TextBox textBox57;
        private Telerik.Reporting.TextBox textBox59;
        private Telerik.Reporting.TextBox textBox90;
        private Telerik.Reporting.TextBox textBox111;
        private Telerik.Reporting.TextBox textBox113;
        private Telerik.Reporting.TextBox txtPensionMig;
        private Telerik.Reporting.TextBox textBox120;
        private Telerik.Reporting.TextBox textBox136;
        private Telerik.Reporting.TextBox textBox137;
        private Telerik.Reporting.TextBox textBox95;
        private Telerik.Reporting.TextBox textBox88;
        private Telerik.Reporting.Table tblUtgifter;
        private Telerik.Reporting.TextBox textBox103;
        private Telerik.Reporting.TextBox textBox110;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox138;
        private Telerik.Reporting.TextBox textBox114;
        private Telerik.Reporting.TextBox textBox44;
        private Telerik.Reporting.TextBox textBox139;
        private Telerik.Reporting.TextBox textBox144;
        private Telerik.Reporting.TextBox txtRaltalin;
        private Telerik.Reporting.TextBox txtForalder;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox textBox56;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.Table table2;
        private Telerik.Reporting.TextBox textBox145;
        private Telerik.Reporting.TextBox textBox146;
        private Telerik.Reporting.TextBox textBox149;
        private Telerik.Reporting.TextBox textBox150;
        private Telerik.Reporting.TextBox textBox152;
        private Telerik.Reporting.TextBox textBox147;
        private Telerik.Reporting.TextBox textBox148;
        private Telerik.Reporting.TextBox textBox153;
        private Telerik.Reporting.TextBox textBox159;
        private Telerik.Reporting.TextBox textBox160;
        private Telerik.Reporting.TextBox textBox161;
        private Telerik.Reporting.TextBox textBox162;
        private Telerik.Reporting.TextBox textBox163;
        private Telerik.Reporting.TextBox textBox164;
        private Telerik.Reporting.TextBox textBox165;
        private Telerik.Reporting.TextBox textBox166;
        private Telerik.Reporting.TextBox textBox167;
        private Telerik.Reporting.TextBox textBox168;
        private Telerik.Reporting.TextBox textBox169;
        private Telerik.Reporting.TextBox textBox170;
        private Telerik.Reporting.TextBox textBox171;
        private Telerik.Reporting.TextBox textBox172;
        private Telerik.Reporting.TextBox textBox173;
        private Telerik.Reporting.TextBox textBox157;
        private Telerik.Reporting.TextBox textBox154;
        private Telerik.Reporting.TextBox textBox106;
        private Telerik.Reporting.TextBox textBox141;
        private Telerik.Reporting.TextBox textBox51;
        private Telerik.Reporting.TextBox textBox107;
        private Telerik.Reporting.Table tblTillgangarSlut;
        private Telerik.Reporting.TextBox textBox98;
        private Telerik.Reporting.TextBox textBox99;
        private Telerik.Reporting.TextBox textBox102;
        private Telerik.Reporting.TextBox textBox140;
        private Telerik.Reporting.TextBox textBox109;
        private Telerik.Reporting.TextBox textBox108;
        private Telerik.Reporting.TextBox textBox93;
        private Telerik.Reporting.TextBox textBox151;
        private Telerik.Reporting.Panel panel5;
        private Telerik.Reporting.TextBox textBox66;
        private Telerik.Reporting.TextBox textBox64;
        /// <summary>
        /// pblB and pblC are spelled with pbl, while pnlAB, pnlD and pnlCD use pnl. Anything that
        /// finds an item by name must use the exact spelling declared here.
        /// </summary>
        private Telerik.Reporting.Panel pblB;
        private Telerik.Reporting.TextBox textBox89;
        private Telerik.Reporting.TextBox textBox87;
        private Telerik.Reporting.Panel pnlAB;
        private Telerik.Reporting.TextBox textBox84;
        private Telerik.Reporting.TextBox textBox85;
        private Telerik.Reporting.Panel pblC;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox61;
        private Telerik.Reporting.TextBox textBox104;
        private Telerik.Reporting.TextBox textBox101;
        private Telerik.Reporting.TextBox textBox100;
        private Telerik.Reporting.Table tblBankmedelSlut;
        private Telerik.Reporting.TextBox textBox62;
        private Telerik.Reporting.TextBox textBox65;
        private Telerik.Reporting.TextBox textBox76;
        private Telerik.Reporting.TextBox textBox96;
        private Telerik.Reporting.Panel pnlD;
        private Telerik.Reporting.TextBox textBox94;
        private Telerik.Reporting.TextBox textBox97;
        private Telerik.Reporting.Panel pnlCD;
        private Telerik.Reporting.TextBox textBox77;
        private Telerik.Reporting.TextBox textBox78;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.Panel panel8;
        private Telerik.Reporting.TextBox textBox112;
        private Telerik.Reporting.Panel panel9;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox123;
        private Telerik.Reporting.TextBox textBox115;

        /// <summary>
        /// Construction only wires the data source. No data is read until the report is rendered,
        /// so a failure inside GetYearReport surfaces at processing time, not here.
        /// </summary>
        public BlankettA1060()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            // dsReport is dereferenced only after InitializeComponent, because nothing in this
            // constructor creates it and using it while null would throw NullReferenceException. A
            // Type is given rather than an instance, and the data source uses it to resolve the
            // member named by DataMember.
            dsReport.DataSource = typeof(Arsredovisning);
            // The member is resolved from this string, not checked by the compiler. Renaming
            // GetYearReport on Arsredovisning still compiles, but the report then fails only when
            // it is processed.
            dsReport.DataMember = "GetYearReport";
            // Binding the report itself, not one of its tables, makes the detail and group
            // sections iterate over the GetYearReport result. Setting this after DataSource and
            // DataMember means the report receives an already configured object. Any later change
            // to dsReport is still seen, because the report holds the same object.
            this.DataSource = dsReport;
        }
    }
}
