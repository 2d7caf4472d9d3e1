/*
 * Wraps DataManager calls for beneficiaries and the trustee record. Each failure becomes a
 * BusinessException with a fixed message and the original exception as inner exception. Apart from
 * the DataManager passed in, no state is held between calls.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class BeneficiariesBusiness
    {

        private readonly DataManager mDataManager;

        public BeneficiariesBusiness(DataManager dataManager)
        {
            mDataManager = dataManager;
        }

        public DataRow CreateBeneficiary()
        {
            try
            {
                return mDataManager.CreateBeneficiary();
            }
            catch (Exception ex)
            {
                throw new BusinessException("Skapa huvudman", ex);
            }
        }

        public void DeleteBeneficiary(int pBeneficiaryId)
        {
            try
            {
                mDataManager.DeleteBeneficiary(pBeneficiaryId);
            }
            catch (Exception ex)
            {
                throw new BusinessException("Ta bort huvudman", ex);
            }
        }

        public bool IsTrusteeSetup
        {
            get
            {
                try
                {
                    // Passes COUNT(*) as the selected expression and compares the returned scalar
                    // with zero, so any stored trustee row makes this true.
                    return mDataManager.SelectTrusteeScalar("COUNT(*)") > 0;
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Finns god man", ex);
                }
            }
        }

        public long BeneficiaryCount
        {
            get
            {
                try
                {
                    // The count comes straight from the scalar query, as a long.
                    return mDataManager.SelectBeneficiaryScalar("COUNT(*)");
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Räkna huvudmän", ex);
                }
            }
        }

        public DataRowCollection Beneficiaries
        {
            get
            {
                try
                {
                    // Only these four columns are selected, so callers get no address or contact
                    // fields from these rows.
                    return mDataManager.SelectBeneficiaries("id, lastname, firstname,personno");
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Hämta huvudmän", ex);
                }
            }
        }

    }
}
