/*
 * Lays out the report's header text boxes, page groups, parameters, styles and A4 page, then calls
 * EndInit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using Telerik.Reporting;

namespace Raltalin.Reporting
{
	public partial class BlankettA1007 : Report
	{
		private void InitializeComponentPart6()
		{
		    var group2 = new Group();
		    var group3 = new Group();
		    var group4 = new Group();
		    var group5 = new Group();
		    var reportParameter2 = new ReportParameter();
		    var reportParameter3 = new ReportParameter();
		    var reportParameter4 = new ReportParameter();
		    var styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
		    var styleRule2 = new Telerik.Reporting.Drawing.StyleRule();
		    var styleRule3 = new Telerik.Reporting.Drawing.StyleRule();
		    var styleRule4 = new Telerik.Reporting.Drawing.StyleRule();
            // 
            // txtSlutrakning
            // 
            this.txtSlutrakning.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtSlutrakning.Value = "=Fields.IsSlutRapport";
            // 
            // txtArsrakning
            // 
            this.txtArsrakning.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.4719548225402832D), Telerik.Reporting.Drawing.Unit.Cm(0.57937496900558472D));
            this.txtArsrakning.Name = "txtArsrakning";
            this.txtArsrakning.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.49999976158142089D), Telerik.Reporting.Drawing.Unit.Cm(0.49999994039535522D));
            this.txtArsrakning.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtArsrakning.Style.Font.Bold = true;
            this.txtArsrakning.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtArsrakning.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtArsrakning.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtArsrakning.Value = "=Fields.IsArRapport";
            // 
            // textBox17
            // 
            this.textBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.593951225280762D), Telerik.Reporting.Drawing.Unit.Cm(0.49999994039535522D));
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.3470425605773926D), Telerik.Reporting.Drawing.Unit.Cm(0.59999990463256836D));
            this.textBox17.Style.Font.Bold = false;
            this.textBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox17.Value = "=Fields.PeriodStart + \" - \" + Fields.PeriodSlut";
            // 
            // textBox18
            // 
            this.textBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.265705108642578D), Telerik.Reporting.Drawing.Unit.Cm(1.1001999378204346D));
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.1000003814697266D), Telerik.Reporting.Drawing.Unit.Cm(0.40010011196136475D));
            this.textBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox18.Value = "avser kalenderår";
            // 
            // textBox19
            // 
            this.textBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.265705108642578D), Telerik.Reporting.Drawing.Unit.Cm(1.599900484085083D));
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.3280463218688965D), Telerik.Reporting.Drawing.Unit.Cm(0.59999990463256836D));
            this.textBox19.Style.Font.Bold = true;
            this.textBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox19.Value = "Sluträkning för tiden";
            // 
            // panel9
            // 
            this.panel9.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox14,
            this.textBox13,
            this.textBox131,
            this.textBox12});
            this.panel9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.55874997377395629D));
            this.panel9.Name = "panel9";
            this.panel9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.4423093795776367D), Telerik.Reporting.Drawing.Unit.Cm(2.0999999046325684D));
            this.panel9.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dotted;
            // 
            // textBox14
            // 
            this.textBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.4385418891906738D));
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.4345974922180176D), Telerik.Reporting.Drawing.Unit.Cm(0.49979949951171875D));
            this.textBox14.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox14.Value = "=Fields.Overformyndare.Postnr + \" \" + Fields.Overformyndare.Ort";
            // 
            // textBox13
            // 
            this.textBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.42082539200782776D));
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.4344978332519531D), Telerik.Reporting.Drawing.Unit.Cm(0.47887536883354187D));
            this.textBox13.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox13.Value = "=Fields.Overformyndare.Address";
            // 
            // textBox131
            // 
            this.textBox131.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.052916664630174637D), Telerik.Reporting.Drawing.Unit.Cm(0.020625086501240730D));
            this.textBox131.Name = "textBox131";
            this.textBox131.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.2470831871032715D), Telerik.Reporting.Drawing.Unit.Cm(0.40000039339065552D));
            this.textBox131.Style.Font.Bold = true;
            this.textBox131.Value = "Blanketten skickas till";
            // 
            // textBox12
            // 
            this.textBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.0078124268911778927D), Telerik.Reporting.Drawing.Unit.Cm(0.89999997615814209D));
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6.4344968795776367D), Telerik.Reporting.Drawing.Unit.Cm(0.52092474699020386D));
            this.textBox12.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.10000000149011612D);
            this.textBox12.Value = "=Fields.Overformyndare.Namn";
            // 
            // textBox132
            // 
            this.textBox132.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.593951225280762D), Telerik.Reporting.Drawing.Unit.Cm(1.599900484085083D));
            this.textBox132.Name = "textBox132";
            this.textBox132.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.3400988578796387D), Telerik.Reporting.Drawing.Unit.Cm(0.57947427034378052D));
            this.textBox132.Style.Font.Bold = false;
            this.textBox132.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox132.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox132.Value = "=Fields.PeriodStart + \" - \" + Fields.PeriodSlut";
            // 
            // dsReport
            // 
            this.dsReport.Name = "dsReport";
            this.dsReport.Parameters.AddRange(new Telerik.Reporting.ObjectDataSourceParameter[] {
            new Telerik.Reporting.ObjectDataSourceParameter("PeriodId", typeof(int), "=Parameters.PeriodId.Value"),
            new Telerik.Reporting.ObjectDataSourceParameter("Rapporttyp", typeof(int), "=Parameters.Rapporttyp.Value")});
            // 
            // reportFooterSection1
            // 
            this.reportFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0D);
            this.reportFooterSection1.Name = "reportFooterSection1";
            this.reportFooterSection1.Style.Visible = false;
			// 
			// BlankettA1007
			// 
			this.DocumentName = "='arsrakning_' + Parameters.HuvudmanNamn.Value  + '_' + Format(\"{0:yyyy-MM-dd}\", Now()" +
				")";
			group2.GroupFooter = this.groupFooterSection1;
			group2.GroupHeader = this.groupHeaderSection1;
			group2.Name = "groupSidan1Toppen";
			group3.GroupFooter = this.groupFooterSection2;
			group3.GroupHeader = this.groupHeaderSection2;
			group3.GroupKeepTogether = Telerik.Reporting.GroupKeepTogether.All;
			group3.Name = "groupSidan1";
			group4.GroupFooter = this.groupFooterSection3;
			group4.GroupHeader = this.groupHeaderSection3;
			group4.GroupKeepTogether = Telerik.Reporting.GroupKeepTogether.All;
			group4.Name = "groupSidan2";
			group5.GroupFooter = this.groupFooterSection4;
			group5.GroupHeader = this.groupHeaderSection4;
			group5.GroupKeepTogether = Telerik.Reporting.GroupKeepTogether.All;
			group5.Name = "groupSidan3";
			this.Groups.AddRange(new Telerik.Reporting.Group[] {
									group2,
									group3,
									group4,
									group5});
			this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
									this.groupHeaderSection1,
									this.groupFooterSection1,
									this.groupHeaderSection2,
									this.groupFooterSection2,
									this.groupHeaderSection3,
									this.groupFooterSection3,
									this.groupHeaderSection4,
									this.groupFooterSection4,
									this.pageFooter,
									this.detail,
									this.reportHeaderSectionTop,
									this.reportFooterSection1});
			this.Name = "A1007";
			this.PageSettings.Landscape = false;
			this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1.3999999761581421D), Telerik.Reporting.Drawing.Unit.Cm(1.3999999761581421D), Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D));
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			reportParameter2.Name = "PeriodId";
			reportParameter2.Type = Telerik.Reporting.ReportParameterType.Integer;
			reportParameter2.Value = "0";
			reportParameter3.Name = "Rapporttyp";
			reportParameter3.Type = Telerik.Reporting.ReportParameterType.Integer;
			reportParameter3.Value = "1";
			reportParameter4.Name = "HuvudmanNamn";
			reportParameter4.Value = "n/a";
			this.ReportParameters.Add(reportParameter2);
			this.ReportParameters.Add(reportParameter3);
			this.ReportParameters.Add(reportParameter4);
			this.Style.BackgroundColor = System.Drawing.Color.White;
			styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
						new Telerik.Reporting.Drawing.StyleSelector("Title")});
			styleRule1.Style.Font.Name = "Verdana";
			styleRule1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(18D);
			styleRule2.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
						new Telerik.Reporting.Drawing.StyleSelector("Caption")});
			styleRule2.Style.Font.Name = "Verdana";
			styleRule2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
			styleRule2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
			styleRule3.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
						new Telerik.Reporting.Drawing.StyleSelector("Data")});
			styleRule3.Style.Font.Name = "Verdana";
			styleRule3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
			styleRule3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
			styleRule4.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
						new Telerik.Reporting.Drawing.StyleSelector("PageInfo")});
			styleRule4.Style.Font.Name = "Verdana";
			styleRule4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
			styleRule4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
			this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
						styleRule1,
						styleRule2,
						styleRule3,
						styleRule4});
			this.Width = Telerik.Reporting.Drawing.Unit.Cm(18.047544479370117D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
