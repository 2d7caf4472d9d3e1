/*
 * Serves and saves one drive log row for a beneficiary through DataManager. Data loads the row by
 * id, or builds a new one when the id is 0. UpdateDrivelog passes the edited row back and returns
 * DataManager's result. Failures are rethrown as BusinessException with a fixed message.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class DrivelogBusiness
    {

        private readonly int mBeneficiaryId;

        private readonly DataManager mDataManager;

        private readonly int mLogId;
        private readonly int mYear;

        /// <summary>
        /// This constructor leaves mYear at 0, so a new row built through Data gets year 0; the
        /// four-argument form sets the year.
        /// </summary>
        public DrivelogBusiness(DataManager pDataManager, int pBeneficiaryId, int pLogId)
        {

            mDataManager = pDataManager;
            mLogId = pLogId;
            mBeneficiaryId = pBeneficiaryId;

        }

        public DrivelogBusiness(DataManager pDataManager, int pBeneficiaryId, int pLogId, int pYear)
        {

            mDataManager = pDataManager;
            mYear = pYear;
            mLogId = pLogId;
            mBeneficiaryId = pBeneficiaryId;

        }

        public DataRow Data
        {
            get
            {
                try
                {

                    // Id 0 means a new entry: owner and year are written inside one
                    // BeginEdit/EndEdit pair, and the row is returned without being saved.
                    if (mLogId == 0)
                    {
                        DataRow editRow = mDataManager.CreateDrivelog();
                        editRow.BeginEdit();
                        editRow["beneficiaryid"] = mBeneficiaryId;
                        editRow["year"] = mYear;
                        editRow.EndEdit();
                        return editRow;
                    }

                    return mDataManager.SelectDrivelog(mLogId, "*");

                }
                catch (Exception ex)
                {
                    throw new BusinessException("Hämta körjournal post", ex);
                }
            }
        }

        public int UpdateDrivelog(DataRow pRow)
        {
            try
            {
                return mDataManager.UpdateDrivelog(pRow);
            }
            catch (Exception ex)
            {
                throw new BusinessException("Uppdatera körjournal", ex);
            }
        }
    }
}
