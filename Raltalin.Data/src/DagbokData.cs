/*
 * Reads and writes diary entries (DagbokDto) in a SQLite database through the inherited
 * DataManager. It maps each result row to a DTO and each DTO back to named SQL parameters. An
 * entry may link to one drive log row through its drivelogid column. The readers set HarKordata
 * and KorjournalId from that column, GetById also loads the linked log, and Add and Update write
 * the drive log before or after the entry as needed. Every public method wraps any failure in a
 * DataException whose text names the method and carries the original message.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Dto;
using Raltalin.Enums;

#endregion

namespace Raltalin.Data
{
    /// <summary>
    /// Data-access class for diary entries; every method makes its database calls through the
    /// DataManager inherited from DataBase, and statement texts come from SqlStatements, so column
    /// and parameter names here must match them.
    /// </summary>
    public class DagbokData : DataBase
    {
        /// <summary>
        /// Returns every entry, unfiltered, in the requested sort direction. Fallande gives DESC
        /// and any other value gives ASC.
        /// </summary>
        public List<DagbokDto> GetAll(CommonEnums.Sorteringsordning pSorteringsordning)
        {
            string sortOrder = "ASC";
            if (pSorteringsordning == CommonEnums.Sorteringsordning.Fallande)
            {
                sortOrder = "DESC";
            }

            var objects = new List<DagbokDto>();
            try
            {
                // The direction is appended to the end of the statement text, so
                // SELECT_DIARIUM_ALL must end where ASC or DESC can follow; only the two fixed
                // words above are ever appended.
                var dr = DataManager.ExecuteReaderCommand($"{SqlStatements.SELECT_DIARIUM_ALL}{sortOrder}");

                while (dr.Read())
                {
                    // Columns are read by name. Convert.ToInt32 and Convert.ToDateTime throw on a
                    // DBNull value, so a null in any of those columns ends the read with a
                    // DataException, while ToString turns a DBNull text column into an empty
                    // string.
                    DagbokDto dagbokDto = new DagbokDto
                    {
                        Id = Convert.ToInt32(dr["id"]),
                        HuvudmanId = Convert.ToInt32(dr["beneficiaryid"]),
                        PeriodId = Convert.ToInt32(dr["periodid"]),
                        Namn = dr["name"].ToString(),
                        Information = dr["information"].ToString(),
                        Tidatgang = dr["amountoftime"].ToString(),
                        Datum = Convert.ToDateTime(dr["createddate"]),
                        UttlaggPengar = Convert.ToInt64(dr["expense"]),
                        TidFran = Convert.ToDateTime(dr["tidfran"]),
                        TidTill = Convert.ToDateTime(dr["tidtill"]),
                        HarKordata = false
                    };

                    // A drive log link is marked only when drivelogid is not null; unlike the
                    // other readers, this one leaves KorjournalId untouched when it is null.
                    if (dr["drivelogid"] != DBNull.Value)
                    {
                        dagbokDto.KorjournalId = Convert.ToInt32(dr["drivelogid"]);
                        dagbokDto.HarKordata = true;
                    }

                    objects.Add(dagbokDto);
                }

                dr.Dispose();

                return objects;
            }
            catch (Exception ex)
            {
                // Only the original message is copied into the new exception text; the original
                // exception object is not attached.
                throw new DataException($"Fel från DagbokData.GetAll(CommonEnums.Sorteringsordning)\"{ex.Message}\"");
            }
        }

        /// <summary>
        /// Returns the entries of one period, in whatever order SELECT_DIARIUM_BYPERIODID gives,
        /// since this overload takes no sort argument.
        /// </summary>
        public List<DagbokDto> GetAll(int pPeriodId)
        {
            var objects = new List<DagbokDto>();
            try
            {
                var parameter = new SQLiteParameter("periodid", SQLiteType.Integer) { Value = pPeriodId };
                var dr = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_DIARIUM_BYPERIODID, parameter);

                while (dr.Read())
                {
                    DagbokDto dagbokDto = new DagbokDto
                    {
                        Id = Convert.ToInt32(dr["id"]),
                        HuvudmanId = Convert.ToInt32(dr["beneficiaryid"]),
                        PeriodId = Convert.ToInt32(dr["periodid"]),
                        Namn = dr["name"].ToString(),
                        Information = dr["information"].ToString(),
                        Tidatgang = dr["amountoftime"].ToString(),
                        Datum = Convert.ToDateTime(dr["createddate"]),
                        UttlaggPengar = Convert.ToInt64(dr["expense"]),
                        TidFran = Convert.ToDateTime(dr["tidfran"]),
                        TidTill = Convert.ToDateTime(dr["tidtill"]),
                        HarKordata = false
                    };

                    if (dr["drivelogid"] != DBNull.Value)
                    {
                        dagbokDto.KorjournalId = Convert.ToInt32(dr["drivelogid"]);
                        dagbokDto.HarKordata = true;
                    }
                    else
                    {
                        // -1 marks an entry without a drive log. GetByKorjournalId returns null
                        // for any id below 1, so this marker never finds a log.
                        dagbokDto.KorjournalId = -1;
                    }

                    objects.Add(dagbokDto);
                }

                dr.Dispose();

                return objects;
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DagbokData.GetAll(int)\"{ex.Message}\"");
            }
        }

        /// <summary>
        /// Returns the entries of one beneficiary between two dates in the requested direction;
        /// both dates are bound as Date parameters, and the statement decides whether the bounds
        /// are inclusive.
        /// </summary>
        public List<DagbokDto> GetAll(int pBeneficiaryId, DateTime pFromDate, DateTime pToDate, CommonEnums.Sorteringsordning pSorteringsordning)
        {
            var objects = new List<DagbokDto>();
            try
            {
                string sortOrder = "ASC";
                if (pSorteringsordning == CommonEnums.Sorteringsordning.Fallande)
                {
                    sortOrder = "DESC";
                }

                List<SQLiteParameter> parameters = new List<SQLiteParameter>
                                                   {
                                                      new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                                                      new SQLiteParameter("datefrom", SQLiteType.Date),
                                                      new SQLiteParameter("dateto", SQLiteType.Date)
                                                   };
                // Values are set by index, so each index must follow the order of the list above:
                // 0 beneficiaryid, 1 datefrom, 2 dateto.
                parameters[0].Value = pBeneficiaryId;
                parameters[1].Value = pFromDate;
                parameters[2].Value = pToDate;

                // ASC or DESC is appended to the end of the statement text, the same way as in the
                // first GetAll.
                var dr = DataManager.ExecuteReaderCommand($"{SqlStatements.SELECT_DIARIUM_ALL_BYBENEFICIARY_AND_DATE}{sortOrder}", parameters);

                while (dr.Read())
                {
                    DagbokDto dagbokDto = new DagbokDto
                    {
                        Id = Convert.ToInt32(dr["id"]),
                        HuvudmanId = Convert.ToInt32(dr["beneficiaryid"]),
                        PeriodId = Convert.ToInt32(dr["periodid"]),
                        Namn = dr["name"].ToString(),
                        Information = dr["information"].ToString(),
                        Tidatgang = dr["amountoftime"].ToString(),
                        Datum = Convert.ToDateTime(dr["createddate"]),
                        UttlaggPengar = Convert.ToInt64(dr["expense"]),
                        TidFran = Convert.ToDateTime(dr["tidfran"]),
                        TidTill = Convert.ToDateTime(dr["tidtill"]),
                        HarKordata = false
                    };

                    if (dr["drivelogid"] != DBNull.Value)
                    {
                        dagbokDto.KorjournalId = Convert.ToInt32(dr["drivelogid"]);
                        dagbokDto.HarKordata = true;
                    }
                    else
                    {
                        dagbokDto.KorjournalId = -1;
                    }

                    objects.Add(dagbokDto);
                }

                dr.Dispose();

                return objects;
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DagbokData.GetAll(int,date,date,CommonEnums.Sorteringsordning)\"{ex.Message}\"");
            }
        }

        /// <summary>
        /// Returns one entry with its drive log loaded, or null when ExecuteRowCommand gives no
        /// row.
        /// </summary>
        public DagbokDto GetById(int pId)
        {
            try
            {
                var parameter = new SQLiteParameter("id", SQLiteType.Integer) { Value = pId };
                DataRow dr = DataManager.ExecuteRowCommand(SqlStatements.SELECT_DIARIUM_BYID, parameter);

                if (dr != null)
                {
                    DagbokDto dagbokDto = new DagbokDto
                    {
                        Id = Convert.ToInt32(dr["id"]),
                        HuvudmanId = Convert.ToInt32(dr["beneficiaryid"]),
                        PeriodId = Convert.ToInt32(dr["periodid"]),
                        Namn = dr["name"].ToString(),
                        Information = dr["information"].ToString(),
                        Tidatgang = dr["amountoftime"].ToString(),
                        Datum = Convert.ToDateTime(dr["createddate"]),
                        UttlaggPengar = Convert.ToInt64(dr["expense"]),
                        TidFran = Convert.ToDateTime(dr["tidfran"]),
                        TidTill = Convert.ToDateTime(dr["tidtill"]),
                        HarKordata = false
                    };

                    if (dr["drivelogid"] != DBNull.Value)
                    {
                        dagbokDto.KorjournalId = Convert.ToInt32(dr["drivelogid"]);
                        dagbokDto.HarKordata = true;

                        // A KorjournalData is created and disposed for this single lookup;
                        // whatever its GetById returns is stored as Korjournal, while HarKordata
                        // is already true.
                        using (var journalData = new KorjournalData())
                        {
                            dagbokDto.Korjournal = journalData.GetById(dagbokDto.KorjournalId.Value);
                        }
                    }
                    else
                    {
                        dagbokDto.KorjournalId = -1;
                    }

                    return dagbokDto;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DagbokData.GetById()\"{ex.Message}\"");
            }
        }

        /// <summary>
        /// Finds the entry linked to a drive log id. Ids below 1, including the -1 marker, return
        /// null without a query. The matching row only supplies the entry id; GetById then reloads
        /// the entry, so the result has the same fields and drive log as a direct lookup, at the
        /// cost of a second query.
        /// </summary>
        public DagbokDto GetByKorjournalId(int pId)
        {
            if (pId < 1)
                return null;

            try
            {
                var parameter = new SQLiteParameter("drivelogid", SQLiteType.Integer) { Value = pId };
                DataRow dr = DataManager.ExecuteRowCommand(SqlStatements.SELECT_DIARIUM_BYDRIVELOGID, parameter);

                if (dr != null)
                {
                    return GetById(Convert.ToInt32(dr["id"]));
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DagbokData.GetByKorjournalId()\"{ex.Message}\"");
            }
        }

        /// <summary>
        /// Inserts an entry and returns its new id. It returns -1 when an insert does not report
        /// the expected row count or the new id is not positive. When a drive log is attached, it
        /// is inserted first so its new id can be written into the entry's drivelogid column.
        /// </summary>
        public int Add(DagbokDto pDagbokDto)
        {
            try
            {
                List<SQLiteParameter> parameters;
                if (pDagbokDto.Korjournal != null)
                {
                    // Drive log parameters come from KorjournalData, so the same mapping is used
                    // here as in Update's insert path.
                    parameters = KorjournalData.BuildAddParameters(pDagbokDto.Korjournal);

                    // Any row count other than exactly 1 stops here with -1, before the entry is
                    // written.
                    if (DataManager.ExecuteCommand(SqlStatements.INSERT_DRIVELOG, parameters) == 1)
                    {
                        // The log's new id is stored on the caller's DTO, and BuildAddParameters
                        // then binds it as drivelogid; the DTO passed in is changed as a side
                        // effect.
                        pDagbokDto.KorjournalId = DataManager.ExecuteScalarCommandAsInt(SqlStatements.GET_LASTINSERTED_KORJOURNALID);
                    }
                    else
                    {
                        return -1;
                    }
                }

                parameters = null;
                // Without an attached log, KorjournalId is bound exactly as it arrived on the DTO.
                parameters = BuildAddParameters(pDagbokDto);

                if (DataManager.ExecuteCommand(SqlStatements.INSERT_DIARIUM, parameters) == 1)
                {
                    // The new entry id is also written back to the DTO.
                    pDagbokDto.Id = DataManager.ExecuteScalarCommandAsInt(SqlStatements.GET_LASTINSERTED_DAGBOKID);

                    if (pDagbokDto.Id > 0)
                    {
                        return pDagbokDto.Id;
                    }

                    return -1;
                }

                return -1;
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DagbokData.Add()\"{ex.Message}\"");
            }
        }

        /// <summary>
        /// Updates an entry, then brings its drive log in line with the DTO along one of three
        /// paths. It returns -1 when the entry update affects no rows. Otherwise it returns the row
        /// count of the last drive log command, or -1 if a newly inserted log gets no positive id.
        /// </summary>
        public int Update(DagbokDto pDagbokDto)
        {
            try
            {
                var parameters = BuildUpdateParameters(pDagbokDto);
                if (DataManager.ExecuteCommand(SqlStatements.UPDATE_DIARIUM, parameters) > 0)
                {
                    // No attached log means the linked log is removed. Both commands bind
                    // KorjournalId under the name id, and only the second command's row count is
                    // returned. For an entry read with KorjournalId -1, both commands run with -1
                    // as the id.
                    if (pDagbokDto.Korjournal == null)
                    {
                        var idParameter = new SQLiteParameter("id", SQLiteType.Integer) { Value = pDagbokDto.KorjournalId };
                        DataManager.ExecuteCommand(SqlStatements.DELETE_DRIVELOG, idParameter);

                        var diariumIdParameter = new SQLiteParameter("id", SQLiteType.Integer) { Value = pDagbokDto.KorjournalId };
                        return DataManager.ExecuteCommand(SqlStatements.DELETE_DRIVELOG_FROM_DIARIUM, diariumIdParameter);
                    }

                    parameters = null;
                    // An attached log with a positive link is updated in place. Its Id is first
                    // set to the entry's KorjournalId, so the update targets the row the entry
                    // points at.
                    if (pDagbokDto.KorjournalId > 0 && pDagbokDto.Korjournal != null)
                    {
                        pDagbokDto.Korjournal.Id = pDagbokDto.KorjournalId.Value;
                        parameters = KorjournalData.BuildUpdateParameters(pDagbokDto.Korjournal);
                        return DataManager.ExecuteCommand(SqlStatements.UPDATE_DRIVELOG, parameters);
                    }

                    // Otherwise the attached log is new: it is inserted, its id is read back, and
                    // the entry is then bound to it. The insert's row count is not checked here,
                    // and a non-positive id read back falls through to -1.
                    parameters = KorjournalData.BuildAddParameters(pDagbokDto.Korjournal);
                    DataManager.ExecuteCommand(SqlStatements.INSERT_DRIVELOG, parameters);
                    pDagbokDto.KorjournalId = DataManager.ExecuteScalarCommandAsInt(SqlStatements.GET_LASTINSERTED_KORJOURNALID);
                    if (pDagbokDto.KorjournalId > 0)
                    {
                        parameters = null;
                        parameters = new List<SQLiteParameter>
                                     {
                                        new SQLiteParameter("drivelogid", SQLiteType.Integer),
                                        new SQLiteParameter("id", SQLiteType.Integer)
                                     };
                        parameters[0].Value = pDagbokDto.KorjournalId.Value;
                        // Index 0 is drivelogid and index 1 is the entry id, matching the list
                        // order above.
                        parameters[1].Value = pDagbokDto.Id;

                        return DataManager.ExecuteCommand(SqlStatements.BIND_DIARIUM_TO_DRIVELOG, parameters);
                    }
                }

                return -1;
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DagbokData.Update()\"{ex.Message}\"");
            }
        }

        /// <summary>
        /// Deletes an entry by id and returns the affected row count; this method issues no drive
        /// log command.
        /// </summary>
        public int Delete(int pId)
        {
            try
            {
                var parameter = new SQLiteParameter("id", SQLiteType.Integer) { Value = pId };
                return DataManager.ExecuteCommand(SqlStatements.DELETE_DIARIUM, parameter);
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DagbokData.Delete()\"{ex.Message}\"");
            }
        }

        /// <summary>
        /// Returns the latest post date of a period as text from SELECT_DIARIUM_LATEST_POSTDATE,
        /// leaving any conversion to a date to the caller.
        /// </summary>
        public string GetSenasteDatum(int pPeriodId)
        {
            try
            {
                var parameter = new SQLiteParameter("periodid", SQLiteType.Integer) { Value = pPeriodId };
                return DataManager.ExecuteScalarCommandAsString(SqlStatements.SELECT_DIARIUM_LATEST_POSTDATE, parameter);
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DagbokData.GetSenasteDatum()\"{ex.Message}\"");
            }
        }

        /// <summary>
        /// Runs the same statement Add uses to read back a newly inserted entry id.
        /// </summary>
        public int GetSenasteId()
        {
            try
            {
                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.GET_LASTINSERTED_DAGBOKID);
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DagbokData.GetSenasteId()\"{ex.Message}\"");
            }
        }

        /// <summary>
        /// Builds the insert parameters, with values assigned by index, so each index must follow
        /// the list order. periodid is bound here but not in BuildUpdateParameters, so Update binds
        /// no period for an existing entry.
        /// </summary>
        private static List<SQLiteParameter> BuildAddParameters(DagbokDto pDto)
        {
            var parameters = new List<SQLiteParameter>
                             {
                                 new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                                 new SQLiteParameter("createddate", SQLiteType.Date),
                                 new SQLiteParameter("name", SQLiteType.VarChar),
                                 new SQLiteParameter("information", SQLiteType.VarChar),
                                 new SQLiteParameter("amountoftime", SQLiteType.VarChar),
                                 new SQLiteParameter("drivelogid", SQLiteType.Integer),
                                 new SQLiteParameter("expense", SQLiteType.BigInt),
                                 new SQLiteParameter("periodid", SQLiteType.Integer),
                                 new SQLiteParameter("tidfran", SQLiteType.Date),
                                 new SQLiteParameter("tidtill", SQLiteType.Date)
                             };
            parameters[0].Value = pDto.HuvudmanId;
            parameters[1].Value = pDto.Datum;
            parameters[2].Value = pDto.Namn;
            parameters[3].Value = pDto.Information;
            parameters[4].Value = pDto.Tidatgang;
            // An entry without a log carries whatever KorjournalId the DTO holds, such as -1 from
            // a reader, into drivelogid.
            parameters[5].Value = pDto.KorjournalId;
            parameters[6].Value = pDto.UttlaggPengar;
            parameters[7].Value = pDto.PeriodId;
            parameters[8].Value = pDto.TidFran;
            parameters[9].Value = pDto.TidTill;

            return parameters;
        }

        /// <summary>
        /// Builds the update parameters. id is last and selects the row, and every other listed
        /// column, including createddate, is overwritten from the DTO.
        /// </summary>
        private static List<SQLiteParameter> BuildUpdateParameters(DagbokDto pDto)
        {
            var parameters = new List<SQLiteParameter>
                             {
                                 new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                                 new SQLiteParameter("createddate", SQLiteType.Date),
                                 new SQLiteParameter("name", SQLiteType.VarChar),
                                 new SQLiteParameter("information", SQLiteType.VarChar),
                                 new SQLiteParameter("amountoftime", SQLiteType.VarChar),
                                 new SQLiteParameter("drivelogid", SQLiteType.Integer),
                                 new SQLiteParameter("expense", SQLiteType.BigInt),
                                 new SQLiteParameter("tidfran", SQLiteType.Date),
                                 new SQLiteParameter("tidtill", SQLiteType.Date),
                                 new SQLiteParameter("id", SQLiteType.Integer)
                             };
            parameters[0].Value = pDto.HuvudmanId;
            parameters[1].Value = pDto.Datum;
            parameters[2].Value = pDto.Namn;
            parameters[3].Value = pDto.Information;
            parameters[4].Value = pDto.Tidatgang;
            // drivelogid is written from the DTO before Update handles the drive log. In the
            // insert path, the entry therefore keeps its old value until BIND_DIARIUM_TO_DRIVELOG
            // runs.
            parameters[5].Value = pDto.KorjournalId;
            parameters[6].Value = pDto.UttlaggPengar;
            parameters[7].Value = pDto.TidFran;
            parameters[8].Value = pDto.TidTill;
            parameters[9].Value = pDto.Id;

            return parameters;
        }
    }
}
