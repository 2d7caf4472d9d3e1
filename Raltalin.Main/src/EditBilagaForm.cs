/*
 * Shows a dialog that creates or edits one attachment record in a period and can link it to a file
 * on disk. The Load handler calls LoadData, which either fetches the record and binds it to the
 * text boxes or builds a new record for the period. The checkbox decides through SetControlStatus
 * whether the browse editor is active, and each change of the chosen path refills the file labels.
 * Saving copies the text boxes and fresh file details into the record, then adds or updates it
 * through the business layer. mBilagaDto, mDokumentId and mGamlaBilagaNr carry state from loading
 * to saving.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Utilities;

using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

#endregion

namespace Raltalin.Main {
  /// <summary>
  /// Dialog that creates or edits one attachment in a period. BilagaId 0 means a new attachment;
  /// any other value loads that attachment for editing.
  /// </summary>
  public class EditBilagaForm : RadForm {
    #region Fields

    /// <summary>
    /// Period the attachment belongs to; it feeds the new record, the next number, the
    /// duplicate-name lookup and the account-plan lookup.
    /// </summary>
    private readonly int mPeriodId;
    /// <summary>
    /// Record being edited; in edit mode the name, note and number boxes are bound to it.
    /// </summary>
    private BilagaDto mBilagaDto;
    /// <summary>
    /// Number as it was when loaded; passed to Update together with the edited record.
    /// </summary>
    private int mGamlaBilagaNr;
    /// <summary>
    /// Id of the document that was linked at load: 0 means none, above zero means one to delete if
    /// the link is dropped, and -1 means already deleted.
    /// </summary>
    private int mDokumentId;

    private IContainer components;
    private RadButton btnAbort;
    private RadButton btnSave;
    private RadButton btnOpenCandidates;
    private RadTextBox txtName;
    private RadLabel radLabel4;
    private RadLabel radLabel2;
    private RadTextBox txtNote;
    private RadLabel radLabel3;
    private RadTextBox txtNr;
    private FlowLayoutPanel flowLayoutPanel1;
    private ErrorProvider errorProvider1;
    private TableLayoutPanel tblBilaga;
    private RadCheckBox chkKopplaDokument;
    private TableLayoutPanel tblDokument;
    private RadBrowseEditor radBrowseEditor1;
    private RadLabel radLabel1;
    private RadLabel radLabel5;
    private RadLabel lblDokumentnamn;
    private RadLabel radLabel7;
    private RadLabel lblTyp;
    private RadLabel lblFilinformation;

    #endregion

    /// <summary>
    /// InitializeComponent must run before any field touches a control; data is loaded later in the
    /// Load event, not here.
    /// </summary>
    public EditBilagaForm(int pPeriodId, int pBilagaId) {
      InitializeComponent();
      mPeriodId = pPeriodId;
      BilagaId = pBilagaId;
    }

    /// <summary>
    /// Set only by the constructor; 0 selects the add branch on save and any other value selects
    /// the update branch.
    /// </summary>
    public int BilagaId { get; private set; }

    /// <summary>
    /// In edit mode the binding added in LoadData replaces this text when the form loads. For a new
    /// attachment the text stays and is what gets saved.
    /// </summary>
    public void SetBilagaNamn(string pNamn) {
      txtName.Text = pNamn;
    }

    #region Methods

    /// <summary>
    /// Errors from any step are caught and shown, so the form still opens, possibly without a
    /// record.
    /// </summary>
    private void LoadData() {
      try {
        if (BilagaId != 0) {
          mBilagaDto = BusinessManager.GetBilagaBusiness().GetById(BilagaId);
          // These bindings push the record's values into the boxes, and edits flow back into the
          // record when the boxes validate.
          txtNote.DataBindings.Add("Text", mBilagaDto, "Notering");
          txtName.DataBindings.Add("Text", mBilagaDto, "Namn");
          txtNr.DataBindings.Add("Text", mBilagaDto, "BilagaNummer");
          if (mBilagaDto.Dokument != null){
            // Remember the originally linked document. If the link is gone when saving, this id is
            // used to delete the stored reference.
            mDokumentId = mBilagaDto.Dokument.Id;
            // Checks the stored path at load time; a link that no longer resolves to an existing
            // file is removed at once.
            FileInfo vDokument = new FileInfo(mBilagaDto.Dokument.Link);
            if (vDokument.Exists) {
              lblDokumentnamn.DataBindings.Add("Text", mBilagaDto.Dokument, "Dokumentnamn");
              lblTyp.DataBindings.Add("Text", mBilagaDto.Dokument, "Dokumenttyp");
              radBrowseEditor1.DataBindings.Add("Value", mBilagaDto.Dokument, "Link");
              // Held only in memory; the save step overwrites it with the current time.
              mBilagaDto.Dokument.SparadDatum = vDokument.LastWriteTime;
              // Value is bound before this line. The toggle handler therefore finds a file and
              // returns early instead of clearing the link.
              chkKopplaDokument.Checked = true;
            }
            else {
              // Finns inte på den angivna platsen längre
              RadMessageBox.Show(
                      $"Dokumentet {mBilagaDto.Dokument.Dokumentnamn} som är knutet till bilagan finns inte längre på den angivna platsen{Environment.NewLine}{mBilagaDto.Dokument.Link}{Environment.NewLine}Du måste göra en ny koppling",
                      SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
              // Each message box in this form is followed by disposing the shared instance; the
              // same pair recurs in every handler.
              RadMessageBox.Instance.Dispose();
              // Radera referensen i databasen
              BusinessManager.GetDokumentBusiness().DeleteById(mBilagaDto.Dokument.Id);
              mBilagaDto.Dokument = null;
              // The reference was already deleted above. -1 stops the save step from deleting it
              // again, because that step only deletes when the id is above zero.
              mDokumentId = -1;
            }
          }
        }
        else {
          // Skapa en ny bilaga i nuvarande period och huvudman
          PeriodDto vPeriod = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
          // The setting decides whether the next free number is filled in for the user.
          if (BusinessManager.GetSettings().AutoAttachmentNumbers()) {
            mBilagaDto = new BilagaDto {
                                         Ar = vPeriod.Ar,
                                         HuvudmanId = vPeriod.HuvudmanId,
                                         BilagaNummer = BusinessManager.GetNextBilagaNr(mPeriodId),
                                         PeriodId = mPeriodId
                                       };
            // No binding exists in the new-record branch, so the box is filled by hand; saving
            // reads the box, not the record.
            txtNr.Text = mBilagaDto.BilagaNummer.ToString();
          }
          else {
            // Without automatic numbering BilagaNummer keeps its default and txtNr stays empty.
            // The user must enter a number before saving passes validation.
            mBilagaDto = new BilagaDto {
                                         Ar = vPeriod.Ar,
                                         HuvudmanId = vPeriod.HuvudmanId,
                                         PeriodId = mPeriodId
                                       };
          }
        }
        // Keep the number as it was loaded. The txtNr binding and the save step both overwrite
        // BilagaNummer, and Update needs the earlier value next to the edited one.
        mGamlaBilagaNr = mBilagaDto.BilagaNummer;
      }
      catch (Exception exception) {
        RadMessageBox.Show(
                $"Kunde inte hämta information om{Environment.NewLine}{Environment.NewLine}Bilaga{Environment.NewLine}{exception.Message}", SettingsTool.GetApplicationNameAndVersion(),
                MessageBoxButtons.OK, RadMessageIcon.Error);
        RadMessageBox.Instance.Dispose();
      }
    }

    /// <summary>
    /// With the box checked and a path present, nothing changes, so a link bound at load survives.
    /// Checked with no path enables and focuses the editor. Unchecked disables it and drops the
    /// link.
    /// </summary>
    private void SetControlStatus() {
      if (chkKopplaDokument.ToggleState == ToggleState.On) {
        if (radBrowseEditor1.Value != null) {
          return;
        }
        radBrowseEditor1.Enabled = true;
        radBrowseEditor1.Focus();
      }
      else {
        radBrowseEditor1.Enabled = false;
        // Clearing Value raises ValueChanged, which also blanks the file labels.
        radBrowseEditor1.Value = null;
        // Unchecking removes the document from the DTO. When editing, saving then deletes the
        // original reference through mDokumentId.
        mBilagaDto.Dokument = null;
      }
    }

    #endregion

    #region Eventhandlers

    /// <summary>
    /// Runs once when the dialog first shows; Close or ShowDialog return depend on the DialogResult
    /// set by the buttons.
    /// </summary>
    private void BilagaFormLoad(object pSender, EventArgs pE) {
      // Clear the designer placeholder texts before LoadData binds or fills the labels. A new
      // attachment or one without a file should show nothing.
      lblDokumentnamn.Text = "";
      lblFilinformation.Text = "";
      lblTyp.Text = "";
      LoadData();
    }

    /// <summary>
    /// Opens a modal picker owned by this form; the account plan id is looked up from the period's
    /// huvudman.
    /// </summary>
    private void BtnOpenCandidatesClick(object pSender, EventArgs pE) {
      // The account plan shown comes from the huvudman that owns this period.
      SelectPostnamnForm vSelectPostnamnForm = new SelectPostnamnForm(this, BusinessManager.GetAccountScheme(),
             BusinessManager.GetHuvudmanBusiness().GetByPeriodId(mPeriodId).KontoplanId) {
                                                                                           ShowInTaskbar = false
                                                                                         };
      // Only an OK result shows the confirmation, and it quotes whatever the name box holds at
      // that moment.
      if (vSelectPostnamnForm.ShowDialog(this) == DialogResult.OK) {
        RadMessageBox.Show(
                $"Du har valt att skapa en bilaga till{Environment.NewLine}{Environment.NewLine}{txtName.Text}",
                SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
        RadMessageBox.Instance.Dispose();
      }
    }

    /// <summary>
    /// Order matters: validate, copy the boxes into the record, refresh document details, then add
    /// or update.
    /// </summary>
    private void BtnSaveClick(object pSender, EventArgs pE) {
      // Run both field checks first so the error provider reflects the current text even if the
      // user never tabbed through the fields.
      TxtNameValidated(pSender, pE);
      TxtNrValidated(pSender, pE);
      // A true result is treated as a failed check here.
      if (ValidationUtility.ValidateFormData(tblBilaga, errorProvider1))
      {
        // The save button's DialogResult is OK, so the form would close after this handler.
        // Setting None keeps it open so the user can correct the fields.
        this.DialogResult = DialogResult.None;
        return;
      }
      
      // The box text overwrites whatever the bindings wrote into the record.
      mBilagaDto.BilagaNummer = Convert.ToInt32(txtNr.Text);
      mBilagaDto.Notering = txtNote.Text;
      mBilagaDto.Namn = txtName.Text;
      
      // Hämta filinformation om dokument finns angivet
      if (radBrowseEditor1.Value != null) {
        // Read the file's details again at save time, because the file may have changed since it
        // was chosen.
        FileInfo vDokument = new FileInfo(radBrowseEditor1.Value);
        if (vDokument.Exists) {
          // An existing document object is reused so its Id is kept and the update targets the
          // same stored row.
          if (mBilagaDto.Dokument == null)
            mBilagaDto.Dokument = new DokumentDto();
          mBilagaDto.Dokument.Beskrivning = mBilagaDto.Notering;
          mBilagaDto.Dokument.Dokumentnamn = vDokument.Name;
          mBilagaDto.Dokument.Dokumenttyp = vDokument.Extension;
          mBilagaDto.Dokument.SparadPlats = vDokument.DirectoryName;
          // The save time is stored here, whereas loading stores the file's last write time.
          mBilagaDto.Dokument.SparadDatum = DateTime.Now;
          mBilagaDto.Dokument.SkapadDatum = vDokument.CreationTime;
          mBilagaDto.Dokument.HuvudmanId = mBilagaDto.HuvudmanId;
        }
        else
          mBilagaDto.Dokument = null;
      }
      
      try {
        // A new attachment is checked for a duplicate name before Add is called.
        if (BilagaId == 0) {
          // Kolla så att namnet inte upprepas i andra bilagor
          foreach (BilagaDto vBilaga in BusinessManager.GetBilagaBusiness().GetAll(mPeriodId)) {
            // Plain string equality, so names that differ only in letter case are not treated as
            // duplicates.
            if (vBilaga.Namn == txtName.Text) {
              RadMessageBox.Show(
                      $"Du har redan en bilaga med namnet{Environment.NewLine}{txtName.Text}{Environment.NewLine} i registret för denna period.{Environment.NewLine}Ändra namn för bilagan innan du sparar!",
                      SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
              RadMessageBox.Instance.Dispose();
              // Emptying the name forces the user to type a new one, because the empty-name check
              // fails on the next save.
              txtName.Text = "";
              txtName.Focus();
              this.DialogResult = DialogResult.None;
              return;
            }
          }
          // Any result above zero counts as a successful add.
          if (BusinessManager.GetBilagaBusiness().Add(mBilagaDto) > 0){
            this.DialogResult = DialogResult.OK;
          }
          else {
            RadMessageBox.Show(
                    $"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Bilaga", SettingsTool.GetApplicationNameAndVersion(),
                    MessageBoxButtons.OK, RadMessageIcon.Error);
            RadMessageBox.Instance.Dispose();
            this.DialogResult = DialogResult.Cancel;
          }
          // The form closes after Add whatever its outcome, returning OK or Cancel to the caller.
          Close();
        }
        else {
          // A new attachment has no Id yet, so the document is tied to the attachment only in the
          // edit branch.
          if (mBilagaDto.Dokument != null) 
            mBilagaDto.Dokument.BilagaId = mBilagaDto.Id;
          else {
            // Eventuell koppling till dokument måste raderas
            if (mDokumentId > 0)
              BusinessManager.GetDokumentBusiness().DeleteById(mDokumentId);
          }
          // Exactly one updated attachment counts as success.
          if (BusinessManager.GetBilagaBusiness().Update(mBilagaDto, mGamlaBilagaNr) == 1) {
            DialogResult = DialogResult.OK;
            Close();
          }
          else {
            RadMessageBox.Show(
                    $"Kunde inte uppdatera{Environment.NewLine}{Environment.NewLine}Bilaga", SettingsTool.GetApplicationNameAndVersion(),
                    MessageBoxButtons.OK, RadMessageIcon.Error);
            RadMessageBox.Instance.Dispose();
            // Unlike a failed Add, a failed Update keeps the dialog open so the user can try
            // again.
            this.DialogResult = DialogResult.None;
          }
        }
      }
      catch (Exception exception) {
        // Any exception from the business calls leaves the dialog open with its current input.
        RadMessageBox.Show(
                $"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Bilaga{Environment.NewLine}{Environment.NewLine}{exception.Message}",
                SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
        RadMessageBox.Instance.Dispose();
        this.DialogResult = DialogResult.None;
      }
    }

    /// <summary>
    /// btnAbort has DialogResult Cancel, so the caller receives Cancel.
    /// </summary>
    private void BtnAbortClick(object pSender, EventArgs pE) {
      Close();
    }

    private void TxtNrKeyPress(object pSender, KeyPressEventArgs pE) {
      pE.Handled = ValidationUtility.IsNumeric(pE.KeyChar);
    }

    /// <summary>
    /// An empty error string removes the error icon from the box.
    /// </summary>
    private void TxtNameValidated(object pSender, EventArgs pE) {
      bool vEmpty = ValidationUtility.IsTextBoxTextEmpty(txtName);
      errorProvider1.SetError(txtName, vEmpty ? "Du måste ange en namn" : "");
    }

    private void TxtNrValidated(object pSender, EventArgs pE) {
      bool vEmpty = ValidationUtility.IsTextBoxTextEmpty(txtNr);
      errorProvider1.SetError(txtNr, vEmpty ? "Du måste ange ett bilaganr" : "");
    }

    /// <summary>
    /// Also fires when LoadData sets Checked from code, not only on a user click.
    /// </summary>
    private void ChkKopplaDokumentToggleStateChanged(object sender, StateChangedEventArgs args) {
      SetControlStatus();
    }

    /// <summary>
    /// Null clears the labels. A path to a missing file deletes the stored document and unchecks
    /// the box. An existing file fills the labels.
    /// </summary>
    private void RadBrowseEditor1ValueChanged(object sender, EventArgs e){
      if (radBrowseEditor1.Value == null) {
        lblDokumentnamn.Text = "";
        lblFilinformation.Text = "";
        lblTyp.Text = "";
      }
      else {
        FileInfo vDokument = new FileInfo(radBrowseEditor1.Value);
        if (vDokument.Exists == false) {
          // Fil finns inte
          if (mBilagaDto.Dokument != null)
            BusinessManager.GetDokumentBusiness().DeleteById(mBilagaDto.Dokument.Id);
          // Unchecking runs SetControlStatus, which clears the editor value and the DTO's
          // document.
          chkKopplaDokument.Checked = false;
          lblDokumentnamn.Text = "";
          lblFilinformation.Text = "";
          lblTyp.Text = "";
        }
        else {
          lblDokumentnamn.Text = vDokument.Name;
          lblTyp.Text = vDokument.Extension;
          // Builds four lines: creation time, last write time, size in bytes and full path, each
          // ending in a newline.
          lblFilinformation.Text =
                  $"Filen skapad på datorn: {vDokument.CreationTime}{Environment.NewLine}";
          lblFilinformation.Text +=
                  $"Filen senast ändrad: {vDokument.LastWriteTime}{Environment.NewLine}";
          lblFilinformation.Text +=
                  $"Filens storlek (byte): {vDokument.Length}{Environment.NewLine}";
          lblFilinformation.Text +=
                  $"Filens fullständiga sökväg: {vDokument.FullName}{Environment.NewLine}";
        }
      }
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// components owns the error provider, so disposing it releases that provider with the form.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. tblBilaga holds name, note, number and checkbox and is the panel checked on
    /// save. The browse editor starts disabled. Save returns OK and Abort returns Cancel, and they
    /// are the Accept and Cancel buttons. The note box accepts Return, so Enter inside it adds a
    /// line rather than saving. The label texts set here are placeholders that the Load handler
    /// clears.
    /// </summary>
    private void InitializeComponent() {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(EditBilagaForm));
      this.btnAbort = new RadButton();
      this.btnSave = new RadButton();
      this.txtName = new RadTextBox();
      this.btnOpenCandidates = new RadButton();
      this.radLabel4 = new RadLabel();
      this.radLabel2 = new RadLabel();
      this.txtNote = new RadTextBox();
      this.radLabel3 = new RadLabel();
      this.txtNr = new RadTextBox();
      this.flowLayoutPanel1 = new FlowLayoutPanel();
      this.tblBilaga = new TableLayoutPanel();
      this.chkKopplaDokument = new RadCheckBox();
      this.tblDokument = new TableLayoutPanel();
      this.lblFilinformation = new RadLabel();
      this.radLabel7 = new RadLabel();
      this.radLabel1 = new RadLabel();
      this.radBrowseEditor1 = new RadBrowseEditor();
      this.radLabel5 = new RadLabel();
      this.lblDokumentnamn = new RadLabel();
      this.lblTyp = new RadLabel();
      this.errorProvider1 = new ErrorProvider(this.components);
      ((ISupportInitialize)(this.btnAbort)).BeginInit();
      ((ISupportInitialize)(this.btnSave)).BeginInit();
      ((ISupportInitialize)(this.txtName)).BeginInit();
      ((ISupportInitialize)(this.btnOpenCandidates)).BeginInit();
      ((ISupportInitialize)(this.radLabel4)).BeginInit();
      ((ISupportInitialize)(this.radLabel2)).BeginInit();
      ((ISupportInitialize)(this.txtNote)).BeginInit();
      ((ISupportInitialize)(this.radLabel3)).BeginInit();
      ((ISupportInitialize)(this.txtNr)).BeginInit();
      this.flowLayoutPanel1.SuspendLayout();
      this.tblBilaga.SuspendLayout();
      ((ISupportInitialize)(this.chkKopplaDokument)).BeginInit();
      this.tblDokument.SuspendLayout();
      ((ISupportInitialize)(this.lblFilinformation)).BeginInit();
      ((ISupportInitialize)(this.radLabel7)).BeginInit();
      ((ISupportInitialize)(this.radLabel1)).BeginInit();
      ((ISupportInitialize)(this.radBrowseEditor1)).BeginInit();
      ((ISupportInitialize)(this.radLabel5)).BeginInit();
      ((ISupportInitialize)(this.lblDokumentnamn)).BeginInit();
      ((ISupportInitialize)(this.lblTyp)).BeginInit();
      ((ISupportInitialize)(this.errorProvider1)).BeginInit();
      ((ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // btnAbort
      // 
      this.btnAbort.DialogResult = DialogResult.Cancel;
      this.flowLayoutPanel1.SetFlowBreak(this.btnAbort, true);
      this.btnAbort.Font = new Font("Segoe UI", 10F);
      this.btnAbort.Image = Properties.Resources.exit;
      this.btnAbort.Location = new Point(126, 434);
      this.btnAbort.Margin = new Padding(10, 3, 3, 3);
      this.btnAbort.MinimumSize = new Size(100, 0);
      this.btnAbort.Name = "btnAbort";
      this.btnAbort.Padding = new Padding(5, 0, 0, 0);
      this.btnAbort.RootElement.MinSize = new Size(100, 0);
      this.btnAbort.Size = new Size(110, 30);
      this.btnAbort.TabIndex = 5;
      this.btnAbort.Text = "Avbryt";
      this.btnAbort.ThemeName = "ControlDefault";
      this.btnAbort.Click += new EventHandler(this.BtnAbortClick);
      // 
      // btnSave
      // 
      this.btnSave.DialogResult = DialogResult.OK;
      this.btnSave.Font = new Font("Segoe UI", 10F);
      this.btnSave.Image = Properties.Resources.diskette_24;
      this.btnSave.Location = new Point(3, 434);
      this.btnSave.MinimumSize = new Size(100, 0);
      this.btnSave.Name = "btnSave";
      this.btnSave.Padding = new Padding(5, 0, 0, 0);
      this.btnSave.RootElement.MinSize = new Size(100, 0);
      this.btnSave.Size = new Size(110, 30);
      this.btnSave.TabIndex = 4;
      this.btnSave.Text = "Spara";
      this.btnSave.ThemeName = "ControlDefault";
      this.btnSave.Click += new EventHandler(this.BtnSaveClick);
      // 
      // txtName
      // 
      this.txtName.Anchor = AnchorStyles.Left;
      this.txtName.Font = new Font("Segoe UI", 10F);
      this.txtName.Location = new Point(88, 3);
      this.txtName.Name = "txtName";
      this.txtName.Padding = new Padding(3);
      this.txtName.Size = new Size(391, 26);
      this.txtName.TabIndex = 0;
      this.txtName.Validated += new EventHandler(this.TxtNameValidated);
      // 
      // btnOpenCandidates
      // 
      this.btnOpenCandidates.Anchor = AnchorStyles.Left;
      this.tblBilaga.SetColumnSpan(this.btnOpenCandidates, 2);
      this.btnOpenCandidates.Font = new Font("Segoe UI", 10F);
      this.btnOpenCandidates.Image = Properties.Resources.add_24;
      this.btnOpenCandidates.Location = new Point(500, 3);
      this.btnOpenCandidates.Margin = new Padding(18, 3, 3, 3);
      this.btnOpenCandidates.MinimumSize = new Size(100, 0);
      this.btnOpenCandidates.Name = "btnOpenCandidates";
      this.btnOpenCandidates.Padding = new Padding(5, 0, 5, 0);
      this.btnOpenCandidates.RootElement.MinSize = new Size(100, 0);
      this.btnOpenCandidates.Size = new Size(105, 25);
      this.btnOpenCandidates.TabIndex = 1;
      this.btnOpenCandidates.Text = "Postnamn";
      this.btnOpenCandidates.TextAlignment = ContentAlignment.MiddleRight;
      this.btnOpenCandidates.ThemeName = "ControlDefault";
      this.btnOpenCandidates.Click += new EventHandler(this.BtnOpenCandidatesClick);
      // 
      // radLabel4
      // 
      this.radLabel4.Anchor = AnchorStyles.Left;
      this.radLabel4.Font = new Font("Segoe UI", 10F);
      this.radLabel4.Location = new Point(3, 35);
      this.radLabel4.Name = "radLabel4";
      this.radLabel4.Size = new Size(64, 21);
      this.radLabel4.TabIndex = 11;
      this.radLabel4.Text = "Notering:";
      // 
      // radLabel2
      // 
      this.radLabel2.Anchor = AnchorStyles.Left;
      this.radLabel2.Font = new Font("Segoe UI", 10F);
      this.radLabel2.Location = new Point(3, 5);
      this.radLabel2.Name = "radLabel2";
      this.radLabel2.Size = new Size(79, 21);
      this.radLabel2.TabIndex = 10;
      this.radLabel2.Text = "Benämning:";
      // 
      // txtNote
      // 
      this.txtNote.AcceptsReturn = true;
      this.txtNote.Anchor = AnchorStyles.Left;
      this.txtNote.AutoSize = false;
      this.tblBilaga.SetColumnSpan(this.txtNote, 3);
      this.txtNote.Font = new Font("Segoe UI", 10F);
      this.txtNote.Location = new Point(3, 62);
      this.txtNote.MaxLength = 200;
      this.txtNote.Multiline = true;
      this.txtNote.Name = "txtNote";
      this.txtNote.Padding = new Padding(3);
      this.txtNote.Size = new Size(476, 75);
      this.txtNote.TabIndex = 2;
      // 
      // radLabel3
      // 
      this.radLabel3.Anchor = AnchorStyles.Left;
      this.radLabel3.Font = new Font("Segoe UI", 10F);
      this.radLabel3.Location = new Point(3, 145);
      this.radLabel3.Name = "radLabel3";
      this.radLabel3.Size = new Size(68, 21);
      this.radLabel3.TabIndex = 8;
      this.radLabel3.Text = "Bilaga nr:";
      // 
      // txtNr
      // 
      this.txtNr.Anchor = AnchorStyles.Left;
      this.txtNr.Font = new Font("Segoe UI", 10F);
      this.txtNr.Location = new Point(88, 143);
      this.txtNr.MaxLength = 10;
      this.txtNr.Name = "txtNr";
      this.txtNr.Padding = new Padding(3);
      this.txtNr.Size = new Size(53, 26);
      this.txtNr.TabIndex = 3;
      this.txtNr.TextAlign = HorizontalAlignment.Center;
      this.txtNr.KeyPress += new KeyPressEventHandler(this.TxtNrKeyPress);
      this.txtNr.Validated += new EventHandler(this.TxtNrValidated);
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.tblBilaga);
      this.flowLayoutPanel1.Controls.Add(this.tblDokument);
      this.flowLayoutPanel1.Controls.Add(this.btnSave);
      this.flowLayoutPanel1.Controls.Add(this.btnAbort);
      this.flowLayoutPanel1.Dock = DockStyle.Fill;
      this.flowLayoutPanel1.Location = new Point(0, 0);
      this.flowLayoutPanel1.Margin = new Padding(0);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new Size(622, 480);
      this.flowLayoutPanel1.TabIndex = 6;
      // 
      // tblBilaga
      // 
      this.tblBilaga.ColumnCount = 4;
      this.tblBilaga.ColumnStyles.Add(new ColumnStyle());
      this.tblBilaga.ColumnStyles.Add(new ColumnStyle());
      this.tblBilaga.ColumnStyles.Add(new ColumnStyle());
      this.tblBilaga.ColumnStyles.Add(new ColumnStyle());
      this.tblBilaga.Controls.Add(this.txtName, 1, 0);
      this.tblBilaga.Controls.Add(this.radLabel4, 0, 1);
      this.tblBilaga.Controls.Add(this.radLabel2, 0, 0);
      this.tblBilaga.Controls.Add(this.btnOpenCandidates, 2, 0);
      this.tblBilaga.Controls.Add(this.chkKopplaDokument, 0, 4);
      this.tblBilaga.Controls.Add(this.radLabel3, 0, 3);
      this.tblBilaga.Controls.Add(this.txtNr, 1, 3);
      this.tblBilaga.Controls.Add(this.txtNote, 0, 2);
      this.flowLayoutPanel1.SetFlowBreak(this.tblBilaga, true);
      this.tblBilaga.Location = new Point(3, 3);
      this.tblBilaga.Name = "tblBilaga";
      this.tblBilaga.RowCount = 5;
      this.tblBilaga.RowStyles.Add(new RowStyle());
      this.tblBilaga.RowStyles.Add(new RowStyle());
      this.tblBilaga.RowStyles.Add(new RowStyle());
      this.tblBilaga.RowStyles.Add(new RowStyle());
      this.tblBilaga.RowStyles.Add(new RowStyle());
      this.tblBilaga.Size = new Size(618, 198);
      this.tblBilaga.TabIndex = 12;
      // 
      // chkKopplaDokument
      // 
      this.chkKopplaDokument.Anchor = AnchorStyles.Left;
      this.tblBilaga.SetColumnSpan(this.chkKopplaDokument, 2);
      this.chkKopplaDokument.Font = new Font("Segoe UI", 10F);
      this.chkKopplaDokument.Location = new Point(3, 175);
      this.chkKopplaDokument.Name = "chkKopplaDokument";
      this.chkKopplaDokument.Size = new Size(158, 21);
      this.chkKopplaDokument.TabIndex = 12;
      this.chkKopplaDokument.Text = "Koppla till dokument";
      this.chkKopplaDokument.ToggleStateChanged += new StateChangedEventHandler(this.ChkKopplaDokumentToggleStateChanged);
      // 
      // tblDokument
      // 
      this.tblDokument.ColumnCount = 2;
      this.tblDokument.ColumnStyles.Add(new ColumnStyle());
      this.tblDokument.ColumnStyles.Add(new ColumnStyle());
      this.tblDokument.Controls.Add(this.lblFilinformation, 0, 4);
      this.tblDokument.Controls.Add(this.radLabel7, 0, 3);
      this.tblDokument.Controls.Add(this.radLabel1, 0, 1);
      this.tblDokument.Controls.Add(this.radBrowseEditor1, 0, 0);
      this.tblDokument.Controls.Add(this.radLabel5, 0, 2);
      this.tblDokument.Controls.Add(this.lblDokumentnamn, 1, 1);
      this.tblDokument.Controls.Add(this.lblTyp, 1, 2);
      this.tblDokument.Dock = DockStyle.Top;
      this.flowLayoutPanel1.SetFlowBreak(this.tblDokument, true);
      this.tblDokument.Location = new Point(3, 207);
      this.tblDokument.Name = "tblDokument";
      this.tblDokument.RowCount = 5;
      this.tblDokument.RowStyles.Add(new RowStyle());
      this.tblDokument.RowStyles.Add(new RowStyle());
      this.tblDokument.RowStyles.Add(new RowStyle());
      this.tblDokument.RowStyles.Add(new RowStyle());
      this.tblDokument.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tblDokument.Size = new Size(486, 221);
      this.tblDokument.TabIndex = 13;
      // 
      // lblFilinformation
      // 
      this.lblFilinformation.AutoSize = false;
      this.tblDokument.SetColumnSpan(this.lblFilinformation, 2);
      this.lblFilinformation.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.lblFilinformation.Location = new Point(3, 113);
      this.lblFilinformation.Name = "lblFilinformation";
      this.lblFilinformation.Size = new Size(470, 99);
      this.lblFilinformation.TabIndex = 14;
      this.lblFilinformation.Text = "dokumentinformation";
      // 
      // radLabel7
      // 
      this.radLabel7.Anchor = AnchorStyles.Left;
      this.tblDokument.SetColumnSpan(this.radLabel7, 2);
      this.radLabel7.Font = new Font("Segoe UI", 10F);
      this.radLabel7.Location = new Point(3, 86);
      this.radLabel7.Name = "radLabel7";
      this.radLabel7.Size = new Size(94, 21);
      this.radLabel7.TabIndex = 12;
      this.radLabel7.Text = "Filinformation:";
      // 
      // radLabel1
      // 
      this.radLabel1.Anchor = AnchorStyles.Left;
      this.radLabel1.Font = new Font("Segoe UI", 10F);
      this.radLabel1.Location = new Point(3, 32);
      this.radLabel1.Name = "radLabel1";
      this.radLabel1.Size = new Size(58, 21);
      this.radLabel1.TabIndex = 9;
      this.radLabel1.Text = "Filnamn:";
      // 
      // radBrowseEditor1
      // 
      this.radBrowseEditor1.Anchor = AnchorStyles.Left;
      this.tblDokument.SetColumnSpan(this.radBrowseEditor1, 2);
      this.radBrowseEditor1.EnableAnalytics = false;
      this.radBrowseEditor1.Enabled = false;
      this.radBrowseEditor1.Font = new Font("Segoe UI", 10F);
      this.radBrowseEditor1.Location = new Point(3, 3);
      this.radBrowseEditor1.Name = "radBrowseEditor1";
      this.radBrowseEditor1.Size = new Size(476, 23);
      this.radBrowseEditor1.TabIndex = 2;
      this.radBrowseEditor1.Text = "radBrowseEditor1";
      this.radBrowseEditor1.ValueChanged += new EventHandler(this.RadBrowseEditor1ValueChanged);
      // 
      // radLabel5
      // 
      this.radLabel5.Anchor = AnchorStyles.Left;
      this.radLabel5.Font = new Font("Segoe UI", 10F);
      this.radLabel5.Location = new Point(3, 59);
      this.radLabel5.Name = "radLabel5";
      this.radLabel5.Size = new Size(43, 21);
      this.radLabel5.TabIndex = 10;
      this.radLabel5.Text = "Filtyp:";
      // 
      // lblDokumentnamn
      // 
      this.lblDokumentnamn.Anchor = AnchorStyles.Left;
      this.lblDokumentnamn.AutoSize = false;
      this.lblDokumentnamn.Font = new Font("Segoe UI", 10F);
      this.lblDokumentnamn.Location = new Point(67, 32);
      this.lblDokumentnamn.Name = "lblDokumentnamn";
      this.lblDokumentnamn.Size = new Size(401, 21);
      this.lblDokumentnamn.TabIndex = 11;
      this.lblDokumentnamn.Text = "Bilaga nr:";
      // 
      // lblTyp
      // 
      this.lblTyp.Anchor = AnchorStyles.Left;
      this.lblTyp.Font = new Font("Segoe UI", 10F);
      this.lblTyp.Location = new Point(67, 59);
      this.lblTyp.Name = "lblTyp";
      this.lblTyp.Size = new Size(36, 21);
      this.lblTyp.TabIndex = 13;
      this.lblTyp.Text = "docx";
      // 
      // errorProvider1
      // 
      this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
      this.errorProvider1.ContainerControl = this;
      // 
      // EditBilagaForm
      // 
      this.AcceptButton = this.btnSave;
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.None;
      this.CancelButton = this.btnAbort;
      this.ClientSize = new Size(622, 480);
      this.Controls.Add(this.flowLayoutPanel1);
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new Size(630, 510);
      this.Name = "BilagaForm";
      this.RootElement.ApplyShapeToControl = true;
      this.RootElement.MaxSize = new Size(0, 0);
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Bilagor";
      this.ThemeName = "ControlDefault";
      this.Load += new EventHandler(this.BilagaFormLoad);
      ((ISupportInitialize)(this.btnAbort)).EndInit();
      ((ISupportInitialize)(this.btnSave)).EndInit();
      ((ISupportInitialize)(this.txtName)).EndInit();
      ((ISupportInitialize)(this.btnOpenCandidates)).EndInit();
      ((ISupportInitialize)(this.radLabel4)).EndInit();
      ((ISupportInitialize)(this.radLabel2)).EndInit();
      ((ISupportInitialize)(this.txtNote)).EndInit();
      ((ISupportInitialize)(this.radLabel3)).EndInit();
      ((ISupportInitialize)(this.txtNr)).EndInit();
      this.flowLayoutPanel1.ResumeLayout(false);
      this.tblBilaga.ResumeLayout(false);
      this.tblBilaga.PerformLayout();
      ((ISupportInitialize)(this.chkKopplaDokument)).EndInit();
      this.tblDokument.ResumeLayout(false);
      this.tblDokument.PerformLayout();
      ((ISupportInitialize)(this.lblFilinformation)).EndInit();
      ((ISupportInitialize)(this.radLabel7)).EndInit();
      ((ISupportInitialize)(this.radLabel1)).EndInit();
      ((ISupportInitialize)(this.radBrowseEditor1)).EndInit();
      ((ISupportInitialize)(this.radLabel5)).EndInit();
      ((ISupportInitialize)(this.lblDokumentnamn)).EndInit();
      ((ISupportInitialize)(this.lblTyp)).EndInit();
      ((ISupportInitialize)(this.errorProvider1)).EndInit();
      ((ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
