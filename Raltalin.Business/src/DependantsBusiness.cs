using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    /// <summary>
    /// Lists and deletes the beneficiary's relatives.
    /// </summary>
    public class DependantsBusiness
    {
        /// <summary>
        /// Supplied by the caller and used by every member; this class opens, closes and caches
        /// nothing itself.
        /// </summary>
        private readonly DataManager mDataManager;
        /// <summary>
        /// Fixed at construction, so Dependants and DependantCount always query the same
        /// beneficiary; DeleteDependant does not use it.
        /// </summary>
        private readonly int mBeneficiaryId;

        public DependantsBusiness(DataManager pDataManager, int pBeneficiaryId)
        {
            mDataManager = pDataManager;
            mBeneficiaryId = pBeneficiaryId;
        }

        #region Methods

        /// <summary>
        /// Deletes by id only. It does not check that the relative belongs to mBeneficiaryId.
        /// </summary>
        public void DeleteDependant(int pDependantId)
        {
            try
            {
                mDataManager.DeleteDependant(pDependantId);
            }
            catch (Exception e)
            {
                // Any failure from the data layer is wrapped with a label for the operation, so
                // callers see a BusinessException whose inner exception holds the cause.
                throw new BusinessException("Ta bort anhörig", e);
            }
        }

        #endregion Methods

        #region Properties

        public DataRowCollection Dependants
        {
            get 
            {
                try
                {
                    // Queries the data layer on every get with nothing cached, so two reads can
                    // differ if rows change between them.
                    return mDataManager.SelectDependants(mBeneficiaryId, "*");
                }
                catch (Exception e)
                {
                    throw new BusinessException("Hämta anhöriga", e);
                }
            }
        }

        /// <summary>
        /// Counts the rows that Dependants returns for mBeneficiaryId.
        /// </summary>
        public int DependantCount
        {
            get
            {
                try
                {
                    // Runs the full select again rather than reusing a Dependants result, so
                    // reading both properties costs two queries.
                    return mDataManager.SelectDependants(mBeneficiaryId, "*").Count;
                }
                catch (Exception e)
                {
                    throw new BusinessException("Räkna anhöriga", e);
                }
            }
        }


        #endregion Properties
    }
}
