/*
 * Lays out a page-breaking header section with bound tables for bank accounts, cash and assets,
 * plus total boxes.
 */
namespace Raltalin.Reporting
{
    
    
    public partial class BlankettA1007 : Telerik.Reporting.Report
    {
        private void InitializeComponentPart3()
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
            // 
            // textBox153
            // 
            this.textBox153.Name = "textBox153";
            this.textBox153.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5000002384185791D), Telerik.Reporting.Drawing.Unit.Cm(0.49999994039535522D));
            this.textBox153.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox153.Style.Font.Bold = true;
            this.textBox153.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox153.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox153.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox153.Value = "Underskrift";
            // 
            // groupFooterSection2
            // 
            this.groupFooterSection2.Height = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.groupFooterSection2.Name = "groupFooterSection2";
            this.groupFooterSection2.PageBreak = Telerik.Reporting.PageBreak.None;
            this.groupFooterSection2.Style.Visible = false;
            // 
            // groupHeaderSection2
            // 
            this.groupHeaderSection2.Height = Telerik.Reporting.Drawing.Unit.Cm(9.3000011444091797D);
            this.groupHeaderSection2.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox59,
            this.textBox58,
            this.textBox60,
            this.tblBankmedelStart,
            this.panel5,
            this.textBox63,
            this.textBox86,
            this.pnlAB,
            this.textBox117,
            this.textBox130,
            this.textBox89,
            this.textBox169,
            this.table2,
            this.textBox161,
            this.textBox160,
            this.textBox159,
            this.textBox180,
            this.tblTillgangarStart,
            this.panel11,
            this.textBox173,
            this.textBox172,
            this.textBox171,
            this.textBox170,
            this.textBox182,
            this.textBox70,
            this.textBox71,
            this.textBox72,
            this.panel6,
            this.tblInkomster,
            this.textBox67});
            this.groupHeaderSection2.Name = "groupHeaderSection2";
            this.groupHeaderSection2.PageBreak = Telerik.Reporting.PageBreak.After;
            // 
            // textBox59
            // 
            this.textBox59.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.50019770860672D));
            this.textBox59.Name = "textBox59";
            this.textBox59.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.1999998092651367D), Telerik.Reporting.Drawing.Unit.Cm(0.4995996654033661D));
            this.textBox59.Value = "(från förgående årsräkning eller förteckning)";
            // 
            // textBox58
            // 
            this.textBox58.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.00020024616969749331D));
            this.textBox58.Name = "textBox58";
            this.textBox58.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(14.994855880737305D), Telerik.Reporting.Drawing.Unit.Cm(0.49979665875434875D));
            this.textBox58.Style.Font.Bold = true;
            this.textBox58.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox58.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox58.Value = "TILLGÅNGAR DEN 1 JANUARI ELLER FÖRORDNANDEDATUM";
            // 
            // textBox60
            // 
            this.textBox60.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.999997079372406D));
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.4999997615814209D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox60.Style.Font.Bold = true;
            this.textBox60.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox60.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox60.Value = "Bankkonton";
            // 
            // tblBankmedelStart
            // 
            this.tblBankmedelStart.Bindings.Add(new Telerik.Reporting.Binding("DataSource", "=ReportItem.DataObject.BankmedelStart"));
            this.tblBankmedelStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D)));
            this.tblBankmedelStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9999988079071045D)));
            this.tblBankmedelStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D)));
            this.tblBankmedelStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9985022544860839D)));
            this.tblBankmedelStart.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.5D)));
            this.tblBankmedelStart.Body.SetCellContent(0, 0, this.textBox68);
            this.tblBankmedelStart.Body.SetCellContent(0, 3, this.textBox69);
            this.tblBankmedelStart.Body.SetCellContent(0, 1, this.textBox157);
            this.tblBankmedelStart.Body.SetCellContent(0, 2, this.textBox154);
            tableGroup2.Name = "group10";
            tableGroup3.Name = "group1";
            this.tblBankmedelStart.ColumnGroups.Add(tableGroup1);
            this.tblBankmedelStart.ColumnGroups.Add(tableGroup2);
            this.tblBankmedelStart.ColumnGroups.Add(tableGroup3);
            this.tblBankmedelStart.ColumnGroups.Add(tableGroup4);
            this.tblBankmedelStart.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox68,
            this.textBox157,
            this.textBox154,
            this.textBox69});
            this.tblBankmedelStart.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.500192642211914D));
            this.tblBankmedelStart.Name = "tblBankmedelStart";
            tableGroup5.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup5.Name = "detailGroup";
            this.tblBankmedelStart.RowGroups.Add(tableGroup5);
            this.tblBankmedelStart.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(17.99850082397461D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.tblBankmedelStart.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            // 
            // textBox68
            // 
            this.textBox68.Name = "textBox68";
            this.textBox68.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox68.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox68.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox68.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox68.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox68.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox68.Value = "=Fields.Namn";
            // 
            // textBox69
            // 
            this.textBox69.Format = "{0:n2}";
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.998502016067505D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox69.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox69.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox69.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox69.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox69.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            // 
            // textBox157
            // 
            this.textBox157.Name = "textBox157";
            this.textBox157.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9999992847442627D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox157.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox157.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox157.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.textBox157.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox157.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox157.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox157.StyleName = "";
            this.textBox157.Value = "= Fields.StartSaldoFormatterad";
            // 
            // textBox154
            // 
            this.textBox154.Format = "{0:n2}";
            this.textBox154.Name = "textBox154";
            this.textBox154.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox154.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox154.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox154.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox154.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox154.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox154.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox154.Value = "=Fields.BilagaNr";
            // 
            // panel5
            // 
            this.panel5.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox66,
            this.textBox64});
            this.panel5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.68930721282959D), Telerik.Reporting.Drawing.Unit.Cm(2.0203933715820312D));
            this.panel5.Name = "panel5";
            this.panel5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.8106932640075684D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.panel5.Style.BackgroundColor = System.Drawing.Color.White;
            this.panel5.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            // 
            // textBox66
            // 
            this.textBox66.Docking = Telerik.Reporting.DockingStyle.Right;
            this.textBox66.Format = "{0:n2}\"";
            this.textBox66.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.81089365482330322D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9997997283935547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox66.Style.Font.Bold = false;
            this.textBox66.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox66.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox66.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox66.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox66.Value = "= Fields.Formatteringar.BankmedelSummaStart";
            // 
            // textBox64
            // 
            this.textBox64.Docking = Telerik.Reporting.DockingStyle.Left;
            this.textBox64.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox64.Name = "textBox64";
            this.textBox64.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.81069284677505493D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox64.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox64.Style.Font.Bold = true;
            this.textBox64.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox64.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox64.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox64.Value = "A";
            // 
            // textBox63
            // 
            this.textBox63.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.4500309228897095D), Telerik.Reporting.Drawing.Unit.Cm(2.0203933715820312D));
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.239075660705566D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001192092896D));
            this.textBox63.Style.Font.Bold = false;
            this.textBox63.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox63.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox63.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox63.Value = "Summa tillgångar på bankkonton";
            // 
            // textBox86
            // 
            this.textBox86.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.1629369258880615D), Telerik.Reporting.Drawing.Unit.Cm(8.500000953674316D));
            this.textBox86.Name = "textBox86";
            this.textBox86.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.540546417236328D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox86.Style.Font.Bold = false;
            this.textBox86.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox86.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox86.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox86.Value = "Summa tillgångar på bankkonton och inkomster";
            // 
            // pnlAB
            // 
            this.pnlAB.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox84,
            this.textBox85});
            this.pnlAB.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.703683853149414D), Telerik.Reporting.Drawing.Unit.Cm(8.500000953674316D));
            this.pnlAB.Name = "pnlAB";
            this.pnlAB.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.7963156700134277D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.pnlAB.Style.BackgroundColor = System.Drawing.Color.White;
            this.pnlAB.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.pnlAB.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(2D);
            // 
            // textBox84
            // 
            this.textBox84.Docking = Telerik.Reporting.DockingStyle.Right;
            this.textBox84.Format = "{0:n2}\"";
            this.textBox84.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.8063157796859741D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox84.Name = "textBox84";
            this.textBox84.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.990000009536743D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox84.Style.Font.Bold = false;
            this.textBox84.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox84.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox84.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox84.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox84.Value = "= Fields.Formatteringar.SummaAochB";
            // 
            // textBox85
            // 
            this.textBox85.Docking = Telerik.Reporting.DockingStyle.Left;
            this.textBox85.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox85.Name = "textBox85";
            this.textBox85.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox85.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox85.Style.Font.Bold = true;
            this.textBox85.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox85.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox85.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox85.Value = "A+B";
            // 
            // textBox117
            // 
            this.textBox117.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.500200271606445D), Telerik.Reporting.Drawing.Unit.Cm(0.999997079372406D));
            this.textBox117.Name = "textBox117";
            this.textBox117.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.3999992609024048D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox117.Style.Font.Bold = false;
            this.textBox117.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox117.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox117.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox117.Value = "Belopp";
            // 
            // textBox130
            // 
            this.textBox130.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.480168342590332D), Telerik.Reporting.Drawing.Unit.Cm(0.999997079372406D));
            this.textBox130.Name = "textBox130";
            this.textBox130.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5146881341934204D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox130.Style.Font.Bold = false;
            this.textBox130.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox130.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.textBox130.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox130.Value = "Bilaga nr";
            // 
            // textBox89
            // 
            this.textBox89.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.014888763427734D), Telerik.Reporting.Drawing.Unit.Cm(0.999997079372406D));
            this.textBox89.Name = "textBox89";
            this.textBox89.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9409942626953125D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox89.Style.Font.Bold = false;
            this.textBox89.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox89.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox89.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox89.Value = "ÖF noteringar";
            // 
            // textBox169
            // 
            this.textBox169.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.90000057220459D));
            this.textBox169.Name = "textBox169";
            this.textBox169.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.891983509063721D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox169.Style.Font.Bold = true;
            this.textBox169.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox169.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox169.Value = "Kontanter/handkassa/fickpengar";
            // 
            // table2
            // 
            this.table2.Bindings.Add(new Telerik.Reporting.Binding("DataSource", "=ReportItem.DataObject.BankmedelEjDisponerade"));
            this.table2.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D)));
            this.table2.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9999988079071045D)));
            this.table2.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D)));
            this.table2.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9985022544860839D)));
            this.table2.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.5D)));
            this.table2.Body.SetCellContent(0, 0, this.textBox165);
            this.table2.Body.SetCellContent(0, 3, this.textBox166);
            this.table2.Body.SetCellContent(0, 1, this.textBox167);
            this.table2.Body.SetCellContent(0, 2, this.textBox168);
            tableGroup7.Name = "group10";
            tableGroup8.Name = "group1";
            this.table2.ColumnGroups.Add(tableGroup6);
            this.table2.ColumnGroups.Add(tableGroup7);
            this.table2.ColumnGroups.Add(tableGroup8);
            this.table2.ColumnGroups.Add(tableGroup9);
            this.table2.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox165,
            this.textBox167,
            this.textBox168,
            this.textBox166});
            this.table2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.4027087688446045D));
            this.table2.Name = "table2";
            tableGroup10.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup10.Name = "detailGroup";
            this.table2.RowGroups.Add(tableGroup10);
            this.table2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(17.99850082397461D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.table2.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            // 
            // textBox165
            // 
            this.textBox165.Name = "textBox165";
            this.textBox165.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox165.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox165.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox165.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox165.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox165.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox165.Value = "=Fields.Namn";
            // 
            // textBox166
            // 
            this.textBox166.Format = "{0:n2}";
            this.textBox166.Name = "textBox166";
            this.textBox166.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.998502016067505D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox166.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox166.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox166.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox166.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox166.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            // 
            // textBox167
            // 
            this.textBox167.Name = "textBox167";
            this.textBox167.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9999992847442627D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox167.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox167.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox167.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.textBox167.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox167.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox167.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox167.StyleName = "";
            this.textBox167.Value = "= Fields.StartSaldoFormatterad";
            // 
            // textBox168
            // 
            this.textBox168.Format = "{0:n2}";
            this.textBox168.Name = "textBox168";
            this.textBox168.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox168.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox168.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox168.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox168.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox168.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox168.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox168.Value = "=Fields.BilagaNr";
            // 
            // textBox161
            // 
            this.textBox161.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.468680381774902D), Telerik.Reporting.Drawing.Unit.Cm(2.90000057220459D));
            this.textBox161.Name = "textBox161";
            this.textBox161.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.3999992609024048D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox161.Style.Font.Bold = false;
            this.textBox161.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox161.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox161.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox161.Value = "Belopp";
            // 
            // textBox160
            // 
            this.textBox160.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.45847225189209D), Telerik.Reporting.Drawing.Unit.Cm(2.90000057220459D));
            this.textBox160.Name = "textBox160";
            this.textBox160.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5146881341934204D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox160.Style.Font.Bold = false;
            this.textBox160.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox160.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.textBox160.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox160.Value = "Bilaga nr";
            // 
            // textBox159
            // 
            this.textBox159.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.99305534362793D), Telerik.Reporting.Drawing.Unit.Cm(2.90000057220459D));
            this.textBox159.Name = "textBox159";
            this.textBox159.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9409942626953125D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox159.Style.Font.Bold = false;
            this.textBox159.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox159.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox159.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox159.Value = "ÖF noteringar";
            // 
            // textBox180
            // 
            this.textBox180.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(4.8000006675720215D));
            this.textBox180.Name = "textBox180";
            this.textBox180.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.24189281463623D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox180.Style.Font.Bold = true;
            this.textBox180.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox180.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox180.Value = "Fastigheter, bostadsrätter, värdepapper, fonder, försäkringar";
            // 
            // tblTillgangarStart
            // 
            this.tblTillgangarStart.Bindings.Add(new Telerik.Reporting.Binding("DataSource", "=ReportItem.DataObject.TillgangarStart"));
            this.tblTillgangarStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D)));
            this.tblTillgangarStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9999988079071045D)));
            this.tblTillgangarStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D)));
            this.tblTillgangarStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9985022544860839D)));
            this.tblTillgangarStart.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.5D)));
            this.tblTillgangarStart.Body.SetCellContent(0, 0, this.textBox176);
            this.tblTillgangarStart.Body.SetCellContent(0, 3, this.textBox177);
            this.tblTillgangarStart.Body.SetCellContent(0, 1, this.textBox178);
            this.tblTillgangarStart.Body.SetCellContent(0, 2, this.textBox179);
            tableGroup12.Name = "group10";
            tableGroup13.Name = "group1";
            this.tblTillgangarStart.ColumnGroups.Add(tableGroup11);
            this.tblTillgangarStart.ColumnGroups.Add(tableGroup12);
            this.tblTillgangarStart.ColumnGroups.Add(tableGroup13);
            this.tblTillgangarStart.ColumnGroups.Add(tableGroup14);
            this.tblTillgangarStart.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox176,
            this.textBox178,
            this.textBox179,
            this.textBox177});
            this.tblTillgangarStart.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(5.302709102630615D));
            this.tblTillgangarStart.Name = "tblTillgangarStart";
            tableGroup15.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup15.Name = "detailGroup";
            this.tblTillgangarStart.RowGroups.Add(tableGroup15);
            this.tblTillgangarStart.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(17.99850082397461D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.tblTillgangarStart.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            // 
            // textBox176
            // 
            this.textBox176.Name = "textBox176";
            this.textBox176.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox176.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox176.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox176.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox176.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox176.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox176.Value = "=Fields.Namn";
            // 
            // textBox177
            // 
            this.textBox177.Format = "{0:n2}";
            this.textBox177.Name = "textBox177";
            this.textBox177.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.998502016067505D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox177.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox177.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox177.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox177.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox177.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            // 
            // textBox178
            // 
            this.textBox178.Name = "textBox178";
            this.textBox178.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9999992847442627D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox178.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox178.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox178.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.textBox178.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox178.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox178.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox178.StyleName = "";
            this.textBox178.Value = "= Fields.StartSaldoFormatterad";
            // 
            // textBox179
            // 
            this.textBox179.Format = "{0:n2}";
            this.textBox179.Name = "textBox179";
            this.textBox179.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox179.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox179.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox179.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox179.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox179.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox179.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox179.Value = "=Fields.BilagaNr";
            // 
            // panel11
            // 
            this.panel11.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox174});
            this.panel11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.485823631286621D), Telerik.Reporting.Drawing.Unit.Cm(5.805417537689209D));
            this.panel11.Name = "panel11";
            this.panel11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9997997283935547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.panel11.Style.BackgroundColor = System.Drawing.Color.White;
            this.panel11.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            // 
            // textBox174
            // 
            this.textBox174.Docking = Telerik.Reporting.DockingStyle.Right;
            this.textBox174.Format = "{0:n2}\"";
            this.textBox174.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(-9.8243333468417402E-08D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox174.Name = "textBox174";
            this.textBox174.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9997997283935547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox174.Style.Font.Bold = false;
            this.textBox174.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox174.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox174.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox174.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox174.Value = "= Fields.Formatteringar.TillgangarSummaStart";
            // 
            // textBox173
            // 
            this.textBox173.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.2465479373931885D), Telerik.Reporting.Drawing.Unit.Cm(5.805417537689209D));
            this.textBox173.Name = "textBox173";
            this.textBox173.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.239075660705566D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001192092896D));
            this.textBox173.Style.Font.Bold = false;
            this.textBox173.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox173.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox173.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox173.Value = "Summa tillgångar";
            // 
            // textBox172
            // 
            this.textBox172.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.421796798706055D), Telerik.Reporting.Drawing.Unit.Cm(4.8000006675720215D));
            this.textBox172.Name = "textBox172";
            this.textBox172.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.3999992609024048D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox172.Style.Font.Bold = false;
            this.textBox172.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox172.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox172.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox172.Value = "Belopp";
            // 
            // textBox171
            // 
            this.textBox171.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.473541259765625D), Telerik.Reporting.Drawing.Unit.Cm(4.8000006675720215D));
            this.textBox171.Name = "textBox171";
            this.textBox171.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5146881341934204D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox171.Style.Font.Bold = false;
            this.textBox171.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox171.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.textBox171.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox171.Value = "Bilaga nr";
            // 
            // textBox170
            // 
            this.textBox170.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.99305534362793D), Telerik.Reporting.Drawing.Unit.Cm(4.8000006675720215D));
            this.textBox170.Name = "textBox170";
            this.textBox170.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9409942626953125D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox170.Style.Font.Bold = false;
            this.textBox170.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox170.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox170.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox170.Value = "ÖF noteringar";
            // 
            // textBox182
            // 
            this.textBox182.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(6.700001239776611D));
            this.textBox182.Name = "textBox182";
            this.textBox182.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.24189281463623D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox182.Style.Font.Bold = true;
            this.textBox182.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox182.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox182.Value = "INKOMSTER UNDER PERIODEN";
            // 
            // textBox70
            // 
            this.textBox70.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.478167533874512D), Telerik.Reporting.Drawing.Unit.Cm(6.700001239776611D));
            this.textBox70.Name = "textBox70";
            this.textBox70.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5146881341934204D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox70.Style.Font.Bold = false;
            this.textBox70.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox70.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.textBox70.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox70.Value = "Bilaga nr";
            // 
            // textBox71
            // 
            this.textBox71.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.489466667175293D), Telerik.Reporting.Drawing.Unit.Cm(6.700001239776611D));
            this.textBox71.Name = "textBox71";
            this.textBox71.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.3999992609024048D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox71.Style.Font.Bold = false;
            this.textBox71.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox71.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox71.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox71.Value = "Belopp";
            // 
            // textBox72
            // 
            this.textBox72.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.434308409690857D), Telerik.Reporting.Drawing.Unit.Cm(7.705417633056641D));
            this.textBox72.Name = "textBox72";
            this.textBox72.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.239075660705566D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001192092896D));
            this.textBox72.Style.Font.Bold = false;
            this.textBox72.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox72.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox72.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox72.Value = "Summa inkomster";
            // 
            // panel6
            // 
            this.panel6.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox73,
            this.textBox75});
            this.panel6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.689305305480957D), Telerik.Reporting.Drawing.Unit.Cm(7.705417633056641D));
            this.panel6.Name = "panel6";
            this.panel6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.8106932640075684D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.panel6.Style.BackgroundColor = System.Drawing.Color.White;
            this.panel6.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            // 
            // textBox73
            // 
            this.textBox73.Docking = Telerik.Reporting.DockingStyle.Right;
            this.textBox73.Format = "{0:n2}\"";
            this.textBox73.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.8108936548233032D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox73.Name = "textBox73";
        }
    }
}
