/*
 * Sets the layout, styling and field bindings for the report's table, header, footer and page
 * settings, then calls EndInit.
 */
using System.ComponentModel;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using Telerik.Reporting.Processing;

namespace Raltalin.Reporting
{
    public partial class BlankettW1010 : Telerik.Reporting.Report
    {
        private void InitializeComponentPart4()
        {
            Telerik.Reporting.TableGroup tableGroup = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup7 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup8 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup9 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.Group group = new Telerik.Reporting.Group();
            Telerik.Reporting.Group group1 = new Telerik.Reporting.Group();
            // 
            // tableGroup
            // 
            tableGroup.Name = "tableGroup";
            tableGroup.ReportItem = this.textBox80;
            // 
            // group6
            // 
            tableGroup1.Name = "group6";
            // 
            // group2
            // 
            tableGroup2.Name = "group2";
            // 
            // group3
            // 
            tableGroup3.Name = "group3";
            // 
            // group4
            // 
            tableGroup4.Name = "group4";
            // 
            // tableGroup2
            // 
            tableGroup5.Name = "tableGroup2";
            // 
            // tableGroup1
            // 
            tableGroup6.ChildGroups.Add(tableGroup1);
            tableGroup6.ChildGroups.Add(tableGroup2);
            tableGroup6.ChildGroups.Add(tableGroup3);
            tableGroup6.ChildGroups.Add(tableGroup4);
            tableGroup6.ChildGroups.Add(tableGroup5);
            tableGroup6.Name = "tableGroup1";
            tableGroup6.ReportItem = this.textBox84;
            // 
            // table1
            // 
            this.table1.ColumnGroups.Add(tableGroup);
            this.table1.ColumnGroups.Add(tableGroup6);
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox83,
            this.textBox86,
            this.textBox96,
            this.textBox104,
            this.textBox106,
            this.textBox91,
            this.textBox90,
            this.textBox95,
            this.textBox100,
            this.textBox105,
            this.textBox113,
            this.textBox114,
            this.textBox107,
            this.textBox108,
            this.textBox109,
            this.textBox110,
            this.textBox111,
            this.textBox112,
            this.textBox80,
            this.textBox84});
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.00010012308484874666D), Unit.Cm(0.9002001881599426D));
            this.table1.Name = "table1";
            // 
            // detailTableGroup
            // 
            tableGroup7.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup7.Name = "detailTableGroup";
            // 
            // group7
            // 
            tableGroup8.Name = "group7";
            // 
            // group5
            // 
            tableGroup9.Name = "group5";
            this.table1.RowGroups.Add(tableGroup7);
            this.table1.RowGroups.Add(tableGroup8);
            this.table1.RowGroups.Add(tableGroup9);
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(8.509599685668945D), Unit.Cm(2.323333501815796D));
            this.table1.Style.Font.Size = Unit.Point(8D);
            // 
            // textBox83
            // 
            this.textBox83.Name = "textBox83";
            this.textBox83.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.7900129556655884D), Unit.Cm(0.5955208539962769D));
            this.textBox83.Style.Font.Size = Unit.Point(7D);
            this.textBox83.Style.Padding.Left = Unit.Cm(0.10000000149011612D);
            this.textBox83.Style.Padding.Top = Unit.Cm(0.30000001192092896D);
            this.textBox83.Value = "Huvudmannen";
            // 
            // textBox86
            // 
            this.textBox86.Name = "textBox86";
            this.textBox86.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.113389015197754D), Unit.Cm(0.5955208539962769D));
            this.textBox86.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox86.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox86.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox86.Style.Font.Size = Unit.Point(7D);
            this.textBox86.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox86.Value = "Förvaltn:";
            // 
            // textBox91
            // 
            this.textBox91.Name = "textBox91";
            this.textBox91.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.9557161331176758D), Unit.Cm(0.5955208539962769D));
            this.textBox91.Style.Font.Size = Unit.Point(7D);
            this.textBox91.Value = "Tillgångar:";
            // 
            // textBox96
            // 
            this.textBox96.Name = "textBox96";
            this.textBox96.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.562875747680664D), Unit.Cm(0.5955208539962769D));
            this.textBox96.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox96.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox96.Style.Font.Size = Unit.Point(7D);
            this.textBox96.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox96.StyleName = "";
            this.textBox96.Value = "Sörja f. pers.";
            // 
            // textBox104
            // 
            this.textBox104.Name = "textBox104";
            this.textBox104.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0438028573989868D), Unit.Cm(0.5955208539962769D));
            this.textBox104.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox104.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox104.Style.Font.Size = Unit.Point(7D);
            this.textBox104.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox104.StyleName = "";
            this.textBox104.Value = "S:a";
            // 
            // textBox106
            // 
            this.textBox106.Name = "textBox106";
            this.textBox106.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0438028573989868D), Unit.Cm(0.5955208539962769D));
            this.textBox106.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox106.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox106.Style.Font.Size = Unit.Point(7D);
            this.textBox106.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox106.StyleName = "";
            this.textBox106.Value = "Utgifter";
            // 
            // textBox107
            // 
            this.textBox107.Multiline = true;
            this.textBox107.Name = "textBox107";
            this.textBox107.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.7900129556655884D), Unit.Cm(0.8202080726623535D));
            this.textBox107.Style.Padding.Left = Unit.Cm(0.10000000149011612D);
            this.textBox107.Style.Padding.Top = Unit.Cm(0.30000001192092896D);
            this.textBox107.StyleName = "";
            this.textBox107.Value = "Kommunen";
            // 
            // textBox108
            // 
            this.textBox108.Name = "textBox108";
            this.textBox108.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.113389015197754D), Unit.Cm(0.8202080726623535D));
            this.textBox108.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox108.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox108.StyleName = "";
            // 
            // textBox109
            // 
            this.textBox109.Name = "textBox109";
            this.textBox109.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.562875747680664D), Unit.Cm(0.8202080726623535D));
            this.textBox109.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox109.StyleName = "";
            // 
            // textBox110
            // 
            this.textBox110.Name = "textBox110";
            this.textBox110.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0438028573989868D), Unit.Cm(0.8202080726623535D));
            this.textBox110.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox110.StyleName = "";
            // 
            // textBox111
            // 
            this.textBox111.Name = "textBox111";
            this.textBox111.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0438028573989868D), Unit.Cm(0.8202080726623535D));
            this.textBox111.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox111.StyleName = "";
            // 
            // textBox112
            // 
            this.textBox112.Name = "textBox112";
            this.textBox112.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.9557161331176758D), Unit.Cm(0.8202080726623535D));
            this.textBox112.Style.Font.Size = Unit.Point(7D);
            this.textBox112.StyleName = "";
            this.textBox112.Value = "HM:s inkomster";
            // 
            // textBox90
            // 
            this.textBox90.Name = "textBox90";
            this.textBox90.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.7900129556655884D), Unit.Cm(0.5105209946632385D));
            this.textBox90.StyleName = "";
            // 
            // textBox95
            // 
            this.textBox95.Name = "textBox95";
            this.textBox95.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.113389015197754D), Unit.Cm(0.5105209946632385D));
            this.textBox95.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox95.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox95.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox95.StyleName = "";
            // 
            // textBox100
            // 
            this.textBox100.Name = "textBox100";
            this.textBox100.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.562875747680664D), Unit.Cm(0.5105209946632385D));
            this.textBox100.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox100.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox100.StyleName = "";
            // 
            // textBox105
            // 
            this.textBox105.Name = "textBox105";
            this.textBox105.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0438028573989868D), Unit.Cm(0.5105209946632385D));
            this.textBox105.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox105.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox105.StyleName = "";
            // 
            // textBox113
            // 
            this.textBox113.Name = "textBox113";
            this.textBox113.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.0438028573989868D), Unit.Cm(0.5105209946632385D));
            this.textBox113.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox113.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox113.StyleName = "";
            // 
            // textBox114
            // 
            this.textBox114.Name = "textBox114";
            this.textBox114.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(1.9557161331176758D), Unit.Cm(0.5105209946632385D));
            this.textBox114.Style.Font.Size = Unit.Point(7D);
            this.textBox114.StyleName = "";
            this.textBox114.Value = "Varav bostad:";
            // 
            // textBox101
            // 
            this.textBox101.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.0027808379381895065D), Unit.Cm(5.600001811981201D));
            this.textBox101.Name = "textBox101";
            this.textBox101.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(4.3515625D), Unit.Cm(0.6000005006790161D));
            this.textBox101.Style.Font.Size = Unit.Point(8D);
            this.textBox101.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox101.Value = "Datum            Namnteckning";
            // 
            // shape2
            // 
            this.shape2.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.0027808379381895065D), Unit.Cm(5.399801254272461D));
            this.shape2.Name = "shape2";
            this.shape2.ShapeType = new Telerik.Reporting.Drawing.Shapes.LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
            this.shape2.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(7.132190704345703D), Unit.Cm(0.20000000298023224D));
            this.shape2.Style.LineStyle = Telerik.Reporting.Drawing.LineStyle.Dotted;
            // 
            // textBox99
            // 
            this.textBox99.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.0027808379381895065D), Unit.Cm(3.3846964836120605D));
            this.textBox99.Name = "textBox99";
            this.textBox99.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(7.1321916580200195D), Unit.Cm(0.6000005006790161D));
            this.textBox99.Style.Font.Size = Unit.Point(8D);
            this.textBox99.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox99.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox99.Value = "Att uppgifterna är riktiga intygas på heder och samvete:";
            // 
            // textBox75
            // 
            this.textBox75.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.0027808379381895065D), Unit.Cm(3.984898805618286D));
            this.textBox75.Name = "textBox75";
            this.textBox75.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(7.132191181182861D), Unit.Cm(0.4999999403953552D));
            this.textBox75.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox75.Style.Font.Bold = true;
            this.textBox75.Style.Font.Size = Unit.Point(11D);
            this.textBox75.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox75.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox75.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox75.Value = "Underskrift (god man/förvaltare)";
            // 
            // detail
            // 
            this.detail.Height = Unit.Cm(0.10000000149011612D);
            this.detail.KeepTogether = false;
            this.detail.Name = "detail";
            // 
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Unit.Cm(0.6354166269302368D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageInfoTextBox,
            this.currentTimeTextBox});
            this.pageFooterSection1.Name = "pageFooterSection1";
            // 
            // pageInfoTextBox
            // 
            this.pageInfoTextBox.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(11.00040054321289D), Unit.Cm(0.00010012308484874666D));
            this.pageInfoTextBox.Name = "pageInfoTextBox";
            this.pageInfoTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(4.809700012207031D), Unit.Cm(0.5183303356170654D));
            this.pageInfoTextBox.Style.Font.Size = Unit.Point(8D);
            this.pageInfoTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.pageInfoTextBox.StyleName = "PageInfo";
            this.pageInfoTextBox.Value = "=\"Sidan \" + PageNumber + \" av \" + PageCount";
            // 
            // currentTimeTextBox
            // 
            this.currentTimeTextBox.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(0.00010012308484874666D));
            this.currentTimeTextBox.Name = "currentTimeTextBox";
            this.currentTimeTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(11D), Unit.Cm(0.5183303356170654D));
            this.currentTimeTextBox.Style.Font.Size = Unit.Point(8D);
            this.currentTimeTextBox.StyleName = "PageInfo";
            this.currentTimeTextBox.Value = "Blanketten (W1010) är utskriven via Raltalin Redovisning Program (http://accounting.example)" +
    "";
            // 
            // reportHeaderSection1
            // 
            this.reportHeaderSection1.Height = Unit.Cm(3.5D);
            this.reportHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox18,
            this.textBox19,
            this.panel9,
            this.textBox7,
            this.textBox8,
            this.textBox29,
            this.textBox71,
            this.panel14});
            this.reportHeaderSection1.Name = "reportHeaderSection1";
            // 
            // textBox18
            // 
            this.textBox18.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(6.999999523162842D), Unit.Cm(0.6001997590065002D));
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.512292385101318D), Unit.Cm(0.5249003171920776D));
            this.textBox18.Style.Font.Bold = true;
            this.textBox18.Style.Font.Size = Unit.Point(10D);
            this.textBox18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox18.Value = "Bilaga till års- eller sluträkning";
            // 
            // textBox19
            // 
            this.textBox19.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(6.999999523162842D), Unit.Cm(0D));
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(4.000199794769287D), Unit.Cm(0.5999999046325684D));
            this.textBox19.Style.Font.Bold = true;
            this.textBox19.Style.Font.Size = Unit.Point(14D);
            this.textBox19.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox19.Value = "REDOGÖRELSE";
            // 
            // panel9
            // 
            this.panel9.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox14,
            this.textBox2,
            this.textBox12});
            this.panel9.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(0.0002000443055294454D));
            this.panel9.Name = "panel9";
            this.panel9.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(6.434698104858398D), Unit.Cm(1.999900460243225D));
            this.panel9.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox14
            // 
            this.textBox14.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(1.3451088666915894D));
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(6.434597969055176D), Unit.Cm(0.6000000834465027D));
            this.textBox14.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox14.Value = "=Fields.Overformyndare.Postnr + \" \" + Fields.Overformyndare.Ort";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(0.7451087236404419D));
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(6.434497833251953D), Unit.Cm(0.6000000834465027D));
            this.textBox2.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox2.Value = "=Fields.Overformyndare.Address";
            // 
            // textBox12
            // 
            this.textBox12.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(0.10156720131635666D));
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(6.434496879577637D), Unit.Cm(0.5999999046325684D));
            this.textBox12.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox12.Value = "=Fields.Overformyndare.Namn";
            // 
            // textBox7
            // 
            this.textBox7.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(6.991247653961182D), Unit.Cm(1.1252999305725098D));
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(2.9383347034454346D), Unit.Cm(0.5249003171920776D));
            this.textBox7.Style.Font.Bold = true;
            this.textBox7.Style.Font.Size = Unit.Point(10D);
            this.textBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox7.Value = "Avser perioden:";
            // 
            // textBox8
            // 
            this.textBox8.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(9.92978286743164D), Unit.Cm(1.1252999305725098D));
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(5.316054344177246D), Unit.Cm(0.5249003171920776D));
            this.textBox8.Style.Font.Bold = true;
            this.textBox8.Style.Font.Size = Unit.Point(10D);
            this.textBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox8.Value = "=Fields.Startdatum + \" - \" + Fields.Slutdatum";
            // 
            // textBox29
            // 
            this.textBox29.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(11.000399589538574D), Unit.Cm(0D));
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(4.0058488845825195D), Unit.Cm(0.5249003171920776D));
            this.textBox29.Style.Font.Bold = true;
            this.textBox29.Style.Font.Size = Unit.Point(10D);
            this.textBox29.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox29.Value = "över utfört arbete";
            // 
            // textBox71
            // 
            this.textBox71.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.0026807149406522512D), Unit.Cm(2.1000001430511475D));
            this.textBox71.Name = "textBox71";
            this.textBox71.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.6322903633117676D), Unit.Cm(0.4999999403953552D));
            this.textBox71.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox71.Style.Font.Bold = true;
            this.textBox71.Style.Font.Size = Unit.Point(11D);
            this.textBox71.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox71.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox71.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox71.Value = "Personuppgifter";
            // 
            // panel14
            // 
            this.panel14.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox97,
            this.txtBeneficiaryName,
            this.textBox98,
            this.txtBeneficiarySSN});
            this.panel14.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.0025805917102843523D), Unit.Cm(2.600200653076172D));
            this.panel14.Name = "panel14";
            this.panel14.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(15.807318687438965D), Unit.Cm(0.7997995615005493D));
            this.panel14.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            // 
            // textBox97
            // 
            this.textBox97.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0.07947511970996857D), Unit.Cm(0D));
            this.textBox97.Name = "textBox97";
            this.textBox97.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.7999000549316406D), Unit.Cm(0.3997993469238281D));
            this.textBox97.Style.Font.Bold = true;
            this.textBox97.Style.Font.Size = Unit.Point(8D);
            this.textBox97.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox97.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox97.Value = "Huvudmannens namn";
            // 
            // txtBeneficiaryName
            // 
            this.txtBeneficiaryName.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(0D), Unit.Cm(0.39979955554008484D));
            this.txtBeneficiaryName.Name = "txtBeneficiaryName";
            this.txtBeneficiaryName.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(10D), Unit.Cm(0.3995986878871918D));
            this.txtBeneficiaryName.Style.Font.Bold = false;
            this.txtBeneficiaryName.Style.Font.Size = Unit.Point(8D);
            this.txtBeneficiaryName.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.txtBeneficiaryName.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtBeneficiaryName.Value = "=Fields.HuvudmanNamn";
            // 
            // textBox98
            // 
            this.textBox98.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(11.373056411743164D), Unit.Cm(0D));
            this.textBox98.Name = "textBox98";
            this.textBox98.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.7999000549316406D), Unit.Cm(0.3997993469238281D));
            this.textBox98.Style.Font.Bold = true;
            this.textBox98.Style.Font.Size = Unit.Point(8D);
            this.textBox98.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.textBox98.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox98.Value = "Personnummer";
            // 
            // txtBeneficiarySSN
            // 
            this.txtBeneficiarySSN.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm(11.373056411743164D), Unit.Cm(0.39979955554008484D));
            this.txtBeneficiarySSN.Name = "txtBeneficiarySSN";
            this.txtBeneficiarySSN.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm(3.7999000549316406D), Unit.Cm(0.39959830045700073D));
            this.txtBeneficiarySSN.Style.Font.Bold = false;
            this.txtBeneficiarySSN.Style.Font.Size = Unit.Point(8D);
            this.txtBeneficiarySSN.Style.Padding.Left = Unit.Cm(0.20000000298023224D);
            this.txtBeneficiarySSN.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtBeneficiarySSN.Value = "= Fields.HuvudmanPersonnummer";
            // 
            // BlankettW1010
            // 
            this.DocumentName = "=\'Redogörelse(W1010)\'";
            group.GroupFooter = this.groupFooterSection1;
            group.GroupHeader = this.groupHeaderSection1;
            group.Name = "group1";
            group1.GroupFooter = this.groupFooterSection;
            group1.GroupHeader = this.groupHeaderSection;
            group1.Name = "group";
            this.Groups.AddRange(new Telerik.Reporting.Group[] {
            group,
            group1});
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.groupHeaderSection1,
            this.groupFooterSection1,
            this.groupHeaderSection,
            this.groupFooterSection,
            this.detail,
            this.pageFooterSection1,
            this.reportHeaderSection1});
            this.Name = "BlankettW1010";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Unit.Cm(2.5399999618530273D), Unit.Cm(2.5399999618530273D), Unit.Cm(0.5400000214576721D), Unit.Cm(0.5400000214576721D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = Unit.Cm(15.8100004196167D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
