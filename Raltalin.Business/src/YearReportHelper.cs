/*
 * Builds the year or final report for one beneficiary and year as a YearReportDto. GetYearReport
 * fills the DTO from DataManager queries in a fixed order: incomes and expenses first, then the
 * reporting period, then debts, then the start and end lists of asset and cash accounts. Each list
 * method adds into running total fields on the instance as it maps rows. GetYearReport copies
 * those totals into the DTO only after every list is built. The totals are never reset, so a
 * second GetYearReport call on the same instance adds onto the first call's sums.
 */
using System;
using System.Collections;
using System.Data;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    public class YearReportHelper
    {
        
        private readonly int mBenificiaryId;
        /// <summary>
        /// Not readonly because GetYearReport passes it by ref to CommonReportHelper, and C# does
        /// not allow a readonly field to be passed by ref outside a constructor.
        /// </summary>
        private Raltalin.Data.DataManager mDataManager;
        private readonly int mYear;

        private string mBenificiaryType = "";
        /// <summary>
        /// Set once, from the constructor, by SetReportType; this lowercase text is what ends up in
        /// YearReportDto.ReportType.
        /// </summary>
        private string mReportType = "";
        private string mTrusteeType = "";
        /// <summary>
        /// Running totals start at zero. The list methods add to them while mapping rows, and
        /// GetYearReport reads them afterwards. The start and end halves of a pair are filled by
        /// different methods, for example mAssetTotalStart by GetAssetsStart and mAssetTotalEnd by
        /// GetAssetsEnd.
        /// </summary>
        private long mAssetTotalEnd;
        private long mAssetTotalStart;
        private long mDebtTotalEnd;
        private long mDebtTotalStart;
        private long mExpensesTotal;
        private long mIncomesTotal;
        private long mMonetaryTotalEnd;
        private long mMonetaryTotalStart;
        /// <summary>
        /// Short date strings of the report period. GetYearReport sets them before GetDebts runs,
        /// so each debt row can carry them.
        /// </summary>
        private string mPeriodEnd;
        private string mPeriodStart;

        public YearReportHelper(Raltalin.Data.DataManager pDataManager, int pYear, int pBenificiaryId, ReportType pReportType)
        {
            mDataManager = pDataManager;
            mYear = pYear;
            mBenificiaryId = pBenificiaryId;

            // The enum is turned into its text form right away, so the report text is fixed for
            // the life of the instance.
            SetReportType(pReportType);
        }

        private void SetReportType(ReportType pReportType)
        {

            // Any value other than the two named cases falls back to the same text as Arsrakning.
            switch (pReportType)
            {
                case ReportType.Arsrakning:
                    mReportType = "arsrakning";
                    break;
                case ReportType.Slutrakning:
                    mReportType = "slutrakning";
                    break;
                default:
                    mReportType = "arsrakning";
                    break;
            }
        }

        /// <summary>
        /// Returns the complete report DTO. A reportId of 2 merges asset accounts into the cash
        /// figures; any other value keeps them separate.
        /// </summary>
        public YearReportDto GetYearReport(int reportId)
        {
            int i, j;

            // The initializer runs GetIncomes and GetExpenses, so mIncomesTotal and mExpensesTotal
            // are filled before the period is read. Beneficiary, trustee and authority come from
            // CommonReportHelper, which receives the DataManager by ref.
            var yearReport = new YearReportDto
                {
                    Benificiary = CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId), 
                    Trustee = CommonReportHelper.GetTrustee(ref mDataManager),
                    Incomes = GetIncomes(),
                    Expenses = GetExpenses(),
                    AnnualNote = GetAnnualNote(),
                    Authority = CommonReportHelper.GetAuthority(ref mDataManager, mBenificiaryId)
                };
            
            // If no year row is found, GetYear returns a DTO with default DateTime values. The
            // start day passed to the start lists below is then derived from that default.
            ReportPeriodDto period = GetYear();
            yearReport.Start = period.Start.ToShortDateString();
            yearReport.End = period.End.ToShortDateString();
            yearReport.BenificiatyId = mBenificiaryId;
            yearReport.Year = mYear;
            // These fields must be set before GetDebts, which copies mPeriodStart and mPeriodEnd
            // into every debt row. Moving GetDebts above these lines would leave those DTO fields
            // unset.
            mPeriodStart = yearReport.Start;
            mPeriodEnd = yearReport.End;

            yearReport.Debts = GetDebts();
            // Only accounts whose dayofyear equals the period's start day count toward the start
            // lists and start totals. For example, with a start day of 1, an account on day 32 is
            // left out of AssetsStart but can still appear in AssetsEnd.
            yearReport.AssetsStart = GetAssetsStart(Utilities.CalenderUtility.GetDayOfYear(yearReport.Start));
            yearReport.AssetsEnd = GetAssetsEnd();
            yearReport.MonetariesStart = GetMonetariesStart(Utilities.CalenderUtility.GetDayOfYear(yearReport.Start));
            yearReport.MonetariesEnd = GetMonetariesEnd();
            // These copies must come after the list calls above, because each field holds zero
            // until its method has run.
            yearReport.MonetariesTotalBalanceStart = mMonetaryTotalStart;
            yearReport.MonetariesTotalBalanceEnd = mMonetaryTotalEnd;
            yearReport.AssetsTotalBalanceStart = mAssetTotalStart;
            yearReport.AssetsTotalBalanceEnd = mAssetTotalEnd;
            yearReport.DebtsTotalBalanceStart = mDebtTotalStart;
            yearReport.DebtsTotalBalanceEnd = mDebtTotalEnd;
            yearReport.IncomesTotal = mIncomesTotal;
            // Stored as a magnitude. GetExpenses already adds absolute amounts, so amounts of -300
            // and -200 give 500 here.
            yearReport.ExpensesTotal = Math.Abs(mExpensesTotal);
            // Example: start cash 10000 plus incomes 4000 gives 14000; end cash 9000 plus expenses
            // 5000 also gives 14000, so the two sides are equal when start plus incomes equals end
            // plus expenses.
            yearReport.SumMonetariesStartAndIncomes = mMonetaryTotalStart + mIncomesTotal;
            yearReport.SumMonetariesEndAndExpenses = mMonetaryTotalEnd + Math.Abs(mExpensesTotal);
            yearReport.ReportType = mReportType;
            yearReport.BenificiaryType = mBenificiaryType;
            yearReport.TrusteeType = mTrusteeType;

            // For reportId 2, with cash start 10000 and asset start 2500,
            // MonetariesTotalBalanceStart becomes 12500 and SumMonetariesStartAndIncomes is
            // recomputed from it. The asset rows are also appended to the cash lists, while the
            // Assets lists and asset totals stay unchanged.
            if (reportId == 2)
            {
                yearReport.MonetariesTotalBalanceStart = yearReport.MonetariesTotalBalanceStart + yearReport.AssetsTotalBalanceStart;
                yearReport.MonetariesTotalBalanceEnd = yearReport.MonetariesTotalBalanceEnd + yearReport.AssetsTotalBalanceEnd;
                yearReport.SumMonetariesStartAndIncomes = yearReport.MonetariesTotalBalanceStart + mIncomesTotal;
                yearReport.SumMonetariesEndAndExpenses = yearReport.MonetariesTotalBalanceEnd + Math.Abs(mExpensesTotal);
                for (i = 0; i < yearReport.AssetsStart.Count; i++)
                {
                    yearReport.MonetariesStart.Add(yearReport.AssetsStart[i]);
                }
                for (j = 0; j < yearReport.AssetsEnd.Count; j++)
                {
                    yearReport.MonetariesEnd.Add(yearReport.AssetsEnd[j]);
                }
            }

            return yearReport;

        }

        /// <summary>
        /// Marked obsolete with error set to true, so any call fails to compile. GetYearReport
        /// takes the beneficiary from CommonReportHelper.GetBenificiary instead.
        /// </summary>
        [Obsolete("Använd CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId)", true)]
        private BenificiaryDto GetBenificiary()
        {
            DataRow data;

            var benificiaryDto = new BenificiaryDto();
            
            data = mDataManager.SelectBeneficiary(mBenificiaryId, "*");
            

            // If no row is found, every DTO field keeps its default. A mapping failure, such as a
            // column absent from the row, is wrapped in BusinessException.
            if (data != null)
            {
                try
                {
                    benificiaryDto.ID = Convert.ToInt32(data["id"]);

                    benificiaryDto.PersonNo = data["personno"].ToString();
                    benificiaryDto.FirstName = data["firstname"].ToString();
                    benificiaryDto.LastName = data["lastname"].ToString();
                    benificiaryDto.Adress = data["address"].ToString();
                    benificiaryDto.Adress2 = data["address2"].ToString();
                    benificiaryDto.ResidentialAdress = data["residentialaddress"].ToString();
                    benificiaryDto.PostalCode = data["postalcode"].ToString();
                    benificiaryDto.City = data["city"].ToString();
                    benificiaryDto.Country = data["country"].ToString();
                    benificiaryDto.PhoneDay = data["phoneday"].ToString();
                    benificiaryDto.PhoneEvening = data["phoneevening"].ToString();
                    benificiaryDto.PhoneMobile = data["phonemobile"].ToString();
                    benificiaryDto.Email = data["email"].ToString();
                    benificiaryDto.Extra1 = data["extra1"].ToString();
                    benificiaryDto.Extra2 = data["extra2"].ToString();
                    benificiaryDto.TrusteeType = data["trusteetype"].ToString();
                    benificiaryDto.BenificiaryType = data["benificiarytype"].ToString();

                    // An empty residential address falls back to the postal address.
                    if (benificiaryDto.ResidentialAdress.Length == 0)
                    {
                        benificiaryDto.ResidentialAdress = benificiaryDto.Adress;
                    }

                    // Side effect: stores the trustee and beneficiary types on the instance, and
                    // GetYearReport copies these fields into the DTO.
                    mTrusteeType = benificiaryDto.TrusteeType;
                    mBenificiaryType = benificiaryDto.BenificiaryType;
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Utskrift av årsredovisning", ex);
                }
            }
            
            return benificiaryDto;

        }

        /// <summary>
        /// Also obsolete as an error; GetYearReport uses CommonReportHelper.GetTrustee in its
        /// place.
        /// </summary>
        [Obsolete("Använd CommonReportHelper.GetTrustee(ref mDataManager)", true)]
        private TrusteeDto GetTrustee()
        {
            
            DataRow data;

            var trusteeDto = new TrusteeDto();
                        
            data = mDataManager.SelectTrustee("*");

            if (data != null)
            {
                try
                {

                    trusteeDto.ID = Convert.ToInt32(data["id"]);

                    trusteeDto.PersonNo = data["personno"].ToString();
                    trusteeDto.FirstName = data["firstname"].ToString();
                    trusteeDto.LastName = data["lastname"].ToString();
                    trusteeDto.Adress = data["address"].ToString();
                    trusteeDto.Adress2 = data["address2"].ToString();
                    trusteeDto.PostalCode = data["postalcode"].ToString();
                    trusteeDto.City = data["city"].ToString();
                    trusteeDto.Country = data["country"].ToString();
                    trusteeDto.PhoneDay = data["phoneday"].ToString();
                    trusteeDto.PhoneEvening = data["phoneevening"].ToString();
                    trusteeDto.PhoneMobile = data["phonemobile"].ToString();
                    trusteeDto.Email = data["email"].ToString();
                    trusteeDto.Extra1 = data["extra1"].ToString();
                    trusteeDto.Extra2 = data["extra2"].ToString();
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Utskrift av årsredovisning", ex);
                }
            }

            return trusteeDto;
            
        }

        /// <summary>
        /// Turns the stored start and end day numbers into dates inside mYear: day n becomes
        /// January 1 plus n - 1 days. So 1 gives January 1 and 32 gives February 1. A day number
        /// past the year's length rolls into the next year, because AddDays does not clamp.
        /// </summary>
        private ReportPeriodDto GetYear()
        {
            
            DataRow data;

            var year = new ReportPeriodDto();
            
            data = mDataManager.SelectYear(
                mBenificiaryId, mYear, "*");
            
            
            // A missing year row returns the DTO untouched, with Year, BenificiatyId and both
            // dates at their defaults.
            if (data != null)
            {
                try
                {
                    year.Year = mYear;
                    year.BenificiatyId = mBenificiaryId;
                    year.Start = new DateTime(mYear, 1, 1).AddDays(Convert.ToDouble(data["startdayofyear"]) - 1);
                    year.End = new DateTime(mYear, 1, 1).AddDays(Convert.ToDouble(data["enddayofyear"]) - 1);
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Utskrift av årsredovisning", ex);
                }
            }
            

            return year;

        }

        /// <summary>
        /// Maps every cash account row with no day or balance filter and adds each row to both cash
        /// totals, unlike the separate start and end methods.
        /// </summary>
        private ArrayList GetMonetaries()
        {

            DataRowCollection rowsCollection;

            var monetaryList = new ArrayList();

            // The query runs before the try, so a DataManager failure propagates as is; only
            // errors while mapping rows are wrapped. This layout is the same in each list method
            // below.
            rowsCollection = mDataManager.
                SelectAccountsAndAccountTransactions(
                    mBenificiaryId,
                    mYear,
                    AccountType.PlusKonto,
                    "_a.id AS id, " +
                    "_a.name AS name, " +
                    "_a.dayofyear AS dayofyear, " +
                    "_a.verificationno AS verificationno, " +
                    "_a.startingbalance AS startingbalance, " +
                    "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) " +
                    "AS endingbalance, " +
                    "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) -" +
                    " ifnull(_a.startingbalance, 0) AS balancechange");
          

            try
            {
                foreach (DataRow dr in rowsCollection)
                {
                    var monetaryDto = new MonetaryDto
                        {
                            BenificiaryId = mBenificiaryId,
                            Name = dr["name"].ToString(),
                            VerificationNo = dr["verificationno"].ToString(),
                            Year = mYear,
                            DayOfYear = Convert.ToInt32(dr["dayofyear"]),
                            BalanceChange = dr["balancechange"] == DBNull.Value ? 0 : Convert.ToInt32(dr["balancechange"]),
                            StartingBalance =
                                dr["startingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["startingbalance"]),
                            EndingBalance = dr["endingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["endingbalance"])
                        };

                    mMonetaryTotalStart = mMonetaryTotalStart + monetaryDto.StartingBalance;
                    mMonetaryTotalEnd = mMonetaryTotalEnd + monetaryDto.EndingBalance;

                    monetaryList.Add( monetaryDto);
                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av årsredovisning", ex);
            }
            
            return monetaryList;

        }

        /// <summary>
        /// Keeps only accounts whose dayofyear equals pStartday, and adds only their starting
        /// balances to mMonetaryTotalStart; the end total is left to GetMonetariesEnd.
        /// </summary>
        private ArrayList GetMonetariesStart(int pStartday)
        {

            DataRowCollection rowsCollection;

            var monetaryList = new ArrayList();

            rowsCollection = mDataManager.SelectAccountsAndAccountTransactions(
                 mBenificiaryId, 
                 mYear, 
                 AccountType.PlusKonto,
                 "_a.id AS id, " +
                 "_a.name AS name, " +
                 "_a.dayofyear AS dayofyear, " +
                 "_a.verificationno AS verificationno, " +
                 "_a.startingbalance AS startingbalance, " +
                 "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) " +
                 "AS endingbalance, " +
                 "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) -" +
                 " ifnull(_a.startingbalance, 0) AS balancechange");

            try
            {
                foreach (DataRow dr in rowsCollection)
                {
                    // A DBNull dayofyear makes Convert.ToInt32 throw, and the catch wraps that
                    // exception.
                    if (Convert.ToInt32(dr["dayofyear"]) == pStartday)
                    {
                        var monetaryDto = new MonetaryDto
                            {
                                BenificiaryId = mBenificiaryId,
                                Name = dr["name"].ToString(),
                                VerificationNo = dr["verificationno"].ToString(),
                                Year = mYear,
                                DayOfYear = Convert.ToInt32(dr["dayofyear"]),
                                BalanceChange = dr["balancechange"] == DBNull.Value ? 0 : Convert.ToInt32(dr["balancechange"]),
                                StartingBalance =
                                    dr["startingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["startingbalance"]),
                                EndingBalance =
                                    dr["endingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["endingbalance"])
                            };

                        mMonetaryTotalStart = mMonetaryTotalStart + monetaryDto.StartingBalance;

                        monetaryList.Add(monetaryDto);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av årsredovisning", ex);
            }

            return monetaryList;

        }

        /// <summary>
        /// Includes accounts regardless of day, but only when the ending balance is above zero. For
        /// example, balances of 500, 0 and -100 put one row in the list and add 500 to
        /// mMonetaryTotalEnd.
        /// </summary>
        private ArrayList GetMonetariesEnd()
        {

            DataRowCollection rowsCollection;

            var monetaryList = new ArrayList();

            rowsCollection = mDataManager.SelectAccountsAndAccountTransactions(
                 mBenificiaryId, 
                 mYear, 
                 AccountType.PlusKonto,
                 "_a.id AS id, " +
                 "_a.name AS name, " +
                 "_a.dayofyear AS dayofyear, " +
                 "_a.verificationno AS verificationno, " +
                 "_a.startingbalance AS startingbalance, " +
                 "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) " +
                 "AS endingbalance, " +
                 "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) -" +
                 " ifnull(_a.startingbalance, 0) AS balancechange");

            try
            {
                foreach (DataRow dr in rowsCollection)
                {
                    var monetaryDto = new MonetaryDto
                        {
                            BenificiaryId = mBenificiaryId,
                            Name = dr["name"].ToString(),
                            VerificationNo = dr["verificationno"].ToString(),
                            Year = mYear,
                            DayOfYear = Convert.ToInt32(dr["dayofyear"]),
                            BalanceChange = dr["balancechange"] == DBNull.Value ? 0 : Convert.ToInt32(dr["balancechange"]),
                            StartingBalance =
                                dr["startingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["startingbalance"]),
                            EndingBalance =
                                dr["endingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["endingbalance"])
                        };
                    if (monetaryDto.EndingBalance > 0)
                    {
                        mMonetaryTotalEnd = mMonetaryTotalEnd + monetaryDto.EndingBalance;
                        monetaryList.Add(monetaryDto);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av årsredovisning", ex);
            }

            return monetaryList;

        }

        /// <summary>
        /// Asset counterpart of GetMonetaries: every asset row counts toward both asset totals.
        /// </summary>
        private ArrayList GetAssets()
        {

            DataRowCollection rowsCollection;

            var assetsList = new ArrayList();

            rowsCollection = mDataManager.SelectAccountsAndAccountTransactions(
                mBenificiaryId,
                mYear,
                AccountType.Tillgångskonto,
                "_a.id AS id, " +
                "_a.name AS name, " +
                "_a.dayofyear AS dayofyear, " +
                "_a.verificationno AS verificationno, " +
                "_a.startingbalance AS startingbalance, " +
                "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) " +
                "AS endingbalance, " +
                "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) -" +
                " ifnull(_a.startingbalance, 0) AS balancechange");

            try
            {
                foreach (DataRow dr in rowsCollection)
                {
                    var assetDto = new AssetDto
                        {
                            BenificiaryId = mBenificiaryId,
                            BalanceChange = Convert.ToInt32(dr["balancechange"]),
                            StartingBalance =
                                dr["startingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["startingbalance"]),
                            EndingBalance = dr["endingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["endingbalance"]),
                            Name = dr["name"].ToString(),
                            VerificationNo = dr["verificationno"].ToString(),
                            Year = mYear,
                            DayOfYear = Convert.ToInt32(dr["dayofyear"])
                        };
                    mAssetTotalStart = mAssetTotalStart + assetDto.StartingBalance;
                    mAssetTotalEnd = mAssetTotalEnd + assetDto.EndingBalance;

                    assetsList.Add(assetDto);
                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av årsredovisning", ex);
            }

            return assetsList;

        }

        /// <summary>
        /// Asset counterpart of GetMonetariesStart: only rows on the start day are kept, and they
        /// feed mAssetTotalStart.
        /// </summary>
        private ArrayList GetAssetsStart(int pStartday)
        {

            DataRowCollection rowsCollection;

            var assetsList = new ArrayList();

            rowsCollection = mDataManager.SelectAccountsAndAccountTransactions(
                     mBenificiaryId, 
                     mYear, 
                     AccountType.Tillgångskonto,
                     "_a.id AS id, " +
                     "_a.name AS name, " +
                     "_a.dayofyear AS dayofyear, " +
                     "_a.verificationno AS verificationno, " +
                     "_a.startingbalance AS startingbalance, " +
                     "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) " +
                     "AS endingbalance, " +
                     "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) -" +
                     " ifnull(_a.startingbalance, 0) AS balancechange");

            try
            {
                foreach (DataRow dr in rowsCollection)
                {
                    if (Convert.ToInt32(dr["dayofyear"]) == pStartday)
                    {
                        var assetDto = new AssetDto
                            {
                                BenificiaryId = mBenificiaryId,
                                BalanceChange = Convert.ToInt32(dr["balancechange"]),
                                StartingBalance =
                                    dr["startingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["startingbalance"]),
                                EndingBalance =
                                    dr["endingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["endingbalance"]),
                                Name = dr["name"].ToString(),
                                VerificationNo = dr["verificationno"].ToString(),
                                Year = mYear,
                                DayOfYear = Convert.ToInt32(dr["dayofyear"])
                            };
                        mAssetTotalStart = mAssetTotalStart + assetDto.StartingBalance;

                        assetsList.Add(assetDto);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av årsredovisning", ex);
            }

            return assetsList;

        }

        /// <summary>
        /// Asset counterpart of GetMonetariesEnd: rows with an ending balance above zero feed the
        /// list and mAssetTotalEnd.
        /// </summary>
        private ArrayList GetAssetsEnd()
        {

            DataRowCollection rowsCollection;

            var assetsList = new ArrayList();

            rowsCollection = mDataManager.SelectAccountsAndAccountTransactions(
                     mBenificiaryId, 
                     mYear, 
                     AccountType.Tillgångskonto,
                     "_a.id AS id, " +
                     "_a.name AS name, " +
                     "_a.dayofyear AS dayofyear, " +
                     "_a.verificationno AS verificationno, " +
                     "_a.startingbalance AS startingbalance, " +
                     "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) " +
                     "AS endingbalance, " +
                     "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) -" +
                     " ifnull(_a.startingbalance, 0) AS balancechange");

            try
            {
                foreach (DataRow dr in rowsCollection)
                {
                    var assetDto = new AssetDto
                        {
                            BenificiaryId = mBenificiaryId,
                            BalanceChange = Convert.ToInt32(dr["balancechange"]),
                            StartingBalance =
                                dr["startingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["startingbalance"]),
                            EndingBalance = dr["endingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["endingbalance"]),
                            Name = dr["name"].ToString(),
                            VerificationNo = dr["verificationno"].ToString(),
                            Year = mYear,
                            DayOfYear = Convert.ToInt32(dr["dayofyear"])
                        };
                    // Zero and negative ending balances are dropped from both the list and the end
                    // total.
                    if (assetDto.EndingBalance > 0)
                    {
                        mAssetTotalEnd = mAssetTotalEnd + assetDto.EndingBalance;
                        assetsList.Add(assetDto);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av årsredovisning", ex);
            }

            return assetsList;

        }

        /// <summary>
        /// Maps every debt account with no day or balance filter and adds to both debt totals.
        /// Unlike the asset and cash end lists, zero and negative balances are kept and counted.
        /// </summary>
        private ArrayList GetDebts()
        {

            DataRowCollection rowsCollection;

            var debtsList = new ArrayList();

            rowsCollection = mDataManager.SelectAccountsAndAccountTransactions(
                 mBenificiaryId, 
                 mYear, 
                 AccountType.Skuldkonto,
                 "_a.id AS id, " +
                 "_a.name AS name, " +
                 "_a.dayofyear AS dayofyear, " +
                 "_a.verificationno AS verificationno, " +
                 "_a.startingbalance AS startingbalance, " +
                 "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) " +
                 "AS endingbalance, " +
                 "ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) -" +
                 " ifnull(_a.startingbalance, 0) AS balancechange");

            try
            {
                foreach (DataRow dr in rowsCollection)
                {
                    var debtDto = new DebtDto
                        {
                            BenificiaryId = mBenificiaryId,
                            BalanceChange = Convert.ToInt32(dr["balancechange"]),
                            StartingBalance =
                                dr["startingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["startingbalance"]),
                            EndingBalance = dr["endingbalance"] == DBNull.Value ? 0 : Convert.ToInt32(dr["endingbalance"]),
                            Name = dr["name"].ToString(),
                            VerificationNo = dr["verificationno"].ToString(),
                            Year = mYear,
                            PeriodStart = mPeriodStart ,
                            PeriodEnd = mPeriodEnd
                        };
                    mDebtTotalStart = mDebtTotalStart + debtDto.StartingBalance;
                    mDebtTotalEnd = mDebtTotalEnd + debtDto.EndingBalance;

                    debtsList.Add(debtDto);
                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av årsredovisning", ex);
            }

            return debtsList;

        }

        private ArrayList GetIncomes()
        {

            DataRowCollection rowsCollection;
            
            var incomesList = new ArrayList();

            // Passes ">=0" where GetExpenses passes "<0". The amount comes from the total()
            // aggregate, so one returned row's amount can be a sum over several transaction
            // amounts.
            rowsCollection = mDataManager
                .SelectAccountTransactionsAndTransactions(
                    mBenificiaryId, 
                    mYear, ">=0", 
                    true,
                    "_t.id AS id, " +
                    "_t.dayofyear AS dayofyear, " +
                    "_t.name AS name," +
                    "_t.note AS note, " +
                    "MIN(_t.verificationno) AS verificationno, " +
                    "total(_at.amount) AS amount, " +
                    "_at.inbook AS inbook, " +
                    "_at.accountid AS accountid");

            try
            {

                foreach (DataRow row in rowsCollection)
                {
                    var incomeDto = new IncomeDto
                        {
                            ID = mBenificiaryId,
                            DayOfYear = Convert.ToInt32(row["dayofyear"]),
                            Name = row["name"].ToString(),
                            Note = row["note"].ToString(),
                            VerificationNo = GetIncomeAttachmentIdByName(row["name"].ToString()),
                            Amount = Convert.ToInt64(row["amount"]),
                            Inbook = Convert.ToInt32(row["inbook"]),
                            AccountId = Convert.ToInt32(row["accountid"])
                        };
                    // Incomes are summed as returned, without taking absolute values.
                    mIncomesTotal += incomeDto.Amount;

                    incomesList.Add(incomeDto);

                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av årsredovisning", ex);
            }
            
            return incomesList;

        }

        /// <summary>
        /// The lookup is limited to this instance's beneficiary.
        /// </summary>
        private string GetIncomeAttachmentIdByName(string pName)
        {
            return mDataManager.SelectIncomeAttachmentId(pName, mBenificiaryId);
        }

        private string GetExpenseAttachmentIdByName(string pName)
        {
            return mDataManager.SelectExpenseAttachmentId(pName, mBenificiaryId);
        }

        private ArrayList GetExpenses()
        {

            DataRowCollection rowsCollection;

            var expensesList = new ArrayList();

            rowsCollection = mDataManager
                .SelectAccountTransactionsAndTransactions(
                    mBenificiaryId, mYear, "<0", 
                    true,
                    "_t.id AS id, " +
                    "_t.dayofyear AS dayofyear, " +
                    "_t.name AS name,_t.note AS note, " +
                    "MIN(_t.verificationno) AS verificationno, " +
                    "total(_at.amount) AS amount, " +
                    "_at.inbook AS inbook, " +
                    "_at.accountid AS accountid");

            try
            {

                foreach (DataRow row in rowsCollection)
                {
                    var expenseDto = new ExpenseDto
                        {
                            ID = mBenificiaryId,
                            DayOfYear = Convert.ToInt32(row["dayofyear"]),
                            Name = row["name"].ToString(),
                            Note = row["note"].ToString(),
                            VerificationNo = 
                                GetExpenseAttachmentIdByName(row["name"].ToString()),
                            Amount = Math.Abs(Convert.ToInt64(row["amount"])),
                            Inbook = Convert.ToInt32(row["inbook"]),
                            AccountId = Convert.ToInt32(row["accountid"])
                        };
                    mExpensesTotal = mExpensesTotal + expenseDto.Amount;

                    expensesList.Add(expenseDto);
                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av årsredovisning", ex);
            }

            return expensesList;

        }

        /// <summary>
        /// Each returned row overwrites the same DTO, so when the year has several notes the last
        /// row returned wins. With no rows, the DTO keeps its defaults.
        /// </summary>
        private AnnualNoteDto GetAnnualNote()
        {

            DataRowCollection rowsCollection;
            
            var annualNoteDto = new AnnualNoteDto();
            
            rowsCollection = mDataManager.
                SelectAnnualNotes(mBenificiaryId, mYear, "*");

            try
            {

                foreach (DataRow row in rowsCollection)
                {

                    annualNoteDto.ID = Convert.ToInt32(row["id"]);
                    annualNoteDto.Year = mYear;
                    annualNoteDto.BenificiaryId = mBenificiaryId;
                    annualNoteDto.Date = row["note"].ToString();
                    annualNoteDto.Extra1 = row["extra1"].ToString();
                    annualNoteDto.Note = row["note"].ToString();

                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av årsredovisning", ex);
            }

            return annualNoteDto;
            
        }

        /// <summary>
        /// Obsolete as an error as well; GetYearReport uses CommonReportHelper.GetAuthority.
        /// </summary>
        [Obsolete("Använd CommonReportHelper.GetAuthority(ref mDataManager)", true)]
        private AuthorityDto GetAuthority()
        {

            DataRowCollection rowsCollection;

            var authorityDto = new AuthorityDto();

            rowsCollection = mDataManager.
                SelectAuthority(mBenificiaryId, "*");


            try
            {

                // As in GetAnnualNote, each row overwrites the previous one, so only the last
                // authority row returned is kept.
                foreach (DataRow row in rowsCollection)
                {

                    authorityDto.ID = Convert.ToInt32(row["id"]);
                    authorityDto.BenificiaryId = mBenificiaryId;
                    authorityDto.PostalCode = row["postalcode"].ToString();
                    authorityDto.City = row["city"].ToString();
                    authorityDto.Phone = row["phone"].ToString();
                    authorityDto.Name = row["name"].ToString();
                    authorityDto.Adress = row["adress"].ToString();
                }
            }
            catch (Exception ex)
            {
                throw new BusinessException("Utskrift av årsredovisning", ex);
            }

            return authorityDto;

        }
        
    }
}
