/*
 * Loads or creates the editable data row of one dependant of a beneficiary and saves it back
 * through DataManager. Any data-layer exception is wrapped in a BusinessException.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class DependantBusiness
    {
        private readonly int mBeneficiaryId;
        private readonly DataManager mDataManager;
        private readonly int mDependantId;

        public DependantBusiness(
            DataManager pDataManager,
            int pDependantId,
            int pBeneficiaryId)
        {
            mDataManager = pDataManager;
            mDependantId = pDependantId;
            mBeneficiaryId = pBeneficiaryId;
        }

        /// <summary>
        /// Returns whatever int DataManager.UpdateDependant yields, unchanged.
        /// </summary>
        public int UpdateDependant(DataRow pRow)
        {
            try
            {
                return mDataManager.UpdateDependant(pRow);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Uppdatera anhörig", exc);
            }
        }

        /// <summary>
        /// A dependant id of 0 means a new dependant: a fresh row from CreateDependant is returned
        /// with only beneficiaryid set, ready for UpdateDependant. Any other id loads that
        /// dependant's row with all columns. mBeneficiaryId is used only in the new-row case.
        /// </summary>
        public DataRow Data
        {
            get
            {
                try
                {
                    if (mDependantId == 0)
                    {
                        DataRow loRow = mDataManager.CreateDependant();
                        loRow.BeginEdit();
                        loRow["beneficiaryid"] = mBeneficiaryId;
                        loRow.EndEdit();
                        return loRow;
                    }
                    return mDataManager.SelectDependant(mDependantId, "*");
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Hämta anhörig", exc);
                }
            }
        }
    }
}
