/*
 * Each button runs one repair action on the data file and reports the outcome in a message box,
 * and each message box is disposed as soon as it closes. The destructive actions ask first, with
 * No as the default button, and recreating also needs a typed word. Restoring and running scripts
 * are handed to separate dialogs, shown modally over this window. The data file path label is
 * filled once, when the window is constructed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Enums;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    /// <summary>
    /// The service window. Program opens it when the data file cannot be opened or a program
    /// error occurs; the lock screen and the configuration open it too. It lets the user repair
    /// the data file: restore it from a backup, compact it, recreate it empty, run a script from
    /// support, or open the folder that holds it.
    /// </summary>
    public class PopupApplicationToolForm : RadForm
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private RadLabel lblInfo;
        private RadLabel lblDatafil;
        private RadButton btnAterstall;
        private RadLabel lblAterstall;
        private RadButton btnKomprimera;
        private RadLabel lblKomprimera;
        private RadButton btnAterskapa;
        private RadLabel lblAterskapa;
        private RadButton btnKommandoverktyg;
        private RadLabel lblKommandoverktyg;
        private RadButton btnOppnaDatamapp;
        private RadLabel lblOppnaDatamapp;
        private RadButton btnStang;
        private OpenFileDialog restoreOpenFileDialog;

        public PopupApplicationToolForm()
        {
            InitializeComponent();
            lblDatafil.Text = SettingsTool.GetCurrentDbPathAndName();
        }

        /// <summary>
        /// Restores the data file from a backup file the user picks, after a confirmation.
        /// </summary>
        private void BtnAterstallClick(object pSender, EventArgs pE)
        {
            // Cancelling the file dialog ends the action before anything changes.
            if (restoreOpenFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not
            // overwrite the data file.
            DialogResult yesno = RadMessageBox.Show(this, string.Format("Vill du återställa datafilen med följande säkerhetskopia:{0}{1}{2}{3}All data i den nuvarande datafilen kommer att skrivas över.", Environment.NewLine, restoreOpenFileDialog.FileName, Environment.NewLine, Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();
            if (yesno == DialogResult.Yes)
            {
                // The restore itself runs in PopupBackupRestoreForm with the chosen file. This
                // window waits until that dialog closes.
                PopupBackupRestoreForm popup = new PopupBackupRestoreForm(CommonEnums.BackupRestoreOperation.Restore, new FileInfo(restoreOpenFileDialog.FileName));
                popup.ShowDialog(this);
            }
        }

        /// <summary>
        /// Compacts the data file (SQLite VACUUM).
        /// </summary>
        private void BtnKomprimeraClick(object pSender, EventArgs pE)
        {
            try
            {
                // Any exception from the compaction is caught and its message shown, and the
                // window stays open either way.
                BusinessManager.CompactDb();
                RadMessageBox.Show(this, "Datafilen har komprimerats.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception exc)
            {
                RadMessageBox.Show(this, string.Format("Det gick inte att komprimera datafilen.{0}{1}{2}", Environment.NewLine, Environment.NewLine, exc.Message), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        /// <summary>
        /// Replaces the data file with a new, empty one, after a confirmation and the typed word
        /// ÅTERSKAPA, as Säkerhet does.
        /// </summary>
        private void BtnAterskapaClick(object pSender, EventArgs pE)
        {
            DialogResult yesno = RadMessageBox.Show(this, string.Format("Är du säker på att du vill ÅTERSKAPA datafilen?{0}All data kommer att försvinna och du får börja om från början med din redovisning.", Environment.NewLine), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button2);
            RadMessageBox.Instance.Dispose();
            if (yesno != DialogResult.Yes)
            {
                return;
            }

            // The validator returns an empty string to accept the input and a message to reject
            // it. The comparison is exact and case-sensitive, so "återskapa", or "ÅTERSKAPA" with
            // a trailing space, is refused.
            InputBoxValidation validation = delegate (string pValue)
            {
                if (pValue == "")
                {
                    return "Du måste skriva något i rutan";
                }
                return pValue != "ÅTERSKAPA" ? "Ogiltigt värde. Du måste skriva ÅTERSKAPA. Försök igen eller tryck Avbryt" : "";
            };
            string input = "";
            // Only OK goes on. Cancelling or closing the box returns before CreateNewDatabase is
            // reached.
            if (InputBox.Show("Återskapa datafil", "För att återskapa datafilen måste du skriva in ÅTERSKAPA med stora bokstäver i rutan.", ref input, validation) != DialogResult.OK)
            {
                return;
            }

            try
            {
                // Reached only after both the Yes answer and the accepted word.
                DatabaseUtility.CreateNewDatabase();
                RadMessageBox.Show(this, "Datafilen har återskapats och är nu helt tom.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
            }
            catch (Exception exc)
            {
                RadMessageBox.Show(this, string.Format("Det gick inte att återskapa datafilen.{0}{1}{2}", Environment.NewLine, Environment.NewLine, exc.Message), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        /// <summary>
        /// Opens the script tool, which runs an .sql file from support against the data file.
        /// </summary>
        private void BtnKommandoverktygClick(object pSender, EventArgs pE)
        {
            // Shown modally, so this window is blocked until the script tool closes.
            PopupKommandoverktygForm form = new PopupKommandoverktygForm();
            form.ShowDialog(this);
        }

        /// <summary>
        /// Opens the folder of the data file in the file manager.
        /// </summary>
        private void BtnOppnaDatamappClick(object pSender, EventArgs pE)
        {
            try
            {
                // Passing a folder path to Process.Start opens it in the Windows shell. If the
                // start fails, the catch shows the path together with the exception message.
                Process.Start(SettingsTool.GetCurrentDbPath());
            }
            catch (Exception exc)
            {
                RadMessageBox.Show(this, string.Format("Det gick inte att öppna mappen {0}{1}{2}{3}", SettingsTool.GetCurrentDbPath(), Environment.NewLine, Environment.NewLine, exc.Message), SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column 0 autosizes to the 130-pixel buttons and column 1 takes the rest, so each
        /// description sits beside its button. lblInfo and lblDatafil span both columns. btnStang
        /// is the CancelButton, so Esc closes the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblInfo = new RadLabel();
            this.lblDatafil = new RadLabel();
            this.btnAterstall = new RadButton();
            this.lblAterstall = new RadLabel();
            this.btnKomprimera = new RadButton();
            this.lblKomprimera = new RadLabel();
            this.btnAterskapa = new RadButton();
            this.lblAterskapa = new RadLabel();
            this.btnKommandoverktyg = new RadButton();
            this.lblKommandoverktyg = new RadLabel();
            this.btnOppnaDatamapp = new RadButton();
            this.lblOppnaDatamapp = new RadLabel();
            this.btnStang = new RadButton();
            this.restoreOpenFileDialog = new OpenFileDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Text = "Här kan du åtgärda problem med datafilen. Skapa gärna en säkerhetskopia först om datafilen går att öppna.";
            this.tableLayoutPanel1.SetColumnSpan(this.lblInfo, 2);
            // 
            // lblDatafil
            // 
            this.lblDatafil.Name = "lblDatafil";
            this.tableLayoutPanel1.SetColumnSpan(this.lblDatafil, 2);
            // 
            // buttons and their descriptions
            // 
            this.btnAterstall.Name = "btnAterstall";
            this.btnAterstall.Text = "Återställ...";
            this.btnAterstall.Click += new EventHandler(this.BtnAterstallClick);
            this.lblAterstall.Name = "lblAterstall";
            this.lblAterstall.Text = "Återställ datafilen från en säkerhetskopia (.grbak).";
            this.btnKomprimera.Name = "btnKomprimera";
            this.btnKomprimera.Text = "Komprimera";
            this.btnKomprimera.Click += new EventHandler(this.BtnKomprimeraClick);
            this.lblKomprimera.Name = "lblKomprimera";
            this.lblKomprimera.Text = "Komprimera och städa datafilen.";
            this.btnAterskapa.Name = "btnAterskapa";
            this.btnAterskapa.Text = "Återskapa";
            this.btnAterskapa.Click += new EventHandler(this.BtnAterskapaClick);
            this.lblAterskapa.Name = "lblAterskapa";
            this.lblAterskapa.Text = "Ersätt datafilen med en ny, tom datafil. All data försvinner.";
            this.btnKommandoverktyg.Name = "btnKommandoverktyg";
            this.btnKommandoverktyg.Text = "Kör script...";
            this.btnKommandoverktyg.Click += new EventHandler(this.BtnKommandoverktygClick);
            this.lblKommandoverktyg.Name = "lblKommandoverktyg";
            this.lblKommandoverktyg.Text = "Kör en scriptfil (.sql) som du fått av supporten.";
            this.btnOppnaDatamapp.Name = "btnOppnaDatamapp";
            this.btnOppnaDatamapp.Text = "Öppna mapp";
            this.btnOppnaDatamapp.Click += new EventHandler(this.BtnOppnaDatamappClick);
            this.lblOppnaDatamapp.Name = "lblOppnaDatamapp";
            this.lblOppnaDatamapp.Text = "Öppna mappen där datafilen ligger.";
            this.btnStang.DialogResult = DialogResult.Cancel;
            this.btnStang.Image = Raltalin.Main.Properties.Resources.exit;
            this.btnStang.Name = "btnStang";
            this.btnStang.Text = "Stäng";
            foreach (RadButton button in new[] { this.btnAterstall, this.btnKomprimera, this.btnAterskapa, this.btnKommandoverktyg, this.btnOppnaDatamapp, this.btnStang })
            {
                button.Size = new Size(130, 30);
            }
            foreach (RadLabel label in new[] { this.lblAterstall, this.lblKomprimera, this.lblAterskapa, this.lblKommandoverktyg, this.lblOppnaDatamapp })
            {
                label.Anchor = AnchorStyles.Left;
            }
            // 
            // restoreOpenFileDialog
            // 
            this.restoreOpenFileDialog.Filter = "Säkerhetskopia (*.grbak)|*.grbak|Alla filer (*.*)|*.*";
            this.restoreOpenFileDialog.Title = "Välj säkerhetskopia";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDatafil, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnAterstall, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblAterstall, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnKomprimera, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblKomprimera, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnAterskapa, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblAterskapa, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnKommandoverktyg, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblKommandoverktyg, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnOppnaDatamapp, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblOppnaDatamapp, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnStang, 0, 7);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(10);
            this.tableLayoutPanel1.RowCount = 8;
            // 
            // PopupApplicationToolForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnStang;
            this.ClientSize = new Size(620, 330);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Segoe UI", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupApplicationToolForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Servicefönster";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
