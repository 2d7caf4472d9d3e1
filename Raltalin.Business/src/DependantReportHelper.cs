/*
 * Builds a DependantReportDto for one beneficiary. The beneficiary record comes from
 * CommonReportHelper. GetDependants turns every stored dependant row into a DependantDto with
 * identity, address, phone, email, extra and relationship fields. Failures while reading the rows
 * are rethrown as a BusinessException.
 */
using System;
using System.Collections;
using System.Data;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
	public class DependantReportHelper
	{
		private readonly int mBenificiaryId;
		private DataManager mDataManager;
		
		
		public DependantReportHelper(DataManager pDataManager, int pBenificiaryId)
		{
			mDataManager = pDataManager;
			mBenificiaryId = pBenificiaryId;
		}


		public DependantReportDto GetReport()
		{
			DependantReportDto lReport = new DependantReportDto();
			lReport.Benificiary = CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId);
			// The id is taken from the loaded beneficiary record rather than from the constructor
			// argument.
			lReport.BenificiatyId = lReport.Benificiary.ID;
			lReport.Dependants = GetDependants();
			return lReport;
		}


		private ArrayList GetDependants()
		{
			ArrayList lDependants = new ArrayList();
			DataRowCollection lRows = mDataManager.SelectDependants(mBenificiaryId, "*"); 
	
			try
			{
				DependantDto lDependant;
				foreach (DataRow lRow in lRows)
				{		
					lDependant = new DependantDto();
					lDependant.ID = Convert.ToInt32(lRow["id"]);
					// Text fields go through ToString, so a DBNull column becomes an empty string;
					// only the id conversion can throw on null.
					lDependant.PersonNo = lRow["personno"].ToString();
					lDependant.FirstName = lRow["firstname"].ToString();
					lDependant.LastName = lRow["lastname"].ToString();
					lDependant.Adress = lRow["address"].ToString();
					lDependant.Adress2 = lRow["address2"].ToString();
					lDependant.PostalCode = lRow["postalcode"].ToString();
					lDependant.City = lRow["city"].ToString();
					lDependant.Country = lRow["country"].ToString();
					lDependant.PhoneDay = lRow["phoneday"].ToString();
					lDependant.PhoneEvening = lRow["phoneevening"].ToString();
					lDependant.PhoneMobile = lRow["phonemobile"].ToString();
					lDependant.Email = lRow["email"].ToString();
					lDependant.Extra1 = lRow["extra1"].ToString();
					lDependant.Extra2 = lRow["extra2"].ToString();
					lDependant.Relationship = lRow["relationship"].ToString();
					lDependants.Add(lDependant);
				}
			}
			catch(Exception exc)
			{
				throw new BusinessException("Utskrift av anhöriga register",exc); 
			}
			return lDependants;
		}
	}
}
