using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public partial class MdiDokumentModulForm
    {
        /// <summary>
        /// The menu tree on the left (its node texts are what UpdateMenuSelection dispatches on,
        /// and nodes 1 to 3 need a selected row); on the right the ward filter and the document
        /// list.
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
            radLabel2 = new RadLabel();
            ddHuvudman = new MyDropDownList();
            chkVisaAlla = new RadCheckBox();
            grpBoxReports = new RadGroupBox();
            gridViewDokument = new RadGridView();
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
            radTreeView1.Nodes.Add("Nytt dokument");
            radTreeView1.Nodes.Add("Ändra dokument");
            radTreeView1.Nodes.Add("Ta bort dokument");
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
            pictureBox3.Image = Properties.Resources.folder24;
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(24, 24);
            //
            // radLabel3
            //
            radLabel3.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            radLabel3.Name = "radLabel3";
            radLabel3.Text = "Dokument";
            //
            // radLabel2
            //
            radLabel2.Anchor = AnchorStyles.Left;
            radLabel2.Name = "radLabel2";
            radLabel2.Text = "Huvudman:";
            //
            // ddHuvudman
            //
            ddHuvudman.DisplayMember = "ForOchEfternamn";
            ddHuvudman.DropDownStyle = RadDropDownStyle.DropDownList;
            ddHuvudman.Name = "ddHuvudman";
            ddHuvudman.Size = new Size(300, 24);
            ddHuvudman.ValueMember = "Id";
            ddHuvudman.SelectedIndexChanged += DdHuvudmanSelectedIndexChanged;
            //
            // chkVisaAlla
            //
            chkVisaAlla.Anchor = AnchorStyles.Left;
            chkVisaAlla.AutoSize = true;
            chkVisaAlla.Name = "chkVisaAlla";
            chkVisaAlla.Text = "Visa alla";
            chkVisaAlla.ToggleStateChanged += ChkVisaAllaToggleStateChanged;
            //
            // gridViewDokument
            //
            gridViewDokument.AutoGenerateColumns = false;
            gridViewDokument.Columns.Add(new GridViewTextBoxColumn("Id", "Id") { IsVisible = false });
            gridViewDokument.Columns.Add(new GridViewTextBoxColumn("Huvudman", "HuvudmanNamn"));
            gridViewDokument.Columns.Add(new GridViewTextBoxColumn("Dokument", "Dokumentnamn"));
            gridViewDokument.Columns.Add(new GridViewTextBoxColumn("Beskrivning", "Beskrivning"));
            gridViewDokument.Columns.Add(new GridViewTextBoxColumn("Typ", "Dokumenttyp"));
            gridViewDokument.Columns.Add(new GridViewDateTimeColumn("Sparad", "SparadDatum"));
            gridViewDokument.Columns.Add(new GridViewTextBoxColumn("Sökväg", "Link"));
            gridViewDokument.Dock = DockStyle.Fill;
            gridViewDokument.Name = "gridViewDokument";
            gridViewDokument.SelectionChanged += GridViewDokumentSelectionChanged;
            gridViewDokument.ContextMenuOpening += GridViewDokumentContextMenuOpening;
            gridViewDokument.DoubleClick += GridViewDokumentDoubleClick;
            //
            // grpBoxReports
            //
            grpBoxReports.Controls.Add(gridViewDokument);
            grpBoxReports.Dock = DockStyle.Fill;
            grpBoxReports.HeaderText = "Dokument";
            grpBoxReports.Name = "grpBoxReports";
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(pictureBox3, 0, 0);
            tableLayoutPanel1.Controls.Add(radLabel3, 1, 0);
            tableLayoutPanel1.Controls.Add(radLabel2, 0, 1);
            tableLayoutPanel1.Controls.Add(ddHuvudman, 1, 1);
            tableLayoutPanel1.Controls.Add(chkVisaAlla, 2, 1);
            tableLayoutPanel1.Controls.Add(grpBoxReports, 0, 2);
            tableLayoutPanel1.SetColumnSpan(radLabel3, 2);
            tableLayoutPanel1.SetColumnSpan(grpBoxReports, 3);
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
            radPrintDocument1.AssociatedObject = gridViewDokument;
            radPrintDocument1.DocumentName = "Dokument";
            //
            // MdiDokumentModulForm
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
            Name = "MdiDokumentModulForm";
            ShowInTaskbar = false;
            Text = "Dokument";
            Load += DokumentModulForm_Load;
            Leave += DokumentModulForm_Leave;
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
