namespace Raltalin.Reporting
{
    public partial class BlankettA1007 : Telerik.Reporting.Report
    {
        private void InitializeComponentPart5()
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
            //
            // textBox197
            // 
            this.textBox197.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.textBox197.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox197.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox197.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox197.StyleName = "";
            this.textBox197.Value = "= Fields.SlutSaldoFormatterad";
            // 
            // textBox198
            // 
            this.textBox198.Format = "";
            this.textBox198.Name = "textBox198";
            this.textBox198.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox198.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox198.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox198.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox198.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox198.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox198.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox198.Value = "=Fields.BilagaNr";
            // 
            // panel14
            // 
            this.panel14.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox193});
            this.panel14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.48946762084961D), Telerik.Reporting.Drawing.Unit.Cm(7.102909088134766D));
            this.panel14.Name = "panel14";
            this.panel14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9997997283935547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.panel14.Style.BackgroundColor = System.Drawing.Color.White;
            this.panel14.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox193
            // 
            this.textBox193.Docking = Telerik.Reporting.DockingStyle.Right;
            this.textBox193.Format = "";
            this.textBox193.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(-9.82433334684174E-08D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox193.Name = "textBox193";
            this.textBox193.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9997997283935547D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox193.Style.Font.Bold = false;
            this.textBox193.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox193.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox193.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox193.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox193.Value = "= Fields.Formatteringar.TillgangarSummaSlut";
            // 
            // textBox192
            // 
            this.textBox192.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.2465479373931885D), Telerik.Reporting.Drawing.Unit.Cm(7.102909088134766D));
            this.textBox192.Name = "textBox192";
            this.textBox192.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.239075660705566D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001192092896D));
            this.textBox192.Style.Font.Bold = false;
            this.textBox192.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox192.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox192.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox192.Value = "Summa tillgångar";
            // 
            // textBox191
            // 
            this.textBox191.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.489466667175293D), Telerik.Reporting.Drawing.Unit.Cm(6.100002288818359D));
            this.textBox191.Name = "textBox191";
            this.textBox191.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.3999992609024048D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox191.Style.Font.Bold = false;
            this.textBox191.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox191.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox191.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox191.Value = "Belopp";
            // 
            // textBox190
            // 
            this.textBox190.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.473541259765625D), Telerik.Reporting.Drawing.Unit.Cm(6.100002288818359D));
            this.textBox190.Name = "textBox190";
            this.textBox190.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5146881341934204D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox190.Style.Font.Bold = false;
            this.textBox190.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox190.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.textBox190.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox190.Value = "Bilaga nr";
            // 
            // textBox189
            // 
            this.textBox189.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.99305534362793D), Telerik.Reporting.Drawing.Unit.Cm(6.102511882781982D));
            this.textBox189.Name = "textBox189";
            this.textBox189.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9409942626953125D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox189.Style.Font.Bold = false;
            this.textBox189.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox189.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox189.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox189.Value = "ÖF noteringar";
            // 
            // textBox99
            // 
            this.textBox99.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.132836937904358D), Telerik.Reporting.Drawing.Unit.Cm(7.899998664855957D));
            this.textBox99.Name = "textBox99";
            this.textBox99.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.540546417236328D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox99.Style.Font.Bold = false;
            this.textBox99.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox99.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox99.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox99.Value = "Summa tillgångar på bankkonton och utgifter";
            // 
            // panel8
            // 
            this.panel8.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox93,
            this.textBox98});
            this.panel8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.689308166503906D), Telerik.Reporting.Drawing.Unit.Cm(7.899998664855957D));
            this.panel8.Name = "panel8";
            this.panel8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.7963156700134277D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.panel8.Style.BackgroundColor = System.Drawing.Color.White;
            this.panel8.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.panel8.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(2D);
            // 
            // textBox93
            // 
            this.textBox93.Docking = Telerik.Reporting.DockingStyle.Right;
            this.textBox93.Format = "";
            this.textBox93.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.8063157796859741D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox93.Name = "textBox93";
            this.textBox93.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.990000009536743D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox93.Style.Font.Bold = false;
            this.textBox93.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox93.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox93.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox93.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox93.Value = "= Fields.Formatteringar.SummaCochD";
            // 
            // textBox98
            // 
            this.textBox98.Docking = Telerik.Reporting.DockingStyle.Left;
            this.textBox98.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox98.Name = "textBox98";
            this.textBox98.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.800000011920929D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox98.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox98.Style.Font.Bold = true;
            this.textBox98.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox98.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox98.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox98.Value = "C+D";
            // 
            // tblBankmedelSlut
            // 
            this.tblBankmedelSlut.Bindings.Add(new Telerik.Reporting.Binding("DataSource", "=ReportItem.DataObject.BankmedelSlut"));
            this.tblBankmedelSlut.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D)));
            this.tblBankmedelSlut.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.9999988079071045D)));
            this.tblBankmedelSlut.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D)));
            this.tblBankmedelSlut.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.998502254486084D)));
            this.tblBankmedelSlut.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.5D)));
            this.tblBankmedelSlut.Body.SetCellContent(0, 0, this.textBox107);
            this.tblBankmedelSlut.Body.SetCellContent(0, 3, this.textBox108);
            this.tblBankmedelSlut.Body.SetCellContent(0, 1, this.textBox109);
            this.tblBankmedelSlut.Body.SetCellContent(0, 2, this.textBox111);
            tableGroup2.Name = "group10";
            tableGroup3.Name = "group1";
            this.tblBankmedelSlut.ColumnGroups.Add(tableGroup1);
            this.tblBankmedelSlut.ColumnGroups.Add(tableGroup2);
            this.tblBankmedelSlut.ColumnGroups.Add(tableGroup3);
            this.tblBankmedelSlut.ColumnGroups.Add(tableGroup4);
            this.tblBankmedelSlut.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox107,
            this.textBox109,
            this.textBox111,
            this.textBox108});
            this.tblBankmedelSlut.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.902907371520996D));
            this.tblBankmedelSlut.Name = "tblBankmedelSlut";
            tableGroup5.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup5.Name = "detailGroup";
            this.tblBankmedelSlut.RowGroups.Add(tableGroup5);
            this.tblBankmedelSlut.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(17.99850082397461D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.tblBankmedelSlut.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox107
            // 
            this.textBox107.Name = "textBox107";
            this.textBox107.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.500000953674316D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox107.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox107.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox107.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox107.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox107.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox107.Value = "=Fields.Namn";
            // 
            // textBox108
            // 
            this.textBox108.Format = "";
            this.textBox108.Name = "textBox108";
            this.textBox108.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.998502016067505D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox108.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox108.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox108.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox108.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox108.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            // 
            // textBox109
            // 
            this.textBox109.Name = "textBox109";
            this.textBox109.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.9999992847442627D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox109.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox109.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox109.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.textBox109.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox109.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox109.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox109.StyleName = "";
            this.textBox109.Value = "= Fields.SlutSaldoFormatterad";
            // 
            // textBox111
            // 
            this.textBox111.Format = "";
            this.textBox111.Name = "textBox111";
            this.textBox111.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.4999990463256836D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox111.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox111.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox111.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox111.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox111.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox111.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox111.Value = "=Fields.BilagaNr";
            // 
            // groupFooterSection4
            // 
            this.groupFooterSection4.Height = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.groupFooterSection4.Name = "groupFooterSection4";
            this.groupFooterSection4.Style.Visible = false;
            // 
            // groupHeaderSection4
            // 
            this.groupHeaderSection4.Height = Telerik.Reporting.Drawing.Unit.Cm(4.999997138977051D);
            this.groupHeaderSection4.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox127,
            this.tblSkulder,
            this.textBox116,
            this.textBox125,
            this.textBox121,
            this.textBox126,
            this.textBox128,
            this.textBox129,
            this.txtOvrigt,
            this.panel17,
            this.panel16,
            this.panel15,
            this.textBox106});
            this.groupHeaderSection4.Name = "groupHeaderSection4";
            this.groupHeaderSection4.PageBreak = Telerik.Reporting.PageBreak.Before;
            // 
            // textBox127
            // 
            this.textBox127.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.929905414581299D), Telerik.Reporting.Drawing.Unit.Cm(0.6877034902572632D));
            this.textBox127.Name = "textBox127";
            this.textBox127.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5677087306976318D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox127.Style.Font.Bold = false;
            this.textBox127.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox127.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox127.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox127.Value = "Bilaga nr";
            // 
            // tblSkulder
            // 
            this.tblSkulder.Bindings.Add(new Telerik.Reporting.Binding("DataSource", "=ReportItem.DataObject.Skulder"));
            this.tblSkulder.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(7.997816562652588D)));
            this.tblSkulder.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.499999761581421D)));
            this.tblSkulder.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.714277744293213D)));
            this.tblSkulder.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.8947644233703613D)));
            this.tblSkulder.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.8688762187957764D)));
            this.tblSkulder.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.5D)));
            this.tblSkulder.Body.SetCellContent(0, 0, this.textBox122);
            this.tblSkulder.Body.SetCellContent(0, 3, this.textBox123);
            this.tblSkulder.Body.SetCellContent(0, 4, this.textBox124);
            this.tblSkulder.Body.SetCellContent(0, 2, this.textBox119);
            this.tblSkulder.Body.SetCellContent(0, 1, this.textBox120);
            this.tblSkulder.ColumnGroups.Add(tableGroup6);
            this.tblSkulder.ColumnGroups.Add(tableGroup7);
            this.tblSkulder.ColumnGroups.Add(tableGroup8);
            this.tblSkulder.ColumnGroups.Add(tableGroup9);
            this.tblSkulder.ColumnGroups.Add(tableGroup10);
            this.tblSkulder.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox122,
            this.textBox120,
            this.textBox119,
            this.textBox123,
            this.textBox124});
            this.tblSkulder.KeepTogether = false;
            this.tblSkulder.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.1879022121429443D));
            this.tblSkulder.Name = "tblSkulder";
            tableGroup11.Groupings.Add(new Telerik.Reporting.Grouping(""));
            tableGroup11.Name = "detailGroup";
            this.tblSkulder.RowGroups.Add(tableGroup11);
            this.tblSkulder.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(17.97573471069336D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.tblSkulder.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox122
            // 
            this.textBox122.Name = "textBox122";
            this.textBox122.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.9978156089782715D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox122.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox122.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox122.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox122.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox122.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox122.Value = "=Fields.Namn";
            // 
            // textBox123
            // 
            this.textBox123.Format = "{0:C2}";
            this.textBox123.Name = "textBox123";
            this.textBox123.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.8947649002075195D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox123.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox123.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox123.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox123.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox123.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox123.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox123.Value = "= Fields.SlutSaldoFormatterad";
            // 
            // textBox124
            // 
            this.textBox124.Format = "{0:C2}";
            this.textBox124.Name = "textBox124";
            this.textBox124.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.8688762187957764D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox124.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox124.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox124.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox124.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox124.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox124.Value = "= Fields.SaldoForandringFormatterad";
            // 
            // textBox119
            // 
            this.textBox119.Format = "{0:C2}";
            this.textBox119.Name = "textBox119";
            this.textBox119.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.71427845954895D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox119.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox119.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox119.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox119.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox119.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox119.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox119.Value = "= Fields.StartSaldoFormatterad";
            // 
            // textBox120
            // 
            this.textBox120.Name = "textBox120";
            this.textBox120.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox120.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox120.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox120.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox120.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox120.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox120.Value = "=Fields.BilagaNr";
            // 
            // textBox116
            // 
            this.textBox116.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.18750469386577606D));
            this.textBox116.Name = "textBox116";
            this.textBox116.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.299999713897705D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox116.Style.Font.Bold = true;
            this.textBox116.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox116.Style.Font.Strikeout = false;
            this.textBox116.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox116.Value = "SKULDER";
            // 
            // textBox125
            // 
            this.textBox125.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.497815132141113D), Telerik.Reporting.Drawing.Unit.Cm(0.6877034902572632D));
            this.textBox125.Name = "textBox125";
            this.textBox125.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.6727051734924316D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox125.Style.Font.Bold = false;
            this.textBox125.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox125.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox125.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox125.Value = "=Fields.PeriodStart";
            // 
            // textBox121
            // 
            this.textBox121.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.094038009643555D), Telerik.Reporting.Drawing.Unit.Cm(0.6877034902572632D));
            this.textBox121.Name = "textBox121";
            this.textBox121.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.394801616668701D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox121.Style.Font.Bold = false;
            this.textBox121.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox121.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox121.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox121.Value = "Förändring";
            // 
            // textBox126
            // 
            this.textBox126.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.236360549926758D), Telerik.Reporting.Drawing.Unit.Cm(0.6877034902572632D));
            this.textBox126.Name = "textBox126";
            this.textBox126.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.800417184829712D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox126.Style.Font.Bold = false;
            this.textBox126.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox126.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox126.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox126.Value = "=Fields.PeriodSlut";
            // 
            // textBox128
            // 
            this.textBox128.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.6877034902572632D));
            this.textBox128.Name = "textBox128";
            this.textBox128.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.898958683013916D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox128.Style.Font.Bold = true;
            this.textBox128.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox128.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox128.Value = "Långivare";
            // 
            // textBox129
            // 
            this.textBox129.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.59999942779541D));
            this.textBox129.Name = "textBox129";
            this.textBox129.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.90000057220459D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox129.Style.Font.Bold = true;
            this.textBox129.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox129.Style.Font.Strikeout = false;
            this.textBox129.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox129.Value = "ÖVRIGA UPPLYSNINGAR";
            // 
            // txtOvrigt
            // 
            this.txtOvrigt.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.100198268890381D));
            this.txtOvrigt.Name = "txtOvrigt";
            this.txtOvrigt.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(18D), Telerik.Reporting.Drawing.Unit.Cm(1.899699091911316D));
            this.txtOvrigt.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txtOvrigt.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.txtOvrigt.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.txtOvrigt.Style.Padding.Top = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.txtOvrigt.Value = "=Fields.OvrigaUpplysningar.Notering";
            // 
            // panel17
            // 
            this.panel17.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox78});
            this.panel17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(9.497815132141113D), Telerik.Reporting.Drawing.Unit.Cm(1.688101053237915D));
            this.panel17.Name = "panel17";
            this.panel17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.6982204914093018D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.panel17.Style.BackgroundColor = System.Drawing.Color.White;
            this.panel17.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox78
            // 
            this.textBox78.Docking = Telerik.Reporting.DockingStyle.Fill;
            this.textBox78.Format = "";
            this.textBox78.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox78.Name = "textBox78";
            this.textBox78.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.6982204914093018D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox78.Style.Font.Bold = false;
            this.textBox78.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox78.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox78.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox78.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox78.Value = "= Fields.Formatteringar.SkulderSummaStart";
            // 
            // panel16
            // 
            this.panel16.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox102});
            this.panel16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.212093353271484D), Telerik.Reporting.Drawing.Unit.Cm(1.688101053237915D));
            this.panel16.Name = "panel16";
            this.panel16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.8945651054382324D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.panel16.Style.BackgroundColor = System.Drawing.Color.White;
            this.panel16.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox102
            // 
            this.textBox102.Docking = Telerik.Reporting.DockingStyle.Fill;
            this.textBox102.Format = "";
            this.textBox102.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox102.Name = "textBox102";
            this.textBox102.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.8945651054382324D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox102.Style.Font.Bold = false;
            this.textBox102.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox102.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox102.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox102.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox102.Value = "= Fields.Formatteringar.SkulderSummaSlut";
            // 
            // panel15
            // 
            this.panel15.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox77});
            this.panel15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.131126403808594D), Telerik.Reporting.Drawing.Unit.Cm(1.688101053237915D));
            this.panel15.Name = "panel15";
            this.panel15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.8620035648345947D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.panel15.Style.BackgroundColor = System.Drawing.Color.White;
            this.panel15.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox77
            // 
            this.textBox77.Docking = Telerik.Reporting.DockingStyle.Fill;
            this.textBox77.Format = "";
            this.textBox77.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.8620035648345947D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.textBox77.Style.Font.Bold = false;
            this.textBox77.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox77.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox77.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox77.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox77.Value = "= Fields.Formatteringar.SkulderForandring";
            // 
            // textBox106
            // 
            this.textBox106.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.258539080619812D), Telerik.Reporting.Drawing.Unit.Cm(1.688101053237915D));
            this.textBox106.Name = "textBox106";
            this.textBox106.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.239075660705566D), Telerik.Reporting.Drawing.Unit.Cm(0.5000001192092896D));
            this.textBox106.Style.Font.Bold = false;
            this.textBox106.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox106.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox106.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox106.Value = "Summa skulder";
            // 
            // pageFooter
            // 
            this.pageFooter.Height = Telerik.Reporting.Drawing.Unit.Cm(0.600100040435791D);
            this.pageFooter.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageInfoTextBox});
            this.pageFooter.Name = "pageFooter";
            // 
            // pageInfoTextBox
            // 
            this.pageInfoTextBox.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.180105209350586D), Telerik.Reporting.Drawing.Unit.Cm(0.00010012308484874666D));
            this.pageInfoTextBox.Name = "pageInfoTextBox";
            this.pageInfoTextBox.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.8277082443237305D), Telerik.Reporting.Drawing.Unit.Cm(0.6000000238418579D));
            this.pageInfoTextBox.Style.Font.Name = "Arial";
            this.pageInfoTextBox.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.pageInfoTextBox.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.pageInfoTextBox.StyleName = "PageInfo";
            this.pageInfoTextBox.Value = "=PageNumber";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.detail.Name = "detail";
            this.detail.Style.Visible = false;
            // 
            // reportHeaderSectionTop
            // 
            this.reportHeaderSectionTop.Height = Telerik.Reporting.Drawing.Unit.Cm(2.9000003337860107D);
            this.reportHeaderSectionTop.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox16,
            this.txtSlutrakning,
            this.txtArsrakning,
            this.textBox17,
            this.textBox18,
            this.textBox19,
            this.panel9,
            this.textBox132});
            this.reportHeaderSectionTop.Name = "reportHeaderSectionTop";
            // 
            // textBox16
            // 
            this.textBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.265705108642578D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.328045845031738D), Telerik.Reporting.Drawing.Unit.Cm(0.5999999046325684D));
            this.textBox16.Style.Font.Bold = true;
            this.textBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox16.Value = "Årsräkning för tiden";
            // 
            // txtSlutrakning
            // 
            this.txtSlutrakning.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.489810943603516D), Telerik.Reporting.Drawing.Unit.Cm(1.6587498188018799D));
            this.txtSlutrakning.Name = "txtSlutrakning";
            this.txtSlutrakning.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4999997615814209D), Telerik.Reporting.Drawing.Unit.Cm(0.4999999403953552D));
            this.txtSlutrakning.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtSlutrakning.Style.Font.Bold = true;
            this.txtSlutrakning.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
        }
    }
}
