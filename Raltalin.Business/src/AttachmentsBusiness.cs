/*
 * Wraps DataManager calls for the attachments of one beneficiary in one year. It can delete one
 * attachment by id or list all columns of the beneficiary's attachments for that year. Any
 * exception from the data layer is rethrown as a BusinessException carrying the action text and
 * the original exception.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class AttachmentsBusiness
    {
        private readonly int mBeneficiaryId;
        private readonly DataManager mDataManager;
        private readonly int mYear;

        public AttachmentsBusiness(
            DataManager pDataManager,
            int pBeneficiaryId,
            int pYear)
        {
            mDataManager = pDataManager;
            mBeneficiaryId = pBeneficiaryId;
            mYear = pYear;
        }

        /// <summary>
        /// Deletes by attachment id alone; the stored beneficiary and year play no part here.
        /// </summary>
        public void DeleteAttachment(int pAttachmentId)
        {
            try
            {
                mDataManager.DeleteAttachment(pAttachmentId);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Ta bort bilaga", exc);
            }
        }

        public DataRowCollection Attachments
        {
            get
            {
                try
                {
                    return mDataManager.SelectAttachments(mBeneficiaryId, mYear, "*");
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Hämta bilagor", exc);
                }
            }
        }
    }
}
