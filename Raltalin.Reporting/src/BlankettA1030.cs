/*
 * Defines a Telerik report whose layout is held in the section, panel, table and text box fields
 * below and whose data comes from an ObjectDataSource bound to the Arsredovisning type. The class
 * adds no rendering logic of its own. Its only behaviour is the constructor's setup: it runs
 * InitializeComponent, points dsReport at Arsredovisning and its GetYearReport member, and then
 * makes dsReport the report's own data source. The order of those steps matters, because the
 * binding lines use dsReport.
 */
using Raltalin.Reporting.Misc;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Raltalin.Reporting
{
	public partial class BlankettA1030 : Report
	{
		/// <summary>
		/// Page footer, detail and report header sections. In Telerik the detail section repeats
		/// once for each data row the report receives, while the report header prints once at the
		/// start.
		/// </summary>
		private PageFooterSection pageFooter;

		private DetailSection detail;

		private ReportHeaderSection reportHeaderSectionTop;

		private Panel panel9;

		private TextBox textBox15;

		private TextBox textBox16;

		private TextBox textBox17;

		private TextBox textBox14;

		private TextBox textBox13;

		private TextBox textBox12;

		private TextBox textBox31;

		private Table tblHuvudman;

		private TextBox textBox33;

		private TextBox textBox35;

		private TextBox textBox36;

		private TextBox textBox37;

		private TextBox textBox38;

		private TextBox textBox39;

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

		/// <summary>
		/// Group header and footer sections come in numbered pairs. In Telerik each pair belongs to
		/// one report group and prints before and after that group's rows.
		/// </summary>
		private GroupFooterSection groupFooterSection1;

		private GroupHeaderSection groupHeaderSection1;

		private GroupFooterSection groupFooterSection2;

		private GroupHeaderSection groupHeaderSection2;

		private Table tblRaltalin;

		private TextBox textBox1;

		private TextBox textBox3;

		private TextBox textBox4;

		private TextBox textBox5;

		private TextBox textBox6;

		private TextBox textBox7;

		private TextBox textBox9;

		private TextBox textBox10;

		private TextBox textBox11;

		private TextBox textBox51;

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

		private Panel panel3;

		private TextBox textBox20;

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

		private Panel pblB;

		private TextBox textBox89;

		private TextBox textBox87;

		private TextBox textBox86;

		private Panel pnlAB;

		private TextBox textBox84;

		private TextBox textBox85;

		private TextBox textBox95;

		private TextBox textBox27;

		private TextBox textBox28;

		private TextBox textBox29;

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

		private TextBox textBox82;

		private TextBox textBox83;

		private TextBox textBox92;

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
		/// This field is public, so callers can reach the data source after construction, for
		/// example to change its members before the report is processed. The constructor overwrites
		/// DataSource and DataMember, so any such change must be made after construction to take
		/// effect.
		/// </summary>
		public ObjectDataSource dsReport;

		private TextBox textBox18;

		private TextBox textBox19;

		private TextBox textBox32;

		private TextBox textBox52;

		private TextBox textBox34;

		private TextBox textBox130;

		private TextBox textBox133;

		private TextBox textBox135;

		private TextBox textBox137;

		private TextBox textBox134;

		private TextBox textBox136;

		private TextBox textBox138;

		private TextBox textBox139;

		private TextBox textBox142;

		private TextBox textBox140;

		private TextBox textBox141;

		private TextBox textBox143;

		private TextBox textBox144;

		private TextBox textBox145;

		private TextBox textBox146;

		private TextBox textBox147;

		private TextBox textBox148;

		private TextBox textBox2;

		private TextBox pageInfoTextBox;

		private Panel panel2;

		private TextBox textBox8;

		private Panel panel7;

		private TextBox textBox40;

		private Panel panel10;

		private TextBox textBox131;

		public BlankettA1030()
		{
			// This runs before the binding lines because they dereference dsReport, which this
			// declaration leaves unset. Moving those lines above this call risks a
			// NullReferenceException.
			InitializeComponent();
			// A Type is passed rather than an instance, so Telerik resolves the data member on
			// Arsredovisning when the report is processed. The data is therefore fetched at
			// processing time, not when the report object is built.
			dsReport.DataSource = typeof(Arsredovisning);
			// The member is named by a plain string, which the compiler does not check. Renaming
			// GetYearReport on Arsredovisning would break binding only at run time, when the
			// report is processed.
			dsReport.DataMember = "GetYearReport";
			// The data source must be set on the report itself so that the detail section and
			// report-level expressions draw their rows from dsReport. Without this line, the
			// configured data source would not feed the report.
			base.DataSource = dsReport;
		}
	}
}
