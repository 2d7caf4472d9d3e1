namespace Raltalin.Main
{
    partial class PopupPrintForm
    {
        /// <summary>
        /// One panel per print choice (diary, mileage log, annual/final account), all hidden until
        /// UpdateSelection shows the one the report type asks for, and the Utskrift button below.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnUtskrift = new Telerik.WinControls.UI.RadButton();
            this.pnlPrintDiarium = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.radLabel39 = new Telerik.WinControls.UI.RadLabel();
            this.radDateTimeUtskriftDagbokFran = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel38 = new Telerik.WinControls.UI.RadLabel();
            this.radDateTimeUtskriftDagbokTill = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel40 = new Telerik.WinControls.UI.RadLabel();
            this.radioUtskriftDagbokStigande = new Telerik.WinControls.UI.RadRadioButton();
            this.radioUtskriftDagbokFallande = new Telerik.WinControls.UI.RadRadioButton();
            this.pnlPrintKorjournal = new System.Windows.Forms.Panel();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.radLabel43 = new Telerik.WinControls.UI.RadLabel();
            this.radDateTimeUtskriftKorjournalFran = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel42 = new Telerik.WinControls.UI.RadLabel();
            this.radDateTimeUtskriftKorjournalTill = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel30 = new Telerik.WinControls.UI.RadLabel();
            this.radioUtskriftKorjournalStigande = new Telerik.WinControls.UI.RadRadioButton();
            this.radioUtskriftKorjournalFallande = new Telerik.WinControls.UI.RadRadioButton();
            this.pnlArsrakning = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.radioPrintYearArsrakning = new Telerik.WinControls.UI.RadRadioButton();
            this.radioPrintYearSlutrakning = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.radioPrintYearKontantMetod = new Telerik.WinControls.UI.RadRadioButton();
            this.radioPrintYearVardeMetod = new Telerik.WinControls.UI.RadRadioButton();
            this.pnlContainer.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlPrintDiarium.SuspendLayout();
            this.pnlPrintKorjournal.SuspendLayout();
            this.pnlArsrakning.SuspendLayout();
            this.radGroupBox6.SuspendLayout();
            this.radGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Controls.Add(this.pnlPrintDiarium);
            this.pnlContainer.Controls.Add(this.pnlPrintKorjournal);
            this.pnlContainer.Controls.Add(this.pnlArsrakning);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Name = "pnlContainer";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnUtskrift);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(420, 50);
            // 
            // btnUtskrift
            // 
            this.btnUtskrift.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnUtskrift.Image = global::Raltalin.Main.Properties.Resources.printer;
            this.btnUtskrift.Location = new System.Drawing.Point(298, 10);
            this.btnUtskrift.Name = "btnUtskrift";
            this.btnUtskrift.Size = new System.Drawing.Size(110, 30);
            this.btnUtskrift.TabIndex = 0;
            this.btnUtskrift.Text = "Utskrift";
            this.btnUtskrift.Click += new System.EventHandler(this.BtnUtskriftClick);
            // 
            // pnlPrintDiarium
            // 
            this.pnlPrintDiarium.Controls.Add(this.pictureBox14);
            this.pnlPrintDiarium.Controls.Add(this.radLabel39);
            this.pnlPrintDiarium.Controls.Add(this.radDateTimeUtskriftDagbokFran);
            this.pnlPrintDiarium.Controls.Add(this.radLabel38);
            this.pnlPrintDiarium.Controls.Add(this.radDateTimeUtskriftDagbokTill);
            this.pnlPrintDiarium.Controls.Add(this.radLabel40);
            this.pnlPrintDiarium.Controls.Add(this.radioUtskriftDagbokStigande);
            this.pnlPrintDiarium.Controls.Add(this.radioUtskriftDagbokFallande);
            this.pnlPrintDiarium.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrintDiarium.Name = "pnlPrintDiarium";
            this.pnlPrintDiarium.Visible = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Location = new System.Drawing.Point(12, 12);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(32, 32);
            this.pictureBox14.TabStop = false;
            // 
            // radLabel39
            // 
            this.radLabel39.Location = new System.Drawing.Point(60, 15);
            this.radLabel39.Name = "radLabel39";
            this.radLabel39.Text = "Från datum";
            // 
            // radDateTimeUtskriftDagbokFran
            // 
            this.radDateTimeUtskriftDagbokFran.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDateTimeUtskriftDagbokFran.Location = new System.Drawing.Point(180, 12);
            this.radDateTimeUtskriftDagbokFran.Name = "radDateTimeUtskriftDagbokFran";
            this.radDateTimeUtskriftDagbokFran.Size = new System.Drawing.Size(150, 24);
            this.radDateTimeUtskriftDagbokFran.TabIndex = 1;
            // 
            // radLabel38
            // 
            this.radLabel38.Location = new System.Drawing.Point(60, 47);
            this.radLabel38.Name = "radLabel38";
            this.radLabel38.Text = "Till datum";
            // 
            // radDateTimeUtskriftDagbokTill
            // 
            this.radDateTimeUtskriftDagbokTill.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDateTimeUtskriftDagbokTill.Location = new System.Drawing.Point(180, 44);
            this.radDateTimeUtskriftDagbokTill.Name = "radDateTimeUtskriftDagbokTill";
            this.radDateTimeUtskriftDagbokTill.Size = new System.Drawing.Size(150, 24);
            this.radDateTimeUtskriftDagbokTill.TabIndex = 2;
            // 
            // radLabel40
            // 
            this.radLabel40.Location = new System.Drawing.Point(60, 79);
            this.radLabel40.Name = "radLabel40";
            this.radLabel40.Text = "Sortering";
            // 
            // radioUtskriftDagbokStigande
            // 
            this.radioUtskriftDagbokStigande.Checked = true;
            this.radioUtskriftDagbokStigande.Location = new System.Drawing.Point(180, 79);
            this.radioUtskriftDagbokStigande.Name = "radioUtskriftDagbokStigande";
            this.radioUtskriftDagbokStigande.TabIndex = 3;
            this.radioUtskriftDagbokStigande.Text = "Stigande";
            // 
            // radioUtskriftDagbokFallande
            // 
            this.radioUtskriftDagbokFallande.Location = new System.Drawing.Point(180, 105);
            this.radioUtskriftDagbokFallande.Name = "radioUtskriftDagbokFallande";
            this.radioUtskriftDagbokFallande.TabIndex = 4;
            this.radioUtskriftDagbokFallande.Text = "Fallande";
            // 
            // pnlPrintKorjournal
            // 
            this.pnlPrintKorjournal.Controls.Add(this.pictureBox16);
            this.pnlPrintKorjournal.Controls.Add(this.radLabel43);
            this.pnlPrintKorjournal.Controls.Add(this.radDateTimeUtskriftKorjournalFran);
            this.pnlPrintKorjournal.Controls.Add(this.radLabel42);
            this.pnlPrintKorjournal.Controls.Add(this.radDateTimeUtskriftKorjournalTill);
            this.pnlPrintKorjournal.Controls.Add(this.radLabel30);
            this.pnlPrintKorjournal.Controls.Add(this.radioUtskriftKorjournalStigande);
            this.pnlPrintKorjournal.Controls.Add(this.radioUtskriftKorjournalFallande);
            this.pnlPrintKorjournal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrintKorjournal.Name = "pnlPrintKorjournal";
            this.pnlPrintKorjournal.Visible = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Location = new System.Drawing.Point(12, 12);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(32, 32);
            this.pictureBox16.TabStop = false;
            // 
            // radLabel43
            // 
            this.radLabel43.Location = new System.Drawing.Point(60, 15);
            this.radLabel43.Name = "radLabel43";
            this.radLabel43.Text = "Från datum";
            // 
            // radDateTimeUtskriftKorjournalFran
            // 
            this.radDateTimeUtskriftKorjournalFran.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDateTimeUtskriftKorjournalFran.Location = new System.Drawing.Point(180, 12);
            this.radDateTimeUtskriftKorjournalFran.Name = "radDateTimeUtskriftKorjournalFran";
            this.radDateTimeUtskriftKorjournalFran.Size = new System.Drawing.Size(150, 24);
            this.radDateTimeUtskriftKorjournalFran.TabIndex = 1;
            // 
            // radLabel42
            // 
            this.radLabel42.Location = new System.Drawing.Point(60, 47);
            this.radLabel42.Name = "radLabel42";
            this.radLabel42.Text = "Till datum";
            // 
            // radDateTimeUtskriftKorjournalTill
            // 
            this.radDateTimeUtskriftKorjournalTill.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.radDateTimeUtskriftKorjournalTill.Location = new System.Drawing.Point(180, 44);
            this.radDateTimeUtskriftKorjournalTill.Name = "radDateTimeUtskriftKorjournalTill";
            this.radDateTimeUtskriftKorjournalTill.Size = new System.Drawing.Size(150, 24);
            this.radDateTimeUtskriftKorjournalTill.TabIndex = 2;
            // 
            // radLabel30
            // 
            this.radLabel30.Location = new System.Drawing.Point(60, 79);
            this.radLabel30.Name = "radLabel30";
            this.radLabel30.Text = "Sortering";
            // 
            // radioUtskriftKorjournalStigande
            // 
            this.radioUtskriftKorjournalStigande.Checked = true;
            this.radioUtskriftKorjournalStigande.Location = new System.Drawing.Point(180, 79);
            this.radioUtskriftKorjournalStigande.Name = "radioUtskriftKorjournalStigande";
            this.radioUtskriftKorjournalStigande.TabIndex = 3;
            this.radioUtskriftKorjournalStigande.Text = "Stigande";
            // 
            // radioUtskriftKorjournalFallande
            // 
            this.radioUtskriftKorjournalFallande.Location = new System.Drawing.Point(180, 105);
            this.radioUtskriftKorjournalFallande.Name = "radioUtskriftKorjournalFallande";
            this.radioUtskriftKorjournalFallande.TabIndex = 4;
            this.radioUtskriftKorjournalFallande.Text = "Fallande";
            // 
            // pnlArsrakning
            // 
            this.pnlArsrakning.Controls.Add(this.pictureBox2);
            this.pnlArsrakning.Controls.Add(this.radLabel19);
            this.pnlArsrakning.Controls.Add(this.radGroupBox6);
            this.pnlArsrakning.Controls.Add(this.radGroupBox2);
            this.pnlArsrakning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlArsrakning.Name = "pnlArsrakning";
            this.pnlArsrakning.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(12, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabStop = false;
            // 
            // radLabel19
            // 
            this.radLabel19.Location = new System.Drawing.Point(60, 15);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Text = "Välj redovisning och metod";
            // 
            // radGroupBox6
            // 
            this.radGroupBox6.Controls.Add(this.radioPrintYearArsrakning);
            this.radGroupBox6.Controls.Add(this.radioPrintYearSlutrakning);
            this.radGroupBox6.HeaderText = "Redovisning";
            this.radGroupBox6.Location = new System.Drawing.Point(60, 45);
            this.radGroupBox6.Name = "radGroupBox6";
            this.radGroupBox6.Size = new System.Drawing.Size(160, 80);
            this.radGroupBox6.TabIndex = 1;
            // 
            // radioPrintYearArsrakning
            // 
            this.radioPrintYearArsrakning.Checked = true;
            this.radioPrintYearArsrakning.Location = new System.Drawing.Point(10, 22);
            this.radioPrintYearArsrakning.Name = "radioPrintYearArsrakning";
            this.radioPrintYearArsrakning.TabIndex = 0;
            this.radioPrintYearArsrakning.Text = "Årsräkning";
            // 
            // radioPrintYearSlutrakning
            // 
            this.radioPrintYearSlutrakning.Location = new System.Drawing.Point(10, 48);
            this.radioPrintYearSlutrakning.Name = "radioPrintYearSlutrakning";
            this.radioPrintYearSlutrakning.TabIndex = 1;
            this.radioPrintYearSlutrakning.Text = "Sluträkning";
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.Controls.Add(this.radioPrintYearKontantMetod);
            this.radGroupBox2.Controls.Add(this.radioPrintYearVardeMetod);
            this.radGroupBox2.HeaderText = "Metod";
            this.radGroupBox2.Location = new System.Drawing.Point(230, 45);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(160, 80);
            this.radGroupBox2.TabIndex = 2;
            // 
            // radioPrintYearKontantMetod
            // 
            this.radioPrintYearKontantMetod.Checked = true;
            this.radioPrintYearKontantMetod.Location = new System.Drawing.Point(10, 22);
            this.radioPrintYearKontantMetod.Name = "radioPrintYearKontantMetod";
            this.radioPrintYearKontantMetod.TabIndex = 0;
            this.radioPrintYearKontantMetod.Text = "Kontantmetod";
            // 
            // radioPrintYearVardeMetod
            // 
            this.radioPrintYearVardeMetod.Location = new System.Drawing.Point(10, 48);
            this.radioPrintYearVardeMetod.Name = "radioPrintYearVardeMetod";
            this.radioPrintYearVardeMetod.TabIndex = 1;
            this.radioPrintYearVardeMetod.Text = "Värdemetod";
            // 
            // PopupPrintForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupPrintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Utskrift";
            this.Load += new System.EventHandler(this.PrintFormLoad);
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            this.radGroupBox6.ResumeLayout(false);
            this.radGroupBox6.PerformLayout();
            this.pnlArsrakning.ResumeLayout(false);
            this.pnlArsrakning.PerformLayout();
            this.pnlPrintKorjournal.ResumeLayout(false);
            this.pnlPrintKorjournal.PerformLayout();
            this.pnlPrintDiarium.ResumeLayout(false);
            this.pnlPrintDiarium.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
