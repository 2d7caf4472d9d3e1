namespace Raltalin.Reporting
{
    public partial class BlankettW1010 : Telerik.Reporting.Report
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ((Telerik.Reporting.ReportItemBase)(this.textBox42)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox42)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox42.Value = "Ja";
            ((Telerik.Reporting.ReportItem)(this.textBox44)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.690933227539062D), Telerik.Reporting.Drawing.Unit.Cm(2.5998003482818604D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox44)).Name = "textBox44";
            ((Telerik.Reporting.ReportItem)(this.textBox44)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox44)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox44)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox44)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox44)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox44)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox44.Value = "";
            ((Telerik.Reporting.ReportItem)(this.textBox45)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.793440818786621D), Telerik.Reporting.Drawing.Unit.Cm(2.626258373260498D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox45)).Name = "textBox45";
            ((Telerik.Reporting.ReportItem)(this.textBox45)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox45)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox45)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox45)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox45)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox45)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox45.Value = "";
            ((Telerik.Reporting.ReportItem)(this.textBox46)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.399999618530273D), Telerik.Reporting.Drawing.Unit.Cm(2.626258373260498D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox46)).Name = "textBox46";
            ((Telerik.Reporting.ReportItem)(this.textBox46)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox46)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox46)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox46)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox46.Value = "Nej";
            ((Telerik.Reporting.ReportItem)(this.textBox48)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0026807149406522512D), Telerik.Reporting.Drawing.Unit.Cm(2.626258373260498D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox48)).Name = "textBox48";
            ((Telerik.Reporting.ReportItem)(this.textBox48)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.272020339965820D), Telerik.Reporting.Drawing.Unit.Cm(0.3735412657260895D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox48)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox48)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox48)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox48)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox48)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox48.Value = "Har du begärt omprövning av avgift för äldre- och handikappomsorg?";
            ((Telerik.Reporting.ReportItem)(this.textBox50)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0290801040828228D), Telerik.Reporting.Drawing.Unit.Cm(4.599799633026123D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox50)).Name = "textBox50";
            ((Telerik.Reporting.ReportItem)(this.textBox50)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.130515098571777D), Telerik.Reporting.Drawing.Unit.Cm(0.40000119805336D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox50)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox50)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox50)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox50)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox50)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox50.Value = "Eventuell kontaktpersons namn..........................................................................................";
            ((Telerik.Reporting.ReportItem)(this.textBox9)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.002680716337636113D), Telerik.Reporting.Drawing.Unit.Cm(0.02645833231508732D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox9)).Name = "textBox9";
            ((Telerik.Reporting.ReportItem)(this.textBox9)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.5672187805175781D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox9)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox9)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox9)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox9)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox9)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox9.Value = "Åtgärder för huvudmannen under året/perioden:";
            ((Telerik.Reporting.ReportItem)(this.textBox51)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(5.599799156188965D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox51)).Name = "textBox51";
            ((Telerik.Reporting.ReportItem)(this.textBox51)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.7000002861022949D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox51)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox51)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox51)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox51)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox51)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox51)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.textBox51.Value = "Ange andra åtgärder Du vidtagit";
            ((Telerik.Reporting.ReportItem)(this.textBox72)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.038741983473300934D), Telerik.Reporting.Drawing.Unit.Cm(6.099799633026123D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox72)).Name = "textBox72";
            ((Telerik.Reporting.ReportItem)(this.textBox72)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.770958900451660D), Telerik.Reporting.Drawing.Unit.Cm(1.500000238418579D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox72)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox72)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox72)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox72)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox72)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox72.Value = "";
            ((Telerik.Reporting.ReportItem)(this.textBox115)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.7002000808715820D), Telerik.Reporting.Drawing.Unit.Cm(5.599799156188965D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox115)).Name = "textBox115";
            ((Telerik.Reporting.ReportItem)(this.textBox115)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.109498977661133D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox115)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox115)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox115)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox115)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox115)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox115)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.textBox115.Value = "(t ex ordnat annan bostad) Fortsätt på lösbland om utrymmet ej räcker till";
            ((Telerik.Reporting.ReportItemBase)(this.panel5)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox35,
            this.textBox36,
            this.txtVisit2,
            this.txtVisit3,
            this.textBox39,
            this.txtVisit1,
            this.textBox41,
            this.txtVisit4,
            this.textBox34});
            ((Telerik.Reporting.ReportItem)(this.panel5)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.5002002716064453D));
            ((Telerik.Reporting.ReportItemBase)(this.panel5)).Name = "panel5";
            ((Telerik.Reporting.ReportItem)(this.panel5)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.80989933013916D), Telerik.Reporting.Drawing.Unit.Cm(0.999799907207489D));
            ((Telerik.Reporting.ReportItemBase)(this.panel5)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel5)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            ((Telerik.Reporting.ReportItem)(this.textBox35)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.7229165434837341D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox35)).Name = "textBox35";
            ((Telerik.Reporting.ReportItem)(this.textBox35)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7772833108901978D), Telerik.Reporting.Drawing.Unit.Cm(0.400199830532074D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox35)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox35)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox35)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox35)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox35.Value = "inga besök";
            ((Telerik.Reporting.ReportItem)(this.textBox36)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.3004004955291748D), Telerik.Reporting.Drawing.Unit.Cm(0.5002003908157349D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox36)).Name = "textBox36";
            ((Telerik.Reporting.ReportItem)(this.textBox36)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.9999990463256836D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox36)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox36)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox36)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox36)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox36.Value = "1-2 besök";
            ((Telerik.Reporting.ReportItem)(this.txtVisit2)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.8002004623413086D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit2)).Name = "txtVisit2";
            ((Telerik.Reporting.ReportItem)(this.txtVisit2)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit2)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit2)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit2)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit2)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit2)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtVisit2.Value = "";
            ((Telerik.Reporting.ReportItem)(this.txtVisit3)).Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            ((Telerik.Reporting.ReportItem)(this.txtVisit3)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.4003152847290039D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit3)).Name = "txtVisit3";
            ((Telerik.Reporting.ReportItem)(this.txtVisit3)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit3)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit3)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit3)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit3)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit3)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtVisit3.Value = "";
            ((Telerik.Reporting.ReportItem)(this.textBox39)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.9005150794982910D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox39)).Name = "textBox39";
            ((Telerik.Reporting.ReportItem)(this.textBox39)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.0587635040283203D), Telerik.Reporting.Drawing.Unit.Cm(0.400199830532074D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox39)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox39)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox39)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox39)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox39.Value = "1-2 besök / månad";
            ((Telerik.Reporting.ReportItem)(this.txtVisit1)).Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            ((Telerik.Reporting.ReportItem)(this.txtVisit1)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.19999988377094269D), Telerik.Reporting.Drawing.Unit.Cm(0.5002003908157349D));
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit1)).Name = "txtVisit1";
            ((Telerik.Reporting.ReportItem)(this.txtVisit1)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit1)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit1)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit1)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit1)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit1)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtVisit1.Value = "";
            ((Telerik.Reporting.ReportItem)(this.textBox41)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.279898643493652D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox41)).Name = "textBox41";
            ((Telerik.Reporting.ReportItem)(this.textBox41)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.1994848251342773D), Telerik.Reporting.Drawing.Unit.Cm(0.400199830532074D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox41)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox41)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox41)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox41)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox41.Value = "1-2 besök/vecka";
            ((Telerik.Reporting.ReportItem)(this.txtVisit4)).Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            ((Telerik.Reporting.ReportItem)(this.txtVisit4)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.771149635314941D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit4)).Name = "txtVisit4";
            ((Telerik.Reporting.ReportItem)(this.txtVisit4)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit4)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit4)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit4)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit4)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.txtVisit4)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtVisit4.Value = "";
            ((Telerik.Reporting.ReportItem)(this.textBox34)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(-1.2616315991920146E-08D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox34)).Name = "textBox34";
            ((Telerik.Reporting.ReportItem)(this.textBox34)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.6999998092651367D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox34)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox34)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox34)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox34)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox34.Value = "Besök hos huvudmannen under året/perioden:";
            ((Telerik.Reporting.ReportSectionBase)(this.groupFooterSection)).Height = Telerik.Reporting.Drawing.Unit.Cm(0.13229165971279144D);
            ((Telerik.Reporting.ReportItemBase)(this.groupFooterSection)).Name = "groupFooterSection";
            ((Telerik.Reporting.ReportSectionBase)(this.groupHeaderSection)).Height = Telerik.Reporting.Drawing.Unit.Cm(6.6999993324279785D);
            ((Telerik.Reporting.ReportItemBase)(this.groupHeaderSection)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel13,
            this.panel10,
            this.panel11,
            this.textBox22,
            this.panel12,
            this.textBox101,
            this.shape2,
            this.textBox99,
            this.textBox75});
            ((Telerik.Reporting.ReportItemBase)(this.groupHeaderSection)).Name = "groupHeaderSection";
            ((Telerik.Reporting.ReportSection)(this.groupHeaderSection)).PageBreak = Telerik.Reporting.PageBreak.None;
            ((Telerik.Reporting.ReportItemBase)(this.panel13)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox25,
            this.txtKostnadsersattningSumma,
            this.txtKostnadsersattningJa,
            this.txtKostnadsersattningNej,
            this.textBox26,
            this.textBox24,
            this.textBox76,
            this.textBox79});
            ((Telerik.Reporting.ReportItem)(this.panel13)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0026807149406522512D), Telerik.Reporting.Drawing.Unit.Cm(1.5000004768371582D));
            ((Telerik.Reporting.ReportItemBase)(this.panel13)).Name = "panel13";
            ((Telerik.Reporting.ReportItem)(this.panel13)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.807118415832520D), Telerik.Reporting.Drawing.Unit.Cm(1.100001335144043D));
            ((Telerik.Reporting.ReportItemBase)(this.panel13)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel13)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel13)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel13)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel13)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            ((Telerik.Reporting.ReportItem)(this.textBox25)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.03606126829981804D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox25)).Name = "textBox25";
            ((Telerik.Reporting.ReportItem)(this.textBox25)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.8292819857597351D), Telerik.Reporting.Drawing.Unit.Cm(0.43569669127464294D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox25)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox25)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox25)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox25)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox25.Value = "Nej";
            ((Telerik.Reporting.ReportItem)(this.txtKostnadsersattningSumma)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.2657431364059448D), Telerik.Reporting.Drawing.Unit.Cm(0.5177493691444397D));
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningSumma)).Name = "txtKostnadsersattningSumma";
            ((Telerik.Reporting.ReportItem)(this.txtKostnadsersattningSumma)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.1315762996673584D), Telerik.Reporting.Drawing.Unit.Cm(0.4001982510089874D));
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningSumma)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningSumma)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningSumma)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningSumma)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtKostnadsersattningSumma.Value = "Ja, schablonersättning";
            ((Telerik.Reporting.ReportItem)(this.txtKostnadsersattningJa)).Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            ((Telerik.Reporting.ReportItem)(this.txtKostnadsersattningJa)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.5973196029663086D), Telerik.Reporting.Drawing.Unit.Cm(0.51509934663772583D));
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningJa)).Name = "txtKostnadsersattningJa";
            ((Telerik.Reporting.ReportItem)(this.txtKostnadsersattningJa)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningJa)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningJa)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningJa)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningJa)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningJa)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtKostnadsersattningJa.Value = "";
            ((Telerik.Reporting.ReportItem)(this.txtKostnadsersattningNej)).Anchoring = Telerik.Reporting.AnchoringStyles.Bottom;
            ((Telerik.Reporting.ReportItem)(this.txtKostnadsersattningNej)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.86554330587387085D), Telerik.Reporting.Drawing.Unit.Cm(0.5356972813606262D));
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningNej)).Name = "txtKostnadsersattningNej";
            ((Telerik.Reporting.ReportItem)(this.txtKostnadsersattningNej)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningNej)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningNej)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningNej)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningNej)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.txtKostnadsersattningNej)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtKostnadsersattningNej.Value = "";
            ((Telerik.Reporting.ReportItem)(this.textBox26)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.0973196029663086D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox26)).Name = "textBox26";
            ((Telerik.Reporting.ReportItem)(this.textBox26)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.2582130432128906D), Telerik.Reporting.Drawing.Unit.Cm(0.39856234192848206D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox26)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox26)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox26)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox26)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox26.Value = "med:..................kr enligt bilagda kvitton, körjournaler m.m";
            ((Telerik.Reporting.ReportItem)(this.textBox24)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.03606126829981804D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox24)).Name = "textBox24";
            ((Telerik.Reporting.ReportItem)(this.textBox24)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.9998993873596191D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox24)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox24)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox24)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox24)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox24.Value = "Kostnadsersättning begäres";
            ((Telerik.Reporting.ReportItem)(this.textBox76)).Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            ((Telerik.Reporting.ReportItem)(this.textBox76)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.3973193168640137D), Telerik.Reporting.Drawing.Unit.Cm(0.5356972813606262D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox76)).Name = "textBox76";
            ((Telerik.Reporting.ReportItem)(this.textBox76)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox76)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox76)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox76)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox76)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox76)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox76.Value = "";
            ((Telerik.Reporting.ReportItem)(this.textBox79)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.8975200653076172D), Telerik.Reporting.Drawing.Unit.Cm(0.5002989172935486D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox79)).Name = "textBox79";
            ((Telerik.Reporting.ReportItem)(this.textBox79)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5995991230010986D), Telerik.Reporting.Drawing.Unit.Cm(0.3982636034488678D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox79)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox79)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox79)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox79)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox79.Value = "Ja, faktisk ersättning";
            ((Telerik.Reporting.ReportItemBase)(this.panel10)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox87,
            this.textBox88,
            this.textBox89,
            this.txtArvodeOmvardnadJa,
            this.txtArvodeOmvardnadNej});
            ((Telerik.Reporting.ReportItem)(this.panel10)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.1348719596862793D), Telerik.Reporting.Drawing.Unit.Cm(0.50030052661895752D));
            ((Telerik.Reporting.ReportItemBase)(this.panel10)).Name = "panel10";
            ((Telerik.Reporting.ReportItem)(this.panel10)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.6750268936157227D), Telerik.Reporting.Drawing.Unit.Cm(0.99970000982284546D));
            ((Telerik.Reporting.ReportItemBase)(this.panel10)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel10)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel10)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            ((Telerik.Reporting.ReportItemBase)(this.panel10)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel10)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItem)(this.textBox87)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox87)).Name = "textBox87";
            ((Telerik.Reporting.ReportItem)(this.textBox87)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.4650263786315918D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox87)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox87)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox87)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox87)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox87.Value = "Arvode för \"sörja för person\" begäres?";
            ((Telerik.Reporting.ReportItem)(this.textBox88)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox88)).Name = "textBox88";
            ((Telerik.Reporting.ReportItem)(this.textBox88)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.69871705770492554D), Telerik.Reporting.Drawing.Unit.Cm(0.400199830532074D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox88)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox88)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox88)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox88)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox88.Value = "Nej";
            ((Telerik.Reporting.ReportItem)(this.textBox89)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.1992169618606567D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox89)).Name = "textBox89";
            ((Telerik.Reporting.ReportItem)(this.textBox89)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.68398845195770264D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox89)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox89)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox89)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox89)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox89.Value = "Ja";
            ((Telerik.Reporting.ReportItem)(this.txtArvodeOmvardnadJa)).Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            ((Telerik.Reporting.ReportItem)(this.txtArvodeOmvardnadJa)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.8834056854248047D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeOmvardnadJa)).Name = "txtArvodeOmvardnadJa";
            ((Telerik.Reporting.ReportItem)(this.txtArvodeOmvardnadJa)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeOmvardnadJa)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeOmvardnadJa)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeOmvardnadJa)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeOmvardnadJa)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeOmvardnadJa)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtArvodeOmvardnadJa.Value = "";
            ((Telerik.Reporting.ReportItem)(this.txtArvodeOmvardnadNej)).Anchoring = Telerik.Reporting.AnchoringStyles.Bottom;
            ((Telerik.Reporting.ReportItem)(this.txtArvodeOmvardnadNej)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.69901740550994873D), Telerik.Reporting.Drawing.Unit.Cm(0.50020039081573486D));
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeOmvardnadNej)).Name = "txtArvodeOmvardnadNej";
            ((Telerik.Reporting.ReportItem)(this.txtArvodeOmvardnadNej)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeOmvardnadNej)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeOmvardnadNej)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeOmvardnadNej)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeOmvardnadNej)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeOmvardnadNej)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtArvodeOmvardnadNej.Value = "";
            ((Telerik.Reporting.ReportItemBase)(this.panel11)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox92,
            this.textBox93,
            this.textBox94,
            this.txtArvodeEkonomiJa,
            this.txtArvodeEkonomiNej});
            ((Telerik.Reporting.ReportItem)(this.panel11)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0026807149406522512D), Telerik.Reporting.Drawing.Unit.Cm(0.50030052661895752D));
            ((Telerik.Reporting.ReportItemBase)(this.panel11)).Name = "panel11";
            ((Telerik.Reporting.ReportItem)(this.panel11)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.1295104026794434D), Telerik.Reporting.Drawing.Unit.Cm(0.99970000982284546D));
            ((Telerik.Reporting.ReportItemBase)(this.panel11)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel11)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel11)).Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel11)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.panel11)).Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItem)(this.textBox92)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox92)).Name = "textBox92";
            ((Telerik.Reporting.ReportItem)(this.textBox92)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.5973191261291504D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox92)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox92)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox92)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox92)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox92.Value = "Arvode för ekonomisk förvaltning begäres?";
            ((Telerik.Reporting.ReportItem)(this.textBox93)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.5002003908157349D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox93)).Name = "textBox93";
            ((Telerik.Reporting.ReportItem)(this.textBox93)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.77728301286697388D), Telerik.Reporting.Drawing.Unit.Cm(0.39999955892562866D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox93)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox93)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox93)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox93)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox93.Value = "Nej";
            ((Telerik.Reporting.ReportItem)(this.textBox94)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.2975193262100220D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001788139343D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox94)).Name = "textBox94";
            ((Telerik.Reporting.ReportItem)(this.textBox94)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.69979995489120483D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox94)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox94)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox94)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox94)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox94.Value = "Ja";
            ((Telerik.Reporting.ReportItem)(this.txtArvodeEkonomiJa)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.9975193738937378D), Telerik.Reporting.Drawing.Unit.Cm(0.5002003908157349D));
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeEkonomiJa)).Name = "txtArvodeEkonomiJa";
            ((Telerik.Reporting.ReportItem)(this.txtArvodeEkonomiJa)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeEkonomiJa)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeEkonomiJa)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeEkonomiJa)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeEkonomiJa)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeEkonomiJa)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtArvodeEkonomiJa.Value = "";
            ((Telerik.Reporting.ReportItem)(this.txtArvodeEkonomiNej)).Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            ((Telerik.Reporting.ReportItem)(this.txtArvodeEkonomiNej)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.77758270502090454D), Telerik.Reporting.Drawing.Unit.Cm(0.5002003908157349D));
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeEkonomiNej)).Name = "txtArvodeEkonomiNej";
            ((Telerik.Reporting.ReportItem)(this.txtArvodeEkonomiNej)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeEkonomiNej)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeEkonomiNej)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeEkonomiNej)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeEkonomiNej)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.txtArvodeEkonomiNej)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtArvodeEkonomiNej.Value = "";
            ((Telerik.Reporting.ReportItem)(this.textBox22)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox22)).Name = "textBox22";
            ((Telerik.Reporting.ReportItem)(this.textBox22)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.4000000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox22)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            ((Telerik.Reporting.ReportItemBase)(this.textBox22)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox22)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(11D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox22)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox22)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            ((Telerik.Reporting.ReportItemBase)(this.textBox22)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox22.Value = "Begäran om arvode";
            ((Telerik.Reporting.ReportItemBase)(this.panel12)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox102,
            this.textBox103,
            this.table1});
            ((Telerik.Reporting.ReportItem)(this.panel12)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.2999997138977051D), Telerik.Reporting.Drawing.Unit.Cm(3.0000009536743164D));
            ((Telerik.Reporting.ReportItemBase)(this.panel12)).Name = "panel12";
            ((Telerik.Reporting.ReportItem)(this.panel12)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.5097999572753906D), Telerik.Reporting.Drawing.Unit.Cm(3.2235338687896729D));
            ((Telerik.Reporting.ReportItemBase)(this.panel12)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItem)(this.textBox102)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.10000035166740417D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox102)).Name = "textBox102";
            ((Telerik.Reporting.ReportItem)(this.textBox102)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4096984863281250D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox102)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox102)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox102.Value = "Överförmyndarens anteckningar (ifylles ej)";
            ((Telerik.Reporting.ReportItem)(this.textBox103)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.5000050067901611D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox103)).Name = "textBox103";
            ((Telerik.Reporting.ReportItem)(this.textBox103)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.5096998214721680D), Telerik.Reporting.Drawing.Unit.Cm(0.39999333024024963D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox103)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox103)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox103.Value = " Granskad       /        sign:       Arvode fastställt:      /     sign: ";
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.table1.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.7900129556655884D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.table1.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.1133887767791748D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.table1.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.562875747680664D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.table1.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.0438028573989868D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.table1.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.0438028573989868D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.table1.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.9557162523269653D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyRow>)(this.table1.Body.Rows)).Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.5955208539962769D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyRow>)(this.table1.Body.Rows)).Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.5105209350585938D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyRow>)(this.table1.Body.Rows)).Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.8202080130577087D)));
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(0, 0, this.textBox83);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(0, 1, this.textBox86);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(0, 5, this.textBox91);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(0, 2, this.textBox96);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(0, 3, this.textBox104);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(0, 4, this.textBox106);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(2, 0, this.textBox107);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(2, 1, this.textBox108);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(2, 2, this.textBox109);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(2, 3, this.textBox110);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(2, 4, this.textBox111);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(2, 5, this.textBox112);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(1, 0, this.textBox90);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(1, 1, this.textBox95);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(1, 2, this.textBox100);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(1, 3, this.textBox105);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(1, 4, this.textBox113);
            ((Telerik.Reporting.TableCellContainer)(this.table1.Body)).SetCellContent(1, 5, this.textBox114);
        }
        #endregion
    }
}
