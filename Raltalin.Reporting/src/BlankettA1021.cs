/*
 * Defines a Telerik report whose layout is built from the section, table, panel, text box and
 * picture box fields declared below, and whose data comes from an ObjectDataSource. The
 * constructor runs InitializeComponent first. It then points dsReport at the Arsredovisning type
 * with the member GetArBlankettV2 and makes that source the report's own DataSource. Data binding
 * is therefore fixed once per instance, at construction, and is the same for every instance.
 */
using Raltalin.Business;
using Raltalin.Dto;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Raltalin.Reporting
{
    public partial class BlankettA1021 : Telerik.Reporting.Report
    {
        /// <summary>
        /// None of the layout fields has an initializer, so each stays null until
        /// InitializeComponent assigns it. Any code that reads or changes a field must run after
        /// that call.
        /// </summary>
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.TextBox pageInfoTextBox;
        /// <summary>
        /// In Telerik the detail section repeats once per data row. The report header prints once
        /// at the start, and the page footer prints at the bottom of every page.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.ReportHeaderSection reportHeaderSectionTop;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox txtSlutrakning;
        private Telerik.Reporting.TextBox txtArsrakning;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox txtHuvudman;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox txtUnderarig;
        /// <summary>
        /// Tables are separate data items with their own rows and columns. The text boxes declared
        /// after each table are not tied to it by anything in the shown code.
        /// </summary>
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
        /// The group sections are declared as header and footer pairs numbered 1 to 4. In Telerik
        /// each such pair belongs to one report group, so one group's sections should be changed
        /// together.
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
        /// <summary>
        /// Panels are containers, so hiding, moving or resizing a panel affects every item placed
        /// inside it.
        /// </summary>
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
        private Telerik.Reporting.Panel panel5;
        private Telerik.Reporting.TextBox textBox66;
        private Telerik.Reporting.TextBox textBox64;
        private Telerik.Reporting.TextBox textBox63;
        private Telerik.Reporting.TextBox textBox74;
        private Telerik.Reporting.Table tblInkomster;
        private Telerik.Reporting.TextBox textBox79;
        private Telerik.Reporting.TextBox textBox80;
        private Telerik.Reporting.TextBox textBox81;
        private Telerik.Reporting.TextBox textBox91;
        private Telerik.Reporting.TextBox textBox90;
        /// <summary>
        /// pblB, pnlAB and pblC, together with pnlD and pnlCD further down, are named panels,
        /// unlike the numbered ones. Their names are used as they stand here.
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
        private Telerik.Reporting.TextBox textBox105;
        private Telerik.Reporting.TextBox textBox100;
        private Telerik.Reporting.TextBox textBox101;
        private Telerik.Reporting.TextBox textBox115;
        private Telerik.Reporting.TextBox textBox116;
        private Telerik.Reporting.Table tblUtgifter;
        private Telerik.Reporting.TextBox textBox103;
        private Telerik.Reporting.TextBox textBox110;
        private Telerik.Reporting.TextBox textBox111;
        private Telerik.Reporting.TextBox textBox114;
        private Telerik.Reporting.TextBox textBox113;
        private Telerik.Reporting.TextBox textBox117;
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
        /// <summary>
        /// dsReport is the only public field. Code outside the class can therefore reach the data
        /// source directly, while every layout item stays private.
        /// </summary>
        public Telerik.Reporting.ObjectDataSource dsReport;
        /// <summary>
        /// A report footer section prints once, after the last detail row and group footers.
        /// </summary>
        private Telerik.Reporting.ReportFooterSection reportFooterSection1;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox82;
        private Telerik.Reporting.TextBox textBox83;
        private Telerik.Reporting.TextBox textBox130;
        private Telerik.Reporting.TextBox textBox132;
        /// <summary>
        /// The picture box holds an image item in the layout and takes no part in the data binding
        /// done in the constructor.
        /// </summary>
        private Telerik.Reporting.PictureBox pictureBox1;
        private Telerik.Reporting.Table tblBankmedelSlut;
        private Telerik.Reporting.TextBox textBox62;
        private Telerik.Reporting.TextBox textBox65;
        private Telerik.Reporting.TextBox textBox76;
        private Telerik.Reporting.TextBox textBox140;
        private Telerik.Reporting.TextBox textBox141;
        private Telerik.Reporting.Panel pnlD;
        private Telerik.Reporting.TextBox textBox94;
        private Telerik.Reporting.TextBox textBox97;
        private Telerik.Reporting.TextBox textBox104;
        private Telerik.Reporting.TextBox textBox131;
        private Telerik.Reporting.TextBox textBox118;
        private Telerik.Reporting.Panel panel6;
        private Telerik.Reporting.TextBox textBox73;
        private Telerik.Reporting.TextBox textBox75;
        private Telerik.Reporting.Table tblTillgangarStart;
        private Telerik.Reporting.TextBox textBox67;
        private Telerik.Reporting.TextBox textBox70;
        private Telerik.Reporting.TextBox textBox92;
        private Telerik.Reporting.TextBox textBox138;
        private Telerik.Reporting.TextBox textBox71;
        private Telerik.Reporting.TextBox textBox72;
        private Telerik.Reporting.TextBox textBox137;
        private Telerik.Reporting.Table tblTillgangarSlut;
        private Telerik.Reporting.TextBox textBox98;
        private Telerik.Reporting.TextBox textBox99;
        private Telerik.Reporting.TextBox textBox102;
        private Telerik.Reporting.TextBox textBox56;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox textBox109;
        private Telerik.Reporting.TextBox textBox108;
        private Telerik.Reporting.TextBox textBox93;
        private Telerik.Reporting.TextBox textBox106;
        private Telerik.Reporting.Panel panel8;
        private Telerik.Reporting.TextBox textBox112;
        private Telerik.Reporting.TextBox textBox107;
        private Telerik.Reporting.Panel pnlCD;
        private Telerik.Reporting.TextBox textBox77;
        private Telerik.Reporting.TextBox textBox78;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox12;
        
        /// <summary>
        /// There is only this parameterless constructor, so every instance created through it gets
        /// the same layout and the same data type and member. Other code cannot choose a different
        /// source at construction.
        /// </summary>
        public BlankettA1021()
        {
            //
            // Required for telerik Reporting designer support
            //
            this.InitializeComponent();
            // Assigning a Type rather than an object only records which type to use, and this line
            // creates no Arsredovisning instance. The line must follow InitializeComponent because
            // it dereferences dsReport, and calling it on a null field would throw
            // NullReferenceException.
            this.dsReport.DataSource = typeof(Arsredovisning);
            // DataMember is a plain string, so renaming or removing GetArBlankettV2 on
            // Arsredovisning is not caught at compile time. The failure appears only when the
            // report asks dsReport for its data.
            this.dsReport.DataMember = "GetArBlankettV2";
            // Setting the report's own DataSource to dsReport is what binds the report body to the
            // data that GetArBlankettV2 supplies. Without this line dsReport would be fully
            // configured but unused by the report itself. The assignment comes last so that
            // dsReport already has its type and member when it is attached.
            this.DataSource = this.dsReport;            
        }
    }
}
