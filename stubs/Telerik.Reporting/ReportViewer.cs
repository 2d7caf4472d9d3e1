// Stand-in for Telerik Reporting (a plain text renderer, not the real one): a WinForms ReportViewer that shows the report as plain text in a read-only text box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Telerik.ReportViewer.WinForms
{
    public enum ViewMode
    {
        Interactive,
        PrintPreview
    }

    /// <summary>
    /// The viewer's texts (tool tips and messages). Only NoPageToDisplay is shown, while no
    /// report has been processed.
    /// </summary>
    public class ViewerTexts
    {
        public string CurrentPageToolTip { get; set; } = "Current page";
        public string ExportToolTip { get; set; } = "Export";
        public string FirstPageToolTip { get; set; } = "First page";
        public string LabelOf { get; set; } = "of";
        public string LastPageToolTip { get; set; } = "Last page";
        public string NextPageToolTip { get; set; } = "Next page";
        public string NoPageToDisplay { get; set; } = "No page to display.";
        public string PreviousPageToolTip { get; set; } = "Previous page";
        public string PrintToolTip { get; set; } = "Print";
        public string ProcessingReportMessage { get; set; } = "Generating report...";
        public string RefreshToolTip { get; set; } = "Refresh";
        public string TotalPagesToolTip { get; set; } = "Total pages";
    }

    /// <summary>
    /// Shows a report as plain text (see PlainTextRenderer) in a read-only multiline text box
    /// that fills the control. RefreshReport processes the report at once, on the calling
    /// thread; ReportText holds the result. An error while processing is shown in the text
    /// box and kept in LastError. The toolbar settings are kept but there is no toolbar.
    /// </summary>
    public class ReportViewer : UserControl
    {
        readonly System.Windows.Forms.TextBox mTextBox;

        public ReportViewer()
        {
            mTextBox = new System.Windows.Forms.TextBox
            {
                Name = "reportText",
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                BackColor = SystemColors.Window,
                Font = new Font(FontFamily.GenericMonospace, 9.75F)
            };
            Controls.Add(mTextBox);
            mTextBox.Text = Resources.NoPageToDisplay;
        }

        public ReportSource ReportSource { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ViewerTexts Resources { get; } = new ViewerTexts();

        public ViewMode ViewMode { get; set; }
        public bool ShowHistoryButtons { get; set; } = true;
        public bool ShowParametersButton { get; set; } = true;
        public bool ShowStopButton { get; set; } = true;
        public bool ShowDocumentMapButton { get; set; } = true;
        public bool ShowPrintPreviewButton { get; set; } = true;
        public bool ShowRefreshButton { get; set; } = true;
        public bool ShowPrintButton { get; set; } = true;
        public bool ShowExportButton { get; set; } = true;
        public bool ShowZoomCombobox { get; set; } = true;
        public bool ShowPageNavigationControls { get; set; } = true;
        public bool ParametersAreaVisible { get; set; } = true;
        public bool DocumentMapVisible { get; set; }

        /// <summary>
        /// The text of the last processed report, or null before RefreshReport has succeeded.
        /// </summary>
        public string ReportText { get; private set; }

        /// <summary>
        /// The error of the last RefreshReport, or null when it succeeded.
        /// </summary>
        public Exception LastError { get; private set; }

        /// <summary>
        /// The text box that shows the report.
        /// </summary>
        public System.Windows.Forms.TextBox TextBox
        {
            get { return mTextBox; }
        }

        /// <summary>
        /// Processes the report of ReportSource and shows its text.
        /// </summary>
        public void RefreshReport()
        {
            LastError = null;
            ReportText = null;
            if (ReportSource == null)
            {
                mTextBox.Text = Resources.NoPageToDisplay;
                return;
            }
            try
            {
                ReportText = PlainTextRenderer.Render(PlainTextRenderer.GetReport(ReportSource));
                mTextBox.Text = ReportText.Replace("\r\n", "\n").Replace("\n", "\r\n");
            }
            catch (Exception vError)
            {
                LastError = vError;
                mTextBox.Text = "An error has occurred while processing the report:" + Environment.NewLine + vError.Message;
            }
            mTextBox.Select(0, 0);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (ReportText == null && LastError == null)
            {
                mTextBox.Text = Resources.NoPageToDisplay;
            }
        }
    }
}
