/*
 * Defines a Telerik report whose layout is held in control fields and whose data comes from an
 * object data source. The constructor first runs InitializeComponent, then points dsReport at the
 * Arsredovisning type with the member name GetYearReport, and finally makes that source the
 * report's own DataSource. When the report is processed, Telerik's ObjectDataSource resolves that
 * member on the type to get the records that the sections, tables and text boxes render. The class
 * is partial, so its members can be split across several declarations.
 */
namespace Raltalin.Reporting
{
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
    using Raltalin.Business;

    public partial class BlankettA1040 : Telerik.Reporting.Report
    {
		/// <summary>
		/// Page footer section and its text box; the constructor never references these or the
		/// other item fields below directly, so their layout and bindings are not set here.
		/// </summary>
		private Telerik.Reporting.PageFooterSection pageFooter;
		private Telerik.Reporting.TextBox pageInfoTextBox;
		private Telerik.Reporting.DetailSection detail;
		private Telerik.Reporting.ReportHeaderSection reportHeaderSectionTop;
		private Telerik.Reporting.Panel panel9;
		private Telerik.Reporting.TextBox textBox16;
		private Telerik.Reporting.TextBox txtSlutrakning;
		private Telerik.Reporting.TextBox txtArsrakning;
		private Telerik.Reporting.TextBox textBox17;
		private Telerik.Reporting.TextBox textBox19;
		private Telerik.Reporting.TextBox textBox14;
		private Telerik.Reporting.TextBox textBox13;
		private Telerik.Reporting.TextBox textBox12;
		private Telerik.Reporting.TextBox textBox31;
		/// <summary>
		/// tblHuvudman is one of several Table items (tblRaltalin, the start and end tables,
		/// tblInkomster, tblUtgifter, tblSkulder, table1); a Telerik Table is a data item, so it
		/// can repeat its rows over a data source of its own rather than only over the report's
		/// detail records.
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
		/// Group header and footer sections come in five pairs that share a number, each header
		/// matched with the footer of the same number.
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
		private Telerik.Reporting.TextBox textBox7;
		private Telerik.Reporting.TextBox textBox9;
		private Telerik.Reporting.TextBox textBox10;
		private Telerik.Reporting.TextBox textBox53;
		private Telerik.Reporting.GroupFooterSection groupFooterSection3;
		private Telerik.Reporting.GroupHeaderSection groupHeaderSection3;
		private Telerik.Reporting.GroupFooterSection groupFooterSection4;
		private Telerik.Reporting.GroupHeaderSection groupHeaderSection4;
		private Telerik.Reporting.GroupFooterSection groupFooterSection5;
		private Telerik.Reporting.GroupHeaderSection groupHeaderSection5;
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
		private Telerik.Reporting.TextBox textBox95;
		private Telerik.Reporting.TextBox textBox27;
		private Telerik.Reporting.TextBox textBox28;
		private Telerik.Reporting.TextBox textBox29;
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
		private Telerik.Reporting.TextBox textBox82;
		private Telerik.Reporting.TextBox textBox83;
		private Telerik.Reporting.TextBox textBox92;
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
		private Telerik.Reporting.Table tblUtgifter;
		private Telerik.Reporting.TextBox textBox103;
		private Telerik.Reporting.TextBox textBox110;
		private Telerik.Reporting.TextBox textBox114;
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
		/// dsReport is the only public field, so code outside the class can reach and change the
		/// data source after the constructor has configured it, replacing what the constructor set.
		/// </summary>
		public Telerik.Reporting.ObjectDataSource dsReport;
		/// <summary>
		/// These unqualified TextBox fields resolve through the using directive for
		/// Telerik.Reporting to the same type as the fully qualified fields above.
		/// </summary>
		private TextBox textBox18;
		private TextBox textBox21;
		private TextBox textBox20;
		private TextBox textBox23;
		private TextBox textBox24;
		private TextBox textBox25;
		private TextBox textBox26;
		private TextBox textBox32;
		private TextBox textBox34;
		private TextBox textBox37;
		private TextBox textBox38;
		private TextBox textBox40;
		private TextBox textBox43;
		private TextBox textBox5;
		private TextBox textBox46;
		private TextBox textBox49;
		private TextBox textBox11;
		private TextBox textBox6;
		private TextBox textBox8;
		private TextBox textBox44;
		private TextBox textBox47;
		private TextBox textBox50;
		private TextBox textBox51;
		private TextBox textBox52;
		private TextBox textBox54;

        /// <summary>
        /// The constructor's order matters: the layout is built first, then the data source is
        /// configured, and then the source is attached to the report, with each step relying on the
        /// one before it.
        /// </summary>
        public BlankettA1040()
        {
			// This call must come first because the next line dereferences dsReport, a field with
			// no initializer; it stays null unless InitializeComponent assigns it, and swapping
			// the lines would throw a NullReferenceException.
			InitializeComponent();
			// Passing a Type rather than an instance lets ObjectDataSource create the object
			// itself when data is requested, or call a static member on it, so Arsredovisning must
			// be constructible by it if GetYearReport is an instance member.
			dsReport.DataSource = typeof(Arsredovisning);
			// DataMember names the member to call on Arsredovisning as a plain string, so renaming
			// GetYearReport there without updating this literal breaks binding only at run time,
			// not at compile time.
			dsReport.DataMember = "GetYearReport";
			// The report's data source is assigned last, once it is fully configured, so the
			// detail section repeats once for each record GetYearReport yields; an empty result
			// leaves the detail section with no rows.
			this.DataSource = dsReport;
		}
    }
}
