/*
 * Fills the sections of the principal's window from the business layer and keeps each section's
 * buttons in step with its grid. UpdateSectionYearData resolves the active period and stores its
 * id, number and year in shared fields. It also reloads the bankmedel, tillgång, skuld, inkomst
 * and utgift business objects. The grid refresh methods for those sections read the stored objects
 * rather than querying by period. UpdateSectionYearData therefore has to run first when the period
 * changes, while diary, log, attachment and recurring-event grids query by mPeriodId directly.
 * Each refresh clears the grid's bindings, rebinds it and writes a placeholder text when no rows
 * come back.
 */
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public partial class MdiHuvudmanForm
    {

        /// <summary>
        /// Resolves which period to show, copies it into mPeriodId, mPeriodNr and mAr, updates the
        /// period label, date pickers, status strip and window title, and adapts the tree and bank
        /// pages to the period configuration and principal type.
        /// </summary>
        private void UpdateSectionYearData()
        {
            // Cleared first so that both early returns below leave an empty notes box rather than
            // the previous period's text.
            txtPeriodNoteringar.Text = "";

            // With no periods for the principal, only the enabled state of the year controls is
            // refreshed. The label, pickers and loaded business objects keep their earlier values.
            if (mPeriodBusiness.CountPeriods(mHuvudmanId) == 0)
            {
                SetYearControlsEnabledStatus();
                return;
            }

            PeriodDto per;
            // An id below 1 means no period has been chosen, so the current period is used. For
            // example, mPeriodId 0 calls GetCurrentPeriod, while 42 loads period 42 by id.
            if (mPeriodId < 1)
            {
                per = mPeriodBusiness.GetCurrentPeriod(mHuvudmanId);
            }
            else
            {
                per = mPeriodBusiness.GetById(mPeriodId);
            }

            // A missing period is handled like the no-period case: controls are re-evaluated and
            // nothing else changes.
            if (per == null)
            {
                SetYearControlsEnabledStatus();
                return;
            }
            else
            {
                mPeriodId = per.PeriodId;
                mPeriodNr = per.PeriodNr;
                mAr = per.Ar;
            }

            // The label is composed as "start till end" in the short date format of the current
            // culture. The status strip and window title further down reuse this label text, so it
            // must be set before them.
            lblSectionCurrentPeriod.Text = per.PeriodStartDatum.ToShortDateString() + " till " + per.PeriodSlutDatum.ToShortDateString();

            //Fyll datumväljare med periodens start- och slutdatum
            UserUtility.FillDateTimePickers(tblLayoutPeriod.Controls, per.PeriodStartDatum, per.PeriodSlutDatum);

            //Fyll noteringar
            txtPeriodNoteringar.Text = per.Notering;

            //Fyll beroende variabler
            mAr = per.Ar;
            mPeriodId = per.PeriodId;
            mPeriodNr = per.PeriodNr;

            // Set min and max date
            UiUtility.SetMinAndMaxDate(datePrintRapporterTill, per, per.PeriodSlutDatum);
            // Both report pickers are bounded by the period. The last argument differs: the end
            // date for the Till picker and the start date for the Fran picker.
            UiUtility.SetMinAndMaxDate(datePrintRapporterFran, per, per.PeriodStartDatum);
            // Enable/disable year controls depending on current period
            SetYearControlsEnabledStatus();
            //Uppdatera statusraden längst ner
            mApplicationForm.UpdateStatusStrip(mHuvudman.GetFullNameById(mHuvudmanId), lblSectionCurrentPeriod.Text);
            //Rubrik innehållandes huvudmannens namn och periodens datum
            Text = mHuvudman.GetFullNameById(mHuvudmanId) + @" " + lblSectionCurrentPeriod.Text;

            //Trädnoderna ändras beroende på periodens konfiguration
            if (per.Konfiguration == 1)
            {
                // Konfiguration 1 relabels the child at index 7 and hides the child at index 6.
                // Any other value restores the plain "Dagbok" text and shows index 6 again.
                treeViewHuvudmany.Nodes[1].Nodes[7].Text = "Dagbok & körjournal";
                treeViewHuvudmany.Nodes[1].Nodes[6].Visible = false;
            }
            else
            {
                treeViewHuvudmany.Nodes[1].Nodes[7].Text = "Dagbok";
                treeViewHuvudmany.Nodes[1].Nodes[6].Visible = true;
            }
            per = null;

            // Unaccompanied minors ("Ensamkommande barn") get a reduced menu, and this branch
            // reloads only the disposable bankmedel object, leaving the other bankmedel,
            // tillgång, skuld, inkomst and utgift business objects for the period unloaded. Code
            // that later fills those grids must not assume they were refreshed for this period.
            if (BusinessManager.GetHuvudmanBusiness().GetById(mHuvudmanId).HuvudmanTyp == "Ensamkommande barn")
            {
                // These hard-coded child indices depend on the designer's node order. Reordering
                // the tree nodes changes which menu entries get hidden.
                treeViewHuvudmany.Nodes[1].Nodes[0].Nodes[0].Visible = false;
                treeViewHuvudmany.Nodes[1].Nodes[0].Nodes[1].Visible = false;
                treeViewHuvudmany.Nodes[1].Nodes[1].Visible = false;
                treeViewHuvudmany.Nodes[1].Nodes[4].Visible = false;
                treeViewHuvudmany.Nodes[1].Nodes[9].Visible = false;

                // The top-level node at index 3 is made visible only in this branch.
                treeViewHuvudmany.Nodes[3].Visible = true;

                // The second bank page is disabled and given an empty caption, and the first page
                // is renamed to cover both bank funds and cash.
                pageViewBankmedel.Pages[1].Enabled = false;
                pageViewBankmedel.Pages[1].Text = "";
                pageViewBankmedel.Pages[0].Text = "Bankmedel / kontanter";
                mBankmedelDisponeras = BusinessManager.GetBankmedel(mPeriodId);
            }
            else
            {
                // All six period-bound business objects are reloaded here for mPeriodId, which was
                // just updated above.
                mBankmedelDisponeras = BusinessManager.GetBankmedel(mPeriodId);
                mBankmedelEjDisponerade = BusinessManager.GetBankmedelEjDisponerade(mPeriodId);
                mTillgang = BusinessManager.GetTillgangar(mPeriodId);
                mSkuld = BusinessManager.GetSkulder(mPeriodId);
                mInkomst = BusinessManager.GetInkomstTransaktionsposter(mPeriodId);
                mUtgiftBusiness = BusinessManager.GetUtgiftTransaktionsposter(mPeriodId);
            }
        }

        /// <summary>
        /// Fills the contact section from the principal's record and switches labels and extra
        /// fields by principal type. Any exception during loading is reported in a message box
        /// instead of propagating.
        /// </summary>
        private void UpdateSectionContactData()
        {
            try
            {
                HuvudmanDto dto = mHuvudman.GetById(mHuvudmanId);

                txtHuvudmanFornamn.Text = dto.Fornamn;
                txtHuvudmanEfternamn.Text = dto.Efternamn;
                txtHuvudmanAddress.Text = dto.Adress;
                txtHuvudmanAddress2.Text = dto.VistelseAdress;
                txtHuvudmanOrt.Text = dto.Ort;
                txtHuvudmanOrt2.Text = dto.VistelseOrt;
                txtHuvudmanEpost.Text = dto.Epost;
                txtHuvudmanPersnr.Text = dto.PersonNo;
                txtHuvudmanTeleDag.Text = dto.TelefonDag;
                txtHuvudmanTeleKvall.Text = dto.TelefonKvall;
                txtHuvudmanTeleMobil.Text = dto.TelefonMobil;
                txtHuvudmanPostnr.Text = dto.Postnr;
                txtHuvudmanPostnr2.Text = dto.VistelsePostnr;
                txtHmBitradeNamn.Text = dto.BitradeNamn;
                txtHmBitradeTele.Text = dto.BitradeTelefon;
                // The account-scheme list is bound before SelectByText so that the stored scheme
                // name has items to match against.
                KontoplanBusiness kontpl = BusinessManager.GetAccountScheme();
                ddHuvudmanKontoplan.DataSource = kontpl.GetAll(false);
                ddHuvudmanKontoplan.SelectByText(dto.KontoplanNamn);
                ddHuvudmanForvaltartyp.SelectByText(dto.RaltalinTyp);
                ddHuvudmanTyp.SelectByText(dto.HuvudmanTyp);
                // For this principal type the id field is labelled "EFB nummer" and the assistant
                // name and phone fields are shown. The type dropdown is locked, so the type cannot
                // be changed from this form.
                if (dto.HuvudmanTyp == "Ensamkommande barn")
                {
                    lblPersonnummer.Text = "EFB nummer";
                    lblHmBitradeNamn.Visible = true;
                    lblHmBitradeTele.Visible = true;
                    txtHmBitradeNamn.Visible = true;
                    txtHmBitradeTele.Visible = true;
                    ddHuvudmanTyp.Enabled = false;
                }
                else
                {
                    lblPersonnummer.Text = "Personnummer";
                    lblHmBitradeNamn.Visible = false;
                    lblHmBitradeTele.Visible = false;
                    txtHmBitradeNamn.Visible = false;
                    txtHmBitradeTele.Visible = false;
                    ddHuvudmanTyp.Enabled = true;
                }

                // The archived flag is both shown and kept in mArkiverad for use elsewhere in the
                // form.
                lblHuvudmanArkiveradStatus.Visible = dto.Arkiverad;
                mArkiverad = dto.Arkiverad;
            }
            catch (System.Exception ex)
            {
                // The exception message is appended after a blank line, with the application name
                // and version as the caption.
                RadMessageBox.Show("Information om huvudman kan inte hämtas." + System.Environment.NewLine + System.Environment.NewLine + ex.Message, SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
                // The shared message box instance is disposed right after the dialog closes.
                RadMessageBox.Instance.Dispose();
            }
        }

        // Återkommande händelser

        private void UpdateAutotransaktionerData()
        {
            // Bindings are cleared before the new data source is assigned. The empty-grid text
            // below is written only when no rows were bound.
            gridAutoTransaktioner.DataBindings.Clear();
            gridAutoTransaktioner.DataSource = mAutoTransaction.GetAll(mPeriodId);
            if (gridAutoTransaktioner.RowCount == 0)
            {
                gridAutoTransaktioner.TableElement.Text = "Det finns inga återkommande händelser för vald period";
            }
        }

        private void UpdateSectionBankmedelData()
        {
            gridBankmedel.DataBindings.Clear();
            // Reads from the object loaded in UpdateSectionYearData, formatted with the Svenskt
            // number format.
            gridBankmedel.DataSource = mBankmedelDisponeras.GetAll(CommonEnums.Nummerformat.Svenskt);
            if (gridBankmedel.RowCount == 0)
            {
                gridBankmedel.TableElement.Text = "Det finns inga bankmedel för vald period";
            }
            // The current period id is assigned to the non-disposable bank object before its
            // GetAll is called.
            mBankmedelEjDisponerade.PeriodId = mPeriodId;
            gridBankmedel2.DataBindings.Clear();
            gridBankmedel2.DataSource = mBankmedelEjDisponerade.GetAll(CommonEnums.Nummerformat.Svenskt);
            if (gridBankmedel2.RowCount == 0)
            {
                gridBankmedel2.TableElement.Text = "Det finns inga bankmedel för vald period";
            }
        }

        private void UpdateSectionTillgangarData()
        {
            gridTillgangar.DataBindings.Clear();
            gridTillgangar.DataSource = mTillgang.GetAll(CommonEnums.Nummerformat.Svenskt);
            if (gridTillgangar.RowCount == 0)
            {
                gridTillgangar.TableElement.Text = "Det finns inga värdepapper/fastigheter för vald period";
            }
            // The saved grid layout is applied after the rows are bound, controlled by
            // mLaddaSparaGridlayouter.
            UserUtility.LaddaGridViewTemplate(gridTillgangar, mLaddaSparaGridlayouter);
        }

        /// <summary>
        /// Rebinds transfers and then reselects the row whose id is pSelectedId, so a caller can
        /// keep the user's place after an edit.
        /// </summary>
        public void UpdateOverforingarData(int pSelectedId)
        {
            gridOverforingar.DataBindings.Clear();
            // Unlike the other period sections, the transfer business object is fetched anew from
            // BusinessManager on each call, keyed by mPeriodId.
            gridOverforingar.DataSource = BusinessManager.GetTransferBusiness(mPeriodId).GetAll(true);
            if (gridOverforingar.RowCount == 0)
            {
                gridOverforingar.TableElement.Text = "Det finns inga överföringar för vald period";
            }
            // Selection must come after the new data source is assigned, since it searches the
            // freshly bound rows.
            UserUtility.SelectRow(gridOverforingar, pSelectedId);
        }

        // Dagbok

        public void UpdateSectionDagbokData(int pSelectedId)
        {
            gridDagbok.DataBindings.Clear();
            // Queried directly by mPeriodId, so this grid follows the period even without
            // reloading stored business objects.
            gridDagbok.DataSource = mDagbok.GetAll(mPeriodId);

            if (gridDagbok.RowCount == 0)
            {
                gridDagbok.TableElement.Text = "Det finns inga dagboksposter för vald period";
            }
            UserUtility.SelectRow(gridDagbok, pSelectedId);
        }

        // Körjournal

        public void UpdateSectionKorjournalData()
        {
            gridKorjournal.DataBindings.Clear();
            gridKorjournal.DataSource = mKorjournal.GetAll(mPeriodId);
            if (gridKorjournal.RowCount == 0)
            {
                gridKorjournal.TableElement.Text = "Det finns inga poster i körjournalen för vald period";
            }
        }

        // Inkomster

        public void UpdateSectionInkomsterData(int pSelectedId)
        {
            gridInkomster.DataBindings.Clear();
            // Income and expense grids share the same GetAll shape. Only the TransaktionTyp
            // argument and the business object differ.
            gridInkomster.DataSource = mInkomst.GetAll(true, CommonEnums.TransaktionTyp.Inkomst, false, CommonEnums.Nummerformat.Svenskt);
            if (gridInkomster.RowCount == 0)
            {
                gridInkomster.TableElement.Text = "Det finns inga inkomster bokförda för vald period";
            }
            UserUtility.SelectRow(gridInkomster, pSelectedId);
        }

        // Utgifter

        public void UpdateSectionUtgifterData(int pSelectedId)
        {
            gridUtgifter.DataBindings.Clear();
            // mUtgiftBusiness holds the object loaded for the period in UpdateSectionYearData.
            gridUtgifter.DataSource = mUtgiftBusiness.GetAll(true, CommonEnums.TransaktionTyp.Utgift, false, CommonEnums.Nummerformat.Svenskt);
            if (gridUtgifter.RowCount == 0)
            {
                gridUtgifter.TableElement.Text = "Det finns inga utgifter bokförda för vald period";
            }
            UserUtility.SelectRow(gridUtgifter, pSelectedId);
        }

        // Skulder

        public void UpdateSectionSkulderData()
        {
            gridSkulder.DataBindings.Clear();
            gridSkulder.DataSource = mSkuld.GetAll(CommonEnums.Nummerformat.Svenskt);
            if (gridSkulder.RowCount == 0)
            {
                gridSkulder.TableElement.Text = "Det finns inga skulder för vald period";
            }
        }

        // Kontakter

        private void UpdateSectionKontakterData()
        {
            gridKontakter.DataBindings.Clear();
            // Contacts are keyed by the principal id, not the period, so this grid stays the same
            // across period changes.
            gridKontakter.DataSource = mKontakt.GetAll(mHuvudmanId);
            if (gridKontakter.RowCount == 0)
            {
                gridKontakter.TableElement.Text = "Det finns inga kontaktpersoner för huvudmannen";
            }
        }

        private void UpdateAnnualNoteData()
        {
            // Cleared first so that a period with no stored note shows an empty box instead of the
            // previous period's text.
            txtUpplysningar.Text = "";
            OvrigaUpplysningarDto dto = mOvrigUpplysning.GetByPeriodId(mPeriodId);
            if (dto != null)
            {
                txtUpplysningar.Text = dto.Notering;
            }
        }

        // Bilagor

        private void UpdateAttachmentsData()
        {
            gridBilagor.DataBindings.Clear();
            gridBilagor.DataSource = mBilaga.GetAll(mPeriodId);
            if (gridBilagor.RowCount == 0)
            {
                gridBilagor.TableElement.Text = "Det finns inga bilagor för vald period";
            }
        }

        // Utskrift

        private void UpdatePrintRapporter()
        {
            // Both IsChecked and ToggleState are reset for each radio button. The option controls
            // are then all hidden, and nothing in this method shows them again.
            radioPrintInkomst.IsChecked = false;
            radioPrintInkomst.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
            radioPrintUtgift.IsChecked = false;
            radioPrintUtgift.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
            radioPrintInkomst.Visible = false;
            radioPrintUtgift.Visible = false;
            ddPrintDokumentKonto.Visible = false;
            ddPrintPeriod.Visible = false;
            datePrintRapporterTill.Visible = false;
            datePrintRapporterFran.Visible = false;
            lblRapporterFran.Visible = false;
            lblRapporterTill.Visible = false;
            lblRapporterKonto.Visible = false;
            lblRapporterManad.Visible = false;
        }

        /// <summary>
        /// Dispatches on the selected report's Value, which must be a boxed int for the unboxing
        /// cast to succeed. Values 1 to 13 each call one print method, and any other value prints
        /// nothing.
        /// </summary>
        private void PrintRapporter()
        {
            switch ((int)listRapporter.SelectedItem.Value)
            {
                case 1:
                    PrintKontospecifikation();
                    break;

                case 2:
                    PrintKassabok();
                    break;

                case 3:
                    PrintArsSpecifikation();
                    break;

                case 4:
                    PrintArsrakning();
                    break;

                case 5:
                    PrintArsredogorelse();
                    break;

                case 6:
                    PrintKostnadsrakning();
                    break;

                case 7:
                    PrintTillgangsforteckning();
                    break;

                case 8:
                    PrintEkonomiskOversikt();
                    break;

                case 9:
                    PrintVerifikationerAlla();
                    break;

                case 10:
                    PrintkorjournalAlla();
                    break;

                case 11:
                    PrintArvodesunderlag();
                    break;

                case 12:
                    PrintEgendefinerad2();
                    break;

                case 13:
                    PrintOmprovning();
                    break;
            }
        }

        // Dokument

        private void UppdateraDokumentKnappar()
        {
            // Edit and delete need a selected row, while printing needs only a non-empty grid.
            bool erSelected = gridViewDokument.SelectedRows.Count > 0;

            btnDokumentAndra.Enabled = erSelected;
            btnDokumentRadera.Enabled = erSelected;
            btnDokumentSkrivut.Enabled = gridViewDokument.RowCount > 0;
        }

        // Uppdatera alla knappar som styr bankmedlen

        private void UppdateraBankmedelKnappar()
        {
            bool erSelected = false;

            // The enabled state follows whichever bank grid's page is selected: page 0 uses
            // gridBankmedel, any other page uses gridBankmedel2.
            if (UserUtility.GetPageViewSelectedPageIndex(pageViewBankmedel) == 0)
            {
                erSelected = gridBankmedel.SelectedRows.Count > 0;
                btnBankmedelVisaTransaktioner.Visible = true;
            }
            else
            {
                erSelected = gridBankmedel2.SelectedRows.Count > 0;
                // The transactions button is hidden for the second page but still gets its Enabled
                // value below.
                btnBankmedelVisaTransaktioner.Visible = false;
            }

            btnBankmedelAndra.Enabled = erSelected;
            btnBankmedelRadera.Enabled = erSelected;
            btnBankmedelVisaTransaktioner.Enabled = erSelected;
            btnSectionBankmedelPrint.Enabled = erSelected;
        }

        private void UppdateraTillgangarKnappar()
        {
            // Here printing is tied to a selected row, not to the grid having rows.
            bool erSelected = gridTillgangar.SelectedRows.Count > 0;

            btnSectionTillgangarAndra.Enabled = erSelected;
            btnSectionTillgangarRadera.Enabled = erSelected;
            btnSectionTillgangarPrint.Enabled = erSelected;
        }

        // Uppdatera alla knappar som styr inkomsterna

        private void UppdateraInkomsterKnappar()
        {
            bool erSelected = gridInkomster.SelectedRows.Count > 0;

            btnSectionInkomsterAndra.Enabled = erSelected;
            btnSectionInkomsterRadera.Enabled = erSelected;
            btnSectionInkomsterPrintDetalj.Enabled = erSelected;
            // List printing depends on the row count, while detail printing depends on a
            // selection.
            btnSectionInkomsterPrintLista.Enabled = gridInkomster.RowCount > 0;
        }

        // Uppdatera alla knappar som styr de återkommande händelserna

        private void UppdateraAutotransaktionerKnappar()
        {
            bool erSelected = gridAutoTransaktioner.SelectedRows.Count > 0;

            btnAutotransaktionAndra.Enabled = erSelected;
            btnAutotransaktionRadera.Enabled = erSelected;
            btnAutotransaktionPrint.Enabled = erSelected;
        }

        // Uppdatera alla knappar som styr utgifterna

        private void UppdateraUtgifterKnappar()
        {
            bool erSelected = gridUtgifter.SelectedRows.Count > 0;

            btnSectionUtgifterAndra.Enabled = erSelected;
            btnSectionUtgifterRadera.Enabled = erSelected;
            btnSectionUtgifterPrintDetalj.Enabled = erSelected;
            btnSectionUtgifterPrintLista.Enabled = gridUtgifter.RowCount > 0;
        }

        // Uppdatera alla knappar som styr skulderna

        private void UppdateraSkulderKnappar()
        {
            bool erSelected = gridSkulder.SelectedRows.Count > 0;

            btnSectionSkulderAndra.Enabled = erSelected;
            btnSectionSkulderRadera.Enabled = erSelected;
            btnSectionSkulderPrint.Enabled = erSelected;
            // Both print buttons for debts require a selected row.
            btnSectionSkulderPrintDetalj.Enabled = erSelected;
        }

        // Uppdatera alla knappar som styr Bilagor

        private void UppdateraBilagorKnappar()
        {
            bool erSelected = gridBilagor.SelectedRows.Count > 0;

            btnBilagorAndra.Enabled = erSelected;
            btnBilagorRadera.Enabled = erSelected;
            // Attachments can be printed whenever any exist, even without a selection.
            btnPrintBilagor.Enabled = gridBilagor.RowCount > 0;
        }

        // Uppdatera alla knappar som styr överföringar

        private void UppdateraOverforingarKnappar()
        {
            bool erSelected = gridOverforingar.SelectedRows.Count > 0;

            btnSectionOverforingarAndra.Enabled = erSelected;
            btnSectionOverforingarRadera.Enabled = erSelected;
            btnSectionOverforingarPrintDetalj.Enabled = erSelected;
            btnSectionOverforingarPrintLista.Enabled = gridOverforingar.RowCount > 0;
        }

        // Uppdatera kontaktknapparna

        private void UppdateraKontakterKnappar()
        {
            bool erSelected = gridKontakter.SelectedRows.Count > 0;

            btnSectionKontakterAndra.Enabled = erSelected;
            btnSectionKontakterRadera.Enabled = erSelected;
            btnSectionKontakterPrint.Enabled = gridKontakter.RowCount > 0;
        }

        // Uppdatera dagbokknappar

        private void UppdateraDagbokKnappar()
        {
            bool erSelected = gridDagbok.SelectedRows.Count > 0;

            btnDagbokAndra.Enabled = erSelected;
            btnDagbokRadera.Enabled = erSelected;
            btnDagbokSkrivut.Enabled = gridDagbok.RowCount > 0;
            // Both diary print buttons depend only on the grid having rows, not on a selection.
            btnDagbokSkrivutMarkerad.Enabled = gridDagbok.RowCount > 0;
        }

        // Uppdatera körjournalknappar

        private void UppdateraKorjournalKnappar()
        {
            bool erSelected = gridKorjournal.SelectedRows.Count > 0;

            btnKorjournalAndra.Enabled = erSelected;
            btnKorjournalRadera.Enabled = erSelected;
            btnKorjournalPrint.Enabled = gridKorjournal.RowCount > 0;
        }

        // Formatera grids 
        private void FormatGrids()
        {
            // Applies the shared grid formatting to all thirteen grids of the form, including the
            // document grid and both bank grids.
            UserUtility.FormatGridView(gridKorjournal);
            UserUtility.FormatGridView(gridBilagor);
            UserUtility.FormatGridView(gridDagbok);
            UserUtility.FormatGridView(gridKontakter);
            UserUtility.FormatGridView(gridInkomster);
            UserUtility.FormatGridView(gridUtgifter);
            UserUtility.FormatGridView(gridAutoTransaktioner);
            UserUtility.FormatGridView(gridSkulder);
            UserUtility.FormatGridView(gridTillgangar);
            UserUtility.FormatGridView(gridBankmedel);
            UserUtility.FormatGridView(gridBankmedel2);
            UserUtility.FormatGridView(gridOverforingar);
            UserUtility.FormatGridView(gridViewDokument);
        }
    }
}
