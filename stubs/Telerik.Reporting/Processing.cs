// Stand-in for Telerik Reporting (a plain text renderer, not the real one): turns a report into plain text, and "prints" that text to a file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using Telerik.Reporting.Expressions;

namespace Telerik.Reporting.Processing
{
    /// <summary>
    /// The output of RenderReport.
    /// </summary>
    public class RenderingResult
    {
        public byte[] DocumentBytes { get; internal set; }
        public string DocumentName { get; internal set; }
        public string Extension { get; internal set; }
        public string MimeType { get; internal set; }
        public Encoding Encoding { get; internal set; }
        public bool HasErrors { get { return Errors.Length > 0; } }
        public Exception[] Errors { get; internal set; } = new Exception[0];
    }

    /// <summary>
    /// Processes reports. There is no printer and no page layout here: PrintReport writes the
    /// plain text of the report to PrinterSettings.PrintFileName when it is set, else to a new
    /// file in the temp folder (LastPrintFileName tells which); RenderReport gives the same text
    /// as UTF-8 bytes for the formats "TEXT" and "TXT".
    /// </summary>
    public class ReportProcessor
    {
        /// <summary>
        /// The file the last PrintReport call wrote.
        /// </summary>
        public static string LastPrintFileName { get; private set; }

        /// <summary>
        /// Telerik Reporting sends the rendered pages to the printer chosen by pPrinterSettings,
        /// but this stub never contacts a printer and uses the settings only for the output file
        /// name.
        /// </summary>
        public void PrintReport(ReportSource pReportSource, PrinterSettings pPrinterSettings)
        {
            Report vReport = PlainTextRenderer.GetReport(pReportSource);
            string vText = PlainTextRenderer.Render(vReport);
            string vFile = pPrinterSettings == null ? null : pPrinterSettings.PrintFileName;
            if (string.IsNullOrEmpty(vFile))
            {
                string vName = PlainTextRenderer.GetDocumentName(vReport);
                foreach (char vInvalid in Path.GetInvalidFileNameChars())
                {
                    vName = vName.Replace(vInvalid, '_');
                }
                vFile = Path.Combine(Path.GetTempPath(), string.Format("{0}-{1:yyyyMMdd-HHmmss-fff}.txt", vName, DateTime.Now));
            }
            File.WriteAllText(vFile, vText, new UTF8Encoding(false));
            LastPrintFileName = vFile;
        }

        /// <summary>
        /// pDeviceInfo is ignored here, while Telerik Reporting reads rendering options from it.
        /// Telerik Reporting also renders formats such as "PDF", but this stub accepts only "TEXT"
        /// or "TXT" in any letter case and throws NotSupportedException for every other format.
        /// </summary>
        public RenderingResult RenderReport(string pFormat, ReportSource pReportSource, Hashtable pDeviceInfo)
        {
            if (!string.Equals(pFormat, "TEXT", StringComparison.OrdinalIgnoreCase) && !string.Equals(pFormat, "TXT", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException(string.Format("This stand-in renders plain text only (format \"TEXT\"), not \"{0}\".", pFormat));
            }
            Report vReport = PlainTextRenderer.GetReport(pReportSource);
            var vResult = new RenderingResult { DocumentName = PlainTextRenderer.GetDocumentName(vReport), Extension = "txt", MimeType = "text/plain", Encoding = Encoding.UTF8 };
            try
            {
                vResult.DocumentBytes = Encoding.UTF8.GetBytes(PlainTextRenderer.Render(vReport));
            }
            catch (Exception vError)
            {
                vResult.DocumentBytes = new byte[0];
                vResult.Errors = new[] { vError };
            }
            return vResult;
        }
    }

    /// <summary>
    /// Writes a report as plain text, one line per line of items: the page header, the report
    /// header, then the groups' headers and footers around the detail section (once per data
    /// row), the report footer and the page footer. Items of a section are ordered by their
    /// position; items with the same top are joined on one line with a tab between them; lines
    /// left empty are dropped. Header, footer and group sections see the first data row as
    /// Fields. A table prints its column headings, then each body row with the cells separated
    /// by tabs: static rows once, detail rows once per row of its data. Invisible items,
    /// shapes and pictures print nothing.
    /// </summary>
    public static class PlainTextRenderer
    {
        const double LineTolerance = 0.1;

        class Entry
        {
            public double Top;
            public double Left;
            public int Order;
            public List<string> Lines;
        }

