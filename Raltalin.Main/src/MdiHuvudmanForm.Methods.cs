/*
 * Builds the main ward window's behaviour: grid summary rows, the business objects for the
 * selected period, the period (accounting year) lifecycle, the account and transaction dialogs,
 * and report printing. The fields mHuvudmanId, mPeriodId, mAr, mPeriodNr and mArkiverad carry the
 * current selection between these methods. Creating or deleting a period zeroes mPeriodId, mAr and
 * mPeriodNr and then rebinds the period list, so later calls see no selected period until one is
 * chosen again. Most print methods read the "externalreportviewer" setting on every call. When it
 * is true they start a separate viewer process with command-line arguments, and otherwise they
 * show a modal in-process RapportViewerForm.
 */
namespace Raltalin.Main
{
    using Raltalin.Business;
    using Raltalin.Dto;
    using Raltalin.Enums;
    using Raltalin.Reporting;
    using Telerik.WinControls;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using Telerik.WinControls.Data;
    using System.Windows.Forms;
    using Raltalin.Utilities;
    using Telerik.WinControls.UI;

    public partial class MdiHuvudmanForm
    {
        /// <summary>
        /// Klassen / Lägger till sammanfattningsrad i GridView
        /// </summary>
        private void AddSummaryFieldsInGrids()
        {
            // Every grid gets its own new GridViewSummaryRowItem for each bottom summary row.
            // "{0:N}" formats the sum with group separators and the current culture's default
            // number of decimals, so a total of 1234.5 shows as "Totalt: 1 234,50" under a Swedish
            // culture.
            GridViewSummaryRowItem summaryRowItem = new GridViewSummaryRowItem 
            { 
                new GridViewSummaryItem("BeloppFormaterat", "Totalt: {0:N}", GridAggregateFunction.Sum) 
            };
            // Expenses and incomes each get a single total, over the formatted amount column.
            this.gridUtgifter.MasterTemplate.SummaryRowsBottom.Add(summaryRowItem);

            GridViewSummaryRowItem summaryRowItem2 = new GridViewSummaryRowItem
            {
                new GridViewSummaryItem("BeloppFormaterat", "Totalt: {0:N}", GridAggregateFunction.Sum)
            };
            this.gridInkomster.MasterTemplate.SummaryRowsBottom.Add(summaryRowItem2);

            GridViewSummaryRowItem summaryRowItem3 = new GridViewSummaryRowItem
            {
                new GridViewSummaryItem("StartSaldoFormatterad", "Totalt: {0:N}", GridAggregateFunction.Sum) 
            };
            // The balance grids (assets, bank funds, debts and the second bank grid) each get two
            // separate summary rows: one sums the start balance and one sums the end balance.
            this.gridTillgangar.MasterTemplate.SummaryRowsBottom.Add(summaryRowItem3);

            GridViewSummaryRowItem summaryRowItem4 = new GridViewSummaryRowItem
            {
                new GridViewSummaryItem("SlutSaldoFormatterad", "Totalt: {0:N}", GridAggregateFunction.Sum) 
            };
            this.gridTillgangar.MasterTemplate.SummaryRowsBottom.Add(summaryRowItem4);


            GridViewSummaryRowItem summaryRowItem5 = new GridViewSummaryRowItem
            {
                new GridViewSummaryItem("StartSaldoFormatterad", "Totalt: {0:N}", GridAggregateFunction.Sum) 
            };
            this.gridBankmedel.MasterTemplate.SummaryRowsBottom.Add(summaryRowItem5);

            GridViewSummaryRowItem summaryRowItem6 = new GridViewSummaryRowItem
            {
                new GridViewSummaryItem("SlutSaldoFormatterad", "Totalt: {0:N}", GridAggregateFunction.Sum) 
            };
            this.gridBankmedel.MasterTemplate.SummaryRowsBottom.Add(summaryRowItem6);


            GridViewSummaryRowItem summaryRowItem7 = new GridViewSummaryRowItem
            {
                new GridViewSummaryItem("StartSaldoFormatterad", "Totalt: {0:N}", GridAggregateFunction.Sum) 
            };
            this.gridSkulder.MasterTemplate.SummaryRowsBottom.Add(summaryRowItem7);

            GridViewSummaryRowItem summaryRowItem8 = new GridViewSummaryRowItem
            {
                new GridViewSummaryItem("SlutSaldoFormatterad", "Totalt: {0:N}", GridAggregateFunction.Sum) 
            };
            this.gridSkulder.MasterTemplate.SummaryRowsBottom.Add(summaryRowItem8);


            GridViewSummaryRowItem summaryRowItem9 = new GridViewSummaryRowItem
            {
                new GridViewSummaryItem("StartSaldoFormatterad", "Totalt: {0:N}", GridAggregateFunction.Sum) 
            };
            this.gridBankmedel2.MasterTemplate.SummaryRowsBottom.Add(summaryRowItem9);

            GridViewSummaryRowItem summaryRowItem10 = new GridViewSummaryRowItem
            {
                new GridViewSummaryItem("SlutSaldoFormatterad", "Totalt: {0:N}", GridAggregateFunction.Sum) 
            };
            this.gridBankmedel2.MasterTemplate.SummaryRowsBottom.Add(summaryRowItem10);
        }

