namespace Raltalin.Reporting
{
    using System.ComponentModel;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
    using Telerik.Reporting.Drawing.Shapes;

    partial class BlankettW1000
    {
        private void InitializeComponent()
        {
            Telerik.Reporting.Group group1 = new Telerik.Reporting.Group();
            this.groupFooterSection1 = new Telerik.Reporting.GroupFooterSection();
            this.groupHeaderSection1 = new Telerik.Reporting.GroupHeaderSection();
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
            this.panel4 = new Telerik.Reporting.Panel();
            this.textBox27 = new Telerik.Reporting.TextBox();
            this.textBox28 = new Telerik.Reporting.TextBox();
            this.txtBoAnnan = new Telerik.Reporting.TextBox();
            this.txtLivingOther = new Telerik.Reporting.TextBox();
            this.txtLivingGroup = new Telerik.Reporting.TextBox();
            this.textBox32 = new Telerik.Reporting.TextBox();
            this.txtLivingHome = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.panel5 = new Telerik.Reporting.Panel();
            this.textBox34 = new Telerik.Reporting.TextBox();
            this.textBox35 = new Telerik.Reporting.TextBox();
            this.textBox36 = new Telerik.Reporting.TextBox();
            this.txtVisit2 = new Telerik.Reporting.TextBox();
            this.txtVisit3 = new Telerik.Reporting.TextBox();
            this.textBox39 = new Telerik.Reporting.TextBox();
            this.txtVisit1 = new Telerik.Reporting.TextBox();
            this.textBox41 = new Telerik.Reporting.TextBox();
            this.txtVisit4 = new Telerik.Reporting.TextBox();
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
            this.panel8 = new Telerik.Reporting.Panel();
            this.textBox61 = new Telerik.Reporting.TextBox();
            this.txtBostadsstodJa = new Telerik.Reporting.TextBox();
            this.textBox56 = new Telerik.Reporting.TextBox();
            this.txtBostadsstodNej = new Telerik.Reporting.TextBox();
            this.textBox59 = new Telerik.Reporting.TextBox();
            this.textBox60 = new Telerik.Reporting.TextBox();
            this.textBox63 = new Telerik.Reporting.TextBox();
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
            this.textBox74 = new Telerik.Reporting.TextBox();
            this.txtHemtjanstNej = new Telerik.Reporting.TextBox();
            this.txtHemtjanstJa = new Telerik.Reporting.TextBox();
            this.textBox77 = new Telerik.Reporting.TextBox();
            this.textBox78 = new Telerik.Reporting.TextBox();
            this.txtLSSNej = new Telerik.Reporting.TextBox();
            this.txtLSSJa = new Telerik.Reporting.TextBox();
            this.textBox81 = new Telerik.Reporting.TextBox();
            this.textBox82 = new Telerik.Reporting.TextBox();
            this.txtAssistentNej = new Telerik.Reporting.TextBox();
            this.txtAssistentJa = new Telerik.Reporting.TextBox();
            this.textBox85 = new Telerik.Reporting.TextBox();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.textBox16 = new Telerik.Reporting.TextBox();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.panel11 = new Telerik.Reporting.Panel();
            this.textBox92 = new Telerik.Reporting.TextBox();
            this.textBox93 = new Telerik.Reporting.TextBox();
            this.textBox94 = new Telerik.Reporting.TextBox();
            this.txtArvodeEkonomiJa = new Telerik.Reporting.TextBox();
            this.txtArvodeEkonomiNej = new Telerik.Reporting.TextBox();
            this.textBox22 = new Telerik.Reporting.TextBox();
            this.panel10 = new Telerik.Reporting.Panel();
            this.textBox87 = new Telerik.Reporting.TextBox();
            this.textBox88 = new Telerik.Reporting.TextBox();
            this.textBox89 = new Telerik.Reporting.TextBox();
            this.txtArvodeOmvardnadJa = new Telerik.Reporting.TextBox();
            this.txtArvodeOmvardnadNej = new Telerik.Reporting.TextBox();
            this.panel13 = new Telerik.Reporting.Panel();
            this.textBox24 = new Telerik.Reporting.TextBox();
            this.textBox25 = new Telerik.Reporting.TextBox();
            this.txtKostnadsersattningSumma = new Telerik.Reporting.TextBox();
            this.txtKostnadsersattningJa = new Telerik.Reporting.TextBox();
            this.txtKostnadsersattningNej = new Telerik.Reporting.TextBox();
            this.textBox26 = new Telerik.Reporting.TextBox();
            this.panel12 = new Telerik.Reporting.Panel();
            this.textBox102 = new Telerik.Reporting.TextBox();
            this.textBox103 = new Telerik.Reporting.TextBox();
            this.textBox104 = new Telerik.Reporting.TextBox();
            this.textBox101 = new Telerik.Reporting.TextBox();
            this.shape2 = new Telerik.Reporting.Shape();
            this.shape1 = new Telerik.Reporting.Shape();
            this.textBox99 = new Telerik.Reporting.TextBox();
            this.textBox29 = new Telerik.Reporting.TextBox();
            this.reportHeaderSection1 = new Telerik.Reporting.ReportHeaderSection();
            this.textBox18 = new Telerik.Reporting.TextBox();
            this.textBox19 = new Telerik.Reporting.TextBox();
            this.panel9 = new Telerik.Reporting.Panel();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.textBox7 = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.txtBeneficiarySSN = new Telerik.Reporting.TextBox();
            this.txtBeneficiaryName = new Telerik.Reporting.TextBox();
            this.textBox98 = new Telerik.Reporting.TextBox();
            this.textBox97 = new Telerik.Reporting.TextBox();
            this.pageInfoTextBox = new Telerik.Reporting.TextBox();
            this.currentTimeTextBox = new Telerik.Reporting.TextBox();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // groupFooterSection1
            // 
            this.groupFooterSection1.Height = Unit.Cm(0.13229165971279144D);
            this.groupFooterSection1.Name = "groupFooterSection1";
            // 
            // groupHeaderSection1
            // 
            this.groupHeaderSection1.Height = Unit.Cm(14.80009937286377D);
            this.groupHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox31,
            this.panel1,
            this.panel2,
            this.panel3,
            this.panel4,
            this.textBox6,
            this.panel5,
            this.panel6,
            this.panel7,
            this.panel8,
            this.textBox9});
            this.groupHeaderSection1.Name = "groupHeaderSection1";
            this.groupHeaderSection1.PageBreak = Telerik.Reporting.PageBreak.After;
            // 
            // textBox31
            // 
            this.textBox31.Location = new PointU(Unit.Cm(0D), Unit.Cm(0.00010052680590888485D));
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new SizeU(Unit.Cm(6.070717811584473D), Unit.Cm(0.4999999403953552D));
            this.textBox31.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox31.Style.Font.Bold = true;
            this.textBox31.Style.Font.Size = Unit.Point(12D);
            this.textBox31.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox31.Style.Padding.Right = Unit.Cm(0D);
            this.textBox31.Style.TextAlign = HorizontalAlign.Left;
            this.textBox31.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox31.Value = "EKONOMISK FÖRVALTNING";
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
            this.panel1.Location = new PointU(Unit.Cm(0.00010012308484874666D), Unit.Cm(0.500300943851471D));
            this.panel1.Name = "panel1";
            this.panel1.Size = new SizeU(Unit.Cm(15.809800148010254D), Unit.Cm(1.199999451637268D));
            this.panel1.Style.BorderStyle.Default = BorderType.Dashed;
            // 
            // textBox1
            // 
            this.textBox1.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new SizeU(Unit.Cm(3.7999000549316406D), Unit.Cm(0.4999999403953552D));
            this.textBox1.Style.Font.Bold = false;
            this.textBox1.Style.Font.Size = Unit.Point(10D);
            this.textBox1.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox1.Style.Padding.Right = Unit.Cm(0D);
            this.textBox1.Value = "Pensionen handhas av";
            // 
            // textBox3
            // 
            this.textBox3.Location = new PointU(Unit.Cm(0.6998999714851379D), Unit.Cm(0.5000001788139343D));
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new SizeU(Unit.Cm(0.800000011920929D), Unit.Cm(0.4999999403953552D));
            this.textBox3.Style.Font.Bold = false;
            this.textBox3.Style.Font.Size = Unit.Point(10D);
            this.textBox3.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox3.Value = "mig";
            // 
            // txtPensionBenificiary
            // 
            this.txtPensionBenificiary.Location = new PointU(Unit.Cm(4.599899768829346D), Unit.Cm(0.5000001788139343D));
            this.txtPensionBenificiary.Name = "txtPensionBenificiary";
            this.txtPensionBenificiary.Size = new SizeU(Unit.Cm(3.299999475479126D), Unit.Cm(0.4999999403953552D));
            this.txtPensionBenificiary.Style.Font.Bold = false;
            this.txtPensionBenificiary.Style.Font.Size = Unit.Point(10D);
            this.txtPensionBenificiary.Style.VerticalAlign = VerticalAlign.Bottom;
            this.txtPensionBenificiary.Value = "huvudmannen själv";
            // 
            // txtPensionBeneficiary
            // 
            this.txtPensionBeneficiary.Location = new PointU(Unit.Cm(3.9998998641967773D), Unit.Cm(0.5000001788139343D));
            this.txtPensionBeneficiary.Name = "txtPensionBeneficiary";
            this.txtPensionBeneficiary.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtPensionBeneficiary.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtPensionBeneficiary.Style.Font.Bold = true;
            this.txtPensionBeneficiary.Style.Font.Size = Unit.Point(12D);
            this.txtPensionBeneficiary.Style.TextAlign = HorizontalAlign.Center;
            this.txtPensionBeneficiary.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtPensionBeneficiary.Value = "";
            // 
            // txtPensionOther
            // 
            this.txtPensionOther.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtPensionOther.Location = new PointU(Unit.Cm(7.999899864196777D), Unit.Cm(0.49979832768440247D));
            this.txtPensionOther.Name = "txtPensionOther";
            this.txtPensionOther.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtPensionOther.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtPensionOther.Style.Font.Bold = true;
            this.txtPensionOther.Style.Font.Size = Unit.Point(12D);
            this.txtPensionOther.Style.TextAlign = HorizontalAlign.Center;
            this.txtPensionOther.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtPensionOther.Value = "";
            // 
            // txtPensionOtherWho
            // 
            this.txtPensionOtherWho.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtPensionOtherWho.Location = new PointU(Unit.Cm(8.599899291992188D), Unit.Cm(0.5000001788139343D));
            this.txtPensionOtherWho.Name = "txtPensionOtherWho";
            this.txtPensionOtherWho.Size = new SizeU(Unit.Cm(6.559593677520752D), Unit.Cm(0.4999999403953552D));
            this.txtPensionOtherWho.Style.Font.Bold = false;
            this.txtPensionOtherWho.Style.Font.Size = Unit.Point(10D);
            this.txtPensionOtherWho.Style.VerticalAlign = VerticalAlign.Bottom;
            this.txtPensionOtherWho.Value = ".........................................................";
            // 
            // txtPensionMig
            // 
            this.txtPensionMig.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtPensionMig.Location = new PointU(Unit.Cm(0.09989982843399048D), Unit.Cm(0.5002003908157349D));
            this.txtPensionMig.Name = "txtPensionMig";
            this.txtPensionMig.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtPensionMig.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtPensionMig.Style.Font.Bold = true;
            this.txtPensionMig.Style.Font.Size = Unit.Point(12D);
            this.txtPensionMig.Style.TextAlign = HorizontalAlign.Center;
            this.txtPensionMig.Style.VerticalAlign = VerticalAlign.Middle;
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
            this.panel2.Location = new PointU(Unit.Cm(0D), Unit.Cm(1.7005006074905396D));
            this.panel2.Name = "panel2";
            this.panel2.Size = new SizeU(Unit.Cm(7.800000190734863D), Unit.Cm(1.199999451637268D));
            this.panel2.Style.BorderStyle.Default = BorderType.Dashed;
            this.panel2.Style.BorderStyle.Top = BorderType.Solid;
            // 
            // textBox4
            // 
            this.textBox4.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new SizeU(Unit.Cm(3.7999000549316406D), Unit.Cm(0.4999999403953552D));
            this.textBox4.Style.Font.Bold = false;
            this.textBox4.Style.Font.Size = Unit.Point(10D);
            this.textBox4.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox4.Style.Padding.Right = Unit.Cm(0D);
            this.textBox4.Value = "Fickpengar";
            // 
            // textBox17
            // 
            this.textBox17.Location = new PointU(Unit.Cm(0.6000000238418579D), Unit.Cm(0.5000001788139343D));
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new SizeU(Unit.Cm(3D), Unit.Cm(0.4999999403953552D));
            this.textBox17.Style.Font.Bold = false;
            this.textBox17.Style.Font.Size = Unit.Point(10D);
            this.textBox17.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox17.Value = "lämnas vid besök";
            // 
            // textBox5
            // 
            this.textBox5.Location = new PointU(Unit.Cm(4.599999904632568D), Unit.Cm(0.5000001788139343D));
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new SizeU(Unit.Cm(3.0999996662139893D), Unit.Cm(0.4999999403953552D));
            this.textBox5.Style.Font.Bold = false;
            this.textBox5.Style.Font.Size = Unit.Point(10D);
            this.textBox5.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox5.Value = "överförs till konto";
            // 
            // txtMoneyAccount
            // 
            this.txtMoneyAccount.Location = new PointU(Unit.Cm(4D), Unit.Cm(0.5000001788139343D));
            this.txtMoneyAccount.Name = "txtMoneyAccount";
            this.txtMoneyAccount.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtMoneyAccount.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtMoneyAccount.Style.Font.Bold = true;
            this.txtMoneyAccount.Style.Font.Size = Unit.Point(12D);
            this.txtMoneyAccount.Style.TextAlign = HorizontalAlign.Center;
            this.txtMoneyAccount.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtMoneyAccount.Value = "";
            // 
            // txtMoneyVisit
            // 
            this.txtMoneyVisit.Location = new PointU(Unit.Cm(0.07071798294782639D), Unit.Cm(0.5002003908157349D));
            this.txtMoneyVisit.Name = "txtMoneyVisit";
            this.txtMoneyVisit.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtMoneyVisit.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtMoneyVisit.Style.Font.Bold = true;
            this.txtMoneyVisit.Style.Font.Size = Unit.Point(12D);
            this.txtMoneyVisit.Style.TextAlign = HorizontalAlign.Center;
            this.txtMoneyVisit.Style.VerticalAlign = VerticalAlign.Middle;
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
            this.panel3.Location = new PointU(Unit.Cm(7.829482078552246D), Unit.Cm(1.7006007432937622D));
            this.panel3.Name = "panel3";
            this.panel3.Size = new SizeU(Unit.Cm(7.9804182052612305D), Unit.Cm(1.199999451637268D));
            this.panel3.Style.BorderStyle.Default = BorderType.Dashed;
            this.panel3.Style.BorderStyle.Left = BorderType.Solid;
            this.panel3.Style.BorderStyle.Top = BorderType.Solid;
            // 
            // textBox20
            // 
            this.textBox20.Location = new PointU(Unit.Cm(0.20010164380073547D), Unit.Cm(0D));
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new SizeU(Unit.Cm(6.900000095367432D), Unit.Cm(0.4999999403953552D));
            this.textBox20.Style.Font.Bold = false;
            this.textBox20.Style.Font.Size = Unit.Point(10D);
            this.textBox20.Value = "Avtal med boendet om ekonomi mm finns?";
            // 
            // textBox21
            // 
            this.textBox21.Location = new PointU(Unit.Cm(0.6705182194709778D), Unit.Cm(0.5000001788139343D));
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new SizeU(Unit.Cm(0.9001008868217468D), Unit.Cm(0.4999999403953552D));
            this.textBox21.Style.Font.Bold = false;
            this.textBox21.Style.Font.Size = Unit.Point(10D);
            this.textBox21.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox21.Value = "Nej";
            // 
            // textBox23
            // 
            this.textBox23.Location = new PointU(Unit.Cm(3.970517873764038D), Unit.Cm(0.5000001788139343D));
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new SizeU(Unit.Cm(1.5000004768371582D), Unit.Cm(0.4999999403953552D));
            this.textBox23.Style.Font.Bold = false;
            this.textBox23.Style.Font.Size = Unit.Point(10D);
            this.textBox23.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox23.Value = "Ja";
            // 
            // txtAvtalBoendeYes
            // 
            this.txtAvtalBoendeYes.Location = new PointU(Unit.Cm(3.370518207550049D), Unit.Cm(0.5000001788139343D));
            this.txtAvtalBoendeYes.Name = "txtAvtalBoendeYes";
            this.txtAvtalBoendeYes.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtAvtalBoendeYes.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtAvtalBoendeYes.Style.Font.Bold = true;
            this.txtAvtalBoendeYes.Style.Font.Size = Unit.Point(12D);
            this.txtAvtalBoendeYes.Style.TextAlign = HorizontalAlign.Center;
            this.txtAvtalBoendeYes.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtAvtalBoendeYes.Value = "";
            // 
            // txtAvtalBoendeNo
            // 
            this.txtAvtalBoendeNo.Location = new PointU(Unit.Cm(0.07051713019609451D), Unit.Cm(0.5002003908157349D));
            this.txtAvtalBoendeNo.Name = "txtAvtalBoendeNo";
            this.txtAvtalBoendeNo.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtAvtalBoendeNo.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtAvtalBoendeNo.Style.Font.Bold = true;
            this.txtAvtalBoendeNo.Style.Font.Size = Unit.Point(12D);
            this.txtAvtalBoendeNo.Style.TextAlign = HorizontalAlign.Center;
            this.txtAvtalBoendeNo.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtAvtalBoendeNo.Value = "";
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
            this.panel4.Location = new PointU(Unit.Cm(0.00010012308484874666D), Unit.Cm(3.6999998092651367D));
            this.panel4.Name = "panel4";
            this.panel4.Size = new SizeU(Unit.Cm(15.809799194335938D), Unit.Cm(1.2000000476837158D));
            this.panel4.Style.BorderStyle.Default = BorderType.Dashed;
            // 
            // textBox27
            // 
            this.textBox27.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new SizeU(Unit.Cm(6.199999809265137D), Unit.Cm(0.4999999403953552D));
            this.textBox27.Style.Font.Bold = false;
            this.textBox27.Style.Font.Size = Unit.Point(10D);
            this.textBox27.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox27.Style.Padding.Right = Unit.Cm(0D);
            this.textBox27.Value = "Huvudmannen har under året bott";
            // 
            // textBox28
            // 
            this.textBox28.Location = new PointU(Unit.Cm(0.7998998761177063D), Unit.Cm(0.5000001788139343D));
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new SizeU(Unit.Cm(1.700100064277649D), Unit.Cm(0.4999999403953552D));
            this.textBox28.Style.Font.Bold = false;
            this.textBox28.Style.Font.Size = Unit.Point(10D);
            this.textBox28.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox28.Value = "i sitt hem";
            // 
            // txtBoAnnan
            // 
            this.txtBoAnnan.Location = new PointU(Unit.Cm(3.1999001502990723D), Unit.Cm(0.5000001788139343D));
            this.txtBoAnnan.Name = "txtBoAnnan";
            this.txtBoAnnan.Size = new SizeU(Unit.Cm(6.500100612640381D), Unit.Cm(0.4999999403953552D));
            this.txtBoAnnan.Style.Font.Bold = false;
            this.txtBoAnnan.Style.Font.Size = Unit.Point(10D);
            this.txtBoAnnan.Style.VerticalAlign = VerticalAlign.Bottom;
            this.txtBoAnnan.Value = "hos annan:..........................................";
            // 
            // txtLivingOther
            // 
            this.txtLivingOther.Location = new PointU(Unit.Cm(2.5998997688293457D), Unit.Cm(0.5000001788139343D));
            this.txtLivingOther.Name = "txtLivingOther";
            this.txtLivingOther.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtLivingOther.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtLivingOther.Style.Font.Bold = true;
            this.txtLivingOther.Style.Font.Size = Unit.Point(12D);
            this.txtLivingOther.Style.TextAlign = HorizontalAlign.Center;
            this.txtLivingOther.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtLivingOther.Value = "";
            // 
            // txtLivingGroup
            // 
            this.txtLivingGroup.Location = new PointU(Unit.Cm(9.79990005493164D), Unit.Cm(0.5000001788139343D));
            this.txtLivingGroup.Name = "txtLivingGroup";
            this.txtLivingGroup.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtLivingGroup.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtLivingGroup.Style.Font.Bold = true;
            this.txtLivingGroup.Style.Font.Size = Unit.Point(12D);
            this.txtLivingGroup.Style.TextAlign = HorizontalAlign.Center;
            this.txtLivingGroup.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtLivingGroup.Value = "";
            // 
            // textBox32
            // 
            this.textBox32.Location = new PointU(Unit.Cm(10.39989948272705D), Unit.Cm(0.5000001788139343D));
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new SizeU(Unit.Cm(4.699797630310059D), Unit.Cm(0.4999999403953552D));
            this.textBox32.Style.Font.Bold = false;
            this.textBox32.Style.Font.Size = Unit.Point(10D);
            this.textBox32.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox32.Value = "i gruppboende/på institution";
            // 
            // txtLivingHome
            // 
            this.txtLivingHome.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtLivingHome.Location = new PointU(Unit.Cm(0.09989982843399048D), Unit.Cm(0.5002003908157349D));
            this.txtLivingHome.Name = "txtLivingHome";
            this.txtLivingHome.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtLivingHome.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtLivingHome.Style.Font.Bold = true;
            this.txtLivingHome.Style.Font.Size = Unit.Point(12D);
            this.txtLivingHome.Style.TextAlign = HorizontalAlign.Center;
            this.txtLivingHome.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtLivingHome.Value = "";
            // 
            // textBox6
            // 
            this.textBox6.Location = new PointU(Unit.Cm(0D), Unit.Cm(3.1999995708465576D));
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new SizeU(Unit.Cm(6.070717811584473D), Unit.Cm(0.4999999403953552D));
            this.textBox6.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox6.Style.Font.Bold = true;
            this.textBox6.Style.Font.Size = Unit.Point(12D);
            this.textBox6.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox6.Style.Padding.Right = Unit.Cm(0D);
            this.textBox6.Style.TextAlign = HorizontalAlign.Left;
            this.textBox6.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox6.Value = "PERSONLIG OMVÅRDNAD";
            // 
            // panel5
            // 
            this.panel5.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox34,
            this.textBox35,
            this.textBox36,
            this.txtVisit2,
            this.txtVisit3,
            this.textBox39,
            this.txtVisit1,
            this.textBox41,
            this.txtVisit4});
            this.panel5.Location = new PointU(Unit.Cm(0D), Unit.Cm(4.9001994132995605D));
            this.panel5.Name = "panel5";
            this.panel5.Size = new SizeU(Unit.Cm(15.80989933013916D), Unit.Cm(1.2000000476837158D));
            this.panel5.Style.BorderStyle.Default = BorderType.Dashed;
            this.panel5.Style.BorderStyle.Top = BorderType.Solid;
            // 
            // textBox34
            // 
            this.textBox34.Location = new PointU(Unit.Cm(-1.2616315991920146E-08D), Unit.Cm(0D));
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new SizeU(Unit.Cm(6.199999809265137D), Unit.Cm(0.4999999403953552D));
            this.textBox34.Style.Font.Bold = false;
            this.textBox34.Style.Font.Size = Unit.Point(10D);
            this.textBox34.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox34.Style.Padding.Right = Unit.Cm(0D);
            this.textBox34.Value = "Besök hos huvudmannen";
            // 
            // textBox35
            // 
            this.textBox35.Location = new PointU(Unit.Cm(0.7000000476837158D), Unit.Cm(0.5000001788139343D));
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new SizeU(Unit.Cm(2.10010027885437D), Unit.Cm(0.4999999403953552D));
            this.textBox35.Style.Font.Bold = false;
            this.textBox35.Style.Font.Size = Unit.Point(10D);
            this.textBox35.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox35.Value = "inga besök";
            // 
            // textBox36
            // 
            this.textBox36.Location = new PointU(Unit.Cm(4D), Unit.Cm(0.5000001788139343D));
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new SizeU(Unit.Cm(1.9999990463256836D), Unit.Cm(0.4999999403953552D));
            this.textBox36.Style.Font.Bold = false;
            this.textBox36.Style.Font.Size = Unit.Point(10D);
            this.textBox36.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox36.Value = "1-2 besök";
            // 
            // txtVisit2
            // 
            this.txtVisit2.Location = new PointU(Unit.Cm(3.3999998569488525D), Unit.Cm(0.5000001788139343D));
            this.txtVisit2.Name = "txtVisit2";
            this.txtVisit2.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtVisit2.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtVisit2.Style.Font.Bold = true;
            this.txtVisit2.Style.Font.Size = Unit.Point(12D);
            this.txtVisit2.Style.TextAlign = HorizontalAlign.Center;
            this.txtVisit2.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtVisit2.Value = "";
            // 
            // txtVisit3
            // 
            this.txtVisit3.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtVisit3.Location = new PointU(Unit.Cm(6.3003153800964355D), Unit.Cm(0.5000001788139343D));
            this.txtVisit3.Name = "txtVisit3";
            this.txtVisit3.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtVisit3.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtVisit3.Style.Font.Bold = true;
            this.txtVisit3.Style.Font.Size = Unit.Point(12D);
            this.txtVisit3.Style.TextAlign = HorizontalAlign.Center;
            this.txtVisit3.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtVisit3.Value = "";
            // 
            // textBox39
            // 
            this.textBox39.Location = new PointU(Unit.Cm(6.900000095367432D), Unit.Cm(0.5000001788139343D));
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new SizeU(Unit.Cm(3.0587635040283203D), Unit.Cm(0.4999999403953552D));
            this.textBox39.Style.Font.Bold = false;
            this.textBox39.Style.Font.Size = Unit.Point(10D);
            this.textBox39.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox39.Value = "1-2 besök / månad";
            // 
            // txtVisit1
            // 
            this.txtVisit1.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtVisit1.Location = new PointU(Unit.Cm(0.09999993443489075D), Unit.Cm(0.5002003908157349D));
            this.txtVisit1.Name = "txtVisit1";
            this.txtVisit1.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtVisit1.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtVisit1.Style.Font.Bold = true;
            this.txtVisit1.Style.Font.Size = Unit.Point(12D);
            this.txtVisit1.Style.TextAlign = HorizontalAlign.Center;
            this.txtVisit1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtVisit1.Value = "";
            // 
            // textBox41
            // 
            this.textBox41.Location = new PointU(Unit.Cm(10.600000381469727D), Unit.Cm(0.5000001788139343D));
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new SizeU(Unit.Cm(3.1994848251342773D), Unit.Cm(0.4999999403953552D));
            this.textBox41.Style.Font.Bold = false;
            this.textBox41.Style.Font.Size = Unit.Point(10D);
            this.textBox41.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox41.Value = "1 besök/vecka";
            // 
            // txtVisit4
            // 
            this.txtVisit4.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtVisit4.Location = new PointU(Unit.Cm(10.000200271606445D), Unit.Cm(0.5000001788139343D));
            this.txtVisit4.Name = "txtVisit4";
            this.txtVisit4.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtVisit4.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtVisit4.Style.Font.Bold = true;
            this.txtVisit4.Style.Font.Size = Unit.Point(12D);
            this.txtVisit4.Style.TextAlign = HorizontalAlign.Center;
            this.txtVisit4.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtVisit4.Value = "";
            // 
            // panel6
            // 
            this.panel6.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox43,
            this.textBox49,
            this.txtVistelseAnnan,
            this.txtVistelseJa,
            this.txtVistelseNej});
            this.panel6.Location = new PointU(Unit.Cm(0D), Unit.Cm(6.100399017333984D));
            this.panel6.Name = "panel6";
            this.panel6.Size = new SizeU(Unit.Cm(15.80989933013916D), Unit.Cm(1.2000000476837158D));
            this.panel6.Style.BorderStyle.Default = BorderType.Dashed;
            this.panel6.Style.BorderStyle.Top = BorderType.Solid;
            // 
            // textBox43
            // 
            this.textBox43.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new SizeU(Unit.Cm(8.00031566619873D), Unit.Cm(0.4999999403953552D));
            this.textBox43.Style.Font.Bold = false;
            this.textBox43.Style.Font.Size = Unit.Point(10D);
            this.textBox43.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox43.Style.Padding.Right = Unit.Cm(0D);
            this.textBox43.Value = "Vistelse med huvudmannen utanför boendet";
            // 
            // textBox49
            // 
            this.textBox49.Location = new PointU(Unit.Cm(0.7000000476837158D), Unit.Cm(0.5000001788139343D));
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new SizeU(Unit.Cm(0.800000011920929D), Unit.Cm(0.4999999403953552D));
            this.textBox49.Style.Font.Bold = false;
            this.textBox49.Style.Font.Size = Unit.Point(10D);
            this.textBox49.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox49.Value = "Nej";
            // 
            // txtVistelseAnnan
            // 
            this.txtVistelseAnnan.Location = new PointU(Unit.Cm(4D), Unit.Cm(0.5000001788139343D));
            this.txtVistelseAnnan.Name = "txtVistelseAnnan";
            this.txtVistelseAnnan.Size = new SizeU(Unit.Cm(0.9321915507316589D), Unit.Cm(0.4999999403953552D));
            this.txtVistelseAnnan.Style.Font.Bold = false;
            this.txtVistelseAnnan.Style.Font.Size = Unit.Point(10D);
            this.txtVistelseAnnan.Style.VerticalAlign = VerticalAlign.Bottom;
            this.txtVistelseAnnan.Value = "Ja";
            // 
            // txtVistelseJa
            // 
            this.txtVistelseJa.Location = new PointU(Unit.Cm(3.3999998569488525D), Unit.Cm(0.5000001788139343D));
            this.txtVistelseJa.Name = "txtVistelseJa";
            this.txtVistelseJa.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtVistelseJa.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtVistelseJa.Style.Font.Bold = true;
            this.txtVistelseJa.Style.Font.Size = Unit.Point(12D);
            this.txtVistelseJa.Style.TextAlign = HorizontalAlign.Center;
            this.txtVistelseJa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtVistelseJa.Value = "";
            // 
            // txtVistelseNej
            // 
            this.txtVistelseNej.Location = new PointU(Unit.Cm(0.09999994933605194D), Unit.Cm(0.5002003908157349D));
            this.txtVistelseNej.Name = "txtVistelseNej";
            this.txtVistelseNej.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtVistelseNej.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtVistelseNej.Style.Font.Bold = true;
            this.txtVistelseNej.Style.Font.Size = Unit.Point(12D);
            this.txtVistelseNej.Style.TextAlign = HorizontalAlign.Center;
            this.txtVistelseNej.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtVistelseNej.Value = "";
            // 
            // panel7
            // 
            this.panel7.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox47,
            this.txtPhoneBeneficiariesAmount,
            this.txtPhoneAnhorigaAmount,
            this.txtPhoneOthersAmount});
            this.panel7.Location = new PointU(Unit.Cm(0.029181035235524178D), Unit.Cm(7.300599098205566D));
            this.panel7.Name = "panel7";
            this.panel7.Size = new SizeU(Unit.Cm(15.780718803405762D), Unit.Cm(1.199999451637268D));
            this.panel7.Style.BorderStyle.Default = BorderType.Dashed;
            this.panel7.Style.BorderStyle.Top = BorderType.Solid;
            // 
            // textBox47
            // 
            this.textBox47.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new SizeU(Unit.Cm(6.199999809265137D), Unit.Cm(0.4999999403953552D));
            this.textBox47.Style.Font.Bold = false;
            this.textBox47.Style.Font.Size = Unit.Point(10D);
            this.textBox47.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox47.Style.Padding.Right = Unit.Cm(0D);
            this.textBox47.Value = "Antal telefonsamtal";
            // 
            // txtPhoneBeneficiariesAmount
            // 
            this.txtPhoneBeneficiariesAmount.Location = new PointU(Unit.Cm(0.20000000298023224D), Unit.Cm(0.5000001788139343D));
            this.txtPhoneBeneficiariesAmount.Name = "txtPhoneBeneficiariesAmount";
            this.txtPhoneBeneficiariesAmount.Size = new SizeU(Unit.Cm(4.864986896514893D), Unit.Cm(0.4999999403953552D));
            this.txtPhoneBeneficiariesAmount.Style.Font.Bold = false;
            this.txtPhoneBeneficiariesAmount.Style.Font.Size = Unit.Point(10D);
            this.txtPhoneBeneficiariesAmount.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.txtPhoneBeneficiariesAmount.Style.Padding.Right = Unit.Cm(0D);
            this.txtPhoneBeneficiariesAmount.Style.VerticalAlign = VerticalAlign.Bottom;
            this.txtPhoneBeneficiariesAmount.Value = "med huvudman ca:.............";
            // 
            // txtPhoneAnhorigaAmount
            // 
            this.txtPhoneAnhorigaAmount.Location = new PointU(Unit.Cm(5.065187454223633D), Unit.Cm(0.49999934434890747D));
            this.txtPhoneAnhorigaAmount.Name = "txtPhoneAnhorigaAmount";
            this.txtPhoneAnhorigaAmount.Size = new SizeU(Unit.Cm(6.105631351470947D), Unit.Cm(0.4999999403953552D));
            this.txtPhoneAnhorigaAmount.Style.Font.Bold = false;
            this.txtPhoneAnhorigaAmount.Style.Font.Size = Unit.Point(10D);
            this.txtPhoneAnhorigaAmount.Style.VerticalAlign = VerticalAlign.Bottom;
            this.txtPhoneAnhorigaAmount.Value = "med anhöriga eller boendet ca:...........";
            // 
            // txtPhoneOthersAmount
            // 
            this.txtPhoneOthersAmount.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtPhoneOthersAmount.Location = new PointU(Unit.Cm(11.170819282531738D), Unit.Cm(0.5000001788139343D));
            this.txtPhoneOthersAmount.Name = "txtPhoneOthersAmount";
            this.txtPhoneOthersAmount.Size = new SizeU(Unit.Cm(3.617387056350708D), Unit.Cm(0.4999999403953552D));
            this.txtPhoneOthersAmount.Style.Font.Bold = false;
            this.txtPhoneOthersAmount.Style.Font.Size = Unit.Point(10D);
            this.txtPhoneOthersAmount.Style.VerticalAlign = VerticalAlign.Bottom;
            this.txtPhoneOthersAmount.Value = "med andra ca:............";
            // 
            // panel8
            // 
            this.panel8.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox61,
            this.txtBostadsstodJa,
            this.textBox56,
            this.txtBostadsstodNej,
            this.textBox59,
            this.textBox60,
            this.textBox63,
            this.textBox64,
            this.txtForsorjningsstodJa,
            this.txtForsorjningsstodNej,
            this.textBox67,
            this.textBox57,
            this.textBox68,
            this.textBox69,
            this.textBox70,
            this.txtHemforsakringNej,
            this.txtHemforsakringJa,
            this.textBox73,
            this.textBox74,
            this.txtHemtjanstNej,
            this.txtHemtjanstJa,
            this.textBox77,
            this.textBox78,
            this.txtLSSNej,
            this.txtLSSJa,
            this.textBox81,
            this.textBox82,
            this.txtAssistentNej,
            this.txtAssistentJa,
            this.textBox85,
            this.textBox10,
            this.textBox11,
            this.textBox13,
            this.textBox15,
            this.textBox16});
            this.panel8.Location = new PointU(Unit.Cm(0.00010093052696902305D), Unit.Cm(9.399999618530273D));
            this.panel8.Name = "panel8";
            this.panel8.Size = new SizeU(Unit.Cm(15.809800148010254D), Unit.Cm(5.200098991394043D));
            this.panel8.Style.BorderStyle.Default = BorderType.Dashed;
            // 
            // textBox61
            // 
            this.textBox61.Location = new PointU(Unit.Cm(0D), Unit.Cm(0.19856184720993042D));
            this.textBox61.Name = "textBox61";
            this.textBox61.Size = new SizeU(Unit.Cm(6.800314903259277D), Unit.Cm(0.4999999403953552D));
            this.textBox61.Style.Font.Bold = false;
            this.textBox61.Style.Font.Size = Unit.Point(10D);
            this.textBox61.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox61.Style.Padding.Right = Unit.Cm(0D);
            this.textBox61.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox61.Value = "Har du sökt bostadsstöd?";
            // 
            // txtBostadsstodJa
            // 
            this.txtBostadsstodJa.Location = new PointU(Unit.Cm(11.288966178894043D), Unit.Cm(0.19856184720993042D));
            this.txtBostadsstodJa.Name = "txtBostadsstodJa";
            this.txtBostadsstodJa.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtBostadsstodJa.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtBostadsstodJa.Style.Font.Bold = true;
            this.txtBostadsstodJa.Style.Font.Size = Unit.Point(12D);
            this.txtBostadsstodJa.Style.TextAlign = HorizontalAlign.Center;
            this.txtBostadsstodJa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtBostadsstodJa.Value = "";
            // 
            // textBox56
            // 
            this.textBox56.Location = new PointU(Unit.Cm(11.89989948272705D), Unit.Cm(0.2014363408088684D));
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new SizeU(Unit.Cm(0.5531251430511475D), Unit.Cm(0.4999999403953552D));
            this.textBox56.Style.Font.Bold = false;
            this.textBox56.Style.Font.Size = Unit.Point(10D);
            this.textBox56.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox56.Value = "Ja";
            // 
            // txtBostadsstodNej
            // 
            this.txtBostadsstodNej.Location = new PointU(Unit.Cm(13.791360855102539D), Unit.Cm(0.2014363408088684D));
            this.txtBostadsstodNej.Name = "txtBostadsstodNej";
            this.txtBostadsstodNej.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtBostadsstodNej.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtBostadsstodNej.Style.Font.Bold = true;
            this.txtBostadsstodNej.Style.Font.Size = Unit.Point(12D);
            this.txtBostadsstodNej.Style.TextAlign = HorizontalAlign.Center;
            this.txtBostadsstodNej.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtBostadsstodNej.Value = "";
            // 
            // textBox59
            // 
            this.textBox59.Location = new PointU(Unit.Cm(0D), Unit.Cm(0.9001001715660095D));
            this.textBox59.Name = "textBox59";
            this.textBox59.Size = new SizeU(Unit.Cm(8.89989948272705D), Unit.Cm(0.4999999403953552D));
            this.textBox59.Style.Font.Bold = false;
            this.textBox59.Style.Font.Size = Unit.Point(10D);
            this.textBox59.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox59.Style.Padding.Right = Unit.Cm(0D);
            this.textBox59.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox59.Value = "Har du sökt försörjningsstöd, handikappersättning mm?";
            // 
            // textBox60
            // 
            this.textBox60.Location = new PointU(Unit.Cm(0D), Unit.Cm(1.6000993251800537D));
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new SizeU(Unit.Cm(6.800214767456055D), Unit.Cm(0.4999999403953552D));
            this.textBox60.Style.Font.Bold = false;
            this.textBox60.Style.Font.Size = Unit.Point(10D);
            this.textBox60.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox60.Style.Padding.Right = Unit.Cm(0D);
            this.textBox60.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox60.Value = "Har din huvudman hemförsäkring?";
            // 
            // textBox63
            // 
            this.textBox63.Location = new PointU(Unit.Cm(0D), Unit.Cm(2.30153751373291D));
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new SizeU(Unit.Cm(8.899999618530273D), Unit.Cm(0.4999999403953552D));
            this.textBox63.Style.Font.Bold = false;
            this.textBox63.Style.Font.Size = Unit.Point(10D);
            this.textBox63.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox63.Style.Padding.Right = Unit.Cm(0D);
            this.textBox63.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox63.Value = "Har du sökt hemtjänst?";
            // 
            // textBox64
            // 
            this.textBox64.Location = new PointU(Unit.Cm(11.89989948272705D), Unit.Cm(0.9001001715660095D));
            this.textBox64.Name = "textBox64";
            this.textBox64.Size = new SizeU(Unit.Cm(0.5531251430511475D), Unit.Cm(0.4999999403953552D));
            this.textBox64.Style.Font.Bold = false;
            this.textBox64.Style.Font.Size = Unit.Point(10D);
            this.textBox64.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox64.Value = "Ja";
            // 
            // txtForsorjningsstodJa
            // 
            this.txtForsorjningsstodJa.Location = new PointU(Unit.Cm(11.288966178894043D), Unit.Cm(0.90010005235672D));
            this.txtForsorjningsstodJa.Name = "txtForsorjningsstodJa";
            this.txtForsorjningsstodJa.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtForsorjningsstodJa.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtForsorjningsstodJa.Style.Font.Bold = true;
            this.txtForsorjningsstodJa.Style.Font.Size = Unit.Point(12D);
            this.txtForsorjningsstodJa.Style.TextAlign = HorizontalAlign.Center;
            this.txtForsorjningsstodJa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtForsorjningsstodJa.Value = "";
            // 
            // txtForsorjningsstodNej
            // 
            this.txtForsorjningsstodNej.Location = new PointU(Unit.Cm(13.791360855102539D), Unit.Cm(0.9001001715660095D));
            this.txtForsorjningsstodNej.Name = "txtForsorjningsstodNej";
            this.txtForsorjningsstodNej.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtForsorjningsstodNej.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtForsorjningsstodNej.Style.Font.Bold = true;
            this.txtForsorjningsstodNej.Style.Font.Size = Unit.Point(12D);
            this.txtForsorjningsstodNej.Style.TextAlign = HorizontalAlign.Center;
            this.txtForsorjningsstodNej.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtForsorjningsstodNej.Value = "";
            // 
            // textBox67
            // 
            this.textBox67.Location = new PointU(Unit.Cm(14.399897575378418D), Unit.Cm(0.90010005235672D));
            this.textBox67.Name = "textBox67";
            this.textBox67.Size = new SizeU(Unit.Cm(0.7531242370605469D), Unit.Cm(0.4999999403953552D));
            this.textBox67.Style.Font.Bold = false;
            this.textBox67.Style.Font.Size = Unit.Point(10D);
            this.textBox67.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox67.Value = "Nej";
            // 
            // textBox57
            // 
            this.textBox57.Location = new PointU(Unit.Cm(14.399897575378418D), Unit.Cm(0.2014363408088684D));
            this.textBox57.Name = "textBox57";
            this.textBox57.Size = new SizeU(Unit.Cm(0.7531242370605469D), Unit.Cm(0.4999999403953552D));
            this.textBox57.Style.Font.Bold = false;
            this.textBox57.Style.Font.Size = Unit.Point(10D);
            this.textBox57.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox57.Value = "Nej";
            // 
            // textBox68
            // 
            this.textBox68.Location = new PointU(Unit.Cm(0D), Unit.Cm(2.998662233352661D));
            this.textBox68.Name = "textBox68";
            this.textBox68.Size = new SizeU(Unit.Cm(9.999899864196777D), Unit.Cm(0.4999999403953552D));
            this.textBox68.Style.Font.Bold = false;
            this.textBox68.Style.Font.Size = Unit.Point(10D);
            this.textBox68.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox68.Style.Padding.Right = Unit.Cm(0D);
            this.textBox68.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox68.Value = "Omfattas din huvudman av LSS (lagen om stöd och service)?";
            // 
            // textBox69
            // 
            this.textBox69.Location = new PointU(Unit.Cm(0D), Unit.Cm(3.7001001834869385D));
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new SizeU(Unit.Cm(9.5D), Unit.Cm(0.4999999403953552D));
            this.textBox69.Style.Font.Bold = false;
            this.textBox69.Style.Font.Size = Unit.Point(10D);
            this.textBox69.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox69.Style.Padding.Right = Unit.Cm(0D);
            this.textBox69.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox69.Value = "Har huvudmannen personlig assistent eller kontaktperson?";
            // 
            // textBox70
            // 
            this.textBox70.Location = new PointU(Unit.Cm(14.39989948272705D), Unit.Cm(1.59866201877594D));
            this.textBox70.Name = "textBox70";
            this.textBox70.Size = new SizeU(Unit.Cm(0.7531242370605469D), Unit.Cm(0.4999999403953552D));
            this.textBox70.Style.Font.Bold = false;
            this.textBox70.Style.Font.Size = Unit.Point(10D);
            this.textBox70.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox70.Value = "Nej";
            // 
            // txtHemforsakringNej
            // 
            this.txtHemforsakringNej.Location = new PointU(Unit.Cm(13.800000190734863D), Unit.Cm(1.6000995635986328D));
            this.txtHemforsakringNej.Name = "txtHemforsakringNej";
            this.txtHemforsakringNej.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtHemforsakringNej.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtHemforsakringNej.Style.Font.Bold = true;
            this.txtHemforsakringNej.Style.Font.Size = Unit.Point(12D);
            this.txtHemforsakringNej.Style.TextAlign = HorizontalAlign.Center;
            this.txtHemforsakringNej.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtHemforsakringNej.Value = "";
            // 
            // txtHemforsakringJa
            // 
            this.txtHemforsakringJa.Location = new PointU(Unit.Cm(11.299899101257324D), Unit.Cm(1.6000995635986328D));
            this.txtHemforsakringJa.Name = "txtHemforsakringJa";
            this.txtHemforsakringJa.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtHemforsakringJa.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtHemforsakringJa.Style.Font.Bold = true;
            this.txtHemforsakringJa.Style.Font.Size = Unit.Point(12D);
            this.txtHemforsakringJa.Style.TextAlign = HorizontalAlign.Center;
            this.txtHemforsakringJa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtHemforsakringJa.Value = "";
            // 
            // textBox73
            // 
            this.textBox73.Location = new PointU(Unit.Cm(11.89989948272705D), Unit.Cm(1.6000995635986328D));
            this.textBox73.Name = "textBox73";
            this.textBox73.Size = new SizeU(Unit.Cm(0.5531251430511475D), Unit.Cm(0.4999999403953552D));
            this.textBox73.Style.Font.Bold = false;
            this.textBox73.Style.Font.Size = Unit.Point(10D);
            this.textBox73.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox73.Value = "Ja";
            // 
            // textBox74
            // 
            this.textBox74.Location = new PointU(Unit.Cm(14.39989948272705D), Unit.Cm(2.30153751373291D));
            this.textBox74.Name = "textBox74";
            this.textBox74.Size = new SizeU(Unit.Cm(0.7531242370605469D), Unit.Cm(0.4999999403953552D));
            this.textBox74.Style.Font.Bold = false;
            this.textBox74.Style.Font.Size = Unit.Point(10D);
            this.textBox74.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox74.Value = "Nej";
            // 
            // txtHemtjanstNej
            // 
            this.txtHemtjanstNej.Location = new PointU(Unit.Cm(13.800000190734863D), Unit.Cm(2.30153751373291D));
            this.txtHemtjanstNej.Name = "txtHemtjanstNej";
            this.txtHemtjanstNej.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtHemtjanstNej.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtHemtjanstNej.Style.Font.Bold = true;
            this.txtHemtjanstNej.Style.Font.Size = Unit.Point(12D);
            this.txtHemtjanstNej.Style.TextAlign = HorizontalAlign.Center;
            this.txtHemtjanstNej.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtHemtjanstNej.Value = "";
            // 
            // txtHemtjanstJa
            // 
            this.txtHemtjanstJa.Location = new PointU(Unit.Cm(11.286458969116211D), Unit.Cm(2.300100088119507D));
            this.txtHemtjanstJa.Name = "txtHemtjanstJa";
            this.txtHemtjanstJa.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtHemtjanstJa.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtHemtjanstJa.Style.Font.Bold = true;
            this.txtHemtjanstJa.Style.Font.Size = Unit.Point(12D);
            this.txtHemtjanstJa.Style.TextAlign = HorizontalAlign.Center;
            this.txtHemtjanstJa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtHemtjanstJa.Value = "";
            // 
            // textBox77
            // 
            this.textBox77.Location = new PointU(Unit.Cm(11.89989948272705D), Unit.Cm(2.300100088119507D));
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new SizeU(Unit.Cm(0.5531251430511475D), Unit.Cm(0.4999999403953552D));
            this.textBox77.Style.Font.Bold = false;
            this.textBox77.Style.Font.Size = Unit.Point(10D);
            this.textBox77.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox77.Value = "Ja";
            // 
            // textBox78
            // 
            this.textBox78.Location = new PointU(Unit.Cm(14.39989948272705D), Unit.Cm(2.998662233352661D));
            this.textBox78.Name = "textBox78";
            this.textBox78.Size = new SizeU(Unit.Cm(0.7531242370605469D), Unit.Cm(0.4999999403953552D));
            this.textBox78.Style.Font.Bold = false;
            this.textBox78.Style.Font.Size = Unit.Point(10D);
            this.textBox78.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox78.Value = "Nej";
            // 
            // txtLSSNej
            // 
            this.txtLSSNej.Location = new PointU(Unit.Cm(13.800000190734863D), Unit.Cm(3.0000994205474854D));
            this.txtLSSNej.Name = "txtLSSNej";
            this.txtLSSNej.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtLSSNej.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtLSSNej.Style.Font.Bold = true;
            this.txtLSSNej.Style.Font.Size = Unit.Point(12D);
            this.txtLSSNej.Style.TextAlign = HorizontalAlign.Center;
            this.txtLSSNej.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtLSSNej.Value = "";
            // 
            // txtLSSJa
            // 
            this.txtLSSJa.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtLSSJa.Location = new PointU(Unit.Cm(11.286458969116211D), Unit.Cm(3.0000994205474854D));
            this.txtLSSJa.Name = "txtLSSJa";
            this.txtLSSJa.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtLSSJa.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtLSSJa.Style.Font.Bold = true;
            this.txtLSSJa.Style.Font.Size = Unit.Point(12D);
            this.txtLSSJa.Style.TextAlign = HorizontalAlign.Center;
            this.txtLSSJa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtLSSJa.Value = "";
            // 
            // textBox81
            // 
            this.textBox81.Location = new PointU(Unit.Cm(11.89989948272705D), Unit.Cm(3.0000994205474854D));
            this.textBox81.Name = "textBox81";
            this.textBox81.Size = new SizeU(Unit.Cm(0.5531251430511475D), Unit.Cm(0.4999999403953552D));
            this.textBox81.Style.Font.Bold = false;
            this.textBox81.Style.Font.Size = Unit.Point(10D);
            this.textBox81.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox81.Value = "Ja";
            // 
            // textBox82
            // 
            this.textBox82.Location = new PointU(Unit.Cm(14.39989948272705D), Unit.Cm(3.7001001834869385D));
            this.textBox82.Name = "textBox82";
            this.textBox82.Size = new SizeU(Unit.Cm(0.7531242370605469D), Unit.Cm(0.4999999403953552D));
            this.textBox82.Style.Font.Bold = false;
            this.textBox82.Style.Font.Size = Unit.Point(10D);
            this.textBox82.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox82.Value = "Nej";
            // 
            // txtAssistentNej
            // 
            this.txtAssistentNej.Location = new PointU(Unit.Cm(13.802508354187012D), Unit.Cm(3.7001001834869385D));
            this.txtAssistentNej.Name = "txtAssistentNej";
            this.txtAssistentNej.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtAssistentNej.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtAssistentNej.Style.Font.Bold = true;
            this.txtAssistentNej.Style.Font.Size = Unit.Point(12D);
            this.txtAssistentNej.Style.TextAlign = HorizontalAlign.Center;
            this.txtAssistentNej.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtAssistentNej.Value = "";
            // 
            // txtAssistentJa
            // 
            this.txtAssistentJa.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtAssistentJa.Location = new PointU(Unit.Cm(11.288966178894043D), Unit.Cm(3.7001001834869385D));
            this.txtAssistentJa.Name = "txtAssistentJa";
            this.txtAssistentJa.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtAssistentJa.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtAssistentJa.Style.Font.Bold = true;
            this.txtAssistentJa.Style.Font.Size = Unit.Point(12D);
            this.txtAssistentJa.Style.TextAlign = HorizontalAlign.Center;
            this.txtAssistentJa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtAssistentJa.Value = "";
            // 
            // textBox85
            // 
            this.textBox85.Location = new PointU(Unit.Cm(11.89989948272705D), Unit.Cm(3.6986629962921143D));
            this.textBox85.Name = "textBox85";
            this.textBox85.Size = new SizeU(Unit.Cm(0.5531251430511475D), Unit.Cm(0.4999999403953552D));
            this.textBox85.Style.Font.Bold = false;
            this.textBox85.Style.Font.Size = Unit.Point(10D);
            this.textBox85.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox85.Value = "Ja";
            // 
            // textBox10
            // 
            this.textBox10.Location = new PointU(Unit.Cm(11.89989948272705D), Unit.Cm(4.398662090301514D));
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new SizeU(Unit.Cm(0.5531251430511475D), Unit.Cm(0.4999999403953552D));
            this.textBox10.Style.Font.Bold = false;
            this.textBox10.Style.Font.Size = Unit.Point(10D);
            this.textBox10.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox10.Value = "Ja";
            // 
            // textBox11
            // 
            this.textBox11.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.textBox11.Location = new PointU(Unit.Cm(11.271249771118164D), Unit.Cm(4.400099754333496D));
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.textBox11.Style.BorderStyle.Default = BorderType.Dashed;
            this.textBox11.Style.Font.Bold = true;
            this.textBox11.Style.Font.Size = Unit.Point(12D);
            this.textBox11.Style.TextAlign = HorizontalAlign.Center;
            this.textBox11.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox11.Value = "";
            // 
            // textBox13
            // 
            this.textBox13.Location = new PointU(Unit.Cm(13.80501651763916D), Unit.Cm(4.400099754333496D));
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.textBox13.Style.BorderStyle.Default = BorderType.Dashed;
            this.textBox13.Style.Font.Bold = true;
            this.textBox13.Style.Font.Size = Unit.Point(12D);
            this.textBox13.Style.TextAlign = HorizontalAlign.Center;
            this.textBox13.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox13.Value = "";
            // 
            // textBox15
            // 
            this.textBox15.Location = new PointU(Unit.Cm(14.39989948272705D), Unit.Cm(4.398662090301514D));
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new SizeU(Unit.Cm(0.7531242370605469D), Unit.Cm(0.4999999403953552D));
            this.textBox15.Style.Font.Bold = false;
            this.textBox15.Style.Font.Size = Unit.Point(10D);
            this.textBox15.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox15.Value = "Nej";
            // 
            // textBox16
            // 
            this.textBox16.Location = new PointU(Unit.Cm(0D), Unit.Cm(4.400099754333496D));
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new SizeU(Unit.Cm(9.5D), Unit.Cm(0.4999999403953552D));
            this.textBox16.Style.Font.Bold = false;
            this.textBox16.Style.Font.Size = Unit.Point(10D);
            this.textBox16.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox16.Style.Padding.Right = Unit.Cm(0D);
            this.textBox16.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox16.Value = "Har du sökt fondmedel för din huvudman?";
            // 
            // textBox9
            // 
            this.textBox9.Location = new PointU(Unit.Cm(0D), Unit.Cm(8.899999618530273D));
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new SizeU(Unit.Cm(14.729081153869629D), Unit.Cm(0.4999999403953552D));
            this.textBox9.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox9.Style.Font.Bold = true;
            this.textBox9.Style.Font.Size = Unit.Point(12D);
            this.textBox9.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox9.Style.Padding.Right = Unit.Cm(0D);
            this.textBox9.Style.TextAlign = HorizontalAlign.Left;
            this.textBox9.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox9.Value = "FRÅGOR AVSEENDE ÅTGÄRDER FÖR DIN HUVUDMAN UNDER ÅRET";
            // 
            // detail
            // 
            this.detail.Height = Unit.Cm(12.30000114440918D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel11,
            this.textBox22,
            this.panel10,
            this.panel13,
            this.panel12,
            this.textBox101,
            this.shape2,
            this.shape1,
            this.textBox99,
            this.textBox29});
            this.detail.KeepTogether = false;
            this.detail.Name = "detail";
            // 
            // panel11
            // 
            this.panel11.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox92,
            this.textBox93,
            this.textBox94,
            this.txtArvodeEkonomiJa,
            this.txtArvodeEkonomiNej});
            this.panel11.Location = new PointU(Unit.Cm(0D), Unit.Cm(1.1000006198883057D));
            this.panel11.Name = "panel11";
            this.panel11.Size = new SizeU(Unit.Cm(7.799698352813721D), Unit.Cm(1.199999451637268D));
            this.panel11.Style.BorderStyle.Bottom = BorderType.Dashed;
            this.panel11.Style.BorderStyle.Default = BorderType.Dashed;
            this.panel11.Style.BorderStyle.Left = BorderType.Dashed;
            this.panel11.Style.BorderStyle.Right = BorderType.Dashed;
            this.panel11.Style.BorderStyle.Top = BorderType.Dashed;
            // 
            // textBox92
            // 
            this.textBox92.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            this.textBox92.Name = "textBox92";
            this.textBox92.Size = new SizeU(Unit.Cm(6.999899387359619D), Unit.Cm(0.4999999403953552D));
            this.textBox92.Style.Font.Bold = false;
            this.textBox92.Style.Font.Size = Unit.Point(10D);
            this.textBox92.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox92.Value = "Arvode för ekonomisk förvaltning begäres?";
            // 
            // textBox93
            // 
            this.textBox93.Location = new PointU(Unit.Cm(0.6999999284744263D), Unit.Cm(0.5000001788139343D));
            this.textBox93.Name = "textBox93";
            this.textBox93.Size = new SizeU(Unit.Cm(0.800000011920929D), Unit.Cm(0.4999999403953552D));
            this.textBox93.Style.Font.Bold = false;
            this.textBox93.Style.Font.Size = Unit.Point(10D);
            this.textBox93.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox93.Value = "Nej";
            // 
            // textBox94
            // 
            this.textBox94.Location = new PointU(Unit.Cm(4.299999713897705D), Unit.Cm(0.5000001788139343D));
            this.textBox94.Name = "textBox94";
            this.textBox94.Size = new SizeU(Unit.Cm(0.7941678166389465D), Unit.Cm(0.4999999403953552D));
            this.textBox94.Style.Font.Bold = false;
            this.textBox94.Style.Font.Size = Unit.Point(10D);
            this.textBox94.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox94.Value = "Ja";
            // 
            // txtArvodeEkonomiJa
            // 
            this.txtArvodeEkonomiJa.Location = new PointU(Unit.Cm(3.700000047683716D), Unit.Cm(0.5000001788139343D));
            this.txtArvodeEkonomiJa.Name = "txtArvodeEkonomiJa";
            this.txtArvodeEkonomiJa.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtArvodeEkonomiJa.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtArvodeEkonomiJa.Style.Font.Bold = true;
            this.txtArvodeEkonomiJa.Style.Font.Size = Unit.Point(12D);
            this.txtArvodeEkonomiJa.Style.TextAlign = HorizontalAlign.Center;
            this.txtArvodeEkonomiJa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtArvodeEkonomiJa.Value = "";
            // 
            // txtArvodeEkonomiNej
            // 
            this.txtArvodeEkonomiNej.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtArvodeEkonomiNej.Location = new PointU(Unit.Cm(0.09999994933605194D), Unit.Cm(0.5002003908157349D));
            this.txtArvodeEkonomiNej.Name = "txtArvodeEkonomiNej";
            this.txtArvodeEkonomiNej.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtArvodeEkonomiNej.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtArvodeEkonomiNej.Style.Font.Bold = true;
            this.txtArvodeEkonomiNej.Style.Font.Size = Unit.Point(12D);
            this.txtArvodeEkonomiNej.Style.TextAlign = HorizontalAlign.Center;
            this.txtArvodeEkonomiNej.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtArvodeEkonomiNej.Value = "";
            // 
            // textBox22
            // 
            this.textBox22.Location = new PointU(Unit.Cm(0D), Unit.Cm(0.5998002290725708D));
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new SizeU(Unit.Cm(9.929582595825195D), Unit.Cm(0.4999999403953552D));
            this.textBox22.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox22.Style.Font.Bold = true;
            this.textBox22.Style.Font.Size = Unit.Point(12D);
            this.textBox22.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox22.Style.TextAlign = HorizontalAlign.Left;
            this.textBox22.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox22.Value = "BEGÄRAN OM ARVODE";
            // 
            // panel10
            // 
            this.panel10.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox87,
            this.textBox88,
            this.textBox89,
            this.txtArvodeOmvardnadJa,
            this.txtArvodeOmvardnadNej});
            this.panel10.Location = new PointU(Unit.Cm(7.829482078552246D), Unit.Cm(1.1000006198883057D));
            this.panel10.Name = "panel10";
            this.panel10.Size = new SizeU(Unit.Cm(7.980417251586914D), Unit.Cm(1.199999451637268D));
            this.panel10.Style.BorderStyle.Bottom = BorderType.Dashed;
            this.panel10.Style.BorderStyle.Default = BorderType.Dashed;
            this.panel10.Style.BorderStyle.Left = BorderType.Solid;
            this.panel10.Style.BorderStyle.Right = BorderType.Dashed;
            this.panel10.Style.BorderStyle.Top = BorderType.Dashed;
            // 
            // textBox87
            // 
            this.textBox87.Location = new PointU(Unit.Cm(0.20010164380073547D), Unit.Cm(0D));
            this.textBox87.Name = "textBox87";
            this.textBox87.Size = new SizeU(Unit.Cm(6.900000095367432D), Unit.Cm(0.4999999403953552D));
            this.textBox87.Style.Font.Bold = false;
            this.textBox87.Style.Font.Size = Unit.Point(10D);
            this.textBox87.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox87.Value = "Arvode för personlig omvårdnad begäres?";
            // 
            // textBox88
            // 
            this.textBox88.Location = new PointU(Unit.Cm(0.7705169916152954D), Unit.Cm(0.5000001788139343D));
            this.textBox88.Name = "textBox88";
            this.textBox88.Size = new SizeU(Unit.Cm(0.9001008868217468D), Unit.Cm(0.4999999403953552D));
            this.textBox88.Style.Font.Bold = false;
            this.textBox88.Style.Font.Size = Unit.Point(10D);
            this.textBox88.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox88.Value = "Nej";
            // 
            // textBox89
            // 
            this.textBox89.Location = new PointU(Unit.Cm(2.970518112182617D), Unit.Cm(0.5000001788139343D));
            this.textBox89.Name = "textBox89";
            this.textBox89.Size = new SizeU(Unit.Cm(1.5000004768371582D), Unit.Cm(0.4999999403953552D));
            this.textBox89.Style.Font.Bold = false;
            this.textBox89.Style.Font.Size = Unit.Point(10D);
            this.textBox89.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox89.Value = "Ja";
            // 
            // txtArvodeOmvardnadJa
            // 
            this.txtArvodeOmvardnadJa.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtArvodeOmvardnadJa.Location = new PointU(Unit.Cm(2.3705170154571533D), Unit.Cm(0.5000001788139343D));
            this.txtArvodeOmvardnadJa.Name = "txtArvodeOmvardnadJa";
            this.txtArvodeOmvardnadJa.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtArvodeOmvardnadJa.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtArvodeOmvardnadJa.Style.Font.Bold = true;
            this.txtArvodeOmvardnadJa.Style.Font.Size = Unit.Point(12D);
            this.txtArvodeOmvardnadJa.Style.TextAlign = HorizontalAlign.Center;
            this.txtArvodeOmvardnadJa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtArvodeOmvardnadJa.Value = "";
            // 
            // txtArvodeOmvardnadNej
            // 
            this.txtArvodeOmvardnadNej.Anchoring = Telerik.Reporting.AnchoringStyles.Bottom;
            this.txtArvodeOmvardnadNej.Location = new PointU(Unit.Cm(0.20010143518447876D), Unit.Cm(0.5002003908157349D));
            this.txtArvodeOmvardnadNej.Name = "txtArvodeOmvardnadNej";
            this.txtArvodeOmvardnadNej.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtArvodeOmvardnadNej.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtArvodeOmvardnadNej.Style.Font.Bold = true;
            this.txtArvodeOmvardnadNej.Style.Font.Size = Unit.Point(12D);
            this.txtArvodeOmvardnadNej.Style.TextAlign = HorizontalAlign.Center;
            this.txtArvodeOmvardnadNej.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtArvodeOmvardnadNej.Value = "";
            // 
            // panel13
            // 
            this.panel13.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox24,
            this.textBox25,
            this.txtKostnadsersattningSumma,
            this.txtKostnadsersattningJa,
            this.txtKostnadsersattningNej,
            this.textBox26});
            this.panel13.Location = new PointU(Unit.Cm(0D), Unit.Cm(2.3002002239227295D));
            this.panel13.Name = "panel13";
            this.panel13.Size = new SizeU(Unit.Cm(15.80989933013916D), Unit.Cm(1.2000000476837158D));
            this.panel13.Style.BorderStyle.Bottom = BorderType.Dashed;
            this.panel13.Style.BorderStyle.Default = BorderType.Dashed;
            this.panel13.Style.BorderStyle.Left = BorderType.Dashed;
            this.panel13.Style.BorderStyle.Right = BorderType.Dashed;
            this.panel13.Style.BorderStyle.Top = BorderType.Solid;
            // 
            // textBox24
            // 
            this.textBox24.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new SizeU(Unit.Cm(6.999899387359619D), Unit.Cm(0.4999999403953552D));
            this.textBox24.Style.Font.Bold = false;
            this.textBox24.Style.Font.Size = Unit.Point(10D);
            this.textBox24.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox24.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox24.Value = "Kostnadsersättning begäres";
            // 
            // textBox25
            // 
            this.textBox25.Location = new PointU(Unit.Cm(0.6000000238418579D), Unit.Cm(0.5000001788139343D));
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new SizeU(Unit.Cm(0.8292819857597351D), Unit.Cm(0.4999999403953552D));
            this.textBox25.Style.Font.Bold = false;
            this.textBox25.Style.Font.Size = Unit.Point(10D);
            this.textBox25.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox25.Value = "Nej";
            // 
            // txtKostnadsersattningSumma
            // 
            this.txtKostnadsersattningSumma.Location = new PointU(Unit.Cm(2.1000001430511475D), Unit.Cm(0.5000001788139343D));
            this.txtKostnadsersattningSumma.Name = "txtKostnadsersattningSumma";
            this.txtKostnadsersattningSumma.Size = new SizeU(Unit.Cm(6.299998760223389D), Unit.Cm(0.5002002120018005D));
            this.txtKostnadsersattningSumma.Style.Font.Bold = false;
            this.txtKostnadsersattningSumma.Style.Font.Size = Unit.Point(10D);
            this.txtKostnadsersattningSumma.Style.VerticalAlign = VerticalAlign.Bottom;
            this.txtKostnadsersattningSumma.Value = "Ja, faktisk ersättning med:.....................";
            // 
            // txtKostnadsersattningJa
            // 
            this.txtKostnadsersattningJa.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtKostnadsersattningJa.Location = new PointU(Unit.Cm(1.5D), Unit.Cm(0.5000001788139343D));
            this.txtKostnadsersattningJa.Name = "txtKostnadsersattningJa";
            this.txtKostnadsersattningJa.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtKostnadsersattningJa.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtKostnadsersattningJa.Style.Font.Bold = true;
            this.txtKostnadsersattningJa.Style.Font.Size = Unit.Point(12D);
            this.txtKostnadsersattningJa.Style.TextAlign = HorizontalAlign.Center;
            this.txtKostnadsersattningJa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtKostnadsersattningJa.Value = "";
            // 
            // txtKostnadsersattningNej
            // 
            this.txtKostnadsersattningNej.Anchoring = Telerik.Reporting.AnchoringStyles.Bottom;
            this.txtKostnadsersattningNej.Location = new PointU(Unit.Cm(0.07071798294782639D), Unit.Cm(0.5002003908157349D));
            this.txtKostnadsersattningNej.Name = "txtKostnadsersattningNej";
            this.txtKostnadsersattningNej.Size = new SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtKostnadsersattningNej.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtKostnadsersattningNej.Style.Font.Bold = true;
            this.txtKostnadsersattningNej.Style.Font.Size = Unit.Point(12D);
            this.txtKostnadsersattningNej.Style.TextAlign = HorizontalAlign.Center;
            this.txtKostnadsersattningNej.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtKostnadsersattningNej.Value = "";
            // 
            // textBox26
            // 
            this.textBox26.Location = new PointU(Unit.Cm(8.400198936462402D), Unit.Cm(0.49856290221214294D));
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new SizeU(Unit.Cm(2.5998003482818604D), Unit.Cm(0.4999999403953552D));
            this.textBox26.Style.Font.Bold = true;
            this.textBox26.Style.Font.Size = Unit.Point(10D);
            this.textBox26.Style.VerticalAlign = VerticalAlign.Bottom;
            this.textBox26.Value = "(skall styrkas)";
            // 
            // panel12
            // 
            this.panel12.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox102,
            this.textBox103,
            this.textBox104});
            this.panel12.Location = new PointU(Unit.Cm(0D), Unit.Cm(9.799999237060547D));
            this.panel12.Name = "panel12";
            this.panel12.Size = new SizeU(Unit.Cm(15.80989933013916D), Unit.Cm(1.7999999523162842D));
            this.panel12.Style.BorderStyle.Default = BorderType.Dashed;
            // 
            // textBox102
            // 
            this.textBox102.Location = new PointU(Unit.Cm(3.999999523162842D), Unit.Cm(0.08760123699903488D));
            this.textBox102.Name = "textBox102";
            this.textBox102.Size = new SizeU(Unit.Cm(7.4000020027160645D), Unit.Cm(0.4999999403953552D));
            this.textBox102.Style.Font.Bold = true;
            this.textBox102.Style.Font.Size = Unit.Point(10D);
            this.textBox102.Value = "ÖVERFÖRMYNDARENS ANTECKNINGAR";
            // 
            // textBox103
            // 
            this.textBox103.Location = new PointU(Unit.Cm(0.20000000298023224D), Unit.Cm(1.1000006198883057D));
            this.textBox103.Name = "textBox103";
            this.textBox103.Size = new SizeU(Unit.Cm(1.9000002145767212D), Unit.Cm(0.6000005006790161D));
            this.textBox103.Style.Font.Size = Unit.Point(9D);
            this.textBox103.Value = "Granskad";
            // 
            // textBox104
            // 
            this.textBox104.Location = new PointU(Unit.Cm(6.800515174865723D), Unit.Cm(1.0999974012374878D));
            this.textBox104.Name = "textBox104";
            this.textBox104.Size = new SizeU(Unit.Cm(8.359079360961914D), Unit.Cm(0.6000005006790161D));
            this.textBox104.Style.Font.Size = Unit.Point(9D);
            this.textBox104.Value = "Signatur...........................................................................";
            // 
            // textBox101
            // 
            this.textBox101.Location = new PointU(Unit.Cm(3.700000047683716D), Unit.Cm(7.899998664855957D));
            this.textBox101.Name = "textBox101";
            this.textBox101.Size = new SizeU(Unit.Cm(2.9004156589508057D), Unit.Cm(0.6000005006790161D));
            this.textBox101.Style.Font.Size = Unit.Point(9D);
            this.textBox101.Value = "Namn";
            // 
            // shape2
            // 
            this.shape2.Location = new PointU(Unit.Cm(3.703326940536499D), Unit.Cm(7.699798107147217D));
            this.shape2.Name = "shape2";
            this.shape2.ShapeType = new LineShape(LineDirection.EW);
            this.shape2.Size = new SizeU(Unit.Cm(10.697089195251465D), Unit.Cm(0.20000000298023224D));
            this.shape2.Style.LineStyle = LineStyle.Dotted;
            // 
            // shape1
            // 
            this.shape1.Location = new PointU(Unit.Cm(0.13229165971279144D), Unit.Cm(7.700001239776611D));
            this.shape1.Name = "shape1";
            this.shape1.ShapeType = new LineShape(LineDirection.EW);
            this.shape1.Size = new SizeU(Unit.Cm(2.9004156589508057D), Unit.Cm(0.20000000298023224D));
            this.shape1.Style.LineStyle = LineStyle.Dotted;
            // 
            // textBox99
            // 
            this.textBox99.Location = new PointU(Unit.Cm(0D), Unit.Cm(6.095832347869873D));
            this.textBox99.Name = "textBox99";
            this.textBox99.Size = new SizeU(Unit.Cm(14.400415420532227D), Unit.Cm(0.6000005006790161D));
            this.textBox99.Style.Font.Size = Unit.Point(9D);
            this.textBox99.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox99.Value = "Härmed intygas på heder och samvete att de upgifter som lämnas i denna årsredogörelse är riktiga:";
            // 
            // textBox29
            // 
            this.textBox29.Location = new PointU(Unit.Cm(0.13229165971279144D), Unit.Cm(7.899998664855957D));
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new SizeU(Unit.Cm(2.9004156589508057D), Unit.Cm(0.6000005006790161D));
            this.textBox29.Style.Font.Size = Unit.Point(9D);
            this.textBox29.Value = "Datum";
            // 
            // reportHeaderSection1
            // 
            this.reportHeaderSection1.Height = Unit.Cm(4.399899959564209D);
            this.reportHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox18,
            this.textBox19,
            this.panel9,
            this.textBox7,
            this.textBox8,
            this.txtBeneficiarySSN,
            this.txtBeneficiaryName,
            this.textBox98,
            this.textBox97});
            this.reportHeaderSection1.Name = "reportHeaderSection1";
            // 
            // textBox18
            // 
            this.textBox18.Location = new PointU(Unit.Cm(9.949371337890625D), Unit.Cm(0.6003999710083008D));
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new SizeU(Unit.Cm(5.512292385101318D), Unit.Cm(0.5249003171920776D));
            this.textBox18.Style.Font.Bold = true;
            this.textBox18.Style.Font.Size = Unit.Point(10D);
            this.textBox18.Value = "Bilaga till års- eller sluträkning";
            // 
            // textBox19
            // 
            this.textBox19.Location = new PointU(Unit.Cm(9.965426445007324D), Unit.Cm(0.0002000443055294454D));
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new SizeU(Unit.Cm(5.300000190734863D), Unit.Cm(0.5999999046325684D));
            this.textBox19.Style.Font.Bold = true;
            this.textBox19.Style.Font.Size = Unit.Point(14D);
            this.textBox19.Value = "ÅRSREDOGÖRELSE";
            // 
            // panel9
            // 
            this.panel9.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox14,
            this.textBox2,
            this.textBox12});
            this.panel9.Location = new PointU(Unit.Cm(0D), Unit.Cm(0.0002000443055294454D));
            this.panel9.Name = "panel9";
            this.panel9.Size = new SizeU(Unit.Cm(8.399998664855957D), Unit.Cm(1.999900460243225D));
            this.panel9.Style.BorderStyle.Default = BorderType.Solid;
            // 
            // textBox14
            // 
            this.textBox14.Location = new PointU(Unit.Cm(0D), Unit.Cm(1.3451088666915894D));
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new SizeU(Unit.Cm(8.39989948272705D), Unit.Cm(0.6000000834465027D));
            this.textBox14.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox14.Value = "=Fields.Overformyndare.Postnr + \" \" + Fields.Overformyndare.Ort";
            // 
            // textBox2
            // 
            this.textBox2.Location = new PointU(Unit.Cm(0D), Unit.Cm(0.7451087236404419D));
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new SizeU(Unit.Cm(8.39989948272705D), Unit.Cm(0.6000000834465027D));
            this.textBox2.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox2.Value = "=Fields.Overformyndare.Address";
            // 
            // textBox12
            // 
            this.textBox12.Location = new PointU(Unit.Cm(0D), Unit.Cm(0.10156720131635666D));
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new SizeU(Unit.Cm(8.399898529052734D), Unit.Cm(0.5999999046325684D));
            this.textBox12.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox12.Value = "=Fields.Overformyndare.Namn";
            // 
            // textBox7
            // 
            this.textBox7.Location = new PointU(Unit.Cm(9.949371337890625D), Unit.Cm(1.2999000549316406D));
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new SizeU(Unit.Cm(2.9383347034454346D), Unit.Cm(0.5249003171920776D));
            this.textBox7.Style.Font.Bold = true;
            this.textBox7.Style.Font.Size = Unit.Point(10D);
            this.textBox7.Value = "Avser perioden:";
            // 
            // textBox8
            // 
            this.textBox8.Location = new PointU(Unit.Cm(9.949371337890625D), Unit.Cm(1.8250007629394531D));
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new SizeU(Unit.Cm(5.316054344177246D), Unit.Cm(0.5249003171920776D));
            this.textBox8.Style.Font.Bold = true;
            this.textBox8.Style.Font.Size = Unit.Point(10D);
            this.textBox8.Value = "=Fields.Startdatum + \" - \" + Fields.Slutdatum";
            // 
            // txtBeneficiarySSN
            // 
            this.txtBeneficiarySSN.Location = new PointU(Unit.Cm(11.199999809265137D), Unit.Cm(3.502608299255371D));
            this.txtBeneficiarySSN.Name = "txtBeneficiarySSN";
            this.txtBeneficiarySSN.Size = new SizeU(Unit.Cm(3.7999000549316406D), Unit.Cm(0.4999999403953552D));
            this.txtBeneficiarySSN.Style.Font.Bold = false;
            this.txtBeneficiarySSN.Style.Font.Size = Unit.Point(10D);
            this.txtBeneficiarySSN.Value = "= Fields.HuvudmanPersonnummer";
            // 
            // txtBeneficiaryName
            // 
            this.txtBeneficiaryName.Location = new PointU(Unit.Cm(0D), Unit.Cm(3.502608299255371D));
            this.txtBeneficiaryName.Name = "txtBeneficiaryName";
            this.txtBeneficiaryName.Size = new SizeU(Unit.Cm(10D), Unit.Cm(0.4999999403953552D));
            this.txtBeneficiaryName.Style.Font.Bold = false;
            this.txtBeneficiaryName.Style.Font.Size = Unit.Point(10D);
            this.txtBeneficiaryName.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.txtBeneficiaryName.Style.Padding.Right = Unit.Cm(0D);
            this.txtBeneficiaryName.Value = "=Fields.HuvudmanNamn";
            // 
            // textBox98
            // 
            this.textBox98.Location = new PointU(Unit.Cm(11.199999809265137D), Unit.Cm(2.9998998641967773D));
            this.textBox98.Name = "textBox98";
            this.textBox98.Size = new SizeU(Unit.Cm(3.7999000549316406D), Unit.Cm(0.4999999403953552D));
            this.textBox98.Style.Font.Bold = false;
            this.textBox98.Style.Font.Size = Unit.Point(10D);
            this.textBox98.Value = "Personnummer";
            // 
            // textBox97
            // 
            this.textBox97.Location = new PointU(Unit.Cm(0D), Unit.Cm(2.9998998641967773D));
            this.textBox97.Name = "textBox97";
            this.textBox97.Size = new SizeU(Unit.Cm(3.7999000549316406D), Unit.Cm(0.4999999403953552D));
            this.textBox97.Style.Font.Bold = false;
            this.textBox97.Style.Font.Size = Unit.Point(10D);
            this.textBox97.Value = "Huvudmannens namn";
            // 
            // pageInfoTextBox
            // 
            this.pageInfoTextBox.Location = new PointU(Unit.Cm(11.000200271606445D), Unit.Cm(0.00010012308484874666D));
            this.pageInfoTextBox.Name = "pageInfoTextBox";
            this.pageInfoTextBox.Size = new SizeU(Unit.Cm(4.809700012207031D), Unit.Cm(0.5183303356170654D));
            this.pageInfoTextBox.Style.Font.Size = Unit.Point(8D);
            this.pageInfoTextBox.Style.TextAlign = HorizontalAlign.Right;
            this.pageInfoTextBox.StyleName = "PageInfo";
            this.pageInfoTextBox.Value = "=\"Sidan \" + PageNumber + \" av \" + PageCount";
            // 
            // currentTimeTextBox
            // 
            this.currentTimeTextBox.Location = new PointU(Unit.Cm(0D), Unit.Cm(0.00010012308484874666D));
            this.currentTimeTextBox.Name = "currentTimeTextBox";
            this.currentTimeTextBox.Size = new SizeU(Unit.Cm(11D), Unit.Cm(0.5183303356170654D));
            this.currentTimeTextBox.Style.Font.Size = Unit.Point(8D);
            this.currentTimeTextBox.StyleName = "PageInfo";
            this.currentTimeTextBox.Value = "Blanketten (W1000) är utskriven via Raltalin Redovisning Program (http://redovisning.example)";
            // 
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Unit.Cm(0.7677074074745178D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.currentTimeTextBox,
            this.pageInfoTextBox});
            this.pageFooterSection1.Name = "pageFooterSection1";
            // 
            // BlankettW1000
            // 
            this.DocumentName = "='Redogörelse(W1000)'";
            group1.GroupFooter = this.groupFooterSection1;
            group1.GroupHeader = this.groupHeaderSection1;
            group1.Name = "group1";
            this.Groups.AddRange(new Telerik.Reporting.Group[] {
            group1});
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.groupHeaderSection1,
            this.groupFooterSection1,
            this.detail,
            this.reportHeaderSection1,
            this.pageFooterSection1});
            this.Name = "BlankettW1000";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new MarginsU(Unit.Cm(2.5399999618530273D), Unit.Cm(2.5399999618530273D), Unit.Cm(2.5399999618530273D), Unit.Cm(2.5399999618530273D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = Unit.Cm(15.8100004196167D);
            ((ISupportInitialize)(this)).EndInit();
        }

        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.ReportHeaderSection reportHeaderSection1;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.Panel panel9;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.GroupFooterSection groupFooterSection1;
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection1;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.Panel panel11;
        private Telerik.Reporting.TextBox textBox92;
        private Telerik.Reporting.TextBox textBox93;
        private Telerik.Reporting.TextBox textBox94;
        private Telerik.Reporting.TextBox txtArvodeEkonomiJa;
        private Telerik.Reporting.TextBox txtArvodeEkonomiNej;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.Panel panel10;
        private Telerik.Reporting.TextBox textBox87;
        private Telerik.Reporting.TextBox textBox88;
        private Telerik.Reporting.TextBox textBox89;
        private Telerik.Reporting.TextBox txtArvodeOmvardnadJa;
        private Telerik.Reporting.TextBox txtArvodeOmvardnadNej;
        private Telerik.Reporting.Panel panel13;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox txtKostnadsersattningSumma;
        private Telerik.Reporting.TextBox txtKostnadsersattningJa;
        private Telerik.Reporting.TextBox txtKostnadsersattningNej;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.Panel panel12;
        private Telerik.Reporting.TextBox textBox102;
        private Telerik.Reporting.TextBox textBox103;
        private Telerik.Reporting.TextBox textBox104;
        private Telerik.Reporting.TextBox textBox101;
        private Telerik.Reporting.Shape shape2;
        private Telerik.Reporting.Shape shape1;
        private Telerik.Reporting.TextBox textBox99;
        private Telerik.Reporting.TextBox txtBeneficiarySSN;
        private Telerik.Reporting.TextBox txtBeneficiaryName;
        private Telerik.Reporting.TextBox textBox98;
        private Telerik.Reporting.TextBox textBox97;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox txtPensionBenificiary;
        private Telerik.Reporting.TextBox txtPensionBeneficiary;
        private Telerik.Reporting.TextBox txtPensionOther;
        private Telerik.Reporting.TextBox txtPensionOtherWho;
        private Telerik.Reporting.TextBox txtPensionMig;
        private Telerik.Reporting.Panel panel2;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox txtMoneyAccount;
        private Telerik.Reporting.TextBox txtMoneyVisit;
        private Telerik.Reporting.Panel panel3;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox txtAvtalBoendeYes;
        private Telerik.Reporting.TextBox txtAvtalBoendeNo;
        private Telerik.Reporting.Panel panel4;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox txtBoAnnan;
        private Telerik.Reporting.TextBox txtLivingOther;
        private Telerik.Reporting.TextBox txtLivingGroup;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox txtLivingHome;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.Panel panel5;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.TextBox textBox36;
        private Telerik.Reporting.TextBox txtVisit2;
        private Telerik.Reporting.TextBox txtVisit3;
        private Telerik.Reporting.TextBox textBox39;
        private Telerik.Reporting.TextBox txtVisit1;
        private Telerik.Reporting.TextBox textBox41;
        private Telerik.Reporting.TextBox txtVisit4;
        private Telerik.Reporting.Panel panel6;
        private Telerik.Reporting.TextBox textBox43;
        private Telerik.Reporting.TextBox textBox49;
        private Telerik.Reporting.TextBox txtVistelseAnnan;
        private Telerik.Reporting.TextBox txtVistelseJa;
        private Telerik.Reporting.TextBox txtVistelseNej;
        private Telerik.Reporting.Panel panel7;
        private Telerik.Reporting.TextBox textBox47;
        private Telerik.Reporting.TextBox txtPhoneBeneficiariesAmount;
        private Telerik.Reporting.TextBox txtPhoneAnhorigaAmount;
        private Telerik.Reporting.TextBox txtPhoneOthersAmount;
        private Telerik.Reporting.Panel panel8;
        private Telerik.Reporting.TextBox textBox61;
        private Telerik.Reporting.TextBox txtBostadsstodJa;
        private Telerik.Reporting.TextBox textBox56;
        private Telerik.Reporting.TextBox txtBostadsstodNej;
        private Telerik.Reporting.TextBox textBox59;
        private Telerik.Reporting.TextBox textBox60;
        private Telerik.Reporting.TextBox textBox63;
        private Telerik.Reporting.TextBox textBox64;
        private Telerik.Reporting.TextBox txtForsorjningsstodJa;
        private Telerik.Reporting.TextBox txtForsorjningsstodNej;
        private Telerik.Reporting.TextBox textBox67;
        private Telerik.Reporting.TextBox textBox57;
        private Telerik.Reporting.TextBox textBox68;
        private Telerik.Reporting.TextBox textBox69;
        private Telerik.Reporting.TextBox textBox70;
        private Telerik.Reporting.TextBox txtHemforsakringNej;
        private Telerik.Reporting.TextBox txtHemforsakringJa;
        private Telerik.Reporting.TextBox textBox73;
        private Telerik.Reporting.TextBox textBox74;
        private Telerik.Reporting.TextBox txtHemtjanstNej;
        private Telerik.Reporting.TextBox txtHemtjanstJa;
        private Telerik.Reporting.TextBox textBox77;
        private Telerik.Reporting.TextBox textBox78;
        private Telerik.Reporting.TextBox txtLSSNej;
        private Telerik.Reporting.TextBox txtLSSJa;
        private Telerik.Reporting.TextBox textBox81;
        private Telerik.Reporting.TextBox textBox82;
        private Telerik.Reporting.TextBox txtAssistentNej;
        private Telerik.Reporting.TextBox txtAssistentJa;
        private Telerik.Reporting.TextBox textBox85;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox pageInfoTextBox;
        private Telerik.Reporting.TextBox currentTimeTextBox;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.TextBox textBox29;
    }
}
