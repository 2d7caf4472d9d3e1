/*
 * Builds the ward list: a 220-pixel action tree beside a read-only grid with a hidden Id column, a
 * hint line and the active/archived switches, and wires their events.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
  /// <summary>
  /// The layout of the ward list: the action tree on the left (its node texts are the actions
  /// UpdateMenuSelection dispatches on, nodes 1 and 2 those that need a ward in the list) and the
  /// grid of wards with the active/archived switch on the right.
  /// </summary>
  public partial class MdiListHuvudmanForm
  {
    void InitializeComponent()
    {
      components = new Container();
      radSplitContainerMain = new RadSplitContainer();
      splitPanel1 = new SplitPanel();
      splitPanel2 = new SplitPanel();
      grpBoxReports = new RadGroupBox();
      radTreeView1 = new RadTreeView();
      tblLayoutHuvudman = new TableLayoutPanel();
      radLabel3 = new RadLabel();
      gridViewBeneficiaries = new RadGridView();
      btnEjArkiverade = new RadButton();
      btnArkiverade = new RadButton();
      lblArkiveradeAntalInfo = new RadLabel();
      radSplitContainerMain.SuspendLayout();
      SuspendLayout();
      //
      // radTreeView1
      //
      radTreeView1.Nodes.Add( new RadTreeNode( "Ny huvudman" ) );
      radTreeView1.Nodes.Add( new RadTreeNode( "Öppna markerad" ) );
      radTreeView1.Nodes.Add( new RadTreeNode( "Ta bort markerad" ) );
      radTreeView1.Nodes.Add( new RadTreeNode( "Skriv ut lista" ) );
      radTreeView1.Nodes.Add( new RadTreeNode( "Stäng" ) );
      radTreeView1.Dock = DockStyle.Fill;
      radTreeView1.Name = "radTreeView1";
      radTreeView1.MouseUp += RadTreeView1MouseUp;
      radTreeView1.SelectedNodeChanging += RadTreeView1SelectedNodeChanging;
      radTreeView1.SelectedNodeChanged += RadTreeView1SelectedNodeChanged;
      radTreeView1.NodeExpandedChanging += RadTreeView1NodeExpandedChanging;
      //
      // grpBoxReports
      //
      grpBoxReports.Controls.Add( radTreeView1 );
      grpBoxReports.Dock = DockStyle.Fill;
      grpBoxReports.Name = "grpBoxReports";
      grpBoxReports.Text = "Huvudmän";
      //
      // radLabel3
      //
      radLabel3.Name = "radLabel3";
      radLabel3.Text = "Markera en huvudman och välj Öppna markerad, eller dubbelklicka på huvudmannen.";
      //
      // gridViewBeneficiaries
      //
      gridViewBeneficiaries.Dock = DockStyle.Fill;
      gridViewBeneficiaries.Name = "gridViewBeneficiaries";
      gridViewBeneficiaries.ReadOnly = true;
      // The ward's id (read by the code, not shown) and the fields a user reads.
      gridViewBeneficiaries.AutoGenerateColumns = false;
      gridViewBeneficiaries.Columns.Add( new GridViewTextBoxColumn( "Id" ) { IsVisible = false } );
      gridViewBeneficiaries.Columns.Add( new GridViewTextBoxColumn( "Fornamn" ) { HeaderText = "Förnamn" } );
      gridViewBeneficiaries.Columns.Add( new GridViewTextBoxColumn( "Efternamn" ) { HeaderText = "Efternamn" } );
      gridViewBeneficiaries.Columns.Add( new GridViewTextBoxColumn( "PersonNo" ) { HeaderText = "Personnummer" } );
      gridViewBeneficiaries.Columns.Add( new GridViewTextBoxColumn( "HuvudmanTyp" ) { HeaderText = "Typ" } );
      gridViewBeneficiaries.Columns.Add( new GridViewTextBoxColumn( "KontoplanNamn" ) { HeaderText = "Kontoplan" } );
      gridViewBeneficiaries.Columns.Add( new GridViewTextBoxColumn( "ArkiveradText" ) { HeaderText = "Arkiverad" } );
      gridViewBeneficiaries.ContextMenuOpening += GridViewBeneficiariesContextMenuOpening;
      gridViewBeneficiaries.ViewCellFormatting += GridViewBeneficiariesViewCellFormatting;
      gridViewBeneficiaries.DoubleClick += GridViewBeneficiariesDoubleClick;
      //
      // btnEjArkiverade, btnArkiverade, lblArkiveradeAntalInfo
      //
      btnEjArkiverade.AutoSize = true;
      btnEjArkiverade.Name = "btnEjArkiverade";
      btnEjArkiverade.Text = "Visa aktiva";
      btnEjArkiverade.Click += BtnEjArkiveradeClick;
      btnArkiverade.AutoSize = true;
      btnArkiverade.Name = "btnArkiverade";
      btnArkiverade.Text = "Visa arkiverade";
      btnArkiverade.Click += BtnArkiveradeClick;
      lblArkiveradeAntalInfo.Anchor = AnchorStyles.Left;
      lblArkiveradeAntalInfo.Name = "lblArkiveradeAntalInfo";
      //
      // tblLayoutHuvudman: the hint, the grid and the row of switches
      //
      tblLayoutHuvudman.ColumnCount = 3;
      tblLayoutHuvudman.ColumnStyles.Add( new ColumnStyle( SizeType.AutoSize ) );
      tblLayoutHuvudman.ColumnStyles.Add( new ColumnStyle( SizeType.AutoSize ) );
      tblLayoutHuvudman.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100F ) );
      tblLayoutHuvudman.RowCount = 3;
      tblLayoutHuvudman.RowStyles.Add( new RowStyle( SizeType.AutoSize ) );
      tblLayoutHuvudman.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
      tblLayoutHuvudman.RowStyles.Add( new RowStyle( SizeType.AutoSize ) );
      tblLayoutHuvudman.Controls.Add( radLabel3, 0, 0 );
      tblLayoutHuvudman.SetColumnSpan( radLabel3, 3 );
      tblLayoutHuvudman.Controls.Add( gridViewBeneficiaries, 0, 1 );
      tblLayoutHuvudman.SetColumnSpan( gridViewBeneficiaries, 3 );
      tblLayoutHuvudman.Controls.Add( btnEjArkiverade, 0, 2 );
      tblLayoutHuvudman.Controls.Add( btnArkiverade, 1, 2 );
      tblLayoutHuvudman.Controls.Add( lblArkiveradeAntalInfo, 2, 2 );
      tblLayoutHuvudman.Dock = DockStyle.Fill;
      tblLayoutHuvudman.Name = "tblLayoutHuvudman";
      //
      // radSplitContainerMain
      //
      splitPanel1.Controls.Add( grpBoxReports );
      splitPanel1.Name = "splitPanel1";
      splitPanel1.SizeInfo.AbsoluteSize = new Size( 220, 0 );
      splitPanel1.SizeInfo.SizeMode = SplitPanelSizeMode.Absolute;
      splitPanel2.Controls.Add( tblLayoutHuvudman );
      splitPanel2.Name = "splitPanel2";
      radSplitContainerMain.Controls.Add( splitPanel1 );
      radSplitContainerMain.Controls.Add( splitPanel2 );
      radSplitContainerMain.Dock = DockStyle.Fill;
      radSplitContainerMain.Name = "radSplitContainerMain";
      //
      // MdiListHuvudmanForm
      //
      AutoScaleMode = AutoScaleMode.None;
      ClientSize = new Size( 1000, 600 );
      Controls.Add( radSplitContainerMain );
      Font = new Font( "Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 0 );
      Name = "HuvudmanListaForm";
      Text = "Huvudmän";
      Load += HuvudmanListaForm_Load;
      Enter += HuvudmanListaFormEnter;
      Leave += HuvudmanListaForm_Leave;
      FormClosed += BeneficiariesFormFormClosed;
      radSplitContainerMain.ResumeLayout( false );
      ResumeLayout( false );
    }
  }
}
