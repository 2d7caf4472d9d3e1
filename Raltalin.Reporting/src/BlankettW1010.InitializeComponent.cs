/*
 * Creates the report's items, sets their size, position, style and fixed labels, and nests them
 * into panels and group sections.
 */
namespace Raltalin.Reporting
{
    using Raltalin.Dto;
    using System.ComponentModel;
    using System.Drawing;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
    using System.Collections.Generic;

    public partial class BlankettW1010 : Telerik.Reporting.Report
    {
        /// <summary>
        /// Every item is constructed first, so the panels and sections can reference them in
        /// AddRange. Three further Part methods finish the setup after BeginInit.
        /// </summary>
        private void InitializeComponent()
        {
            #region Nybegärnda objekt

            #region TextBox
            this.textBox80 = new Telerik.Reporting.TextBox();
            this.textBox84 = new Telerik.Reporting.TextBox();
            this.groupFooterSection1 = new Telerik.Reporting.GroupFooterSection();
            this.groupHeaderSection1 = new Telerik.Reporting.GroupHeaderSection();
            this.panel4 = new Telerik.Reporting.Panel();
            this.textBox27 = new Telerik.Reporting.TextBox();
            this.textBox28 = new Telerik.Reporting.TextBox();
            this.txtBoAnnan = new Telerik.Reporting.TextBox();
            this.txtLivingOther = new Telerik.Reporting.TextBox();
            this.txtLivingGroup = new Telerik.Reporting.TextBox();
            this.textBox32 = new Telerik.Reporting.TextBox();
            this.txtLivingHome = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.panel6 = new Telerik.Reporting.Panel();
            this.textBox43 = new Telerik.Reporting.TextBox();
            this.textBox49 = new Telerik.Reporting.TextBox();
            this.txtVistelseAnnan = new Telerik.Reporting.TextBox();
            this.txtVistelseJa = new Telerik.Reporting.TextBox();
            this.txtVistelseNej = new Telerik.Reporting.TextBox();
            this.panel7 = new Telerik.Reporting.Panel();
            this.textBox47 = new Telerik.Reporting.TextBox();
            this.txtPhoneBeneficiariesAmount = new Telerik.Reporting.TextBox();
            this.txtPhoneAnhorigaAmount = new Telerik.Reporting.TextBox();
            this.txtPhoneOthersAmount = new Telerik.Reporting.TextBox();
            this.textBox31 = new Telerik.Reporting.TextBox();
            this.panel1 = new Telerik.Reporting.Panel();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.txtPensionBenificiary = new Telerik.Reporting.TextBox();
            this.txtPensionBeneficiary = new Telerik.Reporting.TextBox();
            this.txtPensionOther = new Telerik.Reporting.TextBox();
            this.txtPensionOtherWho = new Telerik.Reporting.TextBox();
            this.txtPensionMig = new Telerik.Reporting.TextBox();
            this.panel2 = new Telerik.Reporting.Panel();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox17 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.txtMoneyAccount = new Telerik.Reporting.TextBox();
            this.txtMoneyVisit = new Telerik.Reporting.TextBox();
            this.panel3 = new Telerik.Reporting.Panel();
            this.textBox20 = new Telerik.Reporting.TextBox();
            this.textBox21 = new Telerik.Reporting.TextBox();
            this.textBox23 = new Telerik.Reporting.TextBox();
            this.txtAvtalBoendeYes = new Telerik.Reporting.TextBox();
            this.txtAvtalBoendeNo = new Telerik.Reporting.TextBox();
            this.panel15 = new Telerik.Reporting.Panel();
            this.textBox58 = new Telerik.Reporting.TextBox();
            this.textBox52 = new Telerik.Reporting.TextBox();
            this.textBox53 = new Telerik.Reporting.TextBox();
            this.textBox54 = new Telerik.Reporting.TextBox();
            this.textBox55 = new Telerik.Reporting.TextBox();
            this.textBox62 = new Telerik.Reporting.TextBox();
            this.textBox65 = new Telerik.Reporting.TextBox();
            this.textBox66 = new Telerik.Reporting.TextBox();
            this.panel8 = new Telerik.Reporting.Panel();
            this.textBox61 = new Telerik.Reporting.TextBox();
            this.txtBostadsstodJa = new Telerik.Reporting.TextBox();
            this.textBox56 = new Telerik.Reporting.TextBox();
            this.txtBostadsstodNej = new Telerik.Reporting.TextBox();
            this.textBox59 = new Telerik.Reporting.TextBox();
            this.textBox60 = new Telerik.Reporting.TextBox();
            this.textBox64 = new Telerik.Reporting.TextBox();
            this.txtForsorjningsstodJa = new Telerik.Reporting.TextBox();
            this.txtForsorjningsstodNej = new Telerik.Reporting.TextBox();
            this.textBox67 = new Telerik.Reporting.TextBox();
            this.textBox57 = new Telerik.Reporting.TextBox();
            this.textBox68 = new Telerik.Reporting.TextBox();
            this.textBox69 = new Telerik.Reporting.TextBox();
            this.textBox70 = new Telerik.Reporting.TextBox();
            this.txtHemforsakringNej = new Telerik.Reporting.TextBox();
            this.txtHemforsakringJa = new Telerik.Reporting.TextBox();
            this.textBox73 = new Telerik.Reporting.TextBox();
            this.textBox78 = new Telerik.Reporting.TextBox();
            this.txtLSSNej = new Telerik.Reporting.TextBox();
            this.txtLSSJa = new Telerik.Reporting.TextBox();
            this.textBox81 = new Telerik.Reporting.TextBox();
            this.textBox82 = new Telerik.Reporting.TextBox();
            this.txtAssistentNej = new Telerik.Reporting.TextBox();
            this.txtAssistentJa = new Telerik.Reporting.TextBox();
            this.textBox85 = new Telerik.Reporting.TextBox();
            this.textBox16 = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.textBox30 = new Telerik.Reporting.TextBox();
            this.textBox33 = new Telerik.Reporting.TextBox();
            this.textBox37 = new Telerik.Reporting.TextBox();
            this.textBox38 = new Telerik.Reporting.TextBox();
            this.textBox40 = new Telerik.Reporting.TextBox();
            this.textBox77 = new Telerik.Reporting.TextBox();
            this.txtHemtjanstJa = new Telerik.Reporting.TextBox();
            this.txtHemtjanstNej = new Telerik.Reporting.TextBox();
            this.textBox74 = new Telerik.Reporting.TextBox();
            this.textBox63 = new Telerik.Reporting.TextBox();
            this.textBox42 = new Telerik.Reporting.TextBox();
            this.textBox44 = new Telerik.Reporting.TextBox();
            this.textBox45 = new Telerik.Reporting.TextBox();
            this.textBox46 = new Telerik.Reporting.TextBox();
            this.textBox48 = new Telerik.Reporting.TextBox();
            this.textBox50 = new Telerik.Reporting.TextBox();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.textBox51 = new Telerik.Reporting.TextBox();
            this.textBox72 = new Telerik.Reporting.TextBox();
            this.textBox115 = new Telerik.Reporting.TextBox();
            this.panel5 = new Telerik.Reporting.Panel();
            this.textBox35 = new Telerik.Reporting.TextBox();
            this.textBox36 = new Telerik.Reporting.TextBox();
            this.txtVisit2 = new Telerik.Reporting.TextBox();
            this.txtVisit3 = new Telerik.Reporting.TextBox();
            this.textBox39 = new Telerik.Reporting.TextBox();
            this.txtVisit1 = new Telerik.Reporting.TextBox();
            this.textBox41 = new Telerik.Reporting.TextBox();
            this.txtVisit4 = new Telerik.Reporting.TextBox();
            this.textBox34 = new Telerik.Reporting.TextBox();
            this.groupFooterSection = new Telerik.Reporting.GroupFooterSection();
            this.groupHeaderSection = new Telerik.Reporting.GroupHeaderSection();
            this.panel13 = new Telerik.Reporting.Panel();
            this.textBox25 = new Telerik.Reporting.TextBox();
            this.txtKostnadsersattningSumma = new Telerik.Reporting.TextBox();
            this.txtKostnadsersattningJa = new Telerik.Reporting.TextBox();
            this.txtKostnadsersattningNej = new Telerik.Reporting.TextBox();
            this.textBox26 = new Telerik.Reporting.TextBox();
            this.textBox24 = new Telerik.Reporting.TextBox();
            this.textBox76 = new Telerik.Reporting.TextBox();
            this.textBox79 = new Telerik.Reporting.TextBox();
            this.panel10 = new Telerik.Reporting.Panel();
            this.textBox87 = new Telerik.Reporting.TextBox();
            this.textBox88 = new Telerik.Reporting.TextBox();
            this.textBox89 = new Telerik.Reporting.TextBox();
            this.txtArvodeOmvardnadJa = new Telerik.Reporting.TextBox();
            this.txtArvodeOmvardnadNej = new Telerik.Reporting.TextBox();
            this.panel11 = new Telerik.Reporting.Panel();
            this.textBox92 = new Telerik.Reporting.TextBox();
            this.textBox93 = new Telerik.Reporting.TextBox();
            this.textBox94 = new Telerik.Reporting.TextBox();
            this.txtArvodeEkonomiJa = new Telerik.Reporting.TextBox();
            this.txtArvodeEkonomiNej = new Telerik.Reporting.TextBox();
            this.textBox22 = new Telerik.Reporting.TextBox();
            this.panel12 = new Telerik.Reporting.Panel();
            this.textBox102 = new Telerik.Reporting.TextBox();
            this.textBox103 = new Telerik.Reporting.TextBox();
            this.table1 = new Telerik.Reporting.Table();
            this.textBox83 = new Telerik.Reporting.TextBox();
            this.textBox86 = new Telerik.Reporting.TextBox();
            this.textBox91 = new Telerik.Reporting.TextBox();
            this.textBox96 = new Telerik.Reporting.TextBox();
            this.textBox104 = new Telerik.Reporting.TextBox();
            this.textBox106 = new Telerik.Reporting.TextBox();
            this.textBox107 = new Telerik.Reporting.TextBox();
            this.textBox108 = new Telerik.Reporting.TextBox();
            this.textBox109 = new Telerik.Reporting.TextBox();
            this.textBox110 = new Telerik.Reporting.TextBox();
            this.textBox111 = new Telerik.Reporting.TextBox();
            this.textBox112 = new Telerik.Reporting.TextBox();
            this.textBox90 = new Telerik.Reporting.TextBox();
            this.textBox95 = new Telerik.Reporting.TextBox();
            this.textBox100 = new Telerik.Reporting.TextBox();
            this.textBox105 = new Telerik.Reporting.TextBox();
            this.textBox113 = new Telerik.Reporting.TextBox();
            this.textBox114 = new Telerik.Reporting.TextBox();
            this.textBox101 = new Telerik.Reporting.TextBox();
            this.shape2 = new Telerik.Reporting.Shape();
            this.textBox99 = new Telerik.Reporting.TextBox();
            this.textBox75 = new Telerik.Reporting.TextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.pageInfoTextBox = new Telerik.Reporting.TextBox();
            this.currentTimeTextBox = new Telerik.Reporting.TextBox();
            this.reportHeaderSection1 = new Telerik.Reporting.ReportHeaderSection();
            this.textBox18 = new Telerik.Reporting.TextBox();
            this.textBox19 = new Telerik.Reporting.TextBox();
            this.panel9 = new Telerik.Reporting.Panel();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.textBox7 = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.textBox29 = new Telerik.Reporting.TextBox();
            this.textBox71 = new Telerik.Reporting.TextBox();
            this.panel14 = new Telerik.Reporting.Panel();
            this.textBox97 = new Telerik.Reporting.TextBox();
            this.txtBeneficiaryName = new Telerik.Reporting.TextBox();
            this.textBox98 = new Telerik.Reporting.TextBox();
            this.txtBeneficiarySSN = new Telerik.Reporting.TextBox();
            #endregion

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // textBox80
            // 
            this.textBox80.Name = "textBox80";
            this.textBox80.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7900129556655884D), Telerik.Reporting.Drawing.Unit.Cm(0.39708369970321655D));
            this.textBox80.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox80.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox80.Value = "Betalas av:";
            // 
            // textBox84
            // 
            this.textBox84.Name = "textBox84";
            this.textBox84.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.7195868492126465D), Telerik.Reporting.Drawing.Unit.Cm(0.39708369970321655D));
            this.textBox84.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox84.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox84.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox84.Value = "Arvode:";
            // 
            // groupFooterSection1
            // 
            this.groupFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.13229165971279144D);
            this.groupFooterSection1.Name = "groupFooterSection1";
            // 
            // groupHeaderSection1
            // 
            this.groupHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(16.899999618530273D);
            this.groupHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel4,
            this.textBox6,
            this.panel6,
            this.panel7,
            this.textBox31,
            this.panel1,
            this.panel2,
            this.panel3,
            this.panel15,
            this.textBox65,
            this.textBox66,
            this.panel8,
            this.panel5});
            this.groupHeaderSection1.Name = "groupHeaderSection1";
            this.groupHeaderSection1.PageBreak = Telerik.Reporting.PageBreak.None;
            // 
            // panel4
            // 
            this.panel4.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox27,
            this.textBox28,
            this.txtBoAnnan,
            this.txtLivingOther,
            this.txtLivingGroup,
            this.textBox32,
            this.txtLivingHome});
            this.panel4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(0.6000000834465027D));
            this.panel4.Name = "panel4";
            this.panel4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.809799194335938D), Telerik.Reporting.Drawing.Unit.Cm(0.8999997973442078D));
            this.panel4.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox27
            // 
            this.textBox27.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.999800205230713D), Telerik.Reporting.Drawing.Unit.Cm(0.3999999761581421D));
            this.textBox27.Style.Font.Bold = true;
            this.textBox27.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox27.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox27.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox27.Value = "Huvudmannen har under året bott";
            // 
            // textBox28
            // 
            this.textBox28.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.6998999118804932D), Telerik.Reporting.Drawing.Unit.Cm(0.4000002145767212D));
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.1000001430511475D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox28.Style.Font.Bold = false;
            this.textBox28.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox28.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox28.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox28.Value = "i egen bostad";
            // 
            // txtBoAnnan
            // 
            this.txtBoAnnan.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.300300359725952D), Telerik.Reporting.Drawing.Unit.Cm(0.39999985694885254D));
            this.txtBoAnnan.Name = "txtBoAnnan";
            this.txtBoAnnan.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.299599647521973D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.txtBoAnnan.Style.Font.Bold = false;
            this.txtBoAnnan.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtBoAnnan.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.txtBoAnnan.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtBoAnnan.Value = "hos annan:...................................................................";
            // 
            // txtLivingOther
            // 
            this.txtLivingOther.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.800100326538086D), Telerik.Reporting.Drawing.Unit.Cm(0.39999985694885254D));
            this.txtLivingOther.Name = "txtLivingOther";
            this.txtLivingOther.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtLivingOther.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtLivingOther.Style.Font.Bold = true;
            this.txtLivingOther.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtLivingOther.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtLivingOther.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLivingOther.Value = "";
            // 
            // txtLivingGroup
            // 
            this.txtLivingGroup.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.771049499511719D), Telerik.Reporting.Drawing.Unit.Cm(0.39999985694885254D));
            this.txtLivingGroup.Name = "txtLivingGroup";
            this.txtLivingGroup.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtLivingGroup.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtLivingGroup.Style.Font.Bold = true;
            this.txtLivingGroup.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtLivingGroup.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtLivingGroup.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLivingGroup.Value = "";
            // 
            // textBox32
            // 
            this.textBox32.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.274802207946777D), Telerik.Reporting.Drawing.Unit.Cm(0.39999985694885254D));
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.10114860534668D), Telerik.Reporting.Drawing.Unit.Cm(0.400199830532074D));
            this.textBox32.Style.Font.Bold = false;
            this.textBox32.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox32.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox32.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox32.Value = "i gruppboende/särskilt boende";
            // 
            // txtLivingHome
            // 
            this.txtLivingHome.Anchoring = Telerik.Reporting.AnchoringStyles.Left;
            this.txtLivingHome.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.1769832968711853D), Telerik.Reporting.Drawing.Unit.Cm(0.4002000391483307D));
            this.txtLivingHome.Name = "txtLivingHome";
            this.txtLivingHome.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtLivingHome.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtLivingHome.Style.Font.Bold = true;
            this.txtLivingHome.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtLivingHome.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtLivingHome.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLivingHome.Value = "";
            // 
            // textBox6
            // 
            this.textBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.029281964525580406D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.8707170486450195D), Telerik.Reporting.Drawing.Unit.Cm(0.5997992157936096D));
            this.textBox6.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox6.Style.Font.Bold = true;
            this.textBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(11D);
            this.textBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox6.Value = "Uppgifter inom \"sörja för person\"";
            // 
            // panel6
            // 
            this.panel6.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox43,
            this.textBox49,
            this.txtVistelseAnnan,
            this.txtVistelseJa,
            this.txtVistelseNej});
            this.panel6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.500000238418579D));
            this.panel6.Name = "panel6";
            this.panel6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.80989933013916D), Telerik.Reporting.Drawing.Unit.Cm(0.9999992847442627D));
            this.panel6.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.panel6.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            // 
            // textBox43
            // 
            this.textBox43.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.434698104858398D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            this.textBox43.Style.Font.Bold = true;
            this.textBox43.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox43.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox43.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox43.Value = "Vistelse med huvudmannen utanför boendet:";
            // 
            // textBox49
            // 
            this.textBox49.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.7001994848251343D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Cm(0.400199830532074D));
            this.textBox49.Style.Font.Bold = false;
            this.textBox49.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox49.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox49.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox49.Value = "Nej";
            // 
            // txtVistelseAnnan
            // 
            this.txtVistelseAnnan.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.300400495529175D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            this.txtVistelseAnnan.Name = "txtVistelseAnnan";
            this.txtVistelseAnnan.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.9321915507316589D), Telerik.Reporting.Drawing.Unit.Cm(0.400199830532074D));
            this.txtVistelseAnnan.Style.Font.Bold = false;
            this.txtVistelseAnnan.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtVistelseAnnan.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.txtVistelseAnnan.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtVistelseAnnan.Value = "Ja";
            // 
            // txtVistelseJa
            // 
            this.txtVistelseJa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.8002004623413086D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            this.txtVistelseJa.Name = "txtVistelseJa";
            this.txtVistelseJa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtVistelseJa.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtVistelseJa.Style.Font.Bold = true;
            this.txtVistelseJa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtVistelseJa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtVistelseJa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtVistelseJa.Value = "";
            // 
            // txtVistelseNej
            // 
            this.txtVistelseNej.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.19999989867210388D), Telerik.Reporting.Drawing.Unit.Cm(0.5002003908157349D));
            this.txtVistelseNej.Name = "txtVistelseNej";
            this.txtVistelseNej.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtVistelseNej.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtVistelseNej.Style.Font.Bold = true;
            this.txtVistelseNej.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtVistelseNej.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtVistelseNej.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtVistelseNej.Value = "";
            // 
            // panel7
            // 
            this.panel7.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox47,
            this.txtPhoneBeneficiariesAmount,
            this.txtPhoneAnhorigaAmount,
            this.txtPhoneOthersAmount});
            this.panel7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.499999761581421D));
            this.panel7.Name = "panel7";
            this.panel7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.810100555419922D), Telerik.Reporting.Drawing.Unit.Cm(1.0000004768371582D));
            this.panel7.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.panel7.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            // 
            // textBox47
            // 
            this.textBox47.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.6349711418151855D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            this.textBox47.Style.Font.Bold = true;
            this.textBox47.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox47.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox47.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox47.Value = "Antal telefonsamtal:";
            // 
            // txtPhoneBeneficiariesAmount
            // 
            this.txtPhoneBeneficiariesAmount.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            this.txtPhoneBeneficiariesAmount.Name = "txtPhoneBeneficiariesAmount";
            this.txtPhoneBeneficiariesAmount.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.100100040435791D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.txtPhoneBeneficiariesAmount.Style.Font.Bold = false;
            this.txtPhoneBeneficiariesAmount.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtPhoneBeneficiariesAmount.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.txtPhoneBeneficiariesAmount.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.txtPhoneBeneficiariesAmount.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPhoneBeneficiariesAmount.Value = "med huvudman c:a.............";
            // 
            // txtPhoneAnhorigaAmount
            // 
            this.txtPhoneAnhorigaAmount.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.100001335144043D), Telerik.Reporting.Drawing.Unit.Cm(0.5014374256134033D));
            this.txtPhoneAnhorigaAmount.Name = "txtPhoneAnhorigaAmount";
            this.txtPhoneAnhorigaAmount.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.599999904632568D), Telerik.Reporting.Drawing.Unit.Cm(0.39856234192848206D));
            this.txtPhoneAnhorigaAmount.Style.Font.Bold = false;
            this.txtPhoneAnhorigaAmount.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtPhoneAnhorigaAmount.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPhoneAnhorigaAmount.Value = "med anhöriga eller boendet c:a..................";
            // 
            // txtPhoneOthersAmount
            // 
            this.txtPhoneOthersAmount.Anchoring = Telerik.Reporting.AnchoringStyles.Left;
            this.txtPhoneOthersAmount.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.700201034545898D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            this.txtPhoneOthersAmount.Name = "txtPhoneOthersAmount";
            this.txtPhoneOthersAmount.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.8789539337158203D), Telerik.Reporting.Drawing.Unit.Cm(0.39999955892562866D));
            this.txtPhoneOthersAmount.Style.Font.Bold = false;
            this.txtPhoneOthersAmount.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtPhoneOthersAmount.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPhoneOthersAmount.Value = "med andra c:a .................";
            // 
            // textBox31
            // 
            this.textBox31.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(12.100000381469727D));
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.499799728393555D), Telerik.Reporting.Drawing.Unit.Cm(0.6327260136604309D));
            this.textBox31.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox31.Style.Font.Bold = true;
            this.textBox31.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(11D);
            this.textBox31.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox31.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox31.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox31.Value = "Uppgifter inom \"förvalta egendom\"";
            // 
            // panel1
            // 
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox1,
            this.textBox3,
            this.txtPensionBenificiary,
            this.txtPensionBeneficiary,
            this.txtPensionOther,
            this.txtPensionOtherWho,
            this.txtPensionMig});
            this.panel1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0026807149406522512D), Telerik.Reporting.Drawing.Unit.Cm(12.732927322387695D));
            this.panel1.Name = "panel1";
            this.panel1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.807219505310059D), Telerik.Reporting.Drawing.Unit.Cm(0.9670724272727966D));
            this.panel1.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox1
            // 
            this.textBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.585860013961792D), Telerik.Reporting.Drawing.Unit.Cm(0.36697348952293396D));
            this.textBox1.Style.Font.Bold = true;
            this.textBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox1.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox1.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox1.Value = "Pensionen handhas av";
            // 
            // textBox3
            // 
            this.textBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.7202358245849609D), Telerik.Reporting.Drawing.Unit.Cm(0.46707257628440857D));
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Cm(0.37635114789009094D));
            this.textBox3.Style.Font.Bold = false;
            this.textBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox3.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox3.Value = "mig";
            // 
            // txtPensionBenificiary
            // 
            this.txtPensionBenificiary.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.7975196838378906D), Telerik.Reporting.Drawing.Unit.Cm(0.46707257628440857D));
            this.txtPensionBenificiary.Name = "txtPensionBenificiary";
            this.txtPensionBenificiary.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.7995996475219727D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.txtPensionBenificiary.Style.Font.Bold = false;
            this.txtPensionBenificiary.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtPensionBenificiary.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.txtPensionBenificiary.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPensionBenificiary.Value = "huvudmannen själv";
            // 
            // txtPensionBeneficiary
            // 
            this.txtPensionBeneficiary.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.2973196506500244D), Telerik.Reporting.Drawing.Unit.Cm(0.46707257628440857D));
            this.txtPensionBeneficiary.Name = "txtPensionBeneficiary";
            this.txtPensionBeneficiary.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtPensionBeneficiary.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtPensionBeneficiary.Style.Font.Bold = true;
            this.txtPensionBeneficiary.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtPensionBeneficiary.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtPensionBeneficiary.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPensionBeneficiary.Value = "";
            // 
            // txtPensionOther
            // 
            this.txtPensionOther.Anchoring = Telerik.Reporting.AnchoringStyles.Left;
            this.txtPensionOther.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.931816577911377D), Telerik.Reporting.Drawing.Unit.Cm(0.46707257628440857D));
            this.txtPensionOther.Name = "txtPensionOther";
            this.txtPensionOther.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtPensionOther.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtPensionOther.Style.Font.Bold = true;
            this.txtPensionOther.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtPensionOther.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtPensionOther.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPensionOther.Value = "";
            // 
            // txtPensionOtherWho
            // 
            this.txtPensionOtherWho.Anchoring = Telerik.Reporting.AnchoringStyles.Left;
            this.txtPensionOtherWho.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.432016849517822D), Telerik.Reporting.Drawing.Unit.Cm(0.46707257628440857D));
            this.txtPensionOtherWho.Name = "txtPensionOtherWho";
            this.txtPensionOtherWho.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.93436336517334D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.txtPensionOtherWho.Style.Font.Bold = false;
            this.txtPensionOtherWho.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtPensionOtherWho.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.txtPensionOtherWho.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPensionOtherWho.Value = ".......................................................................................................";
            // 
            // txtPensionMig
            // 
            this.txtPensionMig.Anchoring = Telerik.Reporting.AnchoringStyles.Left;
            this.txtPensionMig.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.1973191797733307D), Telerik.Reporting.Drawing.Unit.Cm(0.46707257628440857D));
            this.txtPensionMig.Name = "txtPensionMig";
            this.txtPensionMig.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtPensionMig.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtPensionMig.Style.Font.Bold = true;
            this.txtPensionMig.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtPensionMig.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtPensionMig.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPensionMig.Value = "";
            // 
            // panel2
            // 
            this.panel2.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox4,
            this.textBox17,
            this.textBox5,
            this.txtMoneyAccount,
            this.txtMoneyVisit});
            this.panel2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0027808379381895065D), Telerik.Reporting.Drawing.Unit.Cm(13.700200080871582D));
            this.panel2.Name = "panel2";
            this.panel2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.784939765930176D), Telerik.Reporting.Drawing.Unit.Cm(0.8997994065284729D));
            this.panel2.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.panel2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            // 
            // textBox4
            // 
            this.textBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.148664474487305D), Telerik.Reporting.Drawing.Unit.Cm(0.3997993469238281D));
            this.textBox4.Style.Font.Bold = true;
            this.textBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox4.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox4.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox4.Value = "Fickpengar:";
            // 
            // textBox17
            // 
            this.textBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.6001999378204346D), Telerik.Reporting.Drawing.Unit.Cm(0.3998011648654938D));
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.6001999378204346D), Telerik.Reporting.Drawing.Unit.Cm(0.407524973154068D));
            this.textBox17.Style.Font.Bold = false;
            this.textBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox17.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox17.Value = "lämnas vid besök";
            // 
            // textBox5
            // 
            this.textBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.600800037384033D), Telerik.Reporting.Drawing.Unit.Cm(0.39999979734420776D));
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.570388078689575D), Telerik.Reporting.Drawing.Unit.Cm(0.407326340675354D));
            this.textBox5.Style.Font.Bold = false;
            this.textBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox5.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox5.Value = "överförs till konto";
            // 
            // txtMoneyAccount
            // 
            this.txtMoneyAccount.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.2005999088287354D), Telerik.Reporting.Drawing.Unit.Cm(0.39999979734420776D));
            this.txtMoneyAccount.Name = "txtMoneyAccount";
            this.txtMoneyAccount.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtMoneyAccount.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtMoneyAccount.Style.Font.Bold = true;
            this.txtMoneyAccount.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtMoneyAccount.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtMoneyAccount.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtMoneyAccount.Value = "";
            // 
            // txtMoneyVisit
            // 
            this.txtMoneyVisit.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D), Telerik.Reporting.Drawing.Unit.Cm(0.3998011648654938D));
            this.txtMoneyVisit.Name = "txtMoneyVisit";
            this.txtMoneyVisit.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtMoneyVisit.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtMoneyVisit.Style.Font.Bold = true;
            this.txtMoneyVisit.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtMoneyVisit.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtMoneyVisit.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtMoneyVisit.Value = "";
            // 
            // panel3
            // 
            this.panel3.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox20,
            this.textBox21,
            this.textBox23,
            this.txtAvtalBoendeYes,
            this.txtAvtalBoendeNo});
            this.panel3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.814524173736572D), Telerik.Reporting.Drawing.Unit.Cm(13.700200080871582D));
            this.panel3.Name = "panel3";
            this.panel3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.995375156402588D), Telerik.Reporting.Drawing.Unit.Cm(0.8997994065284729D));
            this.panel3.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.panel3.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.panel3.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            // 
            // textBox20
            // 
            this.textBox20.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.248764514923096D), Telerik.Reporting.Drawing.Unit.Cm(0.39969921112060547D));
            this.textBox20.Style.Font.Bold = true;
            this.textBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox20.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox20.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox20.Value = "Avtal med boendet om ekonomi mm finns?";
            // 
            // textBox21
            // 
            this.textBox21.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.011978435330092907D), Telerik.Reporting.Drawing.Unit.Cm(0.3998011648654938D));
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.9001008868217468D), Telerik.Reporting.Drawing.Unit.Cm(0.3924742043018341D));
            this.textBox21.Style.Font.Bold = false;
            this.textBox21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox21.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox21.Value = "Nej";
            // 
            // textBox23
            // 
            this.textBox23.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.7120789289474487D), Telerik.Reporting.Drawing.Unit.Cm(0.3998011648654938D));
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.8244571089744568D), Telerik.Reporting.Drawing.Unit.Cm(0.3924742043018341D));
            this.textBox23.Style.Font.Bold = false;
            this.textBox23.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox23.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox23.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox23.Value = "Ja";

            #endregion
            // Alla andra initialiseringar sker i nästa del.
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
