/*
 * Supplies a diarium record as a DataRow for one beneficiary and saves edited rows back, wrapping
 * every data-layer failure in a BusinessException with a context message. A diarium id of zero
 * yields a new row pre-filled with the beneficiary and year, and any other id loads the stored
 * row. Callers read Data, edit the row, then pass it to UpdateDiarium.
 */
using Raltalin.Data;
using System.Data;
using System;
using Raltalin.Dto;

namespace Raltalin.Business
{
    public class DiariumBusiness
    {
        private readonly DataManager mDataManager;
        private readonly int mDiariumId;
        private readonly int mBeneficiaryId;
        private readonly int mYear;

        /// <summary>
        /// Leaves mYear at its default 0, so a new row from Data gets year 0 when this constructor
        /// is used.
        /// </summary>
        public DiariumBusiness(DataManager pDataManager, int pBeneficiaryId, int pDiariumId)
        {
            mDataManager = pDataManager;
            mDiariumId = pDiariumId;
            mBeneficiaryId = pBeneficiaryId;
        }

        public DiariumBusiness(DataManager pDataManager, int pBeneficiaryId, int pDiariumId, int pYear)
        {
            mDataManager = pDataManager;
            mYear = pYear;
            mDiariumId = pDiariumId;
            mBeneficiaryId = pBeneficiaryId;
        }

        #region Properties
        public DataRow Data
        {
            get
            {
                try
                {
                    // Id 0 marks a new record: the row is only created and filled here, not
                    // written.
                    if (mDiariumId == 0)
                    {
                        DataRow row = mDataManager.CreateDiarium();
                        row.BeginEdit();
                        row["beneficiaryid"] = mBeneficiaryId;
                        row["year"] = mYear;
                        row.EndEdit();

                        return row;
                    }

                    return mDataManager.SelectDiarium(mDiariumId, "*");
                }
                catch (Exception e)
                {
                    throw new BusinessException("Hämta diarium post", e);
                }
            }
        }

        public int UpdateDiarium(DataRow pRow)
        {
            try
            {
                return mDataManager.UpdateDiarium(pRow);
            }
            catch (Exception e)
            {
                throw new BusinessException("Uppdatera diarium", e);
            }
        }

        #endregion Properties
    }
}
