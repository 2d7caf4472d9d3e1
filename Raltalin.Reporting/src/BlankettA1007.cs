/*
 * Lays out report items: label and data-bound text boxes, checkbox-style squares, bordered panels
 * and a two-column signature table.
 */
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using Unit = Telerik.Reporting.Drawing.Unit;

// ReSharper disable All
namespace Raltalin.Reporting
{
    public partial class BlankettA1007 : Telerik.Reporting.Report
    {
        /// <summary>
        /// Only configures existing fields, so they must already be constructed before this method
        /// runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            var tableGroup1 = new Telerik.Reporting.TableGroup();
            var tableGroup2 = new Telerik.Reporting.TableGroup();
            var tableGroup3 = new Telerik.Reporting.TableGroup();

            //
            // textBox3
            //
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.841341495513916D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox3.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.textBox3.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox3.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox3.Value = "Personnummer";

            //
            // textBox4
            //
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.25698184967041D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox4.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.textBox4.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox4.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox4.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox4.Value = "Gatuadress";
            //
            // textBox5
            //
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.901676654815674D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox5.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.textBox5.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox5.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox5.Value = "Postnummer";

            //
            // textBox6
            //
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.841341495513916D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox6.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.textBox6.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox6.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox6.Value = "Postadress";
            //
            // textBox7
            //
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.25698184967041D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999701976776D));
            this.textBox7.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.textBox7.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox7.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox7.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox7.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox7.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox7.Value = "=Fields.Fornamn + \" \" + Fields.Efternamn";

            //
            // textBox8
            //
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.901676654815674D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999701976776D));
            this.textBox8.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.textBox8.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox8.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox8.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox8.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox8.Value = "=Fields.TelefonDag";

            //
            // textBox9
            //
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.841341495513916D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999701976776D));
            this.textBox9.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.textBox9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox9.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox9.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox9.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox9.Value = "=Fields.PersonNo";
            //
            // textBox10
            //
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.25698184967041D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999701976776D));
            this.textBox10.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox10.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox10.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox10.Value = "=Fields.Adress";

            //
            // textBox11
            //
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.901676654815674D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999701976776D));
            this.textBox11.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox11.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox11.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox11.Value = "=Fields.Postnr";

            //
            // textBox51
            //
            this.textBox51.Name = "textBox51";
            this.textBox51.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.841341495513916D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999701976776D));
            this.textBox51.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox51.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox51.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox51.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox51.Value = "=Fields.Ort";
            //
            // textBox133
            //
            this.textBox133.Name = "textBox133";
            this.textBox133.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.25698184967041D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox133.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox133.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox133.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox133.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox133.StyleName = "";
            this.textBox133.Value = "E-post";

            //
            // textBox134
            //
            this.textBox134.Name = "textBox134";
            this.textBox134.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.901676654815674D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox134.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox134.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox134.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox134.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox134.StyleName = "";
            //
            // textBox135
            //
            this.textBox135.Name = "textBox135";
            this.textBox135.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.841341495513916D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox135.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox135.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox135.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox135.StyleName = "";
            //
            // textBox136
            //
            this.textBox136.Name = "textBox136";
            this.textBox136.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.25698184967041D), Telerik.Reporting.Drawing.Unit.Cm(0.29999998211860657D));
            this.textBox136.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox136.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox136.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox136.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox136.StyleName = "";
            this.textBox136.Value = "Namn";

            //
            // textBox137
            //
            this.textBox137.Name = "textBox137";
            this.textBox137.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.901676654815674D), Telerik.Reporting.Drawing.Unit.Cm(0.29999998211860657D));
            this.textBox137.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox137.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox137.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox137.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox137.StyleName = "";
            this.textBox137.Value = "Telefon";

            //
            // textBox138
            //
            this.textBox138.Name = "textBox138";
            this.textBox138.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.841341495513916D), Telerik.Reporting.Drawing.Unit.Cm(0.29999998211860657D));
            this.textBox138.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox138.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox138.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox138.StyleName = "";
            this.textBox138.Value = "Personnummer";

            //
            // textBox139
            //
            this.textBox139.Name = "textBox139";
            this.textBox139.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(18D), Telerik.Reporting.Drawing.Unit.Cm(0.5000000596046448D));
            this.textBox139.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox139.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox139.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox139.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox139.StyleName = "";
            this.textBox139.Value = "=Fields.Epost";
            //
            // textBox140
            //
            this.textBox140.Name = "textBox140";
            this.textBox140.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.25698184967041D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox140.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox140.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox140.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox140.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox140.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox140.StyleName = "";
            //
            // textBox141
            //
            this.textBox141.Name = "textBox141";
            this.textBox141.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.901676654815674D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox141.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox141.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox141.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox141.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox141.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox141.StyleName = "";
            //
            // textBox142
            //
            this.textBox142.Name = "textBox142";
            this.textBox142.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.841341495513916D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox142.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox142.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox142.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox142.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox142.StyleName = "";

            //
            // textBox143
            //
            this.textBox143.Name = "textBox143";
            this.textBox143.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.25698184967041D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox143.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox143.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox143.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox143.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox143.StyleName = "";
            this.textBox143.Value = "Gatuadress";

            //
            // textBox144
            //
            this.textBox144.Name = "textBox144";
            this.textBox144.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.901676654815674D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox144.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox144.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox144.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox144.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox144.StyleName = "";
            this.textBox144.Value = "Postnummer";

            //
            // textBox145
            //
            this.textBox145.Name = "textBox145";
            this.textBox145.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.841341495513916D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox145.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox145.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox145.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox145.StyleName = "";
            this.textBox145.Value = "Postadress";

            //
            // textBox146
            //
            this.textBox146.Name = "textBox146";
            this.textBox146.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.25698184967041D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox146.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox146.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox146.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox146.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox146.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox146.StyleName = "";
            //
            // textBox147
            //
            this.textBox147.Name = "textBox147";
            this.textBox147.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.901676654815674D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox147.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox147.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox147.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox147.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox147.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox147.StyleName = "";
            //
            // textBox148
            //
            this.textBox148.Name = "textBox148";
            this.textBox148.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.841341495513916D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox148.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox148.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox148.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox148.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox148.StyleName = "";

            //
            // textBox149
            //
            this.textBox149.Name = "textBox149";
            this.textBox149.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.25698184967041D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox149.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox149.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox149.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox149.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox149.StyleName = "";
            this.textBox149.Value = "E-post";

            //
            // textBox150
            //
            this.textBox150.Name = "textBox150";
            this.textBox150.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.901676654815674D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox150.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox150.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox150.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox150.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox150.StyleName = "";
            //
            // textBox151
            //
            this.textBox151.Name = "textBox151";
            this.textBox151.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.841341495513916D), Telerik.Reporting.Drawing.Unit.Cm(0.30000001192092896D));
            this.textBox151.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox151.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox151.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox151.StyleName = "";
            //
            // textBox152
            //
            this.textBox152.Name = "textBox152";
            this.textBox152.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(18D), Telerik.Reporting.Drawing.Unit.Cm(0.4999998211860657D));
            this.textBox152.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox152.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox152.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox152.StyleName = "";

            //
            // txtRaltalin
            //
            this.txtRaltalin.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.017916783690452576D), Unit.Cm(3.432812452316284D));
            this.txtRaltalin.Name = "txtRaltalin";
            this.txtRaltalin.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtRaltalin.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtRaltalin.Style.Font.Bold = true;
            this.txtRaltalin.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtRaltalin.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtRaltalin.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtRaltalin.Value = "=Fields.IsRaltalin";
            //
            // textBox52
            //
            this.textBox52.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(6.218917369842529D), Unit.Cm(3.459028482437134D));
            this.textBox52.Name = "textBox52";
            this.textBox52.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.899397850036621D), Unit.Cm(0.4999999403953552D));
            this.textBox52.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox52.Style.Font.Bold = true;
            this.textBox52.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox52.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox52.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox52.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox52.Value = "Förmyndare";

            //
            // textBox53
            //
            this.textBox53.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.5181165337562561D), Unit.Cm(3.459028482437134D));
            this.textBox53.Name = "textBox53";
            this.textBox53.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.3000004291534424D), Unit.Cm(0.4999999403953552D));
            this.textBox53.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox53.Style.Font.Bold = true;
            this.textBox53.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox53.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox53.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox53.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox53.Value = "God man";
            //
            // txtForalder
            //
            this.txtForalder.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(5.718717098236084D), Unit.Cm(3.432812452316284D));
            this.txtForalder.Name = "txtForalder";
            this.txtForalder.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtForalder.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtForalder.Style.Font.Bold = true;
            this.txtForalder.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtForalder.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtForalder.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtForalder.Value = "=Fields.IsFormyndare";

            //
            // textBox55
            //
            this.textBox55.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(9.792362213134766D));
            this.textBox55.Name = "textBox55";
            this.textBox55.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(14.400415420532227D), Unit.Cm(0.4076392948627472D));
            this.textBox55.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox55.Value = "Härmed intygas på heder och samvete att de uppgifter som lämnas i denna års-/slut" +
    "räkning är riktiga";
            //
            // textBox21
            //
            this.textBox21.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(13.725695610046387D));
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(10.8465576171875D), Unit.Cm(0.4999999403953552D));
            this.textBox21.Style.Font.Bold = true;
            this.textBox21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.textBox21.Value = "Överförmyndare/Överförmyndarnämnden";
            //
            // panel1
            //
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox23});
            this.panel1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(14.300000190734863D));
            this.panel1.Name = "panel1";
            this.panel1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(18D), Unit.Cm(0.5923673510551453D));
            this.panel1.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.panel1.Style.BorderWidth.Bottom = Unit.Cm(0D);
            //
            // textBox23
            //
            this.textBox23.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(0.10000035166740417D));
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.352916717529297D), Unit.Cm(0.44437506794929504D));
            this.textBox23.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox23.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox23.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox23.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox23.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox23.Value = "Redovisningen granskad";
            //
            // panel2
            //
            this.panel2.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox22});
            this.panel2.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(15.692571640014648D));
            this.panel2.Name = "panel2";
            this.panel2.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(18D), Unit.Cm(4.400000095367432D));
            this.panel2.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox22
            //
            this.textBox22.Docking = Telerik.Reporting.DockingStyle.Fill;
            this.textBox22.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(0D));
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(18D), Unit.Cm(4.400000095367432D));
            this.textBox22.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox22.Style.Font.Bold = false;
            this.textBox22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox22.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox22.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox22.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox22.Value = "Överförmyndarens anteckningar och stämpel";
            //
            // panel3
            //
            this.panel3.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox20});
            this.panel3.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(20.092769622802734D));
            this.panel3.Name = "panel3";
            this.panel3.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(18D), Unit.Cm(0.8299999833106995D));
            this.panel3.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox20
            //
            this.textBox20.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.05291666463017464D), Unit.Cm(0D));
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(15.643756866455078D), Unit.Cm(0.7900000214576721D));
            this.textBox20.Style.Font.Bold = false;
            this.textBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox20.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox20.Value = "Datum och underskrift";
            //
            // panel4
            //
            this.panel4.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox54,
            this.textBox57,
            this.textBox24,
            this.textBox25,
            this.textBox26,
            this.txtPensionMig});
            this.panel4.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(14.892372131347656D));
            this.panel4.Name = "panel4";
            this.panel4.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(18D), Unit.Cm(0.800000011920929D));
            this.panel4.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox54
            //
            this.textBox54.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(8.825599670410156D), Unit.Cm(0.15375030040740967D));
            this.textBox54.Name = "textBox54";
            this.textBox54.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.799999713897705D), Unit.Cm(0.4999999403953552D));
            this.textBox54.Style.Font.Bold = false;
            this.textBox54.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox54.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox54.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox54.Value = "med anmärkning";
            //
            // textBox57
            //
            this.textBox57.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(4.000400066375732D), Unit.Cm(0.15375030040740967D));
            this.textBox57.Name = "textBox57";
            this.textBox57.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(4.324799060821533D), Unit.Cm(0.5D));
            this.textBox57.Style.Font.Bold = false;
            this.textBox57.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox57.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox57.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox57.Value = "med vidtagen korrigering";
            //
            // textBox24
            //
            this.textBox24.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.textBox24.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(8.325399398803711D), Unit.Cm(0.15375030040740967D));
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.textBox24.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox24.Style.Font.Bold = true;
            this.textBox24.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox24.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox24.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            //
            // textBox25
            //
            this.textBox25.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.textBox25.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.500200033187866D), Unit.Cm(0.15375030040740967D));
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.textBox25.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox25.Style.Font.Bold = true;
            this.textBox25.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox25.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            //
            // textBox26
            //
            this.textBox26.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.6001995205879211D), Unit.Cm(0.15375030040740967D));
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.8998003005981445D), Unit.Cm(0.4999999403953552D));
            this.textBox26.Style.Font.Bold = false;
            this.textBox26.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox26.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox26.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox26.Value = "utan anmärkning";
            //
            // txtPensionMig
            //
            this.txtPensionMig.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtPensionMig.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.09999994933605194D), Unit.Cm(0.15375030040740967D));
            this.txtPensionMig.Name = "txtPensionMig";
            this.txtPensionMig.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.txtPensionMig.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtPensionMig.Style.Font.Bold = true;
            this.txtPensionMig.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtPensionMig.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtPensionMig.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            //
            // table1
            //
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(9.000001907348633D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(8.99999713897705D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(1.446876049041748D)));
            this.table1.Body.SetCellContent(0, 0, this.textBox155);
            this.table1.Body.SetCellContent(0, 1, this.textBox156);
            tableGroup1.ReportItem = this.textBox158;
            tableGroup2.ReportItem = this.textBox56;
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.ColumnGroups.Add(tableGroup2);
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox155,
            this.textBox156,
            this.textBox158,
            this.textBox56});
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(10.259028434753418D));
            this.table1.Name = "table1";
            tableGroup3.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup3.Name = "DetailGroup";
            this.table1.RowGroups.Add(tableGroup3);
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(18D), Unit.Cm(2.735001802444458D));
            this.table1.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox155
            //
            this.textBox155.Name = "textBox155";
            this.textBox155.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(9.000000953674316D), Unit.Cm(1.4468762874603271D));
            this.textBox155.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox155.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox155.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox155.Value = "God mans/Förvaltarens underskrift";
            //
            // textBox156
            //
            this.textBox156.Name = "textBox156";
            this.textBox156.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(9D), Unit.Cm(1.4468761682510376D));
            this.textBox156.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox156.Value = "God mans/Förvaltarens namnförtydligande";

            //
            // textBox27
            //
            this.textBox27.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(2.818317413330078D), Unit.Cm(3.432812452316284D));
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.textBox27.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox27.Style.Font.Bold = true;
            this.textBox27.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox27.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox27.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox27.Value = "=Fields.IsForvaltare";
            //
            // textBox28
            //
            this.textBox28.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(3.3185172080993652D), Unit.Cm(3.459028482437134D));
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.4000000953674316D), Unit.Cm(0.4999999403953552D));
            this.textBox28.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox28.Style.Font.Bold = true;
            this.textBox28.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox28.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox28.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox28.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox28.Value = "Förvaltare";
            //
            // textBox15
            //
            this.textBox15.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(9.118515014648438D), Unit.Cm(3.4328131675720215D));
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(0.4999997615814209D), Unit.Cm(0.4999999403953552D));
            this.textBox15.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox15.Style.Font.Bold = true;
            this.textBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox15.Value = "=Fields.IsFormyndare";
            //
            // textBox32
            //
            this.textBox32.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(9.618715286254883D), Unit.Cm(3.4590275287628174D));
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(7.870124816894531D), Unit.Cm(0.4999999403953552D));
            this.textBox32.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox32.Style.Font.Bold = true;
            this.textBox32.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox32.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox32.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox32.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox32.Value = "Särskilt förordnad vårdnadshavare";
            //
            // textBox153
            //
            this.textBox153.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(9.292162895202637D));
        }
    }
}
