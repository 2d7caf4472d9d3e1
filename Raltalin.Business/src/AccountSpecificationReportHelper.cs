/*
 * Builds a printable account specification for one beneficiary, one named account and a
 * day-of-year range within a year. GetReport loads the beneficiary through CommonReportHelper.
 * GetVerifications then queries the matching account specification rows, turns each into a
 * VerificationDto and adds its amount to the running mTotalAmount field. GetReport must call
 * GetVerifications before it copies mTotalAmount into the DTO, because the total only exists as a
 * side effect of that loop. Day numbers are 1-based offsets from 1 January of mYear.
 */
using System;
using System.Collections;
using System.Data;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    public class AccountSpecificationReportHelper
    {
        private readonly string mAccountName;
        private readonly int mBenificiaryId;
        private DataManager mDataManager;
        private readonly int mFromDay;
        private readonly int mToDay;
        private readonly int mYear;

        /// <summary>
        /// Sum of the raw Amount of every verification read by GetVerifications. No absolute value
        /// is taken, so positive and negative rows are summed with their sign.
        /// </summary>
        private long mTotalAmount;

        public AccountSpecificationReportHelper(
            DataManager pDataManager,
            int pYear,
            string pAccountName,
            int pFromDay,
            int pToDay,
            int pBenificiaryId)
        {
            mDataManager = pDataManager;
            mYear = pYear;
            mBenificiaryId = pBenificiaryId;
            mFromDay = pFromDay;
            mToDay = pToDay;
            mAccountName = pAccountName;
        }

        /// <summary>
        /// pAmountCondition is passed unchanged to SelectAccountSpecifications. It can be one of
        /// the CommonConstants strings: "&gt;=0", "&lt;0" or empty.
        /// </summary>
        public AccountSpecificationReportDto GetReport(string pAmountCondition)
        {
            var retval = new AccountSpecificationReportDto
                             {
                                 Benificiary =
                                     CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId)
                             };
            retval.BenificiatyId = retval.Benificiary.ID;
            retval.Verifications = GetVerifications(pAmountCondition);
            retval.Year = mYear;
            // Maps a day of year to a date. Day 1 adds zero days and stays on 1 January; day 32
            // adds 31 days and lands on 1 February. ToShortDateString formats the result in the
            // current culture.
            retval.StartDate = new DateTime(mYear, 1, 1).AddDays(mFromDay - 1).ToShortDateString();
            retval.EndDate = new DateTime(mYear, 1, 1).AddDays(mToDay - 1).ToShortDateString();
            retval.TotalAmount = mTotalAmount;
            retval.AccountName = mAccountName;
            return retval;
        }

        /// <summary>
        /// Marked obsolete with the error flag set, so any call to this method fails to compile.
        /// Its body repeats the column mapping of CommonReportHelper.GetBenificiary but lacks that
        /// method's residential-address fallback.
        /// </summary>
        [Obsolete("Använd CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId)", true)]
        private BenificiaryDto GetBenificiary()
        {
            var retval = new BenificiaryDto();
            DataRow row = mDataManager.SelectBeneficiary(mBenificiaryId, "*");
            if (row != null)
            {
                try
                {
                    retval.ID = Convert.ToInt32(row["id"]);
                    retval.PersonNo = row["personno"].ToString();
                    retval.FirstName = row["firstname"].ToString();
                    retval.LastName = row["lastname"].ToString();
                    retval.Adress = row["address"].ToString();
                    retval.Adress2 = row["address2"].ToString();
                    retval.ResidentialAdress = row["residentialaddress"].ToString();
                    retval.PostalCode = row["postalcode"].ToString();
                    retval.City = row["city"].ToString();
                    retval.Country = row["country"].ToString();
                    retval.PhoneDay = row["phoneday"].ToString();
                    retval.PhoneEvening = row["phoneevening"].ToString();
                    retval.PhoneMobile = row["phonemobile"].ToString();
                    retval.Email = row["email"].ToString();
                    retval.Extra1 = row["extra1"].ToString();
                    retval.Extra2 = row["extra2"].ToString();
                    retval.TrusteeType = row["trusteetype"].ToString();
                    retval.BenificiaryType = row["benificiarytype"].ToString();
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Utskrift av bilaga register", ex);
                }
            }

            return retval;
        }

        /// <summary>
        /// Each row's dayofyear is turned into a date the same way as the report range, and its
        /// amount is read as a long. Any failure while reading a row, such as a missing column or a
        /// non-numeric amount, is rewrapped as a BusinessException. An exception thrown by
        /// SelectAccountSpecifications itself happens before the try and propagates unwrapped.
        /// </summary>
        private ArrayList GetVerifications(string pAmountCondition)
        {
            var retval = new ArrayList();
            DataRowCollection rows = mDataManager.SelectAccountSpecifications(
                mBenificiaryId, mYear, mFromDay, mToDay, mAccountName, pAmountCondition, "*");
            try
            {
                foreach (DataRow row in rows)
                {
                    var verific = new VerificationDto
                                      {
                                          AccountTo = row["name"].ToString(),
                                          Date =
                                              new DateTime(mYear, 1, 1).AddDays(
                                              Convert.ToInt32(row["dayofyear"]) - 1).ToShortDateString(),
                                          VerificationNo = row["verificationno"].ToString(),
                                          Amount = Convert.ToInt64(row["amount"]),
                                          Note = row["note"].ToString()
                                      };
                    // Divides by 100 as a decimal for display: an Amount of 12345 becomes 123.45
                    // and -500 becomes -5.
                    verific.AmountFormatted = verific.Amount / 100M;
                    mTotalAmount += verific.Amount;
                    retval.Add(verific);
                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av kontospecifikation", ex);
            }

            return retval;
        }
    }
}
