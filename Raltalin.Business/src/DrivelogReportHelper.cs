/*
 * Builds a mileage-log report for one represented person and one year. GetReport fetches the
 * person through CommonReportHelper, then GetLogs turns each drive-log row into a DrivelogDto. The
 * allowance for each log is its distance times the per-unit rate, and return journeys are doubled.
 * GetLogs also adds every row into distance and allowance totals held in instance fields.
 * GetReport copies those fields after calling GetLogs, so the two methods share state and depend
 * on that call order.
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
    /// <summary>
    /// Builds the mileage log report; the allowance per distance unit is read from settings once,
    /// in the constructor.
    /// </summary>
    public class DrivelogReportHelper
    {
        private readonly int mAllowance;
        private readonly int mBenificiaryId;
        /// <summary>
        /// Both totals are written only by GetLogs and read only by GetReport; they start at zero
        /// with the instance.
        /// </summary>
        private int mAllowanceTotal;
        private DataManager mDataManager;
        private int mDistanceTotal;
        private readonly int mYear;

        public DrivelogReportHelper(DataManager pDataManager, int pBenificiaryId, int pYear)
        {
            mDataManager = pDataManager;
            mBenificiaryId = pBenificiaryId;
            mYear = pYear;
            // Converting to int drops any fraction of the configured allowance.
            mAllowance = Convert.ToInt32(SettingsTool.DrivelogCompensation(pDataManager));
        }

        /// <summary>
        /// Logs must be built before the totals are copied, because GetLogs fills them.
        /// </summary>
        public DrivelogReportDto GetReport()
        {
            var report = new DrivelogReportDto
                       {
                            Benificiary = CommonReportHelper.GetBenificiary(ref mDataManager, mBenificiaryId)
                        };
            // The id is copied from the person object CommonReportHelper returned, not from
            // mBenificiaryId.
            report.BenificiatyId = report.Benificiary.ID;
            report.Logs = GetLogs();
            report.AllowanceKm = mAllowance;
            report.Year = mYear;
            report.AllowanceTotal = mAllowanceTotal;
            report.DistanceTotal = mDistanceTotal;
            return report;
        }

        private ArrayList GetLogs()
        {
            var logsList = new ArrayList();
            // The query runs outside the try, so a failure here is not wrapped in
            // BusinessException.
            DataRowCollection rows = mDataManager.SelectDrivelogs(mBenificiaryId, mYear, "*");
            try
            {
                foreach (DataRow row in rows)
                {
                    // A null dayofyear gives DayOfYear 0 and an empty Date instead of throwing.
                    // Otherwise day 32 maps to 1 January plus 31 days, which is 1 February.
                    // Allowance is computed from the row's single-leg distance, for example 15 * 2
                    // = 30.
                    var drivelogDto = new DrivelogDto
                                          {
                                              ID = Convert.ToInt32(row["id"]), 
                                              Name = row["name"].ToString(),
                                              Information = row["information"].ToString(), 
                                              Year = mYear, 
                                              DayOfYear = row["dayofyear"] == DBNull.Value ? 0 : Convert.ToInt32(row["dayofyear"]), 
                                              Date = row["dayofyear"] == DBNull.Value ? string.Empty : new DateTime(mYear, 1, 1).AddDays(Convert.ToInt32(row["dayofyear"]) - 1).ToShortDateString(), 
                                              BenificiaryId = mBenificiaryId, 
                                              DriveFrom = row["drivefrom"].ToString(), 
                                              DriveTo = row["driveto"].ToString(), 
                                              Distance = Convert.ToInt32(row["distance"]), 
                                              Allowance = Convert.ToInt32(row["distance"])*mAllowance, 
                                              ReturnJourney = Convert.ToBoolean(row["returnjourney"])
                                          };
                    // A return journey doubles both distance and allowance, so 15 km at 2 gives 30
                    // km and 60.
                    if (drivelogDto.ReturnJourney)
                    {
                        drivelogDto.Allowance = drivelogDto.Allowance*2;
                        drivelogDto.Distance = drivelogDto.Distance*2;
                    }
                    // Totals add up across calls, so a second GetReport on the same instance
                    // counts every row twice.
                    mDistanceTotal = mDistanceTotal + drivelogDto.Distance;
                    mAllowanceTotal = mAllowanceTotal + drivelogDto.Allowance;
                    logsList.Add(drivelogDto);
                }
            }
            catch (Exception ex)
            {
                // A failed conversion in any row, such as a null distance, is rethrown here with
                // the original exception inside. Rows handled before it have already been added to
                // the totals.
                throw new BusinessException("Utskrift av körjournal", ex);
            }
            return logsList;
        }
    }
}
