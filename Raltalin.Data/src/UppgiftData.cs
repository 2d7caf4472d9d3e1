/*
 * Loads, inserts, updates and deletes task rows (UppgiftDto) through DataManager and the
 * SqlStatements constants. Most list readers share one pattern: optionally bind a single year
 * parameter, run a query, map each reader row to a DTO, fill UppgiftDatumFormatterad from
 * UppgiftDatum, dispose the reader and return the list. The readers differ mainly in which
 * statement they run, and only GetAll() and GetById map beneficiaryid into HuvudmanId. Add and
 * Update return 1 for exactly one affected row and -1 otherwise, while Delete returns the raw
 * count. Errors of any kind are rethrown as DataException with the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Dto;

namespace Raltalin.Data
{
    public class UppgiftData : DataBase
    {
        #region GetAll

        /// <summary>
        /// Hämtar samtliga uppgifter.
        /// </summary>
        /// <returns>Returnerar en lista av typen UppgiftDto</returns>
        public List<UppgiftDto> GetAll()
        {
            try
            {
                List<UppgiftDto> r = new List<UppgiftDto>();
                // SELECT_TASK_ALL runs with no parameters and no year filter.
                IDataReader read = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_TASK_ALL);

                while (read.Read())
                {
                    // This mapping and the one in GetById are the only ones that read
                    // beneficiaryid into HuvudmanId; the other list readers leave it at its
                    // default. Convert.ToInt32 throws on a DBNull value, while DBNull.ToString()
                    // yields an empty string. A null name or note therefore becomes empty, but a
                    // null number aborts the whole call.
                    UppgiftDto u = new UppgiftDto
                    {
                        Id = Convert.ToInt32(read["id"]),
                        HuvudmanId = Convert.ToInt32(read["beneficiaryid"]),
                        Ar = Convert.ToInt32(read["year"]),
                        Namn = read["name"].ToString(),
                        AlarmDagarInnan = Convert.ToInt32(read["daysalert"]),
                        Notering = read["note"].ToString(),
                        UppgiftDatum = Convert.ToDateTime(read["taskdate"]),
                        Utford = Convert.ToBoolean(read["accomplished"]),
                        Status = Convert.ToInt32(read["status"])
                    };
                    // ToShortDateString formats with the current thread culture, so this text
                    // depends on the machine's regional settings. UppgiftDatum keeps the actual
                    // value for any comparison or sorting.
                    u.UppgiftDatumFormatterad = u.UppgiftDatum.ToShortDateString();
                    r.Add(u);
                }
                read.Dispose();
                return r;
            }
            catch (Exception e)
            {
                // The catch wraps every failure, including column-conversion errors, and keeps
                // only e.Message.
                throw new DataException(string.Format("Fel från UppgiftData.GetAll()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Hämtar samtliga uppgifter för ett visst år.
        /// </summary>
        /// <param name="pAr">Aktuellt år</param>
        /// <returns>En lista med innehållande UppgiftDto</returns>
        public List<UppgiftDto> GetAll(int pAr)
        {
            try
            {
                List<UppgiftDto> r = new List<UppgiftDto>();
                // A single year parameter; its name must match the placeholder in
                // SELECT_TASK_ALL_BYYEAR.
                SQLiteParameter p = new SQLiteParameter {ParameterName = "year", SQLiteType = SQLiteType.Integer, Value = pAr};
                IDataReader read = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_TASK_ALL_BYYEAR, p);

                // Each Read() advances one row. If the query matches nothing, the loop never runs
                // and an empty list is returned.
                while (read.Read())
                {
                    UppgiftDto u = new UppgiftDto
                    {
                        Id = Convert.ToInt32(read["id"]),
                        Ar = Convert.ToInt32(read["year"]),
                        Namn = read["name"].ToString(),
                        AlarmDagarInnan = Convert.ToInt32(read["daysalert"]),
                        Notering = read["note"].ToString(),
                        UppgiftDatum = Convert.ToDateTime(read["taskdate"]),
                        Utford = Convert.ToBoolean(read["accomplished"]),
                        Status = Convert.ToInt32(read["status"])
                    };
                    u.UppgiftDatumFormatterad = u.UppgiftDatum.ToShortDateString();
                    r.Add(u);
                }
                // The reader is disposed after the last row has been copied, and the caller
                // receives only the DTO list.
                read.Dispose();
                return r;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.GetAll(int)\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Hämtar alla uppgifter genom att ange om man vill ha uppgifterna som inte är utförda eller alla.
        /// </summary>
        /// <param name="pOnlyNotAccomplished">Sant eller negativt</param>
        /// <returns>En lista med innehållande UppgiftDto</returns>
        public List<UppgiftDto> GetAll(bool pOnlyNotAccomplished)
        {
            try
            {
                List<UppgiftDto> r = new List<UppgiftDto>();

                // True runs SELECT_TASK_ALL_NOTACCOMPLISHED. False runs
                // SELECT_TASK_ALL_ACCOMPLISHED rather than SELECT_TASK_ALL, so passing false gives
                // the same query as GetAccomplished().
                IDataReader read = DataManager.ExecuteReaderCommand(pOnlyNotAccomplished
                    ? SqlStatements.SELECT_TASK_ALL_NOTACCOMPLISHED
                    : SqlStatements.SELECT_TASK_ALL_ACCOMPLISHED);

                while (read.Read())
                {
                    // If accomplished arrives as an integer, Convert.ToBoolean turns 0 into false
                    // and any other value into true.
                    UppgiftDto u = new UppgiftDto
                    {
                        Id = Convert.ToInt32(read["id"]),
                        Ar = Convert.ToInt32(read["year"]),
                        Namn = read["name"].ToString(),
                        AlarmDagarInnan = Convert.ToInt32(read["daysalert"]),
                        Notering = read["note"].ToString(),
                        UppgiftDatum = Convert.ToDateTime(read["taskdate"]),
                        Utford = Convert.ToBoolean(read["accomplished"]),
                        Status = Convert.ToInt32(read["status"])
                    };
                    u.UppgiftDatumFormatterad = u.UppgiftDatum.ToShortDateString();
                    r.Add(u);
                }
                read.Dispose();
                return r;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.GetAll(bool)\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Hämtar aktuellt år alla uppgifter genom att ange om man vill ha uppgifterna som inte är utförda eller alla.
        /// </summary>
        /// <param name="pAr">Aktuellt år</param>
        /// <param name="pOnlyNotAccomplished">Sant eller negativt</param>
        /// <returns>En lista med innehållande UppgiftDto</returns>
        public List<UppgiftDto> GetAllByYear(int pAr, bool pOnlyNotAccomplished)
        {
            try
            {
                List<UppgiftDto> r = new List<UppgiftDto>();

                SQLiteParameter p = new SQLiteParameter { ParameterName = "year", SQLiteType = SQLiteType.Integer, Value = pAr };

                // Same flag choice as GetAll(bool), but it uses the _BYYEAR statements and the
                // year parameter, so passing false matches GetAccomplished(int).
                IDataReader read = DataManager.ExecuteReaderCommand(pOnlyNotAccomplished
                    ? SqlStatements.SELECT_TASK_ALL_NOTACCOMPLISHED_BYYEAR
                    : SqlStatements.SELECT_TASK_ALL_ACCOMPLISHED_BYYEAR, p);

                while (read.Read())
                {
                    UppgiftDto u = new UppgiftDto
                    {
                        Id = Convert.ToInt32(read["id"]),
                        Ar = Convert.ToInt32(read["year"]),
                        Namn = read["name"].ToString(),
                        AlarmDagarInnan = Convert.ToInt32(read["daysalert"]),
                        Notering = read["note"].ToString(),
                        UppgiftDatum = Convert.ToDateTime(read["taskdate"]),
                        Utford = Convert.ToBoolean(read["accomplished"]),
                        Status = Convert.ToInt32(read["status"])
                    };
                    u.UppgiftDatumFormatterad = u.UppgiftDatum.ToShortDateString();
                    r.Add(u);
                }
                read.Dispose();
                return r;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.GetAllByYear()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Kom bort i version2015
        /// </summary>
        [Obsolete("Används inte ver2015", true)]
        public List<UppgiftDto> GetAllByBeneficiary(int pBeneficiaryId, bool pOnlyNotAccomplished)
        {
            // Marked Obsolete with error set to true, so any call from non-obsolete code fails to
            // compile. The body returns an empty list without running a query.
            try
            {
                SQLiteParameter p = new SQLiteParameter { ParameterName = "beneficiaryid", SQLiteType = SQLiteType.Integer, Value = pBeneficiaryId };

                List<UppgiftDto> r = new List<UppgiftDto>();
                return r;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.GetAllByBeneficiary()\"{0}\"", e.Message));
            }
        }

        #endregion

        #region GetUpcoming

        /// <summary>
        /// Hämtar alla kommande uppgifter
        /// </summary>
        /// <returns>En lista med innehållande UppgiftDto</returns>
        public List<UppgiftDto> GetUpcoming()
        {
            try
            {
                List<UppgiftDto> r = new List<UppgiftDto>();
                // SELECT_TASK_UPCOMING takes no parameters; which tasks count as upcoming is
                // decided entirely by that statement.
                IDataReader read = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_TASK_UPCOMING);

                while (read.Read())
                {
                    UppgiftDto u = new UppgiftDto
                    {
                        Id = Convert.ToInt32(read["id"]),
                        Ar = Convert.ToInt32(read["year"]),
                        Namn = read["name"].ToString(),
                        AlarmDagarInnan = Convert.ToInt32(read["daysalert"]),
                        Notering = read["note"].ToString(),
                        UppgiftDatum = Convert.ToDateTime(read["taskdate"]),
                        Utford = Convert.ToBoolean(read["accomplished"]),
                        Status = Convert.ToInt32(read["status"])
                    };
                    u.UppgiftDatumFormatterad = u.UppgiftDatum.ToShortDateString();
                    r.Add(u);
                }
                read.Dispose();
                return r;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.GetUpcoming()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Hämtar aktuella uppgifter
        /// </summary>
        /// <param name="pAr">Året som ska hämtas</param>
        /// <returns>En lista med innehållande UppgiftDto</returns>
        public List<UppgiftDto> GetUpcomingByYear(int pAr)
        {
            try
            {
                List<UppgiftDto> r = new List<UppgiftDto>();
                SQLiteParameter p = new SQLiteParameter { ParameterName = "year", SQLiteType = SQLiteType.Integer, Value = pAr };
                // Year-filtered form of GetUpcoming, bound through the same single year parameter
                // as the other _BYYEAR readers.
                IDataReader read = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_TASK_UPCOMING_BYYEAR, p);

                while (read.Read())
                {
                    UppgiftDto u = new UppgiftDto
                    {
                        Id = Convert.ToInt32(read["id"]),
                        Ar = Convert.ToInt32(read["year"]),
                        Namn = read["name"].ToString(),
                        AlarmDagarInnan = Convert.ToInt32(read["daysalert"]),
                        Notering = read["note"].ToString(),
                        UppgiftDatum = Convert.ToDateTime(read["taskdate"]),
                        Utford = Convert.ToBoolean(read["accomplished"]),
                        Status = Convert.ToInt32(read["status"])
                    };
                    u.UppgiftDatumFormatterad = u.UppgiftDatum.ToShortDateString();
                    r.Add(u);
                }
                read.Dispose();
                return r;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.GetUpcomingByYear()\"{0}\"", e.Message));
            }
        }

        #endregion
      
        #region GetAccomplished

        /// <summary>
        /// Hämtar alla avklarade uppgifter
        /// </summary>
        /// <returns>En lista med innehållande UppgiftDto</returns>
        public List<UppgiftDto> GetAccomplished()
        {
            try
            {
                List<UppgiftDto> r = new List<UppgiftDto>();
                // Runs the same statement as GetAll(false), so the two calls return the same rows.
                IDataReader read = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_TASK_ALL_ACCOMPLISHED);

                while (read.Read())
                {
                    UppgiftDto u = new UppgiftDto
                    {
                        Id = Convert.ToInt32(read["id"]),
                        Ar = Convert.ToInt32(read["year"]),
                        Namn = read["name"].ToString(),
                        AlarmDagarInnan = Convert.ToInt32(read["daysalert"]),
                        Notering = read["note"].ToString(),
                        UppgiftDatum = Convert.ToDateTime(read["taskdate"]),
                        Utford = Convert.ToBoolean(read["accomplished"]),
                        Status = Convert.ToInt32(read["status"])
                    };
                    u.UppgiftDatumFormatterad = u.UppgiftDatum.ToShortDateString();
                    r.Add(u);
                }
                read.Dispose();
                return r;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.GetAccomplished()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Hämtar avklarade uppgifter för ett visst år
        /// </summary>
        /// <param name="pAr">Året som ska hämtas</param>
        /// <returns>En lista med innehållande UppgiftDto</returns>
        public List<UppgiftDto> GetAccomplished(int pAr)
        {
            try
            {
                List<UppgiftDto> r = new List<UppgiftDto>();
                SQLiteParameter p = new SQLiteParameter { ParameterName = "year", SQLiteType = SQLiteType.Integer, Value = pAr };
                // Runs the same statement as GetAllByYear(pAr, false).
                IDataReader read = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_TASK_ALL_ACCOMPLISHED_BYYEAR, p);

                while (read.Read())
                {
                    UppgiftDto u = new UppgiftDto
                    {
                        Id = Convert.ToInt32(read["id"]),
                        Ar = Convert.ToInt32(read["year"]),
                        Namn = read["name"].ToString(),
                        AlarmDagarInnan = Convert.ToInt32(read["daysalert"]),
                        Notering = read["note"].ToString(),
                        UppgiftDatum = Convert.ToDateTime(read["taskdate"]),
                        Utford = Convert.ToBoolean(read["accomplished"]),
                        Status = Convert.ToInt32(read["status"])
                    };
                    u.UppgiftDatumFormatterad = u.UppgiftDatum.ToShortDateString();
                    r.Add(u);
                }
                read.Dispose();
                return r;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.GetAccomplished(int)\"{0}\"", e.Message));
            }
        }

        #endregion

        /// <summary>
        /// Tas bort i version2015
        /// </summary>
        [Obsolete("Används inte ver2015", true)]
        public List<UppgiftDto> GetUpcoming(int pBeneficiaryId)
        {
            // Obsolete with error set to true, so a call such as GetUpcoming(5) fails to compile,
            // while the parameterless GetUpcoming() stays callable. This overload queries
            // SELECT_TASK_UPCOMING_BYBENEFICIARY bound by beneficiaryid but, like the other list
            // readers, does not map HuvudmanId.
            try
            {
                SQLiteParameter p = new SQLiteParameter { ParameterName = "beneficiaryid", SQLiteType = SQLiteType.Integer, Value = pBeneficiaryId };

                List<UppgiftDto> r = new List<UppgiftDto>();
                IDataReader read = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_TASK_UPCOMING_BYBENEFICIARY, p);

                while (read.Read())
                {
                    UppgiftDto u = new UppgiftDto
                    {
                        Id = Convert.ToInt32(read["id"]),
                        Ar = Convert.ToInt32(read["year"]),
                        Namn = read["name"].ToString(),
                        AlarmDagarInnan = Convert.ToInt32(read["daysalert"]),
                        Notering = read["note"].ToString(),
                        UppgiftDatum = Convert.ToDateTime(read["taskdate"]),
                        Utford = Convert.ToBoolean(read["accomplished"]),
                        Status = Convert.ToInt32(read["status"])
                    };
                    u.UppgiftDatumFormatterad = u.UppgiftDatum.ToShortDateString();
                    r.Add(u);
                }

                read.Dispose();
                return r;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.GetUpcoming()\"{0}\"", e.Message));
            }

        }

        /// <summary>
        /// Looks up a single task by id and maps the full row, including beneficiaryid into
        /// HuvudmanId. It works on a DataRow rather than a reader, so there is nothing to dispose.
        /// </summary>
        public UppgiftDto GetById(int pId)
        {
            try
            {
                string sql = SqlStatements.SELECT_TASK_BYID;
                SQLiteParameter p = new SQLiteParameter { ParameterName = "id", SQLiteType = SQLiteType.Integer, Value = pId };
                DataRow read = DataManager.ExecuteRowCommand(sql, p);

                // A null row falls through to return null, so callers must test the result before
                // using it.
                if (read != null)
                {
                    UppgiftDto u = new UppgiftDto
                    {
                        Id = Convert.ToInt32(read["id"]),
                        HuvudmanId = Convert.ToInt32(read["beneficiaryid"]),
                        Ar = Convert.ToInt32(read["year"]),
                        Namn = read["name"].ToString(),
                        AlarmDagarInnan = Convert.ToInt32(read["daysalert"]),
                        Notering = read["note"].ToString(),
                        UppgiftDatum = Convert.ToDateTime(read["taskdate"]),
                        Utford = Convert.ToBoolean(read["accomplished"]),
                        Status = Convert.ToInt32(read["status"])
                    };
                    u.UppgiftDatumFormatterad = u.UppgiftDatum.ToShortDateString();
                    return u;
                }
                return null;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.GetById()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Current tasks are the not-accomplished ones. This simply delegates to GetAll(true), with
        /// no year filter.
        /// </summary>
        public List<UppgiftDto> GetCurrentTasks()
        {
            return GetAll(true);
        }

        /// <summary>
        /// Obsolete with error set to true. It may call GetAllByBeneficiary only because it is
        /// itself obsolete, and so it returns the empty list that method builds.
        /// </summary>
        [Obsolete("Används inte ver2015", true)]
        public List<UppgiftDto> GetCurrentTasks(int pHuvudmanId)
        {
            return GetAllByBeneficiary(pHuvudmanId, true);
        }

        /// <summary>
        /// Inserts a task and returns 1 when exactly one row was affected, otherwise -1. It does
        /// not return the id of the new row.
        /// </summary>
        public int Add(UppgiftDto pUppgiftDto)
        {
            try
            {
                // Values are assigned by index below, so the order of this list and the p[n]
                // assignments must stay in step. Accomplished is not among these parameters, so
                // the insert never takes Utford from the DTO.
                List<SQLiteParameter> p = new List<SQLiteParameter>
                {
                    new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                    new SQLiteParameter("daysalert", SQLiteType.Integer),
                    new SQLiteParameter("name", SQLiteType.NVarChar),
                    new SQLiteParameter("note", SQLiteType.NVarChar),
                    new SQLiteParameter("taskdate", SQLiteType.Date),
                    new SQLiteParameter("status", SQLiteType.Integer),
                    new SQLiteParameter("year", SQLiteType.Integer)
                };

                p[0].Value = pUppgiftDto.HuvudmanId;
                p[1].Value = pUppgiftDto.AlarmDagarInnan;
                p[2].Value = pUppgiftDto.Namn;
                p[3].Value = pUppgiftDto.Notering;
                // UppgiftDatum is bound as SQLiteType.Date, and the readers turn taskdate back
                // into a DateTime with Convert.ToDateTime.
                p[4].Value = pUppgiftDto.UppgiftDatum;
                p[5].Value = pUppgiftDto.Status;
                p[6].Value = pUppgiftDto.Ar;

                int manipulated = DataManager.ExecuteCommand(SqlStatements.INSERT_TASK, p);

                // Example: one inserted row gives manipulated = 1 and the method returns 1; zero
                // rows give 0, which is mapped to -1.
                return manipulated == 1 ? manipulated : -1;

            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.Add()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Writes the DTO's fields back, including Utford and HuvudmanId, which Add and most
        /// readers leave out. It returns 1 for exactly one affected row, otherwise -1.
        /// </summary>
        public int Update(UppgiftDto pUppgiftDto)
        {
            try
            {
                // Index order matters here as well. "id" matches the WHERE key in
                // UPDATE_TASK.
                List<SQLiteParameter> p = new List<SQLiteParameter>
                {
                    new SQLiteParameter("daysalert", SQLiteType.Integer),
                    new SQLiteParameter("name", SQLiteType.NVarChar),
                    new SQLiteParameter("note", SQLiteType.NVarChar),
                    new SQLiteParameter("taskdate", SQLiteType.Date),
                    new SQLiteParameter("accomplished", SQLiteType.Boolean),
                    new SQLiteParameter("status", SQLiteType.Integer),
                    new SQLiteParameter("year", SQLiteType.Integer),
                    new SQLiteParameter("id", SQLiteType.Integer),
                    new SQLiteParameter("beneficiaryid", SQLiteType.Integer)
                };

                // p[7] receives the id and p[8] the beneficiary. Swapping either assignment, or
                // the two list entries, would bind the wrong values to id and beneficiaryid.
                p[0].Value = pUppgiftDto.AlarmDagarInnan;
                p[1].Value = pUppgiftDto.Namn;
                p[2].Value = pUppgiftDto.Notering;
                p[3].Value = pUppgiftDto.UppgiftDatum;
                p[4].Value = pUppgiftDto.Utford;
                p[5].Value = pUppgiftDto.Status;
                p[6].Value = pUppgiftDto.Ar;
                p[7].Value = pUppgiftDto.Id;
                p[8].Value = pUppgiftDto.HuvudmanId;

                int manipulated = DataManager.ExecuteCommand(SqlStatements.UPDATE_TASK, p);

                // A result of -1 covers both zero and several affected rows, and callers cannot
                // tell the two apart.
                return manipulated == 1 ? manipulated : -1;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.Update()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Unlike Add and Update, this returns the raw affected-row count, so 0 means nothing was
        /// deleted and 1 is a single deletion.
        /// </summary>
        public int Delete(int pId)
        {
            try
            {
                // A single id parameter. No lookup or existence check runs before the delete.
                SQLiteParameter p = new SQLiteParameter("id", SQLiteType.Integer) { Value = pId };

                return DataManager.ExecuteCommand(SqlStatements.DELETE_TASK, p);
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.Delete()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Collects the year values produced by SELECT_TASK_USED_YEARS, read from its column
        /// aliased y, in the order the query returns them. The code itself does no sorting or
        /// de-duplication.
        /// </summary>
        public List<int> GetUsedYears()
        {
            List<int> r = new List<int>();

            try
            {
                IDataReader read = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_TASK_USED_YEARS);

                while (read.Read())
                {
                    // Convert.ToInt32 throws on a DBNull y, which ends the whole call with a
                    // DataException.
                    int y = Convert.ToInt32(read["y"]);

                    r.Add(y);
                }

                read.Dispose();
                return r;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från UppgiftData.GetUsedYears()\"{0}\"", e.Message));
            }
        }
    }
}
