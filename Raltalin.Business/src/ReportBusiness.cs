/*
 * Builds Telerik report documents for one beneficiary by pairing a helper that gathers data from
 * the DataManager with a report class that lays it out. The constructors and the settable Year,
 * StartDay and EndDay properties fix the year, day range and account name that later Get*Report
 * calls pass to their helpers, so these must be set before a report is requested. Each Get*Report
 * method lowercases the requested name to pick a layout, and an unknown name falls back to the
 * standard layout instead of failing. Unlike the other business classes here, failures are not
 * wrapped in BusinessException.
 */
using System;
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Reporting;
using Telerik.Reporting;

namespace Raltalin.Business
{
    public class ReportBusiness
    {
        private readonly DataManager mDataManager;
        private readonly int mBeneficiaryId;
        /// <summary>
        /// Not readonly because the Year property can change it after construction.
        /// </summary>
        private int mYear;
        /// <summary>
        /// First and last day numbers of the reporting period within the year; they stay 0 unless a
        /// constructor taking them or StartDay and EndDay sets them.
        /// </summary>
        private int mFromDay;
        private int mToDay;
        /// <summary>
        /// Account name for the account specification report; only the six-argument constructor
        /// ending in a string sets it, otherwise it is null.
        /// </summary>
        private readonly string mAccountName;

        /// <summary>
        /// Leaves the day range at 0 and IsLocked false, so reports that need a period get 0 for
        /// both days unless StartDay and EndDay are set afterwards.
        /// </summary>
        public ReportBusiness(DataManager dataManager, int beneficiaryId, int year)
        {
            mDataManager = dataManager;
            mBeneficiaryId = beneficiaryId;
            mYear = year;
        }