        public static Report GetReport(ReportSource pReportSource)
        {
            IReportDocument vDocument = pReportSource == null ? null : pReportSource.GetReportDocument();
            if (vDocument == null)
            {
                throw new InvalidOperationException("The report source holds no report.");
            }
            // Any document other than a Report, such as a ReportBook, is rejected here, although
            // Telerik Reporting can also process report books.
            var vReport = vDocument as Report;
            if (vReport == null)
            {
                throw new NotSupportedException("Only Telerik.Reporting.Report documents can be processed.");
            }
            return vReport;
        }

        /// <summary>
        /// The report's DocumentName (evaluated when it is an expression), else its Name, else "rapport".
        /// </summary>
        public static string GetDocumentName(Report pReport)
        {
            var vScope = new EvaluationScope(pReport.ReportParameters, null);
            string vName = ExpressionEvaluator.FormatValue(ExpressionEvaluator.EvaluateValue(pReport.DocumentName, vScope), null, vScope.Culture);
            if (string.IsNullOrWhiteSpace(vName))
            {
                vName = string.IsNullOrWhiteSpace(pReport.Name) ? "rapport" : pReport.Name;
            }
            return vName;
        }

        public static string Render(Report pReport)
        {
            var vScope = new EvaluationScope(pReport.ReportParameters, null);
            IList<object> vRows = ObjectDataSource.GetRows(GetData(pReport.DataSource, vScope));
            object vFirst = vRows.Count > 0 ? vRows[0] : null;
            var vLines = new List<string>();
            RenderSection(pReport.GetSection<PageHeaderSection>(), vScope.WithDataObject(vFirst), vLines);
            RenderSection(pReport.GetSection<ReportHeaderSection>(), vScope.WithDataObject(vFirst), vLines);
            RenderGroups(pReport, 0, vRows, vScope, vLines);
            RenderSection(pReport.GetSection<ReportFooterSection>(), vScope.WithDataObject(vFirst), vLines);
            RenderSection(pReport.GetSection<PageFooterSection>(), vScope.WithDataObject(vFirst), vLines);
            return string.Join(Environment.NewLine, vLines) + Environment.NewLine;
        }

        /// <summary>
        /// The data a data source stands for: what an ObjectDataSource returns, a new instance of
        /// a Type, or the object itself.
        /// </summary>
        static object GetData(object pDataSource, EvaluationScope pScope)
        {
            if (pDataSource is ObjectDataSource)
            {
                return ((ObjectDataSource)pDataSource).GetData(pScope.Parameters);
            }
            if (pDataSource is Type)
            {
                return Activator.CreateInstance((Type)pDataSource);
            }
            return pDataSource;
        }

        static void RenderGroups(Report pReport, int pLevel, IList<object> pRows, EvaluationScope pScope, List<string> pLines)
        {
            if (pLevel >= pReport.Groups.Count)
            {
                foreach (object vRow in pRows)
                {
                    RenderSection(pReport.GetSection<DetailSection>(), pScope.WithDataObject(vRow), pLines);
                }
                return;
            }
            Group vGroup = pReport.Groups[pLevel];
            var vKeys = vGroup.Groupings.Where(g => !string.IsNullOrWhiteSpace(g.Expression)).ToList();
            var vParts = new List<List<object>>();
            if (vKeys.Count == 0)
            {
                vParts.Add(pRows.ToList());
            }
            else
            {
                var vIndex = new Dictionary<string, List<object>>();
                foreach (object vRow in pRows)
                {
                    EvaluationScope vRowScope = pScope.WithDataObject(vRow);
                    string vKey = string.Join("\u0001", vKeys.Select(g => ExpressionEvaluator.FormatValue(ExpressionEvaluator.EvaluateValue(g.Expression, vRowScope), null, vRowScope.Culture)));
                    List<object> vPart;
                    if (!vIndex.TryGetValue(vKey, out vPart))
                    {
                        vPart = new List<object>();
                        vIndex[vKey] = vPart;
                        vParts.Add(vPart);
                    }
                    vPart.Add(vRow);
                }
            }
            foreach (List<object> vPart in vParts)
            {
                object vFirst = vPart.Count > 0 ? vPart[0] : null;
                RenderSection(vGroup.GroupHeader, pScope.WithDataObject(vFirst), pLines);
                RenderGroups(pReport, pLevel + 1, vPart, pScope, pLines);
                RenderSection(vGroup.GroupFooter, pScope.WithDataObject(vFirst), pLines);
            }
        }

