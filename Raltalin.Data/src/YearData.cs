/*
 * Reads and writes year records for one beneficiaryid in SQLite through DataManager, mapping rows
 * to and from ArDto. Each public method builds named SQLiteParameter values for a statement in
 * SqlStatements, runs it, and turns the outcome into 1 or -1, an ArDto, a list or an int. Most
 * queries are scoped by the id passed to the constructor; Add and Update take it from the DTO
 * instead, and GetUsedYears uses none. Every failure, including a failed value conversion, is
 * rethrown as a DataException with the original as inner exception.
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
    public class YearData : DataBase
    {
        /// <summary>
        /// Set only by the first constructor and readonly, so one instance always works on the same
        /// beneficiaryid; it stays 0 when the parameterless constructor is used.
        /// </summary>
        private readonly int mHuvudmanId;

        public YearData(int pHuvudmanId)
        {
            mHuvudmanId = pHuvudmanId;
        }

        /// <summary>
        /// Leaves mHuvudmanId at 0, so Delete, GetAll, GetByYear and the other scoped methods on
        /// such an instance query with id 0; Add, Update and GetUsedYears do not read the field.
        /// </summary>
        public YearData()
        {
        }

        #region SQL Generator

        /// <summary>
        /// Values are assigned by index, so the list order and the index assignments below must be
        /// changed together.
        /// </summary>
        private static List<SQLiteParameter> BuildAddParameters(ArDto pDto)
        {
            List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>
                                                     {
                                                         new SQLiteParameter("beneficiaryid", SQLiteType.Int32),
                                                         new SQLiteParameter("year", SQLiteType.Int32),
                                                         new SQLiteParameter("startdayofyear", SQLiteType.Int32),
                                                         new SQLiteParameter("enddayofyear", SQLiteType.Int32),
                                                         new SQLiteParameter("locked", SQLiteType.Boolean)
                                                     };

            sqlParameter [0].Value = pDto.HuvudmanId;
            sqlParameter [1].Value = pDto.Ar;
            sqlParameter [2].Value = pDto.StartDag;
            sqlParameter [3].Value = pDto.SlutDag;
            // The locked flag is written as 0 whatever pDto.Last holds, so an inserted year always
            // starts unlocked.
            sqlParameter [4].Value = 0;

            return sqlParameter;
        }

        /// <summary>
        /// Unlike the add parameters, beneficiaryid and year come last and act as the row key,
        /// taken from the DTO rather than from mHuvudmanId; Last is written as given, so Update is
        /// how a year gets locked or unlocked.
        /// </summary>
        private static List<SQLiteParameter> BuildUpdateParameters(ArDto pDto)
        {
            List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>
                                                     {
                                                         new SQLiteParameter("startdayofyear", SQLiteType.Int32),
                                                         new SQLiteParameter("enddayofyear", SQLiteType.Int32),
                                                         new SQLiteParameter("locked", SQLiteType.Boolean),
                                                         new SQLiteParameter("beneficiaryid", SQLiteType.Int32),
                                                         new SQLiteParameter("year", SQLiteType.Int32)
                                                     };

            sqlParameter [0].Value = pDto.StartDag;
            sqlParameter [1].Value = pDto.SlutDag;
            sqlParameter [2].Value = pDto.Last;
            sqlParameter [3].Value = pDto.HuvudmanId;
            sqlParameter [4].Value = pDto.Ar;

            return sqlParameter;
        }

        #endregion

        #region SQL Statements

        public int Add(ArDto pAr)
        {
            try
            {
                List<SQLiteParameter> parameter = BuildAddParameters(pAr);
                int result = DataManager.ExecuteCommand(SqlStatements.INSERT_YEAR, parameter);
                // Only exactly one affected row counts as success; 0 rows, or more than one, both
                // give -1, so a caller cannot tell them apart.
                return result == 1 ? result : -1;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte skapa år", ex);
            }
        }

        public int Update(ArDto pAr)
        {
            try
            {
                List<SQLiteParameter> parameter = BuildUpdateParameters(pAr);
                int result = DataManager.ExecuteCommand(SqlStatements.UPDATE_YEAR, parameter);
                // An update that matches no row returns -1 instead of throwing; only exceptions
                // from DataManager reach the catch.
                return result == 1 ? result : -1;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte uppdatera period", ex);
            }
        }

        /// <summary>
        /// The beneficiaryid comes from the instance field, not from a DTO, so the instance must
        /// have been built with the right id before Delete is called.
        /// </summary>
        private List<SQLiteParameter> BuildYearDeleteParameters(int pAr)
        {
            var parameters = new List<SQLiteParameter>
                                      {
                                          new SQLiteParameter("beneficiaryid", SQLiteType.Int32),
                                          new SQLiteParameter("year", SQLiteType.Int32)
                                      };

            parameters [0].Value = mHuvudmanId;
            parameters [1].Value = pAr;

            return parameters;
        }

        public int Delete(int pAr)
        {
            try
            {
                // Unlike Add and Update, any positive count is success, so a delete touching two
                // rows still returns 1, while zero rows gives -1.
                return DataManager.ExecuteCommand(SqlStatements.DELETE_YEARS_BY_BENEFICIARYID, BuildYearDeleteParameters(pAr)) > 0 ? 1 : -1;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte radera period från \"[YearData.Delete]\"", ex);
            }
        }

        /// <summary>
        /// Returns an empty list when nothing matches. HuvudmanId on each DTO is filled from the
        /// field rather than the row, and PeriodStartDatum and PeriodSlutDatum are left unset,
        /// unlike GetByYear.
        /// </summary>
        public List<ArDto> GetAll()
        {
            List<ArDto> lista = new List<ArDto>();
            try
            {
                SQLiteParameter parameter = new SQLiteParameter("beneficiaryid", SQLiteType.Int32) {Value = mHuvudmanId};

                IDataReader reader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_YEARS, parameter);

                while (reader.Read())
                {
                    // Convert.ToInt32 and Convert.ToBoolean throw on a DBNull column, which ends
                    // up as the DataException below.
                    ArDto pAr = new ArDto {
                                              Id = Convert.ToInt32(reader["id"]), 
                                              SlutDag = Convert.ToInt32(reader["enddayofyear"]), 
                                              HuvudmanId = mHuvudmanId, 
                                              StartDag = Convert.ToInt32(reader["startdayofyear"]), 
                                              Last = Convert.ToBoolean(reader["locked"]), 
                                              Ar = Convert.ToInt32(reader["year"])
                                          };
                    lista.Add(pAr);
                }

                reader.Dispose();
                return lista;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta data från \"[YearData.GetAll]\"", ex);
            }
        }

        /// <summary>
        /// Takes no parameter, so the years come from the whole table regardless of mHuvudmanId;
        /// the statement must return them in a column named y.
        /// </summary>
        public List<int> GetUsedYears()
        {
            List<int> lista = new List<int>();

            try
            {
                IDataReader reader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_YEARS_DISTINCT_ALL);

                while (reader.Read())
                {
                    int year = Convert.ToInt32(reader["y"]);
                    lista.Add(year);
                }

                reader.Dispose();
                return lista;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta data från \"[YearData.GetUsedYears]\"", ex);
            }
        }

        /// <summary>
        /// Returns null when no row matches the instance id and pAr, otherwise a DTO that also
        /// carries the period dates.
        /// </summary>
        public ArDto GetByYear(int pAr)
        {
            try
            {
                List<SQLiteParameter> parameters = new List<SQLiteParameter>
                                                       {
                                                           new SQLiteParameter("beneficiaryid", SQLiteType.Int32),
                                                           new SQLiteParameter("year", SQLiteType.Int32)
                                                       };
                parameters [0].Value = mHuvudmanId;
                parameters [1].Value = pAr;

                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_YEAR, parameters);

                if (row != null)
                {
                    ArDto pAr1 = new ArDto {
                                               Id = Convert.ToInt32(row["id"]), 
                                               SlutDag = Convert.ToInt32(row["enddayofyear"]), 
                                               HuvudmanId = mHuvudmanId, 
                                               StartDag = Convert.ToInt32(row["startdayofyear"]), 
                                               Last = Convert.ToBoolean(row["locked"]), 
                                               Ar = Convert.ToInt32(row["year"])
                                           };

                    // Both dates are built from the requested pAr and the stored day numbers; for
                    // pAr 2021 with StartDag 1, the start date is derived from year 2021 and day
                    // 1.
                    pAr1.PeriodStartDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(pAr, pAr1.StartDag);
                    pAr1.PeriodSlutDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(pAr, pAr1.SlutDag);

                    return pAr1;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta data från \"[YearData.GetByYear]\"", ex);
            }
        }

        /// <summary>
        /// Here year is added before beneficiaryid, the reverse of GetByYear; what comes back when
        /// no row matches depends on ExecuteScalarCommandAsInt.
        /// </summary>
        public int GetIdByYearHuvudmanId(int pAr)
        {
            try
            {
                List<SQLiteParameter> parameters = new List<SQLiteParameter>
                                                       {
                                                           new SQLiteParameter("year", SQLiteType.Int32),
                                                           new SQLiteParameter("beneficiaryid", SQLiteType.Int32)
                        
                                                       };
                parameters [0].Value = pAr;
                parameters [1].Value = mHuvudmanId;

                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_YEAR_ID, parameters);
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta data från \"years\"", ex);
            }
        }

        /// <summary>
        /// Shares SELECT_PREVIOUS_YEAR_AND_ID with SelectPreviousYearId and reads only the
        /// previousyear column from it.
        /// </summary>
        public int SelectPreviousYear(int pAr)
        {
            try
            {
                List<SQLiteParameter> parameters = new List<SQLiteParameter>
                                                       {
                                                           new SQLiteParameter("year", SQLiteType.Int32),
                                                           new SQLiteParameter("beneficiaryid", SQLiteType.Int32),
                                                       };
                parameters [0].Value = pAr;
                parameters [1].Value = mHuvudmanId;

                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_PREVIOUS_YEAR_AND_ID, parameters);

                // Both a missing row and a NULL previousyear count as having no earlier year.
                if (row != null && row ["previousyear"] != DBNull.Value)
                {
                    return Convert.ToInt32(row ["previousyear"]);
                }
                // With no earlier year the input itself is returned, so for pAr 2021 the result is
                // 2021 and a caller detects the first year by comparing the result with its
                // argument.
                return pAr;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta förgående år", ex);
            }
        }

        /// <summary>
        /// Runs the same statement as SelectPreviousYear, so asking for both the year and its id
        /// executes the query twice.
        /// </summary>
        public int SelectPreviousYearId(int pAr)
        {
            try
            {
                List<SQLiteParameter> parameters = new List<SQLiteParameter>
                                                       {
                                                           new SQLiteParameter("year", SQLiteType.Int32),
                                                           new SQLiteParameter("beneficiaryid", SQLiteType.Int32),
                                                       };
                parameters [0].Value = pAr;
                parameters [1].Value = mHuvudmanId;

                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_PREVIOUS_YEAR_AND_ID, parameters);

                if (row != null && row ["previousyearid"] != DBNull.Value)
                {
                    return Convert.ToInt32(row ["previousyearid"]);
                }
                // Uses -1 as the no-previous-year marker, where SelectPreviousYear returns its
                // input instead.
                return -1;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta förgående år", ex);
            }
        }

        /// <summary>
        /// Returns the single scalar from SELECT_YEAR_MOSTRECENT for the instance's beneficiaryid
        /// as an int.
        /// </summary>
        public int GetMostRecent()
        {
            try
            {
                SQLiteParameter parameter = new SQLiteParameter("beneficiaryid", SQLiteType.Int32) {Value = mHuvudmanId};

                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_YEAR_MOSTRECENT, parameter);
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta senaste år", ex);
            }
        }

        /// <summary>
        /// Counterpart of GetMostRecent, using SELECT_YEAR_FIRST with the same single beneficiaryid
        /// parameter.
        /// </summary>
        public int GetFirstYear()
        {
            try
            {
                SQLiteParameter parameter = new SQLiteParameter("beneficiaryid", SQLiteType.Int32) {Value = mHuvudmanId};

                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_YEAR_FIRST, parameter);
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta första år", ex);
            }
        }

        public int CountYears()
        {
            try
            {
                // This parameter is named id rather than beneficiaryid, so SELECT_COUNT_YEARS must
                // use that name for the value to bind.
                SQLiteParameter parameter = new SQLiteParameter("id", SQLiteType.Int32) {Value = mHuvudmanId};

                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_COUNT_YEARS, parameter);
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta antal år", ex);
            }
        }

        #endregion
    }
}
