/*
 * Event handlers of the main form for the diary, the mileage log (Körjournal), standing
 * transactions, the control and adjustment section, the report list, the period list and the tree
 * of clients. Most handlers follow one pattern: read the id from the selected grid row, then open
 * a modal form or call a business object. On success they reload that section's data, select a row
 * and refresh the section's buttons, in that order. Deletes and numbering changes ask for
 * confirmation through RadMessageBox and report the outcome the same way. Printing goes either to
 * an external viewer program or to an in-process RapportViewerForm, depending on the
 * "externalreportviewer" setting. The current period id mPeriodId is changed in the period list
 * handler and passed to the forms, reports and business calls here.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Ionic.Zip;
using Telerik.Reporting;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Timer = System.Windows.Forms.Timer;

namespace Raltalin.Main
{
  public partial class MdiHuvudmanForm : RadForm
  {
    /// <summary>
    /// Prints the diary entry in the first selected row. The value of cell 0 goes to the report as
    /// parameter 3, together with the current period. SelectedRows[0] is read directly, so a row is
    /// expected to be selected.
    /// </summary>
    private void BtnDagbokSkrivutMarkeradClick(object sender, EventArgs e)
    {
      // Convert.ToBoolean parses the setting's text, so the stored value must read like "True" or
      // "False". When it is true, the report opens in a separate viewer process started with
      // command-line arguments instead of a modal form.
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
      {
        // Gives arguments such as -rapporttyp=N -parameter3=X -periodid=P. N is the integer value
        // of the Dragbok enum member. The period id is appended by string concatenation after the
        // interpolated part.
        StartupExternalReportViewer($@"-rapporttyp={
            (int) CommonEnums.RapportTyp.Dragbok
          } -parameter3={Convert.ToString(this.gridDagbok.SelectedRows[0].Cells[0].Value)} -periodid=" + this.mPeriodId);
      }
      else
      {
        // The in-process path passes the same period, report type and row value as the external
        // call does.
        RapportViewerForm deeForm = new RapportViewerForm(this.mPeriodId, CommonEnums.RapportTyp.Dragbok, Convert.ToString(this.gridDagbok.SelectedRows[0].Cells[0].Value));
        deeForm.ShowDialog(this);
      }
    }

    /// <summary>
    /// Passes 0 in place of an entry id; the edit handler passes the selected row's Id instead.
    /// </summary>
    private void BtnKorjournalNyClick(object pSender, EventArgs pE)
    {
      MdiKorjournalForm deForm = new MdiKorjournalForm(this.mPeriodId, 0);
      // Refreshes only after OK. The reload comes first so that SelectRow works on the fresh rows,
      // and the buttons are updated last, once the selection is set.
      if (deForm.ShowDialog(this) == DialogResult.OK)
      {
        this.UpdateSectionKorjournalData();
        UserUtility.SelectRow(this.gridKorjournal);
        this.UppdateraKorjournalKnappar();
      }
    }

    private void BtnKorjournalAndraClick(object pSender, EventArgs pE)
    {
      // Without a selected row the handler does nothing. Otherwise the "Id" column of the first
      // selected row gives the entry that is handed to the edit form.
      if (this.gridKorjournal.SelectedRows.Count == 0) { return; }

      int hunit = Convert.ToInt32(this.gridKorjournal.SelectedRows[0].Cells["Id"].Value);
      MdiKorjournalForm deForm = new MdiKorjournalForm(this.mPeriodId, hunit);
      if (deForm.ShowDialog(this) == DialogResult.OK)
      {
        this.UpdateSectionKorjournalData();
        UserUtility.SelectRow(this.gridKorjournal);
        this.UppdateraKorjournalKnappar();
      }
    }

    /// <summary>
    /// Deletes the selected mileage log entry. Cell 2 of the row supplies the text shown in the
    /// confirmation and result messages.
    /// </summary>
    private void BtnKorjournalRaderaClick(object pSender, EventArgs pE)
    {
      if (this.gridKorjournal.SelectedRows.Count == 0)
      {
        return;
      }

      // Asks for confirmation only while the "confirmonedit" setting is true; otherwise it deletes
      // straight away. Button2 (No) is the default, so pressing Enter declines.
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
      {
        DialogResult result = RadMessageBox.Show(
            this,
            $"Är du säker på att du vill radera{Environment.NewLine}{Environment.NewLine}{this.gridKorjournal.SelectedRows[0].Cells[2].Value}",
            "Körjournal - radera",
            MessageBoxButtons.YesNo,
            RadMessageIcon.Exclamation,
            MessageBoxDefaultButton.Button2);
        // Disposes the shared message box instance right after it is shown. Every message box in
        // this file is followed by the same call.
        RadMessageBox.Instance.Dispose();

        if (result == DialogResult.No)
        {
          return;
        }
      }

      // The id is taken before the delete; the refresh at the end reloads the grid anyway.
      int idtotar = Convert.ToInt32(this.gridKorjournal.SelectedRows[0].Cells["Id"].Value);

      try
      {
        // Delete returns a count, and exactly 1 counts as success. A result of 0 or any other
        // number shows the failure message.
        int ar = BusinessManager.GetKorjournalBusiness().Delete(idtotar);
        if (ar == 1)
        {
          RadMessageBox.Show($"Körjournalsposten {this.gridKorjournal.SelectedRows[0].Cells[2].Value} borttaget!", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
        else
        {
          RadMessageBox.Show($"Kunde ej tas bort körjournalsposten {this.gridKorjournal.SelectedRows[0].Cells[2].Value}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
      }
      catch (Exception ed)
      {
        // Interpolating the exception itself uses its ToString, so the message includes the
        // exception type and stack trace. The control handlers below show only ed.Message.
        RadMessageBox.Show($"Kunde ej tas bort körjournalsposten {this.gridKorjournal.SelectedRows[0].Cells[2].Value}{Environment.NewLine}{Environment.NewLine}{ed}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
        RadMessageBox.Instance.Dispose();
      }

      // Runs after success, failure or a caught exception, so the grid always shows the stored
      // state. Only a No at the confirmation skips it.
      this.UpdateSectionKorjournalData();
      UserUtility.SelectRow(this.gridKorjournal);
      this.UppdateraKorjournalKnappar();
    }

    /// <summary>
    /// Prints every mileage log entry through PrintkorjournalAlla.
    /// </summary>
    private void BtnKorjournalPrintClick(object pSender, EventArgs pE)
    {
      this.PrintkorjournalAlla();
    }

    /// <summary>
    /// Prints whatever report is selected in the report list; double-clicking the list does the
    /// same.
    /// </summary>
    private void BtnRapporterPrintClick(object pSender, EventArgs pE)
    {
      this.PrintRapporter();
    }

    /// <summary>
    /// Cell 0 of the first selected row holds the standing transaction's id. After OK, the row
    /// given by the form's AutoTransactionId is reselected, not the default row.
    /// </summary>
    private void BtnAutotransaktionEditClick(object pSender, EventArgs pE)
    {
      EditAutoTransaktionForm deForm = new
          EditAutoTransaktionForm(Convert.ToInt32(this.gridAutoTransaktioner.SelectedRows[0].Cells[0].Value));
      if (deForm.ShowDialog(this) == DialogResult.OK)
      {
        this.UpdateAutotransaktionerData();
        UserUtility.SelectRow(this.gridAutoTransaktioner, deForm.AutoTransactionId);
        this.UppdateraAutotransaktionerKnappar();
      }
    }

    /// <summary>
    /// Follows the same confirm, delete, report and refresh sequence as the mileage log delete. It
    /// takes the id from cell 0 and shows fixed texts instead of a row value.
    /// </summary>
    private void BtnAutotransaktionDeleteClick(object pSender, EventArgs pE)
    {
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
      {
        DialogResult result = RadMessageBox.Show(
                                    this,
                                    $"Är du säker på att du vill radera vald{Environment.NewLine}{Environment.NewLine}årerkommande händelse?",
                                    "Stående transaktion - radera",
                                    MessageBoxButtons.YesNo,
        RadMessageIcon.Exclamation,
                                    MessageBoxDefaultButton.Button2);
        RadMessageBox.Instance.Dispose();

        if (result == DialogResult.No)
        {
          return;
        }
      }

      int idtotar = Convert.ToInt32(this.gridAutoTransaktioner.SelectedRows[0].Cells[0].Value);

      try
      {
        // Only exactly one deleted row is reported as success.
        int ar = BusinessManager.GetAutotransactions().Delete(idtotar);
        if (ar == 1)
        {
          RadMessageBox.Show("Återkommande händelse borttagen.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
        else
        {
          RadMessageBox.Show("Återkommande händelse kunde ej tas bort.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
      }
      catch (Exception ed)
      {
        RadMessageBox.Show($"Kunde inte ta bort återkommande händelse.{Environment.NewLine}{Environment.NewLine}{ed}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
        RadMessageBox.Instance.Dispose();
      }

      this.UpdateAutotransaktionerData();
      UserUtility.SelectRow(this.gridAutoTransaktioner);
      this.UppdateraAutotransaktionerKnappar();
    }

    /// <summary>
    /// Shows the standing transactions for the current period in a modal list. Nothing is reloaded
    /// afterwards.
    /// </summary>
    private void BtnSectionAutotransaktionerShowCurrentListClick(object pSender, EventArgs pE)
    {
      ListAutoTransaktionerForm viewForm = new ListAutoTransaktionerForm(this.mPeriodId);
      viewForm.ShowDialog(this);
    }

    /// <summary>
    /// Chooses between the external and the internal viewer the same way the diary print does, but
    /// passes no row parameter. The using block disposes the viewer form once its dialog closes.
    /// </summary>
    private void BtnAutotransaktionPrintClick(object pSender, EventArgs pE)
    {
      if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value))
      {
        StartupExternalReportViewer($@"-rapporttyp={(int)CommonEnums.RapportTyp.StaendeTransaktioner} -periodid={this.mPeriodId}");
      }
      else
      {
        using (RapportViewerForm viewForm = new RapportViewerForm
          (this.mPeriodId,
          CommonEnums.RapportTyp.StaendeTransaktioner))
        {
          viewForm.ShowDialog(this);
        }
      }
    }

    /// <summary>
    /// Verifiera checks the current period's books and returns a bool. The status label shows the
    /// outcome as green or red text, and the label is not touched anywhere else here.
    /// </summary>
    private void BtnSectionKontrollJusteringarAbcdKontrollClick(object pSender, EventArgs pE)
    {
      BokforingHelper util = new BokforingHelper();
      bool allt_ok = util.Verifiera(this.mPeriodId);

      if (allt_ok)
      {
        this.lblABCDkontrollStatus.Text = @"Din redovisning är OK (A+B = C+D)!";
        this.lblABCDkontrollStatus.ForeColor = Color.Green;
      }
      else
      {
        this.lblABCDkontrollStatus.Text = @"Din redovisning stämmer inte!";
        this.lblABCDkontrollStatus.ForeColor = Color.Red;
      }
    }

    /// <summary>
    /// Asks every time, with no check of "confirmonedit". ReCalulateVerificationNumbers returns how
    /// many verifications it numbered. Any value above 0 is shown as a count, and 0 or a negative
    /// value gives the "none" message.
    /// </summary>
    private void BtnSectionKontrollJusteringarVerNrJusteringClick(object pSender, EventArgs pE)
    {
      DialogResult result = RadMessageBox.Show(
              this,
              "Är du säker på att du vill lägga till verifikationsnummer",
              "verifikationsnummer - lägg till",
              MessageBoxButtons.YesNo,
              RadMessageIcon.Exclamation,
              MessageBoxDefaultButton.Button2);
      RadMessageBox.Instance.Dispose();

      if (result == DialogResult.No)
      {
        return;
      }

      try
      {
        // A static call on BokforingHelper that takes only the period id.
        int ar = BokforingHelper.ReCalulateVerificationNumbers(this.mPeriodId);
        if (ar > 0)
        {
          RadMessageBox.Show($"{ar} verifikationer har lagts in och justerats", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
        else
        {
          RadMessageBox.Show("Inga verifikationer har lagts in och justerats", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
      }
      catch (Exception ed)
      {
        RadMessageBox.Show($"Kunde inte lägga till och justera verifikationsnummer{Environment.NewLine}{Environment.NewLine}{ed.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
        RadMessageBox.Instance.Dispose();
      }
    }

    /// <summary>
    /// Removes the verification numbers of the current period after an unconditional confirmation.
    /// The count is reported the same way as in the renumbering handler.
    /// </summary>
    private void BtnSectionKontrollJusteringarVerNrTabortClick(object pSender, EventArgs pE)
    {
      DialogResult result = RadMessageBox.Show(
              this,
              "Är du säker på att du vill tabort verifikationsnummer",
              "verifikationsnummer - ta bort alla",
              MessageBoxButtons.YesNo,
              RadMessageIcon.Exclamation,
              MessageBoxDefaultButton.Button2);
      RadMessageBox.Instance.Dispose();
      if (result == DialogResult.No)
      {
        return;
      }

      try
      {
        int ar = BokforingHelper.ResetVerifikationsNr(this.mPeriodId);
        if (ar > 0)
        {
          RadMessageBox.Show($"{ar} verifikationsnr har tagits bort.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
        else
        {
          RadMessageBox.Show("Inga verifikationsnr har tagits bort.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
      }
      catch (Exception ed)
      {
        RadMessageBox.Show($"Kunde inte tabort verifikationsnummer{Environment.NewLine}{Environment.NewLine}{ed.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
        RadMessageBox.Instance.Dispose();
      }
    }

    /// <summary>
    /// Clears item names in the current client's account scheme. The scheme id comes from
    /// mHuvudman.GetAccountScheme(mHuvudmanId).Id, and both the scheme id and the client id go to
    /// CleanUpAccountScheme.
    /// </summary>
    private void BtnSectionKontrollJusteringarVerNrJusteringarRaderaPostnamnClick(object pSender, EventArgs pE)
    {
      DialogResult result = RadMessageBox.Show(
              this,
              "Är du säker på att du vill rensa kontoplanen",
              "Kontoplan - rensa postnamn",
              MessageBoxButtons.YesNo,
              RadMessageIcon.Exclamation,
              MessageBoxDefaultButton.Button2);
      RadMessageBox.Instance.Dispose();
      if (result == DialogResult.No)
      {
        return;
      }

      try
      {
        int ar = BusinessManager.GetAccountScheme().CleanUpAccountScheme(
              this.mHuvudman.GetAccountScheme(this.mHuvudmanId).Id,
              this.mHuvudmanId);

        // -200 is checked first. The message attached to it says the scheme is shared by several
        // clients. Any other return value, including other negative numbers, is reported as the
        // number of names removed.
        if (ar == -200)
        {
          RadMessageBox.Show($"Kan ej tabort postnamn i kontoplanen{Environment.NewLine}{Environment.NewLine}Orsak: kontoplanen används av flera huvudmän.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Exclamation);
        }
        else
        {
          RadMessageBox.Show($"{ar} st postnamn har tagits bort i kontoplanen.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
          RadMessageBox.Instance.Dispose();
        }
      }
      catch (Exception ed)
      {
        RadMessageBox.Show($"Kunde inte tabort postnamn i kontoplanen{Environment.NewLine}{Environment.NewLine}{ed.Message}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
        RadMessageBox.Instance.Dispose();
      }
    }

    /// <summary>
    /// When the mouse is released over the tree, the text of the selected node is passed to
    /// UpdateMenuSelection.
    /// </summary>
    private void TreeViewHuvudmanyMouseUp(object sender, MouseEventArgs e)
    {
      this.UpdateMenuSelection(this.treeViewHuvudmany.SelectedNode.Text);
    }

    /// <summary>
    /// Cancels every expand and collapse, so the nodes keep the expanded state they already have.
    /// </summary>
    private void TreeViewHuvudmanyNodeExpandedChanging(object pSender, RadTreeViewCancelEventArgs pE)
    {
      pE.Cancel = true;
    }

    /// <summary>
    /// Fires before the selection moves and sets the old node back to regular weight. Together with
    /// the handler below, only the current node is shown in bold.
    /// </summary>
    private void TreeViewHuvudmanySelectedNodeChanging(object sender, RadTreeViewCancelEventArgs e)
    {
      if (this.treeViewHuvudmany.SelectedNode != null)
      {
        this.treeViewHuvudmany.SelectedNode.Font = new Font(this.treeViewHuvudmany.Font, FontStyle.Regular);
      }
    }

    /// <summary>
    /// Fires after the selection moves and makes the new node bold. Each call builds a new Font
    /// from the tree's own font.
    /// </summary>
    private void TreeViewHuvudmanySelectedNodeChanged(object sender, RadTreeViewEventArgs e)
    {
      if (this.treeViewHuvudmany.SelectedNode != null)
      {
        this.treeViewHuvudmany.SelectedNode.Font = new Font(this.treeViewHuvudmany.Font, FontStyle.Bold);
      }
    }

    /// <summary>
    /// Hides the named context menu entries of the grids, each together with the entry right after
    /// it at index i + 1. The match is on the exact item text, so a menu in another language, or
    /// with changed texts, is left as it is.
    /// </summary>
    private void GridViewsContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
    {
      for (int i = 0; i < e.ContextMenu.Items.Count; i++)
      {
        switch (e.ContextMenu.Items[i].Text)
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

    private void GridSummaryCellFormatting(object pSender, CellFormattingEventArgs pE)
    {
    }

    /// <summary>
    /// Any sender not listed leaves all buttons unchanged. gridBankmedel and gridBankmedel2 share
    /// one button update.
    /// </summary>
    private void GrindSelectionChanged(object pSender, EventArgs pE)
    {
      // The chosen row decides the buttons of the grid's own section.
      if (pSender == this.gridBankmedel || pSender == this.gridBankmedel2)
        this.UppdateraBankmedelKnappar();
      else if (pSender == this.gridTillgangar)
        this.UppdateraTillgangarKnappar();
      else if (pSender == this.gridInkomster)
        this.UppdateraInkomsterKnappar();
      else if (pSender == this.gridUtgifter)
        this.UppdateraUtgifterKnappar();
      else if (pSender == this.gridAutoTransaktioner)
        this.UppdateraAutotransaktionerKnappar();
      else if (pSender == this.gridSkulder)
        this.UppdateraSkulderKnappar();
      else if (pSender == this.gridBilagor)
        this.UppdateraBilagorKnappar();
      else if (pSender == this.gridOverforingar)
        this.UppdateraOverforingarKnappar();
      else if (pSender == this.gridKontakter)
        this.UppdateraKontakterKnappar();
      else if (pSender == this.gridDagbok)
        this.UppdateraDagbokKnappar();
      else if (pSender == this.gridKorjournal)
        this.UppdateraKorjournalKnappar();
      else if (pSender == this.gridViewDokument)
        this.UppdateraDokumentKnappar();
    }

    /// <summary>
    /// Ignores an empty selection or the period that is already current. Otherwise the old id is
    /// kept in mForgoendePeriodId, and the year data is reloaded only when mAr is above 0.
    /// </summary>
    private void ListViewPeriodsSelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.listViewPeriods.SelectedIndex > -1 && this.listViewPeriods.SelectedItem.Text.Length > 0)
      {
        if (Convert.ToInt32(this.listViewPeriods.SelectedItem.Value) == this.mPeriodId)
        {
          return;
        }

        this.mForgoendePeriodId = this.mPeriodId;
        this.mPeriodId = Convert.ToInt32(this.listViewPeriods.SelectedItem.Value);
        if (this.mAr > 0)
        {
          this.UpdateSectionYearData();
        }
      }

      // Any item after the first one (index above 0) disables the notes and the year start and end
      // dates. This handler only ever sets them to disabled.
      if (this.listViewPeriods.SelectedIndex > 0)
      {
        this.txtPeriodNoteringar.Enabled = false;
        this.dateTimeSectionYearStart.Enabled = false;
        this.dateTimeSectionYearEnd.Enabled = false;
      }

      // Gives the new period to five business objects. The early return above skips this step.
      // When no valid item is selected, the unchanged mPeriodId is assigned again.
      this.mUtgiftBusiness.PeriodId = this.mPeriodId;
      this.mInkomst.PeriodId = this.mPeriodId;
      this.mTillgang.PeriodId = this.mPeriodId;
      this.mBankmedelDisponeras.PeriodId = this.mPeriodId;
      this.mSkuld.PeriodId = this.mPeriodId;
    }

    /// <summary>
    /// Any change to either year date enables the year save button.
    /// </summary>
    private void DateTimeYearValueChanged(object pSender, EventArgs pE)
    {
      this.btnSectionArSpara.Enabled = true;
    }

    /// <summary>
    /// Switching pages in the bank account view updates its buttons, since the selected page
    /// decides which grid they act on.
    /// </summary>
    private void PageViewBankmedelSelectedPageChanged(object sender, EventArgs e)
    {
      this.UppdateraBankmedelKnappar();
    }

    /// <summary>
    /// The enabled save button stands for unsaved notes. Leaving the group saves them with true and
    /// then updates the buttons with false.
    /// </summary>
    private void GrpUpplysningarLeave(object sender, EventArgs e)
    {
      if (this.btnSectionAnuallNoteSave.Enabled)
      {
        this.SparaOvrigaUpplysningar(true);
        this.UppdateraOvrigaUpplysningarKnappar(false);
      }
    }

    /// <summary>
    /// The selected item's Value is cast straight to int. Every known report type first calls
    /// UpdatePrintRapporter, then shows only the extra controls that type needs. A value with no
    /// case changes nothing.
    /// </summary>
    private void ListRapporterSelectedIndexChanged(object sender, PositionChangedEventArgs e)
    {
      switch ((int)this.listRapporter.SelectedItem.Value)
      {
        // The bank account report needs a date range, the choice between income and expense with
        // income preset, and an enabled account dropdown.
        case (int)CommonEnums.RapportTyp.BokforingBankmedlen:
          this.UpdatePrintRapporter();
          this.datePrintRapporterFran.Visible = true;
          this.datePrintRapporterTill.Visible = true;
          this.lblRapporterFran.Visible = true;
          this.lblRapporterTill.Visible = true;
          this.lblRapporterKonto.Visible = true;
          this.radioPrintInkomst.Visible = true;
          this.radioPrintUtgift.Visible = true;
          this.radioPrintInkomst.ToggleState = ToggleState.On;
          this.ddPrintDokumentKonto.Visible = true;
          this.ddPrintDokumentKonto.Enabled = true;
          break;
        case (int)CommonEnums.RapportTyp.BokforingUtanBankmedlen:
          this.UpdatePrintRapporter();
          break;
        case (int)CommonEnums.RapportTyp.Representation:
          this.UpdatePrintRapporter();
          break;
        case (int)CommonEnums.RapportTyp.Forvaltningskostnader:
          this.UpdatePrintRapporter();
          break;
        // Shows the month picker and the account dropdown, and fills the dropdown with the bank
        // accounts from mBankmedelDisponeras in Swedish number format.
        case (int)CommonEnums.RapportTyp.Skuldwproovning:
          this.UpdatePrintRapporter();
          this.lblRapporterManad.Visible = true;
          this.lblRapporterKonto.Visible = true;
          this.ddPrintPeriod.Visible = true;
          this.ddPrintDokumentKonto.Visible = true;
          this.ddPrintDokumentKonto.Enabled = true;
          this.ddPrintDokumentKonto.DataSource = this.mBankmedelDisponeras.GetAll(CommonEnums.Nummerformat.Svenskt);
          break;
        // Needs only the choice between income and expense, with income preset.
        case (int)CommonEnums.RapportTyp.Fordelningredovisning:
          this.UpdatePrintRapporter();
          this.radioPrintUtgift.Visible = true;
          this.radioPrintInkomst.Visible = true;
          this.radioPrintInkomst.ToggleState = ToggleState.On;
          break;
        case (int)CommonEnums.RapportTyp.Verifikationslistan:
          this.UpdatePrintRapporter();
          break;
        case (int)CommonEnums.RapportTyp.Korjournalen:
          this.UpdatePrintRapporter();
          break;
        case (int)CommonEnums.RapportTyp.Kontoplanen:
          this.UpdatePrintRapporter();

          break;
        case (int)CommonEnums.RapportTyp.Kontoutdrag:
          this.UpdatePrintRapporter();
          break;
        case (int)CommonEnums.RapportTyp.Arsrakning:
          this.UpdatePrintRapporter();
          break;
        // The annual report is item 5 of the list (PrintRapporter); the name Redogorelse carries
        // the viewer's number.
        case 5:
          this.UpdatePrintRapporter();
          break;
        case (int)CommonEnums.RapportTyp.Forteckning:
          this.UpdatePrintRapporter();
          break;
      }
    }

    /// <summary>
    /// Builds the item text as Telerik HTML-like markup: the name in bold, a line break, then the
    /// description in italics. The bound item must be a RapporttypDto, or the cast throws.
    /// </summary>
    private void ListRapporterItemDataBound(object sender, ListItemDataBoundEventArgs args)
    {
      RapporttypDto deData = (RapporttypDto)args.NewItem.DataBoundItem;
      args.NewItem.Text = $"<html><b>{deData.Namn}</b><br><i>{deData.Beskrivning}</i></html>";
    }

    /// <summary>
    /// Returns early while the expense radio is disabled. Otherwise it clears the dropdown's
    /// bindings and loads the expense or income accounts of the current client's scheme, depending
    /// on which radio is checked.
    /// </summary>
    private void RadioPrintInkomstToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      if (!this.radioPrintUtgift.Enabled)
      {
        return;
      }

      this.ddPrintDokumentKonto.ResetBindings();

      if (this.radioPrintUtgift.IsChecked)
      {
        this.ddPrintDokumentKonto.DataSource = BusinessManager.GetHuvudmanBusiness().GetAccountScheme(this.mHuvudmanId).Utgifter;
      }
      else
      {
        this.ddPrintDokumentKonto.DataSource = BusinessManager.GetHuvudmanBusiness().GetAccountScheme(this.mHuvudmanId).Inkomster;
      }
    }

    /// <summary>
    /// Double-clicking the list prints the selected report, just like the print button.
    /// </summary>
    private void ListRapporterDoubleClick(object sender, EventArgs e)
    {
      this.PrintRapporter();
    }

    /// <summary>
    /// Any change to the chart checkbox shows the button that saves that setting.
    /// </summary>
    private void ChkArVisaDiagramToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      this.btnSparaDiagramSetting.Visible = true;
    }

    /// <summary>
    /// Disposes the designer's component container when called from Dispose(), then lets RadForm
    /// release the form itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }
  }
}
