/*
 * Edits one chart-of-accounts entry in a dialog: an income item, an expense item or the plan's own
 * name, chosen by the transaction type passed to the constructor. On load, LoadData fills the
 * controls from a new or fetched DTO and CheckIfNameIsInUse counts how often the existing name
 * appears in transactions. Saving validates the name, then routes to UppdateraInkomstposter,
 * UppdateraUtgiftsposter or UpdateScheme, which copy the controls back into the same DTO and add
 * or update it through BusinessManager. The load order matters because the name check reads the
 * DTO that LoadData created.
 */
using System;
using System.Windows.Forms;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Raltalin.Main
{
    public partial class EditKontoplanPostForm : RadForm
    {
        /// <summary>
        /// Id of the plan; for the Kontoplan type, zero means a new plan is being created.
        /// </summary>
        private readonly int mKontoplanId;
        /// <summary>
        /// Id of the income or expense item; zero means a new item, which switches saving from
        /// update to add and skips the usage count.
        /// </summary>
        private readonly int mTransaktionId;
        /// <summary>
        /// Holds the TransaktionTyp enum as an int, so every switch compares against cast enum
        /// values.
        /// </summary>
        private readonly int mEntryType;
        /// <summary>
        /// Only the DTO matching mEntryType is assigned by LoadData; the other two stay null.
        /// </summary>
        private KontoplanDto mKontoplanDto;
        private UtgiftDto mUtgiftDto;
        private InkomstDto mInkomstDto;
        /// <summary>
        /// The name as loaded, kept for the duplicate check and passed to the rename call so
        /// existing transactions can be moved to the new name.
        /// </summary>
        private string mOldName;

        /// <summary>
        /// Ändra kontoplan
        /// </summary>
        public EditKontoplanPostForm(int pTransaktionId, int pKontoplanId, CommonEnums.TransaktionTyp pTransaktionsTyp)
        {
            // Only stores the ids; no data is read until the Load event runs LoadData.
            InitializeComponent();
            mTransaktionId = pTransaktionId;
            mKontoplanId = pKontoplanId;
            mEntryType = (int)pTransaktionsTyp;
        }

        /// <summary>
        /// Uppdattera utgifter
        /// </summary>
        private void UppdateraUtgiftsposter()
        {
            mUtgiftDto.Notering = txtNote.Text;
            mUtgiftDto.Namn = txtName.Text;
            mUtgiftDto.Skattepliktig = false;
            mUtgiftDto.Kod = 0;
            // If both boxes were checked, the property code set next wins and replaces this one.
            if (chkAnvandsSomTillgang.Checked) mUtgiftDto.Kod = (int) CommonEnums.UtgiftKoder.UtgiftRadKod1;
            if (chkAnvandsSomFastighet.Checked) mUtgiftDto.Kod = (int) CommonEnums.UtgiftKoder.UtgiftRadKod2;
            try
            {
                // Duplicate names are checked only within the same plan, for a new item and for a
                // renamed one; a new item's loaded name is empty.
                if (!string.Equals(mUtgiftDto.Namn, mOldName, StringComparison.OrdinalIgnoreCase) &&
                    BusinessManager.GetExpense().GetByName(mUtgiftDto.Namn, mUtgiftDto.KontoplanId) != null)
                {
                    RadMessageBox.Show(
                        $@"Kunde inte spara utgiftspost.{Environment.NewLine}{Environment.NewLine}Namnet används redan i denna kontoplan. " +
                        "Ändra namnet på utgiftsposten!", SettingsTool.GetApplicationNameAndVersion(),
                        MessageBoxButtons.OK,
                        RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                    txtName.Focus();
                    txtName.SelectAll();
                    return;
                }
                // A non-zero id means the item already exists, so it is updated and then renamed
                // across the plan rather than added.
                if (mTransaktionId != 0)
                {
                    // Only a result of exactly 1 counts as a successful update; any other value
                    // leaves the dialog result as No.
                    if (BusinessManager.GetAccountScheme().UpdateExpense(mUtgiftDto) == 1)
                    {
                        DialogResult = BusinessManager.GetAccountScheme()
                            .UppdateraPostnamnKontoplan(mOldName, mUtgiftDto.Namn, mUtgiftDto.KontoplanId) == 1
                            ? DialogResult.OK
                            : DialogResult.No;
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        DialogResult = DialogResult.No;
                    }
                }
                else
                {
                    DialogResult = BusinessManager.GetAccountScheme().AddExpense(mUtgiftDto) > 0
                        ? DialogResult.OK
                        : DialogResult.No;
                }
            }
            catch (Exception pException)
            {
                RadMessageBox.Show(
                    $@"Kunde inte spara utgiftspost.{Environment.NewLine}{Environment.NewLine}{pException.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            // Reached after success and after a caught exception; only the duplicate-name branch
            // returns earlier and keeps the dialog open for a new name.
            Close();
        }

        /// <summary>
        /// Ändra inkomster
        /// </summary>
        private void UppdateraInkomstposter()
        {
            // Compared before the DTO is overwritten, because afterwards the stored flag and the
            // checkbox always agree and the change could no longer be detected.
            var SkattepliktighetHaandlerProblem = false;
            if (mInkomstDto.Skattepliktig != chkSkattepliktig.Checked) SkattepliktighetHaandlerProblem = true;
            mInkomstDto.Notering = txtNote.Text;
            mInkomstDto.Namn = txtName.Text;
            mInkomstDto.Skattepliktig = chkSkattepliktig.Checked;
            mInkomstDto.Kod = 0;
            // Same pattern as for expenses: the code is reset to 0, and the later checkbox
            // overrides the earlier one.
            if (chkAnvandsSomTillgang.Checked) mInkomstDto.Kod = (int) CommonEnums.InkomstKoder.StandardRegelTillgangar;
            if (chkAnvandsSomFastighet.Checked) mInkomstDto.Kod = (int) CommonEnums.InkomstKoder.StandardRegelFastigheter;
            try
            {
                // Duplicate names are checked only within the same plan, for a new item and for a
                // renamed one; a new item's loaded name is empty.
                if (!string.Equals(mInkomstDto.Namn, mOldName, StringComparison.OrdinalIgnoreCase) &&
                    BusinessManager.GetIncome().GetByName(mInkomstDto.Namn, mInkomstDto.KontoplanId) != null)
                {
                    RadMessageBox.Show(
                        $@"Kunde inte spara inkomstpost.{Environment.NewLine}{Environment.NewLine}Namnet används redan i denna kontoplan. " +
                        "Ändra namnet på inkomstposten!", SettingsTool.GetApplicationNameAndVersion(),
                        MessageBoxButtons.OK,
                        RadMessageIcon.Error);
                    RadMessageBox.Instance.Dispose();
                    txtName.Focus();
                    txtName.SelectAll();
                    return;
                }
                if (mTransaktionId != 0)
                {
                    if (BusinessManager.GetAccountScheme().UpdateIncome(mInkomstDto) == 1)
                    {
                        DialogResult = BusinessManager.GetAccountScheme()
                            .UppdateraPostnamnKontoplan(mOldName, mInkomstDto.Namn, mInkomstDto.KontoplanId) == 1
                            ? DialogResult.OK
                            : DialogResult.No;
                        // Only runs when the taxable flag was changed, pushing the new flag to the
                        // transactions filed under this name.
                        if (SkattepliktighetHaandlerProblem)
                        {
                            DialogResult = BusinessManager.GetAccountScheme().UppdateraTransaktionsposterSkattepliktiga(mInkomstDto.Namn,
                                mInkomstDto.Skattepliktig, mInkomstDto.KontoplanId) == 1
                                ? DialogResult.OK
                                : DialogResult.No;
                        }
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        DialogResult = DialogResult.No;
                    }
                }
                else
                {
                    // For a new item, any positive result from AddIncome counts as success.
                    DialogResult = BusinessManager.GetAccountScheme().AddIncome(mInkomstDto) > 0
                        ? DialogResult.OK
                        : DialogResult.No;
                }
            }
            catch (Exception pException)
            {
                RadMessageBox.Show(
                    $@"Kunde inte spara inkomstpost.{Environment.NewLine}{Environment.NewLine}{pException.Message}",
                    SettingsTool.GetApplicationNameAndVersion(), MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }

            Close();
        }

        /// <summary>
        /// Ladda data
        /// </summary>
        private void LoadData()
        {
            // The type decides which DTO is created or fetched and which controls are shown,
            // relabelled or hidden.
            switch (mEntryType)
            {
                case (int)CommonEnums.TransaktionTyp.Inkomster:
                    // A new income item gets only the plan id; its name is whatever a fresh DTO
                    // holds, and that becomes mOldName.
                    mInkomstDto = mTransaktionId == 0 ? new InkomstDto {KontoplanId = mKontoplanId} : BusinessManager.GetAccountScheme().GetIncomeById(mTransaktionId);
                    txtName.Text = mInkomstDto.Namn;
                    txtNote.Text = mInkomstDto.Notering;
                    Text = @"Ny/ändra inkomstpost";
                    mOldName = mInkomstDto.Namn;
                    chkSkattepliktig.Checked = mInkomstDto.Skattepliktig;
                    // Each stored code checks at most one of the two property boxes; the check
                    // events also fire here.
                    if (mInkomstDto.Kod == (int) CommonEnums.InkomstKoder.StandardRegelTillgangar)
                        chkAnvandsSomTillgang.Checked = true;
                    if (mInkomstDto.Kod == (int) CommonEnums.InkomstKoder.StandardRegelFastigheter)
                        chkAnvandsSomFastighet.Checked = true;
                    chkAnvandsSomTillgang.Text = "Inkomsten gäller försäljning av värdepapper";
                    chkAnvandsSomFastighet.Text = "Inkomsten gäller försäljning av fastighet";
                    break;
                case (int)CommonEnums.TransaktionTyp.Utgifter:
                    mUtgiftDto = mTransaktionId == 0 ? new UtgiftDto {KontoplanId = mKontoplanId} : BusinessManager.GetAccountScheme().GetExpenseById(mTransaktionId);
                    txtName.Text = mUtgiftDto.Namn;
                    txtNote.Text = mUtgiftDto.Notering;
                    mOldName = mUtgiftDto.Namn;
                    Text = @"Ny/ändra utgiftpost";
                    // Expenses have no taxable flag, so the box is disabled and hidden;
                    // UppdateraUtgiftsposter always saves false.
                    chkSkattepliktig.Enabled = false;
                    chkSkattepliktig.Visible = false;
                    chkAnvandsSomTillgang.Text = "Utgiften gäller köp av tillgång";
                    if (mUtgiftDto.Kod == (int) CommonEnums.UtgiftKoder.UtgiftRadKod1)
                        chkAnvandsSomTillgang.Checked = true;
                    if (mUtgiftDto.Kod == (int) CommonEnums.UtgiftKoder.UtgiftRadKod2)
                        chkAnvandsSomFastighet.Checked = true;
                    chkAnvandsSomFastighet.Text = "Utgiften gäller köp av fastighet";
                    break;
                case (int)CommonEnums.TransaktionTyp.Kontoplan:
                    // For a new plan the DTO gets Id 0; UpdateScheme later uses mKontoplanId, not
                    // this Id, to choose add or update.
                    mKontoplanDto = mKontoplanId == 0 ? new KontoplanDto { Id = mKontoplanId } : BusinessManager.GetAccountScheme().GetById(mKontoplanId);
                    txtName.Text = mKontoplanDto.PlanNamn;
                    // A plan has only a name, so the note field and its label are hidden.
                    txtNote.Visible = false;
                    lblNote.Visible = false;
                    Text = @"Ny/ändra kontoplan namn";
                    chkSkattepliktig.Enabled = false;
                    chkAnvandsSomTillgang.Visible = false;
                    break;
                default:
                    // An unknown type leaves every DTO null and the controls unfilled.
                    return;
            }

        }

        /// <summary>
        /// Sums, over every huvudman tied to this plan, how many transactions use the item's
        /// current name, and shows the warning labels if any do.
        /// </summary>
        private void CheckIfNameIsInUse()
        {
            // A new item cannot be used in transactions yet, so nothing is counted.
            if (mTransaktionId == 0) return;
            var Allahuvuddman = BusinessManager.GetHuvudmanBusiness().GetAll(true);
            var antal = 0;
            foreach (var dto in Allahuvuddman)
            {
                // Only huvudmän using this plan are counted, since names are unique only within
                // one plan.
                if (mKontoplanId != dto.KontoplanId) continue;
                switch (mEntryType)
                {
                    // Renaming a plan has no per-transaction count, so the total stays 0 and no
                    // warning appears.
                    case (int)CommonEnums.TransaktionTyp.Kontoplan:
                        break;
                    case (int)CommonEnums.TransaktionTyp.Inkomster:
                        antal += BusinessManager.GetAccountScheme().CountPostnamesInTransactions(mInkomstDto.Namn, dto.Id,
                            CommonEnums.TransaktionTyp.Inkomster);
                        break;
                    case (int)CommonEnums.TransaktionTyp.Utgifter:
                        antal += BusinessManager.GetAccountScheme().CountPostnamesInTransactions(mUtgiftDto.Namn, dto.Id,
                            CommonEnums.TransaktionTyp.Utgifter);
                        break;
                }
            }
            // Example: two matching huvudmän with 3 and 4 uses give antal 7 and the text
            // "Postnamnet används i 7 transaktioner!".
            if (antal <= 0) return;
            lblWarning1.Text = "Postnamnet används i " + antal + " transaktioner!";
            lblWarning1.Visible = true;
            lblWarning2.Visible = true;
            picWarning.Visible = true;
        }

        private void BtnSaveClick(object pSender, EventArgs pE)
        {
            // Runs the name check directly so an empty name is flagged even if the box never lost
            // focus.
            TxtNameValidated(pSender, pE);
            // A true result is treated as a failed validation: DialogResult is reset to None so
            // the form stays open.
            if (flowLayoutPanel1.ValidateFormData(errorProvider1))
            {
                DialogResult = DialogResult.None;
                return;
            }
            // Each branch saves and closes the form itself; no branch handles any other type.
            switch (mEntryType)
            {
                case (int)CommonEnums.TransaktionTyp.Kontoplan:
                    UpdateScheme();
                    break;
                case (int)CommonEnums.TransaktionTyp.Inkomster:
                    UppdateraInkomstposter();
                    break;
                case (int)CommonEnums.TransaktionTyp.Utgifter:
                    UppdateraUtgiftsposter();
                    break;
            }
        }

        private void PopupEditAccountSchemeFormLoad(object pSender, EventArgs pE)
        {
            // LoadData must run first, because the usage count reads the name from the DTO it
            // assigns.
            LoadData();
            CheckIfNameIsInUse();
        }

        private void BtnCancelClick(object pSender, EventArgs pE)
        {
            // Setting Cancel before closing tells the caller that nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void TxtNameValidated(object pSender, EventArgs pE)
        {
            // Setting an empty string clears a previously shown error on the name box.
            var isEmpty = txtName.IsTextBoxTextEmpty();
            errorProvider1.SetError(txtName, isEmpty ? "Du måste ange ett namn" : string.Empty);
        }

        private void UpdateScheme()
        {
            // Only the plan name is copied back; the plan has no note or checkbox values.
            mKontoplanDto.PlanNamn = txtName.Text;

            try
            {
                // Update must return exactly 1 for success, while Add succeeds on any positive
                // result.
                if (mKontoplanId != 0)
                {
                    DialogResult = BusinessManager.GetAccountScheme().Update(mKontoplanDto) == 1
                        ? DialogResult.OK : DialogResult.No;
                }
                else
                {
                    DialogResult = BusinessManager.GetAccountScheme().Add(mKontoplanDto) > 0
                        ? DialogResult.OK : DialogResult.No;
                }
            }
            catch (Exception pException)
            {
                RadMessageBox.Show(
                    $@"Kunde inte spara kontoplan.{Environment.NewLine}{Environment.NewLine}{pException.Message}",
                    SettingsTool.GetApplicationNameAndVersion(),
                    MessageBoxButtons.OK, RadMessageIcon.Error);
                RadMessageBox.Instance.Dispose();
            }
            // Closes after success and after a caught error alike; there is no retry path here.
            Close();
        }

        /// <summary>
        /// Checking or unchecking this box clears the other one, so at most one property code is
        /// chosen at a time.
        /// </summary>
        private void ChkAnvandsSomTillgangToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            chkAnvandsSomFastighet.Checked = false;
            // Reapplies the new state to this box after the other one was cleared, since clearing
            // it raises that box's own handler.
            chkAnvandsSomTillgang.ToggleState = args.ToggleState;
        }

        private void ChkAnvandsSomFastighetToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Mirror of the handler above: clears the value-paper box first, then reapplies this
            // box's new state.
            chkAnvandsSomTillgang.Checked = false;
            chkAnvandsSomFastighet.ToggleState = args.ToggleState;
        }
    }
}
