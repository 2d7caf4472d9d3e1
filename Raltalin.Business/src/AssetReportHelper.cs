/*
 * Builds a YearReportDto listing a beneficiary's assets, monetary accounts and debts with their
 * start and end balances and totals. GetYearReport runs the steps in a fixed order. First GetYear
 * reads the period and stores its start day. Then GetAssets, GetMonetaries and GetDebts keep only
 * accounts whose dayofyear equals that day, adding each balance into running total fields.
 * Monetary totals are folded into the asset totals before the report reads them, debts also
 * receive the period strings, and incomes and expenses are reported as zero.
 */
using System;
using System.Collections;
using System.Data;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
	public class AssetReportHelper
	{
		private readonly int mBenificiaryId;
		private DataManager mDataManager;
		private readonly int mYear;

		/// <summary>
		/// Running totals that start at zero and are only ever added to, so they match one
		/// GetYearReport call on a fresh instance.
		/// </summary>
		private long mAssetTotalEnd;
		private long mAssetTotalStart;
		
		private long mDebtTotalEnd;
		private long mDebtTotalStart;
		
		private long mMonetaryTotalEnd;
		private long mMonetaryTotalStart;
		
		private string mPeriodEnd;
		private string mPeriodStart;
		/// <summary>
		/// Set by GetYear and 0 until then; the account getters keep only rows whose dayofyear
		/// equals it.
		/// </summary>
		private int mStartDayOfYear;

		/// <summary>
		/// Copied into the report as is; nothing here sets them, so they stay empty.
		/// </summary>
		private string mBenificiaryType = "";
		private string mTrusteeType = "";


		
		
		public AssetReportHelper(DataManager pDataManager, int pYear, int pBenificiaryId)
		{	
			mDataManager = pDataManager;
			mYear = pYear;  
			mBenificiaryId = pBenificiaryId;
				
			mYear = mDataManager.SelectFirstYear(mBenificiaryId);
		
		}
		
		
		public YearReportDto GetYearReport()
		{			
			YearReportDto lReport = new YearReportDto();
			lReport.Benificiary = CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId);
			lReport.Trustee = CommonReportHelper.GetTrustee(ref mDataManager); 
			lReport.Authority = CommonReportHelper.GetAuthority(ref mDataManager, mBenificiaryId);;
			
			// GetYear must run first because it sets mStartDayOfYear, which filters every account
			// list below.
			ReportPeriodDto lReportPeriod = GetYear();
			lReport.Start =  lReportPeriod.Start.ToShortDateString();
			lReport.End = lReportPeriod.End.ToShortDateString();

			lReport.BenificiatyId = mBenificiaryId;
			lReport.Year = mYear;

			// Saved for GetDebts, which copies these strings onto each debt.
			mPeriodStart = lReport.Start;
			mPeriodEnd = lReport.End;
	
			
			ArrayList lAssetsStart = GetAssets();
			ArrayList lMonetariesStart = GetMonetaries();

			// Monetary balances count as assets, so their totals join the asset totals; this needs
			// GetMonetaries to have run already.
			mAssetTotalEnd += mMonetaryTotalEnd;
			mAssetTotalStart += mMonetaryTotalStart;

			// Assets come first, then monetary accounts, in one list.
			lReport.AssetsStart = new ArrayList();
			foreach (object lAsset in lAssetsStart)
			{
				lReport.AssetsStart.Add(lAsset);
			}
			foreach (object lMonetaryStart in lMonetariesStart)
			{
				lReport.AssetsStart.Add(lMonetaryStart);
			}
			
			lReport.Debts = GetDebts();
			
			lReport.AssetsTotalBalanceStart = mAssetTotalStart;
			lReport.AssetsTotalBalanceEnd = mAssetTotalEnd;

			lReport.DebtsTotalBalanceStart = mDebtTotalStart;
			lReport.DebtsTotalBalanceEnd = mDebtTotalEnd;
			
			lReport.IncomesTotal = 0;
			lReport.ExpensesTotal = 0;

			lReport.BenificiaryType = mBenificiaryType;
			lReport.TrusteeType = mTrusteeType;

			return lReport;
		}

		/// <summary>
		/// Turns the stored start and end day numbers into dates in mYear: day 1 is January 1 and
		/// day 32 is February 1. If no year row exists, the period keeps default dates and
		/// mStartDayOfYear stays 0.
		/// </summary>
		private ReportPeriodDto GetYear()
		{
			ReportPeriodDto lReportPeriod = new ReportPeriodDto();
			DataRow lRow = mDataManager.SelectYear(mBenificiaryId, mYear, "*");
			if(lRow != null )
			{
				try
				{
					lReportPeriod.Year = mYear;
					lReportPeriod.BenificiatyId = mBenificiaryId;
					
					lReportPeriod.Start  = new DateTime(mYear, 1, 1).AddDays(Convert.ToDouble(lRow["startdayofyear"]) - 1);   
					lReportPeriod.End = new DateTime(mYear, 1, 1).AddDays(Convert.ToDouble(lRow["enddayofyear"]) - 1);
		
					mStartDayOfYear = Convert.ToInt32(lRow["startdayofyear"]);
				}
				catch(Exception exc)
				{
					throw new BusinessException("Utskrift av tillgångsförteckning",exc); 
				}
			}
			return lReportPeriod;
		}


		private ArrayList GetMonetaries()
		{
			ArrayList lMonetaries = new ArrayList();
			DataRowCollection lRows = mDataManager.SelectAccounts(mBenificiaryId, mYear, AccountType.Monetary, "*"); 

			
	
			try
			{
				AssetDto lMonetary;
				foreach (DataRow lRow in lRows)
				{
					if(mStartDayOfYear == Convert.ToInt32(lRow["dayofyear"]) )
					{
						lMonetary = new AssetDto();
						lMonetary.BenificiaryId = mBenificiaryId;
						lMonetary.Name = lRow["name"].ToString();
						lMonetary.VerificationNo = lRow["verificationno"].ToString();
						lMonetary.Year = mYear;
						lMonetary.DayOfYear = Convert.ToInt32(lRow["dayofyear"]);
						// Null balances count as 0; values go through Convert.ToInt32 before being
						// summed into the long totals.
						lMonetary.StartingBalance = (lRow["startingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(lRow["startingbalance"]));
						lMonetary.EndingBalance = (lRow["endingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(lRow["endingbalance"]));
						mMonetaryTotalStart += lMonetary.StartingBalance;
						mMonetaryTotalEnd += lMonetary.EndingBalance;						
						lMonetaries.Add(lMonetary);
					}
				}
			}
			catch(Exception exc)
			{
				throw new BusinessException("Utskrift av tillgångsförteckning",exc); 
			}
			return lMonetaries;
		}


		/// <summary>
		/// Same day filtering and balance handling as GetMonetaries, applied to asset accounts.
		/// </summary>
		private ArrayList GetAssets()
		{
			ArrayList lAssets = new ArrayList();
			DataRowCollection lRows = mDataManager.SelectAccounts(mBenificiaryId, mYear, AccountType.Asset, "*"); 
			try
			{
				AssetDto lAsset;
				foreach (DataRow lRow in lRows)
				{
					if(mStartDayOfYear == Convert.ToInt32(lRow["dayofyear"]) )
					{
						lAsset = new AssetDto();
						lAsset.BenificiaryId = mBenificiaryId;
						lAsset.StartingBalance =  (lRow["startingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(lRow["startingbalance"]));
						lAsset.EndingBalance = (lRow["endingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(lRow["endingbalance"]));
						lAsset.Name = lRow["name"].ToString();
						lAsset.VerificationNo = lRow["verificationno"].ToString();
						lAsset.Year = mYear;
						lAsset.DayOfYear = Convert.ToInt32(lRow["dayofyear"]);
						mAssetTotalStart += lAsset.StartingBalance;
						mAssetTotalEnd += lAsset.EndingBalance;						
						lAssets.Add(lAsset);
					}
				}
			}
			catch(Exception exc)
			{
				throw new BusinessException("Utskrift av årsredovisning",exc); 
			}
			return lAssets;
		}


		/// <summary>
		/// Like GetAssets, but each debt also carries the period strings, which must be set before
		/// this runs.
		/// </summary>
		private ArrayList GetDebts()
		{
			ArrayList lDebts = new ArrayList();
			DataRowCollection lRows = mDataManager.SelectAccounts(mBenificiaryId, mYear, AccountType.Debt, "*"); 
			try
			{
				DebtDto lDebt;
				foreach (DataRow lRow in lRows)
				{
					if(mStartDayOfYear == Convert.ToInt32(lRow["dayofyear"]))
					{
						lDebt = new DebtDto();
						lDebt.BenificiaryId = mBenificiaryId;
						lDebt.StartingBalance = (lRow["startingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(lRow["startingbalance"]));
						lDebt.EndingBalance = (lRow["endingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(lRow["endingbalance"]));
						lDebt.Name = lRow["name"].ToString();
						lDebt.VerificationNo = lRow["verificationno"].ToString();
						lDebt.Year = mYear;
						lDebt.PeriodStart = mPeriodStart;
						lDebt.PeriodEnd = mPeriodEnd;
						lDebt.DayOfYear = Convert.ToInt32(lRow["dayofyear"]);
						mDebtTotalStart += lDebt.StartingBalance;
						mDebtTotalEnd += lDebt.EndingBalance;
						lDebts.Add(lDebt);
					}
				}
			}
			catch(Exception exc)
			{
				throw new BusinessException("Utskrift av årsredovisning",exc); 
			}
			return lDebts;
		}
	}
}
