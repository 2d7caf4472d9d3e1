/*
 * Loads or creates the data row of one income item and saves it back through DataManager, wrapping
 * data-layer failures in a BusinessException.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class IncomeBusiness
    {
        private readonly DataManager dataManager;
        private readonly int mIncomeId;

        public IncomeBusiness(DataManager dataManager, int pIncomeId)
        {
            this.dataManager = dataManager;
            mIncomeId = pIncomeId;
        }

        /// <summary>
        /// Leaves mIncomeId at its default of 0, so Data returns a new row.
        /// </summary>
        public IncomeBusiness(DataManager dataManager)
        {
            this.dataManager = dataManager;
        }

        public int UpdateIncome(DataRow row)
        {
            try
            {
                return dataManager.UpdateIncome(row);
            }
            catch (Exception ex)
            {
                throw new BusinessException("Uppdatera inkomstspost", ex);
            }
        }

        /// <summary>
        /// An id of 0 returns a new row from CreateIncomeValue with no column filled in here,
        /// unlike DependantBusiness, which presets beneficiaryid. Any other id loads the stored
        /// income row.
        /// </summary>
        public DataRow Data
        {
            get
            {
                try
                {
                    if (mIncomeId == 0)
                    {
                        return dataManager.CreateIncomeValue();
                    }
                    return dataManager.SelectIncome(mIncomeId);
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Hämta inkomstpost", exc);
                }
            }
        }
    }
}
