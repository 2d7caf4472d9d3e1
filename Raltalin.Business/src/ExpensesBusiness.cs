/*
 * Business wrapper for expense items. It counts them, counts the transactions that use an expense
 * name, deletes one, and lists them overall or for one beneficiary. Each member forwards to
 * DataManager and rethrows any exception as a BusinessException naming the action, with the
 * original kept as inner exception.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class ExpensesBusiness
    {
        private readonly DataManager mDataManager;

        public ExpensesBusiness(DataManager dataManager)
        {
            mDataManager = dataManager;
        }

        public int ExpenseCount
        {
            get
            {
                try
                {
                    // Passes "COUNT(*)" as the select expression, so the returned scalar is the
                    // number of expense rows.
                    return mDataManager.SelectExpenseScalar("COUNT(*)");
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Räkna utgiftsposter", exc);
                }
            }
        }

        /// <summary>
        /// Counts transactions whose name matches, across all years; the overload below narrows the
        /// count to one year. IncomesBusiness uses the same DataManager counting calls, so only the
        /// name passed decides what is counted.
        /// </summary>
        public int CountTransactions_ByExpenseName(string pExpenseName)
        {
            try
            {
                return mDataManager.CountTransactions_ByName("COUNT(*)", pExpenseName);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Räkna utgiftposter", exc);
            }
        }

        public int CountTransactions_ByExpenseName(string pExpenseName, int pYear)
        {
            try
            {
                return mDataManager.CountTransactions_ByNameAndYear("COUNT(*)", pExpenseName, pYear);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Räkna utgiftsposter", exc);
            }
        }

        public void DeleteExpense(int pExpenseId)
        {
            try
            {
                mDataManager.DeleteExpense(pExpenseId);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Ta bort ugiftspost", exc);
            }
        }

        /// <summary>
        /// Without an argument, lists every expense row. The overload takes a beneficiary id and
        /// lists only that beneficiary's rows; SummaryYearAccountReportHelper uses that overload to
        /// pick its expense accounts.
        /// </summary>
        public DataRowCollection Expenses()
        {
            try
            {
                return mDataManager.SelectExpenses();
            }
            catch (Exception exc)
            {
                throw new BusinessException("Hämta utgiftsposter", exc);
            }
        }

        public DataRowCollection Expenses(int pBeneficiaryId)
        {
            try
            {
                return mDataManager.SelectExpenses(pBeneficiaryId);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Hämta utgiftsposter", exc);
            }
        }
    }
}
