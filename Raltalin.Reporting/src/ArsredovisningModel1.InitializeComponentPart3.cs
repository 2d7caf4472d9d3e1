/*
 * Lays out a report page in code by setting the position, size, style and bound field of each text
 * box, panel and table.
 */
namespace Raltalin.Reporting
{
    using MGen_base = Telerik.Reporting;
    using MGen_drw = Telerik.Reporting.Drawing;
    using MGen_dat = Telerik.Reporting.Data;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    public partial class ArsredovisningModel1 : MGen_base.Report
    {
        /// <summary>
        /// The bank table pulls its rows from BankmedelSlut, and the empty-grouping detail group
        /// gives one row per item.
        /// </summary>
        void InitializeComponentPart3()
        {
            MGen_base.TableGroup tableGroup1 = new MGen_base.TableGroup();
            MGen_base.TableGroup tableGroup2 = new MGen_base.TableGroup();
            MGen_base.TableGroup tableGroup3 = new MGen_base.TableGroup();
            MGen_base.TableGroup tableGroup4 = new MGen_base.TableGroup();
            MGen_base.TableGroup tableGroup5 = new MGen_base.TableGroup();
            MGen_base.TableGroup tableGroup6 = new MGen_base.TableGroup();
            this.textBox80.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox80.Value = "= Fields.BeloppFormaterat";
            this.textBox81.Name = "textBox81";
            this.textBox81.Size = new MGen_drw.SizeU(new MGen_drw.Unit(2.3000001907348633D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.77999997138977051D, MGen_drw.UnitType.Cm));
            this.textBox81.Style.BorderStyle.Bottom = MGen_drw.BorderType.Solid;
            this.textBox81.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox81.Style.TextAlign = MGen_drw.HorizontalAlign.Center;
            this.textBox81.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox136.Name = "textBox136";
            this.textBox136.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.2599998712539673D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.77999997138977051D, MGen_drw.UnitType.Cm));
            this.textBox136.Style.BorderStyle.Bottom = MGen_drw.BorderType.Solid;
            this.textBox136.Style.BorderStyle.Right = MGen_drw.BorderType.Solid;
            this.textBox136.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox136.Style.TextAlign = MGen_drw.HorizontalAlign.Right;
            this.textBox136.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox136.StyleName = "";
            this.textBox91.Location = new MGen_drw.PointU(new MGen_drw.Unit(9.2804374694824219D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(9.1144704818725586D, MGen_drw.UnitType.Cm));
            this.textBox91.Name = "textBox91";
            this.textBox91.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.3999992609024048D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox91.Style.Font.Bold = true;
            this.textBox91.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox91.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox91.Value = "Kronor";
            this.pblB.Items.AddRange(new MGen_base.ReportItemBase[] {
                        this.textBox89,
                        this.textBox87});
            this.pblB.Location = new MGen_drw.PointU(new MGen_drw.Unit(9.3040933609008789D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(10.907240867614746D, MGen_drw.UnitType.Cm));
            this.pblB.Name = "pblB";
            this.pblB.Size = new MGen_drw.SizeU(new MGen_drw.Unit(4.275905132293701D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.77084439992904663D, MGen_drw.UnitType.Cm));
            this.pblB.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pblB.Style.BorderStyle.Default = MGen_drw.BorderType.Solid;
            this.textBox89.Format = "{0:C2}";
            this.textBox89.Location = new MGen_drw.PointU(new MGen_drw.Unit(0.89590704441070557D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.10738362371921539D, MGen_drw.UnitType.Cm));
            this.textBox89.Name = "textBox89";
            this.textBox89.Size = new MGen_drw.SizeU(new MGen_drw.Unit(3.3159072399139404D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox89.Style.Font.Bold = false;
            this.textBox89.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox89.Style.TextAlign = MGen_drw.HorizontalAlign.Right;
            this.textBox89.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox89.Value = "= Fields.InkomsterTotaltFormatterad";
            this.textBox87.Location = new MGen_drw.PointU(new MGen_drw.Unit(0D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.10738362371921539D, MGen_drw.UnitType.Cm));
            this.textBox87.Name = "textBox87";
            this.textBox87.Size = new MGen_drw.SizeU(new MGen_drw.Unit(0.79989945888519287D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox87.Style.Font.Bold = true;
            this.textBox87.Style.Font.Size = new MGen_drw.Unit(12D, MGen_drw.UnitType.Point);
            this.textBox87.Style.TextAlign = MGen_drw.HorizontalAlign.Center;
            this.textBox87.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox87.Value = "B";
            this.textBox86.Location = new MGen_drw.PointU(new MGen_drw.Unit(1.6787497997283936D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(12.766268730163574D, MGen_drw.UnitType.Cm));
            this.textBox86.Name = "textBox86";
            this.textBox86.Size = new MGen_drw.SizeU(new MGen_drw.Unit(7.4012508392333984D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox86.Style.Font.Bold = true;
            this.textBox86.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox86.Value = "Summa tillgångar på konton och inkomster";
            this.pnlAB.Items.AddRange(new MGen_base.ReportItemBase[] {
                        this.textBox84,
                        this.textBox85});
            this.pnlAB.Location = new MGen_drw.PointU(new MGen_drw.Unit(9.3040933609008789D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(12.566269874572754D, MGen_drw.UnitType.Cm));
            this.pnlAB.Name = "pnlAB";
            this.pnlAB.Size = new MGen_drw.SizeU(new MGen_drw.Unit(4.275904655456543D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.79999959468841553D, MGen_drw.UnitType.Cm));
            this.pnlAB.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlAB.Style.BorderStyle.Default = MGen_drw.BorderType.Solid;
            this.textBox84.Format = "{0:C2}";
            this.textBox84.Location = new MGen_drw.PointU(new MGen_drw.Unit(1.1445671319961548D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.099998734891414642D, MGen_drw.UnitType.Cm));
            this.textBox84.Name = "textBox84";
            this.textBox84.Size = new MGen_drw.SizeU(new MGen_drw.Unit(3.0672471523284912D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox84.Style.Font.Bold = false;
            this.textBox84.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox84.Style.TextAlign = MGen_drw.HorizontalAlign.Right;
            this.textBox84.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox84.Value = "= Fields.SummaA_B_Formaterad";
            this.textBox85.Location = new MGen_drw.PointU(new MGen_drw.Unit(0.016069754958152771D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.099998734891414642D, MGen_drw.UnitType.Cm));
            this.textBox85.Name = "textBox85";
            this.textBox85.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.1226179599761963D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox85.Style.Font.Bold = true;
            this.textBox85.Style.Font.Size = new MGen_drw.Unit(12D, MGen_drw.UnitType.Point);
            this.textBox85.Style.TextAlign = MGen_drw.HorizontalAlign.Center;
            this.textBox85.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox85.Value = "A+B";
            this.textBox117.Location = new MGen_drw.PointU(new MGen_drw.Unit(9.2804374694824219D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(1.2006001472473145D, MGen_drw.UnitType.Cm));
            this.textBox117.Name = "textBox117";
            this.textBox117.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.3999992609024048D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox117.Style.Font.Bold = true;
            this.textBox117.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox117.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox117.Value = "Kronor";
            this.textBox118.Location = new MGen_drw.PointU(new MGen_drw.Unit(9.2999992370605469D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(5.1815094947814941D, MGen_drw.UnitType.Cm));
            this.textBox118.Name = "textBox118";
            this.textBox118.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.3999992609024048D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox118.Style.Font.Bold = true;
            this.textBox118.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox118.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox118.Value = "Kronor";
            this.textBox20.Location = new MGen_drw.PointU(new MGen_drw.Unit(13.627937316894531D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(1.2005984783172607D, MGen_drw.UnitType.Cm));
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new MGen_drw.SizeU(new MGen_drw.Unit(2.1034269332885742D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox20.Style.Font.Bold = true;
            this.textBox20.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox20.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox20.Value = "Öf:s ant";
            this.textBox23.Location = new MGen_drw.PointU(new MGen_drw.Unit(13.575023651123047D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(5.1815080642700195D, MGen_drw.UnitType.Cm));
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.4852061271667481D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox23.Style.Font.Bold = true;
            this.textBox23.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox23.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox23.Value = "Öf:s ant";
            this.textBox24.Location = new MGen_drw.PointU(new MGen_drw.Unit(13.569189071655273D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(9.1144723892211914D, MGen_drw.UnitType.Cm));
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.4910413026809692D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox24.Style.Font.Bold = true;
            this.textBox24.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox24.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox24.Value = "Öf:s ant";
            this.textBox25.Location = new MGen_drw.PointU(new MGen_drw.Unit(5.5858349800109863D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(11.078082084655762D, MGen_drw.UnitType.Cm));
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new MGen_drw.SizeU(new MGen_drw.Unit(3.494166135787964D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox25.Style.Font.Bold = true;
            this.textBox25.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox25.Value = "Summa inkomster";
            this.textBox26.Location = new MGen_drw.PointU(new MGen_drw.Unit(5.1442708969116211D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0D, MGen_drw.UnitType.Cm));
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new MGen_drw.SizeU(new MGen_drw.Unit(9.5316267013549805D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.80000120401382446D, MGen_drw.UnitType.Cm));
            this.textBox26.Style.Font.Size = new MGen_drw.Unit(8D, MGen_drw.UnitType.Point);
            this.textBox26.Value = "eller per förordnandedag om ärendet påbörjats under året\r\n(från förgående årsräkni" +
                "ng eller förteckning)";
            this.textBox131.Location = new MGen_drw.PointU(new MGen_drw.Unit(7.0771107673645019D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.80020147562026978D, MGen_drw.UnitType.Cm));
            this.textBox131.Name = "textBox131";
            this.textBox131.Size = new MGen_drw.SizeU(new MGen_drw.Unit(2.2033271789550781D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(1.0003975629806519D, MGen_drw.UnitType.Cm));
            this.textBox131.Style.Font.Bold = true;
            this.textBox131.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox131.Style.TextAlign = MGen_drw.HorizontalAlign.Center;
            this.textBox131.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox131.Value = "Spärrat konto\r\n     Ja/nej";
            this.textBox132.Location = new MGen_drw.PointU(new MGen_drw.Unit(12.320712089538574D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(1.2005984783172607D, MGen_drw.UnitType.Cm));
            this.textBox132.Name = "textBox132";
            this.textBox132.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.1951959133148193D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox132.Style.Font.Bold = true;
            this.textBox132.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox132.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox132.Value = "Bil. nr";
            this.textBox134.Location = new MGen_drw.PointU(new MGen_drw.Unit(12.315155982971191D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(5.1815075874328613D, MGen_drw.UnitType.Cm));
            this.textBox134.Name = "textBox134";
            this.textBox134.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.1951959133148193D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox134.Style.Font.Bold = true;
            this.textBox134.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox134.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox134.Value = "Bil. nr";
            this.textBox135.Location = new MGen_drw.PointU(new MGen_drw.Unit(0.052916664630174637D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(5.1815094947814941D, MGen_drw.UnitType.Cm));
            this.textBox135.Name = "textBox135";
            this.textBox135.Size = new MGen_drw.SizeU(new MGen_drw.Unit(4.5103945732116699D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.39999765157699585D, MGen_drw.UnitType.Cm));
            this.textBox135.Style.Font.Bold = false;
            this.textBox135.Style.Font.Size = new MGen_drw.Unit(8D, MGen_drw.UnitType.Point);
            this.textBox135.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox135.Value = "Ange antal aktier, fondandelar etc";
            this.textBox137.Location = new MGen_drw.PointU(new MGen_drw.Unit(12.320712089538574D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(9.1144714355468754D, MGen_drw.UnitType.Cm));
            this.textBox137.Name = "textBox137";
            this.textBox137.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.1951959133148193D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox137.Style.Font.Bold = true;
            this.textBox137.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox137.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox137.Value = "Bil. nr";
            this.textBox143.Location = new MGen_drw.PointU(new MGen_drw.Unit(7.5979394912719727D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(5.1992130279541016D, MGen_drw.UnitType.Cm));
            this.textBox143.Name = "textBox143";
            this.textBox143.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.3999992609024048D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox143.Style.Font.Bold = true;
            this.textBox143.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox143.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox143.Value = "Antal";
            this.groupSidan2.GroupFooter = this.groupFooterSection3;
            this.groupSidan2.GroupHeader = this.groupHeaderSection3;
            this.groupSidan2.Name = "groupSidan2";
            this.groupFooterSection3.Height = new MGen_drw.Unit(0.13229165971279144D, MGen_drw.UnitType.Cm);
            this.groupFooterSection3.Name = "groupFooterSection3";
            this.groupHeaderSection3.Height = new MGen_drw.Unit(14.199998855590821D, MGen_drw.UnitType.Cm);
            this.groupHeaderSection3.Items.AddRange(new MGen_base.ReportItemBase[] {
                        this.textBox95,
                        this.pblC,
                        this.textBox88,
                        this.textBox96,
                        this.pnlCD,
                        this.tblBankmedelSlut,
                        this.textBox105,
                        this.textBox100,
                        this.textBox101,
                        this.textBox93,
                        this.textBox108,
                        this.textBox109,
                        this.textBox104,
                        this.pnlD,
                        this.tblTillgangarSlut,
                        this.textBox106,
                        this.panel8,
                        this.textBox107,
                        this.textBox115,
                        this.tblUtgifter,
                        this.textBox114,
                        this.textBox8,
                        this.textBox44,
                        this.textBox47,
                        this.textBox50,
                        this.textBox51,
                        this.textBox139,
                        this.textBox6,
                        this.textBox141});
            this.groupHeaderSection3.Name = "groupHeaderSection3";
            this.groupHeaderSection3.PageBreak = MGen_base.PageBreak.Before;
            this.textBox95.Location = new MGen_drw.PointU(new MGen_drw.Unit(0D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.020202258601784706D, MGen_drw.UnitType.Cm));
            this.textBox95.Name = "textBox95";
            this.textBox95.Size = new MGen_drw.SizeU(new MGen_drw.Unit(7.9042701721191406D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox95.Style.Font.Bold = true;
            this.textBox95.Style.Font.Size = new MGen_drw.Unit(12D, MGen_drw.UnitType.Point);
            this.textBox95.Style.TextAlign = MGen_drw.HorizontalAlign.Left;
            this.textBox95.Value = "Utgifter/utbetalningar under perioden";
            this.pblC.Items.AddRange(new MGen_base.ReportItemBase[] {
                        this.textBox30,
                        this.textBox61});
            this.pblC.Location = new MGen_drw.PointU(new MGen_drw.Unit(9.3040933609008789D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(1.8001312017440796D, MGen_drw.UnitType.Cm));
            this.pblC.Name = "pblC";
            this.pblC.Size = new MGen_drw.SizeU(new MGen_drw.Unit(4.2759037017822266D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.77084439992904663D, MGen_drw.UnitType.Cm));
            this.pblC.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pblC.Style.BorderStyle.Default = MGen_drw.BorderType.Solid;
            this.textBox30.Format = "{0:C2}";
            this.textBox30.Location = new MGen_drw.PointU(new MGen_drw.Unit(0.89590674638748169D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.10738362371921539D, MGen_drw.UnitType.Cm));
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new MGen_drw.SizeU(new MGen_drw.Unit(3.3061566352844238D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox30.Style.Font.Bold = false;
            this.textBox30.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox30.Style.TextAlign = MGen_drw.HorizontalAlign.Right;
            this.textBox30.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox30.Value = "= Fields.UtgifterTotaltFormatterad";
            this.textBox61.Location = new MGen_drw.PointU(new MGen_drw.Unit(0D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.10738362371921539D, MGen_drw.UnitType.Cm));
            this.textBox61.Name = "textBox61";
            this.textBox61.Size = new MGen_drw.SizeU(new MGen_drw.Unit(0.79989945888519287D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox61.Style.Font.Bold = true;
            this.textBox61.Style.Font.Size = new MGen_drw.Unit(12D, MGen_drw.UnitType.Point);
            this.textBox61.Style.TextAlign = MGen_drw.HorizontalAlign.Center;
            this.textBox61.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox61.Value = "C";
            this.textBox88.Location = new MGen_drw.PointU(new MGen_drw.Unit(6.0999994277954102D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(1.9709728956222534D, MGen_drw.UnitType.Cm));
            this.textBox88.Name = "textBox88";
            this.textBox88.Size = new MGen_drw.SizeU(new MGen_drw.Unit(2.8000001907348633D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox88.Style.Font.Bold = true;
            this.textBox88.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox88.Value = "Summa utgifter";
            this.textBox96.Location = new MGen_drw.PointU(new MGen_drw.Unit(0D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(3.8000004291534424D, MGen_drw.UnitType.Cm));
            this.textBox96.Name = "textBox96";
            this.textBox96.Size = new MGen_drw.SizeU(new MGen_drw.Unit(14.241665840148926D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox96.Style.Font.Bold = true;
            this.textBox96.Style.Font.Size = new MGen_drw.Unit(12D, MGen_drw.UnitType.Point);
            this.textBox96.Style.Font.Strikeout = false;
            this.textBox96.Style.TextAlign = MGen_drw.HorizontalAlign.Left;
            this.textBox96.Value = "Tillgångar den 31 december eller periodens slut";
            this.pnlCD.Items.AddRange(new MGen_base.ReportItemBase[] {
                        this.textBox77,
                        this.textBox78});
            this.pnlCD.Location = new MGen_drw.PointU(new MGen_drw.Unit(9.2804374694824219D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(11.91065502166748D, MGen_drw.UnitType.Cm));
            this.pnlCD.Name = "pnlCD";
            this.pnlCD.Size = new MGen_drw.SizeU(new MGen_drw.Unit(4.2995595932006836D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.8000000119209289D, MGen_drw.UnitType.Cm));
            this.pnlCD.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlCD.Style.BorderStyle.Default = MGen_drw.BorderType.Solid;
            this.textBox77.Format = "{0:C2}";
            this.textBox77.Location = new MGen_drw.PointU(new MGen_drw.Unit(1.2195631265640259D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.099998734891414642D, MGen_drw.UnitType.Cm));
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new MGen_drw.SizeU(new MGen_drw.Unit(3.0159082412719727D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox77.Style.Font.Bold = false;
            this.textBox77.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox77.Style.TextAlign = MGen_drw.HorizontalAlign.Right;
            this.textBox77.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox77.Value = "= Fields.SummaC_D_Formaterad";
            this.textBox78.Location = new MGen_drw.PointU(new MGen_drw.Unit(0.019561951979994774D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.099998734891414642D, MGen_drw.UnitType.Cm));
            this.textBox78.Name = "textBox78";
            this.textBox78.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.1427814960479736D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox78.Style.Font.Bold = true;
            this.textBox78.Style.Font.Size = new MGen_drw.Unit(12D, MGen_drw.UnitType.Point);
            this.textBox78.Style.TextAlign = MGen_drw.HorizontalAlign.Center;
            this.textBox78.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox78.Value = "C+D";
            this.tblBankmedelSlut.Bindings.Add(new MGen_base.Binding("DataSource", "=ReportItem.DataObject.BankmedelSlut"));
            this.tblBankmedelSlut.Body.Columns.Add(new MGen_base.TableBodyColumn(new MGen_drw.Unit(7.6000003814697266D, MGen_drw.UnitType.Cm)));
            this.tblBankmedelSlut.Body.Columns.Add(new MGen_base.TableBodyColumn(new MGen_drw.Unit(1.6799999475479126D, MGen_drw.UnitType.Cm)));
            this.tblBankmedelSlut.Body.Columns.Add(new MGen_base.TableBodyColumn(new MGen_drw.Unit(3.0400004386901855D, MGen_drw.UnitType.Cm)));
            this.tblBankmedelSlut.Body.Columns.Add(new MGen_base.TableBodyColumn(new MGen_drw.Unit(1.2599999904632568D, MGen_drw.UnitType.Cm)));
            this.tblBankmedelSlut.Body.Columns.Add(new MGen_base.TableBodyColumn(new MGen_drw.Unit(2.2999999523162842D, MGen_drw.UnitType.Cm)));
            this.tblBankmedelSlut.Body.Rows.Add(new MGen_base.TableBodyRow(new MGen_drw.Unit(0.77999997138977051D, MGen_drw.UnitType.Cm)));
            this.tblBankmedelSlut.Body.SetCellContent(0, 0, this.textBox62);
            this.tblBankmedelSlut.Body.SetCellContent(0, 2, this.textBox65);
            this.tblBankmedelSlut.Body.SetCellContent(0, 3, this.textBox76);
            this.tblBankmedelSlut.Body.SetCellContent(0, 4, this.textBox46);
            this.tblBankmedelSlut.Body.SetCellContent(0, 1, this.textBox5);
            tableGroup2.Name = "Group2";
            tableGroup5.Name = "Group1";
            this.tblBankmedelSlut.ColumnGroups.Add(tableGroup1);
            this.tblBankmedelSlut.ColumnGroups.Add(tableGroup2);
            this.tblBankmedelSlut.ColumnGroups.Add(tableGroup3);
            this.tblBankmedelSlut.ColumnGroups.Add(tableGroup4);
            this.tblBankmedelSlut.ColumnGroups.Add(tableGroup5);
            this.tblBankmedelSlut.Items.AddRange(new MGen_base.ReportItemBase[] {
                        this.textBox62,
                        this.textBox65,
                        this.textBox76,
                        this.textBox46,
                        this.textBox5});
            this.tblBankmedelSlut.Location = new MGen_drw.PointU(new MGen_drw.Unit(0.00010002215276472271D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(5.5340132713317871D, MGen_drw.UnitType.Cm));
            this.tblBankmedelSlut.Name = "tblBankmedelSlut";
            tableGroup6.Groupings.AddRange(new MGen_dat.Grouping[] {
                        new MGen_dat.Grouping("")});
            tableGroup6.Name = "detailGroup";
            this.tblBankmedelSlut.RowGroups.Add(tableGroup6);
            this.tblBankmedelSlut.Size = new MGen_drw.SizeU(new MGen_drw.Unit(15.880001068115234D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.77999997138977051D, MGen_drw.UnitType.Cm));
            this.tblBankmedelSlut.Style.BorderStyle.Default = MGen_drw.BorderType.Solid;
            this.textBox62.Name = "textBox62";
            this.textBox62.Size = new MGen_drw.SizeU(new MGen_drw.Unit(7.6000003814697266D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.77999997138977051D, MGen_drw.UnitType.Cm));
            this.textBox62.Style.BorderStyle.Bottom = MGen_drw.BorderType.Solid;
            this.textBox62.Style.BorderStyle.Right = MGen_drw.BorderType.Solid;
            this.textBox62.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox62.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox62.Value = "=Fields.Namn";
            this.textBox65.Format = "{0:C2}";
            this.textBox65.Name = "textBox65";
            this.textBox65.Size = new MGen_drw.SizeU(new MGen_drw.Unit(3.0399999618530273D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.77999997138977051D, MGen_drw.UnitType.Cm));
            this.textBox65.Style.BorderStyle.Bottom = MGen_drw.BorderType.Solid;
            this.textBox65.Style.BorderStyle.Right = MGen_drw.BorderType.Solid;
            this.textBox65.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox65.Style.TextAlign = MGen_drw.HorizontalAlign.Right;
            this.textBox65.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox65.Value = "= Fields.SlutSaldoFormatterad";
            this.textBox76.Name = "textBox76";
            this.textBox76.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.2599999904632568D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.77999997138977051D, MGen_drw.UnitType.Cm));
            this.textBox76.Style.BorderStyle.Bottom = MGen_drw.BorderType.Solid;
            this.textBox76.Style.BorderStyle.Right = MGen_drw.BorderType.Solid;
            this.textBox76.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox76.Style.TextAlign = MGen_drw.HorizontalAlign.Center;
            this.textBox76.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox76.Value = "=Fields.BilagaNr";
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new MGen_drw.SizeU(new MGen_drw.Unit(2.3000001907348633D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.77999997138977051D, MGen_drw.UnitType.Cm));
            this.textBox46.Style.BorderStyle.Bottom = MGen_drw.BorderType.Solid;
            this.textBox46.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox46.Style.TextAlign = MGen_drw.HorizontalAlign.Center;
            this.textBox46.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox46.StyleName = "";
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.679999828338623D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.77999997138977051D, MGen_drw.UnitType.Cm));
            this.textBox5.Style.BorderStyle.Bottom = MGen_drw.BorderType.Solid;
            this.textBox5.Style.BorderStyle.Right = MGen_drw.BorderType.Solid;
            this.textBox5.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox5.Style.TextAlign = MGen_drw.HorizontalAlign.Center;
            this.textBox5.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox5.StyleName = "";
            this.textBox5.Value = "=Fields.OfSparr";
            this.textBox105.Location = new MGen_drw.PointU(new MGen_drw.Unit(0D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(4.9072585105896D, MGen_drw.UnitType.Cm));
            this.textBox105.Name = "textBox105";
            this.textBox105.Size = new MGen_drw.SizeU(new MGen_drw.Unit(4.0057334899902344D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox105.Style.Font.Bold = true;
            this.textBox105.Style.Font.Size = new MGen_drw.Unit(10D, MGen_drw.UnitType.Point);
            this.textBox105.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox105.Value = "Bankkonton/kontanter";
            this.textBox100.Location = new MGen_drw.PointU(new MGen_drw.Unit(9.275155067443848D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(4.933810710906982D, MGen_drw.UnitType.Cm));
            this.textBox100.Name = "textBox100";
            this.textBox100.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.3999992609024048D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox100.Style.Font.Bold = true;
            this.textBox100.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox100.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox100.Value = "Kronor";
            this.textBox101.Location = new MGen_drw.PointU(new MGen_drw.Unit(12.297840118408203D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(4.9161081314086914D, MGen_drw.UnitType.Cm));
            this.textBox101.Name = "textBox101";
            this.textBox101.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.2180685997009277D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox101.Style.Font.Bold = true;
            this.textBox101.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox101.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox101.Value = "Bil. nr";
            this.textBox93.Location = new MGen_drw.PointU(new MGen_drw.Unit(12.320712089538574D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(8.5926408767700195D, MGen_drw.UnitType.Cm));
            this.textBox93.Name = "textBox93";
            this.textBox93.Size = new MGen_drw.SizeU(new MGen_drw.Unit(1.1069836616516113D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox93.Style.Font.Bold = true;
            this.textBox93.Style.Font.Size = new MGen_drw.Unit(9D, MGen_drw.UnitType.Point);
            this.textBox93.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox93.Value = "Bil. nr";
            this.textBox108.Location = new MGen_drw.PointU(new MGen_drw.Unit(0.052916664630174637D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(8.8191900253295898D, MGen_drw.UnitType.Cm));
            this.textBox108.Name = "textBox108";
            this.textBox108.Size = new MGen_drw.SizeU(new MGen_drw.Unit(6.9000000953674316D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.38230061531066895D, MGen_drw.UnitType.Cm));
            this.textBox108.Style.Font.Bold = false;
            this.textBox108.Style.Font.Size = new MGen_drw.Unit(8D, MGen_drw.UnitType.Point);
            this.textBox108.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox108.Value = "ex aktier, fonder, obligationer, fordringar, kapitalförs.";
            this.textBox109.Location = new MGen_drw.PointU(new MGen_drw.Unit(0D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(8.1994791030883789D, MGen_drw.UnitType.Cm));
            this.textBox109.Name = "textBox109";
            this.textBox109.Size = new MGen_drw.SizeU(new MGen_drw.Unit(6.9000000953674316D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox109.Style.Font.Bold = true;
            this.textBox109.Style.Font.Size = new MGen_drw.Unit(10D, MGen_drw.UnitType.Point);
            this.textBox109.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox109.Value = "Fastigheter, bostadsrätter, värdepapper";
            this.textBox104.Location = new MGen_drw.PointU(new MGen_drw.Unit(5.900516510009766D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(6.8170089721679688D, MGen_drw.UnitType.Cm));
            this.textBox104.Name = "textBox104";
            this.textBox104.Size = new MGen_drw.SizeU(new MGen_drw.Unit(3.0995829105377197D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.60000050067901611D, MGen_drw.UnitType.Cm));
            this.textBox104.Style.Font.Bold = true;
            this.textBox104.Style.VerticalAlign = MGen_drw.VerticalAlign.Middle;
            this.textBox104.Value = "Summa tillgångar";
            this.pnlD.Items.AddRange(new MGen_base.ReportItemBase[] {
                        this.textBox94,
                        this.textBox97});
            this.pnlD.Location = new MGen_drw.PointU(new MGen_drw.Unit(9.3040933609008789D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(6.64616584777832D, MGen_drw.UnitType.Cm));
            this.pnlD.Name = "pnlD";
            this.pnlD.Size = new MGen_drw.SizeU(new MGen_drw.Unit(4.2621579170227051D, MGen_drw.UnitType.Cm), new MGen_drw.Unit(0.77084439992904663D, MGen_drw.UnitType.Cm));
            this.pnlD.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlD.Style.BorderStyle.Default = MGen_drw.BorderType.Solid;
            this.textBox94.Format = "{0:C2}";
        }
    }
}
