/*
 * Builds a yearly summary of income or expense accounts for one beneficiary, broken down by month.
 * GetReport loads the beneficiary. GetAccountsSummary then picks income or expense accounts by the
 * type string, queries each account's specifications for every month and sums their absolute
 * amounts. GetAccountsSummary also sets mAmountCondition and adds to mTotalAmount, so GetReport
 * must run it before copying the total. Every account costs twelve specification queries, and only
 * accounts with a positive yearly total reach the report.
 */
using System;
using System.Collections;
using System.Data;
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Utilities;

namespace Raltalin.Business
{
    public class SummaryYearAccountReportHelper
    {
        private readonly int mBenificiaryId;
        private DataManager mDataManager;
        private readonly string mType;
        private readonly int mYear;

        private const string mAmountConditionIncome = CommonConstants.AMOUNTCONDITION_INCOME;
        private const string mAmountConditionExpense = CommonConstants.AMOUNTCONDITION_EXPENSE;
        /// <summary>
        /// Starts as the empty no-filter condition, but GetAccountsSummary replaces it with the
        /// income or expense condition before any query runs.
        /// </summary>
        private string mAmountCondition = CommonConstants.AMOUNTCONDITION_ALL;
        private long mTotalAmount;

        public SummaryYearAccountReportHelper(
            string pType,
            DataManager pDataManager,
            int pYear,
            int pBenificiaryId)
        {
            mType = pType;
            mDataManager = pDataManager;
            mYear = pYear;
            mBenificiaryId = pBenificiaryId;
        }

        public SummaryYearAccountReportDto GetReport()
        {
            var retval = new SummaryYearAccountReportDto
                             {
                                 Benificiary =
                                     CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId),
                                 Type = mType
                             };
            retval.BenificiatyId = retval.Benificiary.ID;
            retval.SummaryAccounts = GetAccountsSummary();
            retval.TotalAmount = mTotalAmount;
            retval.Year = mYear;
            retval.StartDate = new DateTime(mYear, 1, 1).ToShortDateString();
            // Ends GetLastDayInYear(mYear) − 1 days after 1 January, using the same 1-based
            // day-of-year mapping as the account specification report.
            retval.EndDate =
                new DateTime(mYear, 1, 1).AddDays(
                CalenderUtility.GetLastDayInYear(mYear) -
                1).ToShortDateString();
            return retval;
        }

        private ArrayList GetAccountsSummary()
        {
            var retval = new ArrayList();

            DataRowCollection accounts;

            // A case-insensitive match on "inkomster" selects income accounts and the ">=0"
            // condition. Any other type string, including a misspelt one, selects expense accounts
            // and "<0".
            if (mType.ToLower() == "inkomster")
            {
                accounts = mDataManager.SelectIncomes(mBenificiaryId);
                mAmountCondition = mAmountConditionIncome;
            }
            else
            {
                accounts = mDataManager.SelectExpenses(mBenificiaryId);
                mAmountCondition = mAmountConditionExpense;
            }

            foreach (DataRow account in accounts)
            {
                // Placeholder values: GetStartAndEndDayForMonth overwrites both through its out
                // parameters before they are used.
                int fromDay = 1;
                int toDay = 31;
                string accountName = "";

                if (mType.ToLower() == "inkomster")
                    accountName = account["incomename"].ToString();
                else
                    accountName = account["expensename"].ToString();

                var yearSummAccountDto = new YearSummaryAccountDto
                                             {
                                                 AccountName = accountName,
                                                 Months = new ArrayList()
                                             };

                // Each month from 1 to 12 gets a MonthSummeryAccountDto even when it has no rows,
                // so Months holds twelve entries in month order.
                for (int monthNr = 1; monthNr < 13; monthNr++)
                {
                    CalenderUtility.GetStartAndEndDayForMonth(mYear, monthNr, out fromDay, out toDay);

                    var monthSummAccountDto = new MonthSummeryAccountDto
                                                  {
                                                      AccountName = accountName,
                                                      Amount = 0,
                                                      MonthName = CalenderUtility.GetMonthFromDayInYear(mYear, fromDay, false),
                                                      MonthNumber = monthNr
                                                  };

                    DataRowCollection monthSpecs =
                        mDataManager.SelectAccountSpecifications(mBenificiaryId, mYear, fromDay, toDay,
                                                                 accountName, mAmountCondition, "*");
                    // Taking absolute values makes expense amounts, which the "<0" condition keeps
                    // negative, count as positive. For example, amounts -1500 and -250 sum to
                    // 1750.
                    foreach (DataRow monthSpecification in monthSpecs)
                        monthSummAccountDto.Amount +=
                            Math.Abs(Convert.ToInt64(monthSpecification["amount"]));

                    yearSummAccountDto.Months.Add(monthSummAccountDto);

                    // Only months with a positive sum add to the yearly total.
                    // AmountTotalFormatted is recomputed each time, so after the last such month
                    // it equals AmountTotal / 100; for example, 1750 gives 17.50.
                    if (monthSummAccountDto.Amount > 0)
                    {
                        yearSummAccountDto.AmountTotal += monthSummAccountDto.Amount;
                        yearSummAccountDto.AmountTotalFormatted = yearSummAccountDto.AmountTotal / 100M;
                    }
                }

                // Accounts with no amount all year are left out of both the report list and the
                // grand total.
                if (yearSummAccountDto.AmountTotal > 0)
                {
                    mTotalAmount += yearSummAccountDto.AmountTotal;
                    retval.Add(yearSummAccountDto);
                }
            }

            return retval;
        }
    }
}
