namespace Raltalin.Reporting
{
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    public partial class ArsredovisningModel1 : Telerik.Reporting.Report
    {        
        #region Component Designer generated code
        
        /// <summary>
        /// Required method for telerik Reporting designer support.
        /// Do not use the code editor to modify contents
        /// of this method.
        /// </summary>
        private void InitializeComponentPart2()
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
            Telerik.Reporting.TableGroup tableGroup21 = new Telerik.Reporting.TableGroup();

            // 
            // textBox22
            // 
            this.textBox22.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0F)), Unit.Cm((double)(4.199603F)));
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(15.92F)), Unit.Cm((double)(0.7003957F)));
            this.textBox22.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox22.Style.Font.Bold = false;
            this.textBox22.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox22.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox22.Value = "Datum och underskrift";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(7.904271125793457F))));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(7.974825859069824F))));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm((double)(1.1293761730194092F))));
            this.table1.Body.SetCellContent(0, 0, this.textBox155);
            this.table1.Body.SetCellContent(0, 1, this.textBox156);
            tableGroup2.Name = "Group1";
            tableGroup1.ChildGroups.Add(tableGroup2);
            tableGroup1.ChildGroups.Add(tableGroup3);
            tableGroup1.ReportItem = this.textBox158;
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox155,
            this.textBox156,
            this.textBox158});
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0F)), Unit.Cm((double)(10.70000076293945F)));
            this.table1.Name = "table1";
            tableGroup4.Groupings.AddRange(new Telerik.Reporting.Data.Grouping[] {
            new Telerik.Reporting.Data.Grouping("")});
            tableGroup4.Name = "DetailGroup";
            this.table1.RowGroups.Add(tableGroup4);
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(15.87909603118896F)), Unit.Cm((double)(2.152918338775635F)));
            this.table1.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox155
            // 
            this.textBox155.Name = "textBox155";
            this.textBox155.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(7.904270172119141F)), Unit.Cm((double)(1.12937593460083F)));
            this.textBox155.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox155.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox155.Value = "God mans/Förvaltarens underskrift";
            // 
            // textBox156
            // 
            this.textBox156.Name = "textBox156";
            this.textBox156.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(7.974825382232666F)), Unit.Cm((double)(1.1293760538101196F)));
            this.textBox156.Value = "God mans/Förvaltarens namnförtydligande";
            // 
            // panel4
            // 
            this.panel4.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox57,
            this.textBox59,
            this.textBox90,
            this.textBox111,
            this.textBox113,
            this.txtPensionMig});
            this.panel4.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0.02569448947906494F)), Unit.Cm((double)(13.80019760131836F)));
            this.panel4.Name = "panel4";
            this.panel4.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(15.894305229187012F)), Unit.Cm((double)(0.800000011920929F)));
            this.panel4.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox57
            // 
            this.textBox57.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(12.54357624053955F)), Unit.Cm((double)(0.07510200142860413F)));
            this.textBox57.Name = "textBox57";
            this.textBox57.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(2.799999713897705F)), Unit.Cm((double)(0.4999999403953552F)));
            this.textBox57.Style.Font.Bold = false;
            this.textBox57.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox57.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox57.Value = "med anmärkning";
            // 
            // textBox59
            // 
            this.textBox59.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(4.299999713897705F)), Unit.Cm((double)(0.11907218396663666F)));
            this.textBox59.Name = "textBox59";
            this.textBox59.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(5.65045690536499F)), Unit.Cm((double)(0.5F)));
            this.textBox59.Style.Font.Bold = false;
            this.textBox59.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox59.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox59.Value = "utan anmärkning med korrigering";
            // 
            // textBox90
            // 
            this.textBox90.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.textBox90.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(12.014913558959961F)), Unit.Cm((double)(0.09980171918869019F)));
            this.textBox90.Name = "textBox90";
            this.textBox90.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(0.4999997615814209F)), Unit.Cm((double)(0.4999999403953552F)));
            this.textBox90.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox90.Style.Font.Bold = true;
            this.textBox90.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox90.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox90.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            // 
            // textBox111
            // 
            this.textBox111.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.textBox111.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(3.8000001907348633F)), Unit.Cm((double)(0.11907165497541428F)));
            this.textBox111.Name = "textBox111";
            this.textBox111.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(0.4999997615814209F)), Unit.Cm((double)(0.4999999403953552F)));
            this.textBox111.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox111.Style.Font.Bold = true;
            this.textBox111.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox111.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox111.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            // 
            // textBox113
            // 
            this.textBox113.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0.6000000834465027F)), Unit.Cm((double)(0.112502820789814F)));
            this.textBox113.Name = "textBox113";
            this.textBox113.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(2.799999713897705F)), Unit.Cm((double)(0.4999999403953552F)));
            this.textBox113.Style.Font.Bold = false;
            this.textBox113.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox113.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox113.Value = "utan anmärkning";
            // 
            // txtPensionMig
            // 
            this.txtPensionMig.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtPensionMig.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0.09999994933605194F)), Unit.Cm((double)(0.11907218396663666F)));
            this.txtPensionMig.Name = "txtPensionMig";
            this.txtPensionMig.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(0.4999997615814209F)), Unit.Cm((double)(0.4999999403953552F)));
            this.txtPensionMig.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtPensionMig.Style.Font.Bold = true;
            this.txtPensionMig.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.txtPensionMig.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtPensionMig.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            // 
            // textBox120
            // 
            this.textBox120.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0F)), Unit.Cm((double)(13.199996948242188F)));
            this.textBox120.Name = "textBox120";
            this.textBox120.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(3F)), Unit.Cm((double)(0.6000005006790161F)));
            this.textBox120.Style.Font.Bold = true;
            this.textBox120.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox120.Value = "GRANSKNING";
            // 
            // groupSidan1
            // 
            this.groupSidan1.GroupFooter = this.groupFooterSection2;
            this.groupSidan1.GroupHeader = this.groupHeaderSection2;
            this.groupSidan1.GroupKeepTogether = Telerik.Reporting.GroupKeepTogether.FirstDetail;
            this.groupSidan1.Name = "groupSidan1";
            // 
            // groupFooterSection2
            // 
            this.groupFooterSection2.Height = Unit.Cm((double)(0.4856381416320801F));
            this.groupFooterSection2.Name = "groupFooterSection2";
            // 
            // groupHeaderSection2
            // 
            this.groupHeaderSection2.Height = Unit.Cm((double)(13.599601745605469F));
            this.groupHeaderSection2.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox58,
            this.textBox60,
            this.tblBankmedelStart,
            this.panel5,
            this.textBox63,
            this.textBox72,
            this.textBox71,
            this.tblTillgangarStart,
            this.textBox75,
            this.panel6,
            this.textBox74,
            this.tblInkomster,
            this.textBox91,
            this.pblB,
            this.textBox86,
            this.pnlAB,
            this.textBox117,
            this.textBox118,
            this.textBox20,
            this.textBox23,
            this.textBox24,
            this.textBox25,
            this.textBox26,
            this.textBox131,
            this.textBox132,
            this.textBox134,
            this.textBox135,
            this.textBox137,
            this.textBox143});
            this.groupHeaderSection2.Name = "groupHeaderSection2";
            this.groupHeaderSection2.PageBreak = Telerik.Reporting.PageBreak.Before;
            // 
            // textBox58
            // 
            this.textBox58.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0.023672649636864662F)), Unit.Cm((double)(0.00020024616969749331F)));
            this.textBox58.Name = "textBox58";
            this.textBox58.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(5.085997581481934F)), Unit.Cm((double)(0.6000005006790161F)));
            this.textBox58.Style.Font.Bold = true;
            this.textBox58.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox58.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox58.Value = "Tillgångar den 1 januari";
            // 
            // textBox60
            // 
            this.textBox60.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0F)), Unit.Cm((double)(1.2006016969680786F)));
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(3.9000000953674316F)), Unit.Cm((double)(0.6000005006790161F)));
            this.textBox60.Style.Font.Bold = true;
            this.textBox60.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox60.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox60.Value = "Bankkonton/kontanter";
            // 
            // tblBankmedelStart
            // 
            this.tblBankmedelStart.Bindings.Add(new Telerik.Reporting.Binding("DataSource", "=ReportItem.DataObject.BankmedelStart"));
            this.tblBankmedelStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(7.5979390144348145F))));
            this.tblBankmedelStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(1.6824991703033447F))));
            this.tblBankmedelStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(3.0354182720184326F))));
            this.tblBankmedelStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(1.2591673135757446F))));
            this.tblBankmedelStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(2.3000004291534424F))));
            this.tblBankmedelStart.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm((double)(0.75F))));
            this.tblBankmedelStart.Body.SetCellContent(0, 0, this.textBox68);
            this.tblBankmedelStart.Body.SetCellContent(0, 2, this.textBox69);
            this.tblBankmedelStart.Body.SetCellContent(0, 4, this.textBox18);
            this.tblBankmedelStart.Body.SetCellContent(0, 1, this.textBox127);
            this.tblBankmedelStart.Body.SetCellContent(0, 3, this.textBox130);
            tableGroup6.Name = "Group2";
            tableGroup8.Name = "Group3";
            tableGroup9.Name = "Group1";
            this.tblBankmedelStart.ColumnGroups.Add(tableGroup5);
            this.tblBankmedelStart.ColumnGroups.Add(tableGroup6);
            this.tblBankmedelStart.ColumnGroups.Add(tableGroup7);
            this.tblBankmedelStart.ColumnGroups.Add(tableGroup8);
            this.tblBankmedelStart.ColumnGroups.Add(tableGroup9);
            this.tblBankmedelStart.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox68,
            this.textBox69,
            this.textBox18,
            this.textBox127,
            this.textBox130});
            this.tblBankmedelStart.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0F)), Unit.Cm((double)(1.80080246925354F)));
            this.tblBankmedelStart.Name = "tblBankmedelStart";
            tableGroup10.Groupings.AddRange(new Telerik.Reporting.Data.Grouping[] {
            new Telerik.Reporting.Data.Grouping("")});
            tableGroup10.Name = "detailGroup";
            this.tblBankmedelStart.RowGroups.Add(tableGroup10);
            this.tblBankmedelStart.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(15.87502384185791F)), Unit.Cm((double)(0.75F)));
            this.tblBankmedelStart.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox68
            // 
            this.textBox68.Name = "textBox68";
            this.textBox68.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(7.597938537597656F)), Unit.Cm((double)(0.75F)));
            this.textBox68.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox68.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox68.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox68.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox68.Value = "=Fields.Namn";
            // 
            // textBox69
            // 
            this.textBox69.Format = "{0:C2}";
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(3.035417318344116F)), Unit.Cm((double)(0.75F)));
            this.textBox69.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox69.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox69.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox69.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox69.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox69.Value = "= Fields.StartSaldoFormatterad";
            // 
            // textBox18
            // 
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(2.299999952316284F)), Unit.Cm((double)(0.75F)));
            this.textBox18.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox18.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox18.StyleName = "";
            // 
            // textBox127
            // 
            this.textBox127.Name = "textBox127";
            this.textBox127.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(1.6824992895126343F)), Unit.Cm((double)(0.75F)));
            this.textBox127.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox127.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox127.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox127.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox127.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox127.StyleName = "";
            this.textBox127.Value = "=Fields.OfSparr";
            // 
            // textBox130
            // 
            this.textBox130.Name = "textBox130";
            this.textBox130.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(1.2591670751571655F)), Unit.Cm((double)(0.75F)));
            this.textBox130.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox130.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox130.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox130.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox130.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox130.StyleName = "";
            // 
            // panel5
            // 
            this.panel5.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox66,
            this.textBox64});
            this.panel5.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(9.304093360900879F)), Unit.Cm((double)(2.899998903274536F)));
            this.panel5.Name = "panel5";
            this.panel5.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(4.275905132293701F)), Unit.Cm((double)(0.7999995946884155F)));
            this.panel5.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel5.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox66
            // 
            this.textBox66.Format = "{0:C2}";
            this.textBox66.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0.8959068655967712F)), Unit.Cm((double)(0.09999873489141464F)));
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(3.306257724761963F)), Unit.Cm((double)(0.6000005006790161F)));
            this.textBox66.Style.Font.Bold = false;
            this.textBox66.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox66.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox66.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox66.Value = "= Fields.BankmedelTotaltStartFormatterad";
            // 
            // textBox64
            // 
            this.textBox64.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(2.6914807449429645E-07F)), Unit.Cm((double)(0.09999873489141464F)));
            this.textBox64.Name = "textBox64";
            this.textBox64.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(0.7998994588851929F)), Unit.Cm((double)(0.6000005006790161F)));
            this.textBox64.Style.Font.Bold = true;
            this.textBox64.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox64.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox64.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox64.Value = "A";
            // 
            // textBox63
            // 
            this.textBox63.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(7.437635898590088F)), Unit.Cm((double)(3.099996328353882F)));
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(1.6423653364181519F)), Unit.Cm((double)(0.6000005006790161F)));
            this.textBox63.Style.Font.Bold = true;
            this.textBox63.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox63.Value = "Summa";
            // 
            // textBox72
            // 
            this.textBox72.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0.05291666463017464F)), Unit.Cm((double)(4.781314373016357F)));
            this.textBox72.Name = "textBox72";
            this.textBox72.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(10.515301704406738F)), Unit.Cm((double)(0.39999765157699585F)));
            this.textBox72.Style.Font.Bold = false;
            this.textBox72.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(8.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox72.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox72.Value = "Fonder/aktier/obligationer/fastighet/bostadsrätt/IPS/pensions/kapitalförsäkring";
            // 
            // textBox71
            // 
            this.textBox71.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0.00010012308484874666F)), Unit.Cm((double)(4.181116104125977F)));
            this.textBox71.Name = "textBox71";
            this.textBox71.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(7.904270172119141F)), Unit.Cm((double)(0.6000005006790161F)));
            this.textBox71.Style.Font.Bold = true;
            this.textBox71.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox71.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox71.Value = "Övriga tillgångar vid årets/periodens början";
            // 
            // tblTillgangarStart
            // 
            this.tblTillgangarStart.Bindings.Add(new Telerik.Reporting.Binding("DataSource", "=ReportItem.DataObject.TillgangarStart"));
            this.tblTillgangarStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(7.600001335144043F))));
            this.tblTillgangarStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(1.6799999475479126F))));
            this.tblTillgangarStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(3.040001392364502F))));
            this.tblTillgangarStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(1.2600005865097046F))));
            this.tblTillgangarStart.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(2.3000004291534424F))));
            this.tblTillgangarStart.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm((double)(0.75F))));
            this.tblTillgangarStart.Body.SetCellContent(0, 0, this.textBox67);
            this.tblTillgangarStart.Body.SetCellContent(0, 2, this.textBox70);
            this.tblTillgangarStart.Body.SetCellContent(0, 4, this.textBox21);
            this.tblTillgangarStart.Body.SetCellContent(0, 3, this.textBox133);
            this.tblTillgangarStart.Body.SetCellContent(0, 1, this.textBox142);
            tableGroup12.Name = "Group3";
            tableGroup14.Name = "Group2";
            tableGroup15.Name = "Group1";
            this.tblTillgangarStart.ColumnGroups.Add(tableGroup11);
            this.tblTillgangarStart.ColumnGroups.Add(tableGroup12);
            this.tblTillgangarStart.ColumnGroups.Add(tableGroup13);
            this.tblTillgangarStart.ColumnGroups.Add(tableGroup14);
            this.tblTillgangarStart.ColumnGroups.Add(tableGroup15);
            this.tblTillgangarStart.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox67,
            this.textBox70,
            this.textBox21,
            this.textBox133,
            this.textBox142});
            this.tblTillgangarStart.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0F)), Unit.Cm((double)(5.799411296844482F)));
            this.tblTillgangarStart.Name = "tblTillgangarStart";
            tableGroup16.Groupings.AddRange(new Telerik.Reporting.Data.Grouping[] {
            new Telerik.Reporting.Data.Grouping("")});
            tableGroup16.Name = "detailGroup";
            this.tblTillgangarStart.RowGroups.Add(tableGroup16);
            this.tblTillgangarStart.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(15.880002975463867F)), Unit.Cm((double)(0.75F)));
            this.tblTillgangarStart.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox67
            // 
            this.textBox67.Name = "textBox67";
            this.textBox67.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(7.599999904632568F)), Unit.Cm((double)(0.75F)));
            this.textBox67.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox67.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox67.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox67.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox67.Value = "=Fields.Namn";
            // 
            // textBox70
            // 
            this.textBox70.Format = "{0:C2}";
            this.textBox70.Name = "textBox70";
            this.textBox70.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(3.0399999618530273F)), Unit.Cm((double)(0.75F)));
            this.textBox70.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox70.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox70.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox70.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox70.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox70.Value = "= Fields.StartSaldoFormatterad";
            // 
            // textBox21
            // 
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(2.299999952316284F)), Unit.Cm((double)(0.75F)));
            this.textBox21.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox21.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox21.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox21.StyleName = "";
            // 
            // textBox133
            // 
            this.textBox133.Name = "textBox133";
            this.textBox133.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(1.2600001096725464F)), Unit.Cm((double)(0.75F)));
            this.textBox133.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox133.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox133.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox133.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox133.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox133.StyleName = "";
            // 
            // textBox142
            // 
            this.textBox142.Name = "textBox142";
            this.textBox142.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(1.6799999475479126F)), Unit.Cm((double)(0.75F)));
            this.textBox142.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox142.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox142.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox142.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox142.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox142.StyleName = "";
            this.textBox142.Value = "=Fields.Antal";
            // 
            // textBox75
            // 
            this.textBox75.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(7.503470420837402F)), Unit.Cm((double)(7.099210262298584F)));
            this.textBox75.Name = "textBox75";
            this.textBox75.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(1.5765304565429688F)), Unit.Cm((double)(0.6000005006790161F)));
            this.textBox75.Style.Font.Bold = true;
            this.textBox75.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox75.Value = "Summa";
            // 
            // panel6
            // 
            this.panel6.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox73});
            this.panel6.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(9.304093360900879F)), Unit.Cm((double)(6.899210453033447F)));
            this.panel6.Name = "panel6";
            this.panel6.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(4.2062578201293945F)), Unit.Cm((double)(0.7999995946884155F)));
            this.panel6.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel6.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox73
            // 
            this.textBox73.Format = "{0:C2}";
            this.textBox73.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0.06329716742038727F)), Unit.Cm((double)(0.09979687631130219F)));
            this.textBox73.Name = "textBox73";
            this.textBox73.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(4.14285945892334F)), Unit.Cm((double)(0.6000005006790161F)));
            this.textBox73.Style.Font.Bold = false;
            this.textBox73.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox73.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox73.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox73.Value = "= Fields.TillgangarTotaltStartFormatterad";
            // 
            // textBox74
            // 
            this.textBox74.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0F)), Unit.Cm((double)(9.110886573791504F)));
            this.textBox74.Name = "textBox74";
            this.textBox74.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(8.403326988220215F)), Unit.Cm((double)(0.6000005006790161F)));
            this.textBox74.Style.Font.Bold = true;
            this.textBox74.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox74.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox74.Value = "Inkomster/inbetalningar under perioden";
            // 
            // tblInkomster
            // 
            this.tblInkomster.Bindings.Add(new Telerik.Reporting.Binding("DataSource", "=ReportItem.DataObject.Inkomster"));
            this.tblInkomster.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(9.28000259399414F))));
            this.tblInkomster.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(3.039999485015869F))));
            this.tblInkomster.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(1.2600001096725464F))));
            this.tblInkomster.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm((double)(2.3000006675720215F))));
            this.tblInkomster.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm((double)(0.7799999713897705F))));
            this.tblInkomster.Body.SetCellContent(0, 0, this.textBox79);
            this.tblInkomster.Body.SetCellContent(0, 1, this.textBox80);
            this.tblInkomster.Body.SetCellContent(0, 3, this.textBox81);
            this.tblInkomster.Body.SetCellContent(0, 2, this.textBox136);
            tableGroup19.Name = "Group1";
            this.tblInkomster.ColumnGroups.Add(tableGroup17);
            this.tblInkomster.ColumnGroups.Add(tableGroup18);
            this.tblInkomster.ColumnGroups.Add(tableGroup19);
            this.tblInkomster.ColumnGroups.Add(tableGroup20);
            this.tblInkomster.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox79,
            this.textBox80,
            this.textBox81,
            this.textBox136});
            this.tblInkomster.Location = new Telerik.Reporting.Drawing.PointU(Unit.Cm((double)(0F)), Unit.Cm((double)(9.719938278198242F)));
            this.tblInkomster.Name = "tblInkomster";
            tableGroup21.Groupings.AddRange(new Telerik.Reporting.Data.Grouping[] {
            new Telerik.Reporting.Data.Grouping("")});
            tableGroup21.Name = "detailGroup";
            this.tblInkomster.RowGroups.Add(tableGroup21);
            this.tblInkomster.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(15.880000114440918F)), Unit.Cm((double)(0.7799999713897705F)));
            this.tblInkomster.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox79
            // 
            this.textBox79.Name = "textBox79";
            this.textBox79.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(9.280000686645508F)), Unit.Cm((double)(0.7799999713897705F)));
            this.textBox79.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox79.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox79.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox79.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox79.Value = "=Fields.Namn";
            // 
            // textBox80
            // 
            this.textBox80.Format = "{0:C2}";
            this.textBox80.Name = "textBox80";
            this.textBox80.Size = new Telerik.Reporting.Drawing.SizeU(Unit.Cm((double)(3.0399999618530273F)), Unit.Cm((double)(0.7799999713897705F)));
            this.textBox80.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox80.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox80.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(9.0D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox80.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
        }
        #endregion
    }
}
