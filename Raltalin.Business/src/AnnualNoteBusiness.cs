/*
 * Loads and saves the single annual note for a beneficiary and year through DataManager. When none
 * exists it hands out a new pre-filled row, which the caller edits and passes to UpdateAnnualNote.
 * Failures are rethrown as BusinessException.
 */
using System;
using System.Data;
using Raltalin.Data;
using Raltalin.Utilities;


namespace Raltalin.Business
{
	public class AnnualNoteBusiness
	{
		private readonly int mBeneficiaryId;
		private readonly DataManager mDataManager;
		private readonly int mYear;

		
		public AnnualNoteBusiness(DataManager pDataManager, int pBeneficiaryId, int pYear)
		{
			mDataManager = pDataManager;
			mBeneficiaryId = pBeneficiaryId;
			mYear = pYear;
		}

		public int UpdateAnnualNote(DataRow pRow)
		{
			try
			{
				return mDataManager.UpdateAnnualNote(pRow);
			}
			catch(Exception exc)
			{
				throw new BusinessException("Uppdatera övrig upplysning", exc);
			}
		}

		/// <summary>
		/// If several notes are stored, only the first is used. A new row carries beneficiary and
		/// year so that saving it stores it under them.
		/// </summary>
		public DataRow Data
		{
			get
			{
				try
				{
					DataRowCollection rows = mDataManager.SelectAnnualNotes(mBeneficiaryId, mYear, "*");
					
					if(rows.Count == 0)
					{
						DataRow lRow = mDataManager.CreateAnnualNote();
						lRow.BeginEdit();
						lRow["beneficiaryid"] = mBeneficiaryId;
						lRow["year"] = mYear;
						lRow.EndEdit();
						return lRow;
					}

					return rows[0];
				}
				catch(Exception exc)
				{
					throw new BusinessException("Hämta övrig upplysning", exc);
				}
			}
		}
	}
}
