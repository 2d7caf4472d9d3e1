/*
 * Shows beneficiary records (huvudman) in a grid inside the parent application form, switching
 * between the non-archived and archived sets and acting on the selected row through a tree-view
 * menu or a double-click. Binddata reloads the grid from the business layer, updates the
 * archived-count label and calls UpdateButtons to enable menu nodes and the two toggle buttons.
 * The mArkiverade string is the shared state: the toggle buttons set it, reloads after a delete or
 * on Enter derive the filter from it, and printing passes it on as the report parameter. Opening,
 * editing or creating a record sets mOpenBenificiary, so closing this form then skips the parent's
 * ResetForms call. The grid layout is loaded on Load and saved on Leave, both depending on the
 * "sparagridlayouter" setting.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
  public partial class MdiListHuvudmanForm : RadForm
  {
    /// <summary>
    /// Parent form that opens the detail and edit forms and is told to reset when this form closes
    /// without a handoff.
    /// </summary>
    readonly ApplicationForm    mApplicationForm;
    /// <summary>
    /// Becomes true when this form hands off to a beneficiary form and is never set back to false
    /// afterwards; FormClosed reads it.
    /// </summary>
    bool                        mOpenBenificiary;
      
    #region Private fields

    /// <summary>
    /// Holds either "ej arkiverade" or "arkiverade". Reloads compare it with the first literal to
    /// get the bool for Binddata, and the text itself is the report parameter.
    /// </summary>
    string mArkiverade = "ej arkiverade";
    private IContainer components;

    private GridViewTemplate gridViewTemplate1;
    private RadSplitContainer radSplitContainerMain;
    private SplitPanel splitPanel1;
    private SplitPanel splitPanel2;
    private RadGroupBox grpBoxReports;
    private RadTreeView radTreeView1;
    private RadButton btnArkiverade;
    private RadButton btnEjArkiverade;
    private RadLabel lblArkiveradeAntalInfo;
    private PictureBox pictureBox16;
    private TableLayoutPanel tblLayoutHuvudman;
    private RadGridView gridViewBeneficiaries;
    private PictureBox pictureBox8;
    private RadLabel radLabel3;

    #endregion
      
    public MdiListHuvudmanForm( ApplicationForm pApplicationForm )
    {
      mOpenBenificiary = false;
      mApplicationForm = pApplicationForm;
      InitializeComponent();
    }

    #region Private methods

    /// <summary>
    /// When pEjArkiverade is true the non-archived rows are loaded, otherwise the archived ones. An
    /// empty result shows a message inside the grid instead of rows.
    /// </summary>
    void Binddata( bool pEjArkiverade )
    {
      gridViewBeneficiaries.DataSource = BusinessManager.GetHuvudmanBusiness().GetAll( true, pEjArkiverade );

      if( gridViewBeneficiaries.RowCount == 0 )
      {
        gridViewBeneficiaries.TableElement.Text = "Det finns inga huvudmän registrerade i programmet";
      }

      // The archived count is fetched whatever the current filter is, so the label always
      // describes the archived records.
      int antalArkiverade = BusinessManager.GetHuvudmanBusiness().AntalArkiveradeHuvudman();

      // This call must come before the switch, because case 0 overrides btnArkiverade afterwards.
      // Example: 0 archived records while the non-archived view is shown, so UpdateButtons enables
      // btnArkiverade and case 0 then disables it.
      UpdateButtons(pEjArkiverade);

      switch (antalArkiverade)
      {
        case 0:
          lblArkiveradeAntalInfo.Text = "Det finns inga arkiverade huvudmän i programmet.";
          btnArkiverade.Enabled = false;
          return;
        case 1:
          lblArkiveradeAntalInfo.Text = "<html>Det finns <strong>en</strong> arkiverad huvudman i programmet.</html>";
          return;
        default:
          lblArkiveradeAntalInfo.Text = $"<html>Det finns <strong>{antalArkiverade}</strong> arkiverade huvudmän i programmet.<html>";
          return;
      }
    }
      
    /// <summary>
    /// The id comes from the first cell of the first selected row. Nothing happens when no row is
    /// selected.
    /// </summary>
    void OpenBeneficiary()
    {
      if( gridViewBeneficiaries.SelectedRows.Count == 0) return;
         
      int beneficiaryId = Convert.ToInt32( gridViewBeneficiaries.SelectedRows[0].Cells[0].Value );

        // The flag is set before the parent opens the form, so this form's close handler will not
        // call ResetForms.
        mOpenBenificiary = true;
        mApplicationForm.OpenBeneficiaryForm( beneficiaryId );
    }

    void DeleteBeneficiary()
    {
      if( gridViewBeneficiaries.SelectedRows.Count == 0 ) return;

      // Deleting needs two confirmations: this Yes/No box, then typing a keyword into an input
      // box.
      DialogResult result = RadMessageBox.Show( this, $"Är du säker på att du vill radera markerad huvudman{Environment.NewLine}{Environment.NewLine}All information kommer försvinna för huvudmannen.", "Radera huvudman", MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1 );
      if( result == DialogResult.No ) return;
      // The validator returns an empty string to accept and a message to reject. Only the exact
      // uppercase text "RADERA" is accepted.
      InputBoxValidation validation = val => val == "" ? "Du måste skriva något i rutan" : val != "RADERA" ? "Ogiltigt värde. Du måste skriva RADERA. Försök igen eller tryck Avbryt" : "";

      string input = "";
      if( InputBox.Show( "Ta bort huvudmann", "För att ta bort huvudmannen måste du skriva in RADERA med stora bokstäver i rutan.", ref input, validation ) != DialogResult.OK ) return;

      int beneficiaryId = Convert.ToInt32( gridViewBeneficiaries.SelectedRows[0].Cells[0].Value );

      // The grid is reloaded only when Delete returns exactly 1; any other value leaves the list
      // as it is.
      if( BusinessManager.GetHuvudmanBusiness().Delete( beneficiaryId ) != 1 ) return;

      // The reload keeps whichever view, archived or not, is currently shown.
      Binddata( mArkiverade == "ej arkiverade" );

    }

    void EditBeneficiary()
    {
      // Uses the same id lookup as OpenBeneficiary and marks the handoff before opening the edit
      // form.
      int beneficiaryId = Convert.ToInt32( gridViewBeneficiaries.SelectedRows[0].Cells[0].Value );
      mOpenBenificiary = true;
      mApplicationForm.OpenBeneficiaryEditForm( beneficiaryId );
    }

    void NewBeneficiary()
    {
      mOpenBenificiary = true;
      // A new record goes through the same edit form with id 0.
      mApplicationForm.OpenBeneficiaryEditForm( 0 );
    }

    void PrintHuvudman()
    {
      // The setting text is parsed with Convert.ToBoolean. True starts the separate viewer
      // process; false shows RapportViewerForm modally with the same report type and parameter.
      if( Convert.ToBoolean( BusinessManager.GetSettings().GetByName( "externalreportviewer" ).Value ) )
      {
        ShowReportAsExternalApplication( mArkiverade );
      }
      else
      {
        using( RapportViewerForm form = new RapportViewerForm( CommonEnums.RapportTyp.Huvudman, mArkiverade ) )
        { form.ShowDialog( this ); }
      }
    }

    // Starta rapport som extern applikation ist för i egen form.
    void ShowReportAsExternalApplication( string parameter )
    {
      // UseShellExecute is false, so the executable is started directly. The report type enum is
      // passed as its integer value.
      Process rapportProcess = new Process
      {
        StartInfo = { FileName = "Raltalin.ReportViewer.exe", UseShellExecute = false, Arguments = $"-rapporttyp={( int )CommonEnums.RapportTyp.Huvudman} -Parameter1={parameter}" }
      };

      rapportProcess.Start();
    }

    void UpdateButtons(bool pEjArkiverade)
    {
        // The tree nodes at index 1 and 2 are enabled only when the grid has rows. The toggle
        // button for the view already shown is disabled and the other one enabled.
        if (gridViewBeneficiaries.RowCount > 0)
        {
            radTreeView1.Nodes[1].Enabled = true;
            radTreeView1.Nodes[2].Enabled = true;
        }
        else
        {
            radTreeView1.Nodes[1].Enabled = false;
            radTreeView1.Nodes[2].Enabled = false;
        }

        if (pEjArkiverade)
        {
            btnArkiverade.Enabled = true;
            btnEjArkiverade.Enabled = false;
        }
        else
        {
            btnArkiverade.Enabled = false;
            btnEjArkiverade.Enabled = true;
        }
    }

    void UpdateMenuSelection(string pNodeTag)
    {
      // The node text is lowercased and compared with fixed labels; text that matches none of them
      // does nothing.
      switch( pNodeTag.ToLower() )
      {
        case "ny huvudman": NewBeneficiary(); break;
        case "öppna markerad": OpenBeneficiary(); break;
        case "ta bort markerad": DeleteBeneficiary(); break;
        case "skriv ut lista": PrintHuvudman(); break;
        case "stäng": Close(); break;
      }
    }
      
    #endregion

    #region Private events

    void BtnEjArkiveradeClick(object pSender, EventArgs pE)
    {
      mArkiverade = "ej arkiverade";
      Binddata(true);
    }

    void BtnArkiveradeClick(object pSender, EventArgs pE)
    {
      mArkiverade = "arkiverade";
      Binddata(false);
    }

    void HuvudmanListaForm_Load( object sender, EventArgs e )
    {
      // Applies the saved grid layout only when "sparagridlayouter" is true.
      UserUtility.LaddaGridViewTemplate(gridViewBeneficiaries, Convert.ToBoolean(BusinessManager.GetSettings().GetByName("sparagridlayouter").Value));

      // The stored text is compared with false.ToString(). On a display above 96 DPI the setting
      // is saved as true, so from then on PrintHuvudman always uses the external viewer.
      if (BusinessManager.GetSettings().GetByName("externalreportviewer").Value == false.ToString() )
      {
            using( Graphics g = CreateGraphics() )
            {
                if( g.DpiX > 96 )
                {
                    SettingDto dtoExternalReportViewer = BusinessManager.GetSettings().GetByName("externalreportviewer");
                    dtoExternalReportViewer.Value = true.ToString();
                    BusinessManager.GetSettings().Update(dtoExternalReportViewer);
                  }
            }
      }

      BusinessManager.GetSettings().GetByName("skin");
      
    }

    void HuvudmanListaFormEnter( object pSender, EventArgs pE )
    {
      // Runs each time the form becomes active, so changes made in other forms show up in the
      // list.
      Binddata( mArkiverade == "ej arkiverade" );
    }

    void BeneficiariesFormFormClosed( object pSender, FormClosedEventArgs pE )
    {
      // ResetForms(Name) is sent only when the form closes without a handoff to a beneficiary
      // form.
      if( ! mOpenBenificiary )
      {
        mApplicationForm.ResetForms( Name );
      }
    }

    void HuvudmanListaForm_Leave(object sender, EventArgs e)
    {
      // Saves the layout when focus leaves, using the same setting that gated loading it.
      UserUtility.SparaGridViewTemplate(gridViewBeneficiaries, Convert.ToBoolean(BusinessManager.GetSettings().GetByName("sparagridlayouter").Value));
    }

    void GridViewBeneficiariesContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
    {
      for( int i = 0; i < e.ContextMenu.Items.Count; i++ )
      {
        // Each of the four listed labels hides both itself and the menu item right after it.
        switch( e.ContextMenu.Items[i].Text )
        {
          case "Conditional Formatting":
            e.ContextMenu.Items[i].Visibility = ElementVisibility.Collapsed;
            e.ContextMenu.Items[i + 1].Visibility = ElementVisibility.Collapsed;
            break;
          case "Pinned state":
            e.ContextMenu.Items[i].Visibility = ElementVisibility.Collapsed;
            e.ContextMenu.Items[i + 1].Visibility = ElementVisibility.Collapsed;
            break;
          case "Göm kolumn":
            e.ContextMenu.Items[i].Visibility = ElementVisibility.Collapsed;
            e.ContextMenu.Items[i + 1].Visibility = ElementVisibility.Collapsed;
            break;
          case "Kolumnväljare":
            e.ContextMenu.Items[i].Visibility = ElementVisibility.Collapsed;
            e.ContextMenu.Items[i + 1].Visibility = ElementVisibility.Collapsed;
            break;
        }
      }
    }

    void GridViewBeneficiariesViewCellFormatting(object sender, CellFormattingEventArgs e)
    {
      // Applied on every cell format pass, so all cells use this font whatever the grid's default
      // font is.
      e.CellElement.Font = new Font( "Segoe UI", 10, FontStyle.Regular );
    }

    void GridViewBeneficiariesDoubleClick(object pSender, EventArgs pE)
    {
      OpenBeneficiary();
    }

    void RadTreeView1SelectedNodeChanging( object sender, RadTreeViewCancelEventArgs e )
    {
      if( radTreeView1.SelectedNode != null )
      {
        // The node losing selection goes back to regular before SelectedNodeChanged bolds the new
        // one.
        radTreeView1.SelectedNode.Font = new Font( radTreeView1.Font, FontStyle.Regular );
      }
    }

    void RadTreeView1SelectedNodeChanged( object sender, RadTreeViewEventArgs e )
    {
      if( radTreeView1.SelectedNode != null )
      {
        radTreeView1.SelectedNode.Font = new Font( radTreeView1.Font, FontStyle.Bold );
      }
    }

    void RadTreeView1NodeExpandedChanging( object pSender, RadTreeViewCancelEventArgs pE )
    {
      // Cancels every expand or collapse, so the menu tree keeps its designed layout.
      pE.Cancel = true;
    }

    void RadTreeView1MouseUp(object pSender, MouseEventArgs pE)
    {
      if( radTreeView1.SelectedNode == null ) return;
      // Acting on MouseUp rather than on a selection change lets a click on the already selected
      // node run its action again.
      UpdateMenuSelection( radTreeView1.SelectedNode.Text );
    }
      
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Releases the designer container only during an explicit Dispose and not from the
        // finalizer path.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
  }
}
