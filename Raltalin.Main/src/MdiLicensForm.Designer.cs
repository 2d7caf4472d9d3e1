namespace Raltalin.Main
{
   public partial class MdiLicensForm
   {
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
         this.pictureBox1 = new System.Windows.Forms.PictureBox();
         this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
         this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
         this.txtKundnr = new Telerik.WinControls.UI.RadTextBox();
         this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
         this.txtLicens1 = new Telerik.WinControls.UI.RadTextBox();
         this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
         this.txtLicens2 = new Telerik.WinControls.UI.RadTextBox();
         this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
         this.txtLicens3 = new Telerik.WinControls.UI.RadTextBox();
         this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
         this.txtLicens4 = new Telerik.WinControls.UI.RadTextBox();
         this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
         this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
         this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
         this.cmdOk = new Telerik.WinControls.UI.RadButton();
         this.cmdDemo = new Telerik.WinControls.UI.RadButton();
         this.cmdCancel = new Telerik.WinControls.UI.RadButton();
         this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
         this.radGroupBox1.SuspendLayout();
         this.tableLayoutPanel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // radGroupBox1
         // 
         this.radGroupBox1.Controls.Add(this.pictureBox1);
         this.radGroupBox1.Controls.Add(this.radLabel5);
         this.radGroupBox1.Controls.Add(this.radLabel1);
         this.radGroupBox1.Controls.Add(this.txtKundnr);
         this.radGroupBox1.Controls.Add(this.radLabel2);
         this.radGroupBox1.Controls.Add(this.txtLicens1);
         this.radGroupBox1.Controls.Add(this.radLabel7);
         this.radGroupBox1.Controls.Add(this.txtLicens2);
         this.radGroupBox1.Controls.Add(this.radLabel8);
         this.radGroupBox1.Controls.Add(this.txtLicens3);
         this.radGroupBox1.Controls.Add(this.radLabel9);
         this.radGroupBox1.Controls.Add(this.txtLicens4);
         this.radGroupBox1.Controls.Add(this.radLabel3);
         this.radGroupBox1.Controls.Add(this.radLabel4);
         this.radGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.radGroupBox1.HeaderText = "Licensuppgifter";
         this.radGroupBox1.Name = "radGroupBox1";
         // 
         // pictureBox1
         // 
         this.pictureBox1.Image = Raltalin.Main.Properties.Resources.man_key24;
         this.pictureBox1.Location = new System.Drawing.Point(15, 30);
         this.pictureBox1.Name = "pictureBox1";
         this.pictureBox1.Size = new System.Drawing.Size(24, 24);
         this.pictureBox1.TabStop = false;
         // 
         // radLabel5
         // 
         this.radLabel5.Location = new System.Drawing.Point(50, 32);
         this.radLabel5.Name = "radLabel5";
         this.radLabel5.Text = "Ange ditt kundnummer och din licensnyckel.";
         // 
         // radLabel1
         // 
         this.radLabel1.Location = new System.Drawing.Point(15, 72);
         this.radLabel1.Name = "radLabel1";
         this.radLabel1.Text = "Kundnummer:";
         // 
         // txtKundnr
         // 
         this.txtKundnr.Location = new System.Drawing.Point(130, 70);
         this.txtKundnr.Name = "txtKundnr";
         this.txtKundnr.Size = new System.Drawing.Size(120, 23);
         this.txtKundnr.TabIndex = 0;
         this.txtKundnr.TextChanged += new System.EventHandler(this.TxtKundnrTextChanged);
         // 
         // radLabel2
         // 
         this.radLabel2.Location = new System.Drawing.Point(15, 107);
         this.radLabel2.Name = "radLabel2";
         this.radLabel2.Text = "Licensnyckel:";
         // 
         // txtLicens1 - txtLicens4, with a dash between each two
         // 
         this.txtLicens1.Location = new System.Drawing.Point(130, 105);
         this.txtLicens1.Name = "txtLicens1";
         this.txtLicens1.Size = new System.Drawing.Size(60, 23);
         this.txtLicens1.TabIndex = 1;
         this.txtLicens1.TextChanged += new System.EventHandler(this.TxtLicens1TextChanged);
         this.radLabel7.Location = new System.Drawing.Point(193, 107);
         this.radLabel7.Name = "radLabel7";
         this.radLabel7.Text = "-";
         this.txtLicens2.Location = new System.Drawing.Point(205, 105);
         this.txtLicens2.Name = "txtLicens2";
         this.txtLicens2.Size = new System.Drawing.Size(60, 23);
         this.txtLicens2.TabIndex = 2;
         this.txtLicens2.TextChanged += new System.EventHandler(this.TxtLicens2TextChanged);
         this.radLabel8.Location = new System.Drawing.Point(268, 107);
         this.radLabel8.Name = "radLabel8";
         this.radLabel8.Text = "-";
         this.txtLicens3.Location = new System.Drawing.Point(280, 105);
         this.txtLicens3.Name = "txtLicens3";
         this.txtLicens3.Size = new System.Drawing.Size(60, 23);
         this.txtLicens3.TabIndex = 3;
         this.txtLicens3.TextChanged += new System.EventHandler(this.TxtLicens3TextChanged);
         this.radLabel9.Location = new System.Drawing.Point(343, 107);
         this.radLabel9.Name = "radLabel9";
         this.radLabel9.Text = "-";
         this.txtLicens4.Location = new System.Drawing.Point(355, 105);
         this.txtLicens4.Name = "txtLicens4";
         this.txtLicens4.Size = new System.Drawing.Size(60, 23);
         this.txtLicens4.TabIndex = 4;
         this.txtLicens4.TextChanged += new System.EventHandler(this.TxtLicens4TextChanged);
         // 
         // radLabel3
         // 
         this.radLabel3.Location = new System.Drawing.Point(15, 145);
         this.radLabel3.Name = "radLabel3";
         this.radLabel3.Text = "Har du ingen licens kan du prova programmet i 30 dagar.";
         // 
         // radLabel4
         // 
         this.radLabel4.Location = new System.Drawing.Point(15, 170);
         this.radLabel4.Name = "radLabel4";
         this.radLabel4.Text = "Utan giltig licens avslutas programmet.";
         // 
         // tableLayoutPanel1
         // 
         this.tableLayoutPanel1.ColumnCount = 3;
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.3F));
         this.tableLayoutPanel1.Controls.Add(this.cmdOk, 0, 0);
         this.tableLayoutPanel1.Controls.Add(this.cmdDemo, 1, 0);
         this.tableLayoutPanel1.Controls.Add(this.cmdCancel, 2, 0);
         this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         this.tableLayoutPanel1.RowCount = 1;
         this.tableLayoutPanel1.Size = new System.Drawing.Size(440, 42);
         // 
         // cmdOk
         // 
         this.cmdOk.Enabled = false;
         this.cmdOk.Image = Raltalin.Main.Properties.Resources.diskette_24;
         this.cmdOk.Name = "cmdOk";
         this.cmdOk.Size = new System.Drawing.Size(130, 32);
         this.cmdOk.TabIndex = 5;
         this.cmdOk.Text = "OK";
         this.cmdOk.Click += new System.EventHandler(this.CmdOkClick);
         // 
         // cmdDemo
         // 
         this.cmdDemo.Name = "cmdDemo";
         this.cmdDemo.Size = new System.Drawing.Size(130, 32);
         this.cmdDemo.TabIndex = 6;
         this.cmdDemo.Text = "Prova 30 dagar";
         this.cmdDemo.Click += new System.EventHandler(this.CmdDemoClick);
         // 
         // cmdCancel
         // 
         this.cmdCancel.Image = Raltalin.Main.Properties.Resources.exit;
         this.cmdCancel.Name = "cmdCancel";
         this.cmdCancel.Size = new System.Drawing.Size(130, 32);
         this.cmdCancel.TabIndex = 7;
         this.cmdCancel.Text = "Avbryt";
         this.cmdCancel.Click += new System.EventHandler(this.CmdCancelClick);
         // 
         // MdiLicensForm
         // 
         this.AcceptButton = this.cmdOk;
         this.CancelButton = this.cmdCancel;
         this.ClientSize = new System.Drawing.Size(440, 250);
         this.Controls.Add(this.radGroupBox1);
         this.Controls.Add(this.tableLayoutPanel1);
         this.Font = new System.Drawing.Font("Segoe UI", 10F);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "MdiLicensForm";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Licens";
         this.Load += new System.EventHandler(this.LicensFormLoad);
         this.tableLayoutPanel1.ResumeLayout(false);
         this.radGroupBox1.ResumeLayout(false);
         this.radGroupBox1.PerformLayout();
         this.ResumeLayout(false);
      }
   }
}
