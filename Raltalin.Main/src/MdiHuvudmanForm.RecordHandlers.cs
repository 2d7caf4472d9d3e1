/*
 * Event handlers for the debt, attachment, transfer, contact and diary grids of MdiHuvudmanForm,
 * plus print buttons for the other-information section. The delete handlers share one path: stop
 * if the grid has no selected row, optionally confirm, read the record id from the selected row,
 * call the matching business Delete, show the outcome, then reload the grid, call
 * UserUtility.SelectRow with -1 and refresh that section's buttons. The new and edit handlers open
 * a modal edit form and reload the grid only when it returns OK. The print handlers read the
 * "externalreportviewer" setting; when it is true they pass command-line arguments to
 * StartupExternalReportViewer and return, otherwise they show a modal RapportViewerForm. Every
 * handler works on the form's shared mPeriodId (contacts use mHuvudmanId), and every
 * RadMessageBox.Show is followed by RadMessageBox.Instance.Dispose().
 */
namespace Raltalin.Main
{
  #region

  using Dto;

  using Enums;

  using System;

  using Business;

  using Telerik.WinControls.UI;
  using Utilities;
  using Environment = System.Environment;
  using System.Windows.Forms;
  using Telerik.WinControls;

  #endregion

  public partial class MdiHuvudmanForm : RadForm
  {
    #region Eventhandler SECTION SKULDER

