/*
 * Wraps DataManager calls for one account of one beneficiary and year, turning data-layer
 * exceptions into BusinessException with a short label. When the account id is 0, Data hands out a
 * fresh row pre-filled with type, beneficiary, year and possibly an attachment number. Otherwise
 * Data returns the stored row. Changes go back through UpdateAccount, and the balance and
 * numbering members read values for mYear straight from the store.
 */
using System;
using System.Data;
using Raltalin.Data;
using Raltalin.Utilities;

namespace Raltalin.Business
{
    public class AccountBusiness
    {
        private readonly int mAccountId;
        private readonly int mBeneficiaryId;
        private readonly DataManager mDataManager;
        private readonly AccountType mType;
        private readonly int mYear;

        /// <summary>
        /// A pAccountId of 0 means a new account, and Data then builds a row instead of reading
        /// one.
        /// </summary>
        public AccountBusiness(DataManager pDataManager, int pBeneficiaryId, int pYear, AccountType pType, int pAccountId)
        {
            mDataManager = pDataManager;
            mBeneficiaryId = pBeneficiaryId;
            mYear = pYear;
            mType = pType;
            mAccountId = pAccountId;
        }

        public int UpdateAccount(DataRow pRow)
        {
            try
            {
                return mDataManager.UpdateAccount(pRow);
            }
            catch (Exception ex)
            {
                throw new BusinessException("Uppdatera konto", ex);
            }
        }

        /// <summary>
        /// Not wrapped, so data-layer exceptions reach the caller unchanged. It uses its arguments
        /// rather than the instance fields.
        /// </summary>
        public void SetAsDefaultAccount(int pAccountId, int pBeneficiaryId)
        {
            mDataManager.SetDefaultAccount(pAccountId, pBeneficiaryId);
        }

        /// <summary>
        /// Returns the ending balance stored on the account row for mYear, not one computed from
        /// transactions.
        /// </summary>
        public long GetEndingBalance(int pAccountId)
        {
            try
            {
                return mDataManager.SelectAccountScalar(pAccountId, mYear, "endingbalance");
            }
            catch (Exception e)
            {
                throw new BusinessException("Hämta utgående saldo", e);
            }
        }

        /// <summary>
        /// Returns the stored starting balance for mYear, with failures wrapped like the other
        /// readers.
        /// </summary>
        public long GetStartingBalance(int pAccountId)
        {
            try
            {
                return mDataManager.SelectAccountScalar(pAccountId, mYear, "startingbalance");
            }
            catch (Exception e)
            {
                throw new BusinessException("Hämta ingående saldo", e);
            }
        }

        /// <summary>
        /// The query computes the current balance. It uses the stored ending balance if present, or
        /// else the starting balance (0 when null) plus the sum of the account's transaction
        /// amounts. Starting at 500 with amounts +100 and -30 gives 570. When no row is returned,
        /// the result is 0.
        /// </summary>
        public long AccountEndingBalance(int pAccountId)
        {
            try
            {
                var row = mDataManager.SelectAccountBalance(pAccountId, mYear,
                                                            "_a.startingbalance AS startingbalance, ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) AS endingbalance, ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) - ifnull(_a.startingbalance, 0) AS balancechange");
                if (row != null)
                    return Convert.ToInt64(row["endingbalance"]);
                return 0;
            }
            catch (Exception e)
            {
                throw new BusinessException("Hämta aktuellt saldo", e);
            }
        }

        public DataRow Data
        {
            get
            {
                try
                {
                    if (mAccountId == 0)
                    {
                        var row = mDataManager.CreateAccount();
                        // The defaults are set between BeginEdit and EndEdit, so they are applied
                        // to the new row as one edit.
                        row.BeginEdit();
                        row["type"] = (int) mType;
                        row["beneficiaryid"] = mBeneficiaryId;
                        row["year"] = mYear;
                        // The attachment number is pre-filled only when the setting is on.
                        // Otherwise the column stays as CreateAccount left it.
                        if (SettingsTool.AutoAttachmentNumbers(mDataManager))
                        {
                            row["verificationno"] = NextAttachmentNo;
                        }
                        row.EndEdit();
                        return row;
                    }
                    // Existing accounts are looked up by id alone, without mYear.
                    return mDataManager.SelectAccount(mAccountId, "*");
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Hämta konto", ex);
                }
            }
        }

        /// <summary>
        /// Hämtar högsta verifikationsnummer bland bokföringsposter och transaktioner. 
        /// </summary>
        public int NextVerificationNo
        {
            get
            {
                try
                {
                    object accounts = mDataManager.GetHighestVerificationNo(mBeneficiaryId, mYear, "transactions");
                    object transactions = mDataManager.GetHighestVerificationNo(mBeneficiaryId, mYear, "accounts");

                    // A null result from either query counts as 0. If both results are numeric
                    // they go to CommonTool.GetHigestNumber; otherwise the property returns -1.
                    if (CommonTool.IsDbNull(accounts))
                    {
                        accounts = 0;
                    }
                    if (CommonTool.IsDbNull(transactions))
                    {
                        transactions = 0;
                    }

                    if (CommonTool.IsNumeric(accounts) && CommonTool.IsNumeric(transactions))
                    {
                        return CommonTool.GetHigestNumber(Convert.ToInt32(accounts), Convert.ToInt32(transactions));
                    }
                    return -1;
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Kan inte hämta verifikationsnummer", ex);
                }
            }
        }

        /// <summary>
        /// Hämtar nästa lediga bilaganummer. 
        /// </summary>
        public int NextAttachmentNo
        {
            get
            {
                try
                {
                    object accounts = mDataManager.GetNextAttachmentNo(mBeneficiaryId, mYear);
                    // A null result becomes 1, so a year with no attachment number yet starts at
                    // 1. A non-numeric result returns -1.
                    if (CommonTool.IsDbNull(accounts))
                    {
                        accounts = 1;
                    }
                    if (CommonTool.IsNumeric(accounts))
                    {
                        return CommonTool.GetHigestNumber(Convert.ToInt32(accounts), Convert.ToInt32(accounts));
                    }
                    return -1;
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Kan inte hämta bilaga nummer", ex);
                }
            }
        }
    }
}
