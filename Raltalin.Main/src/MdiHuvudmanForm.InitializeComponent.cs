/*
 * Builds the ward workspace form in code. InitializeComponent creates every control and then
 * configures one section after another through the static helpers below. The helpers set names,
 * texts, docking and event handlers, and place controls in table cells. Each section ends as a
 * group box that SetSection leaves hidden, and all of them are stacked in splitPanel2, so the
 * right-hand side stays empty until other code makes one visible. Layout stays suspended for the
 * whole build, and the helpers only attach handlers with +=, so configuring a control twice
 * attaches its handler twice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// The layout of the ward workspace: the section tree on the left and one group box per
    /// section on the right, of which UpdateMenuSelection shows one at a time. The tree's node
    /// texts are the section names the code dispatches on, and its node positions are those the
    /// code indexes (Nodes[1] is the period with its sections below it).
    /// </summary>
    public partial class MdiHuvudmanForm
    {
        /// <summary>
        /// All controls are constructed first, so every configuring block below finds the controls
        /// it places already created. ResumeLayout(false) at the end leaves the first layout pass
        /// to the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            radSplitContainerMain = new RadSplitContainer();
            splitPanel1 = new SplitPanel();
            splitPanel2 = new SplitPanel();
            treeViewHuvudmany = new RadTreeView();
            errorProvider1 = new ErrorProvider(components);

            grpHuvudmanUppgifter = new RadGroupBox();
            tblHuvudmanUppgifter = new TableLayoutPanel();
            tableLayoutPanel13 = new TableLayoutPanel();
            radLabel1 = new RadLabel();
            txtHuvudmanFornamn = new RadTextBox();
            radLabel2 = new RadLabel();
            txtHuvudmanEfternamn = new RadTextBox();
            lblPersonnummer = new RadLabel();
            txtHuvudmanPersnr = new RadTextBox();
            radLabel6 = new RadLabel();
            txtHuvudmanAddress = new RadTextBox();
            radLabel7 = new RadLabel();
            txtHuvudmanPostnr = new RadTextBox();
            radLabel9 = new RadLabel();
            txtHuvudmanOrt = new RadTextBox();
            radLabel8 = new RadLabel();
            txtHuvudmanAddress2 = new RadTextBox();
            radLabel41 = new RadLabel();
            txtHuvudmanPostnr2 = new RadTextBox();
            radLabel5 = new RadLabel();
            txtHuvudmanOrt2 = new RadTextBox();
            radLabel10 = new RadLabel();
            txtHuvudmanTeleDag = new RadTextBox();
            radLabel11 = new RadLabel();
            txtHuvudmanTeleKvall = new RadTextBox();
            radLabel12 = new RadLabel();
            txtHuvudmanTeleMobil = new RadTextBox();
            radLabel4 = new RadLabel();
            txtHuvudmanEpost = new RadTextBox();
            lblHmBitradeNamn = new RadLabel();
            txtHmBitradeNamn = new RadTextBox();
            lblHmBitradeTele = new RadLabel();
            txtHmBitradeTele = new RadTextBox();
            radLabel22 = new RadLabel();
            ddHuvudmanForvaltartyp = new RadDropDownList();
            radLabel25 = new RadLabel();
            ddHuvudmanTyp = new RadDropDownList();
            radLabel27 = new RadLabel();
            ddHuvudmanKontoplan = new RadDropDownList();
            btnHuvudmanAndra = new RadButton();
            btnHuvudmanSpara = new RadButton();
            btnHuvudmanAvbryt = new RadButton();
            btnHuvudmanOverformyndarinfo = new RadButton();
            btnHuvudmanArkivering = new RadButton();
            lblHuvudmanArkiveradStatus = new RadLabel();

            grpAr = new RadGroupBox();
            lblSectionYearMustCreate = new Label();
            tblLayoutPeriod = new TableLayoutPanel();
            radLabel15 = new RadLabel();
            lblSectionCurrentPeriod = new RadLabel();
            radLabel13 = new RadLabel();
            dateTimeSectionYearStart = new RadDateTimePicker();
            radLabel14 = new RadLabel();
            dateTimeSectionYearEnd = new RadDateTimePicker();
            radLabel38 = new RadLabel();
            txtPeriodNoteringar = new RadTextBox();
            radLabel16 = new RadLabel();
            listViewPeriods = new RadListView();
            chkArVisaDiagram = new RadCheckBox();
            btnSparaDiagramSetting = new RadButton();
            radChartView1 = new RadChartView();
            tableLayoutPanel6 = new TableLayoutPanel();
            btnSectionArNy = new RadButton();
            btnSectionArSpara = new RadButton();
            btnSectionArRadera = new RadButton();
            btnSectionArPrintDiagram = new RadButton();

            grpBankmedel = new RadGroupBox();
            pageViewBankmedel = new RadPageView();
            radPageViewPage1 = new RadPageViewPage();
            radPageViewPage2 = new RadPageViewPage();
            gridBankmedel = new RadGridView();
            gridBankmedel2 = new RadGridView();
            tableLayoutPanel14 = new TableLayoutPanel();
            btnBankmedelNy = new RadButton();
            btnBankmedelAndra = new RadButton();
            btnBankmedelRadera = new RadButton();
            btnBankmedelVisaTransaktioner = new RadButton();
            btnSectionBankmedelPrint = new RadButton();

            grpOverforingar = new RadGroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            gridOverforingar = new RadGridView();
            btnSectionOverforingarNy = new RadButton();
            btnSectionOverforingarAndra = new RadButton();
            btnSectionOverforingarRadera = new RadButton();
            btnSectionOverforingarPrintDetalj = new RadButton();
            btnSectionOverforingarPrintLista = new RadButton();

            grpAutoTransaktioner = new RadGroupBox();
            tableLayoutPanel5 = new TableLayoutPanel();
            gridAutoTransaktioner = new RadGridView();
            btnAutotransaktionAndra = new RadButton();
            btnAutotransaktionRadera = new RadButton();
            btnSectionAutotransaktionerShowCurrentList = new RadButton();
            btnAutotransaktionPrint = new RadButton();

            grpTillgangar = new RadGroupBox();
            tableLayoutPanel8 = new TableLayoutPanel();
            gridTillgangar = new RadGridView();
            btnSectionTillgangarNy = new RadButton();
            btnSectionTillgangarAndra = new RadButton();
            btnSectionTillgangarRadera = new RadButton();
            btnSectionTillgangarPrint = new RadButton();

            grpInkomster = new RadGroupBox();
            tableLayoutPanel3 = new CustomTableLayout();
            gridInkomster = new RadGridView();
            btnSectionInkomsterNy = new RadButton();
            btnSectionInkomsterAndra = new RadButton();
            btnSectionInkomsterRadera = new RadButton();
            btnSectionInkomsterPrintDetalj = new RadButton();
            btnSectionInkomsterPrintLista = new RadButton();

            grpUtgifter = new RadGroupBox();
            tableLayoutPanel2 = new CustomTableLayout();
            gridUtgifter = new RadGridView();
            btnSectionUtgifterNy = new RadButton();
            btnSectionUtgifterAndra = new RadButton();
            btnSectionUtgifterRadera = new RadButton();
            btnSectionUtgifterPrintDetalj = new RadButton();
            btnSectionUtgifterPrintLista = new RadButton();

            grpSkulder = new RadGroupBox();
            tableLayoutPanel7 = new TableLayoutPanel();
            gridSkulder = new RadGridView();
            btnSectionSkulderNy = new RadButton();
            btnSectionSkulderAndra = new RadButton();
            btnSectionSkulderRadera = new RadButton();
            btnSectionSkulderPrint = new RadButton();
            btnSectionSkulderPrintDetalj = new RadButton();

            grpUpplysningar = new RadGroupBox();
            tableLayoutPanel11 = new TableLayoutPanel();
            txtUpplysningar = new RadTextBox();
            btnSectionAnuallNoteEdit = new RadButton();
            btnSectionAnuallNoteSave = new RadButton();
            btnSectionAnuallNotePrint = new RadButton();

            grpKorjournal = new RadGroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            gridKorjournal = new RadGridView();
            btnKorjournalNy = new RadButton();
            btnKorjournalAndra = new RadButton();
            btnKorjournalRadera = new RadButton();
            btnKorjournalPrint = new RadButton();

            grpDagbok = new RadGroupBox();
            tblLayoutDagbok = new CustomTableLayout();
            gridDagbok = new RadGridView();
            btnDagbokNy = new RadButton();
            btnDagbokAndra = new RadButton();
            btnDagbokRadera = new RadButton();
            btnDagbokSkrivut = new RadButton();
            btnDagbokSkrivutMarkerad = new RadButton();
            btnDagbokPrintKorjournal = new RadButton();

            grpBilagor = new RadGroupBox();
            tableLayoutPanel9 = new TableLayoutPanel();
            gridBilagor = new RadGridView();
            btnBilagorNy = new RadButton();
            btnBilagorAndra = new RadButton();
            btnBilagorRadera = new RadButton();
            btnPrintBilagor = new RadButton();

            grpRapporter = new RadGroupBox();
            tblLayoutRapporter = new TableLayoutPanel();
            listRapporter = new RadListControl();
            radioPrintInkomst = new RadRadioButton();
            radioPrintUtgift = new RadRadioButton();
            lblRapporterFran = new RadLabel();
            datePrintRapporterFran = new RadDateTimePicker();
            lblRapporterTill = new RadLabel();
            datePrintRapporterTill = new RadDateTimePicker();
            lblRapporterManad = new RadLabel();
            ddPrintPeriod = new RadDropDownList();
            lblRapporterKonto = new RadLabel();
            ddPrintDokumentKonto = new RadDropDownList();
            btnRapporterPrint = new RadButton();

            grpKontakter = new RadGroupBox();
            tableLayoutPanel10 = new TableLayoutPanel();
            gridKontakter = new RadGridView();
            btnSectionKontakterNy = new RadButton();
            btnSectionKontakterAndra = new RadButton();
            btnSectionKontakterRadera = new RadButton();
            btnSectionKontakterPrint = new RadButton();

            grpDokument = new RadGroupBox();
            tableLayoutPanel12 = new TableLayoutPanel();
            gridViewDokument = new RadGridView();
            btnDokumentNy = new RadButton();
            btnDokumentAndra = new RadButton();
            btnDokumentRadera = new RadButton();
            btnDokumentSkrivut = new RadButton();
            radPrintDocument1 = new RadPrintDocument();
            radPrintDocument2 = new RadPrintDocument();

            grpKontrollJusteringar = new RadGroupBox();
            tblkontrollJusteringar = new TableLayoutPanel();
            radGroupBox3 = new RadGroupBox();
            radLabel32 = new RadLabel();
            btnSectionKontrollJusteringarABCDKontroll = new RadButton();
            lblABCDkontrollStatus = new RadLabel();
            radGroupBox2 = new RadGroupBox();
            radLabel29 = new RadLabel();
            btnSectionKontrollJusteringarVerNrJustering = new RadButton();
            btnSectionKontrollJusteringarVerNrTabort = new RadButton();
            radGroupBox1 = new RadGroupBox();
            radLabel20 = new RadLabel();
            btnSectionKontrollJusteringarVerNrJusteringarRaderaPostnamn = new RadButton();

            radSplitContainerMain.SuspendLayout();
            SuspendLayout();

            //
            // treeViewHuvudmany: Nodes[1] is the period, its sections stand below it in the order
            // the code indexes (Nodes[1].Nodes[6] körjournal, [7] dagbok ...).
            //
            RadTreeNode nodeBankmedel = new RadTreeNode("Bankkonton/kontanter");
            nodeBankmedel.Nodes.Add(new RadTreeNode("Överföringar"));
            nodeBankmedel.Nodes.Add(new RadTreeNode("Återkommande händelser"));
            // Expanded before the nodes are in the tree: the tree cancels every later expand or
            // collapse (TreeViewHuvudmanyNodeExpandedChanging), and a node outside a tree expands
            // without drawing.
            nodeBankmedel.Expanded = true;
            RadTreeNode nodePeriod = new RadTreeNode("Redovisning period");
            nodePeriod.Nodes.Add(nodeBankmedel);
            nodePeriod.Nodes.Add(new RadTreeNode("Fastigheter/värdepapper"));
            nodePeriod.Nodes.Add(new RadTreeNode("Inkomster"));
            nodePeriod.Nodes.Add(new RadTreeNode("Utgifter"));
            nodePeriod.Nodes.Add(new RadTreeNode("Skulder"));
            nodePeriod.Nodes.Add(new RadTreeNode("Övriga upplysningar"));
            nodePeriod.Nodes.Add(new RadTreeNode("Körjournal"));
            nodePeriod.Nodes.Add(new RadTreeNode("Dagbok"));
            nodePeriod.Nodes.Add(new RadTreeNode("Bilagor"));
            nodePeriod.Nodes.Add(new RadTreeNode("Kontroll och justeringar"));
            nodePeriod.Nodes.Add(new RadTreeNode("Utskrifter och rapporter"));
            nodePeriod.Expanded = true;
            treeViewHuvudmany.Nodes.Add(new RadTreeNode("Huvudman"));
            treeViewHuvudmany.Nodes.Add(nodePeriod);
            treeViewHuvudmany.Nodes.Add(new RadTreeNode("Kontaktpersoner"));
            treeViewHuvudmany.Nodes.Add(new RadTreeNode("Dokument"));
            treeViewHuvudmany.Nodes.Add(new RadTreeNode("Stäng"));
            treeViewHuvudmany.Dock = DockStyle.Fill;
            treeViewHuvudmany.Name = "treeViewHuvudmany";
            treeViewHuvudmany.MouseUp += TreeViewHuvudmanyMouseUp;
            treeViewHuvudmany.SelectedNodeChanging += TreeViewHuvudmanySelectedNodeChanging;
            treeViewHuvudmany.SelectedNodeChanged += TreeViewHuvudmanySelectedNodeChanged;
            treeViewHuvudmany.NodeExpandedChanging += TreeViewHuvudmanyNodeExpandedChanging;

            //
            // Huvudman
            //
            AddField(tblHuvudmanUppgifter, radLabel1, "Förnamn", txtHuvudmanFornamn, "txtHuvudmanFornamn");
            AddField(tblHuvudmanUppgifter, radLabel2, "Efternamn", txtHuvudmanEfternamn, "txtHuvudmanEfternamn");
            AddField(tblHuvudmanUppgifter, lblPersonnummer, "Personnummer", txtHuvudmanPersnr, "txtHuvudmanPersnr");
            AddField(tblHuvudmanUppgifter, radLabel6, "Adress", txtHuvudmanAddress, "txtHuvudmanAddress");
            AddField(tblHuvudmanUppgifter, radLabel7, "Postnummer", txtHuvudmanPostnr, "txtHuvudmanPostnr");
            AddField(tblHuvudmanUppgifter, radLabel9, "Ort", txtHuvudmanOrt, "txtHuvudmanOrt");
            AddField(tblHuvudmanUppgifter, radLabel8, "Vistelseadress", txtHuvudmanAddress2, "txtHuvudmanAddress2");
            AddField(tblHuvudmanUppgifter, radLabel41, "Vistelse postnummer", txtHuvudmanPostnr2, "txtHuvudmanPostnr2");
            AddField(tblHuvudmanUppgifter, radLabel5, "Vistelseort", txtHuvudmanOrt2, "txtHuvudmanOrt2");
            AddField(tblHuvudmanUppgifter, radLabel10, "Telefon dag", txtHuvudmanTeleDag, "txtHuvudmanTeleDag");
            AddField(tblHuvudmanUppgifter, radLabel11, "Telefon kväll", txtHuvudmanTeleKvall, "txtHuvudmanTeleKvall");
            AddField(tblHuvudmanUppgifter, radLabel12, "Mobil", txtHuvudmanTeleMobil, "txtHuvudmanTeleMobil");
            AddField(tblHuvudmanUppgifter, radLabel4, "E-post", txtHuvudmanEpost, "txtHuvudmanEpost");
            AddField(tblHuvudmanUppgifter, lblHmBitradeNamn, "Biträdande god man", txtHmBitradeNamn, "txtHmBitradeNamn");
            AddField(tblHuvudmanUppgifter, lblHmBitradeTele, "Telefon biträdande", txtHmBitradeTele, "txtHmBitradeTele");
            AddField(tblHuvudmanUppgifter, radLabel22, "Förvaltartyp", ddHuvudmanForvaltartyp, "ddHuvudmanForvaltartyp");
            AddField(tblHuvudmanUppgifter, radLabel25, "Huvudmantyp", ddHuvudmanTyp, "ddHuvudmanTyp");
            AddField(tblHuvudmanUppgifter, radLabel27, "Kontoplan", ddHuvudmanKontoplan, "ddHuvudmanKontoplan");
            tblHuvudmanUppgifter.Name = "tblHuvudmanUppgifter";
            tblHuvudmanUppgifter.Dock = DockStyle.Top;
            tblHuvudmanUppgifter.AutoSize = true;
            // The fields are shown read only until Ändra (SetContactEditMode) turns them on.
            SetFieldsEnabled(tblHuvudmanUppgifter, false);
            ddHuvudmanForvaltartyp.DisplayMember = "Namn";
            ddHuvudmanTyp.DisplayMember = "Namn";
            ddHuvudmanKontoplan.DisplayMember = "PlanNamn";
            ddHuvudmanKontoplan.ValueMember = "Id";
            txtHuvudmanFornamn.Validated += TxtContactFirstNameValidated;
            txtHuvudmanEfternamn.Validated += TxtContactLastNameValidated;
            txtHuvudmanPersnr.Validated += TxtContactPersonnrValidated;
            txtHuvudmanPersnr.KeyPress += TxtContactPersonnrKeyPress;
            txtHuvudmanAddress.Validated += TxtContactAddress1Validated;
            txtHuvudmanPostnr.Validated += TxtContactPostalcodeValidated;
            txtHuvudmanPostnr.KeyPress += TxtContactPostalcodeKeyPress;
            txtHuvudmanOrt.Validated += TxtContactCityValidated;
            txtHuvudmanPostnr2.KeyPress += TxtHuvudmanPostnr2KeyPress;
            txtHuvudmanTeleDag.KeyPress += TxtContactPhoneDayKeyPress;
            txtHuvudmanTeleKvall.KeyPress += TxtContactPhoneEveningKeyPress;
            txtHuvudmanTeleMobil.KeyPress += TxtContactPhoneMobileKeyPress;
            SetButton(btnHuvudmanAndra, "btnHuvudmanAndra", "Ändra", BtnHuvudmanEditClick);
            SetButton(btnHuvudmanSpara, "btnHuvudmanSpara", "Spara", BtnHuvudmanSaveClick);
            SetButton(btnHuvudmanAvbryt, "btnHuvudmanAvbryt", "Avbryt", BtnHuvudmanCancelClick);
            SetButton(btnHuvudmanOverformyndarinfo, "btnHuvudmanOverformyndarinfo", "Överförmyndare", BtnHvudmanOverformyndareClick);
            SetButton(btnHuvudmanArkivering, "btnHuvudmanArkivering", "Arkivering", BtnHuvudmanArkiveringClick);
            btnHuvudmanSpara.Enabled = false;
            btnHuvudmanAvbryt.Enabled = false;
            btnHuvudmanArkivering.Enabled = false;
            lblHuvudmanArkiveradStatus.Name = "lblHuvudmanArkiveradStatus";
            lblHuvudmanArkiveradStatus.Text = "ARKIVERAD";
            lblHuvudmanArkiveradStatus.ForeColor = Color.Red;
            lblHuvudmanArkiveradStatus.Visible = false;
            SetButtonRow(tableLayoutPanel13, "tableLayoutPanel13", btnHuvudmanAndra, btnHuvudmanSpara, btnHuvudmanAvbryt,
                btnHuvudmanOverformyndarinfo, btnHuvudmanArkivering, lblHuvudmanArkiveradStatus);
            SetSection(grpHuvudmanUppgifter, "grpHuvudmanUppgifter", "Huvudman", tblHuvudmanUppgifter, tableLayoutPanel13);

            //
            // Redovisning period
            //
            lblSectionYearMustCreate.Name = "lblSectionYearMustCreate";
            lblSectionYearMustCreate.Text = "Huvudmannen har ingen redovisningsperiod. Skapa en ny period med knappen Ny period.";
            lblSectionYearMustCreate.ForeColor = Color.Red;
            lblSectionYearMustCreate.AutoSize = true;
            lblSectionYearMustCreate.Dock = DockStyle.Top;
            AddField(tblLayoutPeriod, radLabel15, "Aktuell period", lblSectionCurrentPeriod, "lblSectionCurrentPeriod");
            AddField(tblLayoutPeriod, radLabel13, "Startdatum", dateTimeSectionYearStart, "dateTimeSectionYearStart");
            AddField(tblLayoutPeriod, radLabel14, "Slutdatum", dateTimeSectionYearEnd, "dateTimeSectionYearEnd");
            AddField(tblLayoutPeriod, radLabel38, "Noteringar", txtPeriodNoteringar, "txtPeriodNoteringar");
            AddField(tblLayoutPeriod, radLabel16, "Perioder", listViewPeriods, "listViewPeriods");
            AddField(tblLayoutPeriod, chkArVisaDiagram, "Visa diagram", btnSparaDiagramSetting, "btnSparaDiagramSetting");
            tblLayoutPeriod.Name = "tblLayoutPeriod";
            tblLayoutPeriod.Dock = DockStyle.Top;
            tblLayoutPeriod.AutoSize = true;
            txtPeriodNoteringar.Multiline = true;
            txtPeriodNoteringar.Height = 60;
            txtPeriodNoteringar.TextChanged += TxtPeriodNoteringarTextChanged;
            listViewPeriods.Height = 100;
            listViewPeriods.DisplayMember = "Text";
            listViewPeriods.ValueMember = "PeriodId";
            listViewPeriods.SelectedIndexChanged += ListViewPeriodsSelectedIndexChanged;
            dateTimeSectionYearStart.ValueChanged += DateTimeYearValueChanged;
            dateTimeSectionYearEnd.ValueChanged += DateTimeYearValueChanged;
            chkArVisaDiagram.Name = "chkArVisaDiagram";
            chkArVisaDiagram.ToggleStateChanged += ChkArVisaDiagramToggleStateChanged;
            SetButton(btnSparaDiagramSetting, "btnSparaDiagramSetting", "Spara diagraminställning", BtnSparaDiagramSettingClick);
            radChartView1.Name = "radChartView1";
            radChartView1.Dock = DockStyle.Fill;
            radChartView1.Visible = false;
            SetButton(btnSectionArNy, "btnSectionArNy", "Ny period", BtnYearNewClick);
            SetButton(btnSectionArSpara, "btnSectionArSpara", "Spara", BtnYearSaveClick);
            SetButton(btnSectionArRadera, "btnSectionArRadera", "Ta bort period", BtnYearDeleteClick);
            SetButton(btnSectionArPrintDiagram, "btnSectionArPrintDiagram", "Skriv ut diagram", BtnSectionArPrintDiagramClick);
            SetButtonRow(tableLayoutPanel6, "tableLayoutPanel6", btnSectionArNy, btnSectionArSpara, btnSectionArRadera, btnSectionArPrintDiagram);
            SetSection(grpAr, "grpAr", "Redovisningsperiod", radChartView1, tblLayoutPeriod, lblSectionYearMustCreate, tableLayoutPanel6);
            radPrintDocument2.AssociatedObject = radChartView1;

            //
            // Bankkonton/kontanter: page 0 the accounts the trustee disposes of, page 1 the others
            //
            SetGrid(gridBankmedel, "gridBankmedel");
            SetGrid(gridBankmedel2, "gridBankmedel2");
            foreach (RadGridView grid in new[] { gridBankmedel, gridBankmedel2 })
            {
                SetColumns(grid,
                    new GridViewTextBoxColumn("Namn") { HeaderText = "Konto" },
                    new GridViewTextBoxColumn("StartSaldoFormatterad") { HeaderText = "Ingående saldo" },
                    new GridViewTextBoxColumn("SlutSaldoFormatterad") { HeaderText = "Utgående saldo" },
                    new GridViewTextBoxColumn("OfSparr") { HeaderText = "Överförmyndarspärr" },
                    new GridViewTextBoxColumn("BilagaNr") { HeaderText = "Bilaga" });
            }
            radPageViewPage1.Name = "radPageViewPage1";
            radPageViewPage1.Text = "Bankmedel som disponeras";
            radPageViewPage1.Controls.Add(gridBankmedel);
            radPageViewPage2.Name = "radPageViewPage2";
            radPageViewPage2.Text = "Bankmedel som ej disponeras";
            radPageViewPage2.Controls.Add(gridBankmedel2);
            pageViewBankmedel.Name = "pageViewBankmedel";
            pageViewBankmedel.Dock = DockStyle.Fill;
            pageViewBankmedel.Pages.Add(radPageViewPage1);
            pageViewBankmedel.Pages.Add(radPageViewPage2);
            pageViewBankmedel.SelectedPageChanged += PageViewBankmedelSelectedPageChanged;
            SetButton(btnBankmedelNy, "btnBankmedelNy", "Ny", BtnBankmedelNyttClick);
            SetButton(btnBankmedelAndra, "btnBankmedelAndra", "Ändra", BtnBankmedelAndraClick);
            SetButton(btnBankmedelRadera, "btnBankmedelRadera", "Ta bort", BtnBankmedelRaderaClick);
            SetButton(btnBankmedelVisaTransaktioner, "btnBankmedelVisaTransaktioner", "Visa transaktioner", BtnBankmedelTransaktionerClick);
            SetButton(btnSectionBankmedelPrint, "btnSectionBankmedelPrint", "Skriv ut", BtnBankmedelPrintClick);
            SetButtonRow(tableLayoutPanel14, "tableLayoutPanel14", btnBankmedelNy, btnBankmedelAndra, btnBankmedelRadera,
                btnBankmedelVisaTransaktioner, btnSectionBankmedelPrint);
            SetSection(grpBankmedel, "grpBankmedel", "Bankkonton / kontanter", pageViewBankmedel, tableLayoutPanel14);

            //
            // The list sections: a grid above a row of buttons
            //
            SetGrid(gridOverforingar, "gridOverforingar");
            SetColumns(gridOverforingar,
                new GridViewDateTimeColumn("TransaktionDatum") { HeaderText = "Datum" },
                new GridViewTextBoxColumn("Name") { HeaderText = "Överföring" },
                new GridViewTextBoxColumn("KontonnamnFran") { HeaderText = "Från konto" },
                new GridViewTextBoxColumn("KontonnamnTill") { HeaderText = "Till konto" },
                new GridViewTextBoxColumn("BeloppFormatterat") { HeaderText = "Belopp" },
                new GridViewTextBoxColumn("Note") { HeaderText = "Notering" });
            SetButton(btnSectionOverforingarNy, "btnSectionOverforingarNy", "Ny", BtnOverforingNewClick);
            SetButton(btnSectionOverforingarAndra, "btnSectionOverforingarAndra", "Ändra", BtnOverforingarAndraClick);
            SetButton(btnSectionOverforingarRadera, "btnSectionOverforingarRadera", "Ta bort", BtnOverforingDeletelick);
            SetButton(btnSectionOverforingarPrintDetalj, "btnSectionOverforingarPrintDetalj", "Skriv ut markerad", BtnOverforingarPrintDetaljClick);
            SetButton(btnSectionOverforingarPrintLista, "btnSectionOverforingarPrintLista", "Skriv ut lista", BtnOverforingarPrintListaClick);
            SetListSection(grpOverforingar, "grpOverforingar", "Överföringar", tableLayoutPanel4, "tableLayoutPanel4", gridOverforingar,
                btnSectionOverforingarNy, btnSectionOverforingarAndra, btnSectionOverforingarRadera, btnSectionOverforingarPrintDetalj, btnSectionOverforingarPrintLista);

            SetGrid(gridAutoTransaktioner, "gridAutoTransaktioner");
            SetColumns(gridAutoTransaktioner,
                new GridViewTextBoxColumn("Namn") { HeaderText = "Händelse" },
                new GridViewTextBoxColumn("TransaktionTypAsString") { HeaderText = "Typ" },
                new GridViewTextBoxColumn("Bankkonto1Namn") { HeaderText = "Konto" },
                new GridViewTextBoxColumn("Transaktionsdag") { HeaderText = "Dag" },
                new GridViewTextBoxColumn("BeloppFormaterat") { HeaderText = "Belopp" },
                new GridViewTextBoxColumn("Notering") { HeaderText = "Notering" });
            SetButton(btnAutotransaktionAndra, "btnAutotransaktionAndra", "Ändra", BtnAutotransaktionEditClick);
            SetButton(btnAutotransaktionRadera, "btnAutotransaktionRadera", "Ta bort", BtnAutotransaktionDeleteClick);
            SetButton(btnSectionAutotransaktionerShowCurrentList, "btnSectionAutotransaktionerShowCurrentList", "Visa aktuella", BtnSectionAutotransaktionerShowCurrentListClick);
            SetButton(btnAutotransaktionPrint, "btnAutotransaktionPrint", "Skriv ut", BtnAutotransaktionPrintClick);
            SetListSection(grpAutoTransaktioner, "grpAutoTransaktioner", "Återkommande händelser", tableLayoutPanel5, "tableLayoutPanel5", gridAutoTransaktioner,
                btnAutotransaktionAndra, btnAutotransaktionRadera, btnSectionAutotransaktionerShowCurrentList, btnAutotransaktionPrint);

            SetGrid(gridTillgangar, "gridTillgangar");
            SetColumns(gridTillgangar,
                new GridViewTextBoxColumn("Namn") { HeaderText = "Fastighet / värdepapper" },
                new GridViewTextBoxColumn("Antal") { HeaderText = "Antal" },
                new GridViewCheckBoxColumn("Fastighet") { HeaderText = "Fastighet" },
                new GridViewTextBoxColumn("StartSaldoFormatterad") { HeaderText = "Ingående värde" },
                new GridViewTextBoxColumn("SlutSaldoFormatterad") { HeaderText = "Utgående värde" },
                new GridViewTextBoxColumn("BilagaNr") { HeaderText = "Bilaga" },
                new GridViewTextBoxColumn("Noteringar") { HeaderText = "Noteringar" });
            SetButton(btnSectionTillgangarNy, "btnSectionTillgangarNy", "Ny", BtnTillgangNyClick);
            SetButton(btnSectionTillgangarAndra, "btnSectionTillgangarAndra", "Ändra", BtnTillgangarAndraClick);
            SetButton(btnSectionTillgangarRadera, "btnSectionTillgangarRadera", "Ta bort", BtnTillgangarRaderaClick);
            SetButton(btnSectionTillgangarPrint, "btnSectionTillgangarPrint", "Skriv ut", BtnTillgangarPrintClick);
            SetListSection(grpTillgangar, "grpTillgangar", "Fastigheter / värdepapper", tableLayoutPanel8, "tableLayoutPanel8", gridTillgangar,
                btnSectionTillgangarNy, btnSectionTillgangarAndra, btnSectionTillgangarRadera, btnSectionTillgangarPrint);

            SetGrid(gridInkomster, "gridInkomster");
            SetColumns(gridInkomster,
                new GridViewDateTimeColumn("TransaktionDatum") { HeaderText = "Datum" },
                new GridViewTextBoxColumn("Namn") { HeaderText = "Inkomst" },
                new GridViewTextBoxColumn("KontoNamn") { HeaderText = "Konto" },
                new GridViewTextBoxColumn("BeloppFormaterat") { HeaderText = "Belopp" },
                new GridViewTextBoxColumn("VerifikationNr") { HeaderText = "Ver nr" },
                new GridViewTextBoxColumn("BilagaNr") { HeaderText = "Bilaga" },
                new GridViewCheckBoxColumn("Skattepliktig") { HeaderText = "Skattepliktig" },
                new GridViewTextBoxColumn("Notering") { HeaderText = "Notering" });
            SetButton(btnSectionInkomsterNy, "btnSectionInkomsterNy", "Ny", BtnInkomsterNewClick);
            SetButton(btnSectionInkomsterAndra, "btnSectionInkomsterAndra", "Ändra", BtnInkomsterEditClick);
            SetButton(btnSectionInkomsterRadera, "btnSectionInkomsterRadera", "Ta bort", BtnInkomsterDeleteClick);
            SetButton(btnSectionInkomsterPrintDetalj, "btnSectionInkomsterPrintDetalj", "Skriv ut markerad", BtnInkomsterPrintDetaljClick);
            SetButton(btnSectionInkomsterPrintLista, "btnSectionInkomsterPrintLista", "Skriv ut lista", BtnInkomsterPrintListaClick);
            SetListSection(grpInkomster, "grpInkomster", "Inkomster", tableLayoutPanel3, "tableLayoutPanel3", gridInkomster,
                btnSectionInkomsterNy, btnSectionInkomsterAndra, btnSectionInkomsterRadera, btnSectionInkomsterPrintDetalj, btnSectionInkomsterPrintLista);

            SetGrid(gridUtgifter, "gridUtgifter");
            SetColumns(gridUtgifter,
                new GridViewDateTimeColumn("TransaktionDatum") { HeaderText = "Datum" },
                new GridViewTextBoxColumn("Namn") { HeaderText = "Utgift" },
                new GridViewTextBoxColumn("KontoNamn") { HeaderText = "Konto" },
                new GridViewTextBoxColumn("BeloppFormaterat") { HeaderText = "Belopp" },
                new GridViewTextBoxColumn("VerifikationNr") { HeaderText = "Ver nr" },
                new GridViewTextBoxColumn("BilagaNr") { HeaderText = "Bilaga" },
                new GridViewTextBoxColumn("Notering") { HeaderText = "Notering" });
            SetButton(btnSectionUtgifterNy, "btnSectionUtgifterNy", "Ny", BtnUtgifterNewClick);
            SetButton(btnSectionUtgifterAndra, "btnSectionUtgifterAndra", "Ändra", BtnUtgiftersEditClick);
            SetButton(btnSectionUtgifterRadera, "btnSectionUtgifterRadera", "Ta bort", BtnUtgifterDeleteClick);
            SetButton(btnSectionUtgifterPrintDetalj, "btnSectionUtgifterPrintDetalj", "Skriv ut markerad", BtnUtgifterPrintDetaljClick);
            SetButton(btnSectionUtgifterPrintLista, "btnSectionUtgifterPrintLista", "Skriv ut lista", BtnUtgifterPrintListaClick);
            SetListSection(grpUtgifter, "grpUtgifter", "Utgifter", tableLayoutPanel2, "tableLayoutPanel2", gridUtgifter,
                btnSectionUtgifterNy, btnSectionUtgifterAndra, btnSectionUtgifterRadera, btnSectionUtgifterPrintDetalj, btnSectionUtgifterPrintLista);

            SetGrid(gridSkulder, "gridSkulder");
            SetColumns(gridSkulder,
                new GridViewTextBoxColumn("Namn") { HeaderText = "Skuld" },
                new GridViewTextBoxColumn("StartSaldoFormatterad") { HeaderText = "Ingående skuld" },
                new GridViewTextBoxColumn("SlutSaldoFormatterad") { HeaderText = "Utgående skuld" },
                new GridViewTextBoxColumn("BilagaNr") { HeaderText = "Bilaga" },
                new GridViewTextBoxColumn("Noteringar") { HeaderText = "Noteringar" });
            SetButton(btnSectionSkulderNy, "btnSectionSkulderNy", "Ny", BtnSkulderNewClick);
            SetButton(btnSectionSkulderAndra, "btnSectionSkulderAndra", "Ändra", BtnSkulderEditClick);
            SetButton(btnSectionSkulderRadera, "btnSectionSkulderRadera", "Ta bort", BtnSkulderDeleteClick);
            SetButton(btnSectionSkulderPrint, "btnSectionSkulderPrint", "Skriv ut lista", BtnSkulderPrintClick);
            SetButton(btnSectionSkulderPrintDetalj, "btnSectionSkulderPrintDetalj", "Skriv ut markerad", btnSectionSkulderPrintDetalj_Click);
            SetListSection(grpSkulder, "grpSkulder", "Skulder", tableLayoutPanel7, "tableLayoutPanel7", gridSkulder,
                btnSectionSkulderNy, btnSectionSkulderAndra, btnSectionSkulderRadera, btnSectionSkulderPrint, btnSectionSkulderPrintDetalj);

            SetGrid(gridKorjournal, "gridKorjournal");
            SetColumns(gridKorjournal,
                new GridViewDateTimeColumn("Datum") { HeaderText = "Datum" },
                new GridViewTextBoxColumn("Namn") { HeaderText = "Ärende" },
                new GridViewTextBoxColumn("Fran") { HeaderText = "Från" },
                new GridViewTextBoxColumn("Till") { HeaderText = "Till" },
                new GridViewTextBoxColumn("Distans") { HeaderText = "Km" },
                new GridViewTextBoxColumn("Information") { HeaderText = "Information" });
            SetButton(btnKorjournalNy, "btnKorjournalNy", "Ny", BtnKorjournalNyClick);
            SetButton(btnKorjournalAndra, "btnKorjournalAndra", "Ändra", BtnKorjournalAndraClick);
            SetButton(btnKorjournalRadera, "btnKorjournalRadera", "Ta bort", BtnKorjournalRaderaClick);
            SetButton(btnKorjournalPrint, "btnKorjournalPrint", "Skriv ut", BtnKorjournalPrintClick);
            SetListSection(grpKorjournal, "grpKorjournal", "Körjournal", tableLayoutPanel1, "tableLayoutPanel1", gridKorjournal,
                btnKorjournalNy, btnKorjournalAndra, btnKorjournalRadera, btnKorjournalPrint);

            SetGrid(gridDagbok, "gridDagbok");
            SetColumns(gridDagbok,
                new GridViewDateTimeColumn("Datum") { HeaderText = "Datum" },
                new GridViewTextBoxColumn("Namn") { HeaderText = "Händelse" },
                new GridViewTextBoxColumn("Information") { HeaderText = "Information" },
                new GridViewTextBoxColumn("Tidatgang") { HeaderText = "Tidsåtgång" },
                new GridViewTextBoxColumn("UttlaggPengarFormaterat") { HeaderText = "Utlägg" });
            SetButton(btnDagbokNy, "btnDagbokNy", "Ny", BtnDagbokNyClick);
            SetButton(btnDagbokAndra, "btnDagbokAndra", "Ändra", BtnDagbokAndraClick);
            SetButton(btnDagbokRadera, "btnDagbokRadera", "Ta bort", BtnDagbokRaderaClick);
            SetButton(btnDagbokSkrivut, "btnDagbokSkrivut", "Skriv ut", BtnDagbokSkrivutClick);
            SetButton(btnDagbokSkrivutMarkerad, "btnDagbokSkrivutMarkerad", "Skriv ut markerad", BtnDagbokSkrivutMarkeradClick);
            SetButton(btnDagbokPrintKorjournal, "btnDagbokPrintKorjournal", "Skriv ut körjournal", BtnKorjournalPrintClick);
            SetListSection(grpDagbok, "grpDagbok", "Dagbok", tblLayoutDagbok, "tblLayoutDagbok", gridDagbok,
                btnDagbokNy, btnDagbokAndra, btnDagbokRadera, btnDagbokSkrivut, btnDagbokSkrivutMarkerad, btnDagbokPrintKorjournal);

            SetGrid(gridBilagor, "gridBilagor");
            SetColumns(gridBilagor,
                new GridViewTextBoxColumn("BilagaNummer") { HeaderText = "Nr" },
                new GridViewTextBoxColumn("Namn") { HeaderText = "Bilaga" },
                new GridViewTextBoxColumn("Notering") { HeaderText = "Notering" });
            SetButton(btnBilagorNy, "btnBilagorNy", "Ny", BtnBilagorNyClick);
            SetButton(btnBilagorAndra, "btnBilagorAndra", "Ändra", BtnBilagorAndraClick);
            SetButton(btnBilagorRadera, "btnBilagorRadera", "Ta bort", BtnBilagorRaderaClick);
            SetButton(btnPrintBilagor, "btnPrintBilagor", "Skriv ut", BtnPrintBilagorClick);
            SetListSection(grpBilagor, "grpBilagor", "Bilagor", tableLayoutPanel9, "tableLayoutPanel9", gridBilagor,
                btnBilagorNy, btnBilagorAndra, btnBilagorRadera, btnPrintBilagor);

            SetGrid(gridKontakter, "gridKontakter");
            SetColumns(gridKontakter,
                new GridViewTextBoxColumn("Fornamn") { HeaderText = "Förnamn" },
                new GridViewTextBoxColumn("Efternamn") { HeaderText = "Efternamn" },
                new GridViewTextBoxColumn("RelationTyp") { HeaderText = "Relation" },
                new GridViewTextBoxColumn("TelefonDag") { HeaderText = "Telefon" },
                new GridViewTextBoxColumn("TelefonMobil") { HeaderText = "Mobil" },
                new GridViewTextBoxColumn("Epost") { HeaderText = "E-post" });
            SetButton(btnSectionKontakterNy, "btnSectionKontakterNy", "Ny", BtnKontakterNyClick);
            SetButton(btnSectionKontakterAndra, "btnSectionKontakterAndra", "Ändra", BtnKontakterAndraClick);
            SetButton(btnSectionKontakterRadera, "btnSectionKontakterRadera", "Ta bort", BtnKontakterRaderaClick);
            SetButton(btnSectionKontakterPrint, "btnSectionKontakterPrint", "Skriv ut", BtnKontakterPrintClick);
            SetListSection(grpKontakter, "grpKontakter", "Kontaktpersoner", tableLayoutPanel10, "tableLayoutPanel10", gridKontakter,
                btnSectionKontakterNy, btnSectionKontakterAndra, btnSectionKontakterRadera, btnSectionKontakterPrint);

            SetGrid(gridViewDokument, "gridViewDokument");
            SetColumns(gridViewDokument,
                new GridViewDateTimeColumn("SparadDatum") { HeaderText = "Sparad" },
                new GridViewTextBoxColumn("Dokumentnamn") { HeaderText = "Dokument" },
                new GridViewTextBoxColumn("Beskrivning") { HeaderText = "Beskrivning" },
                new GridViewTextBoxColumn("Dokumenttyp") { HeaderText = "Typ" },
                new GridViewTextBoxColumn("Link") { HeaderText = "Sökväg" });
            SetButton(btnDokumentNy, "btnDokumentNy", "Ny", BtnDokumentNyClick);
            SetButton(btnDokumentAndra, "btnDokumentAndra", "Ändra", BtnDokumentAndraClick);
            SetButton(btnDokumentRadera, "btnDokumentRadera", "Ta bort", BtnDokumentRaderaClick);
            SetButton(btnDokumentSkrivut, "btnDokumentSkrivut", "Skriv ut", BtnDokumentSkrivutClick);
            SetListSection(grpDokument, "grpDokument", "Dokument", tableLayoutPanel12, "tableLayoutPanel12", gridViewDokument,
                btnDokumentNy, btnDokumentAndra, btnDokumentRadera, btnDokumentSkrivut);
            radPrintDocument1.AssociatedObject = gridViewDokument;

            //
            // Övriga upplysningar: the note is read only until Redigera (UppdateraOvrigaUpplysningarKnappar)
            //
            txtUpplysningar.Name = "txtUpplysningar";
            txtUpplysningar.Multiline = true;
            txtUpplysningar.ScrollBars = ScrollBars.Vertical;
            txtUpplysningar.Dock = DockStyle.Fill;
            txtUpplysningar.Enabled = false;
            SetButton(btnSectionAnuallNoteEdit, "btnSectionAnuallNoteEdit", "Redigera", BtnUpplysningarEditClick);
            SetButton(btnSectionAnuallNoteSave, "btnSectionAnuallNoteSave", "Spara", BtnUpplysningarSaveClick);
            SetButton(btnSectionAnuallNotePrint, "btnSectionAnuallNotePrint", "Skriv ut", BtnUpplysningarPrintClick);
            btnSectionAnuallNoteSave.Enabled = false;
            SetListSection(grpUpplysningar, "grpUpplysningar", "Övriga upplysningar", tableLayoutPanel11, "tableLayoutPanel11", txtUpplysningar,
                btnSectionAnuallNoteEdit, btnSectionAnuallNoteSave, btnSectionAnuallNotePrint);
            grpUpplysningar.Leave += GrpUpplysningarLeave;

            //
            // Utskrifter och rapporter: the report list (utskrifter.xml) and the parameters the
            // chosen report shows
            //
            listRapporter.Name = "listRapporter";
            listRapporter.Dock = DockStyle.Fill;
            listRapporter.DisplayMember = "Namn";
            listRapporter.ValueMember = "Id";
            listRapporter.ItemDataBound += ListRapporterItemDataBound;
            listRapporter.SelectedIndexChanged += ListRapporterSelectedIndexChanged;
            listRapporter.DoubleClick += ListRapporterDoubleClick;
            radioPrintInkomst.Name = "radioPrintInkomst";
            radioPrintInkomst.Text = "Inkomster";
            radioPrintInkomst.ToggleStateChanged += RadioPrintInkomstToggleStateChanged;
            radioPrintUtgift.Name = "radioPrintUtgift";
            radioPrintUtgift.Text = "Utgifter";
            lblRapporterFran.Text = "Från";
            datePrintRapporterFran.Name = "datePrintRapporterFran";
            lblRapporterTill.Text = "Till";
            datePrintRapporterTill.Name = "datePrintRapporterTill";
            lblRapporterManad.Text = "Månad";
            ddPrintPeriod.Name = "ddPrintPeriod";
            ddPrintPeriod.DropDownStyle = RadDropDownStyle.DropDownList;
            foreach (string manad in new[] { "Hela året", "Januari", "Februari", "Mars", "April", "Maj", "Juni", "Juli", "Augusti", "September", "Oktober", "November", "December" })
            {
                ddPrintPeriod.Items.Add(new RadListDataItem(manad));
            }
            ddPrintPeriod.SelectedIndex = 0;
            lblRapporterKonto.Text = "Konto";
            ddPrintDokumentKonto.Name = "ddPrintDokumentKonto";
            ddPrintDokumentKonto.DropDownStyle = RadDropDownStyle.DropDownList;
            ddPrintDokumentKonto.DisplayMember = "Namn";
            ddPrintDokumentKonto.ValueMember = "Id";
            SetButton(btnRapporterPrint, "btnRapporterPrint", "Skriv ut", BtnRapporterPrintClick);
            tblLayoutRapporter.Name = "tblLayoutRapporter";
            tblLayoutRapporter.Dock = DockStyle.Fill;
            tblLayoutRapporter.ColumnCount = 2;
            tblLayoutRapporter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tblLayoutRapporter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            Control[] parametrar = { radioPrintInkomst, radioPrintUtgift, lblRapporterFran, datePrintRapporterFran, lblRapporterTill, datePrintRapporterTill,
                lblRapporterManad, ddPrintPeriod, lblRapporterKonto, ddPrintDokumentKonto, btnRapporterPrint };
            tblLayoutRapporter.RowCount = parametrar.Length + 1;
            tblLayoutRapporter.Controls.Add(listRapporter, 0, 0);
            tblLayoutRapporter.SetRowSpan(listRapporter, parametrar.Length + 1);
            for (int i = 0; i < parametrar.Length; i++)
            {
                parametrar[i].Anchor = AnchorStyles.Left | AnchorStyles.Right;
                tblLayoutRapporter.Controls.Add(parametrar[i], 1, i);
            }
            SetSection(grpRapporter, "grpRapporter", "Utskrifter och rapporter", tblLayoutRapporter);

            //
            // Kontroll och justeringar
            //
            radLabel32.AutoSize = false;
            radLabel32.Text = "Kontrollerar att ingående tillgångar (A) och periodens inkomster (B) är lika med periodens utgifter (C) och utgående tillgångar (D).";
            SetButton(btnSectionKontrollJusteringarABCDKontroll, "btnSectionKontrollJusteringarABCDKontroll", "Kontrollera", BtnSectionKontrollJusteringarAbcdKontrollClick);
            lblABCDkontrollStatus.Name = "lblABCDkontrollStatus";
            SetCheckGroup(radGroupBox3, "Kontroll av redovisningen (A+B = C+D)", radLabel32, btnSectionKontrollJusteringarABCDKontroll, lblABCDkontrollStatus);
            radLabel29.AutoSize = false;
            radLabel29.Text = "Lägger in och justerar verifikationsnumren för periodens verifikationer, eller tar bort dem.";
            SetButton(btnSectionKontrollJusteringarVerNrJustering, "btnSectionKontrollJusteringarVerNrJustering", "Lägg till verifikationsnummer", BtnSectionKontrollJusteringarVerNrJusteringClick);
            SetButton(btnSectionKontrollJusteringarVerNrTabort, "btnSectionKontrollJusteringarVerNrTabort", "Ta bort verifikationsnummer", BtnSectionKontrollJusteringarVerNrTabortClick);
            SetCheckGroup(radGroupBox2, "Verifikationsnummer", radLabel29, btnSectionKontrollJusteringarVerNrJustering, btnSectionKontrollJusteringarVerNrTabort);
            radLabel20.AutoSize = false;
            radLabel20.Text = "Tar bort de postnamn i huvudmannens kontoplan som inte används i någon transaktion.";
            SetButton(btnSectionKontrollJusteringarVerNrJusteringarRaderaPostnamn, "btnSectionKontrollJusteringarVerNrJusteringarRaderaPostnamn", "Rensa postnamn",
                BtnSectionKontrollJusteringarVerNrJusteringarRaderaPostnamnClick);
            SetCheckGroup(radGroupBox1, "Kontoplan", radLabel20, btnSectionKontrollJusteringarVerNrJusteringarRaderaPostnamn);
            tblkontrollJusteringar.Name = "tblkontrollJusteringar";
            tblkontrollJusteringar.Dock = DockStyle.Fill;
            tblkontrollJusteringar.ColumnCount = 1;
            tblkontrollJusteringar.Controls.Add(radGroupBox3);
            tblkontrollJusteringar.Controls.Add(radGroupBox2);
            tblkontrollJusteringar.Controls.Add(radGroupBox1);
            SetSection(grpKontrollJusteringar, "grpKontrollJusteringar", "Kontroll och justeringar", tblkontrollJusteringar);

            //
            // The summary rows and empty cell formatting of the grids that show sums
            //
            foreach (RadGridView grid in new[] { gridBankmedel, gridBankmedel2, gridTillgangar, gridInkomster, gridUtgifter, gridSkulder })
            {
                grid.ViewCellFormatting += GridSummaryCellFormatting;
            }

            //
            // splitPanel1 (tree), splitPanel2 (sections)
            //
            splitPanel1.Name = "splitPanel1";
            splitPanel1.Controls.Add(treeViewHuvudmany);
            splitPanel1.SizeInfo.AbsoluteSize = new Size(230, 0);
            splitPanel1.SizeInfo.SizeMode = SplitPanelSizeMode.Absolute;
            splitPanel2.Name = "splitPanel2";
            splitPanel2.Controls.AddRange(new Control[] { grpHuvudmanUppgifter, grpAr, grpBankmedel, grpOverforingar, grpAutoTransaktioner, grpTillgangar,
                grpInkomster, grpUtgifter, grpSkulder, grpUpplysningar, grpKorjournal, grpDagbok, grpBilagor, grpRapporter, grpKontakter, grpDokument,
                grpKontrollJusteringar });
            radSplitContainerMain.Name = "radSplitContainerMain";
            radSplitContainerMain.Dock = DockStyle.Fill;
            radSplitContainerMain.Controls.Add(splitPanel1);
            radSplitContainerMain.Controls.Add(splitPanel2);

            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;

            //
            // MdiHuvudmanForm: named as ApplicationForm.ResetForms knows it, so closing the
            // workspace returns to the ward list
            //
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1000, 700);
            Controls.Add(radSplitContainerMain);
            Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "HuvudmanForm";
            Text = "Huvudman";
            Load += BeneficiaryFormLoad;
            Shown += HuvudmanForm_Shown;
            FormClosed += BeneficiaryFormFormClosed;
            radSplitContainerMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// A caption and its field as the next row of a two-column table.
        /// </summary>
        private static void AddField(TableLayoutPanel pTable, Control pLabel, string pLabelText, Control pField, string pFieldName)
        {
            pTable.ColumnCount = 2;
            pLabel.Text = pLabelText;
            pLabel.Anchor = AnchorStyles.Left;
            pField.Name = pFieldName;
            pField.Width = 300;
            pField.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            // Each earlier call added one label and one field, so halving the count gives the rows
            // already used. With three fields in the table (6 controls), RowCount becomes 4 and
            // the new pair goes to row 3. The formula holds only while the table contains nothing
            // but these pairs.
            pTable.RowCount = pTable.Controls.Count / 2 + 1;
            pTable.Controls.Add(pLabel, 0, pTable.RowCount - 1);
            pTable.Controls.Add(pField, 1, pTable.RowCount - 1);
        }

        /// <summary>
        /// Turns the text boxes and drop-down lists of the table on or off, as SetContactEditMode does.
        /// </summary>
        private static void SetFieldsEnabled(TableLayoutPanel pTable, bool pEnabled)
        {
            Raltalin.Utilities.UserUtility.SetTextBoxEnabledStatus(pTable.Controls, pEnabled);
            Raltalin.Utilities.UserUtility.SetComboBoxEnabledStatus(pTable.Controls, pEnabled);
        }

        private static void SetButton(RadButton pButton, string pName, string pText, EventHandler pClick)
        {
            pButton.Name = pName;
            pButton.Text = pText;
            pButton.AutoSize = true;
            // AutoSize lets a long caption such as "Lägg till verifikationsnummer" widen the
            // button beyond this minimum.
            pButton.MinimumSize = new Size(100, 30);
            pButton.Click += pClick;
        }

        /// <summary>
        /// A read-only list grid; the grids share the context menu and selection handlers.
        /// </summary>
        private void SetGrid(RadGridView pGrid, string pName)
        {
            pGrid.Name = pName;
            pGrid.Dock = DockStyle.Fill;
            // ReadOnly turns off in-place editing of cells in every list grid.
            pGrid.ReadOnly = true;
            pGrid.ContextMenuOpening += GridViewsContextMenuOpening;
            pGrid.SelectionChanged += GrindSelectionChanged;
        }

        /// <summary>
        /// The grid's own columns: the row's id first, read by the code but not shown, then the
        /// given ones in the order the code reads their cells. No other field of the rows is shown.
        /// </summary>
        private static void SetColumns(RadGridView pGrid, params GridViewDataColumn[] pColumns)
        {
            // Turned off before any column is added, so binding data later adds no columns of its
            // own. The hidden Id column therefore always sits at index 0, and the given columns
            // follow from index 1 in argument order.
            pGrid.AutoGenerateColumns = false;
            pGrid.Columns.Add(new GridViewTextBoxColumn("Id") { IsVisible = false });
            foreach (GridViewDataColumn column in pColumns)
            {
                pGrid.Columns.Add(column);
            }
        }

        /// <summary>
        /// The controls of a button row, side by side in a table at the bottom of a section.
        /// </summary>
        private static void SetButtonRow(TableLayoutPanel pTable, string pName, params Control[] pControls)
        {
            pTable.Name = pName;
            pTable.Dock = DockStyle.Bottom;
            pTable.AutoSize = true;
            pTable.RowCount = 1;
            // One column per control, in argument order: the Huvudman row gets six columns, with
            // the status label in column 5.
            pTable.ColumnCount = pControls.Length;
            for (int i = 0; i < pControls.Length; i++)
            {
                pTable.Controls.Add(pControls[i], i, 0);
            }
        }

        /// <summary>
        /// A section: a group box filling the right-hand panel, hidden until its node is chosen.
        /// The controls keep their own Dock; the last ones take their edges first.
        /// </summary>
        private static void SetSection(RadGroupBox pSection, string pName, string pText, params Control[] pControls)
        {
            pSection.Name = pName;
            pSection.Text = pText;
            pSection.Dock = DockStyle.Fill;
            pSection.Visible = false;
            // In grpAr the order is chart, period table, notice, buttons. So the button row takes
            // the bottom edge, the notice the top, the period table the top below it, and the
            // chart fills what is left.
            pSection.Controls.AddRange(pControls);
        }

        /// <summary>
        /// A list section: its table holds the list (grid or text) over the whole width in the first
        /// row and the buttons side by side in the second.
        /// </summary>
        private static void SetListSection(RadGroupBox pSection, string pName, string pText, TableLayoutPanel pTable, string pTableName, Control pList,
            params RadButton[] pButtons)
        {
            pTable.Name = pTableName;
            pTable.Dock = DockStyle.Fill;
            pTable.RowCount = 2;
            // Each button gets an AutoSize column, and the extra last column takes the remaining
            // width so the buttons stay at the left. For Överföringar, 5 buttons give 6 columns,
            // and the grid in row 0 spans all 6 and takes the whole flexible height.
            pTable.ColumnCount = pButtons.Length + 1;
            pTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            pTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            for (int i = 0; i < pButtons.Length; i++)
            {
                pTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                pTable.Controls.Add(pButtons[i], i, 1);
            }
            pTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            pTable.Controls.Add(pList, 0, 0);
            pTable.SetColumnSpan(pList, pButtons.Length + 1);
            SetSection(pSection, pName, pText, pTable);
        }

        /// <summary>
        /// A group of the check section: its description above its buttons.
        /// </summary>
        private static void SetCheckGroup(RadGroupBox pGroup, string pText, RadLabel pDescription, params Control[] pControls)
        {
            pGroup.Text = pText;
            pGroup.Dock = DockStyle.Fill;
            pGroup.Height = 120;
            int x = 10;
            foreach (Control control in pControls)
            {
                // Buttons line up 250 pixels apart at y 75, below the description, which spans y
                // 25 to 70. The three controls of the A+B = C+D group start at x 10, 260 and 510.
                control.Location = new Point(x, 75);
                control.AutoSize = true;
                x += 250;
            }
            pDescription.Location = new Point(10, 25);
            pDescription.Size = new Size(700, 45);
            pGroup.Controls.Add(pDescription);
            pGroup.Controls.AddRange(pControls);
        }
    }
}