    /// <summary>
    /// Radera skuld
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnSkulderDeleteClick(object pSender, EventArgs pE)
    {
      // Är något markerat i grid?
      if (gridSkulder.SelectedRows.Count == 0)
      {
        // Leaving before any prompt matters: every later step indexes SelectedRows[0], which would
        // throw on an empty selection.
        return;
      }

      // Validering av inmatat värde
      InputBoxValidation validation = val => {
        // The validator returns one message for blank input and another for any text other than
        // exactly RADERA, and returns string.Empty only for RADERA. The comparison is
        // case-sensitive, so "radera" or "Radera" gets the second message.
        return val == "" ? "Du måste skriva något i rutan" :
               val != "RADERA" ? "Ogiltigt värde. Du måste skriva RADERA. Försök igen eller tryck Avbryt" : string.Empty;
      };

      // Läs i fältet
      string markedRowValue = "";
      // This handler does not read the "confirmonedit" setting; typing the word is its only
      // confirmation. markedRowValue is passed by ref so the dialog can fill it, and the delete
      // runs only when the dialog returns OK.
      if (InputBox.Show("Ta bort skuld",
        "För att ta bort skuld måste du skriva in RADERA med stora bokstäver i rutan.",
          ref markedRowValue, validation) == System.Windows.Forms.DialogResult.OK)
      {
        // Hämta markerat skuldId
        int objektId = System.Convert.ToInt32(gridSkulder.SelectedRows[0].Cells[0].Value);
        // Cells[0] of the selected row holds the id. The conversion runs before the try, so a
        // non-numeric cell throws out of the handler rather than being shown in the error box.
        try
        {
          // Only a return value of exactly 1 counts as success; 0 or any other count goes to the
          // failure message.
          if (mSkuld.Delete(objektId) == 1)
          {
            // Cells[1] is read after the delete but before the grid is reloaded, so the message
            // still shows the removed row's text.
            RadMessageBox.Show(gridSkulder.SelectedRows[0].Cells[1].Value + " borttaget!", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
            // The shared message box instance is disposed right after each Show, which is the
            // pattern in every handler of this partial class.
            RadMessageBox.Instance.Dispose();
          }
          else
          {
            RadMessageBox.Show("Kunde ej tas bort " + gridSkulder.SelectedRows[0].Cells[1].Value, SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
            RadMessageBox.Instance.Dispose();
          }
        }
        catch (Exception ex)
        {
          // Concatenating ex appends its ToString(), so the message box shows the exception type,
          // message and stack trace after a blank line.
          RadMessageBox.Show("Kunde ej tas bort " + gridSkulder.SelectedRows[0].Cells[1].Value + Environment.NewLine + Environment.NewLine + ex, SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
          RadMessageBox.Instance.Dispose();
        }
        // Uppdatera grid
        UpdateSectionSkulderData();
        // The grid is reloaded in all three outcomes (success, wrong count, exception), SelectRow
        // is given -1 instead of an id, and the buttons are refreshed last so they match the new
        // selection.
        UserUtility.SelectRow(gridSkulder, -1);
        UppdateraSkulderKnappar();
      }
    }

    /// <summary>
    /// Skriv ut Skuld
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnSkulderPrintClick(object pSender, EventArgs pE)
    {
      // The setting value goes through Convert.ToBoolean. When it is true the report runs in a
      // separate application and the return skips the in-process viewer, so only one viewer opens.
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
      {
        // Starta ren rapportvisare i sin egen applikation

        string args = string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.InkomnaReskontra, this.mPeriodId);
        StartupExternalReportViewer(args);

        return;
      }
      // A form shown with ShowDialog is not disposed when it closes, so the using block releases
      // the viewer once the dialog returns.
      using (RapportViewerForm rapportViewerForm = new RapportViewerForm(this.mPeriodId, CommonEnums.RapportTyp.InkomnaReskontra))
      {
        rapportViewerForm.ShowDialog(this);
      }
    }

    /// <summary>
    /// Skriv ut Denna skuld
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnSectionSkulderPrintDetalj_Click(object sender, EventArgs e)
    {
      // Same switch as the list print, but this report is for the selected debt row only.
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
      {
        // Starta ren rapportvisare i sin egen applikation

        string args = string.Format("-rapporttyp={0} -periodid={1} -kontoid={2}", (int)CommonEnums.RapportTyp.Inkomnareskontra, this.mPeriodId,
          System.Convert.ToString(this.gridSkulder.SelectedRows[0].Cells[0].Value));
        // The external viewer receives the row's Cells[0] value as text in -kontoid. The
        // in-process branch below converts that same cell to an int.
        StartupExternalReportViewer(args);

        return;
      }
      // This constructor overload takes the row id as its fifth argument, with 0 and 0 passed for
      // the two parameters between the report type and the id.
      using (RapportViewerForm rapportViewerForm = new RapportViewerForm(this.mPeriodId, CommonEnums.RapportTyp.Inkomnareskontra, 0, 0,
        Convert.ToInt32(this.gridSkulder.SelectedRows[0].Cells[0].Value)))
      {
        rapportViewerForm.ShowDialog(this);
      }
    }
    #endregion

    #region Eventhandler SECTION ÖVRIGA UPPLYSNINGAR

    /// <summary>
    /// Knappen Redigera i section Övriga Upplysningar håller på att ändras
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnUpplysningarEditClick(object pSender, EventArgs pE)
    {
      // Uppdatera knappar som påverkas
      UppdateraOvrigaUpplysningarKnappar(true);
    }

    /// <summary>
    /// Användaren har klickat på Spara eller tryckt på Ctrl S
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnUpplysningarSaveClick(object pSender, EventArgs pE)
    {
      // Redigera övriga upplysningar
      SparaOvrigaUpplysningar(false);

      // Uppdatera knappar som påverkas
      UppdateraOvrigaUpplysningarKnappar(false);
    }

    /// <summary>
    /// Prints the other-information report for the current period, using the same external or
    /// in-process viewer switch as the other print handlers.
    /// </summary>
    private void BtnUpplysningarPrintClick(object sender, EventArgs e)
    {
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
      {
        // Starta ren rapportvisare i sin egen applikation

        string args = string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.OvrigaUpplysningar, this.mPeriodId);
        StartupExternalReportViewer(args);

        return;
      }
      using (RapportViewerForm rapportViewerForm = new RapportViewerForm(this.mPeriodId, CommonEnums.RapportTyp.OvrigaUpplysningar))
      {
        rapportViewerForm.ShowDialog(this);
      }
    }
    #endregion

    #region Eventhandler SECTION BILAGOR

    /// <summary>
    /// Knappen Ny Bilaga klickas
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnBilagorNyClick(object pSender, EventArgs pE)
    {
      // Id 0 opens the attachment form for a new record in the current period. Cancelling leaves
      // the grid as it was, because the reload happens only on OK.
      EditBilagaForm penEdit = new EditBilagaForm(mPeriodId, 0);
      if (penEdit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
      {
        // Uppdatera listan med bilagor
        UpdateAttachmentsData();
        UserUtility.SelectRow(gridBilagor, -1);
        UppdateraBilagorKnappar();
      }
    }

    /// <summary>
    /// Knappen Ändra Bilaga klickas
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnBilagorAndraClick(object pSender, EventArgs pE)
    {
      // Är något markerat i grid?
      if (gridBilagor.SelectedRows.Count == 0)
      {
        return;
      }

      // For attachments the id is read from column index 0, and the delete confirmation text comes
      // from column index 2.
      int bilagaId = Convert.ToInt32(gridBilagor.SelectedRows[0].Cells[0].Value);
      EditBilagaForm penEdit = new EditBilagaForm(mPeriodId, bilagaId);
      if (penEdit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
      {
        // Uppdatera listan med bilagor
        UpdateAttachmentsData();
        UserUtility.SelectRow(gridBilagor, -1);
        UppdateraBilagorKnappar();
      }
    }

    /// <summary>
    /// Radera bilaga
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnBilagorRaderaClick(object pSender, EventArgs pE)
    {
      // Är något markerat i grid?
      if (gridBilagor.SelectedRows.Count == 0)
      {
        return;
      }

      // Radera bekräftelse
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
      {
        // Confirmation is asked only when "confirmonedit" is true. Button2 is the default, so
        // pressing Enter answers No and cancels the delete.
        System.Windows.Forms.DialogResult dialogResult = RadMessageBox.Show(this, "Är du säker på att du vill radera" +
          Environment.NewLine + Environment.NewLine + gridBilagor.SelectedRows[0].Cells[2].Value, "Bilaga - radera",
          System.Windows.Forms.MessageBoxButtons.YesNo, RadMessageIcon.Exclamation,
          System.Windows.Forms.MessageBoxDefaultButton.Button2);
        // The answer is already stored in dialogResult, so the instance can be disposed before the
        // test.
        RadMessageBox.Instance.Dispose();
        // With YesNo buttons only No aborts; any other result continues to the delete.
        if (dialogResult == System.Windows.Forms.DialogResult.No)
        {
          return;
        }
      }

      // Hämta markerat bilagaId
      int bilagaId = Convert.ToInt32(gridBilagor.SelectedRows[0].Cells[0].Value);
      try
      {
        // The attachment delete counts as done only when DeleteById reports exactly one row
        // affected.
        if (BusinessManager.GetBilagaBusiness().DeleteById(bilagaId) == 1)
        {
          RadMessageBox.Show("Bilaga " + gridBilagor.SelectedRows[0].Cells[2].Value + " borttaget!", SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
        else
        {
          RadMessageBox.Show("Kunde ej tas bort bilaga " + gridBilagor.SelectedRows[0].Cells[2].Value, SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
      }
      catch (Exception ex)
      {
        RadMessageBox.Show("Kunde ej tas bort bilaga " + gridBilagor.SelectedRows[0].Cells[2].Value + Environment.NewLine + Environment.NewLine + ex, SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
        RadMessageBox.Instance.Dispose();
      }
      // Uppdatera grid
      UpdateAttachmentsData();
      // The attachment grid is reloaded and its selection reset whatever the outcome, including
      // after an exception.
      UserUtility.SelectRow(gridBilagor, -1);
      UppdateraBilagorKnappar();
    }

    /// <summary>
    /// Knappen Skriv ut bilagor klickas
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnPrintBilagorClick(object pSender, EventArgs pE)
    {
      // Prints the attachment list for the period. The external viewer gets only the report type
      // and period id.
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
      {
        // Starta ren rapportvisare i sin egen applikation
        string args = string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.Bilagor, this.mPeriodId);
        StartupExternalReportViewer(args);

        return;
      }
      using (RapportViewerForm rapportViewerForm = new RapportViewerForm(this.mPeriodId, CommonEnums.RapportTyp.Bilagor))
      {
        rapportViewerForm.ShowDialog(this);
      }

    }
    #endregion

    #region Eventhandler SECTION VERIFIKAT

    /// <summary>
    /// Knappen Ändra transaktion klickas
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void BtnOverforingarAndraClick(object sender, EventArgs e)
    {
      // The id comes from Cells[0] of the selected transfer row. GetById loads the record with the
      // Ekonomisk number format, and a null result ends the handler silently.
      int transaktionId = Convert.ToInt32(gridOverforingar.SelectedRows[0].Cells[0].Value);
      VerifikationDto verifDto = BusinessManager.GetTransaktionsposter(mPeriodId).GetById(transaktionId, CommonEnums.Nummerformat.Ekonomisk);
      if (verifDto == null)
      {
        return;
      }
      // Only records whose TransaktionTyp equals TransaktionTyp.Transaktioner open the editor; any
      // other type falls through and nothing happens.
      if (verifDto.TransaktionTyp == (int)CommonEnums.TransaktionTyp.Transaktioner)
      {
        // The main form is passed to the edit form as its third argument, as well as being the
        // dialog owner.
        EditOverforingForm aEdit = new EditOverforingForm(mPeriodId, transaktionId, this);
        if (aEdit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
        {
          // Uppdatera verifikationer i gridview
          UpdateOverforingarData(aEdit.TransactionId);
          // Here SelectRow gets the edited transaction's id, where the other handlers pass -1.
          UserUtility.SelectRow(gridOverforingar, aEdit.TransactionId);
          UppdateraOverforingarKnappar();
        }
        // Returning here ends the only branch that acts, so the method returns in every case after
        // this point.
        return;
      }
    }

    /// <summary>
    /// Knappen Ny klickas
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnOverforingNewClick(object pSender, EventArgs pE)
    {
      // Id 0 opens an empty transfer form. The reload gets the new TransactionId, but the
      // selection is still reset with -1.
      EditOverforingForm aEdit = new EditOverforingForm(mPeriodId, 0);
      if (aEdit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
      {
        // Uppdatera verifikationer i gridview
        UpdateOverforingarData(aEdit.TransactionId);
        UserUtility.SelectRow(gridOverforingar, -1);
        UppdateraOverforingarKnappar();
      }
    }

    /// <summary>
    /// Transaktion ta bort
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnOverforingDeletelick(object pSender, EventArgs pE)
    {
      // Är något markerat i grid?
      if (gridOverforingar.SelectedRows.Count == 0)
      {
        // An empty selection stops the handler before the confirmation dialog is shown.
        return;
      }

      // Radera bekräftelse
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
      {
        // The prompt shows fixed text instead of a value from the selected row, unlike the other
        // delete confirmations.
        System.Windows.Forms.DialogResult dialogResult = RadMessageBox.Show(this, "Är du säker på att du vill radera" +
          Environment.NewLine + Environment.NewLine + "Konto överföring", "Överföringar - radera",
          System.Windows.Forms.MessageBoxButtons.YesNo, RadMessageIcon.Exclamation,
          System.Windows.Forms.MessageBoxDefaultButton.Button2);
        RadMessageBox.Instance.Dispose();
        if (dialogResult == System.Windows.Forms.DialogResult.No)
        {
          return;
        }
      }

      // Hämta markerad transaktion
      int transaktionId = Convert.ToInt32(gridOverforingar.SelectedRows[0].Cells[0].Value);
      try
      {
        // Finns denna verifikation som grund för en återkommande händelse?
        if (!CheckIfTransactionIsPossibleToDelete(transaktionId))
        {
          RadMessageBox.Show(
            "Överföringverifikationen " + gridOverforingar.SelectedRows[0].Cells[2].Value + " du vill ta bort ligger till grund för en återkommande händelse med ursprungsverifikation id " +
                transaktionId + "." + Environment.NewLine + Environment.NewLine + " Tag bort den återkommande händelsen först!", SettingsTool.GetApplicationNameAndVersion(),
            System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
          return;
        }
        // The transfer business object is fetched for the current period, and only a result of 1
        // is shown as success.
        if (BusinessManager.GetTransferBusiness(mPeriodId).Delete(transaktionId) == 1)
        {
          RadMessageBox.Show("Överföringen borttagen.", SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
        else
        {
          RadMessageBox.Show("Överföringen kunde ej tas bort.", SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
      }
      catch (Exception ex)
      {
        RadMessageBox.Show("Överföringen kunde ej tas bort." + Environment.NewLine + Environment.NewLine + ex,
          SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
        RadMessageBox.Instance.Dispose();
      }
      // Uppdatera grid
      UpdateOverforingarData(-1);
      UserUtility.SelectRow(gridOverforingar, -1);
      UppdateraOverforingarKnappar();
    }

    /// <summary>
    /// Tryck på knappen Skriv ut Detalj i Transaktionsposter
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnOverforingarPrintDetaljClick(object pSender, EventArgs pE)
    {
      // The detail report also passes the numeric transaction type and the selected row's id. For
      // example, period 12 and row id 345 give "-transaktionstyp=<type value>
      // -transaktionsid=345".
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
      {
        // Starta ren rapportvisare i sin egen applikation

        string args = string.Format("-rapporttyp={0} -periodid={1} -transaktionstyp={2} -transaktionsid={3}", (int)CommonEnums.RapportTyp.Transaktionsposter, this.mPeriodId, (int)CommonEnums.TransaktionTyp.Transaktioner,
          Convert.ToInt32(this.gridOverforingar.SelectedRows[0].Cells[0].Value));
        StartupExternalReportViewer(args);

        return;
      }
      // The in-process viewer gets the same four values as the external arguments: period, report
      // type, transaction type and row id.
      using (RapportViewerForm rapportViewerForm = new RapportViewerForm(this.mPeriodId, CommonEnums.RapportTyp.Transaktionsposter, CommonEnums.TransaktionTyp.Transaktioner,
        Convert.ToInt32(this.gridOverforingar.SelectedRows[0].Cells[0].Value)))
      {
        rapportViewerForm.ShowDialog(this);
      }
    }

    /// <summary>
    /// Knappen Skriv ut lista i section Verifikationer klickas
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnOverforingarPrintListaClick(object pSender, EventArgs pE)
    {
      // Prints the whole transfer list for the period, with no row id, so the handler works with
      // or without a selected row.
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
      {
        // Starta ren rapportvisare i sin egen applikation

        string args = string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.Transaktioner, this.mPeriodId);
        StartupExternalReportViewer(args);

        return;
      }
      using (RapportViewerForm rapportViewerForm = new RapportViewerForm(this.mPeriodId, CommonEnums.RapportTyp.Transaktioner))
      {
        rapportViewerForm.ShowDialog(this);
      }
    }
    #endregion

    #region Eventhandler SECTION Kontakter
    /// <summary>
    /// Knappen Ny klickas
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnKontakterNyClick(object pSender, EventArgs pE)
    {
      // Contacts are opened with mHuvudmanId rather than mPeriodId, with 0 for a new contact.
      EditKontaktForm kontaktEdit = new EditKontaktForm(mHuvudmanId, 0);
      if (kontaktEdit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
      {
        // Uppdatera kontakter i gridview
        UpdateSectionKontakterData();
        UserUtility.SelectRow(gridKontakter, -1);
        UppdateraKontakterKnappar();
      }
    }

    /// <summary>
    /// Knappen Ändra klickas
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnKontakterAndraClick(object pSender, EventArgs pE)
    {
      // Är något markerat i grid?
      if (gridKontakter.SelectedRows.Count == 0)
      {
        return;
      }

      // Contact ids are read by the column name "Id". The display text in the messages still comes
      // from column index 2.
      int kontaktId = Convert.ToInt32(gridKontakter.SelectedRows[0].Cells["Id"].Value);
      EditKontaktForm kontaktEdit = new EditKontaktForm(mHuvudmanId, kontaktId);
      if (kontaktEdit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
      {
        // Uppdatera kontakter i gridview
        UpdateSectionKontakterData();
        UserUtility.SelectRow(gridKontakter, -1);
        UppdateraKontakterKnappar();
      }
    }

    /// <summary>
    /// Knappen Radera klickas
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnKontakterRaderaClick(object pSender, EventArgs pE)
    {
      // Är något markerat i grid?
      if (gridKontakter.SelectedRows.Count == 0)
      {
        return;
      }

      // Radera bekräftelse
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
      {
        // Same confirmation rule as the other sections: asked only when "confirmonedit" is true,
        // with No as the default button.
        System.Windows.Forms.DialogResult dialogResult = RadMessageBox.Show(this, "Är du säker på att du vill radera" + Environment.NewLine + Environment.NewLine + gridKontakter.SelectedRows[0].Cells[2].Value,
          "Kontaktpersoner - radera", System.Windows.Forms.MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2);
        RadMessageBox.Instance.Dispose();
        if (dialogResult == System.Windows.Forms.DialogResult.No)
        {
          return;
        }
      }

      // Hämta markerade kontaktId
      int kontaktId = Convert.ToInt32(gridKontakter.SelectedRows[0].Cells["Id"].Value);
      try
      {
        // The contact delete is reported as done only when Delete returns exactly 1.
        if (BusinessManager.GetKontaktBusiness().Delete(kontaktId) == 1)
        {
          RadMessageBox.Show("Kontaktpersonen " + gridKontakter.SelectedRows[0].Cells[2].Value + " borttaget!", SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
        else
        {
          RadMessageBox.Show("Kunde ej tas bort kontaktpersonen " + gridKontakter.SelectedRows[0].Cells[2].Value, SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
      }
      catch (Exception ex)
      {
        RadMessageBox.Show("Kunde ej tas bort kontaktpersonen " + gridKontakter.SelectedRows[0].Cells[2].Value + Environment.NewLine + Environment.NewLine + ex, SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
        RadMessageBox.Instance.Dispose();
      }
      // Uppdatera grid
      UpdateSectionKontakterData();
      UserUtility.SelectRow(gridKontakter, -1);
      UppdateraKontakterKnappar();
    }

    /// <summary>
    /// Knappen Skriv ut i kontakter klickas
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnKontakterPrintClick(object pSender, EventArgs pE)
    {
      // The contact report is started with mPeriodId, even though contacts are edited under
      // mHuvudmanId.
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
      {
        // Starta ren rapportvisare i sin egen applikation

        string args = string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.Kontakter, this.mPeriodId);
        StartupExternalReportViewer(args);

        return;
      }
      using (RapportViewerForm rapportViewerForm = new RapportViewerForm(this.mPeriodId, CommonEnums.RapportTyp.Kontakter))
      {
        rapportViewerForm.ShowDialog(this);
      }
    }
    #endregion

    #region Eventhandler SECTION Dagbok

    /// <summary>
    /// Knappen Ny klickas
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnDagbokNyClick(object pSender, EventArgs pE)
    {
      // The editor is chosen by comparing the text of tree node Nodes[1].Nodes[7] with the exact
      // string "Dagbok & körjournal". If it matches, EditDagbokForm opens; any other text opens
      // EditGamlaDagbokForm.
      if (treeViewHuvudmany.Nodes[1].Nodes[7].Text == "Dagbok & körjournal")
      {
        //Ny dagbok
        EditDagbokForm dagbokEdit = new EditDagbokForm(this, mPeriodId, 0);
        // The grid is reloaded with the id the form reports back, and only when the form returns
        // OK.
        if (dagbokEdit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
        {
          // Uppdatera dagboksposter i gridview
          UpdateSectionDagbokData(dagbokEdit.DagbokId);
        }
      }
      else
      {
        // EditGamlaDagbokForm takes the same arguments as the other form and also exposes
        // DagbokId, so both branches reload the grid the same way.
        EditGamlaDagbokForm dagbokEdit = new EditGamlaDagbokForm(this, mPeriodId, 0);
        if (dagbokEdit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
        {
          // Uppdatera dagboksposter i gridview
          UpdateSectionDagbokData(dagbokEdit.DagbokId);
        }
      }

      // The diary buttons are refreshed even when the dialog was cancelled, unlike the other
      // sections, which refresh only on OK.
      UppdateraDagbokKnappar();
    }

    /// <summary>
    /// Knappen Ändra klickas
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnDagbokAndraClick(object pSender, EventArgs pE)
    {
      // Är något markerat i grid?
      if (gridDagbok.SelectedRows.Count == 0)
      {
        return;
      }

      // The id is read from the "Id" column before choosing a form, so both diary editors open the
      // same record.
      int dagbokId = Convert.ToInt32(gridDagbok.SelectedRows[0].Cells["Id"].Value);
      // The same node-text test as the new handler decides which diary editor opens, so both
      // handlers must use the same string.
      if (treeViewHuvudmany.Nodes[1].Nodes[7].Text == "Dagbok & körjournal")
      {
        EditDagbokForm dagbokEdit = new EditDagbokForm(this, mPeriodId, dagbokId);
        if (dagbokEdit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
        {
          // Uppdatera dagboksposter i gridview
          UpdateSectionDagbokData(dagbokEdit.DagbokId);
        }
      }
      else
      {
        EditGamlaDagbokForm dagbokEdit = new EditGamlaDagbokForm(this, mPeriodId, dagbokId);
        if (dagbokEdit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
        {
          // Uppdatera dagboksposter i gridview
          UpdateSectionDagbokData(dagbokEdit.DagbokId);
        }
      }

      UppdateraDagbokKnappar();
    }

    /// <summary>
    /// Knappen Radera klickas
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnDagbokRaderaClick(object pSender, EventArgs pE)
    {
      // Är något markerat i grid?
      if (gridDagbok.SelectedRows.Count == 0)
      {
        return;
      }

      // Radera bekräftelse
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
      {
        // The prompt shows the diary row's column 2 value, and No is the default button.
        System.Windows.Forms.DialogResult dialogResult = RadMessageBox.Show(this, "Är du säker på att du vill radera" + Environment.NewLine + Environment.NewLine + gridDagbok.SelectedRows[0].Cells[2].Value,
          "Dagbok - radera", System.Windows.Forms.MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2);
        RadMessageBox.Instance.Dispose();
        if (dialogResult == System.Windows.Forms.DialogResult.No)
        {
          return;
        }
      }

      // Hämta markerat dagbokId
      int dagbokId = Convert.ToInt32(gridDagbok.SelectedRows[0].Cells["Id"].Value);
      try
      {
        // The diary delete is reported as done only when Delete returns exactly 1.
        if (BusinessManager.GetDagbokBusiness().Delete(dagbokId) == 1)
        {
          RadMessageBox.Show("Dagboksposten " + gridDagbok.SelectedRows[0].Cells[2].Value + " borttaget!", SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
        else
        {
          RadMessageBox.Show("Kunde ej tas bort Dagboksposten " + gridDagbok.SelectedRows[0].Cells[2].Value, SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
      }
      catch (Exception ex)
      {
        RadMessageBox.Show("Kunde ej tas bort Dagboksposten " + gridDagbok.SelectedRows[0].Cells[2].Value + Environment.NewLine + Environment.NewLine + ex, SettingsTool.GetApplicationNameAndVersion(), System.Windows.Forms.MessageBoxButtons.OK, RadMessageIcon.Error);
        RadMessageBox.Instance.Dispose();
      }
      // Uppdatera grid
      UpdateSectionDagbokData(dagbokId);
      // The reload just above receives the deleted id, and the selection is then reset with -1.
      UserUtility.SelectRow(gridDagbok, -1);
      UppdateraDagbokKnappar();
    }

    /// <summary>
    /// Dagbok skriv ut
    /// </summary>
    /// <param name="pSender"></param>
    /// <param name="pE"></param>
    private void BtnDagbokSkrivutClick(object pSender, EventArgs pE)
    {
      // Diary printing does not read the "externalreportviewer" setting; it always opens
      // PopupPrintForm for the period as a modal dialog.
      PopupPrintForm printPopup = new PopupPrintForm(mPeriodId, CommonEnums.RapportTyp.Dagbok);
      printPopup.ShowDialog(this);
    }
    #endregion

  }
}
