/*
 * Builds an AttachmentReportDto for a beneficiary and year. Beneficiary details come from
 * CommonReportHelper, and each stored attachment row becomes an AttachmentDto holding its id,
 * name, description and number. Any failure while reading the rows is rethrown as a
 * BusinessException.
 */
using System;
using System.Collections;
using System.Data;
using Raltalin.Dto;
using Raltalin.Data;

namespace Raltalin.Business
{
	public class AttachmentReportHelper
	{
		private readonly int mBenificiaryId;
		private DataManager mDataManager;
		private readonly int mYear;


		public AttachmentReportHelper(DataManager pDataManager, int pYear, int pBenificiaryId)
		{	
			mDataManager = pDataManager;
			mYear = pYear;
			mBenificiaryId = pBenificiaryId;
		}


		public AttachmentReportDto GetReport()
		{
			AttachmentReportDto lReport = new AttachmentReportDto();
			lReport.Benificiary = CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId);
			// The id is taken from the loaded beneficiary record, not from the constructor
			// argument.
			lReport.BenificiatyId = lReport.Benificiary.ID;
			lReport.Attachments = GetAttachments();
			lReport.Year = mYear;
			return lReport;
		}


		private ArrayList GetAttachments()
		{
			ArrayList lAttachments = new ArrayList();
			DataRowCollection lRows = mDataManager.SelectAttachments(mBenificiaryId,mYear, "*"); 
	
			try
			{
				AttachmentDto lAttachment;
				foreach (DataRow lRow in lRows)
				{		
					lAttachment = new AttachmentDto();
					lAttachment.ID = Convert.ToInt32(lRow["id"]);
					lAttachment.Name = lRow["name"].ToString();
					lAttachment.Description = lRow["description"].ToString();
					// Convert.ToInt32 throws on a null attachmentno, and the catch below wraps
					// that error.
					lAttachment.AttachmentId = Convert.ToInt32(lRow["attachmentno"]);
					lAttachments.Add(lAttachment);
				}
			}
			catch(Exception exc)
			{
				throw new BusinessException("Utskrift av bilaga register",exc); 
			}
			return lAttachments;
		}
	}
}