        public ReportBusiness(DataManager dataManager, int beneficiaryId, int year, bool pIsLocked)
        {
            mDataManager = dataManager;
            mBeneficiaryId = beneficiaryId;
            mYear = year;
            IsLocked = pIsLocked;
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="ReportBusiness"/> class.
        /// </summary>
        /// <param name="dataManager">A reference to <see cref="DataManager"/> used for database access.</param>
        /// <param name="beneficiaryId">A record id, as represented in database.</param>
        /// <param name="year">A valid year as represented in database.</param>
        /// <param name="startDay">Db startday in year.</param>
        /// <param name="toDay">Db endday in year.</param>
        public ReportBusiness(DataManager dataManager, int beneficiaryId, int year, int startDay, int toDay)
        {
            mDataManager = dataManager;
            mBeneficiaryId = beneficiaryId;
            mYear = year;
            mFromDay = startDay;
            mToDay = toDay;
        }


        /// <summary>
        /// Constructs a new instance of the <see cref="ReportBusiness"/> class.
        /// </summary>
        /// <param name="dataManager">A reference to <see cref="DataManager"/> used for database access.</param>
        /// <param name="beneficiaryId">A record id, as represented in database.</param>
        /// <param name="year">A valid year as represented in database.</param>
        /// <param name="startDay">Db startday in year.</param>
        /// <param name="toDay">Db endday in year.</param>
        /// <param name="accountName">A valid account name.</param>
        public ReportBusiness(DataManager dataManager, int beneficiaryId, int year, int startDay, int toDay, string accountName)
        {
            mDataManager = dataManager;
            mBeneficiaryId = beneficiaryId;
            mYear = year;
            mFromDay = startDay;
            mToDay = toDay;
            mAccountName = accountName;
        }


        /// <summary>
        /// Constructs a new instance of the <see cref="ReportBusiness"/> class.
        /// </summary>
        /// <param name="dataManager">A reference to <see cref="DataManager"/> used for database access.</param>
        /// <param name="beneficiaryId">A record id, as represented in database.</param>
        /// <param name="year">A valid year as represented in database.</param>
        /// <param name="startDay">Db startday in year.</param>
        /// <param name="toDay">Db endday in year.</param>
        /// <param name="pIsLocked">Whether the year is locked.</param>
        public ReportBusiness(DataManager dataManager, int beneficiaryId, int year, int startDay, int toDay, bool pIsLocked)
        {
            mDataManager = dataManager;
            mBeneficiaryId = beneficiaryId;
            mYear = year;
            mFromDay = startDay;
            mToDay = toDay;
            IsLocked = pIsLocked;
        }

        public IReportDocument GetYearReport(string pReportName, ReportType pReportType)
        {
            // Only this method passes the report type on to its helper.
            YearReportHelper lrHelper = new YearReportHelper(mDataManager, mYear, mBeneficiaryId, pReportType);
            // ToLower makes the match case-insensitive, so "Standard2" picks the second layout; a
            // null name throws NullReferenceException before any case is tried.
            switch (pReportName.ToLower())
            {
                case "standard":
                    // The layout number passed to GetYearReport matches the report class: 1 for
                    // the standard layout, 2 for standard2.
                    return new rptYearReport_standard(lrHelper.GetYearReport(1));
                case "standard2":
                    return new rptYearReport_standard2(lrHelper.GetYearReport(2));
            }
            // Any other name, such as an empty string, gets the standard layout with layout number
            // 1.
            return new rptYearReport_standard(lrHelper.GetYearReport(1));
        }

        public IReportDocument GetAssetReport(string pReportName, ReportType pReportType)
        {
            AssetReportHelper lrHelper = new AssetReportHelper(mDataManager, mYear, mBeneficiaryId);
            switch (pReportName.ToLower())
            {
                case "standard":
                    return new AssetReport_standard(lrHelper.GetYearReport());
            }
            return new AssetReport_standard(lrHelper.GetYearReport());
        }

        public IReportDocument GetAttachmentReport(string pReportName, ReportType pReportType)
        {
            AttachmentReportHelper lrHelper = new AttachmentReportHelper(mDataManager, mYear, mBeneficiaryId);
            switch (pReportName.ToLower())
            {
                case "standard":
                    return new rptAttachmentReport(lrHelper.GetReport());
            }
            return new rptAttachmentReport(lrHelper.GetReport());
        }

        public IReportDocument GetDependantReport(string pReportName, ReportType pReportType)
        {
            // Dependants are gathered for the beneficiary alone; neither the year nor the day
            // range reaches this helper.
            DependantReportHelper lrHelper = new DependantReportHelper(mDataManager, mBeneficiaryId);
            switch (pReportName.ToLower())
            {
                case "standard":
                    return new rptDependantsReport(lrHelper.GetReport());
            }
            return new rptDependantsReport(lrHelper.GetReport());
        }

        public IReportDocument GetDiariumReport(string pReportName, ReportType pReportType)
        {
            DiariumReportHelper lrHelper = new DiariumReportHelper(mDataManager, mBeneficiaryId, mYear);
            switch (pReportName.ToLower())
            {
                case "standard":
                    return new rptDiarium_standard(lrHelper.GetReport());
            }
            return new rptDiarium_standard(lrHelper.GetReport());
        }

        public IReportDocument GetDrivelogReport(string pReportName, ReportType pReportType)
        {
            DrivelogReportHelper lrHelper = new DrivelogReportHelper(mDataManager, mBeneficiaryId, mYear);
            switch (pReportName.ToLower())
            {
                case "standard":
                    return new rptDrivelog_standard(lrHelper.GetReport());
            }
            return new rptDrivelog_standard(lrHelper.GetReport());
        }

        public IReportDocument GetAccountSpecificationReport(string pReportName, ReportType pReportType)
        {
            // This helper is the only one given the account name, and it also takes the day range,
            // so both must be set before calling.
            AccountSpecificationReportHelper lrHelper = new AccountSpecificationReportHelper(mDataManager, mYear, mAccountName, mFromDay, mToDay, mBeneficiaryId);
            string mFilterAmount;
            // The report type is mapped to a comparison string for the amount: ">=0" for income,
            // "<0" for expenses, and an empty string for all accounts and any other type. For
            // example, KontospecifikationUtgift yields "<0", which is handed unchanged to the
            // helper's GetReport.
            switch (pReportType)
            {
                case ReportType.KontospecifikationInkomst:
                    mFilterAmount = ">=0";
                    break;
                case ReportType.KontospecifikationUtgift:
                    mFilterAmount = "<0";
                    break;
                case ReportType.KontoSpecifikationAlla:
                    mFilterAmount = "";
                    break;
                default:
                    mFilterAmount = "";
                    break;
            }
            switch (pReportName.ToLower())
            {
                case "standard":
                    return new rptAccountSpecification(lrHelper.GetReport(mFilterAmount));
            }
            return new rptAccountSpecification(lrHelper.GetReport(mFilterAmount));
        }

        public IReportDocument GetAccountBookReport(string pReportName, ReportType pReportType, int accountId)
        {
            // The account id is supplied per call and not stored, so one instance can produce
            // books for several accounts over the same period.
            AccountBookReportHelper lrHelper = new AccountBookReportHelper(mDataManager, mYear, mFromDay, mToDay, mBeneficiaryId);
            switch (pReportName.ToLower())
            {
                case "standard":
                    return new rptAccountBook2(lrHelper.GetReportByAccount(accountId));
            }
            return new rptAccountBook2(lrHelper.GetReportByAccount(accountId));
        }

        public IReportDocument GetYearSummaryAccountReport(string pReportName, string pType)
        {
            // pType is handed straight to the helper ahead of the data manager; this method does
            // not check its value.
            SummaryYearAccountReportHelper lrHelper = new SummaryYearAccountReportHelper(pType, mDataManager, mYear, mBeneficiaryId);
            switch (pReportName.ToLower())
            {
                case "standard":
                    return new rptYearSummaryAccounts(lrHelper.GetReport());
            }
            return new rptYearSummaryAccounts(lrHelper.GetReport());

        }

        /// <summary>
        /// No helper or database access is involved: the report is laid out directly from the
        /// caller's description object.
        /// </summary>
        public IReportDocument GetAnnualReport(string pReportName, YearDescriptionDto pYearDescriotionDto)
        {
            switch (pReportName.ToLower())
            {
                case "standard":
                    return new rptYearDescription_standard(pYearDescriotionDto);
            }
            return new rptYearDescription_standard(pYearDescriotionDto);
        }

        public int Year
        {
            get { return mYear; }
            set { mYear = value; }
        }

        /// <summary>
        /// StartDay and EndDay read and write the same fields the day-range constructors fill, so
        /// changing them affects the next report this instance builds.
        /// </summary>
        public int StartDay
        {
            get { return mFromDay; }
            set { mFromDay = value; }
        }

        public int EndDay
        {
            get { return mToDay; }
            set { mToDay = value; }
        }

        /// <summary>
        /// Set only by the two constructors taking pIsLocked, otherwise false.
        /// </summary>
        public bool IsLocked { get; set; }
    }
}