        static void RenderSection(ReportSectionBase pSection, EvaluationScope pScope, List<string> pLines)
        {
            if (pSection == null || !IsVisible(pSection, pScope))
            {
                return;
            }
            var vEntries = new List<Entry>();
            CollectEntries(pSection.Items, 0, 0, pScope, vEntries);
            List<Entry> vSorted = vEntries.OrderBy(e => e.Top).ThenBy(e => e.Left).ThenBy(e => e.Order).ToList();
            int i = 0;
            while (i < vSorted.Count)
            {
                double vTop = vSorted[i].Top;
                var vSingles = new List<Entry>();
                var vBlocks = new List<Entry>();
                for (; i < vSorted.Count && vSorted[i].Top - vTop < LineTolerance; i++)
                {
                    (vSorted[i].Lines.Count == 1 ? vSingles : vBlocks).Add(vSorted[i]);
                }
                AddLine(pLines, string.Join("\t", vSingles.OrderBy(e => e.Left).ThenBy(e => e.Order).Select(e => e.Lines[0])));
                foreach (Entry vBlock in vBlocks)
                {
                    foreach (string vLine in vBlock.Lines)
                    {
                        AddLine(pLines, vLine);
                    }
                }
            }
        }

        static void AddLine(List<string> pLines, string pLine)
        {
            string vLine = pLine.TrimEnd();
            if (vLine.Trim().Length > 0)
            {
                pLines.Add(vLine);
            }
        }

        static void CollectEntries(IEnumerable<ReportItemBase> pItems, double pTop, double pLeft, EvaluationScope pScope, List<Entry> pEntries)
        {
            foreach (ReportItemBase vItem in pItems)
            {
                var vReportItem = vItem as ReportItem;
                if (vReportItem == null || !IsVisible(vItem, pScope))
                {
                    continue;
                }
                double vTop = pTop + vReportItem.Location.Y.ToCm();
                double vLeft = pLeft + vReportItem.Location.X.ToCm();
                List<string> vLines = null;
                if (vItem is TextItemBase)
                {
                    vLines = GetText((TextItemBase)vItem, pScope).Replace("\r\n", "\n").Split('\n').ToList();
                }
                else if (vItem is Table)
                {
                    vLines = RenderTable((Table)vItem, pScope);
                }
                else if (vItem.Items.Count > 0)
                {
                    CollectEntries(vItem.Items, vTop, vLeft, pScope, pEntries);
                }
                if (vLines != null && vLines.Count > 0)
                {
                    pEntries.Add(new Entry { Top = vTop, Left = vLeft, Order = pEntries.Count, Lines = vLines });
                }
            }
        }

        static bool IsVisible(ReportItemBase pItem, EvaluationScope pScope)
        {
            bool vFound;
            object vVisible = GetBinding(pItem, "Visible", pScope, out vFound);
            if (vFound)
            {
                return vVisible is bool ? (bool)vVisible : vVisible != null;
            }
            return pItem.Visible && pItem.Style.Visible;
        }

        /// <summary>
        /// The value of the item's binding for pProperty, evaluated in pScope.
        /// </summary>
        static object GetBinding(ReportItemBase pItem, string pProperty, EvaluationScope pScope, out bool pFound)
        {
            foreach (Binding vBinding in pItem.Bindings)
            {
                if (string.Equals(vBinding.PropertyPath, pProperty, StringComparison.OrdinalIgnoreCase) || (pProperty == "Visible" && string.Equals(vBinding.PropertyPath, "Style.Visible", StringComparison.OrdinalIgnoreCase)))
                {
                    pFound = true;
                    return ExpressionEvaluator.EvaluateValue(vBinding.Expression, pScope);
                }
            }
            pFound = false;
            return null;
        }

        static string GetText(TextItemBase pItem, EvaluationScope pScope)
        {
            bool vFound;
            object vValue = GetBinding(pItem, "Value", pScope, out vFound);
            if (!vFound)
            {
                vValue = ExpressionEvaluator.EvaluateValue(pItem.Value, pScope);
            }
            return ExpressionEvaluator.FormatValue(vValue, pItem.Format, pScope.Culture);
        }

