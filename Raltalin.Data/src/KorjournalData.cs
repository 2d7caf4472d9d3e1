/*
 * Reads and writes drive-log entries in a SQLite database through DataManager, copying each result
 * row's columns onto a KorjournalDto. The three GetAll overloads return lists: all entries, one
 * period's entries, or one beneficiary's entries within a date window. GetById returns one entry
 * or null, and Add, Update and Delete run write statements whose parameter lists come from
 * BuildAddParameters and BuildUpdateParameters. Every method except those two static builders
 * catches any exception and throws a DataException that names the method and carries only the
 * original message text. No state is kept between calls; each call runs its own statement.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Devart.Data.SQLite;

using Raltalin.Constants;
using Raltalin.Dto;
using Raltalin.Enums;

namespace Raltalin.Data
{
    public class KorjournalData : DataBase
    {
        /// <summary>
        /// Hämtar en lista med alla Korjournaler från databasen.
        /// </summary>
        /// <param name="pSorteringsordning"></param>
        /// <returns>En korjournallista med alla objekt.</returns>
        public List<KorjournalDto> GetAll(CommonEnums.Sorteringsordning pSorteringsordning)
        {
            var korjournalLista = new List<KorjournalDto>();
            // Ascending is the default, and only Fallande switches to DESC, so any other enum
            // value sorts ascending.
            string sortorder = "ASC";
            if (pSorteringsordning == CommonEnums.Sorteringsordning.Fallande)
            {
                sortorder = "DESC";
            }

            try
            {
                // The direction is appended straight after the statement text with no separator,
                // so SELECT_DRIVELOG_ALL must end at a point where ASC or DESC forms valid SQL.
                IDataReader reader = DataManager.ExecuteReaderCommand(string.Format("{0}{1}", SqlStatements.SELECT_DRIVELOG_ALL, sortorder));
                // With no matching rows the loop never runs and an empty list is returned, never
                // null.
                while (reader.Read())
                {
                    // Numeric, date and boolean columns go through Convert, so a NULL in any of
                    // them throws, and the whole call fails as a DataException rather than
                    // returning part of the list. If the boolean column comes back as a number,
                    // any non-zero value reads as true.
                    var korjournalDto = new KorjournalDto
                    {
                        Id = Convert.ToInt32(reader["id"]),
                        HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
                        PeriodId = Convert.ToInt32(reader["periodid"]),
                        Namn = reader["name"].ToString(),
                        Information = reader["information"].ToString(),
                        Fran = reader["drivefrom"].ToString(),
                        Till = reader["driveto"].ToString(),
                        Datum = Convert.ToDateTime(reader["createddate"]),
                        Distans = Convert.ToInt32(reader["distance"]),
                        Ersattning = Convert.ToInt32(reader["allowance"]),
                        Retur = Convert.ToBoolean(reader["returnjourney"]),
                        RestidMinuter = Convert.ToInt32(reader["drivetime"])
                    };

                    korjournalLista.Add(korjournalDto);
                }

                reader.Dispose();

                return korjournalLista;
            }
            catch (Exception e)
            {
                // Only the caught exception's Message is copied into the new text; the original
                // exception is not attached.
                throw new DataException(string.Format("Fel från Korjournal.GetAll()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Returns the entries of one period; this overload takes no sort order, so any ordering
        /// comes from the statement itself.
        /// </summary>
        public List<KorjournalDto> GetAll(int pPeriodId)
        {
            var korjournalLista = new List<KorjournalDto>();

            try
            {
                // The parameter name "periodid" has to match the placeholder in
                // SELECT_DRIVELOG_BYPERIODID.
                IDataReader reader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_DRIVELOG_BYPERIODID, new SQLiteParameter("periodid", SQLiteType.Int) { Value = pPeriodId });
                while (reader.Read())
                {
                    // This mapping repeats in all three GetAll overloads and in GetById, so a
                    // column added or renamed must be changed in all four places.
                    var korjournalDto = new KorjournalDto
                    {
                        Id = Convert.ToInt32(reader["id"]),
                        HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
                        PeriodId = Convert.ToInt32(reader["periodid"]),
                        Namn = reader["name"].ToString(),
                        Information = reader["information"].ToString(),
                        Fran = reader["drivefrom"].ToString(),
                        Till = reader["driveto"].ToString(),
                        Datum = Convert.ToDateTime(reader["createddate"]),
                        Distans = Convert.ToInt32(reader["distance"]),
                        Ersattning = Convert.ToInt32(reader["allowance"]),
                        Retur = Convert.ToBoolean(reader["returnjourney"]),
                        RestidMinuter = Convert.ToInt32(reader["drivetime"])
                    };

                    korjournalLista.Add(korjournalDto);
                }

                reader.Dispose();

                return korjournalLista;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från Korjournal.GetAll(int)\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Returns one beneficiary's entries between two dates, sorted the same way as the first
        /// overload.
        /// </summary>
        public List<KorjournalDto> GetAll(int pBeneficiaryId, DateTime pFromDate, DateTime pToDate, CommonEnums.Sorteringsordning pSorteringsordning)
        {
            var korjournalLista = new List<KorjournalDto>();
            string sortorder = "ASC";
            if (pSorteringsordning == CommonEnums.Sorteringsordning.Fallande)
            {
                sortorder = "DESC";
            }

            try
            {
                // The upper bound is pToDate plus one day, so entries carrying a time of day on
                // the final day can still fall inside the window instead of the window stopping at
                // that day's start. A pToDate of DateTime.MaxValue makes AddDays throw, and that
                // surfaces as a DataException.
                var parameters = new List<SQLiteParameter>()
                    {
                        new SQLiteParameter("beneficiaryid", SQLiteType.Int) {Value = pBeneficiaryId},
                        new SQLiteParameter("datefrom", SQLiteType.DateTime) {Value = pFromDate},
                        new SQLiteParameter("dateto", SQLiteType.DateTime) {Value = pToDate.AddDays(1)}
                    };

                // As in the first overload, the direction is concatenated onto the statement text,
                // while the beneficiary and dates are passed as parameters.
                IDataReader reader = DataManager.ExecuteReaderCommand(string.Format("{0}{1}", SqlStatements.SELECT_DRIVELOG_ALL_BYBENEFICIARY_AND_DATE, sortorder), parameters);
                while (reader.Read())
                {
                    var korjournalDto = new KorjournalDto
                    {
                        Id = Convert.ToInt32(reader["id"]),
                        HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
                        PeriodId = Convert.ToInt32(reader["periodid"]),
                        Namn = reader["name"].ToString(),
                        Information = reader["information"].ToString(),
                        Fran = reader["drivefrom"].ToString(),
                        Till = reader["driveto"].ToString(),
                        Datum = Convert.ToDateTime(reader["createddate"]),
                        Distans = Convert.ToInt32(reader["distance"]),
                        Ersattning = Convert.ToInt32(reader["allowance"]),
                        Retur = Convert.ToBoolean(reader["returnjourney"]),
                        RestidMinuter = Convert.ToInt32(reader["drivetime"])
                    };

                    korjournalLista.Add(korjournalDto);
                }

                reader.Dispose();

                return korjournalLista;
            }
            catch (Exception e)
            {
                // The message text is the same as the first overload's, so the message alone does
                // not show which GetAll failed.
                throw new DataException(string.Format("Fel från Korjournal.GetAll()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Hämtar Korjournal från databasen med hjälp av id som sökningsvillkor.
        /// </summary>
        /// <param name="pId"></param>
        /// <returns>Ett korjournalobjekt</returns>
        public KorjournalDto GetById(int pId)
        {
            try
            {
                // A null row means no entry has this id, and the method then returns null instead
                // of throwing.
                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_DRIVELOG_BYID, new SQLiteParameter { ParameterName = "id", SQLiteType = SQLiteType.Int, Value = pId });
                if (row != null)
                {
                    var korjournalDto = new KorjournalDto
                    {
                        Id = Convert.ToInt32(row["id"]),
                        HuvudmanId = Convert.ToInt32(row["beneficiaryid"]),
                        PeriodId = Convert.ToInt32(row["periodid"]),
                        Namn = row["name"].ToString(),
                        Information = row["information"].ToString(),
                        Fran = row["drivefrom"].ToString(),
                        Till = row["driveto"].ToString(),
                        Datum = Convert.ToDateTime(row["createddate"]),
                        Distans = Convert.ToInt32(row["distance"]),
                        Ersattning = Convert.ToInt32(row["allowance"]),
                        Retur = Convert.ToBoolean(row["returnjourney"]),
                        RestidMinuter = Convert.ToInt32(row["drivetime"])
                    };

                    return korjournalDto;
                }
                // The caller must handle null for an unknown id.
                return null;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från Korjournal.GetById()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Försöker lägga till ett nytt Korjournalobjekt i databasen.
        /// </summary>
        /// <param name="pKorjournalDto">Ett Korjournalobjekt.</param>
        /// <returns>1 = gick bra, -1 = fel</returns>
        public int Add(KorjournalDto pKorjournalDto)
        {
            try
            {
                // The parameter list omits the id, so the entry's key is not taken from the DTO on
                // insert.
                var dtoParameters = BuildAddParameters(pKorjournalDto);
                int affectedRows = DataManager.ExecuteCommand(SqlStatements.INSERT_DRIVELOG, dtoParameters);
                // Returns 1 when exactly one row was inserted and -1 for any other count. Failures
                // that throw still come out as a DataException, not -1.
                return affectedRows == 1 ? affectedRows : -1;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från Korjournal.Add()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Försöker uppdatera detta Korjournal med ny information.
        /// </summary>
        /// <param name="pKorjournalDto">Ett RKorjournalobjekt.</param>
        /// <returns>Antal påverkade rader (ska bara vara 1!).</returns>
        public int Update(KorjournalDto pKorjournalDto)
        {
            try
            {
                var dtoParameters = BuildUpdateParameters(pKorjournalDto);
                // The raw affected-row count is returned: 0 means no entry had the DTO's Id.
                return DataManager.ExecuteCommand(SqlStatements.UPDATE_DRIVELOG, dtoParameters);
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från Korjournal.Update()\"{0}\"", e.Message));
            }
        }
        /// <summary>
        /// Försöker ta bort detta Korjournal i databasen.
        /// </summary>
        /// <param name="pId"></param>
        /// <returns>Antal påverkade rader (ska bara vara 1!).</returns>
        public int Delete(int pId)
        {
            try
            {
                // Returns the number of rows removed; 0 means the id did not exist.
                return DataManager.ExecuteCommand(SqlStatements.DELETE_DRIVELOG, new SQLiteParameter("id", SQLiteType.Int) { Value = pId });
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från Korjournal.Delete()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Hämtar senaste datumet för postningen av körjournal.
        /// </summary>
        /// <returns></returns>
        public string GetSenasteDatum(int pPeriodId)
        {
            try
            {
                // The scalar result is returned as a string, so any parsing into a date is left to
                // the caller.
                return DataManager.ExecuteScalarCommandAsString(SqlStatements.SELECT_DRIVELOG_LATEST_POSTDATE, new SQLiteParameter("periodid", SQLiteType.Int) { Value = pPeriodId });
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från Korjournal.GetSenasteDatum()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Hämta senaste körjournalens Id
        /// </summary>
        /// <returns></returns>
        public int GetSenasteId()
        {
            try
            {
                // Takes no parameters; which id counts as the latest is decided entirely by
                // GET_LASTINSERTED_KORJOURNALID.
                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.GET_LASTINSERTED_KORJOURNALID);
            }
            catch (Exception e)
            {                
                throw new DataException(string.Format("Fel från Korjournal.GetSenasteId()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Bygger upp de parametrar som skall läggas till i query-strängen.
        /// </summary>
        /// <param name="pDto"></param>
        /// <returns>En lista med nödvändiga parametrar</returns>
        public static List<SQLiteParameter> BuildAddParameters(KorjournalDto pDto)
        {
            // Eleven parameters, named to match the placeholders in INSERT_DRIVELOG and covering
            // everything but Id. Retur is a bool passed as an Int-typed parameter.
            var dtoParameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("beneficiaryid", SQLiteType.Int) {Value = pDto.HuvudmanId},
                new SQLiteParameter("createddate", SQLiteType.DateTime) {Value = pDto.Datum},
                new SQLiteParameter("name", SQLiteType.Char) { Value = pDto.Namn },
                new SQLiteParameter("information", SQLiteType.Char) {Value = pDto.Information},
                new SQLiteParameter("drivefrom", SQLiteType.Char) { Value = pDto.Fran },
                new SQLiteParameter("driveto", SQLiteType.Char) { Value = pDto.Till },
                new SQLiteParameter("distance", SQLiteType.Int) { Value = pDto.Distans },
                new SQLiteParameter("allowance", SQLiteType.Int) { Value = pDto.Ersattning },
                new SQLiteParameter("returnjourney", SQLiteType.Int) { Value = pDto.Retur },
                new SQLiteParameter("drivetime", SQLiteType.Int) { Value = pDto.RestidMinuter },
                new SQLiteParameter("periodid", SQLiteType.Int) { Value = pDto.PeriodId }
            };
            return dtoParameters;
        }

        /// <summary>
        /// Bygger upp de parametrar som skall läggas till i query-strängen.
        /// </summary>
        /// <param name="pDto"></param>
        /// <returns>En lista med nödvändiga parametrar</returns>
        public static List<SQLiteParameter> BuildUpdateParameters(KorjournalDto pDto)
        {
            // Unlike the add list, this one has no beneficiaryid or periodid, so an update
            // supplies no new values for them. The id parameter identifies the row to change.
            var dtoParameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("createddate", SQLiteType.DateTime) {Value = pDto.Datum},
                new SQLiteParameter("name", SQLiteType.Char) { Value = pDto.Namn },
                new SQLiteParameter("information", SQLiteType.Char) {Value = pDto.Information},
                new SQLiteParameter("drivefrom", SQLiteType.Char) { Value = pDto.Fran },
                new SQLiteParameter("driveto", SQLiteType.Char) { Value = pDto.Till },
                new SQLiteParameter("distance", SQLiteType.Int) { Value = pDto.Distans },
                new SQLiteParameter("allowance", SQLiteType.Int) { Value = pDto.Ersattning },
                new SQLiteParameter("returnjourney", SQLiteType.Int) { Value = pDto.Retur },
                new SQLiteParameter("drivetime", SQLiteType.Int) { Value = pDto.RestidMinuter },
                new SQLiteParameter("id", SQLiteType.Int) { Value = pDto.Id }
            };
            return dtoParameters;
        }
    }
}
