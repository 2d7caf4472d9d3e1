/*
 * Collects a file path, a ward and a description, and stores them as a new document when Save is
 * pressed. The file itself is not copied: its name, extension, folder and creation time are read
 * from disk at save time. The dialog result decides whether the dialog closes. btnSave carries OK,
 * and BtnSaveClick sets it back to None whenever validation or the save fails, so the caller sees
 * OK only after the document was added.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Main.Properties;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// Registers a document: a file on the computer (it stays where it is; its name, type and
    /// folder are stored), its description and the ward it belongs to. Opened from the document
    /// module (any ward, or none) and from the ward workspace (that ward).
    /// </summary>
    public class NewDokumentForm : RadForm
    {
        /// <summary>
        /// The ward the document is tied to by the caller, 0 when the user chooses.
        /// </summary>
        private readonly int mHuvudmanId;

        private IContainer components;
        private Panel pnlDokument;
        private RadBrowseEditor radBrowseEditor1;
        private MyDropDownList ddHuvudman;
        private RadTextBox txtBeskrivning;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnSave;
        private RadButton btnAbort;
        private ErrorProvider errorProvider1;

        /// <summary>
        /// A document for any ward, or for none.
        /// </summary>
        public NewDokumentForm() : this(0)
        {
        }

        /// <summary>
        /// A document of the ward pHuvudmanId.
        /// </summary>
        public NewDokumentForm(int pHuvudmanId)
        {
            InitializeComponent();
            // Read only in Load, so the value given to the constructor decides whether the ward
            // list is locked.
            mHuvudmanId = pHuvudmanId;
        }

        #region Eventhandlers

        private void NewDokumentFormLoad(object pSender, EventArgs pE)
        {
            // As in the document module, -1 stands for a document that belongs to no ward.
            var huvudman = BusinessManager.GetHuvudmanBusiness().GetAll();
            huvudman.Insert(0, new HuvudmanDto {ForOchEfternamn = @"Ej bundet till någon huvudman", Id = -1});
            ddHuvudman.DataSource = huvudman;

            // Any nonzero id fixes the ward, -1 included: passing -1 selects the no-ward entry and
            // disables the list.
            if (mHuvudmanId != 0)
            {
                ddHuvudman.SelectedValue = mHuvudmanId;
                ddHuvudman.Enabled = false;
            }
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Called here too, because otherwise the check runs only when the chosen path changes.
            RadBrowseEditor1Validated(pSender, pE);
            if (ValidationUtility.ValidateFormData(pnlDokument, errorProvider1))
            {
                // btnSave carries DialogResult.OK: None keeps the dialog open.
                DialogResult = DialogResult.None;
                return;
            }

            // The file's details are read at save time, as EditBilagaForm does for a linked file.
            var fil = new FileInfo(radBrowseEditor1.Value);
            // FileInfo splits the path: a file avtal.pdf gives Dokumentnamn avtal.pdf and
            // Dokumenttyp .pdf, and its folder goes to SparadPlats. SparadDatum is the time of
            // saving, and SkapadDatum is the file's own creation time.
            var dokument = new DokumentDto
            {
                Dokumentnamn = fil.Name,
                Dokumenttyp = fil.Extension,
                SparadPlats = fil.DirectoryName,
                SparadDatum = DateTime.Now,
                SkapadDatum = fil.CreationTime,
                HuvudmanId = UserUtility.GetSelectedRowValue(ddHuvudman),
                Beskrivning = txtBeskrivning.Text
            };

            try
            {
                // A positive result from Add counts as stored and closes the dialog with OK.
                if (BusinessManager.GetDokumentBusiness().Add(dokument) > 0)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Dokument", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Dokument{Environment.NewLine}{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            // Reached only after a failed save, whether the failure came from the return value or
            // from an exception.
            DialogResult = DialogResult.None;
        }

        private void RadBrowseEditor1Validated(object pSender, EventArgs pE)
        {
            // A path passes only when it is non-empty and the file exists at this moment.
            bool finns = !string.IsNullOrEmpty(radBrowseEditor1.Value) && File.Exists(radBrowseEditor1.Value);
            errorProvider1.SetError(radBrowseEditor1, finns ? "" : "Du måste välja ett dokument");
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CancelButton makes Escape close the dialog with Cancel through btnAbort. The validation
        /// handler is also wired to ValueChanged, so the error mark updates as soon as a file is
        /// chosen.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            pnlDokument = new Panel();
            radBrowseEditor1 = new RadBrowseEditor();
            ddHuvudman = new MyDropDownList();
            txtBeskrivning = new RadTextBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnSave = new RadButton();
            btnAbort = new RadButton();
            errorProvider1 = new ErrorProvider(components);
            pnlDokument.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            // fields
            //
            radBrowseEditor1.Name = "radBrowseEditor1";
            radBrowseEditor1.ValueChanged += RadBrowseEditor1Validated;
            ddHuvudman.Name = "ddHuvudman";
            ddHuvudman.DropDownStyle = RadDropDownStyle.DropDownList;
            ddHuvudman.DisplayMember = "ForOchEfternamn";
            ddHuvudman.ValueMember = "Id";
            txtBeskrivning.Name = "txtBeskrivning";
            txtBeskrivning.Multiline = true;
            txtBeskrivning.AcceptsReturn = true;
            txtBeskrivning.Height = 80;
            //
            // pnlDokument
            //
            FormularLayout.SkapaPanel(pnlDokument, "pnlDokument");
            FormularLayout.LaggTillRad(pnlDokument, "Dokument:", radBrowseEditor1);
            FormularLayout.LaggTillRad(pnlDokument, "Huvudman:", ddHuvudman);
            FormularLayout.LaggTillRad(pnlDokument, "Beskrivning:", txtBeskrivning);
            //
            // btnSave
            //
            btnSave.DialogResult = DialogResult.OK;
            btnSave.Image = Resources.diskette_24;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(110, 30);
            btnSave.Text = "Spara";
            btnSave.Click += BtnSaveClick;
            //
            // btnAbort
            //
            btnAbort.DialogResult = DialogResult.Cancel;
            btnAbort.Image = Resources.exit;
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(110, 30);
            btnAbort.Text = "Avbryt";
            //
            // flowLayoutPanel1
            //
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(btnSave);
            flowLayoutPanel1.Controls.Add(btnAbort);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            //
            // errorProvider1
            //
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            //
            // NewDokumentForm
            //
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnAbort;
            ClientSize = new Size(520, 230);
            Controls.Add(pnlDokument);
            Controls.Add(flowLayoutPanel1);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NewDokumentForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Nytt dokument";
            Load += NewDokumentFormLoad;
            pnlDokument.ResumeLayout(false);
            pnlDokument.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
