/*
 * Manages the yearly accounts of one beneficiary as DataRows: preparing a new year row, saving it
 * as new or as an update, deleting, counting and listing years. CreateYear uses MostRecentYear to
 * pick the next year number. CreateNewYear and UpdateYear each count existing rows for that year
 * before saving, so a new year is refused if it exists and an update is refused if it does not.
 * Every failure, including these checks, is rethrown as a BusinessException with a context
 * message.
 */
using System;
using System.Data;
using Raltalin.Data;
using Raltalin.Utilities;

namespace Raltalin.Business
{
    public class YearsBusiness
    {
        private readonly DataManager mDataManager;
        private readonly int mBeneficiaryId;

        public YearsBusiness(DataManager dataManager, int beneficiaryId)
        {
            mDataManager = dataManager;
            mBeneficiaryId = beneficiaryId;
        }

        #region Methods
        /// <summary>
        /// Returns a row that is not written here; CreateNewYear is the method that checks and
        /// saves a new year.
        /// </summary>
        public DataRow CreateYear()
        {
            try
            {
                DataRow row = mDataManager.CreateYear();
                // MostRecentYear returns 0 when no year exists, which selects the current calendar
                // year; otherwise the year after the latest is used, so a latest year Y gives Y +
                // 1.
                int yearToGenerate = MostRecentYear;
                if (yearToGenerate == 0)
                {
                    yearToGenerate = DateTime.Today.Year;
                }
                else
                {
                    yearToGenerate++;
                }
                row.BeginEdit();
                row["beneficiaryid"] = mBeneficiaryId;
                row["year"] = yearToGenerate;
                // The period spans the whole year, from day 1 to the last day number computed for
                // the chosen year, and the year starts unlocked.
                row["startdayofyear"] = 1;
                row["enddayofyear"] = CalenderUtility.GetLastDayInYear(yearToGenerate);
                row["locked"] = 0;
                row.EndEdit();

                return row;
            }
            catch (Exception e)
            {
                throw new BusinessException("Skapa årsräkning", e);
            }
        }

        public int CreateNewYear(DataRow row)
        {
            try
            {
                int count = mDataManager.SelectYearScalar(mBeneficiaryId, Convert.ToInt32(row["year"]), "COUNT(*)");

                // The check runs before saving, so this method refuses a year the beneficiary
                // already has; the thrown exception is caught just below and becomes the inner
                // exception of the BusinessException.
                if (count > 0)
                {
                    throw new Exception("Året finns redan registrerat för vald huvudman.");
                }

                return mDataManager.UpdateYear(row);
            }
            catch (Exception e)
            {
                throw new BusinessException("Skapa ny årsräkning", e);
            }
        }

        public int UpdateYear(DataRow row)
        {
            try
            {
                // A missing or DBNull year in the row makes Convert.ToInt32 throw, and that is
                // wrapped like any other failure.
                int count = mDataManager.SelectYearScalar(mBeneficiaryId, Convert.ToInt32(row["year"]), "COUNT(*)");

                // Both this method and CreateNewYear save through the same DataManager.UpdateYear
                // call; only this existence check tells them apart.
                if (count < 1)
                {
                    throw new Exception("Det finns ingen årsräkning registrerad att uppdatera.");
                }

                return mDataManager.UpdateYear(row);
            }
            catch (Exception e)
            {
                throw new BusinessException("Uppdatera årsräkning", e);
            }
        }


        public void DeleteYear(int year)
        {
            try
            {
                mDataManager.DeleteYear(mBeneficiaryId, year);
            }
            catch (Exception e)
            {
                throw new BusinessException("Ta bort årsräkning", e);
            }
        }

        #endregion Methods

        #region Properties

        public int YearCount
        {
            get 
            {
                try
                {
                    return mDataManager.SelectYearScalar(mBeneficiaryId, "COUNT(*)");
                }
                catch (Exception e)
                {
                    throw new BusinessException("Räkna årsräkningar", e);
                }
            }
        }

        public DataRowCollection Years
        {
            get 
            {
                try
                {
                    // The year is selected twice, once under the alias id, and the day columns are
                    // renamed to startday and endday.
                    return mDataManager.SelectYears(mBeneficiaryId, "year AS id, year, startdayofyear AS startday, enddayofyear AS endday, locked");
                }
                catch (Exception e)
                {
                    throw new BusinessException("Hämta årsräkningslista", e);
                }
            }
        }

        public int MostRecentYear
        {
            get
            {
                try
                {
                    DataRowCollection rows = mDataManager.SelectYears(mBeneficiaryId, "MAX(year)");
                    // MAX over no rows still yields a single row whose value is DBNull, which is
                    // reported as 0.
                    object obj = rows[0][0];
                    if (DBNull.Value.Equals(obj))
                    {
                        return 0;
                    }
                    else
                    {
                        return Convert.ToInt32(obj);
                    }
                }
                catch (Exception e)
                {
                    throw new BusinessException("Hämta senaste årsräkning", e);
                }
            }
        }
        #endregion Properties

        public DataRow GetYear(int pYear)
        {
            try
            {
                return mDataManager.SelectYear(mBeneficiaryId, pYear, "id,beneficiaryid, year, startdayofyear, enddayofyear, locked");
            }
            catch (Exception e)
            {
                throw new BusinessException("Hämta årsräkning", e);
            }
        }
    }
}
