/*
 * Stores and reads periods for a beneficiary (huvudman): rows with a year, start and end day of
 * year, a locked flag, a period number, a note and a configuration value. Writes build named
 * SQLite parameter lists and pass them to DataManager.ExecuteCommand, then turn the affected-row
 * count into 1 or -1. Reads map a reader or a DataRow into PeriodDto, then compute the start and
 * end dates and a display Text from the year and the two day numbers. Lookups that return one
 * number hand the scalar from DataManager straight back, and two of them map "not found" to -1.
 * Each public method catches any exception and throws a DataException that holds only the cause's
 * message, prefixed with the method name.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.SQLite;
using Raltalin.Dto;
using Raltalin.Utilities;
using Raltalin.Constants;

#endregion

namespace Raltalin.Data
{
    public class PeriodData : DataBase
    {
        #region Public Constructors

        public PeriodData()
        {
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Inserts one period. Returns 1 only when exactly one row was affected; a count of 0, or 2
        /// or more, gives -1. Every new row is stored unlocked, because BuildAddParameters ignores
        /// pDto.Last.
        /// </summary>
        public int Add(PeriodDto pPeriodDto)
        {
            try
            {
                var parameters = BuildAddParameters(pPeriodDto);
                int commandResult = DataManager.ExecuteCommand(SqlStatements.INSERT_PERIOD, parameters);

                return commandResult == 1 ? commandResult : -1;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.Add()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Writes the start day, end day, locked flag, note and period number of the row whose id
        /// is pDto.PeriodId. Year, beneficiary and configuration are not among the parameters, so
        /// this method cannot change them. It returns 1 only when exactly one row was affected, and
        /// -1 otherwise.
        /// </summary>
        public int Update(PeriodDto pPeriodDto)
        {
            try
            {
                var parameters = BuildUpdateParameters(pPeriodDto);
                int commandResult = DataManager.ExecuteCommand(SqlStatements.UPDATE_PERIOD, parameters);

                return commandResult == 1 ? commandResult : -1;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.Update()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Unlike Add and Update, any positive count counts as success: 2 affected rows still
        /// return 1, and only 0 gives -1.
        /// </summary>
        public int Delete(int pPeriodId)
        {
            try
            {
                SQLiteParameter idparam = new SQLiteParameter("id", SQLiteType.Int32) { Value = pPeriodId };
                int commandResult = DataManager.ExecuteCommand(SqlStatements.DELETE_PERIOD_BY_ID, idparam);

                return commandResult > 0 ? 1 : -1;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.Delete()\"{0}\"", ex.Message));
            }
        }


        /// <summary>
        /// Returns every period of the beneficiary in the order the reader yields them. The list is
        /// empty, not null, when no rows match.
        /// </summary>
        public List<PeriodDto> GetAll(int pHuvudmanId)
        {
            var periods = new List<PeriodDto>();
            try
            {
                // The parameter name "beneficiaryid" must match the placeholder in the SQL
                // statement, because parameters are bound by name.
                SQLiteParameter idparam = new SQLiteParameter("beneficiaryid", SQLiteType.Int32) { Value = pHuvudmanId };
                
                var data = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_PERIODS_ALL_BY_BENEFICIARYID, idparam);

                while (data.Read())
                {

                    // HuvudmanId is taken from the argument instead of the row, since the query is
                    // filtered on it. A DBNull in any Convert column throws and ends up as a
                    // DataException. A null notering becomes an empty string through
                    // DBNull.ToString().
                    PeriodDto p = new PeriodDto
                    {
                        PeriodId = Convert.ToInt32(data["id"]),
                        SlutDag = Convert.ToInt32(data["enddayofyear"]),
                        HuvudmanId = pHuvudmanId,
                        StartDag = Convert.ToInt32(data["startdayofyear"]),
                        Last = Convert.ToBoolean(data["locked"]),
                        Ar = Convert.ToInt32(data["year"]),
                        PeriodNr = Convert.ToInt32(data["periodnr"]),
                        Notering = data["notering"].ToString(),
                        Konfiguration = Convert.ToInt32(data["configuration"])
                    };
                    // Both dates are derived from the row's year together with the stored
                    // day-of-year numbers, so a period cannot span two years in this model.
                    p.PeriodStartDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(p.Ar, p.StartDag);
                    p.PeriodSlutDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(p.Ar, p.SlutDag);

                    // Produces, for example, "År:2023 (start till end)", with both dates in the
                    // current culture's short date format.
                    p.Text = String.Format("År:{0} ({1} till {2})", p.Ar, p.PeriodStartDatum.ToShortDateString(), p.PeriodSlutDatum.ToShortDateString());

                    periods.Add(p);
                }
                // The reader is closed only after the whole result has been read and mapped, just
                // before the list is returned.
                data.Dispose();
                return periods;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.GetAll()\"{0}\"", ex.Message));
            }
        }




        /// <summary>
        /// Returns null when DataManager yields no row, so callers must check for null rather than
        /// catch an exception.
        /// </summary>
        public PeriodDto GetById(int pPeriodId)
        {
            try
            {
                SQLiteParameter idparam = new SQLiteParameter("id", SQLiteType.Int32) { Value = pPeriodId };
                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_PERIOD_BY_ID, idparam);
                if (row != null)
                {
                    // Unlike GetAll, HuvudmanId here comes from the row's beneficiaryid column.
                    PeriodDto p = new PeriodDto
                    {
                        PeriodId = Convert.ToInt32(row["id"]),
                        SlutDag = Convert.ToInt32(row["enddayofyear"]),
                        HuvudmanId = Convert.ToInt32(row["beneficiaryid"]),
                        StartDag = Convert.ToInt32(row["startdayofyear"]),
                        Last = Convert.ToBoolean(row["locked"]),
                        Ar = Convert.ToInt32(row["year"]),
                        PeriodNr = Convert.ToInt32(row["periodnr"]),
                        Notering = row["notering"].ToString(),
                        Konfiguration = Convert.ToInt32(row["configuration"])
                    };
                    p.PeriodStartDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(p.Ar, p.StartDag);
                    p.PeriodSlutDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(p.Ar, p.SlutDag);

                    p.Text = String.Format("År:{0} ({1} till {2})", p.Ar, p.PeriodStartDatum.ToShortDateString(), p.PeriodSlutDatum.ToShortDateString());

                    return p;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.GetById()\"{0}\"", ex.Message));
            }
        }



        /// <summary>
        /// Finds one period by beneficiary, year and period number. The result is null when no row
        /// matches.
        /// </summary>
        public PeriodDto GetByYearAndPeriodNr(int pHuvudmanId, int pAr, int pPeriodnr)
        {
            try
            {
                var parameters = new List<SQLiteParameter> { new SQLiteParameter("beneficiaryid", SQLiteType.Int32),
                                                             new SQLiteParameter("year", SQLiteType.Int32),
                                                             new SQLiteParameter("periodnr", SQLiteType.Int32) };

                // The values are set by index, so they must stay in the same order as the
                // parameter list above.
                parameters[0].Value = pHuvudmanId;
                parameters[1].Value = pAr;
                parameters[2].Value = pPeriodnr;

                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_PERIOD_BY_YEAR_BENEFICIARYID_PERIODNR, parameters);
                if (row != null)
                {
                    PeriodDto p = new PeriodDto
                    {
                        PeriodId = Convert.ToInt32(row["id"]),
                        SlutDag = Convert.ToInt32(row["enddayofyear"]),
                        HuvudmanId = Convert.ToInt32(row["beneficiaryid"]),
                        StartDag = Convert.ToInt32(row["startdayofyear"]),
                        Last = Convert.ToBoolean(row["locked"]),
                        Ar = Convert.ToInt32(row["year"]),
                        PeriodNr = Convert.ToInt32(row["periodnr"]),
                        Notering = row["notering"].ToString(),
                        Konfiguration = Convert.ToInt32(row["configuration"])
                    };
                    // The dates use the pAr argument, while Text below uses p.Ar from the row. The
                    // two agree whenever the row's year equals the requested year.
                    p.PeriodStartDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(pAr, p.StartDag);
                    p.PeriodSlutDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(pAr, p.SlutDag);

                    p.Text = String.Format("År:{0} ({1} till {2})", p.Ar, p.PeriodStartDatum.ToShortDateString(), p.PeriodSlutDatum.ToShortDateString());

                    return p;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.GetByYearAndPeriodNr()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Returns the id of the period with the given beneficiary, year and period number, or -1.
        /// </summary>
        public int GetIdByYearHuvudmanIdPeriodnr(int pHuvudmanId, int pAr, int pPeriodnr)
        {
            try
            {
                var parameters = new List<SQLiteParameter> {
                                                             new SQLiteParameter("year", SQLiteType.Int32),
                                                              new SQLiteParameter("beneficiaryid", SQLiteType.Int32),
                                                             new SQLiteParameter("periodnr", SQLiteType.Int32) };

                // Here the list starts with year, so the index-to-value mapping differs from
                // GetByYearAndPeriodNr; keep each index paired with its own parameter.
                parameters[0].Value = pAr;
                parameters[1].Value = pHuvudmanId;
                parameters[2].Value = pPeriodnr;


                int retVal = DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_PERIOD_ID, parameters);
                // A scalar of 0 is reported as -1, matching the -1 "nothing" value used by Add,
                // Update and Delete.
                if (retVal == 0) return -1;
                return retVal;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.GetIdByYearHuvudmanIdPeriodnr()\"{0}\"", ex.Message));
            }
        }


        /// <summary>
        /// Returns the id of the period just before the highest-numbered one in the given year, or
        /// -1.
        /// </summary>
        public int SelectPreviousPeriodId(int pHuvudmanId, int pAr)
        {
            try
            {
                var parameters = new List<SQLiteParameter> {
                                                             new SQLiteParameter("year", SQLiteType.Int32),
                                                              new SQLiteParameter("beneficiaryid", SQLiteType.Int32) };

                parameters[0].Value = pAr;
                parameters[1].Value = pHuvudmanId;
                // The scalar is treated as a period number. If it is 3, the method looks up the id
                // of period 2 in the same year. If it is 1 or 0, there is no earlier period and
                // the method returns -1.
                int periodnr = DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_MAXPERIODID_BY_YEAR, parameters);
                                                             
                if (periodnr > 1)
                {
                    // This can also return -1 when no row has number periodnr-1. If the inner call
                    // throws, its DataException is wrapped a second time, so the message carries
                    // both method names.
                    return GetIdByYearHuvudmanIdPeriodnr(pHuvudmanId, pAr, periodnr-1);
                }
                return -1;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.SelectPreviousPeriodId()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Retrieve the beneficiary's current period, or null if there is none.
        /// </summary>
        public PeriodDto GetCurrentPeriod(int pHuvudmanId)
        {
            try
            {
                SQLiteParameter idparam = new SQLiteParameter("beneficiaryid", SQLiteType.Int32) { Value = pHuvudmanId };
                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_CURRENTPERIOD_BY_BENEFICIARYID, idparam);
                if (row != null)
                {
                    // Two cases mean "no current period": a missing row, or a row whose id column
                    // is DBNull. Both lead to the null return below.
                    if (row["id"] != DBNull.Value)
                    {
                        PeriodDto p = new PeriodDto
                        {
                            PeriodId = Convert.ToInt32(row["id"]),
                            SlutDag = Convert.ToInt32(row["enddayofyear"]),
                            HuvudmanId = pHuvudmanId,
                            StartDag = Convert.ToInt32(row["startdayofyear"]),
                            Last = Convert.ToBoolean(row["locked"]),
                            Ar = Convert.ToInt32(row["year"]),
                            PeriodNr = Convert.ToInt32(row["periodnr"]),
                            Notering = row["notering"].ToString(),
                            Konfiguration = Convert.ToInt32(row["configuration"])
                        };
                        p.PeriodStartDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(p.Ar, p.StartDag);
                        p.PeriodSlutDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(p.Ar, p.SlutDag);

                        p.Text = String.Format("År:{0} ({1} till {2})", p.Ar, p.PeriodStartDatum.ToShortDateString(), p.PeriodSlutDatum.ToShortDateString());

                        return p;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.GetCurrentPeriod()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Returns the scalar as is, with no mapping to -1. What a beneficiary without periods
        /// yields depends on ExecuteScalarCommandAsInt.
        /// </summary>
        public int GetMostRecentYear(int pHuvudmanId)
        {
            try
            {
                SQLiteParameter idparam = new SQLiteParameter("beneficiaryid", SQLiteType.Int32) { Value = pHuvudmanId };
                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_YEAR_MOSTRECENT, idparam);

            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.GetMostRecentYear()\"{0}\"", ex.Message));
            }
        }
        

        /// <summary>
        /// Looks up the period number of one period by its id. The scalar is returned unchanged, so
        /// callers must know how ExecuteScalarCommandAsInt reports a missing row.
        /// </summary>
        public int GetPeriodNrByPeriodId(int pPeriodId)
        {
            try
            {
                SQLiteParameter idparam = new SQLiteParameter("id", SQLiteType.Int32) { Value = pPeriodId };
                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_PERIODNR_BYPERIODID, idparam);

            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.GetPeriodNrByPeriodId()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// This statement binds its value under the name "periodid", not "id" as
        /// GetPeriodNrByPeriodId does; the name must match the SQL placeholder.
        /// </summary>
        public int GetPeriodYearByPeriodId(int pPeriod)
        {
            try
            {
                 SQLiteParameter idparam = new SQLiteParameter("periodid", SQLiteType.Int32) { Value = pPeriod };
                 return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_PERIODYEAR_BY_PERIODID, idparam);

            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.GetPeriodYearByPeriodId()\"{0}\"", ex.Message));
            }
        }
        /// <summary>
        /// Returns the year of the first period defined for the beneficiary.
        /// </summary>
        public int GetFirstYear(int pHuvudmanId)
        {
            try
            {
                SQLiteParameter idparam = new SQLiteParameter("beneficiaryid", SQLiteType.Int32) { Value = pHuvudmanId };
                // Like GetMostRecentYear, the scalar is returned without turning 0 into -1.
                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_YEAR_FIRST, idparam);

            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.GetFirstYear()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Returns the number of period rows counted for the beneficiary, passed through from the
        /// scalar query.
        /// </summary>
        public int CountPeriods(int pHuvudmanId)
        {
            try
            {
                SQLiteParameter idparam = new SQLiteParameter("beneficiaryid", SQLiteType.Int32) { Value = pHuvudmanId };
                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_COUNT_PERIODS, idparam);

            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från PeriodData.CountPeriods()\"{0}\"", ex.Message));
            }
        }
        #endregion Public Methods


        #region Private Methods



        /// <summary>
        /// Builds the eight named parameters for INSERT_PERIOD. Values are assigned by position
        /// below, so adding or reordering an entry means shifting every matching index.
        /// </summary>
        private static List<SQLiteParameter> BuildAddParameters(PeriodDto pDto)
        {
            var params0 = new List<SQLiteParameter> { new SQLiteParameter("beneficiaryid", SQLiteType.Int32),
                                                      new SQLiteParameter("year", SQLiteType.Int32),
                                                      new SQLiteParameter("startdayofyear", SQLiteType.Int32),
                                                      new SQLiteParameter("enddayofyear", SQLiteType.Int32),
                                                      new SQLiteParameter("locked", SQLiteType.Boolean),
                                                      new SQLiteParameter("periodnr", SQLiteType.Int32),
                                                      new SQLiteParameter("notering", SQLiteType.String),
                                                      new SQLiteParameter("configuration", SQLiteType.Int32) };

            params0[0].Value = pDto.HuvudmanId;
            params0[1].Value = pDto.Ar;
            params0[2].Value = pDto.StartDag;
            params0[3].Value = pDto.SlutDag;
            // The locked flag is always 0 on insert, whatever pDto.Last holds, so periods can only
            // become locked through Update.
            params0[4].Value = 0;
            params0[5].Value = pDto.PeriodNr;
            params0[6].Value = pDto.Notering;
            params0[7].Value = pDto.Konfiguration;

            return params0;
        }

        /// <summary>
        /// Builds the six parameters for UPDATE_PERIOD. The last one, "id", carries pDto.PeriodId
        /// and selects the row, so a DTO with an unset PeriodId targets whichever id that default
        /// value names.
        /// </summary>
        private static List<SQLiteParameter> BuildUpdateParameters(PeriodDto pDto)
        {
            var params0 = new List<SQLiteParameter> { new SQLiteParameter("startdayofyear", SQLiteType.Int32),
                                                      new SQLiteParameter("enddayofyear", SQLiteType.Int32),
                                                      new SQLiteParameter("locked", SQLiteType.Boolean),
                                                      new SQLiteParameter("notering", SQLiteType.String),
                                                      new SQLiteParameter("periodnr", SQLiteType.Int32),
                                                      new SQLiteParameter("id",SQLiteType.Int32)};


            params0[0].Value = pDto.StartDag;
            params0[1].Value = pDto.SlutDag;
            // Unlike the insert path, the DTO's boolean Last is passed through here, which is how
            // a period gets locked or unlocked.
            params0[2].Value = pDto.Last;
            params0[3].Value = pDto.Notering;
            params0[4].Value = pDto.PeriodNr;
            params0[5].Value = pDto.PeriodId;
            

            return params0;

        }

        #endregion

    }
}
