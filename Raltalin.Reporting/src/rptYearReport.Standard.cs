/*
 * Lays out the year report's closing-assets, debts and notes sections, then registers groups,
 * sections and A4 page settings.
 */
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Raltalin.Reporting
{
    public partial class rptYearReport_standard : Telerik.Reporting.Report
    {
        #region Component Designer generated code

        /// <summary>
        /// Configures but never creates fields such as textBox97, so they must be instantiated
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            TableGroup tableGroup37 = new TableGroup();
            TableGroup tableGroup38 = new TableGroup();
            TableGroup tableGroup39 = new TableGroup();
            TableGroup tableGroup40 = new TableGroup();
            TableGroup tableGroup41 = new TableGroup();
            TableGroup tableGroup42 = new TableGroup();
            TableGroup tableGroup43 = new TableGroup();
            TableGroup tableGroup44 = new TableGroup();
            TableGroup tableGroup45 = new TableGroup();
            TableGroup tableGroup46 = new TableGroup();

            // textBox102
            textBox102.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.MonetariesTotalBalanceEnd)";

            // textBox103
            this.textBox103.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.1108338311314583D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.1000003516674042D, UnitType.Cm));
            this.textBox103.Name = "textBox103";
            this.textBox103.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(0.7998994588851929D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, UnitType.Cm));
            this.textBox103.Style.Font.Bold = true;
            this.textBox103.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, UnitType.Point);
            this.textBox103.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox103.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox103.Value = "D";
            // 
            // textBox101
            // 
            this.textBox101.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.19999980926514D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.6108318567276D, UnitType.Cm));
            this.textBox101.Name = "textBox101";
            this.textBox101.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.6500937938690186D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, UnitType.Cm));
            this.textBox101.Style.Font.Bold = true;
            this.textBox101.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox101.Value = "Bilaga nr";
            // 
            // textBox100
            // 
            this.textBox100.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.6108318567276D, UnitType.Cm));
            this.textBox100.Name = "textBox100";
            this.textBox100.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.3999992609024048D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, UnitType.Cm));
            this.textBox100.Style.Font.Bold = true;
            this.textBox100.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox100.Value = "Kronor";
            // 
            // tblMonetariesEnd
            // 
            this.tblMonetariesEnd.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(11.07071304321289D, UnitType.Cm)));
            this.tblMonetariesEnd.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(3.1724162101745605D, UnitType.Cm)));
            this.tblMonetariesEnd.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(1.606252908706665D, UnitType.Cm)));
            this.tblMonetariesEnd.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(new Telerik.Reporting.Drawing.Unit(0.75D, UnitType.Cm)));
            this.tblMonetariesEnd.Body.SetCellContent(0, 0, this.textBox97);
            this.tblMonetariesEnd.Body.SetCellContent(0, 1, this.textBox98);
            this.tblMonetariesEnd.Body.SetCellContent(0, 2, this.textBox99);
            this.tblMonetariesEnd.ColumnGroups.Add(tableGroup37);
            this.tblMonetariesEnd.ColumnGroups.Add(tableGroup38);
            this.tblMonetariesEnd.ColumnGroups.Add(tableGroup39);
            this.tblMonetariesEnd.DataMember = "";
            this.tblMonetariesEnd.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox97,
            this.textBox98,
            this.textBox99});
            this.tblMonetariesEnd.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(2.2193734645843506D, UnitType.Cm));
            this.tblMonetariesEnd.Name = "tblMonetariesEnd";
            tableGroup40.Grouping.AddRange(new Telerik.Reporting.Data.Grouping[] {
            new Telerik.Reporting.Data.Grouping("")});
            tableGroup40.Name = "detailGroup";
            this.tblMonetariesEnd.RowGroups.Add(tableGroup40);
            this.tblMonetariesEnd.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.849383354187012D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, UnitType.Cm));
            this.tblMonetariesEnd.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.None;
            // 
            // textBox97
            // 
            this.textBox97.Name = "textBox97";
            this.textBox97.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(11.070713996887207D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, UnitType.Cm));
            this.textBox97.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox97.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox97.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, UnitType.Point);
            this.textBox97.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox97.Value = "=Fields.Name";
            // 
            // textBox98
            // 
            this.textBox98.Format = "{0:C2}";
            this.textBox98.Name = "textBox98";
            this.textBox98.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.1724166870117188D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, UnitType.Cm));
            this.textBox98.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox98.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox98.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, UnitType.Point);
            this.textBox98.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox98.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            textBox98.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.EndingBalance)";
            // 
            // textBox99
            // 
            this.textBox99.Name = "textBox99";
            this.textBox99.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.606252908706665D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, UnitType.Cm));
            this.textBox99.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox99.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, UnitType.Point);
            this.textBox99.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox99.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox99.Value = "=Fields.VerificationNo";
            // 
            // textBox96
            // 
            this.textBox96.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7000032663345337D, UnitType.Cm));
            this.textBox96.Name = "textBox96";
            this.textBox96.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.5D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, UnitType.Cm));
            this.textBox96.Style.Font.Bold = true;
            this.textBox96.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, UnitType.Point);
            this.textBox96.Style.Font.Strikeout = false;
            this.textBox96.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox96.Value = "TILLGÅNGAR DEN 31 DECEMBER ELLER UPPHÖRANDEDATUM";
            // 
            // textBox106
            // 
            this.textBox106.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(3.8000001907348633D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(7.912284851074219D, UnitType.Cm));
            this.textBox106.Name = "textBox106";
            this.textBox106.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(7.166610240936279D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, UnitType.Cm));
            this.textBox106.Style.Font.Bold = true;
            this.textBox106.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox106.Value = "Summa utgifter och tillgångar på konton";
            // 
            // panel7
            // 
            this.panel7.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox113,
            this.textBox114});
            this.panel7.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(11D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(7.832910060882568D, UnitType.Cm));
            this.panel7.Name = "panel7";
            this.panel7.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(4.8298020362854D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7999995946884155D, UnitType.Cm));
            this.panel7.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel7.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            // 
            // textBox113
            // 
            this.textBox113.Format = "{0:C2}";
            this.textBox113.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(1.4030296802520752D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.09999873489141464D, UnitType.Cm));
            this.textBox113.Name = "textBox113";
            this.textBox113.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(3.426772356033325D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, UnitType.Cm));
            this.textBox113.Style.Font.Bold = false;
            this.textBox113.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, UnitType.Point);
            this.textBox113.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox113.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            textBox113.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.SumMonetariesEndAndExpenses)";
            // 
            // textBox114
            // 
            this.textBox114.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.12271779775619507D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.09999873489141464D, UnitType.Cm));
            this.textBox114.Name = "textBox114";
            this.textBox114.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.1226179599761963D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, UnitType.Cm));
            this.textBox114.Style.Font.Bold = true;
            this.textBox114.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, UnitType.Point);
            this.textBox114.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox114.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox114.Value = "C+D";
            // 
            // textBox115
            // 
            this.textBox115.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox115.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(9.90000057220459D, UnitType.Cm));
            this.textBox115.Name = "textBox115";
            this.textBox115.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.920000076293945D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000000238418579D, UnitType.Cm));
            this.textBox115.Style.BackgroundColor = System.Drawing.Color.Silver;
            this.textBox115.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox115.Style.Font.Bold = true;
            this.textBox115.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, UnitType.Point);
            this.textBox115.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            textBox115.Value = "Om redovisningen är riktig, skall summan A+B vara lika med summan C+D.";
            // 
            // textBox10
            // 
            this.textBox10.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(14.147197723388672D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(4.820632457733154D, UnitType.Cm));
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.6500937938690186D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, UnitType.Cm));
            this.textBox10.Style.Font.Bold = true;
            this.textBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox10.Value = "Bilaga nr";
            // 
            // groupDebt
            // 
            this.groupDebt.GroupFooter = this.groupFooterSection7;
            this.groupDebt.GroupHeader = this.groupHeaderSection7;
            this.groupDebt.Name = "groupDebt";
            // 
            // groupFooterSection7
            // 
            this.groupFooterSection7.Height = new Telerik.Reporting.Drawing.Unit(0.13229408860206604D, UnitType.Cm);
            this.groupFooterSection7.Name = "groupFooterSection7";
            // 
            // groupHeaderSection7
            // 
            this.groupHeaderSection7.Height = new Telerik.Reporting.Drawing.Unit(2.90000057220459D, UnitType.Cm);
            this.groupHeaderSection7.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox116,
            this.textBox117,
            this.textBox118,
            this.tblDebts,
            this.textBox121,
            this.textBox125,
            this.textBox126});
            this.groupHeaderSection7.Name = "groupHeaderSection7";
            // 
            // textBox116
            // 
            this.textBox116.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox116.Name = "textBox116";
            this.textBox116.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.920000076293945D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, UnitType.Cm));
            this.textBox116.Style.Font.Bold = true;
            this.textBox116.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, UnitType.Point);
            this.textBox116.Style.Font.Strikeout = false;
            this.textBox116.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox116.Value = "SKULDER";
            // 
            // textBox117
            // 
            this.textBox117.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.02645833231508732D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6001991629600525D, UnitType.Cm));
            this.textBox117.Name = "textBox117";
            this.textBox117.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.898958683013916D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, UnitType.Cm));
            this.textBox117.Style.Font.Bold = true;
            this.textBox117.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox117.Value = "Långivare";
            // 
            // textBox118
            // 
            this.textBox118.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(5.699999809265137D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6002023816108704D, UnitType.Cm));
            this.textBox118.Name = "textBox118";
            this.textBox118.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.6730289459228516D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000000238418579D, UnitType.Cm));
            this.textBox118.Style.Font.Bold = true;
            this.textBox118.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox118.Value = "Bilaga nr";
            // 
            // tblDebts
            // 
            this.tblDebts.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(5.6760711669921875D, UnitType.Cm)));
            this.tblDebts.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(1.6316560506820679D, UnitType.Cm)));
            this.tblDebts.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(2.7168734073638916D, UnitType.Cm)));
            this.tblDebts.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(2.8975307941436768D, UnitType.Cm)));
            this.tblDebts.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Telerik.Reporting.Drawing.Unit(2.8716180324554443D, UnitType.Cm)));
            this.tblDebts.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(new Telerik.Reporting.Drawing.Unit(0.75D, UnitType.Cm)));
            this.tblDebts.Body.SetCellContent(0, 0, this.textBox122);
            this.tblDebts.Body.SetCellContent(0, 3, this.textBox123);
            this.tblDebts.Body.SetCellContent(0, 4, this.textBox124);
            this.tblDebts.Body.SetCellContent(0, 2, this.textBox119);
            this.tblDebts.Body.SetCellContent(0, 1, this.textBox120);
            this.tblDebts.ColumnGroups.Add(tableGroup41);
            this.tblDebts.ColumnGroups.Add(tableGroup42);
            this.tblDebts.ColumnGroups.Add(tableGroup43);
            this.tblDebts.ColumnGroups.Add(tableGroup44);
            this.tblDebts.ColumnGroups.Add(tableGroup45);
            this.tblDebts.DataMember = "";
            this.tblDebts.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox122,
            this.textBox123,
            this.textBox124,
            this.textBox119,
            this.textBox120});
            this.tblDebts.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.06530245393514633D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.2004015445709229D, UnitType.Cm));
            this.tblDebts.Name = "tblDebts";
            tableGroup46.Grouping.AddRange(new Telerik.Reporting.Data.Grouping[] {
            new Telerik.Reporting.Data.Grouping("")});
            tableGroup46.Name = "detailGroup";
            this.tblDebts.RowGroups.Add(tableGroup46);
            this.tblDebts.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.79374885559082D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, UnitType.Cm));
            this.tblDebts.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.None;
            // 
            // textBox122
            // 
            this.textBox122.Name = "textBox122";
            this.textBox122.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(5.6760711669921875D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, UnitType.Cm));
            this.textBox122.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox122.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox122.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(11D, UnitType.Point);
            this.textBox122.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox122.Value = "=Fields.Name";
            // 
            // textBox123
            // 
            this.textBox123.Format = "{0:C2}";
            this.textBox123.Name = "textBox123";
            this.textBox123.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.897531270980835D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, UnitType.Cm));
            this.textBox123.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox123.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox123.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(11D, UnitType.Point);
            this.textBox123.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox123.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            textBox123.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.EndingBalance)";
            // 
            // textBox124
            // 
            this.textBox124.Format = "{0:C2}";
            this.textBox124.Name = "textBox124";
            this.textBox124.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.8716177940368652D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, UnitType.Cm));
            this.textBox124.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox124.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(11D, UnitType.Point);
            this.textBox124.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox124.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            textBox124.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.BalanceChange)";
            // 
            // textBox119
            // 
            this.textBox119.Format = "{0:C2}";
            this.textBox119.Name = "textBox119";
            this.textBox119.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.7168734073638916D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, UnitType.Cm));
            this.textBox119.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox119.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox119.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(11D, UnitType.Point);
            this.textBox119.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox119.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            textBox119.Value = "= Raltalin.Reporting.rptYearReport_standard.GetFormattedAmount(Fields.StartingBalance)";
            // 
            // textBox120
            // 
            this.textBox120.Name = "textBox120";
            this.textBox120.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(1.6316558122634888D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.75D, UnitType.Cm));
            this.textBox120.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox120.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.None;
            this.textBox120.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(11D, UnitType.Point);
            this.textBox120.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox120.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox120.Value = "=Fields.VerificationNo";
            // 
            // textBox121
            // 
            this.textBox121.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(12.90000057220459D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6001991629600525D, UnitType.Cm));
            this.textBox121.Name = "textBox121";
            this.textBox121.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.394801616668701D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000000238418579D, UnitType.Cm));
            this.textBox121.Style.Font.Bold = true;
            this.textBox121.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox121.Value = "Förändring";
            // 
            // textBox125
            // 
            this.textBox125.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(7.400000095367432D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6001991629600525D, UnitType.Cm));
            this.textBox125.Name = "textBox125";
            this.textBox125.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.599799633026123D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000000238418579D, UnitType.Cm));
            this.textBox125.Style.Font.Bold = true;
            this.textBox125.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox125.Value = "=Fields.Start";
            // 
            // textBox126
            // 
            this.textBox126.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(10D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6001991629600525D, UnitType.Cm));
            this.textBox126.Name = "textBox126";
            this.textBox126.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(2.800417184829712D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000000238418579D, UnitType.Cm));
            this.textBox126.Style.Font.Bold = true;
            this.textBox126.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox126.Value = "=Fields.End";
            // 
            // groupOvrigt
            // 
            this.groupOvrigt.GroupFooter = this.groupFooterSection8;
            this.groupOvrigt.GroupHeader = this.groupHeaderSection8;
            this.groupOvrigt.Name = "groupOvrigt";
            // 
            // groupFooterSection8
            // 
            this.groupFooterSection8.Height = new Telerik.Reporting.Drawing.Unit(0.13229408860206604D, UnitType.Cm);
            this.groupFooterSection8.Name = "groupFooterSection8";
            // 
            // groupHeaderSection8
            // 
            this.groupHeaderSection8.Height = new Telerik.Reporting.Drawing.Unit(3.8991739749908447D, UnitType.Cm);
            this.groupHeaderSection8.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox127,
            this.txtOvrigt});
            this.groupHeaderSection8.Name = "groupHeaderSection8";
            // 
            // textBox127
            // 
            this.textBox127.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.8991763591766357D, UnitType.Cm));
            this.textBox127.Name = "textBox127";
            this.textBox127.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.065302848815918D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.6000005006790161D, UnitType.Cm));
            this.textBox127.Style.Font.Bold = true;
            this.textBox127.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, UnitType.Point);
            this.textBox127.Style.Font.Strikeout = false;
            this.textBox127.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox127.Value = "ÖVRIGA UPPLYSNINGAR";
            // 
            // txtOvrigt
            // 
            this.txtOvrigt.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.699177622795105D, UnitType.Cm));
            this.txtOvrigt.Name = "txtOvrigt";
            this.txtOvrigt.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(1.5000028610229492D, UnitType.Cm));
            this.txtOvrigt.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, UnitType.Point);
            this.txtOvrigt.Value = "=Fields.AnnualNote.Note";
            // 
            // textBox11
            // 
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.829803466796875D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.7035416960716248D, UnitType.Cm));
            // 
            // textBox14
            // 
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(15.829803466796875D, UnitType.Cm), new Telerik.Reporting.Drawing.Unit(0.788333535194397D, UnitType.Cm));
            // 
            // rptYearReport_standard
            // 
            this.DataSource = typeof(Raltalin.Dto.YearReportDto);
            this.Groups.AddRange(new Telerik.Reporting.Group[] {
            this.groupBenificiary,
            this.groupTrustee,
            this.groupIntygande,
            this.groupAssetsStart,
            this.groupExpenses,
            this.groupAssetsEnd,
            this.groupDebt,
            this.groupOvrigt});
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.groupHeaderSection1,
            this.groupFooterSection1,
            this.groupHeaderSection2,
            this.groupFooterSection2,
            this.groupHeaderSection3,
            this.groupFooterSection3,
            this.groupHeaderSection4,
            this.groupFooterSection4,
            this.groupHeaderSection5,
            this.groupFooterSection5,
            this.groupHeaderSection6,
            this.groupFooterSection6,
            this.groupHeaderSection7,
            this.groupFooterSection7,
            this.groupHeaderSection8,
            this.groupFooterSection8,
            this.detail,
            this.reportHeaderSection1});
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(2.5399999618530273D, UnitType.Cm);
            this.PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(2.5399999618530273D, UnitType.Cm);
            this.PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(2.5399999618530273D, UnitType.Cm);
            this.PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(2.5399999618530273D, UnitType.Cm);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = new Telerik.Reporting.Drawing.Unit(15.920000076293945D, UnitType.Cm);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
