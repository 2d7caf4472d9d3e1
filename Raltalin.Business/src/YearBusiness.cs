#region

using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;

#endregion

namespace Raltalin.Business
{
    /// <summary>
    /// Projektnamn: Redovisningsprogram
    /// Filnamn:     YearBusiness.cs
    /// Innehåll:    Affärslagerklass som hanterar affärslogiken för räkenskapsår
    /// </summary>
    public class YearBusiness
    {
        #region Member fields

        /// <summary>
        /// Every data call except GetUsedYears is scoped to this id, so one instance serves exactly
        /// one represented person.
        /// </summary>
        private readonly int mHuvudmanId;

        #endregion Member

        #region Ctor

        public YearBusiness(int pHuvudmanId)
        {
            mHuvudmanId = pHuvudmanId;
        }

        #endregion Ctor

        #region Public methods

        /// <summary>
        /// Adderar ett nytt räkenskapsår
        /// </summary>
        /// <param name="pYearDto">Räkenskapsårsobjekt</param>
        /// <returns>0 = redan finns, -1 = fel, annars nytt index</returns>
        public int Add(ArDto pYearDto)
        {
            // A new YearData is created and disposed per call, so no state or open resource is
            // kept between calls on this object.
            using (var year = new YearData(mHuvudmanId))
            {
                // The result is passed through unchanged; callers must tell 0 (already exists) and
                // -1 (error) apart from a new index.
                return year.Add(pYearDto);
            }
        }

        /// <summary>
        /// Uppdaterar ett räkenskapsår
        /// </summary>
        /// <param name="pYearDto">Räkenskapsårsobjekt</param>
        /// <returns>Uppdaterade rader</returns>
        public int Update(ArDto pYearDto)
        {
            using (var year = new YearData(mHuvudmanId))
            {
                return year.Update(pYearDto);
            }
        }

        /// <summary>
        /// Raderar angivet räkenskapsår
        /// </summary>
        /// <param name="pAr">årtal</param>
        /// <returns>0 = inga hittades, -1 = fel, annars antal funna</returns>
        public int Delete(int pAr)
        {
            using (var year = new YearData(mHuvudmanId))
            {
                // The result is passed through unchanged; 0 means nothing matched and -1 means
                // error, so callers must check both.
                return year.Delete(pAr);
            }
        }

        /// <summary>
        /// GetAllYears
        /// </summary>
        /// <returns>Lista av alla år</returns>
        public List<ArDto> GetAll()
        {
            using (var year = new YearData(mHuvudmanId))
            {
                return year.GetAll();
            }
        }

        /// <summary>
        /// Hämtar ett räkenskapsår
        /// </summary>
        /// <param name="pAr">Räkenskapsår</param>
        /// <returns>Fundet objekt</returns>
        public ArDto GetByYear(int pAr)
        {
            using (var year = new YearData(mHuvudmanId))
            {
                return year.GetByYear(pAr);
            }
        }

        /// <summary>
        /// Hämtar antal aktuella år i databasen
        /// </summary>
        /// <returns>Antal rader</returns>
        public int CountYears()
        {
            using (var year = new YearData(mHuvudmanId))
            {
                return year.CountYears();
            }
        }

        /// <summary>
        /// Hämtar det årtal som har högst värde
        /// </summary>
        /// <returns>Högst funna årsiffra</returns>
        public int GetMostRecent()
        {
            using (var year = new YearData(mHuvudmanId))
            {
                return year.GetMostRecent();
            }
        }

        /// <summary>
        /// Hämta första dagen i räkenskapsåret i form av dagsnummer i året
        /// </summary>
        /// <param name="pAr">Årtal</param>
        /// <returns>Dagsnumret</returns>
        public int GetYearStartday(int pAr)
        {
            using (var year = new YearData(mHuvudmanId))
            {
                // Dereferences the result of GetByYear directly, so a year that GetByYear does not
                // find surfaces here as an exception, not as a return value. DayOfYear is 1-based,
                // e.g. a start of 1 July gives 182 in a normal year and 183 in a leap year.
                return year.GetByYear(pAr).PeriodStartDatum.DayOfYear;
            }
        }

        /// <summary>
        /// Hämta sista dagen i räkenskapsåret i form av dagsnummer i året
        /// </summary>
        /// <param name="pAr">Årtal</param>
        /// <returns>Dagsnummer</returns>
        public int GetYearEndday(int pAr)
        {
            using (var year = new YearData(mHuvudmanId))
            {
                // Same as the start day: no check on the looked-up year, and the day number
                // depends on leap years, e.g. 31 December gives 365 or 366.
                return year.GetByYear(pAr).PeriodSlutDatum.DayOfYear;
            }
        }

        /// <summary>
        /// Hämtar en lista av år som används för bokföring
        /// </summary>
        /// <returns>Lista med år som används</returns>
        public List<int> GetUsedYears()
        {
            // Unlike every other method here, this creates YearData without mHuvudmanId, so the
            // list it returns is not limited to the person this instance was created for.
            using (var year = new YearData())
            {
                return year.GetUsedYears();
            }
        }

        /// <summary>
        /// Hämta föregående år in databasen
        /// </summary>
        /// <param name="pAr">Årtal</param>
        /// <returns>Föregående årtal</returns>
        public int GetPreviousYear(int pAr)
        {
            using (var year = new YearData(mHuvudmanId))
            {
                // The result of SelectPreviousYear is returned as it is, with no handling here for
                // a year that has no predecessor.
                return year.SelectPreviousYear(pAr);
            }
        }

        /// <summary>
        /// Hämta föregående årets rad-id i databasen
        /// </summary>
        /// <param name="pAr">Årtal</param>
        /// <returns>Rad-id för fundet rad</returns>
        public int GetPreviousYearId(int pAr)
        {
            using (var year = new YearData(mHuvudmanId))
            {
                return year.SelectPreviousYearId(pAr);
            }
        }

        /// <summary>
        /// Hämta första året i databasen
        /// </summary>
        /// <returns>Årtal</returns>
        public int GetFirstYear()
        {
            using (var year = new YearData(mHuvudmanId))
            {
                return year.GetFirstYear();
            }
        }

        #endregion
    }
}
