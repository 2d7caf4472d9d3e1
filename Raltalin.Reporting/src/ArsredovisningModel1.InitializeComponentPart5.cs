using Raltalin.Reporting;
namespace Raltalin.Reporting
{
    /// <summary>
    /// Summary description for ArsredovisningModel1.
    /// </summary>
    public partial class ArsredovisningModel1
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support
        /// </summary>
        private void InitializeComponentPart5()
        {
            Telerik.Reporting.ReportParameter reportParameter1 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter2 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter3 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter4 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule2 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule3 = new Telerik.Reporting.Drawing.StyleRule();
            Telerik.Reporting.Drawing.StyleRule styleRule4 = new Telerik.Reporting.Drawing.StyleRule();
            this.textBox128.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.088541030883789D), Telerik.Reporting.Drawing.Unit.Cm(0.6000005006790161D));
            this.textBox128.Style.Font.Bold = true;
            this.textBox128.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9);
            this.textBox128.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox128.Value = "Långivare/fodringsägare";
            this.textBox129.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.8000001907348633D));
            this.textBox129.Name = "textBox129";
            this.textBox129.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.065302848815918D), Telerik.Reporting.Drawing.Unit.Cm(0.6000005006790161D));
            this.textBox129.Style.Font.Bold = true;
            this.textBox129.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12);
            this.textBox129.Style.Font.Strikeout = false;
            this.textBox129.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox129.Value = "Övriga upplysningar";
            this.txtOvrigt.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.400202512741089D));
            this.txtOvrigt.Name = "txtOvrigt";
            this.txtOvrigt.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.739999771118164D), Telerik.Reporting.Drawing.Unit.Cm(1.8997970819473267D));
            this.txtOvrigt.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12);
            this.txtOvrigt.Value = "=Fields.OvrigaUpplysningar.Notering";
            this.textBox54.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.159027099609375D), Telerik.Reporting.Drawing.Unit.Cm(1.09980046749115D));
            this.textBox54.Name = "textBox54";
            this.textBox54.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.3135385513305664D), Telerik.Reporting.Drawing.Unit.Cm(0.6000005006790161D));
            this.textBox54.Style.Font.Bold = true;
            this.textBox54.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9);
            this.textBox54.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox54.Value = "Öf:s ant";
            // 
            // groupSidan4
            // 
            this.groupSidan4.GroupFooter = this.groupFooterSection5;
            this.groupSidan4.GroupHeader = this.groupHeaderSection5;
            this.groupSidan4.GroupKeepTogether = Telerik.Reporting.GroupKeepTogether.FirstDetail;
            this.groupSidan4.Name = "groupSidan4";
            // 
            // groupFooterSection5
            // 
            this.groupFooterSection5.Height = Telerik.Reporting.Drawing.Unit.Cm(0.48563167452812195D);
            this.groupFooterSection5.Name = "groupFooterSection5";
            // 
            // groupHeaderSection5
            // 
            this.groupHeaderSection5.Height = Telerik.Reporting.Drawing.Unit.Cm(0.49999773502349854D);
            this.groupHeaderSection5.Name = "groupHeaderSection5";
            // 
            // textBox82
            //
            this.textBox82.Name = "textBox82";
            this.textBox82.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(10.800593376159668D), Telerik.Reporting.Drawing.Unit.Cm(0.7799999713897705D));
            this.textBox82.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox82.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox82.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12);
            this.textBox82.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox82.Value = "=Fields.Namn";
            // 
            // textBox83
            // 
            this.textBox83.Format = "{0:C2}";
            this.textBox83.Name = "textBox83";
            this.textBox83.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.2709813117980957D), Telerik.Reporting.Drawing.Unit.Cm(0.7799999713897705D));
            this.textBox83.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox83.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox83.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12);
            this.textBox83.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox83.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox83.Value = "= Fields.BeloppFormaterat";
            // 
            // textBox92
            // 
            this.textBox92.Name = "textBox92";
            this.textBox92.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.6684244871139526D), Telerik.Reporting.Drawing.Unit.Cm(0.7799999713897705D));
            this.textBox92.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox92.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12);
            this.textBox92.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox92.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox92.Value = "=Fields.BilagaNr";
            // 
            // dsReport
            // 
            this.dsReport.Name = "dsReport";
            this.dsReport.Parameters.AddRange(new Telerik.Reporting.ObjectDataSourceParameter[] {
            new Telerik.Reporting.ObjectDataSourceParameter("HuvudmanId", typeof(int), "=Parameters.HuvudmanId.Value"),
            new Telerik.Reporting.ObjectDataSourceParameter("Ar", typeof(int), "=Parameters.Ar.Value"),
            new Telerik.Reporting.ObjectDataSourceParameter("Rapporttyp", typeof(int), "=Parameters.Rapporttyp.Value")});
            // 
            // ArsredovisningModel1
            // 
            this.DocumentName = "=\'arsrakning_\' + Parameters.HuvudmanNamn.Value + \'_\' + Parameters.Ar.Value";
            this.Groups.AddRange(new Telerik.Reporting.Group[] {
            this.groupSidan1Toppen,
            this.groupSidan1,
            this.groupSidan2,
            this.groupSidan3,
            this.groupSidan4});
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
            this.pageFooter,
            this.detail,
            this.reportHeaderSectionTop});
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = Telerik.Reporting.Drawing.Unit.Cm(2.5399999618530273D);
            this.PageSettings.Margins.Left = Telerik.Reporting.Drawing.Unit.Cm(2.5399999618530273D);
            this.PageSettings.Margins.Right = Telerik.Reporting.Drawing.Unit.Cm(2.5399999618530273D);
            this.PageSettings.Margins.Top = Telerik.Reporting.Drawing.Unit.Cm(2.5399999618530273D);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            reportParameter1.Name = "HuvudmanId";
            reportParameter1.Type = Telerik.Reporting.ReportParameterType.Integer;
            reportParameter2.Name = "Ar";
            reportParameter2.Type = Telerik.Reporting.ReportParameterType.Integer;
            reportParameter3.Name = "Rapporttyp";
            reportParameter3.Type = Telerik.Reporting.ReportParameterType.Integer;
            reportParameter4.Name = "HuvudmanNamn";
            this.ReportParameters.Add(reportParameter1);
            this.ReportParameters.Add(reportParameter2);
            this.ReportParameters.Add(reportParameter3);
            this.ReportParameters.Add(reportParameter4);
            this.Style.BackgroundColor = System.Drawing.Color.White;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Title")});
            styleRule1.Style.Font.Name = "Verdana";
            styleRule1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(18);
            styleRule2.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Caption")});
            styleRule2.Style.Font.Name = "Verdana";
            styleRule2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8);
            styleRule2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            styleRule3.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("Data")});
            styleRule3.Style.Font.Name = "Verdana";
            styleRule3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8);
            styleRule3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            styleRule4.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.StyleSelector("PageInfo")});
            styleRule4.Style.Font.Name = "Verdana";
            styleRule4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7);
            styleRule4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule1,
            styleRule2,
            styleRule3,
            styleRule4});
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(15.919999122619629D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
