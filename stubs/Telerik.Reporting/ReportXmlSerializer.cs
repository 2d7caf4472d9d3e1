// Stand-in for Telerik Reporting (a plain text renderer, not the real one): reads the project's own plain report templates (.trdx).
//
// The template format (this project's own, minimal; element and attribute names are matched
// exactly, anything unknown is an error that names it):
//
// <Report Name="Kassabok" DocumentName="='Kassabok ' + Parameters.HuvudmanNamn.Value">
//   <ReportParameters>
//     <ReportParameter Name="PeriodId" Type="Integer" />          Type: String (default), Integer, Float, DateTime, Boolean
//     <ReportParameter Name="HuvudmanNamn" Value="okänd" />       Value: optional default
//   </ReportParameters>
//   <ObjectDataSource DataSource="Raltalin.Reporting.Kassabok, Raltalin.Reporting" DataMember="GetReport">
//     <Parameter Name="PeriodId" Value="=Parameters.PeriodId.Value" />   one per argument of the method
//   </ObjectDataSource>
//   <ReportHeader>                                                printed once, Fields = the first data row
//     <TextBox Value="Kassabok" />
//     <TextBox Top="1" Value="='Huvudman: ' + Parameters.HuvudmanNamn.Value" />
//     <Table Top="2" DataSource="=Fields.Transaktioner">         rows from a list property of the data object
//       <Column Header="Datum" Value="=Fields.Datum" Format="{0:yyyy-MM-dd}" />
//       <Column Header="Belopp" Value="=Fields.Belopp" Format="{0:n2}" />
//     </Table>
//   </ReportHeader>
//   <Detail>                                                      printed once per data row
//     <TextBox Value="=Fields.Huvudman.Fornamn + ' ' + Fields.Huvudman.Efternamn" />
//     <TextBox Left="5" Value="=Fields.Saldo" Format="{0:n2}" />
//   </Detail>
//   <ReportFooter> ... </ReportFooter>                            also PageHeader and PageFooter
// </Report>
//
// A Value that starts with "=" is an expression (see ExpressionEvaluator), any other Value is
// literal text. TextBox and Table take Name, Top, Left, Width and Height (units "cm", "mm",
// "in", "pt", "px"; a bare number is cm). Items with the same Top (default 0) print on one line,
// separated by tabs, in the order of Left and then of the file; give each line of a header its
// own Top. A Table takes Name, DataSource (an expression) and Columns with Header, Value,
// Format and Width. ObjectDataSource is optional: without it the caller sets Report.DataSource.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting.XmlSerialization
{
    /// <summary>
    /// Reads a report template (the format described at the top of this file) into a Report.
    /// </summary>
    public class ReportXmlSerializer
    {
        int mCounter;

        /// <summary>
        /// Only the format described in the header is read. A template saved by Telerik's own
        /// designer is rejected with an XmlException that names the first attribute or element this
        /// reader does not know, unlike Telerik's serializer, which loads such files.
        /// </summary>
        public object Deserialize(XmlReader pReader)
        {
            var vDocument = new XmlDocument();
            vDocument.Load(pReader);
            XmlElement vRoot = vDocument.DocumentElement;
            if (vRoot == null || vRoot.LocalName != "Report")
            {
                throw new XmlException("A report template must have the root element <Report>.");
            }
            return ReadReport(vRoot);
        }

        public object Deserialize(string pFileName)
        {
            using (XmlReader vReader = XmlReader.Create(pFileName))
            {
                return Deserialize(vReader);
            }
        }

        public object Deserialize(Stream pStream)
        {
            using (XmlReader vReader = XmlReader.Create(pStream))
            {
                return Deserialize(vReader);
            }
        }

        public object Deserialize(TextReader pTextReader)
        {
            using (XmlReader vReader = XmlReader.Create(pTextReader))
            {
                return Deserialize(vReader);
            }
        }

        Report ReadReport(XmlElement pElement)
        {
            CheckAttributes(pElement, "Name", "DocumentName");
            var vReport = new Report { Name = Attribute(pElement, "Name"), DocumentName = Attribute(pElement, "DocumentName") };
            vReport.BeginInit();
            foreach (XmlElement vChild in Children(pElement))
            {
                switch (vChild.LocalName)
                {
                    case "ReportParameters":
                        foreach (XmlElement vParameter in Children(vChild))
                        {
                            vReport.ReportParameters.Add(ReadReportParameter(vParameter));
                        }
                        break;
                    case "ObjectDataSource":
                        vReport.DataSource = ReadObjectDataSource(vChild);
                        break;
                    case "PageHeader":
                        vReport.Items.Add(ReadSection(vChild, new PageHeaderSection { Name = "pageHeader" }));
                        break;
                    case "ReportHeader":
                        vReport.Items.Add(ReadSection(vChild, new ReportHeaderSection { Name = "reportHeader" }));
                        break;
                    case "Detail":
                        vReport.Items.Add(ReadSection(vChild, new DetailSection { Name = "detail" }));
                        break;
                    case "ReportFooter":
                        vReport.Items.Add(ReadSection(vChild, new ReportFooterSection { Name = "reportFooter" }));
                        break;
                    case "PageFooter":
                        vReport.Items.Add(ReadSection(vChild, new PageFooterSection { Name = "pageFooter" }));
                        break;
                    default:
                        throw Unknown(vChild);
                }
            }
            vReport.EndInit();
            return vReport;
        }

        ReportParameter ReadReportParameter(XmlElement pElement)
        {
            Expect(pElement, "ReportParameter");
            CheckAttributes(pElement, "Name", "Type", "Value");
            var vParameter = new ReportParameter { Name = Required(pElement, "Name") };
            string vType = Attribute(pElement, "Type");
            if (vType != null)
            {
                ReportParameterType vParsed;
                if (!Enum.TryParse(vType, true, out vParsed) || !Enum.IsDefined(typeof(ReportParameterType), vParsed))
                {
                    throw new XmlException(string.Format("<ReportParameter Name=\"{0}\">: Type \"{1}\" is not one of {2}.", vParameter.Name, vType, string.Join(", ", Enum.GetNames(typeof(ReportParameterType)))));
                }
                vParameter.Type = vParsed;
            }
            string vValue = Attribute(pElement, "Value");
            if (vValue != null)
            {
                switch (vParameter.Type)
                {
                    case ReportParameterType.Integer: vParameter.Value = int.Parse(vValue, CultureInfo.InvariantCulture); break;
                    case ReportParameterType.Float: vParameter.Value = double.Parse(vValue, CultureInfo.InvariantCulture); break;
                    case ReportParameterType.Boolean: vParameter.Value = bool.Parse(vValue); break;
                    case ReportParameterType.DateTime: vParameter.Value = DateTime.Parse(vValue, CultureInfo.InvariantCulture); break;
                    default: vParameter.Value = vValue; break;
                }
            }
            return vParameter;
        }

        ObjectDataSource ReadObjectDataSource(XmlElement pElement)
        {
            CheckAttributes(pElement, "Name", "DataSource", "DataMember");
            var vSource = new ObjectDataSource { Name = Attribute(pElement, "Name") ?? "objectDataSource", DataSource = Required(pElement, "DataSource"), DataMember = Attribute(pElement, "DataMember") };
            foreach (XmlElement vChild in Children(pElement))
            {
                Expect(vChild, "Parameter");
                CheckAttributes(vChild, "Name", "Value");
                vSource.Parameters.Add(new ObjectDataSourceParameter(Required(vChild, "Name"), typeof(object), Attribute(vChild, "Value")));
            }
            return vSource;
        }

        ReportSectionBase ReadSection(XmlElement pElement, ReportSectionBase pSection)
        {
            CheckAttributes(pElement);
            foreach (XmlElement vChild in Children(pElement))
            {
                pSection.Items.Add(ReadItem(vChild));
            }
            return pSection;
        }

        ReportItem ReadItem(XmlElement pElement)
        {
            switch (pElement.LocalName)
            {
                case "TextBox":
                    CheckAttributes(pElement, "Name", "Value", "Format", "Top", "Left", "Width", "Height");
                    var vTextBox = new TextBox { Value = Attribute(pElement, "Value") ?? "", Format = Attribute(pElement, "Format") ?? "" };
                    Place(pElement, vTextBox, "textBox");
                    return vTextBox;
                case "Table":
                    CheckAttributes(pElement, "Name", "DataSource", "Top", "Left", "Width", "Height");
                    return ReadTable(pElement);
                default:
                    throw Unknown(pElement);
            }
        }

        Table ReadTable(XmlElement pElement)
        {
            var vTable = new Table();
            Place(pElement, vTable, "table");
            string vSource = Attribute(pElement, "DataSource");
            if (vSource != null)
            {
                if (!vSource.TrimStart().StartsWith("=", StringComparison.Ordinal))
                {
                    throw new XmlException(string.Format("<Table Name=\"{0}\">: DataSource must be an expression such as \"=Fields.Rader\".", vTable.Name));
                }
                vTable.Bindings.Add(new Binding("DataSource", vSource));
            }
            int vColumn = 0;
            foreach (XmlElement vChild in Children(pElement))
            {
                Expect(vChild, "Column");
                CheckAttributes(vChild, "Header", "Value", "Format", "Width");
                string vWidth = Attribute(vChild, "Width");
                vTable.Body.Columns.Add(new TableBodyColumn(vWidth == null ? Unit.Cm(3) : Unit.Parse(vWidth)));
                var vHeader = new TextBox { Name = vTable.Name + "Header" + vColumn, Value = Attribute(vChild, "Header") ?? "" };
                var vCell = new TextBox { Name = vTable.Name + "Cell" + vColumn, Value = Attribute(vChild, "Value") ?? "", Format = Attribute(vChild, "Format") ?? "" };
                vTable.ColumnGroups.Add(new TableGroup { Name = vTable.Name + "Column" + vColumn, ReportItem = vHeader });
                vTable.Items.Add(vHeader);
                vTable.Items.Add(vCell);
                vTable.Body.SetCellContent(0, vColumn, vCell);
                vColumn++;
            }
            vTable.Body.Rows.Add(new TableBodyRow(Unit.Cm(0.6)));
            var vDetail = new TableGroup { Name = "detailTableGroup" };
            vDetail.Groupings.Add(new Grouping(null));
            vTable.RowGroups.Add(vDetail);
            return vTable;
        }

        void Place(XmlElement pElement, ReportItem pItem, string pDefaultName)
        {
            pItem.Name = Attribute(pElement, "Name") ?? pDefaultName + (++mCounter);
            pItem.Location = new PointU(ReadUnit(pElement, "Left", Unit.Cm(0)), ReadUnit(pElement, "Top", Unit.Cm(0)));
            pItem.Size = new SizeU(ReadUnit(pElement, "Width", Unit.Cm(3)), ReadUnit(pElement, "Height", Unit.Cm(0.6)));
        }

        static Unit ReadUnit(XmlElement pElement, string pName, Unit pDefault)
        {
            string vText = Attribute(pElement, pName);
            if (vText == null)
            {
                return pDefault;
            }
            try
            {
                return Unit.Parse(vText);
            }
            catch (FormatException)
            {
                throw new XmlException(string.Format("<{0}>: {1}=\"{2}\" is not a length such as \"1.5cm\".", pElement.LocalName, pName, vText));
            }
        }

        static IEnumerable<XmlElement> Children(XmlElement pElement)
        {
            foreach (XmlNode vNode in pElement.ChildNodes)
            {
                if (vNode is XmlElement)
                {
                    yield return (XmlElement)vNode;
                }
                else if (vNode.NodeType == XmlNodeType.Text && vNode.Value.Trim().Length > 0)
                {
                    throw new XmlException(string.Format("<{0}> holds text \"{1}\"; texts go in Value attributes.", pElement.LocalName, vNode.Value.Trim()));
                }
            }
        }

        static string Attribute(XmlElement pElement, string pName)
        {
            XmlAttribute vAttribute = pElement.Attributes[pName];
            return vAttribute == null ? null : vAttribute.Value;
        }

        static string Required(XmlElement pElement, string pName)
        {
            string vValue = Attribute(pElement, pName);
            if (string.IsNullOrEmpty(vValue))
            {
                throw new XmlException(string.Format("<{0}> needs the attribute {1}.", pElement.LocalName, pName));
            }
            return vValue;
        }

        static void Expect(XmlElement pElement, string pName)
        {
            if (pElement.LocalName != pName)
            {
                throw new XmlException(string.Format("<{0}> is not allowed in <{1}>; expected <{2}>.", pElement.LocalName, pElement.ParentNode.LocalName, pName));
            }
        }

        static void CheckAttributes(XmlElement pElement, params string[] pAllowed)
        {
            foreach (XmlAttribute vAttribute in pElement.Attributes)
            {
                if (vAttribute.Prefix == "xmlns" || vAttribute.LocalName == "xmlns")
                {
                    continue;
                }
                if (Array.IndexOf(pAllowed, vAttribute.LocalName) < 0)
                {
                    throw new XmlException(string.Format("<{0}> has the unknown attribute {1}; allowed: {2}.", pElement.LocalName, vAttribute.LocalName, pAllowed.Length == 0 ? "none" : string.Join(", ", pAllowed)));
                }
            }
        }

        static XmlException Unknown(XmlElement pElement)
        {
            return new XmlException(string.Format("<{0}> is not a known element inside <{1}>.", pElement.LocalName, pElement.ParentNode.LocalName));
        }
    }
}
