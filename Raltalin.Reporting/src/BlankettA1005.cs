/*
 * Defines a Telerik report whose layout is made of the sections, tables, panels, text boxes and
 * picture box held in the fields below, and binds the report to its data when it is constructed.
 * The constructor first runs InitializeComponent. It then points the public ObjectDataSource
 * dsReport at the Arsredovisning type with GetYearReport as its member, and finally makes that
 * data source the report's own. No data is fetched in the constructor; it only records where data
 * comes from, and the Telerik engine retrieves it when the report is processed.
 */
#region

using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Telerik.Reporting;

#endregion

namespace Raltalin.Reporting
{
    /// <summary>
    ///     Summary description for BlankettA1005.
    /// </summary>
    public partial class BlankettA1005 : Report
    {
        /// <summary>
        /// Each private field holds one designer control, such as a section, table, panel or text
        /// box. The constructor touches none of these fields, so their sizes, bindings and
        /// positions are all set outside it. Odd names such as textBox15 or pblC are kept exactly
        /// as they stand, because the designer refers to them by these names.
        /// </summary>
        private PageFooterSection pageFooter;
        private TextBox pageInfoTextBox;
        private DetailSection detail;
        private ReportHeaderSection reportHeaderSectionTop;
        private TextBox textBox15;
        private TextBox textBox16;
        private TextBox txtSlutrakning;
        private TextBox txtArsrakning;
        private TextBox textBox17;
        private TextBox textBox18;
        private TextBox textBox19;
        private TextBox txtHuvudman;
        private TextBox textBox31;
        private TextBox textBox32;
        private TextBox txtUnderarig;
        private Table tblHuvudman;
        private TextBox textBox33;
        private TextBox textBox34;
        private TextBox textBox35;
        private TextBox textBox36;
        private TextBox textBox37;
        private TextBox textBox38;
        private TextBox textBox39;
        private TextBox textBox40;
        private TextBox textBox41;
        private TextBox textBox42;
        private TextBox textBox43;
        private TextBox textBox44;
        private TextBox textBox45;
        private TextBox textBox46;
        private TextBox textBox47;
        private TextBox textBox48;
        private TextBox textBox49;
        private TextBox textBox50;
        private GroupFooterSection groupFooterSection1;
        private GroupHeaderSection groupHeaderSection1;
        private GroupFooterSection groupFooterSection2;
        private GroupHeaderSection groupHeaderSection2;
        private Table tblRaltalin;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox textBox8;
        private TextBox textBox9;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox51;
        private TextBox txtRaltalin;
        private TextBox textBox52;
        private TextBox txtForalder;
        private TextBox textBox53;
        private GroupFooterSection groupFooterSection3;
        private GroupHeaderSection groupHeaderSection3;
        private GroupFooterSection groupFooterSection4;
        private GroupHeaderSection groupHeaderSection4;
        private TextBox textBox21;
        private TextBox textBox55;
        private TextBox textBox59;
        private TextBox textBox58;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private TextBox textBox20;
        private TextBox textBox22;
        private Panel panel4;
        private TextBox textBox23;
        private TextBox textBox54;
        private TextBox textBox57;
        private TextBox textBox24;
        private TextBox textBox25;
        private TextBox textBox26;
        private TextBox txtPensionMig;
        private TextBox textBox60;
        private Table tblBankmedelStart;
        private TextBox textBox68;
        private TextBox textBox69;
        private Panel panel5;
        private TextBox textBox66;
        private TextBox textBox64;
        private TextBox textBox63;
        private TextBox textBox72;
        private TextBox textBox71;
        private Table tblTillgangarStart;
        private TextBox textBox67;
        private TextBox textBox70;
        private TextBox textBox75;
        private Panel panel6;
        private TextBox textBox73;
        private TextBox textBox74;
        private Table tblInkomster;
        private TextBox textBox79;
        private TextBox textBox80;
        private TextBox textBox81;
        private TextBox textBox91;
        private TextBox textBox90;
        private TextBox textBox86;
        private Panel pnlAB;
        private TextBox textBox84;
        private TextBox textBox85;
        private TextBox textBox95;
        private Panel pblC;
        private TextBox textBox30;
        private TextBox textBox61;
        private TextBox textBox88;
        private TextBox textBox96;
        private TextBox textBox62;
        private TextBox textBox65;
        private TextBox textBox76;
        private Panel pnlCD;
        private TextBox textBox77;
        private TextBox textBox78;
        private Table tblBankmedelSlut;
        private TextBox textBox105;
        private TextBox textBox100;
        private TextBox textBox101;
        private TextBox textBox93;
        private TextBox textBox108;
        private TextBox textBox109;
        private TextBox textBox104;
        private Panel pnlD;
        private TextBox textBox94;
        private TextBox textBox97;
        private Table tblTillgangarSlut;
        private TextBox textBox98;
        private TextBox textBox99;
        private TextBox textBox102;
        private TextBox textBox106;
        private Panel panel8;
        private TextBox textBox112;
        private TextBox textBox107;
        private TextBox textBox115;
        private TextBox textBox116;
        private Table tblUtgifter;
        private TextBox textBox103;
        private TextBox textBox110;
        private TextBox textBox111;
        private TextBox textBox114;
        private TextBox textBox113;
        private TextBox textBox117;
        private TextBox textBox118;
        private Table tblSkulder;
        private TextBox textBox122;
        private TextBox textBox123;
        private TextBox textBox124;
        private TextBox textBox119;
        private TextBox textBox120;
        private TextBox textBox127;
        private TextBox textBox125;
        private TextBox textBox121;
        private TextBox textBox126;
        private TextBox textBox128;
        private TextBox textBox129;
        private TextBox txtOvrigt;
        private Table table1;
        private TextBox textBox155;
        private TextBox textBox156;
        private TextBox textBox158;
        private TextBox textBox56;
        /// <summary>
        /// Unlike the other controls, this one is public, so code holding a BlankettA1005 can reach
        /// the data source after construction, for example to change its DataSource or DataMember
        /// before the report is rendered.
        /// </summary>
        public ObjectDataSource dsReport;
        private ReportFooterSection reportFooterSection1;
        private TextBox textBox27;
        private TextBox textBox28;
        private TextBox textBox83;
        private Panel panel7;
        private TextBox textBox29;
        private TextBox textBox82;
        private TextBox textBox87;
        private TextBox textBox89;
        private TextBox textBox92;
        private TextBox textBox130;
        private PictureBox pictureBox1;

        /// <summary>
        /// InitializeComponent must run first, because dsReport is dereferenced right after it
        /// returns. If dsReport were still null at that point, constructing the report would throw
        /// a NullReferenceException.
        /// </summary>
        public BlankettA1005()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // This line and the two after it run after InitializeComponent, so they replace any
            // DataSource or DataMember the designer gave to dsReport or to the report. Giving a
            // Type rather than an instance leaves it to the ObjectDataSource to obtain data from
            // Arsredovisning when the report is processed, not at construction.
            this.dsReport.DataSource = typeof(Arsredovisning);
            // The member is matched by name as a string. Renaming GetYearReport or changing its
            // signature is therefore not caught by the compiler, and the mismatch only shows up
            // when the report is rendered.
            this.dsReport.DataMember = "GetYearReport";
            // Assigned last, once dsReport is fully configured. The report itself now draws its
            // records from dsReport, so the detail section repeats once for each record that
            // GetYearReport yields.
            this.DataSource = this.dsReport;
        }
    }
}
