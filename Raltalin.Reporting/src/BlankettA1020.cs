/*
 * Defines a Telerik report whose layout lives in private control fields and whose data comes from
 * an ObjectDataSource tied to the Arsredovisning type. The constructor runs InitializeComponent
 * first. It then points dsReport at the GetArBlankettV2 member of Arsredovisning and makes
 * dsReport the report's own data source. The report's sections are therefore bound against
 * whatever that member returns when the report is processed. The control fields are shared across
 * the partial class, but the constructor here touches only dsReport and the report itself.
 */
namespace Raltalin.Reporting
{
    using Raltalin.Dto;
    using Raltalin.Business;
    using Raltalin.Reporting;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    /// <summary>
    /// Summary description for blankettA1020.
    /// </summary>
    public partial class BlankettA1020 : Telerik.Reporting.Report
    {
        /// <summary>
        /// None of the fields from here on has an initializer, so each one is null until something
        /// assigns it. In the constructor, InitializeComponent is the only call that runs before
        /// any field is read. Any code that reads these fields must therefore run after that call.
        /// </summary>
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.TextBox pageInfoTextBox;
        /// <summary>
        /// The detail section is declared alongside the header, footer and group sections. Which
        /// data rows it repeats for depends on the data source the constructor sets, not on
        /// anything in this declaration.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.ReportHeaderSection reportHeaderSectionTop;
        private Telerik.Reporting.Panel panel9;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox16;
        /// <summary>
        /// Unlike the numbered text boxes, the txt-prefixed fields carry descriptive names. The
        /// constructor sets none of their values, so their content comes only from
        /// InitializeComponent and the bound data.
        /// </summary>
        private Telerik.Reporting.TextBox txtSlutrakning;
        private Telerik.Reporting.TextBox txtArsrakning;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox txtHuvudman;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox txtUnderarig;
        private Telerik.Reporting.Table tblHuvudman;
        private Telerik.Reporting.TextBox textBox33;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.TextBox textBox36;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox39;
        private Telerik.Reporting.TextBox textBox40;
        private Telerik.Reporting.TextBox textBox41;
        private Telerik.Reporting.TextBox textBox42;
        private Telerik.Reporting.TextBox textBox43;
        private Telerik.Reporting.TextBox textBox44;
        private Telerik.Reporting.TextBox textBox45;
        private Telerik.Reporting.TextBox textBox46;
        private Telerik.Reporting.TextBox textBox47;
        private Telerik.Reporting.TextBox textBox48;
        private Telerik.Reporting.TextBox textBox49;
        private Telerik.Reporting.TextBox textBox50;
        /// <summary>
        /// Group header and footer sections are declared in numbered pairs, and the number is the
        /// only link between a header and its footer that these declarations show. Changing one
        /// member of a pair should be checked against its partner.
        /// </summary>
        private Telerik.Reporting.GroupFooterSection groupFooterSection1;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection1;
        private Telerik.Reporting.GroupFooterSection groupFooterSection2;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection2;
        private Telerik.Reporting.Table tblRaltalin;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox51;
        private Telerik.Reporting.TextBox txtRaltalin;
        private Telerik.Reporting.TextBox textBox52;
        private Telerik.Reporting.TextBox txtForalder;
        private Telerik.Reporting.TextBox textBox53;
        private Telerik.Reporting.GroupFooterSection groupFooterSection3;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection3;
        private Telerik.Reporting.GroupFooterSection groupFooterSection4;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection4;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox textBox55;
        private Telerik.Reporting.TextBox textBox59;
        private Telerik.Reporting.TextBox textBox58;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.Panel panel2;
        private Telerik.Reporting.Panel panel3;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.Panel panel4;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox textBox54;
        private Telerik.Reporting.TextBox textBox57;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox txtPensionMig;
        private Telerik.Reporting.TextBox textBox60;
        private Telerik.Reporting.Table tblBankmedelStart;
        private Telerik.Reporting.TextBox textBox68;
        private Telerik.Reporting.TextBox textBox69;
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
        private Telerik.Reporting.TextBox textBox90;
        /// <summary>
        /// Panel fields use both the pbl and pnl prefixes, and both kinds are the same Panel type.
        /// A search for panels by one prefix alone will miss some of them.
        /// </summary>
        private Telerik.Reporting.Panel pblB;
        private Telerik.Reporting.TextBox textBox89;
        private Telerik.Reporting.TextBox textBox87;
        private Telerik.Reporting.TextBox textBox86;
        private Telerik.Reporting.Panel pnlAB;
        private Telerik.Reporting.TextBox textBox84;
        private Telerik.Reporting.TextBox textBox85;
        private Telerik.Reporting.TextBox textBox95;
        private Telerik.Reporting.Panel pblC;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox61;
        private Telerik.Reporting.TextBox textBox88;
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
        private Telerik.Reporting.TextBox textBox115;
        private Telerik.Reporting.TextBox textBox116;
        private Telerik.Reporting.Table tblUtgifter;
        private Telerik.Reporting.TextBox textBox103;
        private Telerik.Reporting.TextBox textBox110;
        private Telerik.Reporting.TextBox textBox111;
        private Telerik.Reporting.TextBox textBox114;
        private Telerik.Reporting.TextBox textBox113;
        private Telerik.Reporting.TextBox textBox117;
        private Telerik.Reporting.TextBox textBox118;
        private Telerik.Reporting.Table tblSkulder;
        private Telerik.Reporting.TextBox textBox122;
        private Telerik.Reporting.TextBox textBox123;
        private Telerik.Reporting.TextBox textBox124;
        private Telerik.Reporting.TextBox textBox119;
        private Telerik.Reporting.TextBox textBox120;
        private Telerik.Reporting.TextBox textBox127;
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
        private Telerik.Reporting.TextBox textBox56;
        /// <summary>
        /// This is the only public field; every other control is private. Callers outside the class
        /// can therefore reach the data source after construction. Because the report's DataSource
        /// holds this same instance, changing its DataSource or DataMember later changes what the
        /// report binds to.
        /// </summary>
        public Telerik.Reporting.ObjectDataSource dsReport;
        private Telerik.Reporting.ReportFooterSection reportFooterSection1;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox82;
        private Telerik.Reporting.TextBox textBox83;
        private Telerik.Reporting.TextBox textBox92;
        private Telerik.Reporting.TextBox textBox130;
        private Telerik.Reporting.TextBox textBox131;
        private Telerik.Reporting.TextBox textBox132;
        private Telerik.Reporting.TextBox textBox133;
        private Telerik.Reporting.TextBox textBox134;
        private Telerik.Reporting.Panel panel7;
        private Telerik.Reporting.TextBox textBox135;
        private Telerik.Reporting.TextBox textBox136;
        private Telerik.Reporting.TextBox textBox64;
        private Telerik.Reporting.TextBox textBox137;
        private Telerik.Reporting.TextBox textBox138;
        private Telerik.Reporting.TextBox textBox140;
        private Telerik.Reporting.TextBox textBox141;
        private Telerik.Reporting.TextBox textBox139;
        private Telerik.Reporting.TextBox textBox66;

        /// <summary>
        /// The order inside the constructor matters. Layout creation comes first, then the data
        /// source is configured, and only then is it attached to the report, so the report never
        /// holds a partly configured source.
        /// </summary>
        public BlankettA1020()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            
            // Passing a Type rather than an instance leaves it to the ObjectDataSource to obtain
            // an Arsredovisning object and call into it when data is retrieved. Constructing the
            // report therefore does not run any Arsredovisning code.
            dsReport.DataSource= typeof(Arsredovisning);
            // The member is named by a string, which is matched against Arsredovisning only at
            // data retrieval. Renaming or removing GetArBlankettV2 still compiles, but report
            // processing will then fail to find the member.
            dsReport.DataMember = "GetArBlankettV2";
            // Assigning the field itself binds the report to the very object configured above,
            // since ObjectDataSource is a reference type. This line must come after the two
            // settings so that the report is bound to a fully configured source.
            this.DataSource = this.dsReport;
        }
    }
}
