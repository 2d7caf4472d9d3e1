/*
 * Periods grouped by HuvudmanId. Most methods open a PeriodData for a single call and return its
 * result, while Delete, GetAllByYear and GetPreviousPeriod combine several reads. Delete renumbers
 * the periods left in the same year through GetAllByYear and Update, and each of those opens its
 * own PeriodData while Delete's is still open. GetPeriodStartDate and GetPeriodEndday return
 * day-of-year numbers rather than dates.
 */
using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    public class PeriodBusiness
    {
        public int Add(PeriodDto pPeriodDto)
        {
            using (var data = new PeriodData())
            {
                return data.Add(pPeriodDto);
            }
        }

        public int Update(PeriodDto pPeriodDto)
        {
            using (var data = new PeriodData())
            {
                return data.Update(pPeriodDto);
            }
        }

        /// <summary>
        /// The period is read before it is deleted because its HuvudmanId and Ar are needed
        /// afterwards to find its year. Renumbering runs only when Delete reports a result greater
        /// than 0.
        /// </summary>
        public int Delete(int pPeriodId)
        {
            using (var data = new PeriodData())
            {
                var period = data.GetById(pPeriodId);
                var result = data.Delete(pPeriodId);
                if (result > 0)
                {
                    // Renumbers in list order, counting down to 1. With three periods left in the
                    // year, the first one listed becomes 3, the second 2 and the last 1.
                    var periodList = GetAllByYear(period.HuvudmanId, period.Ar);
                    var count = periodList.Count;
                    foreach (var per in periodList)
                    {
                        per.PeriodNr = count;
                        Update(per);
                        count--;
                    }
                }
                return result;
            }
        }

        public List<PeriodDto> GetAll(int pHuvudmanId)
        {
            using (var data = new PeriodData())
            {
                return data.GetAll(pHuvudmanId);
            }
        }
        /// <summary>
        /// Filters GetAll in memory by Ar and keeps the order PeriodData returned. A huvudman or
        /// year with no periods gives an empty list.
        /// </summary>
        public List<PeriodDto> GetAllByYear(int pHuvudmanId, int pYear)
        {
            using (var data = new PeriodData())
            {
                var list = data.GetAll(pHuvudmanId);
                var returnList = new List<PeriodDto>();
                foreach (var per in list)
                {
                    if (per.Ar == pYear)
                    {
                        returnList.Add(per);
                    }
                }
                return returnList;
            }
        }

        public PeriodDto GetById(int pPeriodId)
        {
            using (var data = new PeriodData())
            {
                return data.GetById(pPeriodId);
            }
        }
        
        public PeriodDto GetCurrentPeriod(int pHuvudmanId)
        {
            using (var data = new PeriodData())
            {
                return data.GetCurrentPeriod(pHuvudmanId);
            }
        }

        public int CountPeriods(int pHuvudmanId)
        {
            using (var data = new PeriodData())
            {
                return data.CountPeriods(pHuvudmanId);
            }
        }

        public PeriodBusiness()
        {
        }

        public int GetMostRecentYear(int pHuvudmanId)
        {
            using (var data = new PeriodData())
            {
                return data.GetMostRecentYear(pHuvudmanId);
            }
        }

        /// <summary>
        /// Returns the start date's DayOfYear, for example 1 for a period that starts on the first
        /// day of the year; GetPeriodEndday does the same with the end date.
        /// </summary>
        public int GetPeriodStartDate(int pPeriodId)
        {
            using (var data = new PeriodData())
            {
                var start = data.GetById(pPeriodId).PeriodStartDatum;
                return start.DayOfYear;
            }
        }
        public int GetPeriodEndday(int pId)
        {
            using (var data = new PeriodData())  
            {
                var slutPeriod = data.GetById(pId).PeriodSlutDatum;
                return slutPeriod.DayOfYear;
            }
        }
        
        /// <summary>
        /// count is incremented before the comparison, so list[count] is the entry right after the
        /// match. For a list [A, B, C] and B's id, count is 2 and C is returned. A match on the
        /// last entry returns that same period, and an id not in the list returns null.
        /// </summary>
        public PeriodDto GetPreviousPeriod(int pPeriodId)
        {
            using (var data = new PeriodData())
            {
                var hm = data.GetById(pPeriodId).HuvudmanId;
                var list = data.GetAll(hm);
                var count = 0;
                foreach (var per in list)
                {
                    count++;
                    if (per.PeriodId == pPeriodId)
                    {
                        if (list.Count > count)
                        {
                            return list[count];
                        }
                        return per;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Combines GetFirstYear with period number 1 to look up the earliest period of the
        /// huvudman.
        /// </summary>
        public PeriodDto GetFirstPeriod(int pHuvudmanId)
        {
            using (var data = new PeriodData())
            {
                return data.GetByYearAndPeriodNr(pHuvudmanId, GetFirstYear(pHuvudmanId), 1);
            }
        }

        public int GetPreviousPeriodId(int pHuvudmanId, int pAr)
        {
            using (var data = new PeriodData())
            {
                return data.SelectPreviousPeriodId(pHuvudmanId, pAr);
            }
        }

        public int GetFirstYear(int pHuvudmanId)
        {
            using (var data = new PeriodData())
            {
                return data.GetFirstYear(pHuvudmanId);
            }
        }

        public int GetYearByPeriodId(int pPeriodId)
        {
            using (var data = new PeriodData())
            {
                return data.GetPeriodYearByPeriodId(pPeriodId);
            }
        }
    }
}
