namespace Raltalin.Main
{
    public partial class MdiLockupForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.customTableLayout1 = new CustomTableLayout();
            this.grpBoxReports = new Telerik.WinControls.UI.RadGroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel3 = new Telerik.WinControls.UI.SplitPanel();
            this.grpPassword = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtPassword = new Telerik.WinControls.UI.RadTextBox();
            this.btnLasUpp = new Telerik.WinControls.UI.RadButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.customTableLayout1.SuspendLayout();
            this.grpBoxReports.SuspendLayout();
            this.radSplitContainer1.SuspendLayout();
            this.splitPanel3.SuspendLayout();
            this.grpPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // customTableLayout1
            // 
            this.customTableLayout1.ColumnCount = 1;
            this.customTableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.customTableLayout1.Controls.Add(this.grpBoxReports, 0, 0);
            this.customTableLayout1.Controls.Add(this.radSplitContainer1, 0, 1);
            this.customTableLayout1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTableLayout1.Name = "customTableLayout1";
            this.customTableLayout1.RowCount = 2;
            this.customTableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.customTableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // grpBoxReports
            // 
            this.grpBoxReports.Controls.Add(this.radLabel3);
            this.grpBoxReports.Controls.Add(this.pictureBox3);
            this.grpBoxReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBoxReports.HeaderImage = Raltalin.Main.Properties.Resources.lock24;
            this.grpBoxReports.HeaderText = "PROGRAMMET ÄR LÅST";
            this.grpBoxReports.Name = "grpBoxReports";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Raltalin.Main.Properties.Resources.lock_ok;
            this.pictureBox3.Location = new System.Drawing.Point(10, 30);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.pictureBox3.TabStop = false;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(45, 32);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "Programmet är skyddat med en säkerhetskod. Ange koden för att låsa upp menyn.";
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.splitPanel3);
            this.radSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer1.Name = "radSplitContainer1";
            // 
            // splitPanel3
            // 
            this.splitPanel3.Controls.Add(this.grpPassword);
            this.splitPanel3.Name = "splitPanel3";
            // 
            // grpPassword
            // 
            this.grpPassword.Controls.Add(this.radLabel1);
            this.grpPassword.Controls.Add(this.txtPassword);
            this.grpPassword.Controls.Add(this.btnLasUpp);
            this.grpPassword.Controls.Add(this.radLabel2);
            this.grpPassword.HeaderImage = Raltalin.Main.Properties.Resources.lock_ok;
            this.grpPassword.HeaderText = "ANGE SÄKERHETSKOD";
            this.grpPassword.Location = new System.Drawing.Point(10, 10);
            this.grpPassword.Name = "grpPassword";
            this.grpPassword.Size = new System.Drawing.Size(560, 150);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(15, 35);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "Säkerhetskod:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(130, 32);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(160, 23);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnLasUpp
            // 
            this.btnLasUpp.Image = Raltalin.Main.Properties.Resources.lock_ok;
            this.btnLasUpp.Location = new System.Drawing.Point(300, 28);
            this.btnLasUpp.Name = "btnLasUpp";
            this.btnLasUpp.Size = new System.Drawing.Size(100, 30);
            this.btnLasUpp.TabIndex = 1;
            this.btnLasUpp.Text = "Lås upp";
            this.btnLasUpp.Click += new System.EventHandler(this.btnLasUpp_Click);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(15, 75);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "Säkerhetskoden anges under Konfiguration - Programinställningar.";
            // 
            // MdiLockupForm
            // 
            this.AcceptButton = this.btnLasUpp;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.ControlBox = false;
            this.Controls.Add(this.customTableLayout1);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MdiLockupForm";
            this.Text = "";
            this.grpPassword.ResumeLayout(false);
            this.grpPassword.PerformLayout();
            this.splitPanel3.ResumeLayout(false);
            this.radSplitContainer1.ResumeLayout(false);
            this.grpBoxReports.ResumeLayout(false);
            this.grpBoxReports.PerformLayout();
            this.customTableLayout1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
