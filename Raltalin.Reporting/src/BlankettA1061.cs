/*
 * Defines a Telerik report whose layout is held in fields for sections, tables, panels, text boxes
 * and a picture box, and whose data comes from one object data source. The constructor builds the
 * layout through InitializeComponent, points dsReport at the Arsredovisning type and its
 * GetYearReport member, and then makes that data source the report's own. When the report renders,
 * Telerik calls that member to get the items the report binds to. No code here writes values into
 * the layout controls, so whatever they show comes from their bindings and settings, not from the
 * constructor.
 */
namespace Raltalin.Reporting
{
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    /// <summary>
    /// Summary description for BlankettA1061.
    /// </summary>
    public partial class BlankettA1061 : Telerik.Reporting.Report
    {
        /// <summary>
        /// None of the layout controls from here on is used by the constructor. Among all the
        /// fields it dereferences only dsReport, so renaming or removing a control only affects
        /// code that builds or binds it.
        /// </summary>
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.TextBox pageInfoTextBox;
        /// <summary>
        /// Telerik repeats the detail section once for each item in the report-level data source
        /// set in the constructor. Content meant to appear once belongs in reportHeaderSectionTop,
        /// and content meant for every page belongs in pageFooter.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.ReportHeaderSection reportHeaderSectionTop;
        private Telerik.Reporting.TextBox textBox17;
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
        /// The report declares four group header and footer pairs. The constructor sets no grouping
        /// rules for them, so how they split the items is decided wherever the groups themselves
        /// are configured.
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
        private Telerik.Reporting.TextBox txtOvrigt;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox155;
        private Telerik.Reporting.TextBox textBox156;
        private Telerik.Reporting.TextBox textBox158;
        /// <summary>
        /// Every other field is private, but this one is public, so code outside the class can
        /// reach the data source, for example to change its DataSource, DataMember or Parameters
        /// before the report renders. If it does, the constructor's settings serve only as defaults
        /// and the last assignment made before rendering wins.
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
        private Telerik.Reporting.TextBox textBox123;
        private Telerik.Reporting.TextBox textBox115;
        private Telerik.Reporting.PictureBox pictureBox1;

        /// <summary>
        /// Builds a report that is ready to render, doing layout first and data binding second.
        /// That order is required because dsReport is dereferenced right after InitializeComponent,
        /// and touching it before the control exists would throw a NullReferenceException.
        /// </summary>
        public BlankettA1061()
        {
            //
            // Required for telerik Reporting designer support
            //
            this.InitializeComponent();
            // ObjectDataSource treats the given Type as the class whose member it will call. If
            // that member is an instance method, Telerik creates the object through a public
            // parameterless constructor, so Arsredovisning must then offer one or the data cannot
            // be retrieved.
            this.dsReport.DataSource = typeof(Raltalin.Business.Arsredovisning);
            // The member is named by a string, so renaming GetYearReport on Arsredovisning still
            // compiles and only fails when the report resolves its data. Any parameters the method
            // takes are matched by name against the data source's Parameters collection, so a
            // mismatch also surfaces only at render time.
            this.dsReport.DataMember = "GetYearReport";
            // Binding the report itself, and not just one table, is what makes the detail section
            // repeat once per item the member returns. If the member returns a single object
            // instead of a collection, Telerik treats it as one item and the detail section
            // renders once. If it returns an empty collection, the detail section does not render,
            // while the report header and page footer still do.
            this.DataSource = this.dsReport;
        }
    }
}
