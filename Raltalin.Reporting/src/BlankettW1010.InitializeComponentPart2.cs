/*
 * Positions and styles the report's empty yes/no boxes, their "Ja"/"Nej" and question labels, and
 * the panels holding them.
 */
namespace Raltalin.Reporting
{
    public partial class BlankettW1010 : Telerik.Reporting.Report
    {
        private void InitializeComponentPart2()
        {
            this.txtAvtalBoendeYes.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.536736249923706D), Telerik.Reporting.Drawing.Unit.Cm(0.3998011648654938D));
            this.txtAvtalBoendeYes.Name = "txtAvtalBoendeYes";
            this.txtAvtalBoendeYes.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtAvtalBoendeYes.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtAvtalBoendeYes.Style.Font.Bold = true;
            this.txtAvtalBoendeYes.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtAvtalBoendeYes.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtAvtalBoendeYes.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtAvtalBoendeYes.Value = "";
            this.txtAvtalBoendeNo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.9122795462608337D), Telerik.Reporting.Drawing.Unit.Cm(0.3998011648654938D));
            this.txtAvtalBoendeNo.Name = "txtAvtalBoendeNo";
            this.txtAvtalBoendeNo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtAvtalBoendeNo.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtAvtalBoendeNo.Style.Font.Bold = true;
            this.txtAvtalBoendeNo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtAvtalBoendeNo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtAvtalBoendeNo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtAvtalBoendeNo.Value = "";
            this.panel15.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox58,
            this.textBox52,
            this.textBox53,
            this.textBox54,
            this.textBox55,
            this.textBox62});
            this.panel15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(15.30000114440918D));
            this.panel15.Name = "panel15";
            this.panel15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.809900283813477D), Telerik.Reporting.Drawing.Unit.Cm(1.5995982885360718D));
            this.panel15.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox58.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.textBox58.Name = "textBox58";
            this.textBox58.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.961256504058838D), Telerik.Reporting.Drawing.Unit.Cm(0.299598753452301D));
            this.textBox58.Style.Font.Bold = true;
            this.textBox58.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox58.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox58.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox58.Value = "Föreligger fortsatt behov av god man?";
            this.textBox52.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.861573219299316D), Telerik.Reporting.Drawing.Unit.Cm(0.10000035166740417D));
            this.textBox52.Name = "textBox52";
            this.textBox52.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox52.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox52.Style.Font.Bold = true;
            this.textBox52.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox52.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox52.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox52.Value = "";
            this.textBox53.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.061558723449707D), Telerik.Reporting.Drawing.Unit.Cm(0.10000035166740417D));
            this.textBox53.Name = "textBox53";
            this.textBox53.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox53.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox53.Style.Font.Bold = true;
            this.textBox53.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox53.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox53.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox53.Value = "";
            this.textBox54.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.361773490905762D), Telerik.Reporting.Drawing.Unit.Cm(0.10000035166740417D));
            this.textBox54.Name = "textBox54";
            this.textBox54.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.6995850205421448D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.textBox54.Style.Font.Bold = false;
            this.textBox54.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox54.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox54.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox54.Value = "Ja";
            this.textBox55.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.961456775665283D), Telerik.Reporting.Drawing.Unit.Cm(0.10000035166740417D));
            this.textBox55.Name = "textBox55";
            this.textBox55.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.9001008868217468D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.textBox55.Style.Font.Bold = false;
            this.textBox55.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox55.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox55.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox55.Value = "Nej";
            this.textBox62.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.03854173421859741D), Telerik.Reporting.Drawing.Unit.Cm(0.29979920387268066D));
            this.textBox62.Name = "textBox62";
            this.textBox62.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.7997996807098389D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.textBox62.Style.Font.Bold = false;
            this.textBox62.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox62.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox62.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox62.Value = "Motivera:";
            this.textBox65.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(14.600199699401855D));
            this.textBox65.Name = "textBox65";
            this.textBox65.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.132191181182861D), Telerik.Reporting.Drawing.Unit.Cm(0.6002005338668823D));
            this.textBox65.Style.Font.Bold = true;
            this.textBox65.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(11D);
            this.textBox65.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox65.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox65.Value = "Fortsatt behov av god man/förvaltare";
            this.textBox66.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7.132391452789307D), Telerik.Reporting.Drawing.Unit.Cm(14.726849555969238D));
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.236669540405273D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.textBox66.Style.Font.Bold = false;
            this.textBox66.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox66.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox66.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox66.Value = "För dig som är förvaltare, besvara frågor på särskild blankett!";
            this.panel8.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox61,
            this.txtBostadsstodJa,
            this.textBox56,
            this.txtBostadsstodNej,
            this.textBox59,
            this.textBox60,
            this.textBox64,
            this.txtForsorjningsstodJa,
            this.txtForsorjningsstodNej,
            this.textBox67,
            this.textBox57,
            this.textBox68,
            this.textBox69,
            this.textBox70,
            this.txtHemforsakringNej,
            this.txtHemforsakringJa,
            this.textBox73,
            this.textBox78,
            this.txtLSSNej,
            this.txtLSSJa,
            this.textBox81,
            this.textBox82,
            this.txtAssistentNej,
            this.txtAssistentJa,
            this.textBox85,
            this.textBox16,
            this.textBox15,
            this.textBox13,
            this.textBox11,
            this.textBox10,
            this.textBox30,
            this.textBox33,
            this.textBox37,
            this.textBox38,
            this.textBox40,
            this.textBox77,
            this.txtHemtjanstJa,
            this.txtHemtjanstNej,
            this.textBox74,
            this.textBox63,
            this.textBox42,
            this.textBox44,
            this.textBox45,
            this.textBox46,
            this.textBox48,
            this.textBox50,
            this.textBox9,
            this.textBox51,
            this.textBox72,
            this.textBox115});
            this.panel8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(4.500200271606445D));
            this.panel8.Name = "panel8";
            this.panel8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.809900283813477D), Telerik.Reporting.Drawing.Unit.Cm(7.5998005867004395D));
            this.panel8.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.panel8.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0D);
            this.textBox61.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.00268071168102324D), Telerik.Reporting.Drawing.Unit.Cm(0.5367711782455444D));
            this.textBox61.Name = "textBox61";
            this.textBox61.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.28608512878418D), Telerik.Reporting.Drawing.Unit.Cm(0.4161032438278198D));
            this.textBox61.Style.Font.Bold = false;
            this.textBox61.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox61.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox61.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox61.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox61.Value = "Har du sökt bostadsbidrag för Din huvudman?";
            this.txtBostadsstodJa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.699999809265137D), Telerik.Reporting.Drawing.Unit.Cm(0.5500003099441528D));
            this.txtBostadsstodJa.Name = "txtBostadsstodJa";
            this.txtBostadsstodJa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtBostadsstodJa.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtBostadsstodJa.Style.Font.Bold = true;
            this.txtBostadsstodJa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txtBostadsstodJa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtBostadsstodJa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtBostadsstodJa.Value = "";
            this.textBox56.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.310933113098145D), Telerik.Reporting.Drawing.Unit.Cm(0.5528748035430908D));
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox56.Style.Font.Bold = false;
            this.textBox56.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox56.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox56.Value = "Ja";
            this.txtBostadsstodNej.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.791360855102539D), Telerik.Reporting.Drawing.Unit.Cm(0.5528748035430908D));
            this.txtBostadsstodNej.Name = "txtBostadsstodNej";
            this.txtBostadsstodNej.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtBostadsstodNej.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtBostadsstodNej.Style.Font.Bold = true;
            this.txtBostadsstodNej.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txtBostadsstodNej.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtBostadsstodNej.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtBostadsstodNej.Value = "";
            this.textBox59.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.599799633026123D));
            this.textBox59.Name = "textBox59";
            this.textBox59.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.271149635314941D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.textBox59.Style.Font.Bold = false;
            this.textBox59.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox59.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox59.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox59.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox59.Value = "Har du sökt handikappersättning för Din huvudman?";
            this.textBox60.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(5.099800109863281D));
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.271149635314941D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.textBox60.Style.Font.Bold = false;
            this.textBox60.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox60.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox60.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox60.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox60.Value = "Har du sett till att Din huvudmans egendom är tillfredsställande försäkrad?";
            this.textBox64.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.311033248901367D), Telerik.Reporting.Drawing.Unit.Cm(3.599799633026123D));
            this.textBox64.Name = "textBox64";
            this.textBox64.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox64.Style.Font.Bold = false;
            this.textBox64.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox64.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox64.Value = "Ja";
            this.txtForsorjningsstodJa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.682384490966797D), Telerik.Reporting.Drawing.Unit.Cm(3.599799633026123D));
            this.txtForsorjningsstodJa.Name = "txtForsorjningsstodJa";
            this.txtForsorjningsstodJa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtForsorjningsstodJa.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtForsorjningsstodJa.Style.Font.Bold = true;
            this.txtForsorjningsstodJa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txtForsorjningsstodJa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtForsorjningsstodJa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtForsorjningsstodJa.Value = "";
            this.txtForsorjningsstodNej.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.791360855102539D), Telerik.Reporting.Drawing.Unit.Cm(3.599799633026123D));
            this.txtForsorjningsstodNej.Name = "txtForsorjningsstodNej";
            this.txtForsorjningsstodNej.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtForsorjningsstodNej.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtForsorjningsstodNej.Style.Font.Bold = true;
            this.txtForsorjningsstodNej.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txtForsorjningsstodNej.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtForsorjningsstodNej.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtForsorjningsstodNej.Value = "";
            this.textBox67.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.399897575378418D), Telerik.Reporting.Drawing.Unit.Cm(3.5802173614501953D));
            this.textBox67.Name = "textBox67";
            this.textBox67.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox67.Style.Font.Bold = false;
            this.textBox67.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox67.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox67.Value = "Nej";
            this.textBox57.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.399897575378418D), Telerik.Reporting.Drawing.Unit.Cm(0.5528748035430908D));
            this.textBox57.Name = "textBox57";
            this.textBox57.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox57.Style.Font.Bold = false;
            this.textBox57.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox57.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox57.Value = "Nej";
            this.textBox68.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.099799394607544D));
            this.textBox68.Name = "textBox68";
            this.textBox68.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.274702072143555D), Telerik.Reporting.Drawing.Unit.Cm(0.401438444852829D));
            this.textBox68.Style.Font.Bold = false;
            this.textBox68.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox68.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox68.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox68.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox68.Value = "Omfattas din huvudman av LSS (lagen om stöd och service)?";
            this.textBox69.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(4.099799633026123D));
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.271149635314941D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.textBox69.Style.Font.Bold = false;
            this.textBox69.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox69.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox69.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox69.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox69.Value = "Har huvudmannen personlig assistent eller kontaktperson?";
            this.textBox70.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.399999618530273D), Telerik.Reporting.Drawing.Unit.Cm(5.078780651092529D));
            this.textBox70.Name = "textBox70";
            this.textBox70.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.7531242370605469D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox70.Style.Font.Bold = false;
            this.textBox70.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox70.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox70.Value = "Nej";
            this.txtHemforsakringNej.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.800000190734863D), Telerik.Reporting.Drawing.Unit.Cm(5.099800109863281D));
            this.txtHemforsakringNej.Name = "txtHemforsakringNej";
            this.txtHemforsakringNej.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtHemforsakringNej.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtHemforsakringNej.Style.Font.Bold = true;
            this.txtHemforsakringNej.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txtHemforsakringNej.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtHemforsakringNej.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtHemforsakringNej.Value = "";
            this.txtHemforsakringJa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.699999809265137D), Telerik.Reporting.Drawing.Unit.Cm(5.0998005867004395D));
            this.txtHemforsakringJa.Name = "txtHemforsakringJa";
            this.txtHemforsakringJa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtHemforsakringJa.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtHemforsakringJa.Style.Font.Bold = true;
            this.txtHemforsakringJa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txtHemforsakringJa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtHemforsakringJa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtHemforsakringJa.Value = "";
            this.textBox73.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.299999237060547D), Telerik.Reporting.Drawing.Unit.Cm(5.099800109863281D));
            this.textBox73.Name = "textBox73";
            this.textBox73.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox73.Style.Font.Bold = false;
            this.textBox73.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox73.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox73.Value = "Ja";
            this.textBox78.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.38844108581543D), Telerik.Reporting.Drawing.Unit.Cm(3.099799394607544D));
            this.textBox78.Name = "textBox78";
            this.textBox78.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox78.Style.Font.Bold = false;
            this.textBox78.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox78.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox78.Value = "Nej";
            this.txtLSSNej.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.788542747497559D), Telerik.Reporting.Drawing.Unit.Cm(3.101236581802368D));
            this.txtLSSNej.Name = "txtLSSNej";
            this.txtLSSNej.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtLSSNej.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtLSSNej.Style.Font.Bold = true;
            this.txtLSSNej.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txtLSSNej.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtLSSNej.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLSSNej.Value = "";
            this.txtLSSJa.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtLSSJa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.686036109924316D), Telerik.Reporting.Drawing.Unit.Cm(3.101236581802368D));
            this.txtLSSJa.Name = "txtLSSJa";
            this.txtLSSJa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtLSSJa.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtLSSJa.Style.Font.Bold = true;
            this.txtLSSJa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txtLSSJa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtLSSJa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLSSJa.Value = "";
            this.textBox81.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.29947566986084D), Telerik.Reporting.Drawing.Unit.Cm(3.101236581802368D));
            this.textBox81.Name = "textBox81";
            this.textBox81.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox81.Style.Font.Bold = false;
            this.textBox81.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox81.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox81.Value = "Ja";
            this.textBox82.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.399999618530273D), Telerik.Reporting.Drawing.Unit.Cm(4.099799633026123D));
            this.textBox82.Name = "textBox82";
            this.textBox82.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox82.Style.Font.Bold = false;
            this.textBox82.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox82.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox82.Value = "Nej";
            this.txtAssistentNej.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.800000190734863D), Telerik.Reporting.Drawing.Unit.Cm(4.099799633026123D));
            this.txtAssistentNej.Name = "txtAssistentNej";
            this.txtAssistentNej.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtAssistentNej.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtAssistentNej.Style.Font.Bold = true;
            this.txtAssistentNej.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txtAssistentNej.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtAssistentNej.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtAssistentNej.Value = "";
            this.txtAssistentJa.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.txtAssistentJa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.686036109924316D), Telerik.Reporting.Drawing.Unit.Cm(4.099799633026123D));
            this.txtAssistentJa.Name = "txtAssistentJa";
            this.txtAssistentJa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtAssistentJa.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtAssistentJa.Style.Font.Bold = true;
            this.txtAssistentJa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txtAssistentJa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtAssistentJa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtAssistentJa.Value = "";
            this.textBox85.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.311033248901367D), Telerik.Reporting.Drawing.Unit.Cm(4.098361968994141D));
            this.textBox85.Name = "textBox85";
            this.textBox85.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox85.Style.Font.Bold = false;
            this.textBox85.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox85.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox85.Value = "Ja";
            this.textBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.002680716337636113D), Telerik.Reporting.Drawing.Unit.Cm(1.099799633026123D));
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.272021293640137D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.textBox16.Style.Font.Bold = false;
            this.textBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox16.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox16.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox16.Value = "Har du sökt fondmedel för Din huvudman?";
            this.textBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.406368255615234D), Telerik.Reporting.Drawing.Unit.Cm(1.099799633026123D));
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox15.Style.Font.Bold = false;
            this.textBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox15.Value = "Nej";
            this.textBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.788440704345703D), Telerik.Reporting.Drawing.Unit.Cm(1.099799633026123D));
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox13.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox13.Style.Font.Bold = true;
            this.textBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox13.Value = "";
            this.textBox11.Anchoring = Telerik.Reporting.AnchoringStyles.Top;
            this.textBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.685935974121094D), Telerik.Reporting.Drawing.Unit.Cm(1.099799633026123D));
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox11.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox11.Style.Font.Bold = true;
            this.textBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox11.Value = "";
            this.textBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.294476509094238D), Telerik.Reporting.Drawing.Unit.Cm(1.099799633026123D));
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox10.Style.Font.Bold = false;
            this.textBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox10.Value = "Ja";
            this.textBox30.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.290925979614258D), Telerik.Reporting.Drawing.Unit.Cm(1.5997997522354126D));
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox30.Style.Font.Bold = false;
            this.textBox30.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox30.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox30.Value = "Ja";
            this.textBox33.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.682384490966797D), Telerik.Reporting.Drawing.Unit.Cm(1.5997997522354126D));
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox33.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox33.Style.Font.Bold = true;
            this.textBox33.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox33.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox33.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox33.Value = "";
            this.textBox37.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.784891128540039D), Telerik.Reporting.Drawing.Unit.Cm(1.626258134841919D));
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox37.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox37.Style.Font.Bold = true;
            this.textBox37.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox37.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox37.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox37.Value = "";
            this.textBox38.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.3934326171875D), Telerik.Reporting.Drawing.Unit.Cm(1.626258134841919D));
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox38.Style.Font.Bold = false;
            this.textBox38.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox38.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox38.Value = "Nej";
            this.textBox40.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.5315072543486963E-09D), Telerik.Reporting.Drawing.Unit.Cm(1.626258134841919D));
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.271149635314941D), Telerik.Reporting.Drawing.Unit.Cm(0.39999958872795105D));
            this.textBox40.Style.Font.Bold = false;
            this.textBox40.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox40.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox40.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox40.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox40.Value = "Har du sökt socialbidrag till Din huvudman?";
            this.textBox77.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.319906234741211D), Telerik.Reporting.Drawing.Unit.Cm(2.099799871444702D));
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox77.Style.Font.Bold = false;
            this.textBox77.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox77.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox77.Value = "Ja";
            this.txtHemtjanstJa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(11.711363792419434D), Telerik.Reporting.Drawing.Unit.Cm(2.099799871444702D));
            this.txtHemtjanstJa.Name = "txtHemtjanstJa";
            this.txtHemtjanstJa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtHemtjanstJa.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtHemtjanstJa.Style.Font.Bold = true;
            this.txtHemtjanstJa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txtHemtjanstJa.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtHemtjanstJa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtHemtjanstJa.Value = "";
            this.txtHemtjanstNej.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.813870429992676D), Telerik.Reporting.Drawing.Unit.Cm(2.126258134841919D));
            this.txtHemtjanstNej.Name = "txtHemtjanstNej";
            this.txtHemtjanstNej.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.txtHemtjanstNej.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtHemtjanstNej.Style.Font.Bold = true;
            this.txtHemtjanstNej.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txtHemtjanstNej.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtHemtjanstNej.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtHemtjanstNej.Value = "";
            this.textBox74.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.422411918640137D), Telerik.Reporting.Drawing.Unit.Cm(2.126258134841919D));
            this.textBox74.Name = "textBox74";
            this.textBox74.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox74.Style.Font.Bold = false;
            this.textBox74.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.textBox74.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox74.Value = "Nej";
            this.textBox63.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.002680716337636113D), Telerik.Reporting.Drawing.Unit.Cm(2.126258134841919D));
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(11.27202033996582D), Telerik.Reporting.Drawing.Unit.Cm(0.3735412657260895D));
            this.textBox63.Style.Font.Bold = false;
            this.textBox63.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox63.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox63.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Cm(0.20000000298023224D);
            this.textBox63.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox63.Value = "Har du sökt hemtjänst till Din huvudman?";
            this.textBox42.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.29947566986084D), Telerik.Reporting.Drawing.Unit.Cm(2.5998003482818604D));
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(0.75D), Telerik.Reporting.Drawing.Unit.Cm(0.4000000059604645D));
            this.textBox42.Style.Font.Bold = false;
        }
    }
}