        /// <summary>
        /// Klassen / Skapar eller initiera alla business klasser som behövs
        /// </summary>
        private void InitBusinessObjects()
        {
            // The period-scoped objects below are created for whatever mPeriodId holds at call
            // time, so mPeriodId must be set before this runs, and the method has to run again
            // after the selected period changes.
            mHuvudman = BusinessManager.GetHuvudmanBusiness();
            mPeriodBusiness = BusinessManager.GetPeriodBusiness();
            mBankmedelDisponeras = BusinessManager.GetBankmedel(mPeriodId);
            mBankmedelEjDisponerade = BusinessManager.GetBankmedelEjDisponerade(mPeriodId);
            mTillgang = BusinessManager.GetTillgangar(mPeriodId);
            mSkuld = BusinessManager.GetSkulder(mPeriodId);
            mInkomst = BusinessManager.GetInkomstTransaktionsposter(mPeriodId);
            mUtgiftBusiness = BusinessManager.GetUtgiftTransaktionsposter(mPeriodId);
            // Objects from here down are created without a period id.
            mOvrigUpplysning = BusinessManager.GetAnnualNote();
            mBilaga = BusinessManager.GetBilagaBusiness();
            mKontakt = BusinessManager.GetKontaktBusiness();
            mDagbok = BusinessManager.GetDagbokBusiness();
            mKorjournal = BusinessManager.GetKorjournalBusiness();
            mAutoTransaction = BusinessManager.GetAutotransactions();
            mDokumentBusiness = BusinessManager.GetDokumentBusiness();
        }

        /// <summary>
        /// Konfigurerar databindningar
        /// </summary>
        private void ResetDataBindinings()
        {
            // Existing bindings are cleared first so that repeated calls don't stack bindings on
            // the list view.
            this.listViewPeriods.DataBindings.Clear();
            // Loads all periods for the current ward and uses them as the list's data source.
            List<PeriodDto> period = mPeriodBusiness.GetAll(mHuvudmanId);
            this.listViewPeriods.DataSource = period;
            // When a period id is set, the first item in the list is selected, whatever period
            // that id refers to. When mPeriodId is 0, which is how CreateYear and DeletePeriod
            // leave it, nothing is selected.
            if (mPeriodId > 0)
            {
                this.listViewPeriods.SelectedItem = this.listViewPeriods.Items[0];
            }
        }

