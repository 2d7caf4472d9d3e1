/*
 * Loads one document by id when the form opens and shows its name, ward, type, path and creation
 * time as read-only labels, with its description in an editable box. On save it writes the edited
 * description back through the document business layer. The form is modal: btnSave carries
 * DialogResult.OK and btnAbort is the cancel button, so ShowDialog tells the caller whether a save
 * went through. A failed load disables saving, and a failed save keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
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
    /// Shows a registered document and lets the user change its description, the only part of a
    /// document that DokumentBusiness.Update stores.
    /// </summary>
    public class EditDokumentForm : RadForm
    {
        /// <summary>
        /// Set once by the constructor; the DTO below is only filled when Load runs, so nothing is
        /// read before the form is shown.
        /// </summary>
        private readonly int mDokumentId;
        private DokumentDto mDokumentDto;

        private IContainer components;
        private Panel pnlDokument;
        private RadLabel lblDokumentnamn;
        private RadLabel lblHuvudman;
        private RadLabel lblTyp;
        private RadLabel lblLink;
        private RadLabel lblSkapad;
        private RadTextBox txtBeskrivning;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadButton btnSave;
        private RadButton btnAbort;

        public EditDokumentForm(int pDokumentId)
        {
            InitializeComponent();
            mDokumentId = pDokumentId;
        }

        #region Eventhandlers

        private void EditDokumentFormLoad(object pSender, EventArgs pE)
        {
            try
            {
                // If this throws, mDokumentDto stays null, and disabling btnSave in the catch
                // keeps BtnSaveClick from using it.
                mDokumentDto = BusinessManager.GetDokumentBusiness().GetById(mDokumentId);
                lblDokumentnamn.Text = mDokumentDto.Dokumentnamn;
                lblHuvudman.Text = mDokumentDto.HuvudmanNamn;
                lblTyp.Text = mDokumentDto.Dokumenttyp;
                lblLink.Text = mDokumentDto.Link;
                // DateTime.ToString() uses the current culture, which decides how the date reads.
                lblSkapad.Text = mDokumentDto.SkapadDatum.ToString();
                txtBeskrivning.Text = mDokumentDto.Beskrivning;
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte hämta information om{Environment.NewLine}{Environment.NewLine}Dokument{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
                btnSave.Enabled = false;
            }
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // The text goes into the loaded DTO before the call, so after a failed save the DTO
            // already holds it and another press sends the same object again.
            mDokumentDto.Beskrivning = txtBeskrivning.Text;
            try
            {
                // Only a result of exactly 1 counts as saved; any other count shows the update
                // error.
                if (BusinessManager.GetDokumentBusiness().Update(mDokumentDto) == 1)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                RadMessageBox.Show($"Kunde inte uppdatera{Environment.NewLine}{Environment.NewLine}Dokument", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception ex)
            {
                RadMessageBox.Show($"Kunde inte spara{Environment.NewLine}{Environment.NewLine}Dokument{Environment.NewLine}{Environment.NewLine}{ex.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            // Reached only after an error. btnSave's own DialogResult.OK would close the dialog,
            // and None cancels that so the user can retry or abort.
            DialogResult = DialogResult.None;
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

        private void InitializeComponent()
        {
            components = new Container();
            pnlDokument = new Panel();
            lblDokumentnamn = new RadLabel();
            lblHuvudman = new RadLabel();
            lblTyp = new RadLabel();
            lblLink = new RadLabel();
            lblSkapad = new RadLabel();
            txtBeskrivning = new RadTextBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnSave = new RadButton();
            btnAbort = new RadButton();
            pnlDokument.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            //
            // fields
            //
            lblDokumentnamn.Name = "lblDokumentnamn";
            lblHuvudman.Name = "lblHuvudman";
            lblTyp.Name = "lblTyp";
            lblLink.Name = "lblLink";
            lblSkapad.Name = "lblSkapad";
            txtBeskrivning.Name = "txtBeskrivning";
            txtBeskrivning.Multiline = true;
            txtBeskrivning.AcceptsReturn = true;
            txtBeskrivning.Height = 80;
            //
            // pnlDokument
            //
            FormularLayout.SkapaPanel(pnlDokument, "pnlDokument");
            FormularLayout.LaggTillRad(pnlDokument, "Dokument:", lblDokumentnamn);
            FormularLayout.LaggTillRad(pnlDokument, "Huvudman:", lblHuvudman);
            FormularLayout.LaggTillRad(pnlDokument, "Typ:", lblTyp);
            FormularLayout.LaggTillRad(pnlDokument, "Sökväg:", lblLink);
            FormularLayout.LaggTillRad(pnlDokument, "Filen skapad:", lblSkapad);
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
            // EditDokumentForm
            //
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnAbort;
            ClientSize = new Size(520, 300);
            Controls.Add(pnlDokument);
            Controls.Add(flowLayoutPanel1);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditDokumentForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dokument";
            Load += EditDokumentFormLoad;
            pnlDokument.ResumeLayout(false);
            pnlDokument.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
