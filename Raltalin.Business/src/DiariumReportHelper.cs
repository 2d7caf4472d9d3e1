/*
 * Builds a DiariumReportDto of a beneficiary's diary entries for one year, plus the total time
 * they record. GetDiariums maps each row to a DiariumDto with a date built from its day number and
 * a formatted time. While doing so it adds each entry's hours and minutes into mTotalMinutes.
 * GetReport must call GetDiariums before it reads that field to fill TotalTime.
 */
using System;
using System.Collections;
using System.Data;
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Utilities;

namespace Raltalin.Business
{
	public class DiariumReportHelper
	{
		private readonly int mBenificiaryId;
		private DataManager mDataManager;
		private readonly int mYear;
		/// <summary>
		/// Accumulated across GetDiariums and never reset, so it reflects one GetReport call on a
		/// fresh instance.
		/// </summary>
		private int mTotalMinutes;
		

		public DiariumReportHelper(DataManager pDataManager, int pBenificiaryId, int pYear)
		{	
			mDataManager = pDataManager;
			mBenificiaryId = pBenificiaryId;
			mYear = pYear;
		}


		public DiariumReportDto GetReport()
		{
			DiariumReportDto lReport = new DiariumReportDto();
			lReport.Benificiary = CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId);
			lReport.BenificiatyId = lReport.Benificiary.ID;
			lReport.Diariums = GetDiariums();
			lReport.Year = mYear;
		
			lReport.TotalTime = CalenderUtility.ConvertMinutesToValidTime(mTotalMinutes);
	
			return lReport;
		}


		private ArrayList GetDiariums()
		{
			ArrayList lDiariums = new ArrayList();
			DataRowCollection lRows = mDataManager.SelectDiariums(mBenificiaryId, mYear, "*"); 
	
			try
			{
				DiariumDto lDiarium;
				DateTime time;
				foreach (DataRow lRow in lRows)
				{		
					lDiarium = new DiariumDto();
					lDiarium.ID = Convert.ToInt32(lRow["id"]);
					lDiarium.Name = lRow["name"].ToString();
					lDiarium.Information = lRow["information"].ToString();
					lDiarium.Year = mYear;
					lDiarium.DayOfYear = (lRow["dayofyear"] == DBNull.Value ? 0 : Convert.ToInt32(lRow["dayofyear"]));
         
					// This uses DayOfYear above, so a null dayofyear falls back to 0.
					lDiarium.Date = (new DateTime(mYear, 1, 1)).AddDays(lDiarium.DayOfYear - 1).ToShortDateString();
					
					// The display time uses the current culture's short time pattern; an entry
					// without a time shows an empty string.
					lDiarium.Time = (lRow["thetime"] == DBNull.Value ? "" : String.Format("{0:t}", CalenderUtility.StringToDateTime(lRow["thetime"].ToString())));

				
					lDiarium.BenificiaryId = mBenificiaryId;
					lDiariums.Add(lDiarium);
					if(lRow["thetime"] != DBNull.Value)
					{
						// Only hours and minutes count: entries at 01:30 and 00:45 add 90 and 45,
						// for 135 minutes.
						time = Convert.ToDateTime(lRow["thetime"].ToString());						
						mTotalMinutes += time.Hour * 60;
						mTotalMinutes += time.Minute;
					}
				}
			}
			catch(Exception exc)
			{
				throw new BusinessException("Utskrift av dagbok",exc); 
			}
			return lDiariums;
		}
	}
}
