/*
 * Builds the data objects for cash-book reports of one beneficiary. The reports cover a
 * day-of-year range within one year, and rows read through DataManager are mapped into
 * verification and account DTOs. GetReport combines the beneficiary, every account of type 0 with
 * its full-year verifications and running balances, and the list of verifications in the range.
 * GetReportByAccount does the same for one account and keeps only the verifications inside the
 * range. Day numbers become dates as January 1 plus the day minus one. The running total of
 * amounts lives in mTotalAmount, which GetVerifications fills and both report methods read.
 */
using System;
using System.Collections;
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Utilities;
using Raltalin.Reporting.Reports;
using System.Data;
using Telerik.Reporting;

namespace Raltalin.Business
{
    public class AccountBookReportHelper
    {
        private readonly int mBenificiaryId;
        /// <summary>
        /// Not readonly because GetReport passes it by ref to CommonReportHelper.GetBenificiary,
        /// which a readonly field would not allow outside the constructor.
        /// </summary>
        private DataManager mDataManager;
        /// <summary>
        /// Day-of-year bounds, 1-based and inclusive: GetAccount keeps verifications with mFromDay
        /// &lt;= DayOfYear &lt;= mToDay, and the report start and end dates are built from them.
        /// </summary>
        private readonly int mFromDay;
        private readonly int mToDay;
        private readonly int mYear;
        /// <summary>
        /// Sum of absolute verification amounts. Only GetVerifications adds to it and nothing
        /// resets it, so it keeps growing with every GetReport call on the same instance.
        /// </summary>
        private long mTotalAmount;

        public AccountBookReportHelper(DataManager pDataManager, int pYear, int pFromDay, int pToDay, int pBenificiaryId)
        {
            mDataManager = pDataManager;
            mYear = pYear;
            mBenificiaryId = pBenificiaryId;
            mFromDay = pFromDay;
            mToDay = pToDay;
        }

        /// <summary>
        /// Object initializer members are assigned in the order written, so TotalAmount reads
        /// mTotalAmount only after GetVerifications has added this range's amounts. For year 2023
        /// with days 32 to 59, the dates are February 1 and February 28 in the current culture's
        /// short format.
        /// </summary>
        public AccountsBookReportDto GetReport(bool pByDate)
        {
            return new AccountsBookReportDto
            {
                Benificiary = CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId),
                MonetaryAccounts = this.GetAccountsAndVerifications(mBenificiaryId, mYear),
                Verifications = GetVerifications(pByDate),
                Year = mYear,
                StartDate = new DateTime(mYear, 1, 1).AddDays(mFromDay - 1).ToShortDateString(),
                EndDate = new DateTime(mYear, 1, 1).AddDays(mToDay - 1).ToShortDateString(),
                TotalAmount = mTotalAmount,
            };
        }

