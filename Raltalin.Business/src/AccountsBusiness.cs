/*
 * Business wrapper over DataManager for the accounts of one beneficiary in one year. It deletes
 * accounts and reads account lists, passing the stored beneficiary, year and account type to the
 * data layer. Every member catches any exception and rethrows it as a BusinessException whose
 * message names the action, keeping the original as inner exception.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class AccountsBusiness
    {
        private readonly int mBeneficiaryId;
        private readonly DataManager mDataManager;
        private readonly AccountType mType;
        private readonly int mYear;

        public AccountsBusiness(
            DataManager pDataManager,
            int pBeneficiaryId,
            int pYear,
            AccountType pType)
        {
            mDataManager = pDataManager;
            mBeneficiaryId = pBeneficiaryId;
            mYear = pYear;
            mType = pType;
        }

        public void DeleteAccount(int pAccountId)
        {
            try
            {
                mDataManager.DeleteAccount(pAccountId);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Ta bort konto", exc);
            }
        }

        /// <summary>
        /// Returns accounts of mType joined with their transactions, with the balances computed in
        /// the select list. endingbalance is the stored ending balance when present; otherwise it
        /// is the starting balance (0 when null) plus total(_at.amount), which in SQLite yields 0
        /// rather than NULL when there are no transactions. balancechange is endingbalance minus
        /// the starting balance. Example: starting 1000, no stored ending, transactions +200 and
        /// -50 give endingbalance 1150 and balancechange 150.
        /// </summary>
        public DataRowCollection Accounts
        {
            get
            {
                try
                {
                    return mDataManager.SelectAccountsAndAccountTransactions(
                        mBeneficiaryId,
                        mYear,
                        mType,
                        "_a.id AS id, _a.name AS name, " +
                        "_a.dayofyear AS dayofyear, _a.verificationno AS verificationno, " +
                        "_a.startingbalance AS startingbalance, " +
                        "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) " +
                        "AS endingbalance, ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) - ifnull(_a.startingbalance, 0) AS balancechange");
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Hämta konton med kontotransaktioner", exc);
                }
            }
        }

        /// <summary>
        /// Ignores mType and asks for AccountType.Monetary, returning only the id and name columns.
        /// GetAssetsAccounts does the same for AccountType.Assets.
        /// </summary>
        public DataRowCollection GetMonetaryAccounts
        {
            get
            {
                try
                {
                    return mDataManager.SelectAccounts(
                        mBeneficiaryId, mYear, AccountType.Monetary, "id, name");
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Hämta bankkonton/kontanter", exc);
                }
            }
        }

        public DataRowCollection GetAssetsAccounts
        {
            get
            {
                try
                {
                    return mDataManager.SelectAccounts(
                        mBeneficiaryId, mYear, AccountType.Assets, "id, name");
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Hämta tillgångar", exc);
                }
            }
        }
    }
}
