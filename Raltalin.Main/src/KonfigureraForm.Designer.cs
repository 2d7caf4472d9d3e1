namespace Raltalin.Main
{
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    partial class KonfigureraForm
    {
        #region Designer generated code

        /// <summary>
        /// Performs the domain-specific disposal of the Designer. Override here for any specific clean-up.
        /// </summary>
        /// <param name="disposing">Clean-up requirements flag.</param>
#pragma warning disable S1133
        protected override void Dispose(bool disposing)
#pragma warning restore S1133
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainerMain;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        public System.Windows.Forms.Panel pnlSectionSettings;
        private Telerik.WinControls.UI.RadGroupBox grpSettings;
        public System.Windows.Forms.Panel pnlKontoplaner;
        private Telerik.WinControls.UI.RadGroupBox grpAccountScheme;
        private Telerik.WinControls.UI.RadListControl listAccountSchemes;
        private Telerik.WinControls.UI.RadButton btnSectionSettingsSave;
        private System.Windows.Forms.OpenFileDialog openFileDialogArsrapport;
        public System.Windows.Forms.Panel pnlSectionKontakttyper;
        private Telerik.WinControls.UI.RadGroupBox groupKontakttyper;
        private Telerik.WinControls.UI.RadListControl listKontakttyper;
        private Telerik.WinControls.UI.RadButton btnKontakttypRadera;
        private Telerik.WinControls.UI.RadButton btnKontakttypEdit;
        private Telerik.WinControls.UI.RadButton btnKontakttypNy;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        public System.Windows.Forms.Panel pnlSectionHandelser;
        private Telerik.WinControls.UI.RadGroupBox groupHandelser;
        private System.Windows.Forms.PictureBox pictureBox3;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadListControl listHandelser;
        private Telerik.WinControls.UI.RadButton btnSectionHandelserRadera;
        private Telerik.WinControls.UI.RadButton btnSectionHandelserAndra;
        private Telerik.WinControls.UI.RadButton btnSectionHandelserNy;
        private System.Windows.Forms.PictureBox pictureBox4;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private System.Windows.Forms.OpenFileDialog openFileDialogKontoplan;
        public System.Windows.Forms.Panel pnlVerktyg;
        private Telerik.WinControls.UI.RadGroupBox grpVerktyg;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private Telerik.WinControls.UI.RadButton btnKontoplanOppna;
        private Telerik.WinControls.UI.RadButton btnKontoplanKopiera;
        private Telerik.WinControls.UI.RadButton btnKontoplanRadera;
        private Telerik.WinControls.UI.RadButton btnKontoplanNy;
        private Telerik.WinControls.UI.RadButton btnKontoplanInstallera;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Telerik.WinControls.UI.RadButton btnOpenSystemInfo;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadButton btnResetReports;
        private Telerik.WinControls.UI.RadButton btnScriptverktyget;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadLabel radLabel23;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserBackupPath;
        public System.Windows.Forms.Panel pnlSectionRapporter;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox15;
        private Telerik.WinControls.UI.RadGroupBox grpRapportmallInstallation;
        private MyDropDownList ddSelectRapport;
        private Telerik.WinControls.UI.RadLabel lblRapportmallNamn;
        private Telerik.WinControls.UI.RadLabel radLabel41;
        private Telerik.WinControls.UI.RadButton btnInstalleraRapportmall;
        private Telerik.WinControls.UI.RadGroupBox grpLaddauppLogo;
        private Telerik.WinControls.UI.RadBrowseEditor radBrowseLogotyp;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadButton btnSparaLogotyp;
        private Telerik.WinControls.UI.RadButton btnRaderaLogotyp;
        private System.Windows.Forms.PictureBox pictureBox9;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private System.Windows.Forms.PictureBox picLogotyp;
        private System.Windows.Forms.PictureBox pictureBox7;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadCheckBox chkExternalReportViewer;
        private Telerik.WinControls.UI.RadCheckBox chkConfirmEdit;
        private Telerik.WinControls.UI.RadCheckBox chkLaddalayoutfiler;
        private Telerik.WinControls.UI.RadLabel lblBackupSokvag;
        private Telerik.WinControls.UI.RadCheckBox chkKorjournalOrter;
        private Telerik.WinControls.UI.RadCheckBox chkSettingAutoBackup;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox txtErsattningBil;
        private Telerik.WinControls.UI.RadCheckBox chkAutoAttachmentNr;
        private Telerik.WinControls.UI.RadCheckBox chkVerifikationDatum;
        private Telerik.WinControls.UI.RadCheckBox chkAutoVerificationNr;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadCheckBox chkAnvandWebDAV;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadTextBox txtAnvandarnamnWebDAV;
        private Telerik.WinControls.UI.RadTextBox txtLosenordWebDAV;
        private Telerik.WinControls.UI.RadLabel radLabel25;
        private Telerik.WinControls.UI.RadTextBox txtAdressWebDAV;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private Telerik.WinControls.UI.RadButton btnTestWebDAV;
        private Telerik.WinControls.UI.RadLabel lblStatusWebDAV;
        private Telerik.WinControls.UI.RadBrowseEditor radBrowseBackupPath;
        private MyDropDownList ddSkinselector;
        private Telerik.WinControls.UI.RadLabel radLabel29;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private Telerik.WinControls.UI.RadLabel radLabel30;
        private Telerik.WinControls.UI.RadLabel radLabel32;
        private Telerik.WinControls.UI.RadButton btnKolumnmallarReset;
        private Telerik.WinControls.UI.RadCheckBox chkKorjournalAdressOrter;
        private System.Windows.Forms.Panel pnlSettings;
        private Telerik.WinControls.UI.RadLabel radLabel34;
        private Telerik.WinControls.UI.RadLabel radLabel33;
        private Telerik.WinControls.UI.RadCheckBox chkLosenordsskydda;
        private Telerik.WinControls.UI.RadTextBox txtLosenordsskydda;
        public System.Windows.Forms.Panel pnlDatabas;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Telerik.WinControls.UI.RadLabel radLabel35;
        private Telerik.WinControls.UI.RadLabel radLabel36;
        private Telerik.WinControls.UI.RadLabel lblDatafilPath;
        private Telerik.WinControls.UI.RadLabel radLabel37;
        private Telerik.WinControls.UI.RadButton cmdOpenDbFileInExplorer;
        private Telerik.WinControls.UI.RadLabel radLabel38;
        private Telerik.WinControls.UI.RadLabel radLabel39;
        private Telerik.WinControls.UI.RadBrowseEditor radBrowseEditor1;
        private Telerik.WinControls.UI.RadButton cmdSparaDatafilsokvag;
        private Telerik.WinControls.UI.RadLabel radLabel40;
        private Telerik.WinControls.UI.RadButton cmdAterstallDatafilPlats;
        private Telerik.WinControls.UI.RadLabel radLabel42;
        private Telerik.WinControls.UI.RadLabel radLabel43;
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadCheckBox chkSetSaldoDagensDatum;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Telerik.WinControls.UI.RadTextBox txtErsattningRestid;
        private Telerik.WinControls.UI.RadLabel radLabel45;
        private Telerik.WinControls.UI.RadTextBox txtErsattningArbete;
        private Telerik.WinControls.UI.RadLabel radLabel44;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private System.Windows.Forms.ErrorProvider errorSettings;
        private Telerik.WinControls.UI.RadLabel radLabel46;
        private System.Windows.Forms.PictureBox pictureBox8;
        private Telerik.WinControls.UI.RadLabel radLabel47;
        private Telerik.WinControls.UI.RadButton btnServicefonster;
        private Telerik.WinControls.UI.RadCheckBox chkErsattingHalvtimme;
    }
}