        /// <summary>
        /// Ställer in kontaktdatafält i redigeringsläge for ändring eller visning av data
        /// </summary>
        /// <param name="pInEdit"></param>
        private void SetContactEditMode(bool pInEdit)
        {
            // Text boxes and combo boxes in the ward details table are enabled or disabled
            // together.
            UserUtility.SetTextBoxEnabledStatus(this.tblHuvudmanUppgifter.Controls, pInEdit);
            UserUtility.SetComboBoxEnabledStatus(this.tblHuvudmanUppgifter.Controls, pInEdit);
            this.txtHuvudmanFornamn.Focus();
            this.btnHuvudmanSpara.Enabled = pInEdit;
            this.btnHuvudmanAvbryt.Enabled = pInEdit;
            // Save, cancel and archive are enabled only while editing, and Edit is enabled only
            // while not editing, so one of the two button groups is always active.
            this.btnHuvudmanAndra.Enabled = !(pInEdit);
            this.btnHuvudmanArkivering.Enabled = pInEdit;
        }

        private void SetYearControlsEnabledStatus()
        {
            // Starts from the state for "no year selected": the hint label is shown, New is
            // enabled, and Delete and the date pickers are disabled.
            bool isEnabled = false;
            this.lblSectionYearMustCreate.Visible = true;
            this.btnSectionArNy.Enabled = true;
            this.btnSectionArRadera.Enabled = false;

            // Any year value above zero counts as a selected period. It enables the date pickers,
            // Delete, the period label and the notes box, and hides the hint.
            if (mAr > 0)
            {
                isEnabled = true;
                this.lblSectionYearMustCreate.Visible = false;
            }

            this.dateTimeSectionYearStart.Enabled = isEnabled;
            this.dateTimeSectionYearEnd.Enabled = isEnabled;

            this.btnSectionArRadera.Enabled = isEnabled;
            this.lblSectionCurrentPeriod.Visible = isEnabled;
            // Save always starts disabled, whether or not a year is selected.
            this.btnSectionArSpara.Enabled = false;
            this.txtPeriodNoteringar.Enabled = isEnabled;

            //Nu kollar vi om det finns mer än en period för huvudmannen, i så fall ska man inte kunna lägga till ytterligare en 
            //period förrän man har avslutat den aktuella perioern.
            PeriodDto period = mPeriodBusiness.GetCurrentPeriod(mHuvudmanId);
            // With no current period for the ward, creating one is always allowed. When a current
            // period exists, either check below can disable New. For example, a current period
            // that ends today or later keeps New disabled even when it is the selected one.
            if (period != null)
            {
                //Om periodens slutdatum är större än dagens datum så får man inte skapa ny period förän perioden är slutredovisad.
                if (period.PeriodSlutDatum >= DateTime.Now.Date)
                {
                    this.btnSectionArNy.Enabled = false;
                }

                //Om den nu valda perioden är mindre än den aktuella perioden får man inte skapa en ny period.
                if (period.PeriodId != mPeriodId)
                {
                    this.btnSectionArNy.Enabled = false;
                }
                // The diagram is refreshed only when a current period exists.
                YearLoadDiagram();
            }
            else
            {
                this.btnSectionArNy.Enabled = true;
            }
        }

        /// <summary>
        /// Visar eller döljer diagrammet som visar inkomst och utgifter per månad
        /// </summary>
        private void YearLoadDiagram()
        {
            // The checkbox decides visibility. Data is fetched only when the chart is shown.
            if (this.chkArVisaDiagram.Checked)
            {
                this.radChartView1.Visible = true;
                Arsammanstallning reportLogic = new Arsammanstallning();

                // Series are cleared before two are added, so calling this again replaces the bars
                // instead of adding more.
                this.radChartView1.Series.Clear();
                BarSeries series = new BarSeries();
                BarSeries series2 = new BarSeries();

                series.LegendTitle = "Inkomster";
                series2.LegendTitle = "Utgifter";

                this.radChartView1.Series.Add(series);
                this.radChartView1.Series.Add(series2);
                this.radChartView1.Series[0].DataSource = reportLogic.GetTransaktionerManaderTotalt(mPeriodId);
                // Both series share one data source of monthly totals. They differ only in which
                // value column they plot, so each month shows an income bar and an expense bar
                // side by side.
                this.radChartView1.Series[1].DataSource = this.radChartView1.Series[0].DataSource;

                series.ValueMember = "BeloppInkomst";
                series.CategoryMember = "ManadNamn";

                series2.ValueMember = "BeloppUtgift";
                series2.CategoryMember = "ManadNamn";
            }
            else
            {
                this.radChartView1.Visible = false;
            }
            // The print-diagram button follows the chart's visibility, so it is hidden whenever
            // the chart is.
            this.btnSectionArPrintDiagram.Visible = this.radChartView1.Visible;
        }

