/*
 * Serves one attachment row for a beneficiary and year, and saves edits back through DataManager.
 * Data loads an existing row by id. When the id is 0, Data builds a new row and numbers it through
 * NextAttachmentNo, so reading Data for a new attachment also runs a number query. Every member
 * rethrows failures as a BusinessException with its own fixed message and the original exception
 * inside.
 */
using System;
using System.Data;
using Raltalin.Data;
using Raltalin.Utilities;

namespace Raltalin.Business
{
    public class AttachmentBusiness
    {

        /// <summary>
        /// Zero marks a new attachment; any other value is the id that Data loads.
        /// </summary>
        private readonly int mAttachmentId;
        private readonly int mBeneficiaryId;

        private readonly DataManager mDataManager;
        private readonly int mYear;

        public AttachmentBusiness(DataManager pDataManager, int pAttachmentId, int pBeneficiaryId, int pYear)
        {

            mDataManager = pDataManager;
            mAttachmentId = pAttachmentId;
            mYear = pYear;
            mBeneficiaryId = pBeneficiaryId;

        }

        public DataRow Data
        {
            get
            {
                try
                {

                    // Id 0 builds a new row instead of loading one. Owner, year and number are set
                    // between BeginEdit and EndEdit, so they are committed as one edit, and the
                    // row is returned unsaved.
                    if (mAttachmentId == 0)
                    {
                        DataRow editRow = mDataManager.CreateAttachment();
                        editRow.BeginEdit();
                        editRow["beneficiaryid"] = mBeneficiaryId;
                        editRow["year"] = mYear;
                        // The number query runs at the moment the row is built, not when it is
                        // saved.
                        editRow["attachmentno"] = NextAttachmentNo;
                        editRow.EndEdit();
                        return editRow;
                    }

                    return mDataManager.SelectAttachment(mAttachmentId, "*");

                }
                catch (Exception ex)
                {
                    throw new BusinessException("Hämta bilaga", ex);
                }
            }
        }

        public int NextAttachmentNo
        {
            get
            {
                try
                {
                    object result = mDataManager.GetNextAttachmentNo(mBeneficiaryId, mYear);

                    // A DBNull result is treated as 1, so it still passes the numeric check below.
                    if (CommonTool.IsDbNull(result))
                    {
                        result = 1;
                    }

                    if (CommonTool.IsNumeric(result))
                    {
                        return CommonTool.GetHigestNumber(Convert.ToInt32(result), Convert.ToInt32(result));
                    }

                    // A result that is neither DBNull nor numeric is reported as -1 instead of
                    // throwing.
                    return -1;

                }
                catch (Exception ex)
                {
                    throw new BusinessException("Kan inte hämta bilaga nummer", ex);
                }

            }
        }

        public int UpdateAttachment(DataRow pRow)
        {
            try
            {
                return mDataManager.UpdateAttachment(pRow);
            }
            catch (Exception ex)
            {
                throw new BusinessException("Uppdatera bilagor", ex);
            }
        }
    }
}
