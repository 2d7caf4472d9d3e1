using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public partial class MdiRegisterForm
    {
        /// <summary>
        /// The menu tree on the left (its node texts are what UpdateMenuSelection dispatches on,
        /// and nodes 1 to 3 need a selected row), the register list on the right.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            radSplitContainer1 = new RadSplitContainer();
            splitPanel1 = new SplitPanel();
            radTreeView1 = new RadTreeView();
            splitPanel3 = new SplitPanel();
            tableLayoutPanel1 = new TableLayoutPanel();
            pictureBox3 = new PictureBox();
            radLabel3 = new RadLabel();
            grpBoxReports = new RadGroupBox();
            gridRegister = new RadGridView();
            radPrintDocument1 = new RadPrintDocument();
            radSplitContainer1.SuspendLayout();
            splitPanel1.SuspendLayout();
            splitPanel3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            grpBoxReports.SuspendLayout();
            SuspendLayout();
            //
            // radTreeView1
            //
            radTreeView1.Dock = DockStyle.Fill;
            radTreeView1.Font = new Font("Segoe UI", 10F);
            radTreeView1.Name = "radTreeView1";
            radTreeView1.Nodes.Add("Ny registerpost");
            radTreeView1.Nodes.Add("Ändra registerpost");
            radTreeView1.Nodes.Add("Ta bort registerpost");
            radTreeView1.Nodes.Add("Skriv ut lista");
            radTreeView1.Nodes.Add("Stäng");
            radTreeView1.NodeExpandedChanging += RadTreeView1NodeExpandedChanging;
            radTreeView1.SelectedNodeChanging += RadTreeView1SelectedNodeChanging;
            radTreeView1.SelectedNodeChanged += RadTreeView1SelectedNodeChanged;
            radTreeView1.MouseUp += RadTreeView1MouseUp;
            //
            // splitPanel1
            //
            splitPanel1.Controls.Add(radTreeView1);
            splitPanel1.Name = "splitPanel1";
            splitPanel1.SizeInfo.AbsoluteSize = new Size(220, 0);
            splitPanel1.SizeInfo.SizeMode = SplitPanelSizeMode.Absolute;
            //
            // pictureBox3
            //
            pictureBox3.Image = Properties.Resources.users_family24;
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(24, 24);
            //
            // radLabel3
            //
            radLabel3.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            radLabel3.Name = "radLabel3";
            radLabel3.Text = "Register";
            //
            // gridRegister
            //
            gridRegister.AutoGenerateColumns = false;
            gridRegister.Columns.Add(new GridViewTextBoxColumn("Id", "Id") { IsVisible = false });
            gridRegister.Columns.Add(new GridViewTextBoxColumn("Notering", "Notering") { IsVisible = false });
            gridRegister.Columns.Add(new GridViewTextBoxColumn("Namn", "Namn"));
            gridRegister.Columns.Add(new GridViewTextBoxColumn("Kontaktperson", "Kontaktperson1"));
            gridRegister.Columns.Add(new GridViewTextBoxColumn("Telefon 1", "Telefon1"));
            gridRegister.Columns.Add(new GridViewTextBoxColumn("Telefon 2", "Telefon2"));
            gridRegister.Columns.Add(new GridViewTextBoxColumn("E-post", "Epost"));
            gridRegister.Columns.Add(new GridViewTextBoxColumn("Webbsida", "Web"));
            gridRegister.Columns.Add(new GridViewTextBoxColumn("Adress", "Adress"));
            gridRegister.Columns.Add(new GridViewTextBoxColumn("Postnr", "Postnr"));
            gridRegister.Columns.Add(new GridViewTextBoxColumn("Ort", "Ort"));
            gridRegister.Dock = DockStyle.Fill;
            gridRegister.Name = "gridRegister";
            gridRegister.SelectionChanged += GridViewDokumentSelectionChanged;
            gridRegister.ContextMenuOpening += GridViewDokumentContextMenuOpening;
            gridRegister.DoubleClick += gridRegister_DoubleClick;
            //
            // grpBoxReports
            //
            grpBoxReports.Controls.Add(gridRegister);
            grpBoxReports.Dock = DockStyle.Fill;
            grpBoxReports.HeaderText = "Registerposter";
            grpBoxReports.Name = "grpBoxReports";
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(pictureBox3, 0, 0);
            tableLayoutPanel1.Controls.Add(radLabel3, 1, 0);
            tableLayoutPanel1.Controls.Add(grpBoxReports, 0, 1);
            tableLayoutPanel1.SetColumnSpan(grpBoxReports, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            // splitPanel3
            //
            splitPanel3.Controls.Add(tableLayoutPanel1);
            splitPanel3.Name = "splitPanel3";
            //
            // radSplitContainer1
            //
            radSplitContainer1.Controls.Add(splitPanel1);
            radSplitContainer1.Controls.Add(splitPanel3);
            radSplitContainer1.Dock = DockStyle.Fill;
            radSplitContainer1.Name = "radSplitContainer1";
            //
            // radPrintDocument1
            //
            radPrintDocument1.AssociatedObject = gridRegister;
            radPrintDocument1.DocumentName = "Register";
            //
            // MdiRegisterForm
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            ControlBox = false;
            Controls.Add(radSplitContainer1);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MdiRegisterForm";
            ShowInTaskbar = false;
            Text = "Register";
            Load += RegisterForm_Load;
            Leave += RegisterForm_Leave;
            grpBoxReports.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            splitPanel1.ResumeLayout(false);
            splitPanel3.ResumeLayout(false);
            radSplitContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
