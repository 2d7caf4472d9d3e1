/*
 * Report whose sections, bound fields and A4 page setup all come from InitializeComponent.
 */
namespace Raltalin.Reporting
{
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    public partial class BlankettW1000 : Telerik.Reporting.Report
    {
        public BlankettW1000()
        {
            // Without this call the report has no sections or items.
            InitializeComponent();
        }
    }
}
