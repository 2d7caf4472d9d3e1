/*
 * Feeds a Telerik report with data returned by the GetYearReport member of Arsredovisning, through
 * the dsReport object data source.
 */
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

using Raltalin.Reporting;

namespace Raltalin.Reporting
{
    public partial class ArsredovisningValteno : Telerik.Reporting.Report
    {
        public ArsredovisningValteno()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            // This must come after InitializeComponent, which creates dsReport.
            this.dsReport.DataSource = typeof(Raltalin.Reporting.Arsredovisning);
            this.dsReport.DataMember = "GetYearReport";
            this.DataSource = this.dsReport;
        }
    }
}
