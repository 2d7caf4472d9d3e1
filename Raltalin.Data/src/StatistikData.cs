/*
 * Reads one beneficiary's transactions for a given year through DataManager and maps each result
 * row to a TransaktionDto. Both methods bind the same two integer parameters, year and huvudmanid,
 * and run SELECT_FROM_VIEW_TRANS1. Each walks the reader once and disposes it before returning.
 * Any exception raised on the way is caught and rethrown as a DataException that carries only the
 * original message text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Dto;
using Raltalin.Utilities;

namespace Raltalin.Data
{
    public class StatistikData : DataBase
    {
        /// <summary>
        /// Hämtar en från viewet Transaktioner1 som innehåller en huvudmans samtliga transkationer från ett visst år
        /// </summary>
        /// <param name="pAr">Vilket år som ska hämtas</param>
        /// <param name="pHuvudmanId">Huvdmannen som ska hämtas för</param>
        /// <returns>Returnerar en lista av typen TransaktionDto</returns>
        public List<TransaktionDto> GetFromViewTrans1(int pAr, int pHuvudmanId)
        {
            List<TransaktionDto> r = new List<TransaktionDto>();
            try
            {
                // The parameter names year and huvudmanid must match the placeholders used in
                // SELECT_FROM_VIEW_TRANS1.
                List<SQLiteParameter> p = new List<SQLiteParameter>
                {
                    new SQLiteParameter("year", SQLiteType.Integer) {Value = pAr},
                    new SQLiteParameter("huvudmanid", SQLiteType.Integer) {Value = pHuvudmanId}
                };

                IDataReader read = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_FROM_VIEW_TRANS1, p);

                while (read.Read())
                {
                    // HuvudmanId is copied from the argument rather than read from a column, the
                    // amount comes from the Summa column, and Datum is rebuilt from the separate
                    // year and dayofyear columns. A DBNull in any numeric column makes Convert
                    // throw, and that lands in the catch below.
                    TransaktionDto t = new TransaktionDto
                    {
                        ID = Convert.ToInt32(read["id"]),
                        BankkontoId = Convert.ToInt32(read["accountid"]),
                        Bankkontonamn = read["accountname"].ToString(),
                        HuvudmanId = pHuvudmanId,
                        Belopp = Convert.ToDouble(read["Summa"]),
                        Datum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(Convert.ToInt32(read["year"]), Convert.ToInt32(read["dayofyear"])),
                        Postnamn = read["name"].ToString()
                    };
                    r.Add(t);
                }

                // The reader is closed before the list is returned, since every row has already
                // been copied into a DTO.
                read.Dispose();
                return r;
            }
            catch (Exception e)
            {
                // Only e.Message is passed on, so the original exception type and stack trace are
                // not kept.
                throw new DataException(string.Format("Fel från StatistikData.GetFromView1() Felmeddelande:{0}", e.Message));
            }
        }

        /// <summary>
        /// Läser en viss huvudmans transaktioner för ett år. Någon summering per månad görs inte.
        /// </summary>
        /// <param name="pAr">Aktuellt år</param>
        /// <param name="pHuvudmanId">Huvudmannens id</param>
        /// <returns>En tom lista av typen TransaktionManadTotaltDto</returns>
        public List<TransaktionManadTotaltDto> GetTransaktionerManaderTotalt(int pAr, int pHuvudmanId)
        {
            List<TransaktionManadTotaltDto> r = new List<TransaktionManadTotaltDto>();
            List<TransaktionDto> a = new List<TransaktionDto>();
            try
            {
                List<SQLiteParameter> p = new List<SQLiteParameter>
                {
                    new SQLiteParameter("year", SQLiteType.Integer) {Value = pAr},
                    new SQLiteParameter("huvudmanid", SQLiteType.Integer) {Value = pHuvudmanId}
                };

                IDataReader read = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_FROM_VIEW_TRANS1, p);

                while (read.Read())
                {
                    TransaktionDto t = new TransaktionDto
                    {
                        ID = Convert.ToInt32(read["id"]),
                        BankkontoId = Convert.ToInt32(read["accountid"]),
                        Bankkontonamn = read["accountname"].ToString(),
                        HuvudmanId = pHuvudmanId,
                        Belopp = Convert.ToDouble(read["amount"]),
                        Datum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(Convert.ToInt32(read["year"]), Convert.ToInt32(read["dayofyear"])),
                        Postnamn = read["name"].ToString()
                    };
                    a.Add(t);
                }

                read.Dispose();
                return r;
                
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från StatistikData.GetTransaktionerManaderTotalt() Felmeddelande:{0}", e.Message));
            }
        }
    }
}
