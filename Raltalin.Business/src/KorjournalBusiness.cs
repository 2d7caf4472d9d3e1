using System;
using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Enums;

namespace Raltalin.Business
{
    /// <summary>
    /// Thin wrapper over KorjournalData. The GetAll overloads differ only in parameter types: an
    /// enum sort order, an int period ID, or a huvudman with a date range.
    /// </summary>
    public class KorjournalBusiness
    {
        /// <summary>
        /// Get all korjournal posts from the database.
        /// </summary>
        /// <param name="pSorteringsordning">Order in which to order the presentation</param>
        /// <returns>List of all korjournal posts</returns>
        public List<KorjournalDto> GetAll(CommonEnums.Sorteringsordning pSorteringsordning)
        {
            using (KorjournalData business = new KorjournalData())
            {
                return business.GetAll(pSorteringsordning);
            }
        }

        /// <summary>
        /// Get all korjournal posts from the database.
        /// </summary>
        /// <param name="pPeriodId">Period Id</param>
        /// <returns>List of all korjournal posts</returns>
        public List<KorjournalDto> GetAll(int pPeriodId)
        {
            using (KorjournalData business = new KorjournalData())
            {
                // An int here is treated as a period ID. A sort-order value would resolve to the
                // enum overload instead.
                return business.GetAll(pPeriodId);
            }
        }

        /// <summary>
        /// Get all korjournal posts that exists in the database.
        /// </summary>
        /// <param name="pFromDate">Datum, fr?n</param>
        /// <param name="pToDate">Datum, till</param>
        /// <param name="pSorteringsordning">Sorteringsordning</param>
        /// <returns>List of all korjournal posts</returns>
        public List<KorjournalDto> GetAll(int pHuvudmanId, DateTime pFromDate, DateTime pToDate, CommonEnums.Sorteringsordning pSorteringsordning)
        {
            using (KorjournalData business = new KorjournalData())
            {
                // The data layer applies both date bounds together with the huvudman filter and
                // the sort order.
                return business.GetAll(pHuvudmanId, pFromDate, pToDate, pSorteringsordning);
            }
        }

        /// <summary>
        /// Get korjournal post matching ID.
        /// </summary>
        /// <param name="pId">Id of the korjournal post</param>
        /// <returns>KorjournalDto</returns>
        public KorjournalDto GetById(int pId)
        {
            using (KorjournalData business = new KorjournalData())
            {
                return business.GetById(pId);
            }
        }
        
        /// <summary>
        /// Add korjournal post in to the database.
        /// </summary>
        /// <param name="pKorjournalDto">KorjournalDto</param>
        /// <returns>Rows affected</returns>
        public int Add(KorjournalDto pKorjournalDto)
        {
            using (KorjournalData business = new KorjournalData())
            {
                return business.Add(pKorjournalDto);
            }
        }

        /// <summary>
        /// Update korjournal post in the database.
        /// </summary>
        /// <param name="pKorjournalDto">KorjournalDto</param>
        /// <returns>Rows affected</returns>
        public int Update(KorjournalDto pKorjournalDto)
        {
            using (KorjournalData business = new KorjournalData())
            {
                return business.Update(pKorjournalDto);
            }
        }

        /// <summary>
        /// Delete korjournal post in from database.
        /// </summary>
        /// <param name="pId">Id of post to be deleted</param>
        /// <returns>Rows affected</returns>
        public int Delete(int pId)
        {
            using (KorjournalData business = new KorjournalData())
            {
                return business.Delete(pId);
            }
        }
    }
}
