namespace Raltalin.Reporting
{
    public partial class rptYearReport_standard : Telerik.Reporting.Report
    {
#region Designer generated code

		private void InitializeComponentPart3()
		{
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup7 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup8 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup9 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup10 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup11 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup16 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup17 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup18 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup19 = new Telerik.Reporting.TableGroup();
            //
            // textBox72
            //
            this.textBox72.Name = "textBox72";
            this.textBox72.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.9000000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox72.Style.Font.Bold = false;
            this.textBox72.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox72.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox72.Value = "(antal eller andelar av t ex aktier, fonder, obligationer)";
            //
            // panel2
            //
            this.panel2.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox73});
            this.panel2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(6.2999963760375977D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel2.Name = "panel2";
            this.panel2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.8925256729125977D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7999995946884155D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel2.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox73
            //
            this.textBox73.Format = "{0:C2}";
            this.textBox73.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.06329716742038727D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.09979687631130219D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox73.Name = "textBox73";
            this.textBox73.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.8292288780212402D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox73.Style.Font.Bold = false;
            this.textBox73.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox73.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox73.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox73.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.AssetsTotalBa" +
                "lanceStart)";
            //
            // textBox75
            //
            this.textBox75.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.0999999046325684D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(6.2999963760375977D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox75.Name = "textBox75";
            this.textBox75.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.7102074623107910D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox75.Style.Font.Bold = true;
            this.textBox75.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox75.Value = "Summa fastigheter, värdepapper";
            //
            // textBox74
            //
            this.textBox74.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(7.8275065422058105D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox74.Name = "textBox74";
            this.textBox74.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(8.1999998092651367D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox74.Style.Font.Bold = true;
            this.textBox74.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox74.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox74.Value = "INKOMSTER UNDER PERIODEN";
            //
            // tblIncomes
            //
            this.tblIncomes.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(10.911959648132324D, Telerik.Reporting.Drawing.UnitType.Cm)));
            this.tblIncomes.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(3.30470871925354D, Telerik.Reporting.Drawing.UnitType.Cm)));
            this.tblIncomes.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(1.6856278181076050D, Telerik.Reporting.Drawing.UnitType.Cm)));
            this.tblIncomes.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(new Telerik.Reporting.Drawing.Unit(0.7829167246818542D, Telerik.Reporting.Drawing.UnitType.Cm)));
            this.tblIncomes.Body.SetCellContent(0, 0, this.textBox79);
            this.tblIncomes.Body.SetCellContent(0, 1, this.textBox80);
            this.tblIncomes.Body.SetCellContent(0, 2, this.textBox81);
            this.tblIncomes.ColumnGroups.Add(tableGroup1);
            this.tblIncomes.ColumnGroups.Add(tableGroup2);
            this.tblIncomes.ColumnGroups.Add(tableGroup3);
            this.tblIncomes.DataMember = "";
            this.tblIncomes.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox79,
            this.textBox80,
            this.textBox81});
            this.tblIncomes.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(8.900198936462402D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.tblIncomes.Name = "tblIncomes";
            tableGroup7.Grouping.AddRange(new Telerik.Reporting.Data.Grouping[] {
            new Telerik.Reporting.Data.Grouping("")});
            tableGroup7.Name = "detailGroup";
            this.tblIncomes.RowGroups.Add(tableGroup7);
            this.tblIncomes.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.902297019958496D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7829167246818542D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.tblIncomes.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox79
            //
            this.textBox79.Name = "textBox79";
            this.textBox79.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(10.911959648132324D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7829167246818542D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox79.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox79.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox79.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox79.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox79.Value = "=Fields.Name";
            //
            // textBox80
            //
            this.textBox80.Format = "{0:C2}";
            this.textBox80.Name = "textBox80";
            this.textBox80.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.30470871925354D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7829167246818542D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox80.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox80.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox80.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox80.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox80.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox80.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.Amount)";
            //
            // textBox81
            //
            this.textBox81.Name = "textBox81";
            this.textBox81.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.6856271028518677D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7829167246818542D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox81.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox81.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox81.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox81.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox81.Value = "=Fields.VerificationNo";
            //
            // textBox76
            //
            this.textBox76.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(8.2999973297119141D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox76.Name = "textBox76";
            this.textBox76.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.3999992609024048D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox76.Style.Font.Bold = true;
            this.textBox76.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox76.Value = "Kronor";
            //
            // textBox77
            //
            this.textBox77.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.199999809265137D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(8.2999973297119141D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.6500937938690186D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox77.Style.Font.Bold = true;
            this.textBox77.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox77.Value = "Bilaga nr";
            //
            // panel3
            //
            this.panel3.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox78,
            this.textBox82});
            this.panel3.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(9.9999961853027344D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel3.Name = "panel3";
            this.panel3.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.8518919944763184D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7999995946884155D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel3.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel3.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox78
            //
            this.textBox78.Format = "{0:C2}";
            this.textBox78.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(1.0288721323013306D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.099998734891414642D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox78.Name = "textBox78";
            this.textBox78.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.8230199813842773D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox78.Style.Font.Bold = false;
            this.textBox78.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox78.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox78.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox78.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.IncomesTotal" +
                ")";
            //
            // textBox82
            //
            this.textBox82.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.078069359064102173D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.099998734891414642D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox82.Name = "textBox82";
            this.textBox82.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.79989945888519287D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox82.Style.Font.Bold = true;
            this.textBox82.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox82.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox82.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox82.Value = "B";
            //
            // textBox83
            //
            this.textBox83.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.400000095367432D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(10.099996566772461D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox83.Name = "textBox83";
            this.textBox83.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.2832782268524170D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox83.Style.Font.Bold = true;
            this.textBox83.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox83.Value = "Summa inkomster";
            //
            // panel4
            //
            this.panel4.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox84,
            this.textBox85});
            this.panel4.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(11.899996757507324D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel4.Name = "panel4";
            this.panel4.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.8562617301940918D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7999995946884155D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel4.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel4.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox84
            //
            this.textBox84.Format = "{0:C2}";
            this.textBox84.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(1.428871989250183D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.099998734891414642D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox84.Name = "textBox84";
            this.textBox84.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.4273891448974609D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox84.Style.Font.Bold = false;
            this.textBox84.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox84.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox84.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox84.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.SumMonetarie" +
                "sStartAndIncomes)";
            //
            // textBox85
            //
            this.textBox85.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.12271779775619507D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.099998734891414642D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox85.Name = "textBox85";
            this.textBox85.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.1226179599761963D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox85.Style.Font.Bold = true;
            this.textBox85.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox85.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox85.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox85.Value = "A+B";
            //
            // textBox86
            //
            this.textBox86.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.2999999523162842D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(11.979372024536133D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox86.Name = "textBox86";
            this.textBox86.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.4012508392333984D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox86.Style.Font.Bold = true;
            this.textBox86.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox86.Value = "Summa tillgångar på konton och inkomster";
            //
            // textBox65
            //
            this.textBox65.Name = "textBox65";
            this.textBox65.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.0847926139831543D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7089583873748779D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox65.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox65.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            //
            // textBox62
            //
            this.textBox62.Name = "textBox62";
            this.textBox62.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(11.886513710021973D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7089583873748779D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox62.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox62.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox62.Value = "Summa tillgångar på bankkonton/kontanter";
            //
            // groupExpenses
            //
            this.groupExpenses.GroupFooter = this.groupFooterSection5;
            this.groupExpenses.GroupHeader = this.groupHeaderSection5;
            this.groupExpenses.Name = "groupExpenses";
            //
            // groupFooterSection5
            //
            this.groupFooterSection5.Height = new Telerik.Reporting.Drawing.Unit(0.13229408860206604D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.groupFooterSection5.Name = "groupFooterSection5";
            //
            // groupHeaderSection5
            //
            this.groupHeaderSection5.Height = new Telerik.Reporting.Drawing.Unit(4.099998474121094D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.groupHeaderSection5.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox88,
            this.panel5,
            this.textBox90,
            this.tblExpenses,
            this.textBox95,
            this.textBox91});
            this.groupHeaderSection5.Name = "groupHeaderSection5";
            //
            // textBox88
            //
            this.textBox88.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.899999618530273D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.3999989032745361D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox88.Name = "textBox88";
            this.textBox88.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.8000001907348633D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox88.Style.Font.Bold = true;
            this.textBox88.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox88.Value = "Summa utgifter";
            //
            // panel5
            //
            this.panel5.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox89,
            this.textBox87});
            this.panel5.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.09999942779541D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.2999985218048096D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel5.Name = "panel5";
            this.panel5.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.7993841171264648D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7708443999290466D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel5.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel5.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox89
            //
            this.textBox89.Format = "{0:C2}";
            this.textBox89.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.94990563392639160D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.10738362371921539D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox89.Name = "textBox89";
            this.textBox89.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.8230199813842773D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox89.Style.Font.Bold = false;
            this.textBox89.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox89.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox89.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox89.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.ExpensesTota" +
                "l)";
            //
            // textBox87
            //
            this.textBox87.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.10000035166740417D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.10738362371921539D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox87.Name = "textBox87";
            this.textBox87.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.79989945888519287D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox87.Style.Font.Bold = true;
            this.textBox87.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox87.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox87.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox87.Value = "C";
            //
            // textBox90
            //
            this.textBox90.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.199999809265137D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.59999889135360718D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox90.Name = "textBox90";
            this.textBox90.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.6500937938690186D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox90.Style.Font.Bold = true;
            this.textBox90.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox90.Value = "Bilaga nr";
            //
            // tblExpenses
            //
            this.tblExpenses.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(11.070716857910156D, Telerik.Reporting.Drawing.UnitType.Cm)));
            this.tblExpenses.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(3.145958185195923D, Telerik.Reporting.Drawing.UnitType.Cm)));
            this.tblExpenses.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(1.6327112913131714D, Telerik.Reporting.Drawing.UnitType.Cm)));
            this.tblExpenses.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(new Telerik.Reporting.Drawing.Unit(0.75D, Telerik.Reporting.Drawing.UnitType.Cm)));
            this.tblExpenses.Body.SetCellContent(0, 0, this.textBox92);
            this.tblExpenses.Body.SetCellContent(0, 1, this.textBox93);
            this.tblExpenses.Body.SetCellContent(0, 2, this.textBox94);
            this.tblExpenses.ColumnGroups.Add(tableGroup8);
            this.tblExpenses.ColumnGroups.Add(tableGroup9);
            this.tblExpenses.ColumnGroups.Add(tableGroup10);
            this.tblExpenses.DataMember = "";
            this.tblExpenses.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox92,
            this.textBox93,
            this.textBox94});
            this.tblExpenses.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.2000010013580322D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.tblExpenses.Name = "tblExpenses";
            tableGroup11.Grouping.AddRange(new Telerik.Reporting.Data.Grouping[] {
            new Telerik.Reporting.Data.Grouping("")});
            tableGroup11.Name = "detailGroup";
            this.tblExpenses.RowGroups.Add(tableGroup11);
            this.tblExpenses.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.849383354187012D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.tblExpenses.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox92
            //
            this.textBox92.Name = "textBox92";
            this.textBox92.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(11.070712089538574D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox92.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox92.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox92.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox92.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox92.Value = "=Fields.Name";
            //
            // textBox93
            //
            this.textBox93.Format = "{0:C2}";
            this.textBox93.Name = "textBox93";
            this.textBox93.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.1459574699401855D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox93.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox93.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox93.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox93.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox93.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox93.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.Amount)";
            //
            // textBox94
            //
            this.textBox94.Name = "textBox94";
            this.textBox94.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.6327110528945923D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox94.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox94.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox94.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox94.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox94.Value = "=Fields.VerificationNo";
            //
            // textBox95
            //
            this.textBox95.Name = "textBox95";
            this.textBox95.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(8.1999998092651367D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox95.Style.Font.Bold = true;
            this.textBox95.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox95.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox95.Value = "UTGIFTER UNDER PERIODEN";
            //
            // textBox91
            //
            this.textBox91.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.09999942779541D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.59999889135360718D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox91.Name = "textBox91";
            this.textBox91.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.3999992609024048D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox91.Style.Font.Bold = true;
            this.textBox91.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox91.Value = "Kronor";
            //
            // groupAssetsEnd
            //
            this.groupAssetsEnd.GroupFooter = this.groupFooterSection6;
            this.groupAssetsEnd.GroupHeader = this.groupHeaderSection6;
            this.groupAssetsEnd.Name = "groupAssetsEnd";
            //
            // groupFooterSection6
            //
            this.groupFooterSection6.Height = new Telerik.Reporting.Drawing.Unit(0.13229408860206604D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.groupFooterSection6.Name = "groupFooterSection6";
            //
            // groupHeaderSection6
            //
            this.groupHeaderSection6.Height = new Telerik.Reporting.Drawing.Unit(10.500000953674316D, Telerik.Reporting.Drawing.UnitType.Cm);
            this.groupHeaderSection6.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel8,
            this.tblAssetsEnd,
            this.textBox109,
            this.textBox108,
            this.textBox107,
            this.textBox105,
            this.textBox104,
            this.panel6,
            this.textBox101,
            this.textBox100,
            this.tblMonetariesEnd,
            this.textBox96,
            this.textBox106,
            this.panel7,
            this.textBox115,
            this.textBox10});
            this.groupHeaderSection6.Name = "groupHeaderSection6";
            this.groupHeaderSection6.PageBreak = Telerik.Reporting.PageBreak.After;
            //
            // panel8
            //
            this.panel8.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox112});
            this.panel8.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(6.5114598274230957D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel8.Name = "panel8";
            this.panel8.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.7972917556762695D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7999995946884155D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel8.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel8.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox112
            //
            this.textBox112.Format = "{0:C2}";
            this.textBox112.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.20000000298023224D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.099998734891414642D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox112.Name = "textBox112";
            this.textBox112.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.5972919464111328D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox112.Style.Font.Bold = false;
            this.textBox112.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox112.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox112.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox112.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.AssetsTotalBa" +
                "lanceEnd)";
            //
            // tblAssetsEnd
            //
            this.tblAssetsEnd.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(11.061808586120605D, Telerik.Reporting.Drawing.UnitType.Cm)));
            this.tblAssetsEnd.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(3.1700007915496826D, Telerik.Reporting.Drawing.UnitType.Cm)));
            this.tblAssetsEnd.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(1.609999418258667D, Telerik.Reporting.Drawing.UnitType.Cm)));
            this.tblAssetsEnd.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(new Telerik.Reporting.Drawing.Unit(0.75D, Telerik.Reporting.Drawing.UnitType.Cm)));
            this.tblAssetsEnd.Body.SetCellContent(0, 0, this.textBox110);
            this.tblAssetsEnd.Body.SetCellContent(0, 1, this.textBox111);
            this.tblAssetsEnd.Body.SetCellContent(0, 2, this.textBox8);
            tableGroup16.Name = "Group1";
            tableGroup17.Name = "Group2";
            tableGroup18.Name = "Group3";
            this.tblAssetsEnd.ColumnGroups.Add(tableGroup16);
            this.tblAssetsEnd.ColumnGroups.Add(tableGroup17);
            this.tblAssetsEnd.ColumnGroups.Add(tableGroup18);
            this.tblAssetsEnd.DataMember = "";
            this.tblAssetsEnd.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox110,
            this.textBox111,
            this.textBox8});
            this.tblAssetsEnd.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.02645833231508732D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(5.4208316802978516D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.tblAssetsEnd.Name = "tblAssetsEnd";
            tableGroup19.Grouping.AddRange(new Telerik.Reporting.Data.Grouping[] {
            new Telerik.Reporting.Data.Grouping("")});
            tableGroup19.Name = "detailGroup";
            this.tblAssetsEnd.RowGroups.Add(tableGroup19);
            this.tblAssetsEnd.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.841811180114746D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.tblAssetsEnd.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox110
            //
            this.textBox110.Name = "textBox110";
            this.textBox110.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(11.061810493469238D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox110.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox110.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox110.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox110.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox110.Value = "=Fields.Name";
            //
            // textBox111
            //
            this.textBox111.Format = "{0:C2}";
            this.textBox111.Name = "textBox111";
            this.textBox111.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.1700003147125244D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox111.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox111.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox111.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox111.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox111.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox111.Value = "=Fields.EndingBalance / 100";
            //
            // textBox8
            //
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.6100001335144043D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox8.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox8.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox8.Value = "=Fields.VerificationNo";
            //
            // textBox109
            //
            this.textBox109.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.02645833231508732D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(4.812290191650391D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox109.Name = "textBox109";
            this.textBox109.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.9000000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox109.Style.Font.Bold = true;
            this.textBox109.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox109.Value = "Fastigheter, bostadsrätter, värdepapper";
            //
            // textBox108
            //
            this.textBox108.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(6.9849996566772461D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(4.812290191650391D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox108.Name = "textBox108";
            this.textBox108.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.9000000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox108.Style.Font.Bold = false;
            this.textBox108.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox108.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox108.Value = "(antal eller andelar av t ex aktier, fonder, obligationer)";
            //
            // textBox107
            //
            this.textBox107.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.0999999046325684D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(6.6114592552185059D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox107.Name = "textBox107";
            this.textBox107.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.7102074623107910D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox107.Style.Font.Bold = true;
            this.textBox107.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox107.Value = "Summa fastigheter, värdepapper";
            //
            // textBox105
            //
            this.textBox105.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.6108318567276D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox105.Name = "textBox105";
            this.textBox105.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(6.9000000953674316D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox105.Style.Font.Bold = true;
            this.textBox105.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox105.Value = "Bankkonton/kontanter";
            //
            // textBox104
            //
            this.textBox104.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.6004166603088379D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(3.4000022411346436D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox104.Name = "textBox104";
            this.textBox104.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.0995829105377197D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox104.Style.Font.Bold = true;
            this.textBox104.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox104.Value = "Summa tillgångar";
            //
            // panel6
            //
            this.panel6.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox102,
            this.textBox103});
            this.panel6.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11.0D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(3.311457872390747D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel6.Name = "panel6";
            this.panel6.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.846668720245361D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7708443999290466D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.panel6.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel6.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            //
            // textBox102
            //
            this.textBox102.Format = "{0:C2}";
            this.textBox102.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(1.1000006198883057D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.08230117708444595D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox102.Name = "textBox102";
            this.textBox102.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.7298004627227783D, Telerik.Reporting.Drawing.UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, Telerik.Reporting.Drawing.UnitType.Cm));
            this.textBox102.Style.Font.Bold = false;
            this.textBox102.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox102.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox102.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
		}
		#endregion
    }
}
