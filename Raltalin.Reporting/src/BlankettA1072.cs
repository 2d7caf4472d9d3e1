/*
 * Declares a Telerik report definition: a Report subclass whose fields hold the report's sections,
 * tables, panels, text boxes, one shape and one object data source. None of the fields has an
 * initializer, so each is null until something assigns it, and the constructor's only step is the
 * InitializeComponent call. dsReport is the only public field, so code outside the class can reach
 * the report's data source directly, while every layout item stays private. The report header
 * section, the detail section, the page footer and five numbered group header and footer pairs
 * decide where each item appears and how often it repeats.
 */
namespace Raltalin.Reporting
{
    using Raltalin.Utilities;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    /// <summary>
    /// Summary description for BlankettA1072.
    /// </summary>
    public partial class BlankettA1072 :
        Telerik.Reporting.Report
	{
        /// <summary>
        /// In Telerik Reporting a page footer section is printed at the bottom of every rendered
        /// page rather than once per report, so items placed here, such as pageInfoTextBox, repeat
        /// on each page.
        /// </summary>
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.TextBox pageInfoTextBox;
        /// <summary>
        /// The detail section is the part of a Telerik report that repeats once for each record of
        /// the report's data, so anything placed here is printed as many times as there are
        /// records.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        /// <summary>
        /// A report header section is printed once, at the start of the report, before any group or
        /// detail content.
        /// </summary>
        private Telerik.Reporting.ReportHeaderSection reportHeaderSectionTop;
        private Telerik.Reporting.TextBox textBox31;
        /// <summary>
        /// A Telerik Table lays out rows and columns of text boxes and can be bound to data of its
        /// own, so the text boxes declared after each table field may be its cells or headers
        /// rather than free-standing items.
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
        /// Group header and footer sections are declared in numbered pairs, one to five; in Telerik
        /// each group owns one header and one footer, which print before and after that group's
        /// content.
        /// </summary>
        private Telerik.Reporting.GroupFooterSection groupFooterSection1;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection1;
        private Telerik.Reporting.GroupFooterSection groupFooterSection2;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection2;
        /// <summary>
        /// tblRaltalin, like the other tables, is only declared here; its rows, columns and any
        /// binding are assigned to the field elsewhere, since it has no initializer.
        /// </summary>
        private Telerik.Reporting.Table tblRaltalin;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox53;
        /// <summary>
        /// These three pairs bring the total of numbered group header and footer sections to five
        /// of each.
        /// </summary>
        private Telerik.Reporting.GroupFooterSection groupFooterSection3;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection3;
        private Telerik.Reporting.GroupFooterSection groupFooterSection4;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection4;
        private Telerik.Reporting.GroupFooterSection groupFooterSection5;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection5;
        private Telerik.Reporting.TextBox textBox58;
        /// <summary>
        /// A Telerik Panel is a container: its child items are positioned relative to it and are
        /// hidden together with it when the panel is not visible.
        /// </summary>
        private Telerik.Reporting.Panel panel2;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.TextBox textBox60;
        /// <summary>
        /// tblBankmedelStart keeps its name as given; no meaning beyond being a Table item is
        /// stated by the code.
        /// </summary>
        private Telerik.Reporting.Table tblBankmedelStart;
        private Telerik.Reporting.TextBox textBox68;
        private Telerik.Reporting.TextBox textBox69;
        private Telerik.Reporting.TextBox textBox63;
        private Telerik.Reporting.TextBox textBox86;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox82;
        private Telerik.Reporting.TextBox textBox83;
        private Telerik.Reporting.TextBox textBox92;
        private Telerik.Reporting.TextBox textBox115;
        /// <summary>
        /// This is the only public field in the class, so callers holding a BlankettA1072 instance
        /// can read or replace the ObjectDataSource, which in Telerik supplies data from a .NET
        /// object to the report items bound to it.
        /// </summary>
        public Telerik.Reporting.ObjectDataSource dsReport;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox40;
        private Telerik.Reporting.Panel panel4;
        private Telerik.Reporting.TextBox textBox57;
        private Telerik.Reporting.TextBox textBox59;
        private Telerik.Reporting.TextBox textBox90;
        private Telerik.Reporting.TextBox textBox111;
        private Telerik.Reporting.TextBox textBox113;
        /// <summary>
        /// txtPensionMig, txtSlutrakning and txtArsrakning are the few text boxes given descriptive
        /// names here; like every other item they are typed only as TextBox.
        /// </summary>
        private Telerik.Reporting.TextBox txtPensionMig;
        private Telerik.Reporting.TextBox textBox95;
        private Telerik.Reporting.TextBox textBox88;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox157;
        private Telerik.Reporting.TextBox textBox154;
        private Telerik.Reporting.TextBox textBox106;
        private Telerik.Reporting.Panel panel5;
        private Telerik.Reporting.TextBox textBox66;
        private Telerik.Reporting.TextBox textBox64;
        /// <summary>
        /// pnlAB, pblC, pnlD and pnlCD are the named panels; as containers, hiding one of them also
        /// hides every item placed inside it.
        /// </summary>
        private Telerik.Reporting.Panel pnlAB;
        private Telerik.Reporting.TextBox textBox84;
        private Telerik.Reporting.TextBox textBox85;
        private Telerik.Reporting.Panel pblC;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox61;
        private Telerik.Reporting.TextBox textBox104;
        private Telerik.Reporting.Panel pnlD;
        private Telerik.Reporting.TextBox textBox94;
        private Telerik.Reporting.TextBox textBox97;
        private Telerik.Reporting.Panel pnlCD;
        private Telerik.Reporting.TextBox textBox77;
        private Telerik.Reporting.TextBox textBox78;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox13;
        /// <summary>
        /// txtSlutrakning and txtArsrakning are declared next to each other and, like the other
        /// fields, stay null until they are assigned.
        /// </summary>
        private Telerik.Reporting.TextBox txtSlutrakning;
        private Telerik.Reporting.TextBox txtArsrakning;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.Panel panel14;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox textBox24;
        /// <summary>
        /// tblInkomsterSkattepliktiga and tblInkomsterEjSkattepliktiga are separate Table fields,
        /// so each can hold its own layout and its own data binding.
        /// </summary>
        private Telerik.Reporting.Table tblInkomsterSkattepliktiga;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox textBox46;
        private Telerik.Reporting.TextBox textBox47;
        private Telerik.Reporting.TextBox textBox49;
        private Telerik.Reporting.TextBox textBox50;
        private Telerik.Reporting.Panel panel10;
        private Telerik.Reporting.TextBox textBox67;
        private Telerik.Reporting.TextBox textBox70;
        private Telerik.Reporting.TextBox textBox71;
        private Telerik.Reporting.Table tblInkomsterEjSkattepliktiga;
        private Telerik.Reporting.TextBox textBox72;
        private Telerik.Reporting.TextBox textBox73;
        private Telerik.Reporting.TextBox textBox74;
        private Telerik.Reporting.TextBox textBox75;
        private Telerik.Reporting.TextBox textBox127;
        /// <summary>
        /// tblTillgangar and tblTillgangarSlut are two distinct Table items, each with its own
        /// field.
        /// </summary>
        private Telerik.Reporting.Table tblTillgangar;
        private Telerik.Reporting.TextBox textBox62;
        private Telerik.Reporting.TextBox textBox65;
        private Telerik.Reporting.TextBox textBox76;
        private Telerik.Reporting.TextBox textBox80;
        /// <summary>
        /// tblUtgifter is another Table item, declared with its own field.
        /// </summary>
        private Telerik.Reporting.Table tblUtgifter;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox81;
        private Telerik.Reporting.TextBox textBox87;
        private Telerik.Reporting.TextBox textBox89;
        private Telerik.Reporting.TextBox textBox44;
        private Telerik.Reporting.TextBox textBox105;
        private Telerik.Reporting.TextBox textBox189;
        private Telerik.Reporting.TextBox textBox188;
        private Telerik.Reporting.TextBox textBox192;
        private Telerik.Reporting.TextBox textBox91;
        private Telerik.Reporting.TextBox textBox96;
        private Telerik.Reporting.TextBox textBox100;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox51;
        private Telerik.Reporting.TextBox textBox118;
        private Telerik.Reporting.TextBox textBox101;
        private Telerik.Reporting.Panel panel8;
        private Telerik.Reporting.TextBox textBox112;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox textBox108;
        private Telerik.Reporting.TextBox textBox109;
        private Telerik.Reporting.Table tblTillgangarSlut;
        private Telerik.Reporting.TextBox textBox98;
        private Telerik.Reporting.TextBox textBox99;
        private Telerik.Reporting.TextBox textBox102;
        private Telerik.Reporting.TextBox textBox140;
        private Telerik.Reporting.TextBox textBox107;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.TextBox textBox43;
        private Telerik.Reporting.TextBox textBox93;
        private Telerik.Reporting.Panel panel9;
        private Telerik.Reporting.TextBox textBox121;
        private Telerik.Reporting.TextBox textBox125;
        private Telerik.Reporting.TextBox textBox126;
        private Telerik.Reporting.TextBox textBox130;
        private Telerik.Reporting.TextBox textBox131;
        /// <summary>
        /// table1 to table5 carry only numbered names; each is a Telerik Table like the named
        /// tables above.
        /// </summary>
        private Telerik.Reporting.Table table3;
        private Telerik.Reporting.TextBox textBox134;
        private Telerik.Reporting.TextBox textBox136;
        private Telerik.Reporting.TextBox textBox133;
        private Telerik.Reporting.TextBox textBox135;
        private Telerik.Reporting.TextBox textBox138;
        private Telerik.Reporting.TextBox textBox139;
        private Telerik.Reporting.TextBox textBox141;
        private Telerik.Reporting.TextBox textBox142;
        private Telerik.Reporting.TextBox textBox143;
        private Telerik.Reporting.TextBox textBox175;
        private Telerik.Reporting.TextBox textBox177;
        private Telerik.Reporting.TextBox textBox178;
        private Telerik.Reporting.TextBox textBox180;
        private Telerik.Reporting.TextBox textBox181;
        private Telerik.Reporting.TextBox textBox190;
        private Telerik.Reporting.TextBox textBox182;
        private Telerik.Reporting.TextBox textBox183;
        private Telerik.Reporting.TextBox textBox184;
        private Telerik.Reporting.TextBox textBox185;
        private Telerik.Reporting.TextBox textBox186;
        private Telerik.Reporting.TextBox textBox187;
        /// <summary>
        /// shape1 is the only Shape item declared; in Telerik a Shape draws a line or geometric
        /// figure rather than showing data.
        /// </summary>
        private Telerik.Reporting.Shape shape1;
        private Telerik.Reporting.TextBox textBox174;
        private Telerik.Reporting.Table table4;
        private Telerik.Reporting.TextBox textBox191;
        private Telerik.Reporting.TextBox textBox193;
        private Telerik.Reporting.TextBox textBox194;
        private Telerik.Reporting.TextBox textBox200;
        private Telerik.Reporting.Table table5;
        private Telerik.Reporting.TextBox textBox132;
        private Telerik.Reporting.TextBox textBox137;
        private Telerik.Reporting.TextBox textBox144;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox55;
        private Telerik.Reporting.TextBox textBox145;
        private Telerik.Reporting.TextBox textBox146;
        private Telerik.Reporting.TextBox textBox147;
        private Telerik.Reporting.TextBox textBox148;
        private Telerik.Reporting.TextBox textBox149;
        private Telerik.Reporting.TextBox textBox52;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox56;
        private Telerik.Reporting.TextBox textBox103;
        private Telerik.Reporting.TextBox textBox114;
        private Telerik.Reporting.TextBox textBox79;
        private Telerik.Reporting.Panel panel3;
        private Telerik.Reporting.TextBox textBox110;
        private Telerik.Reporting.TextBox textBox116;
        private Telerik.Reporting.TextBox textBox117;
        private Telerik.Reporting.TextBox textBox119;
        private Telerik.Reporting.TextBox textBox54;
        private Telerik.Reporting.TextBox textBox122;
        private Telerik.Reporting.TextBox textBox123;
        private Telerik.Reporting.TextBox textBox124;
        private Telerik.Reporting.Panel panel6;
        private Telerik.Reporting.TextBox textBox128;
        private Telerik.Reporting.TextBox textBox129;
        /// <summary>
        /// table2 is declared near the end of the field list, after table1, table3, table4 and
        /// table5, so the order of the declarations does not follow the numbers in the names.
        /// </summary>
        private Telerik.Reporting.Table table2;
        private Telerik.Reporting.TextBox textBox150;
        private Telerik.Reporting.TextBox textBox151;
        private Telerik.Reporting.TextBox textBox152;
        private Telerik.Reporting.TextBox textBox153;
        private Telerik.Reporting.TextBox textBox155;
        private Telerik.Reporting.TextBox textBox120;

		/// <summary>
		/// Each layout field is null until InitializeComponent has run, so removing that call or
		/// moving code that touches the fields ahead of it would leave the report items unset.
		/// </summary>
		public BlankettA1072()
		{
            //
            // Required for telerik Reporting designer support
            //
			InitializeComponent();
		}
    }
}
