using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public partial class MdiSakerhetForm
    {
        /// <summary>
        /// The layout of Säkerhet: the section tree on the left (its node texts are the sections
        /// UpdateMenuSelection switches on) and one panel per section, of which the chosen one is
        /// shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radTreeView1 = new RadTreeView();
            this.pnlSectionSkapa = new Panel();
            this.grpBoxSkapa = new RadGroupBox();
            this.radLabel2 = new RadLabel();
            this.btnCreate = new RadButton();
            this.backupSaveFileDialog = new SaveFileDialog();
            this.pnlSectionAterstall = new Panel();
            this.radGroupBox1 = new RadGroupBox();
            this.radLabel1 = new RadLabel();
            this.btnRestore = new RadButton();
            this.radLabel4 = new RadLabel();
            this.GridViewBackuper = new RadGridView();
            this.btnSectionAterstallRensa = new RadButton();
            this.restoreOpenFileDialog = new OpenFileDialog();
            this.pnlSectionNyDatafil = new Panel();
            this.radGroupBox2 = new RadGroupBox();
            this.radLabel8 = new RadLabel();
            this.btnAterskapa = new RadButton();
            this.pnlImport = new Panel();
            this.radGroupBox3 = new RadGroupBox();
            this.radLabel3 = new RadLabel();
            this.ddAr = new MyDropDownList();
            this.btnImportera = new RadButton();
            this.lblIngenVersionFinns = new RadLabel();
            this.lblImportOK = new RadLabel();
            this.SuspendLayout();
            // 
            // radTreeView1
            // 
            this.radTreeView1.Dock = DockStyle.Left;
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Width = 220;
            this.radTreeView1.Nodes.Add("Skapa säkerhetskopia");
            this.radTreeView1.Nodes.Add("Återställ från säkerhetskopia");
            this.radTreeView1.Nodes.Add("Återskapa datafil");
            this.radTreeView1.Nodes.Add("Importera datafil");
            this.radTreeView1.Nodes.Add("Stäng");
            this.radTreeView1.NodeExpandedChanging += new RadTreeViewCancelEventHandler(this.RadTreeView1NodeExpandedChanging);
            this.radTreeView1.SelectedNodeChanging += new RadTreeViewCancelEventHandler(this.RadTreeView1SelectedNodeChanging);
            this.radTreeView1.SelectedNodeChanged += new RadTreeViewEventHandler(this.RadTreeView1SelectedNodeChanged);
            this.radTreeView1.MouseUp += new MouseEventHandler(this.RadTreeView1MouseUp);
            // 
            // pnlSectionSkapa: make a backup
            // 
            this.pnlSectionSkapa.Dock = DockStyle.Fill;
            this.pnlSectionSkapa.Name = "pnlSectionSkapa";
            this.pnlSectionSkapa.Visible = false;
            this.pnlSectionSkapa.Controls.Add(this.grpBoxSkapa);
            this.grpBoxSkapa.Dock = DockStyle.Fill;
            this.grpBoxSkapa.Name = "grpBoxSkapa";
            this.grpBoxSkapa.Text = "Skapa säkerhetskopia";
            this.grpBoxSkapa.Controls.Add(this.radLabel2);
            this.grpBoxSkapa.Controls.Add(this.btnCreate);
            this.radLabel2.Location = new Point(12, 25);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "Sparar en säkerhetskopia av hela datafilen i en fil som du väljer.";
            this.btnCreate.Location = new Point(12, 55);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new Size(220, 28);
            this.btnCreate.Text = "Skapa säkerhetskopia...";
            this.btnCreate.Click += new System.EventHandler(this.BtnCreateClick);
            this.backupSaveFileDialog.DefaultExt = "grbak";
            this.backupSaveFileDialog.Filter = "Säkerhetskopia (*.grbak)|*.grbak";
            this.backupSaveFileDialog.Title = "Skapa säkerhetskopia";
            // 
            // pnlSectionAterstall: restore from a file or from the history
            // 
            this.pnlSectionAterstall.Dock = DockStyle.Fill;
            this.pnlSectionAterstall.Name = "pnlSectionAterstall";
            this.pnlSectionAterstall.Visible = false;
            this.pnlSectionAterstall.Controls.Add(this.radGroupBox1);
            this.radGroupBox1.Dock = DockStyle.Fill;
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Text = "Återställ från säkerhetskopia";
            this.radGroupBox1.Controls.Add(this.radLabel1);
            this.radGroupBox1.Controls.Add(this.btnRestore);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.GridViewBackuper);
            this.radGroupBox1.Controls.Add(this.btnSectionAterstallRensa);
            this.radLabel1.Location = new Point(12, 25);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "Ersätter datafilen med innehållet i en säkerhetskopia som du väljer.";
            this.btnRestore.Location = new Point(12, 55);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new Size(220, 28);
            this.btnRestore.Text = "Återställ från fil...";
            this.btnRestore.Click += new System.EventHandler(this.BtnRestoreClick);
            this.radLabel4.Location = new Point(12, 100);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "De senaste säkerhetskopiorna (dubbelklicka för att återställa):";
            this.GridViewBackuper.Location = new Point(12, 125);
            this.GridViewBackuper.Name = "GridViewBackuper";
            this.GridViewBackuper.ReadOnly = true;
            this.GridViewBackuper.Size = new Size(600, 180);
            this.GridViewBackuper.DoubleClick += new System.EventHandler(this.GridViewBackuperDoubleClick);
            this.GridViewBackuper.ContextMenuOpening += new ContextMenuOpeningEventHandler(this.GridViewBackuper_ContextMenuOpening);
            this.btnSectionAterstallRensa.Location = new Point(12, 315);
            this.btnSectionAterstallRensa.Name = "btnSectionAterstallRensa";
            this.btnSectionAterstallRensa.Size = new Size(220, 28);
            this.btnSectionAterstallRensa.Text = "Rensa historiken";
            this.btnSectionAterstallRensa.Click += new System.EventHandler(this.BtnSectionAterstallRensaClick);
            this.restoreOpenFileDialog.Filter = "Säkerhetskopia (*.grbak)|*.grbak";
            this.restoreOpenFileDialog.Title = "Återställ från säkerhetskopia";
            // 
            // pnlSectionNyDatafil: recreate an empty data file
            // 
            this.pnlSectionNyDatafil.Dock = DockStyle.Fill;
            this.pnlSectionNyDatafil.Name = "pnlSectionNyDatafil";
            this.pnlSectionNyDatafil.Visible = false;
            this.pnlSectionNyDatafil.Controls.Add(this.radGroupBox2);
            this.radGroupBox2.Dock = DockStyle.Fill;
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Text = "Återskapa datafil";
            this.radGroupBox2.Controls.Add(this.radLabel8);
            this.radGroupBox2.Controls.Add(this.btnAterskapa);
            this.radLabel8.Location = new Point(12, 25);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "Ersätter datafilen med en ny, tom datafil. All data försvinner.";
            this.btnAterskapa.Location = new Point(12, 55);
            this.btnAterskapa.Name = "btnAterskapa";
            this.btnAterskapa.Size = new Size(220, 28);
            this.btnAterskapa.Text = "Återskapa datafil...";
            this.btnAterskapa.Click += new System.EventHandler(this.BtnAterskapaClick);
            // 
            // pnlImport: import the data file of an earlier program version
            // 
            this.pnlImport.Dock = DockStyle.Fill;
            this.pnlImport.Name = "pnlImport";
            this.pnlImport.Visible = false;
            this.pnlImport.Controls.Add(this.radGroupBox3);
            this.radGroupBox3.Dock = DockStyle.Fill;
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Text = "Importera datafil";
            this.radGroupBox3.Controls.Add(this.radLabel3);
            this.radGroupBox3.Controls.Add(this.ddAr);
            this.radGroupBox3.Controls.Add(this.btnImportera);
            this.radGroupBox3.Controls.Add(this.lblIngenVersionFinns);
            this.radGroupBox3.Controls.Add(this.lblImportOK);
            this.radLabel3.Location = new Point(12, 25);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "Importera datafilen från programversion:";
            this.ddAr.DropDownStyle = RadDropDownStyle.DropDownList;
            this.ddAr.Location = new Point(12, 50);
            this.ddAr.Name = "ddAr";
            this.ddAr.Width = 120;
            this.btnImportera.Location = new Point(145, 47);
            this.btnImportera.Name = "btnImportera";
            this.btnImportera.Size = new Size(160, 28);
            this.btnImportera.Text = "Importera";
            this.btnImportera.Click += new System.EventHandler(this.BtnImporteraClick);
            this.lblIngenVersionFinns.Location = new Point(12, 85);
            this.lblIngenVersionFinns.Name = "lblIngenVersionFinns";
            this.lblIngenVersionFinns.Text = "Det finns ingen datafil från en tidigare programversion på den här datorn.";
            this.lblIngenVersionFinns.Visible = false;
            this.lblImportOK.Location = new Point(12, 110);
            this.lblImportOK.Name = "lblImportOK";
            this.lblImportOK.Text = "Datafilen har importerats från Raltalin Redovisning ";
            this.lblImportOK.Visible = false;
            // 
            // MdiSakerhetForm
            // 
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.pnlSectionSkapa);
            this.Controls.Add(this.pnlSectionAterstall);
            this.Controls.Add(this.pnlSectionNyDatafil);
            this.Controls.Add(this.pnlImport);
            this.Controls.Add(this.radTreeView1);
            this.Name = "MdiSakerhetForm";
            this.Text = "Säkerhet";
            this.Load += new System.EventHandler(this.SakerhetFormLoad);
            this.ResumeLayout(false);
        }
    }
}
