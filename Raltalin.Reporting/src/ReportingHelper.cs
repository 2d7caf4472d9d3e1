/*
 * Returns a fixed component version string for the reporting assembly.
 */
namespace Raltalin.Reporting
{
    public class ReportingHelper
    {
        public static string GetComponentVersion()
        {
            return ("10.0.16.113");
        }
    }
}
