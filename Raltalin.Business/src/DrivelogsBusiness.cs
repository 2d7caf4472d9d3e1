/*
 * Thin wrapper over DataManager for one beneficiary and year. It lists all drive-log entries and
 * deletes one by id, rethrowing any failure as a BusinessException with a Swedish message.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
	public class DrivelogsBusiness
	{
		private readonly int mBeneficiaryId;
		private readonly DataManager mDataManager;
		private readonly int mYear;
		
		
		public DrivelogsBusiness(DataManager pDataManager, int pBeneficiaryId, int pYear)
		{
			mDataManager = pDataManager;
			mBeneficiaryId = pBeneficiaryId;
			mYear = pYear;

		}

		public void DeleteDrivelog(int pDrivelogId)
		{
			try
			{
				mDataManager.DeleteDriveLog(pDrivelogId);
			}
			catch(Exception exc)
			{
				throw new BusinessException("Ta bort körjournal post", exc);
			}
		}


		/// <summary>
		/// Returns every column of every entry for this beneficiary and year.
		/// </summary>
		public DataRowCollection Drivelogs
		{
			get
			{
				try
				{
					return mDataManager.SelectDrivelogs(mBeneficiaryId, mYear, "*");
				}
				catch(Exception exc)
				{
					throw new BusinessException("Hämta körjournal poster", exc);
				}
			}
		}
	}
}
