/*
 * Business wrapper for income items that mirrors ExpensesBusiness. It deletes one, counts
 * transactions by income name with or without a year, counts income rows, and lists them overall
 * or for one beneficiary. Each member forwards to DataManager and turns any exception into a
 * BusinessException naming the action.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class IncomesBusiness
    {
        private readonly DataManager mDataManager;

        public IncomesBusiness(DataManager dataManager)
        {
            mDataManager = dataManager;
        }

        public void DeleteIncome(int pIncomeId)
        {
            try
            {
                mDataManager.DeleteIncome(pIncomeId);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Ta bort inkomstspost", exc);
            }
        }

        /// <summary>
        /// Uses the same CountTransactions_ByName call as ExpensesBusiness, so only the name passed
        /// decides which transactions are counted. The overload below adds a year filter.
        /// </summary>
        public int CountTransactions_ByIncomeName(string pIncomeName)
        {
            try
            {
                return mDataManager.CountTransactions_ByName("COUNT(*)", pIncomeName);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Räkna inkomstposter", exc);
            }
        }

        public int CountTransactions_ByIncomeName(string pIncomeName, int pYear)
        {
            try
            {
                return mDataManager.CountTransactions_ByNameAndYear("COUNT(*)", pIncomeName, pYear);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Räkna inkomstposter", exc);
            }
        }

        /// <summary>
        /// Passes "COUNT(*)" as the select expression, so the scalar is the number of income rows.
        /// </summary>
        public int IncomeCount
        {
            get
            {
                try
                {
                    return mDataManager.SelectIncomeScalar("COUNT(*)");
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Räkna inkomstposter", exc);
                }
            }
        }

        public DataRowCollection Incomes()
        {
            try
            {
                return mDataManager.SelectIncomes();
            }
            catch (Exception exc)
            {
                throw new BusinessException("Hämta inkomstposter", exc);
            }
        }

        /// <summary>
        /// Lists only the given beneficiary's income rows. SummaryYearAccountReportHelper reads the
        /// incomename column of these rows as account names.
        /// </summary>
        public DataRowCollection Incomes(int pBeneficiaryId)
        {
            try
            {
                return mDataManager.SelectIncomes(pBeneficiaryId);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Hämta inkomstposter", exc);
            }
        }
    }
}