        /// <summary>
        /// The text of an item in a table cell or heading: a text item's value, else its
        /// children's texts (a table's lines) joined by spaces.
        /// </summary>
        static string GetCellText(ReportItemBase pItem, EvaluationScope pScope)
        {
            if (pItem == null || !IsVisible(pItem, pScope))
            {
                return "";
            }
            if (pItem is TextItemBase)
            {
                return GetText((TextItemBase)pItem, pScope).Replace("\r", "").Replace('\n', ' ');
            }
            if (pItem is Table)
            {
                return string.Join(" ", RenderTable((Table)pItem, pScope));
            }
            var vTexts = pItem.Items.OfType<ReportItem>().OrderBy(i => i.Location.Y.ToCm()).ThenBy(i => i.Location.X.ToCm()).Select(i => GetCellText(i, pScope));
            return string.Join(" ", vTexts.Where(t => t.Length > 0));
        }

        static void CollectLeaves(TableGroup pGroup, List<TableGroup> pPath, List<List<TableGroup>> pLeaves)
        {
            var vPath = new List<TableGroup>(pPath) { pGroup };
            if (pGroup.ChildGroups.Count == 0)
            {
                pLeaves.Add(vPath);
                return;
            }
            foreach (TableGroup vChild in pGroup.ChildGroups)
            {
                CollectLeaves(vChild, vPath, pLeaves);
            }
        }

        static List<List<TableGroup>> GetLeaves(TableGroupCollection pGroups)
        {
            var vLeaves = new List<List<TableGroup>>();
            foreach (TableGroup vGroup in pGroups)
            {
                CollectLeaves(vGroup, new List<TableGroup>(), vLeaves);
            }
            return vLeaves;
        }

        static List<string> RenderTable(Table pTable, EvaluationScope pScope)
        {
            var vLines = new List<string>();
            bool vFound;
            object vSource = GetBinding(pTable, "DataSource", pScope, out vFound);
            IList<object> vRows = ObjectDataSource.GetRows(GetData(vFound ? vSource : pTable.DataSource, pScope));
            EvaluationScope vStaticScope = vRows.Count > 0 ? pScope.WithDataObject(vRows[0]) : pScope;

            // Headings: one line per level of column groups, each heading under the first column it covers.
            List<List<TableGroup>> vColumns = GetLeaves(pTable.ColumnGroups);
            int vDepth = vColumns.Count == 0 ? 0 : vColumns.Max(p => p.Count);
            for (int d = 0; d < vDepth; d++)
            {
                var vCells = new List<string>();
                for (int c = 0; c < vColumns.Count; c++)
                {
                    bool vFirstUnder = vColumns[c].Count > d && (c == 0 || vColumns[c - 1].Count <= d || vColumns[c - 1][d] != vColumns[c][d]);
                    vCells.Add(vFirstUnder ? GetCellText(vColumns[c][d].ReportItem, vStaticScope) : "");
                }
                AddLine(vLines, string.Join("\t", vCells));
            }

            // Body rows: a row whose row group (or an ancestor) has a grouping repeats per data row.
            List<List<TableGroup>> vRowGroups = GetLeaves(pTable.RowGroups);
            int vRowCount = pTable.Body.Rows.Count;
            var vDetail = new bool[vRowCount];
            for (int r = 0; r < vRowCount; r++)
            {
                vDetail[r] = vRowGroups.Count != vRowCount || vRowGroups[r].Any(g => g.Groupings.Count > 0);
            }
            int vColumnCount = Math.Max(pTable.Body.Columns.Count, vColumns.Count);
            int vRun = 0;
            while (vRun < vRowCount)
            {
                int vEnd = vRun;
                while (vEnd < vRowCount && vDetail[vEnd] == vDetail[vRun])
                {
                    vEnd++;
                }
                IEnumerable<EvaluationScope> vScopes = vDetail[vRun] ? vRows.Select(pScope.WithDataObject) : new[] { vStaticScope };
                foreach (EvaluationScope vRowScope in vScopes)
                {
                    for (int r = vRun; r < vEnd; r++)
                    {
                        var vCells = new List<string>();
                        for (int c = 0; c < vColumnCount; c++)
                        {
                            TableCell vCell = pTable.Body.GetCell(r, c);
                            vCells.Add(vCell == null ? "" : GetCellText(vCell.ReportItem, vRowScope));
                        }
                        AddLine(vLines, string.Join("\t", vCells));
                    }
                }
                vRun = vEnd;
            }
            if (vRows.Count == 0 && !string.IsNullOrEmpty(pTable.NoDataMessage))
            {
                vLines.Add(pTable.NoDataMessage);
            }
            return vLines;
        }
    }
}
