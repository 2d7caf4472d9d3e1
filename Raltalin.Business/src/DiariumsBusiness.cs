/*
 * Thin wrapper over DataManager for one beneficiary and year. It lists all diary entries and
 * deletes one by id, rethrowing any failure as a BusinessException with a Swedish message.
 */
using System;
using Raltalin.Data;

namespace Raltalin.Business
{
	public class DiariumsBusiness
	{
		private readonly int mBeneficiaryId;
		private readonly DataManager mDataManager;
		private readonly int mYear;


		
		public DiariumsBusiness(DataManager pDataManager, int pBeneficiaryId, int pYear)
		{
			mDataManager = pDataManager;
			mBeneficiaryId = pBeneficiaryId;
			mYear = pYear;
		}
		
		public void DeleteDiarium(int pDiariumId)
		{
			try
			{
				mDataManager.DeleteDiarium(pDiariumId);
			}
			catch(Exception exc)
			{
				throw new BusinessException("Ta bort diarium post", exc);
			}
		}

		/// <summary>
		/// Returns every column of every entry for this beneficiary and year.
		/// </summary>
		public System.Data.DataRowCollection Diariums
		{
			get
			{
				try
				{
					return mDataManager.SelectDiariums(mBeneficiaryId, mYear, "*");
				}
				catch(Exception exc)
				{
					throw new BusinessException("Hämta diarium poster", exc);
				}
			}
		}
	}
}
