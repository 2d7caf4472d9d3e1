/*
 * Gives access to one expense row. Data returns a new row from CreateExpenseValue when the id is 0
 * and the stored expense otherwise, and UpdateExpense writes a row back. Both wrap failures in
 * BusinessException.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class ExpenseBusiness
    {
        private readonly DataManager mDataManager;
        private readonly int mExpenseId;

        public ExpenseBusiness(DataManager dataManager, int pExpenseId)
        {
            mDataManager = dataManager;
            mExpenseId = pExpenseId;
        }

        /// <summary>
        /// Leaves mExpenseId at its default of 0, so Data on this instance always creates a new
        /// row.
        /// </summary>
        public ExpenseBusiness(DataManager dataManager)
        {
            mDataManager = dataManager;
        }

        public int UpdateExpense(DataRow row)
        {
            try
            {
                return mDataManager.UpdateExpense(row);
            }
            catch (Exception ex)
            {
                throw new BusinessException("Uppdatera utgiftspost", ex);
            }
        }

        public DataRow Data
        {
            get
            {
                try
                {
                    if (mExpenseId == 0)
                    {
                        return mDataManager.CreateExpenseValue();
                    }
                    return mDataManager.SelectExpense(mExpenseId);
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Hämta utgiftspost", ex);
                }
            }
        }
    }
}
