/*
 * Reads and saves the authority record of one beneficiary through DataManager, wrapping every
 * data-layer failure in a BusinessException.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class AuthorityBusiness
    {
        private readonly int mBeneficiaryId;
        private readonly DataManager mDataManager;

        public AuthorityBusiness(
            DataManager pDataManager,
            int pBeneficiaryId)
        {
            mDataManager = pDataManager;
            mBeneficiaryId = pBeneficiaryId;
        }

        public void UpdateAuthority(DataRow row)
        {
            try
            {
                mDataManager.UpdateAuthority(row);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Uppdatera överförmyndare", exc);
            }
        }

        /// <summary>
        /// With no authority row for the beneficiary, returns a new row from CreateAuthority with
        /// only beneficiaryid filled in, ready to edit and pass to UpdateAuthority. Otherwise
        /// returns the first row found and ignores any further rows. EndEdit makes the
        /// beneficiaryid assignment the row's current value before the row is returned.
        /// </summary>
        public DataRow Data
        {
            get
            {
                try
                {
                    DataRowCollection rows =
                        mDataManager.SelectAuthority(mBeneficiaryId, "*");
                    if (rows.Count == 0)
                    {
                        DataRow row = mDataManager.CreateAuthority();
                        row.BeginEdit();
                        row["beneficiaryid"] = mBeneficiaryId;
                        row.EndEdit();
                        return row;
                    }
                    return rows[0];
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Hämta överförmyndare", exc);
                }
            }
        }
    }
}
