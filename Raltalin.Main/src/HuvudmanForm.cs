/*
 * Shows and edits the records of one huvudman, identified by mHuvudmanId, in a split layout where
 * picking a menu entry makes one RadGroupBox section visible at a time. The constructor stores the
 * huvudman id and parent form, and then prepares the grids. UpdateMenuSelection turns a menu tag
 * into a section: it loads that section's data, updates its button states, hides the previous
 * section and shows the new one. UpdateYear saves the dates and notes of the current period
 * through mPeriodBusiness and then reloads the period section. mAr, mPeriodId and mPeriodNr
 * describe the current period and are shared by the section switching and the save.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Business.HelpClasses;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.License;
using Raltalin.Main.Autotransaktion;
using Raltalin.Main.Bankmedel;
using Raltalin.Main.Bilaga;
using Raltalin.Main.Contact;
using Raltalin.Main.Dagbok;
using Raltalin.Main.Dialoger;
using Raltalin.Main.Inkomst;
using Raltalin.Main.Korjournal;
using Raltalin.Main.KorrigeringPostnamn;
using Raltalin.Main.OvrigtPeriod;
using Raltalin.Main.Period;
using Raltalin.Main.PrintForms;
using Raltalin.Main.Skuld;
using Raltalin.Main.Tillgang;
using Raltalin.Main.Utgift;
using Raltalin.Main.Verifikation;
using Raltalin.Main.VerifikationNr;
using Raltalin.Reporting;
using Raltalin.Reporting.Godmanredovisning;
using Raltalin.Reporting.Godmanredovisning.Logic;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public partial class HuvudmanForm : RadForm
    {
        /// <summary>
        /// Parent application window, set once in the constructor and never replaced.
        /// </summary>
        private readonly ApplicationForm mApplicationForm;
        /// <summary>
        /// Fixed for the lifetime of the form; UpdateYear copies it into every PeriodDto it saves,
        /// so all saved periods belong to this huvudman.
        /// </summary>
        private readonly int mHuvudmanId;

        private bool mArkiverad;
        /// <summary>
        /// Year of the current period. Zero means no period exists yet; UpdateMenuSelection then
        /// sends every menu choice except closing to the period section. The year is also shown in
        /// the confirmation and error messages of UpdateYear.
        /// </summary>
        private int mAr;
        /// <summary>
        /// Id of the period being edited. UpdateYear passes it to the DTO unchanged, so it must
        /// match the period whose dates the pickers show.
        /// </summary>
        private int mPeriodId;
        /// <summary>
        /// Number of the current period, copied unchanged into the DTO by UpdateYear just like the
        /// period id.
        /// </summary>
        private int mPeriodNr;
        /// <summary>
        /// Must reference a business object before UpdateYear runs; a null here throws inside the
        /// try block and is reported as a failed update.
        /// </summary>
        private PeriodBusiness mPeriodBusiness;
        private AutotransactionBusiness mAutoTransaction;
        private BilagaBusiness mBilaga;
        /// <summary>
        /// The group box that is visible now. It is null before the first menu choice and after an
        /// unknown tag. UpdateMenuSelection hides it before showing the next section, so only one
        /// section stays visible.
        /// </summary>
        private RadGroupBox mCurrentSection;
        private DagbokBusiness mDagbok;
        private int mForgoendePeriodId;
        private bool mLaddaSparaGridlayouter;
        private HuvudmanBusiness mHuvudman;
        private VerifikationBusiness mInkomst;
        private KontaktBusiness mKontakt;
        private KontoBusiness mBankmedelDisponeras;
        private KontoBusiness mBankmedelEjDisponerade;
        private KorjournalBusiness mKorjournal;
        private OvrigUpplysningBusiness mOvrigUpplysning;
        private KontoBusiness mSkuld;
        private KontoBusiness mTillgang;
        private VerifikationBusiness mUtgiftBusiness;

        /// <summary>
        /// Designer-created controls follow. InitializeComponent builds them, so none of them can
        /// be used before that call in the constructor.
        /// </summary>
        private IContainer components;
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
        private Label lblSectionYearMustCreate;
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
        private RadGridView gridInkomster;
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
        private RadGroupBox grpDagbok;
        private RadGridView gridDagbok;
        private RadButton btnDagbokRadera;
        private RadButton btnDagbokAndra;
        private RadButton btnDagbokNy;
        private RadGroupBox grpKontakter;
        private RadGridView gridKontakter;
        private ErrorProvider errorProvider1;
        private RadTreeView treeViewHuvudmany;
        private RadTextBox txtHuvudmanPostnr2;
        private RadLabel radLabel41;
        private RadGroupBox grpAutoTransaktioner;
        private RadButton btnDagbokSkrivut;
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
        private TableLayoutPanel tblLayoutDagbok;
        private TableLayoutPanel tableLayoutPanel1;
        private RadButton btnKorjournalNy;
        private RadButton btnKorjournalAndra;
        private RadButton btnKorjournalPrint;
        private RadButton btnKorjournalRadera;
        private TableLayoutPanel tableLayoutPanel2;
        private RadGridView gridUtgifter;
        private RadButton btnSectionUtgifterNy;
        private RadButton btnSectionUtgifterAndra;
        private RadButton btnSectionUtgifterRadera;
        private RadButton btnSectionUtgifterPrintLista;
        private TableLayoutPanel tableLayoutPanel3;
        private RadButton btnSectionInkomsterNy;
        private RadButton btnSectionInkomsterAndra;
        private RadButton btnSectionInkomsterRadera;
        private RadButton btnSectionInkomsterPrintDetalj;
        private RadButton btnSectionInkomsterPrintLista;
        private TableLayoutPanel tableLayoutPanel4;
        private RadButton btnSectionOverforingarNy;
        private RadButton btnSectionOverforingarAndra;
        private RadButton btnSectionOverforingarRadera;
        private RadButton btnSectionOverforingarPrintDetalj;
        private RadButton btnSectionOverforingarPrintLista;
        private TableLayoutPanel tableLayoutPanel5;
        private RadButton btnAutotransaktionPrint;
        private RadButton btnAutotransaktionRadera;
        private RadButton btnAutotransaktionAndra;
        private RadButton btnSectionAutotransaktionerShowCurrentList;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private RadButton btnSectionSkulderNy;
        private RadButton btnSectionSkulderAndra;
        private RadButton btnSectionSkulderRadera;
        private RadButton btnSectionSkulderPrint;
        private TableLayoutPanel tableLayoutPanel8;
        private RadButton btnSectionTillgangarNy;
        private RadButton btnSectionTillgangarAndra;
        private RadButton btnSectionTillgangarRadera;
        private RadButton btnSectionTillgangarPrint;
        private TableLayoutPanel tableLayoutPanel9;
        private RadButton btnBilagorNy;
        private RadButton btnBilagorAndra;
        private RadButton btnBilagorRadera;
        private RadButton btnPrintBilagor;
        private TableLayoutPanel tableLayoutPanel10;
        private RadButton btnSectionKontakterNy;
        private RadButton btnSectionKontakterAndra;
        private RadButton btnSectionKontakterRadera;
        private RadButton btnSectionKontakterPrint;
        private TableLayoutPanel tblHuvudmanUppgifter;
        private TableLayoutPanel tableLayoutPanel13;
        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel tblkontrollJusteringar;
        private RadDropDownList ddHuvudmanForvaltartyp;
        private RadDropDownList ddHuvudmanTyp;
        private RadDropDownList ddHuvudmanKontoplan;
        private RadDropDownList ddPrintPeriod;
        private RadDropDownList ddPrintDokumentKonto;
        private TableLayoutPanel tblLayoutRapporter;
        private RadListControl listRapporter;
        private RadButton btnDagbokSkrivutMarkerad;
        private RadButton btnDagbokPrintKorjournal;
        private RadLabel lblHmBitradeNamn;
        private RadLabel lblHmBitradeTele;
        private PictureBox pictureBox8;
        private RadLabel radLabel3;
        private PictureBox pictureBox2;
        private RadLabel radLabel19;
        private RadLabel radLabel21;
        private PictureBox pictureBox3;
        private RadPageView pageViewBankmedel;
        private RadPageViewPage radPageViewPage1;
        private RadGridView gridBankmedel;
        private RadPageViewPage radPageViewPage2;
        private RadGridView gridBankmedel2;
        private RadLabel radLabel37;
        private PictureBox pictureBox4;
        private RadLabel radLabel22;
        private RadLabel radLabel23;
        private RadGridView gridOverforingar;
        private PictureBox pictureBox5;
        private RadLabel radLabel24;
        private RadGridView gridAutoTransaktioner;
        private PictureBox pictureBox7;
        private PictureBox pictureBox14;
        private RadLabel radLabel33;
        private PictureBox pictureBox13;
        private RadLabel radLabel31;
        private PictureBox pictureBox12;
        private RadLabel radLabel30;
        private PictureBox pictureBox11;
        private RadLabel radLabel27;
        private PictureBox pictureBox10;
        private RadLabel radLabel26;
        private RadTextBox txtHmBitradeNamn;
        private RadTextBox txtHmBitradeTele;
        private RadLabel radLabel25;
        private PictureBox pictureBox9;
        private PictureBox pictureBox15;
        private RadLabel radLabel34;
        private PictureBox pictureBox17;
        private RadLabel radLabel36;
        private PictureBox pictureBox16;
        private RadLabel radLabel35;
        private TableLayoutPanel tblLayoutPeriod;
        private RadButton btnSectionInkomsterNy2;
        private RadButton btnSectionInkomsterAndra2;
        private RadButton btnSectionInkomsterRadera2;
        private RadButton btnSectionInkomsterPrintDetalj2;
        private RadButton btnSectionInkomsterPrintLista2;
        private RadButton btnSectionUtgifterNy2;
        private RadButton btnSectionUtgifterAndra2;
        private RadButton btnSectionUtgifterRadera2;
        private RadButton btnSectionUtgifterPrintDetalj2;
        private RadButton btnSectionUtgifterPrintLista2;


        public HuvudmanForm(ApplicationForm pApplicationForm, int pHuvudmanId)
        {
            // InitializeComponent has to run first because AddSummaryFieldsInGrids works on grids
            // that only exist after it.
            InitializeComponent();
            mHuvudmanId = pHuvudmanId;
            mApplicationForm = pApplicationForm;
            // Summary fields are added once, at construction, rather than on each section switch.
            AddSummaryFieldsInGrids();
        }

        #region Update data methods

        // Updaterar
        public void UppdateraOvrigaUpplysningarKnappar(bool pEditMode)
        {
            // The two buttons are always set opposite to each other: in edit mode the text boxes
            // in tableLayoutPanel11 and Save are enabled and Edit is disabled, otherwise the
            // reverse, so exactly one of Save or Edit can be clicked.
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


        /// <summary>
        /// Saves the start date, end date and note of the current period. On success it reloads the
        /// period section and resets the bindings; on failure it only shows a message.
        /// </summary>
        private void UpdateYear()
        {
            // The confirmation is shown only when the confirmonedit setting converts to true. This
            // check is outside the try block, so an exception from reading or converting the
            // setting is not handled by the catch below.
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                // Placeholders 0 and 1 are two line breaks and placeholder 2 is the year. Button2
                // (No) is the default, so pressing Enter cancels instead of saving.
                var answer = RadMessageBox.Show(this, string.Format("Är du säker på att du vill spara ändringar för{0}{1}{2}",
                    Environment.NewLine, Environment.NewLine, mAr), "Redovisningsperiod - ändra",
                    MessageBoxButtons.YesNo, RadMessageIcon.Exclamation,
                    MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();
                // Answering No leaves the period and the form unchanged.
                if (answer == DialogResult.No)
                {
                    return;
                }
            }

            // Only the dates and the note come from the screen. Year, period id and period number
            // come from the fields, and Last is always false, so this save cannot move the period
            // to another year or renumber it. For example, the note "  hyra  " is stored as
            // "hyra".
            var period = new PeriodDto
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
            try
            {
                // The return value must be exactly 1 to count as success. Zero and any other count
                // both take the error branch, and no data is reloaded in that case.
                int antal = mPeriodBusiness.Update(period);
                if (antal == 1)
                {
                    // Section data is reloaded first and the bindings are reset after, so the
                    // bound controls pick up the saved period before the reminder is shown.
                    UpdateSectionYearData();
                    ResetDataBindinings();
                    // This reminder asks the user to remove, by hand, bookings that fall outside
                    // the new start and end dates and to check opening amounts. Nothing in this
                    // method does either task.
                    RadMessageBox.Show(string.Format("VIKTIGT! Om du ändrat periodens datum måste manuellt ta bort eventuella bokföringshändelser som ligger utanför periodens start och slutdatum.{0}Se även till att kontrollera ing belopp för bankmedel, tillgångar och skulder!", Environment.NewLine),
                        SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    RadMessageBox.Show(String.Format("Redovisningsperioden kan inte uppdateras.{0}{1}{2}", Environment.NewLine, Environment.NewLine, mAr),
                        SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Formatting the exception puts its full string, type, message and stack trace,
                // after two line breaks. The period and the screen stay as they were.
                RadMessageBox.Show(String.Format("Redovisningsperioden kan inte uppdateras.{0}{1}{2}", Environment.NewLine, Environment.NewLine,
                             ex), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        #endregion

        #region Update Section Helper Method

        /// <summary>
        /// Maps a menu tag to a section. The comparison ignores case because of ToLower, so
        /// "Inkomster" and "inkomster" select the same box.
        /// </summary>
        private void UpdateMenuSelection(string pNodeTag)
        {
            // The currently visible box is captured before anything changes, so it can be hidden
            // once the new one is known.
            RadGroupBox hideGroupBox = mCurrentSection;
            RadGroupBox showGroupBox = null;

            // Closing is checked before the year redirect below. Otherwise, with mAr at 0, "stäng"
            // would be turned into the period section and the form could not be closed.
            if (pNodeTag.ToLower() == "stäng")
            {
                Close();
                return;
            }

            // Example: mAr is 0 and the tag is "Utgifter". The tag becomes "redovisning period",
            // grpAr is shown and UpdateSectionYearData runs instead of the expenses code.
            if (mAr == 0 && pNodeTag.ToLower() != "redovisning period")
            {
                // Gå upp så det läggs upp ett år, om inte ett år finns
                pNodeTag = "redovisning period";
            }

            // Each case picks its group box, loads that section's data and, for most sections,
            // updates its buttons, before any visibility changes happen below.
            switch (pNodeTag.ToLower())
            {
                case "huvudman":
                    showGroupBox = grpHuvudmanUppgifter;
                    UpdateSectionContactData();
                    break;
                case "redovisning period":
                    showGroupBox = grpAr;
                    UpdateSectionYearData();
                    break;
                case "bankkonton/kontanter":
                    showGroupBox = grpBankmedel;
                    UpdateSectionBankmedelData();
                    UppdateraBankmedelKnappar();
                    break;
                case "överföringar":
                    showGroupBox = grpOverforingar;
                    UpdateOverforingarData(-1);
                    UppdateraOverforingarKnappar();
                    break;
                case "återkommande händelser":
                    showGroupBox = grpAutoTransaktioner;
                    UpdateAutotransaktionerData();
                    UppdateraAutotransaktionerKnappar();
                    break;
                case "fastigheter/värdepapper":
                    showGroupBox = grpTillgangar;
                    UpdateSectionTillgangarData();
                    UppdateraTillgangarKnappar();
                    break;
                case "inkomster":
                    showGroupBox = grpInkomster;
                    UpdateSectionInkomsterData(-1);
                    UppdateraInkomsterKnappar();
                    break;
                case "utgifter":
                    showGroupBox = grpUtgifter;
                    UpdateSectionUtgifterData(-1);
                    UppdateraUtgifterKnappar();
                    break;
                case "skulder":
                    showGroupBox = grpSkulder;
                    UpdateSectionSkulderData();
                    UppdateraSkulderKnappar();
                    break;
                case "övriga upplysningar":
                    showGroupBox = grpUpplysningar;
                    UpdateAnnualNoteData();
                    break;
                case "körjournal":
                    showGroupBox = grpKorjournal;
                    UpdateSectionKorjournalData();
                    UppdateraKorjournalKnappar();
                    break;
                case "dagbok":
                    showGroupBox = grpDagbok;
                    // "dagbok" and "dagbok & körjournal" share grpDagbok and load the same data.
                    // Only the caption differs, and it is set before loading.
                    grpDagbok.Text = "Dagbok";
                    UpdateSectionDagbokData(-1);
                    UppdateraDagbokKnappar();
                    break;
                case "dagbok & körjournal":
                    showGroupBox = grpDagbok;
                    grpDagbok.Text = "Dagbok & körjournal";
                    UpdateSectionDagbokData(-1);
                    UppdateraDagbokKnappar();
                    break;
                case "bilagor":
                    showGroupBox = grpBilagor;
                    UpdateAttachmentsData();
                    UppdateraBilagorKnappar();
                    break;
                case "utskrifter och rapporter":
                    showGroupBox = grpRapporter;
                    // The reports section loads no data. It only selects the first entry of
                    // listRapporter, so that list needs at least one item.
                    listRapporter.Items[0].Selected = true;
                    break;
                case "kontaktpersoner":
                    showGroupBox = grpKontakter;
                    UpdateSectionKontakterData();
                    UppdateraKontakterKnappar();
                    break;
                case "kontroll och justeringar":
                    // This section is shown as is, with no data load or button update.
                    showGroupBox = grpKontrollJusteringar;
                    break;
                case "stäng":
                    Close();
                    break;
                default:
                    // An unknown tag leaves nothing to show. The previous section is still hidden
                    // below, so the area ends up empty and mCurrentSection becomes null.
                    showGroupBox = null;
                    break;
            }

            // The current section is recorded before visibility changes so the next call hides the
            // right box. Picking the already visible section hides it and shows it again, and its
            // data is still reloaded.
            mCurrentSection = showGroupBox;
            if (hideGroupBox != null)
            {
                hideGroupBox.Visible = false;
            }
            if (showGroupBox == null)
            {
                return;
            }
            showGroupBox.Visible = true;
            // BringToFront places the shown box above its sibling controls in the same container.
            showGroupBox.BringToFront();
        }

        #endregion

    }
}
