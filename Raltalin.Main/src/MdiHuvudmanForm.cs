/*
 * Drives one MDI child window for a single huvudman, chosen by the id given to the constructor,
 * with one RadGroupBox per section of that huvudman's records. A menu tag passed to
 * UpdateMenuSelection decides which group box is shown, refreshes that section's grid or fields,
 * and hides the one shown before it; the shown box is kept in mCurrentSection. Until a period year
 * is known (mAr is 0), every tag except the period tag is redirected to the period section.
 * UpdateYear writes the period edited in that section back through mPeriodBusiness, asking for
 * confirmation first when the "confirmonedit" setting is on. The constructor also sets up the
 * summary grids and a chart trackball.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Raltalin.Utilities;
using Raltalin.Enums;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Raltalin.Dto;
using Raltalin.Business;
using Raltalin.Reporting;
using Telerik.Reporting.Processing;

namespace Raltalin.Main
{
    public partial class MdiHuvudmanForm : RadForm
    {
       
        /// <summary>
        /// Parent application form passed to the constructor; readonly, so it cannot be replaced
        /// for the lifetime of this window.
        /// </summary>
        private readonly ApplicationForm mApplicationForm;
        /// <summary>
        /// Id of the huvudman this window shows, fixed at construction; it keys the document lookup
        /// and is written into every PeriodDto built by UpdateYear.
        /// </summary>
        private readonly int mHuvudmanId;
        private bool mArkiverad;
        /// <summary>
        /// Year of the current period; 0 means no period is known yet, and UpdateMenuSelection then
        /// forces the period section whatever tag was asked for.
        /// </summary>
        private int mAr;
        /// <summary>
        /// Id of the current period, sent as PeriodId in UpdateYear so the update targets that row.
        /// </summary>
        private int mPeriodId;
        /// <summary>
        /// Period number, copied unchanged into the PeriodDto by UpdateYear.
        /// </summary>
        private int mPeriodNr;
        private PeriodBusiness mPeriodBusiness;
        private AutotransactionBusiness mAutoTransaction;
        private BilagaBusiness mBilaga;
        /// <summary>
        /// Group box currently visible; UpdateMenuSelection hides it before showing the next one,
        /// and sets it to null when a tag matches no section.
        /// </summary>
        private RadGroupBox mCurrentSection;
        private DagbokBusiness mDagbok;
        private int mForgoendePeriodId;
        private bool mLaddaSparaGridlayouter;
        private HuvudmanBusiness mHuvudman;
        /// <summary>
        /// Business-layer objects for the sections; here mPeriodBusiness is used by UpdateYear and
        /// mDokumentBusiness by UpdateSectionDokument.
        /// </summary>
        private VerifikationBusiness mInkomst;
        private KontaktBusiness mKontakt;
        private KontoBusiness mBankmedelDisponeras;
        private KontoBusiness mBankmedelEjDisponerade;
        private KorjournalBusiness mKorjournal;
        private OvrigUpplysningBusiness mOvrigUpplysning;
        private KontoBusiness mSkuld;
        private KontoBusiness mTillgang;
        private VerifikationBusiness mUtgiftBusiness;
        private DokumentBusiness mDokumentBusiness;

        /// <summary>
        /// Designer-created controls follow; each grp... group box is one section that
        /// UpdateMenuSelection shows or hides, with its grid, buttons and help label inside.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RadSplitContainer radSplitContainerMain;
        private SplitPanel splitPanel1;
        private SplitPanel splitPanel2;
        private RadGroupBox grpHuvudmanUppgifter;
        private RadTextBox txtHuvudmanFornamn;
        private RadLabel radLabel1;
        private RadTextBox txtHuvudmanEpost;
        private RadTextBox txtHuvudmanTeleMobil;
        private RadLabel radLabel12;
        private RadLabel radLabel11;
        private RadTextBox txtHuvudmanTeleKvall;
        private RadLabel radLabel10;
        private RadTextBox txtHuvudmanTeleDag;
        private RadLabel radLabel9;
        private RadTextBox txtHuvudmanOrt;
        private RadLabel radLabel8;
        private RadTextBox txtHuvudmanAddress2;
        private RadLabel radLabel7;
        private RadTextBox txtHuvudmanPostnr;
        private RadLabel radLabel6;
        private RadTextBox txtHuvudmanAddress;
        private RadLabel radLabel5;
        private RadTextBox txtHuvudmanOrt2;
        private RadLabel radLabel4;
        private RadTextBox txtHuvudmanPersnr;
        private RadLabel lblPersonnummer;
        private RadTextBox txtHuvudmanEfternamn;
        private RadLabel radLabel2;
        private RadButton btnHuvudmanAvbryt;
        private RadButton btnHuvudmanSpara;
        private RadButton btnHuvudmanAndra;
        private RadButton btnHuvudmanOverformyndarinfo;
        private RadGroupBox grpBankmedel;
        private RadButton btnBankmedelRadera;
        private RadButton btnBankmedelAndra;
        private RadButton btnBankmedelVisaTransaktioner;
        private RadButton btnBankmedelNy;
        private RadGroupBox grpTillgangar;
        private RadGroupBox grpAr;
        private System.Windows.Forms.Label lblSectionYearMustCreate;
        private RadLabel lblSectionCurrentPeriod;
        private RadLabel radLabel15;
        private RadButton btnSectionArRadera;
        private RadDateTimePicker dateTimeSectionYearEnd;
        private RadLabel radLabel17;
        private RadLabel radLabel16;
        private RadButton btnSectionArNy;
        private RadDateTimePicker dateTimeSectionYearStart;
        private RadButton btnSectionArSpara;
        private RadLabel radLabel14;
        private RadLabel radLabel13;
        private RadLabel radLabel18;
        private RadGridView gridTillgangar;
        private RadGroupBox grpInkomster;
        private RadGroupBox grpSkulder;
        private RadGroupBox grpUpplysningar;
        private RadButton btnSectionAnuallNoteEdit;
        private RadButton btnSectionAnuallNoteSave;
        private RadGroupBox grpOverforingar;
        private RadGroupBox grpUtgifter;
        private RadGridView gridSkulder;
        private RadGroupBox grpRapporter;
        private RadRadioButton radioPrintUtgift;
        private RadRadioButton radioPrintInkomst;
        private RadButton btnRapporterPrint;
        private RadLabel lblRapporterManad;
        private RadLabel lblRapporterKonto;
        private RadDateTimePicker datePrintRapporterFran;
        private RadLabel lblRapporterTill;
        private RadDateTimePicker datePrintRapporterTill;
        private RadLabel lblRapporterFran;
        private RadGroupBox grpBilagor;
        private RadGridView gridBilagor;
        private RadGroupBox grpKorjournal;
        private RadGridView gridKorjournal;
        private RadGroupBox grpKontakter;
        private RadGridView gridKontakter;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private RadTreeView treeViewHuvudmany;
        private RadTextBox txtHuvudmanPostnr2;
        private RadLabel radLabel41;
        private RadGroupBox grpAutoTransaktioner;
        private RadButton btnSectionBankmedelPrint;
        private RadGroupBox grpKontrollJusteringar;
        private RadGroupBox radGroupBox2;
        private RadButton btnSectionKontrollJusteringarVerNrJustering;
        private RadLabel radLabel29;
        private RadGroupBox radGroupBox3;
        private RadLabel lblABCDkontrollStatus;
        private RadButton btnSectionKontrollJusteringarABCDKontroll;
        private RadLabel radLabel32;
        private RadButton btnSectionUtgifterPrintDetalj;
        private RadButton btnSectionKontrollJusteringarVerNrTabort;
        private RadGroupBox radGroupBox1;
        private RadButton btnSectionKontrollJusteringarVerNrJusteringarRaderaPostnamn;
        private RadLabel radLabel20;
        private RadButton btnHuvudmanArkivering;
        private RadLabel lblHuvudmanArkiveradStatus;
        private RadTextBox txtUpplysningar;
        private RadButton btnSectionAnuallNotePrint;
        private RadListView listViewPeriods;
        private RadLabel radLabel38;
        private RadTextBox txtPeriodNoteringar;
        private RadMenuButtonItem radMenuButtonItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RadButton btnKorjournalNy;
        private RadButton btnKorjournalAndra;
        private RadButton btnKorjournalPrint;
        private RadButton btnKorjournalRadera;
        private CustomTableLayout tableLayoutPanel2;
        private RadGridView gridUtgifter;
        private RadButton btnSectionUtgifterNy;
        private RadButton btnSectionUtgifterAndra;
        private RadButton btnSectionUtgifterRadera;
        private RadButton btnSectionUtgifterPrintLista;
        private CustomTableLayout tableLayoutPanel3;
        private RadButton btnSectionInkomsterNy;
        private RadButton btnSectionInkomsterAndra;
        private RadButton btnSectionInkomsterRadera;
        private RadButton btnSectionInkomsterPrintDetalj;
        private RadButton btnSectionInkomsterPrintLista;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private RadButton btnSectionOverforingarNy;
        private RadButton btnSectionOverforingarAndra;
        private RadButton btnSectionOverforingarRadera;
        private RadButton btnSectionOverforingarPrintDetalj;
        private RadButton btnSectionOverforingarPrintLista;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private RadButton btnAutotransaktionPrint;
        private RadButton btnAutotransaktionRadera;
        private RadButton btnAutotransaktionAndra;
        private RadButton btnSectionAutotransaktionerShowCurrentList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private RadButton btnSectionSkulderNy;
        private RadButton btnSectionSkulderAndra;
        private RadButton btnSectionSkulderRadera;
        private RadButton btnSectionSkulderPrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private RadButton btnSectionTillgangarNy;
        private RadButton btnSectionTillgangarAndra;
        private RadButton btnSectionTillgangarRadera;
        private RadButton btnSectionTillgangarPrint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private RadButton btnBilagorNy;
        private RadButton btnBilagorAndra;
        private RadButton btnBilagorRadera;
        private RadButton btnPrintBilagor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private RadButton btnSectionKontakterNy;
        private RadButton btnSectionKontakterAndra;
        private RadButton btnSectionKontakterRadera;
        private RadButton btnSectionKontakterPrint;
        private System.Windows.Forms.TableLayoutPanel tblHuvudmanUppgifter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tblkontrollJusteringar;
        private RadDropDownList ddHuvudmanForvaltartyp;
        private RadDropDownList ddHuvudmanTyp;
        private RadDropDownList ddHuvudmanKontoplan;
        private RadDropDownList ddPrintPeriod;
        private RadDropDownList ddPrintDokumentKonto;
        private System.Windows.Forms.TableLayoutPanel tblLayoutRapporter;
        /// <summary>
        /// Report list; opening the reports section selects its first item, so it is expected to
        /// hold at least one entry.
        /// </summary>
        private RadListControl listRapporter;
        private RadLabel lblHmBitradeNamn;
        private RadLabel lblHmBitradeTele;
        private System.Windows.Forms.PictureBox pictureBox8;
        private RadLabel lblHelpRapporter;
        private RadLabel lblPeriodHelp;
        private System.Windows.Forms.PictureBox pictureBox3;
        private RadPageView pageViewBankmedel;
        private RadPageViewPage radPageViewPage1;
        private RadGridView gridBankmedel;
        private RadPageViewPage radPageViewPage2;
        private RadGridView gridBankmedel2;
        private RadLabel radLabel37;
        private System.Windows.Forms.PictureBox pictureBox4;
        private RadLabel radLabel22;
        private RadLabel lblHelpOverforingar;
        private RadGridView gridOverforingar;
        private System.Windows.Forms.PictureBox pictureBox5;
        private RadLabel lblHelpAterkommande;
        private RadGridView gridAutoTransaktioner;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox14;
        private RadLabel lblHelpTillgangar;
        private System.Windows.Forms.PictureBox pictureBox13;
        private RadLabel lblBilagor;
        private System.Windows.Forms.PictureBox pictureBox12;
        private RadLabel lblHelpSkulder;
        private System.Windows.Forms.PictureBox pictureBox11;
        private RadLabel radLabel27;
        private System.Windows.Forms.PictureBox pictureBox10;
        private RadLabel lblUtgifterHelp;
        private RadTextBox txtHmBitradeNamn;
        private RadTextBox txtHmBitradeTele;
        private RadLabel radLabel25;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox15;
        private RadLabel lblHelpKontakter;
        private System.Windows.Forms.PictureBox pictureBox17;
        private RadLabel lblHelpUpplysningar;
        private System.Windows.Forms.PictureBox pictureBox16;
        private RadLabel lblHelpKorjournal;
        private System.Windows.Forms.TableLayoutPanel tblLayoutPeriod;
        private RadChartView radChartView1;
        private RadCheckBox chkArVisaDiagram;
        private RadButton btnSparaDiagramSetting;
        private RadButton btnSectionArPrintDiagram;
        private RadGroupBox grpDokument;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private RadButton btnDokumentSkrivut;
        private RadButton btnDokumentRadera;
        private RadButton btnDokumentAndra;
        private System.Windows.Forms.PictureBox pictureBox1;
        private RadLabel radLabel40;
        private RadButton btnDokumentNy;
        private RadGridView gridViewDokument;
        private RadPrintDocument radPrintDocument1;
        private RadPrintDocument radPrintDocument2;
        private RadGroupBox grpDagbok;
        private CustomTableLayout tblLayoutDagbok;
        private System.Windows.Forms.PictureBox pictureBox2;
        private RadGridView gridDagbok;
        private RadButton btnDagbokNy;
        private RadButton btnDagbokSkrivutMarkerad;
        private RadButton btnDagbokSkrivut;
        private RadButton btnDagbokPrintKorjournal;
        private RadButton btnDagbokAndra;
        private RadLabel lblHelpDagbok;
        private RadButton btnDagbokRadera;
        private LayoutControlItem layoutControlItem2;
        private RadButton btnSectionSkulderPrintDetalj;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private RadGridView gridInkomster;

        /// <summary>
        /// InitializeComponent has to run first, since every later step touches controls it
        /// creates.
        /// </summary>
        public MdiHuvudmanForm(ApplicationForm pApplicationForm, int pHuvudmanId)
        {
            InitializeComponent();
            mHuvudmanId = pHuvudmanId;
            mApplicationForm = pApplicationForm;
            // Summary fields are added once here, right after the grids exist and before any
            // section loads data into them.
            AddSummaryFieldsInGrids();

            // The trackball controller asks ControlerTextNeeded for the text it shows while the
            // pointer moves over radChartView1; it is attached once, at construction.
            var trackBallController = new ChartTrackballController();
            trackBallController.TextNeeded += ControlerTextNeeded;
            radChartView1.Controllers.Add(trackBallController);

            radChartView1.Area.View.Palette = KnownPalette.Summer;
        }




        /// <summary>
        /// Switches the notes section between viewing and editing: in edit mode the text boxes in
        /// tableLayoutPanel11 and the save button are enabled and the edit button disabled, and the
        /// reverse otherwise, so exactly one of save and edit is ever active.
        /// </summary>
        public void UppdateraOvrigaUpplysningarKnappar(bool pEditMode)
        {
            if (pEditMode)
            {
                UserUtility.SetTextBoxEnabledStatus(tableLayoutPanel11.Controls, true);
                btnSectionAnuallNoteSave.Enabled = true;
                btnSectionAnuallNoteEdit.Enabled = false;
            }
            else
            {
                UserUtility.SetTextBoxEnabledStatus(tableLayoutPanel11.Controls, false);
                btnSectionAnuallNoteSave.Enabled = false;
                btnSectionAnuallNoteEdit.Enabled = true;
            }
        }

        private void UpdateSectionDokument()
        {
            // Bindings are cleared before DataSource is replaced so no earlier binding survives
            // the rebind.
            gridViewDokument.DataBindings.Clear();
            gridViewDokument.DataSource = mDokumentBusiness.GetAllByHuvudmanId(mHuvudmanId);
            // An empty result leaves the grid showing this message instead of rows.
            if (gridViewDokument.RowCount == 0)
            {
                gridViewDokument.TableElement.Text = "Det finns inga dokument registrerade för ditt val";
            }
            UserUtility.SelectRow(gridViewDokument, -1);
            // Button state is recomputed after the selection call, so it reflects the grid as just
            // loaded.
            UppdateraDokumentKnappar();
        }

        /// <summary>
        /// Saves the period edited in the period section for mHuvudmanId and mAr, and refreshes the
        /// section on success.
        /// </summary>
        private void UpdateYear()
        {
            // The "confirmonedit" setting is read as a boolean on every call; when true the user
            // must answer Yes before anything is saved, and No returns with nothing changed.
            // Convert.ToBoolean treats a null value as false and throws on text that is not a
            // boolean.
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var confirmResult = RadMessageBox.Show(this,
                    string.Format("Är du säker på att du vill spara ändringar för{0}{1}{2}", Environment.NewLine,
                        Environment.NewLine,
                        mAr),
                    "Redovisningsperiod - ändra", MessageBoxButtons.YesNo, RadMessageIcon.Exclamation,
                    MessageBoxDefaultButton.Button2);
                // The RadMessageBox singleton is disposed after each Show; the same call follows
                // every message box in this method.
                RadMessageBox.Instance.Dispose();
                if (confirmResult == DialogResult.No)
                    return;
            }

            // Start and end are sent only as day-of-year numbers from the two pickers, while the
            // year itself comes from mAr, not from the picker dates. Last is always false here and
            // the note is trimmed.
            var dto = new PeriodDto
            {
                HuvudmanId = mHuvudmanId,
                Ar = mAr,
                StartDag = DateTimeUtility.GetDayOfYear(dateTimeSectionYearStart.Value),
                SlutDag = DateTimeUtility.GetDayOfYear(dateTimeSectionYearEnd.Value),
                Last = false,
                PeriodId = mPeriodId,
                Notering = txtPeriodNoteringar.Text.Trim(),
                PeriodNr = mPeriodNr
            };

            // Both a failed update and a thrown exception end in an error box; neither refreshes
            // the section.
            try
            {
                // Only a result of exactly 1 counts as success; the section data and the data
                // bindings are then reloaded before the reminder is shown.
                if (mPeriodBusiness.Update(dto) == 1)
                {
                    UpdateSectionYearData();
                    ResetDataBindinings();
                    // Changing the dates does not move or delete existing entries; the message
                    // tells the user to remove entries outside the new range by hand and to
                    // recheck incoming balances.
                    RadMessageBox.Show(string.Format("VIKTIGT! Om du ändrat periodens datum måste manuellt ta bort eventuella bokföringshändelser som ligger utanför periodens start och slutdatum.{0}Se även till att kontrollera ing belopp för bankmedel, tillgångar och skulder!", Environment.NewLine),
                        SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    // Any other result, 0 or more than 1, shows this error with the year and
                    // leaves the form as it was.
                    RadMessageBox.Show(string.Format("Redovisningsperioden kan inte uppdateras.{0}{1}{2}", Environment.NewLine,
                        Environment.NewLine,
                        mAr), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception e)
            {
                // The full exception text, not just its message, is put into the box.
                RadMessageBox.Show(string.Format("Redovisningsperioden kan inte uppdateras.{0}{1}{2}", Environment.NewLine,
                        Environment.NewLine,
                        e), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        /// <summary>
        /// Update user form view from selected nodes in "meny" tree view.
        /// Shows and brings group boxes to front.
        /// </summary>
        /// <param name="pNodeTag">Current tag for selected node</param>
        private void UpdateMenuSelection(string pNodeTag)
        {
            // Captured before the switch so the previously shown section can be hidden once the
            // new one has been decided.
            var oldSelection = mCurrentSection;
            RadGroupBox newSelection = null;

            // Closing is checked first, before the period redirect below, so the window can close
            // even when no period exists; ToLower makes the tag comparison case-insensitive.
            if (pNodeTag.ToLower() == "stäng")
            {
                Close();
                return;
            }

            // Example: with mAr at 0, the tag "Inkomster" is replaced by "redovisning period", so
            // grpAr opens instead of grpInkomster.
            if (mAr == 0 && pNodeTag.ToLower() != "redovisning period")
                pNodeTag = "redovisning period";

            // Each case picks its group box, reloads that section's data and then, for most
            // sections, sets its button states from the freshly loaded grid; the order matters
            // because the button states read the grid.
            switch (pNodeTag.ToLower())
            {
                case "huvudman":
                    newSelection = grpHuvudmanUppgifter;
                    UpdateSectionContactData();
                    break;
                case "redovisning period":
                    newSelection = grpAr;
                    UpdateSectionYearData();
                    break;
                case "bankkonton/kontanter":
                    newSelection = grpBankmedel;
                    UpdateSectionBankmedelData();
                    UppdateraBankmedelKnappar();
                    break;
                case "överföringar":
                    newSelection = grpOverforingar;
                    UpdateOverforingarData(-1);
                    UppdateraOverforingarKnappar();
                    break;
                case "återkommande händelser":
                    newSelection = grpAutoTransaktioner;
                    UpdateAutotransaktionerData();
                    UppdateraAutotransaktionerKnappar();
                    break;
                case "fastigheter/värdepapper":
                    newSelection = grpTillgangar;
                    UpdateSectionTillgangarData();
                    UppdateraTillgangarKnappar();
                    break;
                case "inkomster":
                    newSelection = grpInkomster;
                    UpdateSectionInkomsterData(-1);
                    UppdateraInkomsterKnappar();
                    break;
                case "utgifter":
                    newSelection = grpUtgifter;
                    UpdateSectionUtgifterData(-1);
                    UppdateraUtgifterKnappar();
                    break;
                case "skulder":
                    newSelection = grpSkulder;
                    UpdateSectionSkulderData();
                    UppdateraSkulderKnappar();
                    break;
                case "övriga upplysningar":
                    newSelection = grpUpplysningar;
                    UpdateAnnualNoteData();
                    break;
                case "körjournal":
                    newSelection = grpKorjournal;
                    UpdateSectionKorjournalData();
                    UppdateraKorjournalKnappar();
                    break;
                // Both dagbok tags open the same grpDagbok and load the same data; only the
                // caption differs.
                case "dagbok":
                    newSelection = grpDagbok;
                    grpDagbok.Text = "Dagbok";
                    UpdateSectionDagbokData(-1);
                    UppdateraDagbokKnappar();
                    break;
                case "dagbok & körjournal":
                    newSelection = grpDagbok;
                    grpDagbok.Text = "Dagbok & körjournal";
                    UpdateSectionDagbokData(-1);
                    UppdateraDagbokKnappar();
                    break;
                case "bilagor":
                    newSelection = grpBilagor;
                    UpdateAttachmentsData();
                    UppdateraBilagorKnappar();
                    break;

                // Reports load nothing; selecting the first list item gives the section a starting
                // report.
                case "utskrifter och rapporter":
                    newSelection = grpRapporter;
                    listRapporter.Items[0].Selected = true;
                    break;

                case "kontaktpersoner":
                    newSelection = grpKontakter;
                    UpdateSectionKontakterData();
                    UppdateraKontakterKnappar();
                    break;

                case "dokument":
                    newSelection = grpDokument;
                    UpdateSectionDokument();

                    UppdateraDokumentKnappar();
                    break;

                // This section opens without loading any data.
                case "kontroll och justeringar":
                    newSelection = grpKontrollJusteringar;
                    break;

                case "stäng":
                    Close();
                    break;

                // An unknown tag leaves newSelection null, so the old section is hidden and
                // nothing is shown.
                default:
                    newSelection = null;
                    break;
            }

            // mCurrentSection is set even to null, so the next call has nothing to hide. When the
            // same section is chosen twice, old and new are the same box: it is hidden, then made
            // visible again.
            mCurrentSection = newSelection;
            if (oldSelection != null)
                oldSelection.Visible = false;
            if (newSelection == null)
                return;

            // BringToFront is needed because the group boxes share one area; without it an earlier
            // box could cover the chosen one.
            newSelection.Visible = true;
            newSelection.BringToFront();
        }

    }
}
