/*
 * A dialog that collects options for one report over one period and then opens that report. The
 * report type given to the constructor decides which option panel UpdateSelection shows on load
 * and sets the title; the date pickers are limited to the period. The print button dispatches on
 * the same type. Each print method either starts a separate report viewer process with
 * command-line arguments or shows RapportViewerForm modally, depending on the
 * "externalreportviewer" setting, and closes this dialog afterwards.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Enums;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public partial class PopupPrintForm : RadForm
    {
        private readonly int mPeriodId;  
        private readonly CommonEnums.RapportTyp mRapportTyp;
        /// <summary>
        /// The panel currently shown, kept so that UpdateSelection can hide it before showing
        /// another.
        /// </summary>
        private Panel mCurrentSectionPanel;

        private System.ComponentModel.IContainer components;
        private Panel pnlContainer;
        private Panel pnlBottom;
        private Panel pnlPrintDiarium;
        private RadButton btnUtskrift;
        private Panel pnlArsrakning;
        private RadRadioButton radioUtskriftDagbokStigande;
        private RadRadioButton radioUtskriftDagbokFallande;
        private RadLabel radLabel40;
        private PictureBox pictureBox14;
        private RadDateTimePicker radDateTimeUtskriftDagbokTill;
        private RadLabel radLabel38;
        private RadDateTimePicker radDateTimeUtskriftDagbokFran;
        private RadLabel radLabel39;
        private Panel pnlPrintKorjournal;
        private RadRadioButton radioUtskriftKorjournalStigande;
        private RadRadioButton radioUtskriftKorjournalFallande;
        private RadLabel radLabel30;
        private PictureBox pictureBox16;
        private RadDateTimePicker radDateTimeUtskriftKorjournalTill;
        private RadLabel radLabel42;
        private RadDateTimePicker radDateTimeUtskriftKorjournalFran;
        private RadLabel radLabel43;
        private RadGroupBox radGroupBox2;
        private RadRadioButton radioPrintYearVardeMetod;
        private RadRadioButton radioPrintYearKontantMetod;
        private RadLabel radLabel19;
        private PictureBox pictureBox2;
        private RadGroupBox radGroupBox6;
        private RadRadioButton radioPrintYearSlutrakning;
        private RadRadioButton radioPrintYearArsrakning;

        #region Konstruktor / Destruktor

        public PopupPrintForm(int pPeriodId, CommonEnums.RapportTyp pRapportTyp)
        {
            InitializeComponent();
            mRapportTyp = pRapportTyp;
            mPeriodId = pPeriodId;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Starts the viewer by file name only, without the shell; the call returns once the
        /// process is started and does not wait for it.
        /// </summary>
        static private void StartupExternalReportViewer(string pArguments)
        {
            var process = new Process
            {
                StartInfo = { FileName = @"Raltalin.ReportViewer.exe", UseShellExecute = false, Arguments = pArguments }
            };
            process.Start();
        }

        private void PrintFormLoad(object pSender, System.EventArgs pE)
        {
            UpdateSelection();
            SetMinMaxDates();
        }

        /// <summary>
        /// Loads the period and gives each "from" picker the period's start date and each "to"
        /// picker its end date, together with the period itself.
        /// </summary>
        private void SetMinMaxDates()
        {
            var period = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
            
            UiUtility.SetMinAndMaxDate(radDateTimeUtskriftDagbokFran, period, period.PeriodStartDatum);
            UiUtility.SetMinAndMaxDate(radDateTimeUtskriftDagbokTill, period, period.PeriodSlutDatum);

            UiUtility.SetMinAndMaxDate(radDateTimeUtskriftKorjournalFran, period, period.PeriodStartDatum);
            UiUtility.SetMinAndMaxDate(radDateTimeUtskriftKorjournalTill, period, period.PeriodSlutDatum);
        }

        /// <summary>
        /// Report types without a panel here, such as PrintInkomstForteckning or PrintProtokoll,
        /// hide the previous panel, show none and leave the title as it is.
        /// </summary>
        private void UpdateSelection ()
	    {
	        var lastPanel = mCurrentSectionPanel;
	        Panel newPanel = null;

	        switch (mRapportTyp)
	        {
	            case CommonEnums.RapportTyp.PrintDiarium: 
                    newPanel = pnlPrintDiarium;
	                Text = @"Utskrift - dagboksposter";
                    break;
                case CommonEnums.RapportTyp.PrintKorjournal:
	                newPanel = pnlPrintKorjournal;
	                Text = @"Utskrift - körjournal";
	                break;
                case CommonEnums.RapportTyp.PrintArsrakning:
	                newPanel = pnlArsrakning;
	                Text = @"Utskrift - års/sluträkning";
	                break;
	            default: newPanel = null; break;
	        }
            mCurrentSectionPanel = newPanel;

	        if (lastPanel != null) { lastPanel.Visible = false; }

	        if (newPanel == null){ return; }

            newPanel.Visible = true;
            newPanel.BringToFront();
	    }

        /// <summary>
        /// PrintProtokoll and any type not listed do nothing. PrintInkomstForteckning prints with
        /// no options, because it has no panel.
        /// </summary>
        private void BtnUtskriftClick(object pSender, System.EventArgs pE)
        {
            switch (mRapportTyp)
            {
                case CommonEnums.RapportTyp.PrintDiarium: PrintDiarium(); break;
                case CommonEnums.RapportTyp.PrintKorjournal: PrintKorjournal(); break;
                case CommonEnums.RapportTyp.PrintInkomstForteckning: PrintTillgangsforteckning(); break;
                case CommonEnums.RapportTyp.PrintArsrakning: PrintArsrakning(); break;
                case CommonEnums.RapportTyp.PrintProtokoll: break;
            }
        }

        /// <summary>
        /// Descending sort is used only when its radio button is checked; otherwise ascending. The
        /// dates are sent as day-of-year numbers, so 1 February becomes 32 and the year is not
        /// passed on.
        /// </summary>
        private void PrintDiarium()
        {
            var sorteringsordning = radioUtskriftDagbokFallande.IsChecked ? CommonEnums.Sorteringsordning.Fallande : CommonEnums.Sorteringsordning.Stigande;

            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                // The sort order is formatted into the arguments by its enum name, while the
                // report type is passed as its integer value.
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1} -frandag={2} -tilldag={3} -sorteringsordning={4}", (int)CommonEnums.RapportTyp.PrintDiarium, mPeriodId, radDateTimeUtskriftDagbokFran.Value.DayOfYear, radDateTimeUtskriftDagbokTill.Value.DayOfYear, sorteringsordning));
                Close();
            }
            else
            {
                using (var rapportViewer = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.PrintDiarium, radDateTimeUtskriftDagbokFran.Value.DayOfYear, radDateTimeUtskriftDagbokTill.Value.DayOfYear, sorteringsordning))
                {
                    rapportViewer.ShowDialog(this);
                    Close();
                }
            }
        }

        /// <summary>
        /// Works the same as PrintDiarium, using the driving-log pickers and radio buttons.
        /// </summary>
        private void PrintKorjournal()
        {
            var sorteringsordning = radioUtskriftKorjournalFallande.IsChecked ? CommonEnums.Sorteringsordning.Fallande : CommonEnums.Sorteringsordning.Stigande;

            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1} -frandag={2} -tilldag={3} -sorteringsordning={4}", (int)CommonEnums.RapportTyp.PrintKorjournal, mPeriodId, radDateTimeUtskriftKorjournalFran.Value.DayOfYear, radDateTimeUtskriftKorjournalTill.Value.DayOfYear, sorteringsordning));
                Close();
            }
            else
            {
                using (var rapportViewer = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.PrintKorjournal, radDateTimeUtskriftKorjournalFran.Value.DayOfYear, radDateTimeUtskriftKorjournalTill.Value.DayOfYear, sorteringsordning))
                {
                    rapportViewer.ShowDialog(this);
                    Close();
                }
            }
        }

        /// <summary>
        /// Sends only the report type and the period Id, with no date range or sort order.
        /// </summary>
        private void PrintTillgangsforteckning()
        {
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.PrintInkomstForteckning, mPeriodId));
                Close();
            }
            else
            {
                using (var rapportViewer = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.PrintInkomstForteckning))
                {
                    rapportViewer.ShowDialog(this);
                    Close();
                }
            }
        }

        /// <summary>
        /// Two radio groups choose one of four report types: annual versus final account, and cash
        /// versus value method. For example, annual with cash gives ArsrakningKontantmetod, while
        /// final with value method gives SluträkningVardemetod.
        /// </summary>
        private void PrintArsrakning()
        {
            CommonEnums.RapportTyp rapportTyp;

            if (radioPrintYearArsrakning.IsChecked)
            {
                rapportTyp = radioPrintYearKontantMetod.IsChecked ? CommonEnums.RapportTyp.ArsrakningKontantmetod : CommonEnums.RapportTyp.ArsrakningVardemetod;
            }
            else
            {
                rapportTyp = radioPrintYearKontantMetod.IsChecked ? CommonEnums.RapportTyp.SluträkningKontantmetod : CommonEnums.RapportTyp.SluträkningVardemetod;
            }


            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1}", (int) rapportTyp, mPeriodId));
                Close();
            }
            else
            {
                var rapportViewer = new RapportViewerForm(mPeriodId, rapportTyp);
                rapportViewer.ShowDialog(this);
                Close();
            }
        }

        private void radioForvald_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {

        }

        #endregion
    }
}
