using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public partial class MdiHjalpForm
    {
        /// <summary>
        /// The section tree (Licensuppgifter, Hjälp, Om Raltalin Redovisning, Stäng) beside the
        /// three section panels, of which UpdateMenuSelection shows one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radSplitContainerMain = new RadSplitContainer();
            this.splitPanel1 = new SplitPanel();
            this.splitPanel2 = new SplitPanel();
            this.radTreeView1 = new RadTreeView();
            this.pnlLicens = new Panel();
            this.radGroupBox1 = new RadGroupBox();
            this.pictureBox1 = new PictureBox();
            this.radLabel1 = new RadLabel();
            this.radLabel2 = new RadLabel();
            this.radLabel3 = new RadLabel();
            this.radLabel4 = new RadLabel();
            this.radLabel7 = new RadLabel();
            this.radLabel8 = new RadLabel();
            this.radLabel9 = new RadLabel();
            this.txtKundnr = new RadTextBox();
            this.txtLicens1 = new RadTextBox();
            this.txtLicens2 = new RadTextBox();
            this.txtLicens3 = new RadTextBox();
            this.txtLicens4 = new RadTextBox();
            this.cmdLicenseEdit = new RadButton();
            this.cmdLicensSpara = new RadButton();
            this.cmdLicensAvbryt = new RadButton();
            this.pnlHjalp = new Panel();
            this.radGroupHelp = new RadGroupBox();
            this.panel3 = new Panel();
            this.customTableLayout1 = new CustomTableLayout();
            this.pictureBox2 = new PictureBox();
            this.radLabel5 = new RadLabel();
            this.pictureBox3 = new PictureBox();
            this.radLabel6 = new RadLabel();
            this.pictureBox4 = new PictureBox();
            this.radLabel10 = new RadLabel();
            this.pictureBox6 = new PictureBox();
            this.radLabel20 = new RadLabel();
            this.pnlOm = new Panel();
            this.grpOm = new RadGroupBox();
            this.pictureBox5 = new PictureBox();
            this.radLabel11 = new RadLabel();
            this.radLabel17 = new RadLabel();
            this.radLabel12 = new RadLabel();
            this.radLabel13 = new RadLabel();
            this.lblVersion = new RadLabel();
            this.radLabel18 = new RadLabel();
            this.lblInstalldate = new RadLabel();
            this.radLabel14 = new RadLabel();
            this.lblDatafilPath = new RadLabel();
            this.radLabel15 = new RadLabel();
            this.cmdOpenDbFileInExplorer = new RadButton();
            this.panel1 = new Panel();
            this.radLabel16 = new RadLabel();
            this.btnOpenSystemInfo = new RadButton();
            this.radLabel19 = new RadLabel();
            this.radSplitContainerMain.SuspendLayout();
            this.splitPanel1.SuspendLayout();
            this.splitPanel2.SuspendLayout();
            this.pnlLicens.SuspendLayout();
            this.radGroupBox1.SuspendLayout();
            this.pnlHjalp.SuspendLayout();
            this.radGroupHelp.SuspendLayout();
            this.panel3.SuspendLayout();
            this.customTableLayout1.SuspendLayout();
            this.pnlOm.SuspendLayout();
            this.grpOm.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radSplitContainerMain
            // 
            this.radSplitContainerMain.Controls.Add(this.splitPanel1);
            this.radSplitContainerMain.Controls.Add(this.splitPanel2);
            this.radSplitContainerMain.Dock = DockStyle.Fill;
            this.radSplitContainerMain.Name = "radSplitContainerMain";
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.radTreeView1);
            this.splitPanel1.Name = "splitPanel1";
            this.splitPanel1.SizeInfo.AbsoluteSize = new Size(230, 0);
            this.splitPanel1.SizeInfo.SizeMode = SplitPanelSizeMode.Absolute;
            // 
            // radTreeView1
            // 
            this.radTreeView1.Dock = DockStyle.Fill;
            this.radTreeView1.Font = new Font("Segoe UI", 11F);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Nodes.Add(new RadTreeNode("Licensuppgifter"));
            this.radTreeView1.Nodes.Add(new RadTreeNode("Hjälp"));
            this.radTreeView1.Nodes.Add(new RadTreeNode("Om Raltalin Redovisning"));
            this.radTreeView1.Nodes.Add(new RadTreeNode("Stäng"));
            this.radTreeView1.MouseUp += new MouseEventHandler(this.RadTreeView1MouseUp);
            this.radTreeView1.NodeExpandedChanging += new RadTreeViewCancelEventHandler(this.RadTreeView1NodeExpandedChanging);
            this.radTreeView1.SelectedNodeChanging += new RadTreeViewCancelEventHandler(this.RadTreeView1SelectedNodeChanging);
            this.radTreeView1.SelectedNodeChanged += new RadTreeViewEventHandler(this.RadTreeView1SelectedNodeChanged);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.pnlLicens);
            this.splitPanel2.Controls.Add(this.pnlHjalp);
            this.splitPanel2.Controls.Add(this.pnlOm);
            this.splitPanel2.Name = "splitPanel2";
            // 
            // pnlLicens
            // 
            this.pnlLicens.Controls.Add(this.radGroupBox1);
            this.pnlLicens.Dock = DockStyle.Fill;
            this.pnlLicens.Name = "pnlLicens";
            this.pnlLicens.Visible = false;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.pictureBox1);
            this.radGroupBox1.Controls.Add(this.radLabel3);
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
            this.radGroupBox1.Controls.Add(this.cmdLicenseEdit);
            this.radGroupBox1.Controls.Add(this.cmdLicensSpara);
            this.radGroupBox1.Controls.Add(this.cmdLicensAvbryt);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Dock = DockStyle.Fill;
            this.radGroupBox1.HeaderImage = Raltalin.Main.Properties.Resources.man_key24;
            this.radGroupBox1.HeaderText = "LICENSUPPGIFTER";
            this.radGroupBox1.Name = "radGroupBox1";
            this.pictureBox1.Image = Raltalin.Main.Properties.Resources.man_key24;
            this.pictureBox1.Location = new Point(15, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(24, 24);
            this.radLabel3.Location = new Point(50, 32);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "Klicka på Ändra för att skriva in kundnummer och licensnyckel.";
            this.radLabel1.Location = new Point(15, 72);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "Kundnummer:";
            this.txtKundnr.Enabled = false;
            this.txtKundnr.Location = new Point(130, 70);
            this.txtKundnr.Name = "txtKundnr";
            this.txtKundnr.Size = new Size(120, 23);
            this.txtKundnr.TextChanged += new System.EventHandler(this.TxtKundnrTextChanged);
            this.radLabel2.Location = new Point(15, 107);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "Licensnyckel:";
            this.txtLicens1.Enabled = false;
            this.txtLicens1.Location = new Point(130, 105);
            this.txtLicens1.Name = "txtLicens1";
            this.txtLicens1.Size = new Size(60, 23);
            this.txtLicens1.TextChanged += new System.EventHandler(this.TxtLicens1TextChanged);
            this.radLabel7.Location = new Point(193, 107);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Text = "-";
            this.txtLicens2.Enabled = false;
            this.txtLicens2.Location = new Point(205, 105);
            this.txtLicens2.Name = "txtLicens2";
            this.txtLicens2.Size = new Size(60, 23);
            this.txtLicens2.TextChanged += new System.EventHandler(this.TxtLicens2TextChanged);
            this.radLabel8.Location = new Point(268, 107);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "-";
            this.txtLicens3.Enabled = false;
            this.txtLicens3.Location = new Point(280, 105);
            this.txtLicens3.Name = "txtLicens3";
            this.txtLicens3.Size = new Size(60, 23);
            this.txtLicens3.TextChanged += new System.EventHandler(this.TxtLicens3TextChanged);
            this.radLabel9.Location = new Point(343, 107);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Text = "-";
            this.txtLicens4.Enabled = false;
            this.txtLicens4.Location = new Point(355, 105);
            this.txtLicens4.Name = "txtLicens4";
            this.txtLicens4.Size = new Size(60, 23);
            this.txtLicens4.TextChanged += new System.EventHandler(this.TxtLicens4TextChanged);
            this.cmdLicenseEdit.Image = Raltalin.Main.Properties.Resources.edit;
            this.cmdLicenseEdit.Location = new Point(130, 145);
            this.cmdLicenseEdit.Name = "cmdLicenseEdit";
            this.cmdLicenseEdit.Size = new Size(100, 30);
            this.cmdLicenseEdit.Text = "Ändra";
            this.cmdLicenseEdit.Click += new System.EventHandler(this.CmdLicenseEditClick);
            this.cmdLicensSpara.Enabled = false;
            this.cmdLicensSpara.Image = Raltalin.Main.Properties.Resources.diskette_24;
            this.cmdLicensSpara.Location = new Point(236, 145);
            this.cmdLicensSpara.Name = "cmdLicensSpara";
            this.cmdLicensSpara.Size = new Size(100, 30);
            this.cmdLicensSpara.Text = "Spara";
            this.cmdLicensSpara.Click += new System.EventHandler(this.CmdLicensSparaClick);
            this.cmdLicensAvbryt.Enabled = false;
            this.cmdLicensAvbryt.Image = Raltalin.Main.Properties.Resources.exit;
            this.cmdLicensAvbryt.Location = new Point(342, 145);
            this.cmdLicensAvbryt.Name = "cmdLicensAvbryt";
            this.cmdLicensAvbryt.Size = new Size(100, 30);
            this.cmdLicensAvbryt.Text = "Avbryt";
            this.cmdLicensAvbryt.Click += new System.EventHandler(this.CmdLicensAvbrytClick);
            this.radLabel4.Location = new Point(15, 190);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "En ny licensnyckel gäller när programmet har startats om.";
            // 
            // pnlHjalp
            // 
            this.pnlHjalp.Controls.Add(this.radGroupHelp);
            this.pnlHjalp.Dock = DockStyle.Fill;
            this.pnlHjalp.Name = "pnlHjalp";
            this.pnlHjalp.Visible = false;
            // 
            // radGroupHelp
            // 
            this.radGroupHelp.Controls.Add(this.panel3);
            this.radGroupHelp.Dock = DockStyle.Fill;
            this.radGroupHelp.HeaderImage = Raltalin.Main.Properties.Resources.help24;
            this.radGroupHelp.HeaderText = "HJÄLP";
            this.radGroupHelp.Name = "radGroupHelp";
            this.panel3.Controls.Add(this.customTableLayout1);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Name = "panel3";
            // 
            // customTableLayout1
            // 
            this.customTableLayout1.ColumnCount = 2;
            this.customTableLayout1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.customTableLayout1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.customTableLayout1.Controls.Add(this.pictureBox2, 0, 0);
            this.customTableLayout1.Controls.Add(this.radLabel5, 1, 0);
            this.customTableLayout1.Controls.Add(this.pictureBox3, 0, 1);
            this.customTableLayout1.Controls.Add(this.radLabel6, 1, 1);
            this.customTableLayout1.Controls.Add(this.pictureBox4, 0, 2);
            this.customTableLayout1.Controls.Add(this.radLabel10, 1, 2);
            this.customTableLayout1.Controls.Add(this.pictureBox6, 0, 3);
            this.customTableLayout1.Controls.Add(this.radLabel20, 1, 3);
            this.customTableLayout1.Dock = DockStyle.Top;
            this.customTableLayout1.AutoSize = true;
            this.customTableLayout1.Name = "customTableLayout1";
            this.customTableLayout1.RowCount = 4;
            this.pictureBox2.Image = Raltalin.Main.Properties.Resources.users_family24;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(24, 24);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "Huvudmän: lägg in dina huvudmän under Huvudmän i menyn. Varje huvudman har sina redovisningsperioder, konton och bokföringar.";
            this.pictureBox3.Image = Raltalin.Main.Properties.Resources.lock24;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(24, 24);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "Säkerhet: skapa säkerhetskopior av datafilen under Säkerhet i menyn.";
            this.pictureBox4.Image = Raltalin.Main.Properties.Resources.gear1;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(24, 24);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Text = "Konfiguration: kontoplaner, rapportmallar och programinställningar.";
            this.pictureBox6.Image = Raltalin.Main.Properties.Resources.console;
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(24, 24);
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Text = "Servicefönster: om datafilen inte går att öppna kan den åtgärdas under Konfiguration - Verktyg.";
            // 
            // pnlOm
            // 
            this.pnlOm.Controls.Add(this.grpOm);
            this.pnlOm.Dock = DockStyle.Fill;
            this.pnlOm.Name = "pnlOm";
            this.pnlOm.Visible = false;
            // 
            // grpOm
            // 
            this.grpOm.Controls.Add(this.pictureBox5);
            this.grpOm.Controls.Add(this.radLabel11);
            this.grpOm.Controls.Add(this.radLabel17);
            this.grpOm.Controls.Add(this.radLabel12);
            this.grpOm.Controls.Add(this.radLabel13);
            this.grpOm.Controls.Add(this.lblVersion);
            this.grpOm.Controls.Add(this.radLabel18);
            this.grpOm.Controls.Add(this.lblInstalldate);
            this.grpOm.Controls.Add(this.radLabel14);
            this.grpOm.Controls.Add(this.lblDatafilPath);
            this.grpOm.Controls.Add(this.radLabel15);
            this.grpOm.Controls.Add(this.cmdOpenDbFileInExplorer);
            this.grpOm.Controls.Add(this.panel1);
            this.grpOm.Dock = DockStyle.Fill;
            this.grpOm.HeaderImage = Raltalin.Main.Properties.Resources.about24;
            this.grpOm.HeaderText = "OM RALTALIN REDOVISNING";
            this.grpOm.Name = "grpOm";
            this.pictureBox5.Image = Raltalin.Main.Properties.Resources.about24;
            this.pictureBox5.Location = new Point(15, 30);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(24, 24);
            this.radLabel11.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.radLabel11.Location = new Point(50, 30);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "Raltalin Redovisning";
            this.radLabel17.Location = new Point(50, 58);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Text = "Redovisning för gode män, förvaltare och förmyndare.";
            this.radLabel12.Location = new Point(15, 90);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Text = "Program";
            this.radLabel13.Location = new Point(15, 118);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Text = "Version:";
            this.lblVersion.Location = new Point(170, 118);
            this.lblVersion.Name = "lblVersion";
            this.radLabel18.Location = new Point(15, 143);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Text = "Installationsdatum:";
            this.lblInstalldate.Location = new Point(170, 143);
            this.lblInstalldate.Name = "lblInstalldate";
            this.radLabel14.Location = new Point(15, 168);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Text = "Datafil:";
            this.lblDatafilPath.Location = new Point(170, 168);
            this.lblDatafilPath.Name = "lblDatafilPath";
            this.radLabel15.Location = new Point(15, 203);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Text = "Mappen med datafilen:";
            this.cmdOpenDbFileInExplorer.Image = Raltalin.Main.Properties.Resources.folder24;
            this.cmdOpenDbFileInExplorer.Location = new Point(170, 198);
            this.cmdOpenDbFileInExplorer.Name = "cmdOpenDbFileInExplorer";
            this.cmdOpenDbFileInExplorer.Size = new Size(150, 30);
            this.cmdOpenDbFileInExplorer.Text = "Öppna mappen";
            this.cmdOpenDbFileInExplorer.Click += new System.EventHandler(this.CmdOpenDbFileInExplorerClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radLabel16);
            this.panel1.Controls.Add(this.btnOpenSystemInfo);
            this.panel1.Controls.Add(this.radLabel19);
            this.panel1.Location = new Point(10, 240);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(500, 80);
            this.radLabel16.Location = new Point(5, 10);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Text = "Systeminformation:";
            this.btnOpenSystemInfo.Image = Raltalin.Main.Properties.Resources.about24;
            this.btnOpenSystemInfo.Location = new Point(160, 5);
            this.btnOpenSystemInfo.Name = "btnOpenSystemInfo";
            this.btnOpenSystemInfo.Size = new Size(150, 30);
            this.btnOpenSystemInfo.Text = "Visa";
            this.btnOpenSystemInfo.Click += new System.EventHandler(this.CmdOpenSystemInfoClick);
            this.radLabel19.Location = new Point(5, 45);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Text = "Uppgifter om datorn och programmet, att skicka till supporten vid problem.";
            // 
            // MdiHjalpForm
            // 
            this.ClientSize = new Size(1000, 600);
            this.ControlBox = false;
            this.Controls.Add(this.radSplitContainerMain);
            this.Font = new Font("Segoe UI", 10F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "MdiHjalpForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.HjalpFormLoad);
            this.FormClosed += new FormClosedEventHandler(this.MdiHjalpForm_FormClosed);
            this.panel1.ResumeLayout(false);
            this.grpOm.ResumeLayout(false);
            this.pnlOm.ResumeLayout(false);
            this.customTableLayout1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.radGroupHelp.ResumeLayout(false);
            this.pnlHjalp.ResumeLayout(false);
            this.radGroupBox1.ResumeLayout(false);
            this.pnlLicens.ResumeLayout(false);
            this.splitPanel2.ResumeLayout(false);
            this.splitPanel1.ResumeLayout(false);
            this.radSplitContainerMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
