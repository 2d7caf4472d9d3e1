using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Raltalin.ReportViewer
{
    static class Program
    {
        /// <summary>
        /// Shows the report the arguments name (as Raltalin.Main starts it: Raltalin.ReportViewer.exe
        /// -rapporttyp=5 -periodid=3 ...), with the dates and amounts in the program's Swedish
        /// format. The form closes itself in its constructor when the report cannot be opened.
        /// </summary>
        [STAThread]
        static void Main(string[] pArgs)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("sv-SE", false);
            ReportViewerForm vForm = new ReportViewerForm(pArgs);
            if (!vForm.IsDisposed)
            {
                Application.Run(vForm);
            }
        }
    }
}