        /// <summary>
        /// Dialogruta för att skapa nytt redovisningsår
        /// </summary>
        private void CreateYear()
        {
            // Opens the new-period dialog for the current ward, passing 0 as the second argument.
            NewPeriodForm form = new NewPeriodForm(mHuvudmanId, 0);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // After a successful creation the selected year, period id and period number are
                // zeroed. ResetDataBindinings then rebinds the period list without selecting any
                // item.
                mAr = 0;
                mPeriodId = 0;
                mPeriodNr = 0;
                // Both branches select the second root node of the tree, so the tree must have at
                // least two root nodes. The menu state is updated from that node's text.
                this.treeViewHuvudmany.SelectedNode = this.treeViewHuvudmany.Nodes[1];
                UpdateMenuSelection(this.treeViewHuvudmany.SelectedNode.Text);
                ResetDataBindinings();
                this.btnSectionArSpara.Enabled = false;
            }
            else
            {
                this.treeViewHuvudmany.SelectedNode = this.treeViewHuvudmany.Nodes[1];
                UpdateMenuSelection(this.treeViewHuvudmany.SelectedNode.Text);
            }
        }

        /// <summary>
        /// Radera befintlig redovisningsperiod
        /// </summary>
        private void DeletePeriod()
        {
            // First confirmation. Button2 (No) is the default, so pressing Enter does not delete.
            DialogResult answer = RadMessageBox.Show(this, string.Format("Är du riktigt säker på att du vill ta bort perioden:{0}{1}{2}{3}All data försvinner för perioden.",
                Environment.NewLine, mAr, Environment.NewLine, Environment.NewLine), "Redovisning period - ta bort", MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();
            if (answer == DialogResult.No)
            {
                return;
            }
            // The validator returns an empty string for valid input and a message otherwise. The
            // comparison is exact and case-sensitive: "" asks for input, "radera" is rejected, and
            // only "RADERA" passes.
            InputBoxValidation validation = delegate(string val)
            {
                return val == ""
                    ? "Du måste skriva något i rutan"
                    : val != "RADERA"
                        ? "Ogiltigt värde. Du måste skriva RADERA. Försök igen eller tryck Avbryt"
                        : "";
            };
            string input = "";
            // Second confirmation. Any result other than OK, such as Cancel, stops the deletion.
            DialogResult dresult = InputBox.Show("Ta bort period", "För att ta bort perioden måste du skriva in RADERA med stora bokstäver i rutan.", ref input, validation);

            if (dresult != DialogResult.OK)
            {
                return;
            }

            try
            {
                // A return value of 1 is treated as success. Any other value leads to the "kan
                // inte tas bort" message without changing the current selection.
                if (mPeriodBusiness.Delete(mPeriodId) == 1)
                {
                    RadMessageBox.Show(string.Format("Redovisningsperioden {0} ({1}) borttagen.", mAr, mPeriodId), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                    // The deleted period can no longer be selected, so the year state is zeroed
                    // before the year section and the period list are refreshed.
                    mPeriodId = 0;
                    mAr = 0;
                    mPeriodNr = 0;
                    UpdateSectionYearData();
                    ResetDataBindinings();

                    if (mAr < DateTime.Now.Year)
                    {
                        this.btnSectionArRadera.Enabled = false;
                    }
                }
                else
                {
                    RadMessageBox.Show(string.Format("Redovisningsperioden kan inte tas bort.{0}{1}{2}", Environment.NewLine, Environment.NewLine, mAr), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception e)
            {
                // The full exception text, including its stack trace, is shown to the user. The
                // period state is left unchanged.
                RadMessageBox.Show(string.Format("Redovisningsperioden kan inte tas bort.{0}{1}{2}{3}{4}{5}", Environment.NewLine, Environment.NewLine, mAr, Environment.NewLine, Environment.NewLine, e), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        /// <summary>
        /// Sparar övriga upplysningar
        /// </summary>
        private void SparaOvrigaUpplysningar(bool pTvingaBekraftelse)
        {
            // A caller's true always forces the question. Otherwise the "confirmonedit" setting
            // decides whether to ask.
            if (!pTvingaBekraftelse)
            {
                pTvingaBekraftelse = Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value);
            }

            if (pTvingaBekraftelse)
            {
                // No is the default button, so confirming needs an explicit Yes.
                DialogResult answer = RadMessageBox.Show(this, string.Format("Vill du spara{0}{1}Övriga upplysningar", Environment.NewLine, Environment.NewLine), "Övriga upplysningar - spara", MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();
                if (answer == DialogResult.No)
                    return;
            }

            // The note is saved against the current ward, year and period. If those fields are
            // zero, the update is made with zeros.
            OvrigaUpplysningarDto o = new OvrigaUpplysningarDto
            {
                Notering = this.txtUpplysningar.Text,
                HuvudmanId = mHuvudmanId,
                Ar = mAr,
                PeriodId = mPeriodId
            };
            try
            {
                // Failures are shown to the user and not rethrown, so callers can't tell whether
                // the save succeeded.
                mOvrigUpplysning.Update(o);
            }
            catch (Exception exp)
            {
                RadMessageBox.Show(string.Format("Övriga upplysningar kunde inte sparas.{0}{1}{2}", Environment.NewLine, Environment.NewLine, exp), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        #region Konto

        /// <summary>
        /// Öppnar bankkontoformuläret
        /// </summary>
        /// <param name="pKontoId"></param>
        /// <param name="pKontotyp"></param>
        private void OpenBankmedelForm(int pKontoId, CommonEnums.KontoTyp pKontotyp)
        {
            // Archived wards are read-only here: the user is informed and no dialog opens.
            if (mArkiverad)
            {
                RadMessageBox.Show(this, string.Format("Huvudmannen är arkiverad{0}Ta bort arkiveringen om du vill göra ändringar!", Environment.NewLine), "Huvudmannen arkiverad.", MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                return;
            }

            // The account type is passed to the dialog. The same type decides below which grid
            // shows the result.
            EditBankkontoForm form = new EditBankkontoForm(mPeriodId, pKontoId, pKontotyp);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                UpdateSectionBankmedelData();
                // After the bank data is reloaded, the row with the dialog's KontoId is selected.
                // Bankmedel accounts go to gridBankmedel and every other type goes to
                // gridBankmedel2.
                if (pKontotyp == CommonEnums.KontoTyp.Bankmedel)
                {
                    UserUtility.SelectRow(gridBankmedel, form.KontoId);
                }
                else
                {
                    UserUtility.SelectRow(gridBankmedel2, form.KontoId);
                }
                // Button states are updated after the reload and selection, so they match the
                // newly selected row.
                UppdateraBankmedelKnappar();
            }
        }

        /// <summary>
        /// Öppnar transaktionsformsläet
        /// </summary>
        /// <param name="pKontoId"></param>
        private void OpenTransaktionerForm(int pKontoId)
        {
            // The bank section and its buttons are refreshed only when the transaction dialog
            // returns OK.
            ListTrasaktionerForm transform = new ListTrasaktionerForm(mPeriodId, pKontoId);
            if (transform.ShowDialog(this) == DialogResult.OK)
            {
                UpdateSectionBankmedelData();
                UppdateraBankmedelKnappar();
                
            }
        }
        #endregion

        #region Rapporter
        /// <summary>
        /// Startar den externa rapportvisaren
        /// </summary>
        /// <param name="pArguments">Report arguments</param>
        private static void StartupExternalReportViewer(string pArguments)
        {
            // With UseShellExecute false, the relative file name is resolved through the normal
            // process search (the application directory, the working directory, then the system
            // paths), and the arguments are passed as given. An example argument string is
            // "-rapporttyp=N -periodid=M", where N is the report enum's integer value.
            Process codeProcess = new Process
            {
                StartInfo =
                {
                    FileName = @"Raltalin.ReportViewer.exe",
                    UseShellExecute = false,
                    Arguments = pArguments
                }
            };
            // Start returns without waiting, so the viewer runs alongside this form and its exit
            // code is not read.
            codeProcess.Start();
        }

        /// <summary>
        /// Omger ett argumentvärde med citattecken så att det inte kan delas upp eller lägga till egna argument
        /// </summary>
        /// <param name="pValue">Värdet</param>
        /// <returns></returns>
        private static string QuoteArgument(string pValue)
        {
            // Null becomes empty, embedded double quotes are removed, and trailing backslashes are
            // trimmed. Under the standard Windows argument parsing, a backslash right before the
            // closing quote would escape it. For example, Anna "A" Berg\ becomes "Anna A Berg",
            // and null becomes "".
            string value = (pValue ?? string.Empty).Replace("\"", string.Empty).TrimEnd('\\');
            return string.Format("\"{0}\"", value);
        }

        /// <summary>
        /// Kontrollerar om en transaktion är med i en automatisk transaktion. En sådan går inte att redigera eller ta bort
        /// </summary>
        /// <param name="pTransaktionsId">Transaktions identiteten</param>
        /// <returns></returns>
        private bool CheckIfTransactionIsPossibleToDelete(int pTransaktionsId)
        {
            // Returns true only when no automatic transaction uses this transaction as its origin.
            // Any match makes the transaction non-deletable.
            AutoTransactionDto autotrans = BusinessManager.GetAutotransactions().GetByOriginTransactionId(pTransaktionsId);
            if (autotrans == null)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Kontakt
        /// <summary>
        /// Kontrollerar huvudmannens information
        /// </summary>
        /// <returns></returns>
        private bool ValidateContactFormData()
        {
            // The result is true when an error was found, so callers must treat true as "invalid".
            bool foundError = false;
            // The ward's fields stand in tblHuvudmanUppgifter (as SetContactEditMode expects), so
            // its controls are the ones checked. They are taken as a list first: under Mono the
            // error provider adds its icon beside each control it is asked about.
            foreach (Control control in this.tblHuvudmanUppgifter.Controls.Cast<Control>().ToList())
            {
                // Any control with a non-empty error text marks the form as invalid. The loop
                // stops at the first one.
                if (this.errorProvider1.GetError(control).Length != 0)
                {
                    foundError = true;
                    break;
                }
            }

            if (foundError)
            {
                RadMessageBox.Show(string.Format("Du har inte fyllt i uppgifterna korrekt.{0}Korrigera!", Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }

            // The message box has already been shown when true is returned.
            return foundError;
        }
        #endregion
        
        #region Utskrifter
        /// <summary>
        /// Skriver ut årsräkningen för vald redovisningsperiod
        /// </summary>
        private void PrintArsrakning()
        {
            // The annual account always uses the print popup, regardless of the external viewer
            // setting.
            PopupPrintForm printForm = new PopupPrintForm(mPeriodId, CommonEnums.RapportTyp.Arsrakning);
            printForm.ShowDialog(this);
        }

        /// <summary>
        /// Skriver ut årsspecifikation för vald redovisningsperiod
        /// </summary>
        private void PrintArsSpecifikation()
        {
            //Kolla om aktiv användare använder Ext viewer eller ska den använda sig av inbyggd viewer.
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                // Only the income radio button is checked. Any other state prints the expense
                // specification.
                if (this.radioPrintInkomst.IsChecked)
                {

                    StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.Inkomst, mPeriodId));
                }
                else
                {
                    StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.Utgift, mPeriodId));
                }
            }
            else
            {
                RapportViewerForm printForm;
                // The in-process viewer is shown modally. This variant is not wrapped in using,
                // unlike the other print methods.
                if (this.radioPrintInkomst.IsChecked)
                {
                    printForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.Inkomst);
                }
                else
                {
                    printForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.Utgift);
                }
                printForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Skriver ut kassabok for vald redovisningsperiod
        /// </summary>
        private void PrintKassabok()
        {
            // Both values are overwritten by the out arguments of the call below, so the starting
            // values never reach the report.
            int startDay = 1;

            int endDay = DateTimeUtility.GetLastDayInYear(mAr);

            // The month text selected in the print-period drop-down sets the day range within mAr.
            DateTimeUtility.GetStartAndEndDayForMonth(mAr, UserUtility.GetSelectedRowText(this.ddPrintPeriod), out startDay, out endDay);

            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                // The external viewer receives Dokumentlista as both report type and transaction
                // type, together with the day range and the selected account value.
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1} -transaktionstyp={2} -frandag={3} -tilldag={4} -kontoid={5}", (int)CommonEnums.RapportTyp.Dokumentlista, mPeriodId, (int)CommonEnums.RapportTyp.Dokumentlista, startDay, endDay, UserUtility.GetSelectedRowValue(this.ddPrintDokumentKonto)));
            }
            else
            {
                // The in-process viewer gets the same day range and account value as the external
                // one.
                using (RapportViewerForm printForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.Dokumentlista, startDay, endDay, UserUtility.GetSelectedRowValue(this.ddPrintDokumentKonto)))
                {
                    printForm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Skriver ut ekonomisk översikt för vald redovisningsperiod
        /// </summary>
        private void PrintEkonomiskOversikt()
        {
            //Kolla om aktiv användare använder Ext viewer eller ska den använda sig av inbyggd viewer.
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                // Only the report type and period id are passed. The viewer loads everything else
                // itself.
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.EkonomiskOversikt, mPeriodId));
            }
            else
            {
                using (RapportViewerForm printForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.EkonomiskOversikt))
                {
                    printForm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Skriver ut enkel omprövning för vald redovisningsperiod
        /// </summary>
        private void PrintOmprovning()
        {
            // The ward is loaded before either branch, since both the external and the in-process
            // viewer need the name and personal number.
            HuvudmanDto huvudman = BusinessManager.GetHuvudmanBusiness().GetById(mHuvudmanId);

            //Kolla om aktiv användare använder Ext viewer eller ska den använda sig av inbyggd viewer.
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                // Name and personal number are free text and can contain spaces, so both are
                // quoted to stay single arguments.
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1} -parameter3={2} -parameter4={3}", (int)CommonEnums.RapportTyp.Omprovning, mPeriodId, QuoteArgument(huvudman.ForOchEfternamn), QuoteArgument(huvudman.PersonNo)));
            }
            else
            {
                using (RapportViewerForm printForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.Omprovning, huvudman.ForOchEfternamn, huvudman.PersonNo))
                {
                    printForm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Skriver ut årsredogörelse för vald redovisningsperiod
        /// </summary>
        private void PrintArsredogorelse()
        {
            HuvudmanDto huvudman = BusinessManager.GetHuvudmanBusiness().GetById(mHuvudmanId);
            
                // The current user's record is looked up by its current id, and the selected
                // period is loaded for its start and end dates.
                RaltalinDto raltalin = BusinessManager.GetRaltalinBusiness().GetById(BusinessManager.GetRaltalinBusiness().GetCurrentId());
                PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);

                // The dates are formatted with ToShortDateString and so follow the current
                // culture. The user's full name is first and last name joined by one space, so
                // first name "A" and last name "B" become "A B".
                ArRedogorelseDto redogorelse = new ArRedogorelseDto
                {
                    Ar = mAr,
                    HuvudmanId = mHuvudmanId,
                    Overformyndare = BusinessManager.GetAuthority().GetByHuvudmanId(mHuvudmanId),
                    HuvudmanNamn = huvudman.ForOchEfternamn,
                    HuvudmanPersonnummer = huvudman.PersonNo,
                    HuvudmanMobil = huvudman.TelefonMobil,
                    HuvudmanVistelseAdress = huvudman.VistelseAdress,
                    HuvudmanVistelsePostnr = huvudman.VistelsePostnr,
                    HuvudmanVistelseOrt = huvudman.VistelseOrt,
                    HuvudmanTelefon = huvudman.TelefonDag,
                    StartDatum = period.PeriodStartDatum.ToShortDateString(),
                    SlutDatum = period.PeriodSlutDatum.ToShortDateString(),
                    RaltalinAdress = raltalin.Adress,
                    RaltalinEpost = raltalin.Epost,
                    RaltalinNamn = string.Format("{0} {1}", raltalin.Fornamn, raltalin.Efternamn),
                    RaltalinMobil = raltalin.TelefonMobil,
                    RaltalinPersonnummer = raltalin.PersonNo,
                    RaltalinTelefon = raltalin.TelefonDag,
                    RaltalinFornamn = raltalin.Fornamn,
                    RaltalinEfternamn = raltalin.Efternamn,
                    RaltalinOrt = raltalin.Ort,
                    RaltalinPostnr = raltalin.Postnr,
                    PeriodId = mPeriodId
                };

                //Kolla om aktiv användare använder Ext viewer eller ska den använda sig av inbyggd viewer.
                if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
                {
                    // The external viewer receives only the report type and period id. The DTO
                    // built above is used only by the in-process viewer.
                    StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.Redogorelse, mPeriodId));
                }
                else
                {
                    using (RapportViewerForm printForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.Redogorelse, redogorelse))
                    {
                        printForm.ShowDialog(this);
                    }
                }
        }

        /// <summary>
        /// Skriver ut kontospecifikation för vald redovisningsperiod
        /// </summary>
        private void PrintKontospecifikation()
        {
            // Expense list is the default. Only a checked income radio button switches to the
            // income list.
            CommonEnums.RapportTyp rapportTyp = CommonEnums.RapportTyp.Utgiftslista;
            if (this.radioPrintInkomst.IsChecked)
            {
                rapportTyp = CommonEnums.RapportTyp.Inkomstlista;
            }

            //Kolla om aktiv användare använder Ext viewer eller ska den använda sig av inbyggd viewer.
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                // The from and to dates are sent as day-of-year numbers, so 1 January is 1 and 1
                // February is 32. The year is not sent. The selected account row's text is passed
                // as the transaction name and quoted, since it may contain spaces.
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1} -transaktionstyp={2} -frandag={3} -tilldag={4} -transaktionnamn={5}", (int)rapportTyp, mPeriodId, (int)rapportTyp, this.datePrintRapporterFran.Value.DayOfYear, this.datePrintRapporterTill.Value.DayOfYear, QuoteArgument(UserUtility.GetSelectedRowText(this.ddPrintDokumentKonto))));
            }
            else
            {
                using (RapportViewerForm printForm = new RapportViewerForm(mPeriodId, rapportTyp, this.datePrintRapporterFran.Value.DayOfYear, this.datePrintRapporterTill.Value.DayOfYear, UserUtility.GetSelectedRowText(this.ddPrintDokumentKonto)))
                {
                    printForm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Skriver ut kostnadsräkning för vald redovisningsperiod
        /// </summary>
        private void PrintKostnadsrakning()
        {
            //Kolla om aktiv användare använder Ext viewer eller ska den använda sig av inbyggd viewer.
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
            {
                // The cost statement passes only the report type and period id to either viewer.
                StartupExternalReportViewer(string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.Kostnadsrakning, mPeriodId));
            }
            else
            {
                using (RapportViewerForm printForm = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.Kostnadsrakning))
                {
                    printForm.ShowDialog(this);
                }
            }
        }

        #endregion
    }
}
