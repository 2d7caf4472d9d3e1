// Stand-in for Telerik Reporting (a plain text renderer, not the real one): the report, its parameters, page settings and report sources.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    /// <summary>
    /// A document that a report source can carry to the viewer or the processor.
    /// </summary>
    public interface IReportDocument
    {
        string DocumentName { get; }
        ReportParameterCollection ReportParameters { get; }
    }

    public enum ReportParameterType
    {
        String,
        Integer,
        Float,
        DateTime,
        Boolean
    }

    /// <summary>
    /// A named value that expressions read as Parameters.Name.Value.
    /// </summary>
    public class ReportParameter
    {
        public ReportParameter()
        {
        }

        public ReportParameter(string pName, ReportParameterType pType, object pValue)
        {
            Name = pName;
            Type = pType;
            Value = pValue;
        }

        public string Name { get; set; }
        public ReportParameterType Type { get; set; }
        public object Value { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
        public bool AllowNull { get; set; }
        public bool AllowBlank { get; set; } = true;
        public bool MultiValue { get; set; }

        /// <summary>
        /// The text of the value, as Parameters.Name.Label reads it.
        /// </summary>
        public string Label
        {
            get { return Text ?? (Value == null ? "" : Convert.ToString(Value)); }
        }
    }

    public class ReportParameterCollection : Collection<ReportParameter>
    {
        /// <summary>
        /// The parameter with this name (case ignored). A name the report does not hold throws,
        /// so a template that lacks a parameter its caller fills fails with the name in the message.
        /// </summary>
        public ReportParameter this[string pName]
        {
            get
            {
                ReportParameter vParameter = Find(pName);
                if (vParameter == null)
                {
                    throw new KeyNotFoundException(string.Format("The report has no parameter named '{0}'.", pName));
                }
                return vParameter;
            }
        }

        /// <summary>
        /// The parameter with this name (case ignored), or null.
        /// </summary>
        public ReportParameter Find(string pName)
        {
            foreach (ReportParameter vParameter in this)
            {
                if (string.Equals(vParameter.Name, pName, StringComparison.OrdinalIgnoreCase))
                {
                    return vParameter;
                }
            }
            return null;
        }

        public bool Contains(string pName)
        {
            return Find(pName) != null;
        }

        public void AddRange(IEnumerable<ReportParameter> pParameters)
        {
            foreach (ReportParameter vParameter in pParameters)
            {
                Add(vParameter);
            }
        }
    }

    public class ReportPageSettings
    {
        public bool Landscape { get; set; }
        public MarginsU Margins { get; set; } = new MarginsU(Unit.Cm(2.54), Unit.Cm(2.54), Unit.Cm(2.54), Unit.Cm(2.54));
        public System.Drawing.Printing.PaperKind PaperKind { get; set; } = System.Drawing.Printing.PaperKind.A4;
        public SizeU PaperSize { get; set; }
    }

    /// <summary>
    /// A report: its sections (in Items), groups, parameters and data source. DataSource is an
    /// ObjectDataSource, a Type (an instance of it is made), a list of rows or one data object.
    /// </summary>
    public class Report : ReportItemBase, IReportDocument, ISupportInitialize
    {
        public object DataSource { get; set; }
        public string DocumentName { get; set; }
        public GroupCollection Groups { get; } = new GroupCollection();
        public ReportParameterCollection ReportParameters { get; } = new ReportParameterCollection();
        public StyleRuleCollection StyleSheet { get; } = new StyleRuleCollection();
        public ReportPageSettings PageSettings { get; } = new ReportPageSettings();
        public Unit Width { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The first section of this kind in Items, or null.
        /// </summary>
        public T GetSection<T>() where T : ReportSectionBase
        {
            foreach (ReportItemBase vItem in Items)
            {
                if (vItem is T)
                {
                    return (T)vItem;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Where a viewer or processor gets its report from.
    /// </summary>
    public abstract class ReportSource
    {
        /// <summary>
        /// The report to process.
        /// </summary>
        public abstract IReportDocument GetReportDocument();
    }

    /// <summary>
    /// A report source that carries a report object that is already built (and whose
    /// parameters are already filled).
    /// </summary>
    public class InstanceReportSource : ReportSource
    {
        public IReportDocument ReportDocument { get; set; }

        public override IReportDocument GetReportDocument()
        {
            return ReportDocument;
        }
    }
}
