/*
 * Sets the layout of four data-bound, four-column tables and their headings, labels and totals.
 */
namespace Raltalin.Reporting
{
    /// <summary>
    /// Summary description for BlankettA1007.
    /// </summary>
    public partial class BlankettA1007 : Telerik.Reporting.Report
    {
        private void InitializeComponentPart4()
        {
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup7 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup8 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup9 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup10 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup11 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup12 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup13 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup14 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup15 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup16 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup17 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup18 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup19 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup20 = new Telerik.Reporting.TableGroup();
            ((Telerik.Reporting.ReportItem)(this.textBox73)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9997997283935547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox73)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox73)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox73)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox73)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox73)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox73.Value = "=Fields.Formatteringar.InkomsterSumma";
            ((Telerik.Reporting.ReportItem)(this.textBox75)).Docking = Telerik.Reporting.DockingStyle.Left;
            ((Telerik.Reporting.ReportItem)(this.textBox75)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox75)).Name = "textBox75";
            ((Telerik.Reporting.ReportItem)(this.textBox75)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.8106928467750549D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox75)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox75)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox75)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox75)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox75)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox75.Value = "B";
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.Binding>)(((Telerik.Reporting.ReportItemBase)(this.tblInkomster)).Bindings)).Add(new Telerik.Reporting.Binding("DataSource", "=ReportItem.DataObject.Inkomster"));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.tblInkomster.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.tblInkomster.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9999988079071045D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.tblInkomster.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.tblInkomster.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.998502254486084D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyRow>)(this.tblInkomster.Body.Rows)).Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.5D)));
            this.tblInkomster.Body.SetCellContent(0, 0, this.textBox83);
            this.tblInkomster.Body.SetCellContent(0, 3, this.textBox87);
            this.tblInkomster.Body.SetCellContent(0, 1, this.textBox118);
            this.tblInkomster.Body.SetCellContent(0, 2, this.textBox181);
            tableGroup2.Name = "group10";
            tableGroup3.Name = "group1";
            this.tblInkomster.ColumnGroups.Add(tableGroup1);
            this.tblInkomster.ColumnGroups.Add(tableGroup2);
            this.tblInkomster.ColumnGroups.Add(tableGroup3);
            this.tblInkomster.ColumnGroups.Add(tableGroup4);
            ((Telerik.Reporting.ReportItemBase)(this.tblInkomster)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox83,
            this.textBox118,
            this.textBox181,
            this.textBox87});
            ((Telerik.Reporting.ReportItem)(this.tblInkomster)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(7.202709197998047D));
            ((Telerik.Reporting.ReportItemBase)(this.tblInkomster)).Name = "tblInkomster";
            tableGroup5.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup5.Name = "detailGroup";
            this.tblInkomster.RowGroups.Add(tableGroup5);
            ((Telerik.Reporting.ReportItem)(this.tblInkomster)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(17.99850082397461D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.tblInkomster)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox83)).Name = "textBox83";
            ((Telerik.Reporting.ReportItem)(this.textBox83)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox83)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox83)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox83)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox83)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox83)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox83.Value = "=Fields.Namn";
            ((Telerik.Reporting.TextItemBase)(this.textBox87)).Format = "";
            ((Telerik.Reporting.ReportItemBase)(this.textBox87)).Name = "textBox87";
            ((Telerik.Reporting.ReportItem)(this.textBox87)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.998502016067505D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox87)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox87)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox87)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox87)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox87)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            ((Telerik.Reporting.ReportItemBase)(this.textBox118)).Name = "textBox118";
            ((Telerik.Reporting.ReportItem)(this.textBox118)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9999992847442627D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox118)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox118)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox118)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox118)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox118)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox118)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            ((Telerik.Reporting.ReportItemBase)(this.textBox118)).StyleName = "";
            this.textBox118.Value = "= Fields.BeloppFormaterat";
            ((Telerik.Reporting.TextItemBase)(this.textBox181)).Format = "";
            ((Telerik.Reporting.ReportItemBase)(this.textBox181)).Name = "textBox181";
            ((Telerik.Reporting.ReportItem)(this.textBox181)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox181)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox181)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox181)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox181)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox181)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox181)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox181.Value = "=Fields.BilagaNr";
            ((Telerik.Reporting.ReportItem)(this.textBox67)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.99305534362793D), Telerik.Reporting.Drawing.Unit.Cm(6.700001239776611D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox67)).Name = "textBox67";
            ((Telerik.Reporting.ReportItem)(this.textBox67)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9409942626953125D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox67)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox67)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox67)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox67)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox67.Value = "ÖF noteringar";
            ((Telerik.Reporting.ReportSectionBase)(this.groupFooterSection3)).Height = Telerik.Reporting.Drawing.Unit.Cm(0D);
            ((Telerik.Reporting.ReportItemBase)(this.groupFooterSection3)).Name = "groupFooterSection3";
            ((Telerik.Reporting.ReportSection)(this.groupFooterSection3)).PageBreak = Telerik.Reporting.PageBreak.None;
            ((Telerik.Reporting.ReportItemBase)(this.groupFooterSection3)).Style.Visible = true;
            ((Telerik.Reporting.ReportSectionBase)(this.groupHeaderSection3)).Height = Telerik.Reporting.Drawing.Unit.Cm(8.58730697631836D);
            ((Telerik.Reporting.ReportItemBase)(this.groupHeaderSection3)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox184,
            this.tblUtgifter,
            this.panel7,
            this.textBox91,
            this.textBox92,
            this.textBox183,
            this.textBox29,
            this.textBox186,
            this.panel12,
            this.textBox95,
            this.textBox88,
            this.textBox61,
            this.textBox30,
            this.textBox96,
            this.textBox188,
            this.table3,
            this.textBox76,
            this.textBox65,
            this.textBox62,
            this.textBox199,
            this.tblTillgangarSlut,
            this.panel14,
            this.textBox192,
            this.textBox191,
            this.textBox190,
            this.textBox189,
            this.textBox99,
            this.panel8,
            this.tblBankmedelSlut});
            ((Telerik.Reporting.ReportSection)(this.groupHeaderSection3)).KeepTogether = true;
            ((Telerik.Reporting.ReportItemBase)(this.groupHeaderSection3)).Name = "groupHeaderSection3";
            ((Telerik.Reporting.ReportSection)(this.groupHeaderSection3)).PageBreak = Telerik.Reporting.PageBreak.After;
            ((Telerik.Reporting.ReportItem)(this.textBox184)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox184)).Name = "textBox184";
            ((Telerik.Reporting.ReportItem)(this.textBox184)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.24189281463623D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox184)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox184)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox184)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox184.Value = "UTGIFTER UNDER PERIODEN";
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.Binding>)(((Telerik.Reporting.ReportItemBase)(this.tblUtgifter)).Bindings)).Add(new Telerik.Reporting.Binding("DataSource", "=ReportItem.DataObject.Utgifter"));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.tblUtgifter.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.tblUtgifter.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9999988079071045D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.tblUtgifter.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.tblUtgifter.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.998502254486084D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyRow>)(this.tblUtgifter.Body.Rows)).Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.5D)));
            this.tblUtgifter.Body.SetCellContent(0, 0, this.textBox74);
            this.tblUtgifter.Body.SetCellContent(0, 3, this.textBox79);
            this.tblUtgifter.Body.SetCellContent(0, 1, this.textBox80);
            this.tblUtgifter.Body.SetCellContent(0, 2, this.textBox81);
            tableGroup7.Name = "group10";
            tableGroup8.Name = "group1";
            this.tblUtgifter.ColumnGroups.Add(tableGroup6);
            this.tblUtgifter.ColumnGroups.Add(tableGroup7);
            this.tblUtgifter.ColumnGroups.Add(tableGroup8);
            this.tblUtgifter.ColumnGroups.Add(tableGroup9);
            ((Telerik.Reporting.ReportItemBase)(this.tblUtgifter)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox74,
            this.textBox80,
            this.textBox81,
            this.textBox79});
            ((Telerik.Reporting.ReportItem)(this.tblUtgifter)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.5028084516525269D));
            ((Telerik.Reporting.ReportItemBase)(this.tblUtgifter)).Name = "tblUtgifter";
            tableGroup10.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup10.Name = "detailGroup";
            this.tblUtgifter.RowGroups.Add(tableGroup10);
            ((Telerik.Reporting.ReportItem)(this.tblUtgifter)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(17.99850082397461D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.tblUtgifter)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox74)).Name = "textBox74";
            ((Telerik.Reporting.ReportItem)(this.textBox74)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox74)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox74)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox74)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox74)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox74)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox74.Value = "=Fields.Namn";
            ((Telerik.Reporting.TextItemBase)(this.textBox79)).Format = "";
            ((Telerik.Reporting.ReportItemBase)(this.textBox79)).Name = "textBox79";
            ((Telerik.Reporting.ReportItem)(this.textBox79)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.998502016067505D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox79)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox79)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox79)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox79)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox79)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            ((Telerik.Reporting.ReportItemBase)(this.textBox80)).Name = "textBox80";
            ((Telerik.Reporting.ReportItem)(this.textBox80)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9999992847442627D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox80)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox80)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox80)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox80)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox80)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox80)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            ((Telerik.Reporting.ReportItemBase)(this.textBox80)).StyleName = "";
            this.textBox80.Value = "= Fields.BeloppFormaterat";
            ((Telerik.Reporting.TextItemBase)(this.textBox81)).Format = "";
            ((Telerik.Reporting.ReportItemBase)(this.textBox81)).Name = "textBox81";
            ((Telerik.Reporting.ReportItem)(this.textBox81)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox81)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox81)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox81)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox81)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox81)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox81)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox81.Value = "=Fields.BilagaNr";
            ((Telerik.Reporting.ReportItemBase)(this.panel7)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox82,
            this.textBox90});
            ((Telerik.Reporting.ReportItem)(this.panel7)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.68930721282959D), Telerik.Reporting.Drawing.Unit.Cm(1.003005027770996D));
            ((Telerik.Reporting.ReportItemBase)(this.panel7)).Name = "panel7";
            ((Telerik.Reporting.ReportItem)(this.panel7)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.8106932640075684D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.panel7)).Style.BackgroundColor = System.Drawing.Color.White;
            ((Telerik.Reporting.ReportItemBase)(this.panel7)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItem)(this.textBox82)).Docking = Telerik.Reporting.DockingStyle.Right;
            ((Telerik.Reporting.TextItemBase)(this.textBox82)).Format = "";
            ((Telerik.Reporting.ReportItem)(this.textBox82)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.8108936548233032D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox82)).Name = "textBox82";
            ((Telerik.Reporting.ReportItem)(this.textBox82)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9997997283935547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox82)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox82)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox82)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox82)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox82)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox82.Value = "= Fields.Formatteringar.UtgifterSumma";
            ((Telerik.Reporting.ReportItem)(this.textBox90)).Docking = Telerik.Reporting.DockingStyle.Left;
            ((Telerik.Reporting.ReportItem)(this.textBox90)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox90)).Name = "textBox90";
            ((Telerik.Reporting.ReportItem)(this.textBox90)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.8106928467750549D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox90)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox90)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox90)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox90)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox90)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox90.Value = "C";
            ((Telerik.Reporting.ReportItem)(this.textBox91)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.434308409690857D), Telerik.Reporting.Drawing.Unit.Cm(1.003005027770996D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox91)).Name = "textBox91";
            ((Telerik.Reporting.ReportItem)(this.textBox91)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.239075660705566D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox91)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox91)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox91)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox91)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox91.Value = "Summa utgifter";
            ((Telerik.Reporting.ReportItem)(this.textBox92)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.500200271606445D), Telerik.Reporting.Drawing.Unit.Cm(0.0026096596848219633D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox92)).Name = "textBox92";
            ((Telerik.Reporting.ReportItem)(this.textBox92)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.3999992609024048D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox92)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox92)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox92)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox92)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox92.Value = "Belopp";
            ((Telerik.Reporting.ReportItem)(this.textBox183)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.485310554504395D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox183)).Name = "textBox183";
            ((Telerik.Reporting.ReportItem)(this.textBox183)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5146881341934204D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox183)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox183)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox183)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox183)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox183.Value = "Bilaga nr";
            ((Telerik.Reporting.ReportItem)(this.textBox29)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.0D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox29)).Name = "textBox29";
            ((Telerik.Reporting.ReportItem)(this.textBox29)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9409942626953125D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox29)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox29)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox29)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox29)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox29.Value = "ÖF noteringar";
            ((Telerik.Reporting.ReportItem)(this.textBox186)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.4001989364624023D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox186)).Name = "textBox186";
            ((Telerik.Reporting.ReportItem)(this.textBox186)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.24189281463623D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox186)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox186)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox186)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox186.Value = "Bankkonton";
            ((Telerik.Reporting.ReportItemBase)(this.panel12)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox103,
            this.textBox110});
            ((Telerik.Reporting.ReportItem)(this.panel12)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.678573608398438D), Telerik.Reporting.Drawing.Unit.Cm(3.403106212615967D));
            ((Telerik.Reporting.ReportItemBase)(this.panel12)).Name = "panel12";
            ((Telerik.Reporting.ReportItem)(this.panel12)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.8106932640075684D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.panel12)).Style.BackgroundColor = System.Drawing.Color.White;
            ((Telerik.Reporting.ReportItemBase)(this.panel12)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItem)(this.textBox103)).Docking = Telerik.Reporting.DockingStyle.Right;
            ((Telerik.Reporting.TextItemBase)(this.textBox103)).Format = "";
            ((Telerik.Reporting.ReportItem)(this.textBox103)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.8108936548233032D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox103)).Name = "textBox103";
            ((Telerik.Reporting.ReportItem)(this.textBox103)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9997997283935547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox103)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox103)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox103)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox103)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox103)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox103.Value = "= Fields.Formatteringar.BankmedelSummaSlut";
            ((Telerik.Reporting.ReportItem)(this.textBox110)).Docking = Telerik.Reporting.DockingStyle.Left;
            ((Telerik.Reporting.ReportItem)(this.textBox110)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox110)).Name = "textBox110";
            ((Telerik.Reporting.ReportItem)(this.textBox110)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.8106928467750549D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox110)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox110)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox110)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox110)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox110)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox110.Value = "D";
            ((Telerik.Reporting.ReportItem)(this.textBox95)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.4235738515853882D), Telerik.Reporting.Drawing.Unit.Cm(3.403106212615967D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox95)).Name = "textBox95";
            ((Telerik.Reporting.ReportItem)(this.textBox95)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.239075660705566D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001192092896D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox95)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox95)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox95)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox95)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox95.Value = "Summa tillgångar";
            ((Telerik.Reporting.ReportItem)(this.textBox88)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.442221641540527D), Telerik.Reporting.Drawing.Unit.Cm(2.4001989364624023D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox88)).Name = "textBox88";
            ((Telerik.Reporting.ReportItem)(this.textBox88)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.3999992609024048D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox88)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox88)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox88)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox88)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox88.Value = "Belopp";
            ((Telerik.Reporting.ReportItem)(this.textBox61)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.473541259765625D), Telerik.Reporting.Drawing.Unit.Cm(2.4001989364624023D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox61)).Name = "textBox61";
            ((Telerik.Reporting.ReportItem)(this.textBox61)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5146881341934204D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox61)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox61)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox61)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox61)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox61.Value = "Bilaga nr";
            ((Telerik.Reporting.ReportItem)(this.textBox30)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.025677680969238D), Telerik.Reporting.Drawing.Unit.Cm(2.4001989364624023D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox30)).Name = "textBox30";
            ((Telerik.Reporting.ReportItem)(this.textBox30)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9409942626953125D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox30)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox30)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox30)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox30)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox30.Value = "ÖF noteringar";
            ((Telerik.Reporting.ReportItem)(this.textBox96)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.9000002145767212D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox96)).Name = "textBox96";
            ((Telerik.Reporting.ReportItem)(this.textBox96)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.241665840148926D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox96)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox96)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox96)).Style.Font.Strikeout = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox96)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox96.Value = "TILLGÅNGAR DEN 31 DECEMBER ELLER UPPHÖRANDEDATUM";
            ((Telerik.Reporting.ReportItem)(this.textBox188)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(4.2000017166137695D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox188)).Name = "textBox188";
            ((Telerik.Reporting.ReportItem)(this.textBox188)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.891983509063721D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox188)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox188)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox188)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox188.Value = "Kontanter/handkassa/fickpengar";
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.Binding>)(((Telerik.Reporting.ReportItemBase)(this.table3)).Bindings)).Add(new Telerik.Reporting.Binding("DataSource", "=ReportItem.DataObject.BankmedelEjDisponerade"));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.table3.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.table3.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9999988079071045D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.table3.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.table3.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.998502254486084D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyRow>)(this.table3.Body.Rows)).Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.5D)));
            this.table3.Body.SetCellContent(0, 0, this.textBox101);
            this.table3.Body.SetCellContent(0, 3, this.textBox104);
            this.table3.Body.SetCellContent(0, 1, this.textBox105);
            this.table3.Body.SetCellContent(0, 2, this.textBox187);
            tableGroup12.Name = "group10";
            tableGroup13.Name = "group1";
            this.table3.ColumnGroups.Add(tableGroup11);
            this.table3.ColumnGroups.Add(tableGroup12);
            this.table3.ColumnGroups.Add(tableGroup13);
            this.table3.ColumnGroups.Add(tableGroup14);
            ((Telerik.Reporting.ReportItemBase)(this.table3)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox101,
            this.textBox105,
            this.textBox187,
            this.textBox104});
            ((Telerik.Reporting.ReportItem)(this.table3)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(4.702710151672363D));
            ((Telerik.Reporting.ReportItemBase)(this.table3)).Name = "table3";
            tableGroup15.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup15.Name = "detailGroup";
            this.table3.RowGroups.Add(tableGroup15);
            ((Telerik.Reporting.ReportItem)(this.table3)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(17.99850082397461D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.table3)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox101)).Name = "textBox101";
            ((Telerik.Reporting.ReportItem)(this.textBox101)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox101)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox101)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox101)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox101)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox101)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox101.Value = "=Fields.Namn";
            ((Telerik.Reporting.TextItemBase)(this.textBox104)).Format = "";
            ((Telerik.Reporting.ReportItemBase)(this.textBox104)).Name = "textBox104";
            ((Telerik.Reporting.ReportItem)(this.textBox104)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.998502016067505D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox104)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox104)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox104)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox104)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox104)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            ((Telerik.Reporting.ReportItemBase)(this.textBox105)).Name = "textBox105";
            ((Telerik.Reporting.ReportItem)(this.textBox105)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9999992847442627D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox105)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox105)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox105)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox105)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox105)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            ((Telerik.Reporting.ReportItemBase)(this.textBox105)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            ((Telerik.Reporting.ReportItemBase)(this.textBox105)).StyleName = "";
            this.textBox105.Value = "= Fields.SlutSaldoFormatterad";
            ((Telerik.Reporting.TextItemBase)(this.textBox187)).Format = "";
            ((Telerik.Reporting.ReportItemBase)(this.textBox187)).Name = "textBox187";
            ((Telerik.Reporting.ReportItem)(this.textBox187)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox187)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox187)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox187)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox187)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox187)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox187)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox187.Value = "=Fields.BilagaNr";
            ((Telerik.Reporting.ReportItem)(this.textBox76)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D), Telerik.Reporting.Drawing.Unit.Cm(4.2000017166137695D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox76)).Name = "textBox76";
            ((Telerik.Reporting.ReportItem)(this.textBox76)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.3999992609024048D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox76)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox76)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox76)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox76)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox76.Value = "Belopp";
            ((Telerik.Reporting.ReportItem)(this.textBox65)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.473541259765625D), Telerik.Reporting.Drawing.Unit.Cm(4.2000017166137695D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox65)).Name = "textBox65";
            ((Telerik.Reporting.ReportItem)(this.textBox65)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5146881341934204D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox65)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox65)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox65)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox65)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox65.Value = "Bilaga nr";
            ((Telerik.Reporting.ReportItem)(this.textBox62)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.99305534362793D), Telerik.Reporting.Drawing.Unit.Cm(4.2000017166137695D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox62)).Name = "textBox62";
            ((Telerik.Reporting.ReportItem)(this.textBox62)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9409942626953125D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox62)).Style.Font.Bold = false;
            ((Telerik.Reporting.ReportItemBase)(this.textBox62)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox62)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox62)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox62.Value = "ÖF noteringar";
            ((Telerik.Reporting.ReportItem)(this.textBox199)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(6.100002288818359D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox199)).Name = "textBox199";
            ((Telerik.Reporting.ReportItem)(this.textBox199)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.254196166992188D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox199)).Style.Font.Bold = true;
            ((Telerik.Reporting.ReportItemBase)(this.textBox199)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox199)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox199.Value = "Fastigheter, bostadsrätter, värdepapper, fonder, försäkringar";
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.Binding>)(((Telerik.Reporting.ReportItemBase)(this.tblTillgangarSlut)).Bindings)).Add(new Telerik.Reporting.Binding("DataSource", "=ReportItem.DataObject.TillgangarSlut"));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.tblTillgangarSlut.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.tblTillgangarSlut.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9999988079071045D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.tblTillgangarSlut.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyColumn>)(this.tblTillgangarSlut.Body.Columns)).Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.998502254486084D)));
            ((System.Collections.ObjectModel.Collection<Telerik.Reporting.TableBodyRow>)(this.tblTillgangarSlut.Body.Rows)).Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.5D)));
            this.tblTillgangarSlut.Body.SetCellContent(0, 0, this.textBox195);
            this.tblTillgangarSlut.Body.SetCellContent(0, 3, this.textBox196);
            this.tblTillgangarSlut.Body.SetCellContent(0, 1, this.textBox197);
            this.tblTillgangarSlut.Body.SetCellContent(0, 2, this.textBox198);
            tableGroup17.Name = "group10";
            tableGroup18.Name = "group1";
            this.tblTillgangarSlut.ColumnGroups.Add(tableGroup16);
            this.tblTillgangarSlut.ColumnGroups.Add(tableGroup17);
            this.tblTillgangarSlut.ColumnGroups.Add(tableGroup18);
            this.tblTillgangarSlut.ColumnGroups.Add(tableGroup19);
            ((Telerik.Reporting.ReportItemBase)(this.tblTillgangarSlut)).Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox195,
            this.textBox197,
            this.textBox198,
            this.textBox196});
            ((Telerik.Reporting.ReportItem)(this.tblTillgangarSlut)).Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(6.602710723876953D));
            ((Telerik.Reporting.ReportItemBase)(this.tblTillgangarSlut)).Name = "tblTillgangarSlut";
            tableGroup20.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup20.Name = "detailGroup";
            this.tblTillgangarSlut.RowGroups.Add(tableGroup20);
            ((Telerik.Reporting.ReportItem)(this.tblTillgangarSlut)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(17.99850082397461D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.tblTillgangarSlut)).Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox195)).Name = "textBox195";
            ((Telerik.Reporting.ReportItem)(this.textBox195)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox195)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox195)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox195)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox195)).Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox195)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox195.Value = "=Fields.Namn";
            ((Telerik.Reporting.TextItemBase)(this.textBox196)).Format = "";
            ((Telerik.Reporting.ReportItemBase)(this.textBox196)).Name = "textBox196";
            ((Telerik.Reporting.ReportItem)(this.textBox196)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.998502016067505D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox196)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox196)).Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox196)).Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            ((Telerik.Reporting.ReportItemBase)(this.textBox196)).Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            ((Telerik.Reporting.ReportItemBase)(this.textBox196)).Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            ((Telerik.Reporting.ReportItemBase)(this.textBox197)).Name = "textBox197";
            ((Telerik.Reporting.ReportItem)(this.textBox197)).Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9999992847442627D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            ((Telerik.Reporting.ReportItemBase)(this.textBox197)).Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            ((Telerik.Reporting.ReportItemBase)(this.textBox197)).Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
        }
    }
}
