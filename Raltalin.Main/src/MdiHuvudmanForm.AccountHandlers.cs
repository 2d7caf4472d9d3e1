/*
 * Click handlers for the bank funds, assets, income, expenses and debts sections of the main form;
 * each one reads the selected grid row's id from cell 0 and passes it to a business object or an
 * edit dialog. Deletions follow one sequence: guards such as the mArkiverad flag, an empty
 * selection or a confirmation prompt, then the business Delete call, a result message, and finally
 * a reload of that section's grid and buttons. Edit dialogs report an id back that is used to
 * reselect the row after the reload, while deletions pass -1 instead. Print handlers read the
 * externalreportviewer setting on every click and either hand switch-style arguments to
 * StartupExternalReportViewer or show a modal report form for mPeriodId.
 */
using System;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Main.Properties;
using Raltalin.Reporting;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using DialogResult = System.Windows.Forms.DialogResult;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxDefaultButton = System.Windows.Forms.MessageBoxDefaultButton;



namespace Raltalin.Main
{
    public partial class MdiHuvudmanForm : RadForm
    {
        #region Bankmedel - funktioner

        /// <summary>
        /// Deletes a bank account or cash entry once the user has typed RADERA. The id and label
        /// come from whichever grid belongs to the selected page, and both are captured before the
        /// delete so the result message can still name the account. Only a Delete return of exactly
        /// 1 counts as success. The reload at the end runs after success, failure or an exception
        /// alike.
        /// </summary>
        private void BtnBankmedelRaderaClick(object pSender, EventArgs pE)
        {

            // When mArkiverad is set, the handler stops here before it reads any selection or
            // shows the prompt.
            if (mArkiverad)
            {
                RadMessageBox.Show(this, $"Huvudmannen är arkiverad{Environment.NewLine}Ta bort arkiveringen om du vill göra ändringar!", "Huvudmannen arkiverad.", MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                return;
            }

            var lKontoId = 0;
            var lKontoBeteckning = "";
            // Page 0 uses gridBankmedel and every other page index falls through to
            // gridBankmedel2. Only the page-0 branch checks for transfers before allowing the
            // delete.
            switch (UserUtility.GetPageViewSelectedPageIndex(pageViewBankmedel))
            {
                case 0:
                    {
                        if (gridBankmedel.SelectedRows.Count == 0) return;
                        
                        // Cell 0 holds the account id and cell 1 its display label, the same
                        // layout the gridBankmedel2 branch reads below.
                        lKontoId = Convert.ToInt32(gridBankmedel.SelectedRows[0].Cells[0].Value);
                        // An account that still takes part in transfers is refused. With 3
                        // transfers, for example, the user is told to remove those 3 first and
                        // nothing is deleted.
                        var overforingar = mBankmedelDisponeras.GetAntalOverforingar(lKontoId);
                        if (overforingar > 0)
                        {
                            RadMessageBox.Show(this, $"Bankkontot du vill ta bort ingår i {overforingar} st överföringar.{Environment.NewLine}{Environment.NewLine}Ta bort överföringarna först!", "Bankkonton / kontanter - radera", MessageBoxButtons.OK, RadMessageIcon.Error);
                            RadMessageBox.Instance.Dispose();
                            return;
                        }

                        lKontoBeteckning = gridBankmedel.SelectedRows[0].Cells[1].Value.ToString();
                        break;
                    }
                default:
                    {
                        if (gridBankmedel2.SelectedRows.Count == 0) return;

                        lKontoId = Convert.ToInt32(gridBankmedel2.SelectedRows[0].Cells[0].Value);
                        lKontoBeteckning = gridBankmedel2.SelectedRows[0].Cells[1].Value.ToString();
                        break;
                    }
            }

            // The validator returns an empty string to accept the input and a message to reject
            // it. An empty entry and any text other than exactly RADERA are rejected, and the
            // check is case-sensitive, so "radera" fails.
            var inputValidator = new InputBoxValidation(delegate (string val)
            {
                if (val == "") return "Du måste skriva något i rutan";
                return val != "RADERA" ? "Ogiltigt värde. Du måste skriva RADERA. Försök igen eller tryck Avbryt" : "";
            });

            var value = "";
            // value starts empty and is filled by reference. Any result other than OK, such as
            // Cancel, leaves before anything is deleted.
            if (InputBox.Show("Ta bort bankmedel", "För att ta bort bankmedel måste du skriva in RADERA med stora bokstäver i rutan.", ref value, inputValidator) != DialogResult.OK) return;
            try
            {
                // A returned count of 0, or any number other than 1, shows the failure message
                // instead of the success message.
                if (mBankmedelDisponeras.Delete(lKontoId) == 1)
                {
                    RadMessageBox.Show($"{lKontoBeteckning} borttaget!", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    RadMessageBox.Show($"Kunde ej tas bort {lKontoBeteckning}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception e)
            {
                // The exception's ToString, stack trace included, is appended to the message. The
                // exception is not rethrown, so execution continues to the reload below.
                RadMessageBox.Show($"Kunde ej tas bort {lKontoBeteckning}{Environment.NewLine}{Environment.NewLine}{e}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            // Both grids are passed -1 instead of an account id, because the deleted account no
            // longer exists. The button state is then recomputed against the reloaded data.
            UpdateSectionBankmedelData();
            UserUtility.SelectRow(gridBankmedel, -1);
            UserUtility.SelectRow(gridBankmedel2, -1);
            UppdateraBankmedelKnappar();
        }

        /// <summary>
        /// Prints the bank and cash voucher list for mPeriodId. When the setting is true, the
        /// report type's integer value and the period id become switches; period 12 gives
        /// "-rapporttyp=N -periodid=12", where N is the enum's integer. Otherwise a
        /// RapportViewerForm is shown modally and disposed by the using block when it closes.
        /// </summary>
        private void BtnBankmedelVerifikationerPrintClick(object sender, EventArgs e)
        {
            var externalreportviewer = Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value);
            if (externalreportviewer)
            {
                var arguments = string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.RapportHuvudmanVerifikationBankKassalista, mPeriodId);
                StartupExternalReportViewer(arguments);
                return;
            }
            using (var form = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.RapportHuvudmanVerifikationBankKassalista))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the transaction view for the selected account and picks the grid by page index
        /// exactly as the delete handler does. With no selected row, nothing happens.
        /// </summary>
        private void BtnBankmedelTransaktionerClick(object pSender, EventArgs pE)
        {
            switch (UserUtility.GetPageViewSelectedPageIndex(pageViewBankmedel))
            {
                case 0:
                    {
                        if (gridBankmedel.SelectedRows.Count == 0) return;

                        OpenTransaktionerForm(Convert.ToInt32(gridBankmedel.SelectedRows[0].Cells[0].Value));
                        break;
                    }
                default:
                    {
                        if (gridBankmedel2.SelectedRows.Count == 0) return;

                        OpenTransaktionerForm(Convert.ToInt32(gridBankmedel2.SelectedRows[0].Cells[0].Value));
                        break;
                    }
            }
        }

        #endregion

        #region Tillgångar - funktioner

        /// <summary>
        /// Creates an asset by passing 0 as the id, where the edit handler passes the selected
        /// row's id. Only an OK result reloads the grid; the form's KontoId then selects the new
        /// row and the buttons are updated.
        /// </summary>
        private void BtnTillgangNyClick(object pSender, EventArgs pE)
        {
            if (mArkiverad)
            {
                RadMessageBox.Show(this, $"Huvudmannen är arkiverad{Environment.NewLine}Ta bort arkiveringen om du vill göra ändringar!", "Huvudmannen arkiverad.", MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                return;
            }
            var form = new EditTillgangarForm(mPeriodId, 0, CommonEnums.KontoTyp.TillgangsKonto);
            if (form.ShowDialog(this) != DialogResult.OK) return;
            UpdateSectionTillgangarData();
            UserUtility.SelectRow(gridTillgangar, form.KontoId);
            UppdateraTillgangarKnappar();
        }

        /// <summary>
        /// Edits the selected asset behind the same mArkiverad guard. A cancelled dialog returns
        /// before the reload, so the grid and its selection stay untouched.
        /// </summary>
        private void BtnTillgangarAndraClick(object pSender, EventArgs pE)
        {
            if (mArkiverad)
            {
                RadMessageBox.Show(this, $"Huvudmannen är arkiverad{Environment.NewLine}Ta bort arkiveringen om du vill göra ändringar!", "Huvudmannen arkiverad.", MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                return;
            }

            if (gridTillgangar.SelectedRows.Count == 0) return;

            var id = Convert.ToInt32(gridTillgangar.SelectedRows[0].Cells[0].Value);
            var form = new EditTillgangarForm(mPeriodId, id, CommonEnums.KontoTyp.TillgangsKonto);
            if (form.ShowDialog(this) != DialogResult.OK) return;
            UpdateSectionTillgangarData();
            UserUtility.SelectRow(gridTillgangar, form.KontoId);
            UppdateraTillgangarKnappar();
        }

        /// <summary>
        /// Deletes the selected asset after the RADERA prompt. Unlike the bank handler, this one
        /// reads the id only after the prompt and reads the label from the grid inside each
        /// message. The label is still present because the grid is reloaded only after the
        /// try/catch.
        /// </summary>
        private void BtnTillgangarRaderaClick(object pSender, EventArgs pE)
        {
            if (mArkiverad)
            {
                RadMessageBox.Show(this, $"Huvudmannen är arkiverad{Environment.NewLine}Ta bort arkiveringen om du vill göra ändringar!", "Huvudmannen arkiverad.", MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                return;
            }

            if (gridTillgangar.SelectedRows.Count == 0) return;

            var inputValidator = new InputBoxValidation(delegate(string val)
            {
                if (val == "") return "Du måste skriva något i rutan";
                return val != "RADERA" ? "Ogiltigt värde. Du måste skriva RADERA. Försök igen eller tryck Avbryt" : "";
            });

            var value = "";
            if (InputBox.Show("Ta bort fastighet/värdepapper (tillgång)", "För att ta bort fastighet/värdepapper måste du skriva in RADERA med stora bokstäver i rutan.", ref value, inputValidator) != DialogResult.OK) return;
            var kontoId = Convert.ToInt32(gridTillgangar.SelectedRows[0].Cells[0].Value);

            try
            {
                if (mTillgang.Delete(kontoId) == 1)
                {
                    // The success text asks the user to remove any purchase transaction for the
                    // asset themselves; this handler only calls mTillgang.Delete.
                    RadMessageBox.Show($"{gridTillgangar.SelectedRows[0].Cells[1].Value} borttaget!{Environment.NewLine}{Environment.NewLine}Ta bort eventuell transaktion för köp av den borttagna tillgången", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    RadMessageBox.Show($"Kunde ej tas bort {gridTillgangar.SelectedRows[0].Cells[1].Value}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception e)
            {
                RadMessageBox.Show($"Kunde ej tas bort {gridTillgangar.SelectedRows[0].Cells[1].Value}{Environment.NewLine}{Environment.NewLine}{e}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }

            // The reload runs after success, failure and an exception alike, and the selection is
            // reset with -1 because the row is gone.
            UpdateSectionTillgangarData();
            UserUtility.SelectRow(gridTillgangar, -1);
            UppdateraTillgangarKnappar();
        }

        /// <summary>
        /// For the external viewer, the asset report also gets -huvudmanid from mHuvudmanId. The
        /// in-process RapportViewerForm is built from the period id and the report type only.
        /// </summary>
        private void BtnTillgangarPrintClick(object pSender, EventArgs pE)
        {
            var externalreportviewer = Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value);
            if (externalreportviewer)
            {
                var arguments = string.Format("-rapporttyp={0} -periodid={1} -huvudmanid={2}", (int)CommonEnums.RapportTyp.RapportHuvudmanTillgangar, mPeriodId, mHuvudmanId);
                StartupExternalReportViewer(arguments);
                return;
            }
            using (var form = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.RapportHuvudmanTillgangar))
            {
                form.ShowDialog(this);
            }
        }

        #endregion

        #region Inkomster - funktioner

        /// <summary>
        /// Creates an income entry, which needs at least one bank account. With a count of 0, the
        /// user is told so and the bank account dialog opens for a new Bankmedel account instead.
        /// The income dialog is not shown in that case, so the user has to click again afterwards.
        /// </summary>
        private void BtnInkomsterNewClick(object pSender, EventArgs pE)
        {
            if (mBankmedelDisponeras.Count() == 0)
            {
                RadMessageBox.Show("Innan du kan börja bokföra måste du lägga in minst ett bankkonto under bankkonton / kontanter.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                OpenBankmedelForm(0, CommonEnums.KontoTyp.Bankmedel);
                return;
            }

            // Id 0 opens an empty income form. On OK, the form's TransactionId goes to
            // UpdateSectionInkomsterData as the row to select after the reload.
            var form = new EditTransaktionForm(this, mPeriodId, 0, CommonEnums.TransaktionTyp.Inkomst);
            if (form.ShowDialog(this) != DialogResult.OK) return;
            UpdateSectionInkomsterData(form.TransactionId);
            UppdateraInkomsterKnappar();
        }

        /// <summary>
        /// Edits the selected income transaction using the id from cell 0. The value passed on for
        /// reselection is the form's TransactionId, not the original transId.
        /// </summary>
        private void BtnInkomsterEditClick(object pSender, EventArgs pE)
        {
            if (gridInkomster.SelectedRows.Count == 0) return;

            var transId = Convert.ToInt32(gridInkomster.SelectedRows[0].Cells[0].Value);
            var form = new EditTransaktionForm(this, mPeriodId, transId, CommonEnums.TransaktionTyp.Inkomst);
            if (form.ShowDialog(this) != DialogResult.OK) return;
            UpdateSectionInkomsterData(form.TransactionId);
            UppdateraInkomsterKnappar();
        }

        /// <summary>
        /// Deletes the selected income voucher. Cell 0 holds the voucher id and cell 2 the text
        /// shown in every message.
        /// </summary>
        private void BtnInkomsterDeleteClick(object pSender, EventArgs pE)
        {
            if (gridInkomster.SelectedRows.Count == 0) return;

            // Confirmation is optional and controlled by the confirmonedit setting. The Yes/No box
            // defaults to No (Button2), and only a No result cancels.
            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var dr = RadMessageBox.Show(this, $"Är du säker på att du vill ta bort{Environment.NewLine}{Environment.NewLine}{gridInkomster.SelectedRows[0].Cells[2].Value}", "Inkomst - ta bort", MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();
                if (dr == DialogResult.No) return;
            }

            var verId = Convert.ToInt32(gridInkomster.SelectedRows[0].Cells[0].Value);
            try
            {
                // A voucher that is the source of a recurring event cannot be deleted. Because
                // this returns from inside the try, the reload at the end is skipped, and since
                // nothing changed the grid is still accurate.
                if (!CheckIfTransactionIsPossibleToDelete(verId))
                {
                    RadMessageBox.Show($"Inkomstverifikationen {gridInkomster.SelectedRows[0].Cells[2].Value} du vill ta bort ligger till grund för en återkommande händelse med ursprungsverifikation id {verId}.{Environment.NewLine}{Environment.NewLine} Tag bort den återkommande händelsen först!", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                    return;
                }

                // mInkomst.Delete must report exactly one deleted row for success; any other count
                // shows the failure text.
                if (mInkomst.Delete(verId) == 1)
                {
                    RadMessageBox.Show($"{gridInkomster.SelectedRows[0].Cells[2].Value} borttaget!", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    RadMessageBox.Show($"Kunde ej tas bort {gridInkomster.SelectedRows[0].Cells[2].Value}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception e)
            {
                // The error is shown with the full exception text, and the method then carries on
                // to the reload below.
                RadMessageBox.Show($"Kunde ej tas bort {gridInkomster.SelectedRows[0].Cells[2].Value}{Environment.NewLine}{Environment.NewLine}{e}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }

            // Called with -1 (no row) here, since the deleted transaction can no longer be
            // reselected.
            UpdateSectionInkomsterData(-1);
            UppdateraInkomsterKnappar();
        }

        /// <summary>
        /// Prints one income voucher in detail. The selected row's id from cell 0 goes to the
        /// external viewer as -transaktionsid and to RapportViewerForm as its last argument.
        /// TransaktionTyp.Inkomst selects income in the detail report that expenses also use.
        /// </summary>
        private void BtnInkomsterPrintDetaljClick(object pSender, EventArgs pE)
        {
            var externalreportviewer = Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value);
            if (externalreportviewer)
            {
                // The two string literals are joined before formatting. Period 12 and voucher 345
                // give "-rapporttyp=R -periodid=12 -transaktionstyp=T -transaktionsid=345", where
                // R and T are the enums' integer values.
                var arguments = string.Format("-rapporttyp={0} -periodid={1}" + " -transaktionstyp={2} -transaktionsid={3}", (int)CommonEnums.RapportTyp.RapportHuvudmanVerifikationInkomstUtgiftDetalj, mPeriodId, (int)CommonEnums.TransaktionTyp.Inkomst, Convert.ToInt32(gridInkomster.SelectedRows[0].Cells[0].Value));
                StartupExternalReportViewer(arguments);
                return;
            }
            using (var form = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.RapportHuvudmanVerifikationInkomstUtgiftDetalj, CommonEnums.TransaktionTyp.Inkomst, Convert.ToInt32(gridInkomster.SelectedRows[0].Cells[0].Value)))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Prints the income voucher list for the whole period, so it does not read any grid
        /// selection.
        /// </summary>
        private void BtnInkomsterPrintListaClick(object pSender, EventArgs pE)
        {
            var externalreportviewer = Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value);
            if (externalreportviewer)
            {
                var arguments = string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.RapportHuvudmanVerifikationInkomstlista, mPeriodId);
                StartupExternalReportViewer(arguments);
                return;
            }
            using (var form = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.RapportHuvudmanVerifikationInkomstlista))
            {
                form.ShowDialog(this);
            }
        }

        #endregion

        #region Utgifter - funktioner

        /// <summary>
        /// Uses the same guard as new income: with no bank account, the bank account dialog opens
        /// instead of the expense form.
        /// </summary>
        private void BtnUtgifterNewClick(object pSender, EventArgs pE)
        {
            if (mBankmedelDisponeras.Count() == 0)
            {
                RadMessageBox.Show("Innan du kan börja med bokföringen måste du lägga in minst ett bankkonto under bankkonton / kontanter.", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                RadMessageBox.Instance.Dispose();
                OpenBankmedelForm(0, CommonEnums.KontoTyp.Bankmedel);
                return;
            }

            var form = new EditTransaktionForm(this, mPeriodId, 0, CommonEnums.TransaktionTyp.Utgift);
            if (form.ShowDialog(this) != DialogResult.OK) return;
            UpdateSectionUtgifterData(form.TransactionId);
            UppdateraUtgifterKnappar();
        }

        /// <summary>
        /// Edits the selected expense and, after OK, reselects the TransactionId that the form
        /// reports.
        /// </summary>
        private void BtnUtgiftersEditClick(object pSender, EventArgs pE)
        {
            if (gridUtgifter.SelectedRows.Count == 0) return;

            var transId = Convert.ToInt32(gridUtgifter.SelectedRows[0].Cells[0].Value);
            var form = new EditTransaktionForm(this, mPeriodId, transId, CommonEnums.TransaktionTyp.Utgift);
            if (form.ShowDialog(this) != DialogResult.OK) return;
            UpdateSectionUtgifterData(form.TransactionId);
            UppdateraUtgifterKnappar();
        }

        /// <summary>
        /// Deletes an expense the same way income is deleted: an optional confirmation that
        /// defaults to No, the recurring-event check, then mUtgiftBusiness.Delete, where exactly 1
        /// means success.
        /// </summary>
        private void BtnUtgifterDeleteClick(object pSender, EventArgs pE)
        {
            if (gridUtgifter.SelectedRows.Count == 0) return;

            if (Convert.ToBoolean(BusinessManager.GetSettings().GetByName("confirmonedit").Value))
            {
                var dr = RadMessageBox.Show(this, $"Är du säker på att du vill radera{Environment.NewLine}{Environment.NewLine}{gridUtgifter.SelectedRows[0].Cells[2].Value}", "Utgift - radera", MessageBoxButtons.YesNo, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button2);
                RadMessageBox.Instance.Dispose();
                if (dr == DialogResult.No) return;
            }

            var verId = Convert.ToInt32(gridUtgifter.SelectedRows[0].Cells[0].Value);
            try
            {
                // Returning here leaves the expense list unchanged and skips the reload, because
                // nothing was deleted.
                if (!CheckIfTransactionIsPossibleToDelete(verId))
                {
                    RadMessageBox.Show($"Utgiftverifikationen {gridUtgifter.SelectedRows[0].Cells[2].Value} du vill ta bort ligger till grund för en återkommande händelse med ursprungsverifikation id {verId}.{Environment.NewLine}{Environment.NewLine} Tag bort den återkommande händelsen först!", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                    return;
                }

                if (mUtgiftBusiness.Delete(verId) == 1)
                {
                    RadMessageBox.Show($"{gridUtgifter.SelectedRows[0].Cells[2].Value} borttaget!", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
                else
                {
                    RadMessageBox.Show($"Kunde ej tas bort {gridUtgifter.SelectedRows[0].Cells[2].Value}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Info);
                    RadMessageBox.Instance.Dispose();
                }
            }
            catch (Exception e)
            {
                RadMessageBox.Show($"Kunde ej tas bort {gridUtgifter.SelectedRows[0].Cells[2].Value}{Environment.NewLine}{Environment.NewLine}{e}", SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }

            // Reached after success, failure or an exception. -1 is passed as the row to select
            // because the deleted voucher cannot be reselected.
            UpdateSectionUtgifterData(-1);
            UppdateraUtgifterKnappar();
        }

        /// <summary>
        /// Prints one expense voucher in detail, exactly as the income version does except that
        /// TransaktionTyp.Utgift is passed. The same detail report then selects the expense
        /// voucher.
        /// </summary>
        private void BtnUtgifterPrintDetaljClick(object pSender, EventArgs pE)
        {
            var externalreportviewer = Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value);
            if (externalreportviewer)
            {
                var arguments = string.Format("-rapporttyp={0} -periodid={1}" + " -transaktionstyp={2} -transaktionsid={3}", (int)CommonEnums.RapportTyp.RapportHuvudmanVerifikationInkomstUtgiftDetalj, mPeriodId, (int)CommonEnums.TransaktionTyp.Utgift, Convert.ToInt32(gridUtgifter.SelectedRows[0].Cells[0].Value));
                StartupExternalReportViewer(arguments);
                return;
            }
            using (var form = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.RapportHuvudmanVerifikationInkomstUtgiftDetalj, CommonEnums.TransaktionTyp.Utgift, Convert.ToInt32(gridUtgifter.SelectedRows[0].Cells[0].Value)))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Prints the expense list for the whole period, mirroring the income list print but with
        /// the Utgiftslista report type.
        /// </summary>
        private void BtnUtgifterPrintListaClick(object pSender, EventArgs pE)
        {
            var externalreportviewer = Convert.ToBoolean(BusinessManager.GetSettings().GetByName("externalreportviewer").Value);
            if (externalreportviewer)
            {
                var arguments = string.Format("-rapporttyp={0} -periodid={1}", (int)CommonEnums.RapportTyp.RapportHuvudmanVerifikationUtgiftslista, mPeriodId);
                StartupExternalReportViewer(arguments);
                return;
            }
            using (var form = new RapportViewerForm(mPeriodId, CommonEnums.RapportTyp.RapportHuvudmanVerifikationUtgiftslista))
            {
                form.ShowDialog(this);
            }
        }

        #endregion

        #region Skulder - funktioner

        /// <summary>
        /// Creates a debt by passing 0 as the id to EditSkuldForm. On OK, the debt grid is reloaded
        /// and the SkuldId the form reports is selected. Unlike the asset handlers, this one does
        /// not check mArkiverad.
        /// </summary>
        private void BtnSkulderNewClick(object pSender, EventArgs pE)
        {
            var form = new EditSkuldForm(mPeriodId, 0);
            if (form.ShowDialog(this) != DialogResult.OK) return;
            UpdateSectionSkulderData();
            UserUtility.SelectRow(gridSkulder, form.SkuldId);
            UppdateraSkulderKnappar();
        }

        /// <summary>
        /// Edits the debt whose id is in cell 0 of the selected row. Cancelling the dialog leaves
        /// the grid, the selection and the buttons as they were.
        /// </summary>
        private void BtnSkulderEditClick(object pSender, EventArgs pE)
        {
            if (gridSkulder.SelectedRows.Count == 0) return;

            var id = Convert.ToInt32(gridSkulder.SelectedRows[0].Cells[0].Value);
            var form = new EditSkuldForm(mPeriodId, id);
            if (form.ShowDialog(this) != DialogResult.OK) return;
            UpdateSectionSkulderData();
            UserUtility.SelectRow(gridSkulder, form.SkuldId);
            UppdateraSkulderKnappar();
        }

        #endregion


    }
}