        /// <summary>
        /// Does not call GetVerifications, so TotalAmount holds whatever earlier GetReport calls on
        /// this instance added, or 0 if there were none.
        /// </summary>
        public AccountBookReportDto GetReportByAccount(int pAccountId)
        {
            return new AccountBookReportDto
            {
                Benificiary = CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId),
                MonetaryAccount = GetAccount(mBenificiaryId, pAccountId, mYear),
                Year = mYear,
                StartDate = new DateTime(mYear, 1, 1).AddDays(mFromDay - 1).ToShortDateString(),
                EndDate = new DateTime(mYear, 1, 1).AddDays(mToDay - 1).ToShortDateString(),
                TotalAmount = mTotalAmount,
            };
        }

        /// <summary>
        /// Marked obsolete with the error flag, so any call to it fails to compile. It maps the
        /// beneficiary columns into a BenificiaryDto and returns an empty DTO when no row is found.
        /// </summary>
        [Obsolete("Använd CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId)", true)]
        private BenificiaryDto GetBenificiary()
        {
            var benificiary = new BenificiaryDto();
            DataRow row = mDataManager.SelectBeneficiary(mBenificiaryId, "*");
            if (row != null)
            {
                try
                {
                    benificiary.ID = Convert.ToInt32(row["id"]);
                    benificiary.PersonNo = row["personno"].ToString();
                    benificiary.FirstName = row["firstname"].ToString();
                    benificiary.LastName = row["lastname"].ToString();
                    benificiary.Adress = row["address"].ToString();
                    benificiary.Adress2 = row["address2"].ToString();
                    benificiary.ResidentialAdress = row["residentialaddress"].ToString();
                    benificiary.PostalCode = row["postalcode"].ToString();
                    benificiary.City = row["city"].ToString();
                    benificiary.Country = row["country"].ToString();
                    benificiary.PhoneDay = row["phoneday"].ToString();
                    benificiary.PhoneEvening = row["phoneevening"].ToString();
                    benificiary.PhoneMobile = row["phonemobile"].ToString();
                    benificiary.Email = row["email"].ToString();
                    benificiary.Extra1 = row["extra1"].ToString();
                    benificiary.Extra2 = row["extra2"].ToString();
                    benificiary.TrusteeType = row["trusteetype"].ToString();
                    benificiary.BenificiaryType = row["benificiarytype"].ToString();
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Utskrift av bilaga register", ex);
                }
            }
            return benificiary;
        }

        /// <summary>
        /// Makes one VerificationDto per transaction. A row whose transactionid equals the previous
        /// row's is skipped, so only consecutive duplicates are folded, and the query's ordering
        /// has to keep the rows of one transaction together. Any mapping failure becomes a
        /// BusinessException.
        /// </summary>
        private ArrayList GetVerifications(bool pByDate)
        {
            var verificationDtoList = new ArrayList();
            DataRowCollection rows = mDataManager.SelectAccountBook(mBenificiaryId, mYear, mFromDay, mToDay, "*", pByDate);
            try
            {
                string type = "";
                // Starts at 0, so a first row whose transactionid is 0 counts as a repeat and is
                // skipped.
                int transacionId = 0;
                foreach (DataRow row in rows)
                {
                    if (Convert.ToInt32(row["transactionid"]) != transacionId)
                    {
                        // Type 2 is labelled as a transfer whatever its sign. Any other type is
                        // labelled by the sign of the amount text, so -250 gives Utgift and 250
                        // gives Inkomst.
                        if (Convert.ToInt32(row["transactiontype"]) == 2)
                        {
                            type = "Överföring";
                        }
                        else
                        {
                            type = row["amount"].ToString().StartsWith("-") ? "Utgift" : "Inkomst";
                        }
                        var verification = new VerificationDto
                                               {
                                                   AccountFrom = row["accountname"].ToString(),
                                                   AccountTo = row["verificationname"].ToString(),
                                                   TypePresentationValue = type,
                                                   DayOfYear = Convert.ToInt32(row["dayofyear"]),
                                                   Date = new DateTime(mYear, 1, 1).AddDays(Convert.ToInt32(row["dayofyear"]) - 1).ToShortDateString(),
                                                   VerificationNo = row["verificationno"].ToString(),
                                                   Amount = Math.Abs(Convert.ToInt64(row["amount"])),
                                                   Note = row["note"].ToString(),
                                                   InBook = Convert.ToInt32(row["inbook"])
                                               };
                        // Amount is already absolute here, so the total adds magnitudes: rows of
                        // -250 and 100 add 350.
                        mTotalAmount += verification.Amount;
                        verificationDtoList.Add(verification);

                        // Set only after the DTO is added, so the next row with the same id is
                        // skipped.
                        transacionId = Convert.ToInt32(row["transactionid"]);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av kassaboken", ex);
            }
            return verificationDtoList;
        }

        /// <summary>
        /// Loads every account of type 0 for the beneficiary and year. It then attaches each
        /// account's transactions from day 1 to the year's last day, so mFromDay and mToDay play no
        /// part here.
        /// </summary>
        private ArrayList GetAccountsAndVerifications(int pBenificiaryId, int pYear)
        {
            ArrayList accounts = GetAccounts(mBenificiaryId, mYear, 0);
            foreach (AccountDto account in accounts)
            {
                DataRowCollection rows = mDataManager.SelectAccountTransactions(pBenificiaryId, account.AccountID, pYear,1, CalenderUtility.GetLastDayInYear(pYear));
                long currentBalance = 0;
                foreach (DataRow row in rows)
                {
                    var verification = new VerificationDto
                                           {
                                               ID = Convert.ToInt32(row["id"]),
                                               AccountFrom = row["accountname"].ToString(),
                                               AccountTo = row["verificationname"].ToString(),
                                               TransactionType = Convert.ToInt32(row["transactiontype"]),
                                               Date = new DateTime(mYear, 1, 1).AddDays(Convert.ToInt32(row["dayofyear"]) - 1).ToShortDateString(),
                                               VerificationNo = row["verificationno"].ToString(),
                                               Amount = Math.Abs(Convert.ToInt64(row["amount"])),
                                               Note = row["note"].ToString(),
                                               InBook = Convert.ToInt32(row["inbook"])
                                           };
                    // The label comes from the stored type code: 1, 0 and 2 have their own labels,
                    // and any other code gets the unspecified one.
                    switch (verification.TransactionType)
                    {
                        case 1:
                            verification.TypePresentationValue = "Utgift";
                            break;
                        case 0:
                            verification.TypePresentationValue = "Inkomst";
                            break;
                        case 2:
                            verification.TypePresentationValue = "Överföring";
                            break;
                        default:
                            verification.TypePresentationValue = "Ospecad";
                            break;
                    }
                    // The first verification of an account starts from its stored StartingBalance,
                    // and later ones chain from the previous AccountBalanceAfter using the signed
                    // row amount. Starting at 1000 with amounts -200 and then 50 gives 1000→800
                    // and then 800→850.
                    if (account.Verifications.Count > 0)
                    {
                        verification.AccountBalanceBefore = currentBalance;
                        verification.AccountBalanceAfter = verification.AccountBalanceBefore + Convert.ToInt64(row["amount"]);
                    }
                    else
                    {
                        verification.AccountBalanceBefore = (account.StartingBalance);
                        verification.AccountBalanceAfter = verification.AccountBalanceBefore + Convert.ToInt64(row["amount"]);
                    }
                    currentBalance = verification.AccountBalanceAfter;
                    account.Verifications.Add(verification);
                }
                // A stored non-zero ending balance is kept. A zero one is replaced by the last
                // running balance, which is 0 when the account has no transactions.
                if (account.EndingBalance == 0)
                {
                    account.EndingBalance = currentBalance;
                }
            }

            return accounts;
        }
        /// <summary>
        /// Returns an empty AccountDto when no account row exists for the year. Balances are first
        /// chained over the whole year, so they are correct at every point. Only then are the
        /// verifications within mFromDay..mToDay kept.
        /// </summary>
        public AccountDto GetAccount(int pBenificiaryId, int pAccountId, int pYear)
        {
            DataRow row = mDataManager.SelectAccount(pAccountId, pYear, "*");
            if (row != null)
            {
                try
                {
                    var account = new AccountDto
                    {
                        AccountID = Convert.ToInt32(row["id"]),
                        AccountName = row["name"].ToString(),
                        AccountType = 0,
                        AttachmentNo = row["verificationno"].ToString(),
                        Year = Convert.ToInt32(row["year"]),
                        Date =
                            new DateTime(pYear, 1, 1).AddDays(
                             Convert.ToInt32(row["dayofyear"]) - 1).ToShortDateString(),
                        StartingBalance = row["startingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(row["startingbalance"]),
                        EndingBalance = row["endingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(row["endingbalance"])
                    };
                    account.Verifications = new ArrayList(0);
                    // Whole-year verifications, chained from the stored starting balance, which
                    // reads as 0 when the column is DBNull.
                    ArrayList verifications = GetAccountVerifications(pBenificiaryId, pAccountId, pYear, account.StartingBalance);
                    if (verifications.Count > 0)
                    {
                        foreach (VerificationDto verification in verifications)
                        {
                            if (verification.DayOfYear >= mFromDay && verification.DayOfYear <= mToDay)
                            {
                                account.Verifications.Add(verification);
                            }
                        }
                    }
                    // Without a stored ending balance, both balances narrow to the range: the
                    // ending balance becomes the last kept BalanceAfter, and the starting balance
                    // becomes the first kept BalanceBefore. For example, start at 1000 with +200
                    // on day 10, -50 on day 40 and +30 on day 100. A range of 30–60 keeps only day
                    // 40, giving a starting balance of 1200 and an ending balance of 1150.
                    if (account.EndingBalance == 0)
                    {
                        if (account.Verifications.Count > 0)
                        {
                            var verification = (VerificationDto)account.Verifications[account.Verifications.Count - 1];
                            account.EndingBalance = verification.AccountBalanceAfter;
                            verification = (VerificationDto) account.Verifications[0];
                            account.StartingBalance = verification.AccountBalanceBefore;
                        }
                        else
                        {
                            // No verifications fall in the range, so the period shows no change.
                            account.EndingBalance = account.StartingBalance;
                        }
                    }
                    return account;
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Hämta konto", ex);
                }
            }
            return new AccountDto();
        }
        /// <summary>
        /// Maps all of an account's transactions for the year, in query order, and chains the
        /// balances from pStartingBalance. Amount keeps its sign, and a DBNull type becomes -1,
        /// which falls to the unspecified label. DayOfYear is filled so that GetAccount can filter
        /// by range.
        /// </summary>
        public ArrayList GetAccountVerifications(int pBenificiaryId, int pAccountId, int pYear, long pStartingBalance)
        {
            DataRowCollection rows = mDataManager.SelectAccountTransactions(pBenificiaryId, pAccountId, pYear, 1, CalenderUtility.GetLastDayInYear(pYear));
            var verifications = new ArrayList(0);
            long currentBalance = 0;
            foreach (DataRow row in rows)
            {
                var verification = new VerificationDto
                {
                    ID = Convert.ToInt32(row["id"]),
                    AccountFrom = row["accountname"].ToString(),
                    AccountTo = row["verificationname"].ToString(),
                    TransactionType = row["transactiontype"] == DBNull.Value ? -1 : Convert.ToInt32(row["transactiontype"]),
                    DayOfYear = Convert.ToInt32(row["dayofyear"]),
                    Date = new DateTime(mYear, 1, 1).AddDays(Convert.ToInt32(row["dayofyear"]) - 1).ToShortDateString(),
                    VerificationNo = row["verificationno"].ToString(),
                    Amount = Convert.ToInt64(row["amount"]),
                    Note = row["note"].ToString(),
                    InBook = Convert.ToInt32(row["inbook"])
                };
                switch (verification.TransactionType)
                {
                    case 1:
                        verification.TypePresentationValue = "Utgift";
                        break;
                    case 0:
                        verification.TypePresentationValue = "Inkomst";
                        break;
                    case 2:
                        verification.TypePresentationValue = "Överföring";
                        break;
                    default:
                        verification.TypePresentationValue = "Ospecad";
                        break;
                }
                // With pStartingBalance 500 and amounts 100 and -30, the balances go 500→600 and
                // then 600→570.
                if (verifications.Count > 0)
                {
                    verification.AccountBalanceBefore = currentBalance;
                    verification.AccountBalanceAfter = verification.AccountBalanceBefore + Convert.ToInt64(row["amount"]);
                }
                else
                {
                    verification.AccountBalanceBefore = pStartingBalance;
                    verification.AccountBalanceAfter = verification.AccountBalanceBefore + Convert.ToInt64(row["amount"]);
                }
                currentBalance = verification.AccountBalanceAfter;
                verifications.Add(verification);
            }
            return verifications;
        }
        /// <summary>
        /// Each row becomes an AccountDto with an empty Verifications list ready for callers to
        /// fill. The DTO's AccountType is set to 0 whatever pAccountType was, and null balances
        /// become 0.
        /// </summary>
        public ArrayList GetAccounts(int pBenificiaryId, int pYear, AccountType pAccountType)
        {
            DataRowCollection rows = mDataManager.SelectAccounts(pBenificiaryId, pYear, pAccountType, "*");
            var accounts = new ArrayList();
            foreach (DataRow row in rows)
            {
                var account = new AccountDto
                {
                    AccountID = Convert.ToInt32(row["id"]),
                    AccountName = row["name"].ToString(),
                    AccountType = 0,
                    AttachmentNo = row["verificationno"].ToString(),
                    Year = Convert.ToInt32(row["year"]),
                    Date =
                        new DateTime(pYear, 1, 1).AddDays(
                         Convert.ToInt32(row["dayofyear"]) - 1).ToShortDateString(),
                    StartingBalance = row["startingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(row["startingbalance"]),
                    EndingBalance = row["endingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(row["endingbalance"])
                };
                account.Verifications = new ArrayList(0);
                accounts.Add(account);
            }
            return accounts;
        }
    }
}
