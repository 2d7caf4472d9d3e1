/*
 * Gives access to one beneficiary's data row and saves changes back through DataManager. Data
 * returns a new row when the id is 0 and the stored row with all columns otherwise. Data and
 * UpdateBeneficiary both wrap data-layer failures in BusinessException, so callers see one
 * exception type.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class BeneficiaryBusiness
    {
        private readonly int mBeneficiaryId;
        private readonly DataManager mDataManager;

        public BeneficiaryBusiness(DataManager pDataManager, int pBeneficiaryId)
        {
            mDataManager = pDataManager;
            mBeneficiaryId = pBeneficiaryId;
        }

        public int UpdateBeneficiary(DataRow pRow)
        {
            try
            {
                return mDataManager.UpdateBeneficiary(pRow);
            }
            catch (Exception ex)
            {
                throw new BusinessException("Uppdatera huvudman", ex);
            }
        }

        public DataRow Data
        {
            get
            {
                try
                {
                    if (mBeneficiaryId == 0)
                    {
                        return mDataManager.CreateBeneficiary();
                    }
                    return mDataManager.SelectBeneficiary(mBeneficiaryId, "*");
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Hämta huvudman", ex);
                }
            }
        }
    }
}
