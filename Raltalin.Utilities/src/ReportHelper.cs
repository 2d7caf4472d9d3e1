using System;
using System.IO;

namespace Raltalin.Utilities
{
	/// <summary>
	/// Summary description for ReportHelper.
	/// </summary>
	public static class ReportHelper
	{
		public static string Get_YearReport()
		{
			// If the setting cannot be read, its fallback text becomes the file name in the path.
			return GetReportPath(CommandoTool.GetSettingValue("yearreportname"));
		}
		
		private static string GetReportPath(string pTemplateName)
		{
			// Reports live in a "rapporter" folder under the same RaltalinRedovisning folder as the
			// default data file.
			return Path.Combine(
				Path.Combine(Environment.GetFolderPath(
				                  Environment.SpecialFolder.ApplicationData) +
				                  "\\RaltalinRedovisning",
				                  "rapporter"),
				pTemplateName);
		}
		
	}
}
