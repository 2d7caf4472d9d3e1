/*
 * Reads and writes expense records (UtgiftDto) in an SQLite database through the DataManager
 * inherited from DataBase, using statement texts held in SqlStatements. Each query binds typed
 * SQLiteParameter values, then copies every returned row onto a new dto column by column, with
 * attachmentid as the one column allowed to be NULL. Multi-row queries walk a reader and collect a
 * list; single-row queries return one dto or null. Add, Update and Delete report an affected-row
 * count, and any failure inside a method is rethrown as DataException carrying the original
 * message and the method's name.
 */
using System;
using System.Collections.Generic;
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Dto;

namespace Raltalin.Data
{
    public class UtgiftData : DataBase
    {
        public List<UtgiftDto> GetAll()
        {
            // With no matching rows the loop never runs and this empty list, not null, is
            // returned.
            var dtoList = new List<UtgiftDto>();
            try
            {
                // Read advances one row per call and returns false after the last one, ending the
                // loop; columns are then read by name, so the names below must match those the
                // statement returns.
                var logList = this.DataManager.ExecuteReaderCommand(SqlStatements.SELECT_EXPENSE_ALL);
                while (logList.Read())
                {
                    // Convert.ToInt32 throws on a NULL (DBNull) value, so id, beneficiaryid,
                    // accountschemeid and kod must be non-null or the whole call fails as
                    // DataException. A NULL name or note instead becomes an empty string, because
                    // DBNull.ToString returns "". For skattepliktig, Convert.ToBoolean turns a
                    // numeric value nonzero into true, e.g. 1 → true, 0 → false.
                    var dto = new UtgiftDto
                    {
                        Id = Convert.ToInt32(logList["id"]),
                        HuvudmanId = Convert.ToInt32(logList["beneficiaryid"]),
                        KontoplanId = Convert.ToInt32(logList["accountschemeid"]),
                        Namn = logList["name"].ToString(),
                        Notering = logList["note"].ToString(),
                        Skattepliktig = Convert.ToBoolean(logList["skattepliktig"]),
                        Kod = Convert.ToInt32(logList["kod"])
                    };
                    // attachmentid may be NULL; this check skips the conversion so BilagaNr keeps
                    // its default instead of the cast throwing.
                    if (logList["attachmentid"] != DBNull.Value)
                    {
                        dto.BilagaNr = Convert.ToInt32(logList["attachmentid"]);
                    }
                    dtoList.Add(dto);
                }
                // The reader is disposed once every row has been read, before the list is handed
                // back.
                logList.Dispose();
                return dtoList;
            }
            catch (Exception oex)
            {
                // The caught exception's message is quoted into the new DataException, whose
                // one-argument constructor adds a header line and a trailing period; the method
                // name in the text tells which query failed.
                throw new DataException($"Fel från UtgiftData.GetAll()\"{oex.Message}\"");
            }
        }

        /// <summary>
        /// Same row mapping as GetAll, but pId is bound to the accountschemeid parameter, so only
        /// the expenses of one account scheme come back.
        /// </summary>
        public List<UtgiftDto> GetAllBySchemeId(int pId)
        {
            var dtoList = new List<UtgiftDto>();
            try
            {
                var logList = this.DataManager.ExecuteReaderCommand(SqlStatements.SELECT_EXPENSE_BY_SCHEME_ID, new SQLiteParameter { ParameterName = "accountschemeid", SQLiteType = SQLiteType.Integer, Value = pId });
                while (logList.Read())
                {
                    var dto = new UtgiftDto
                    {
                        Id = Convert.ToInt32(logList["id"]),
                        HuvudmanId = Convert.ToInt32(logList["beneficiaryid"]),
                        KontoplanId = Convert.ToInt32(logList["accountschemeid"]),
                        Namn = logList["name"].ToString(),
                        Notering = logList["note"].ToString(),
                        Skattepliktig = Convert.ToBoolean(logList["skattepliktig"]),
                        Kod = Convert.ToInt32(logList["kod"])
                    };
                    if (logList["attachmentid"] != DBNull.Value)
                    {
                        dto.BilagaNr = Convert.ToInt32(logList["attachmentid"]);
                    }
                    dtoList.Add(dto);
                }
                logList.Dispose();
                return dtoList;
            }
            catch (Exception oex)
            {
                throw new DataException($"Fel från UtgiftData.GetAllBySchemaId()\"{oex.Message}\"");
            }
        }

        /// <summary>
        /// Narrows GetAllBySchemeId further: both the account scheme and the kod value must match
        /// for a row to be returned.
        /// </summary>
        public List<UtgiftDto> GetAllBySchemeIdAndKod(int pKontoplanId, int pKod)
        {
            var dtoList = new List<UtgiftDto>();
            try
            {
                // The parameters are created without values and filled by index below, so index 0
                // must stay accountschemeid and index 1 kod; reordering the initializer alone
                // would swap the two values.
                var sqLiteParameters = new List<SQLiteParameter>
                {
                    new SQLiteParameter("accountschemeid", SQLiteType.Integer),
                    new SQLiteParameter("kod", SQLiteType.Integer)
                };
                sqLiteParameters[0].Value = pKontoplanId;
                sqLiteParameters[1].Value = pKod;

                // This overload takes the whole parameter list instead of a single
                // SQLiteParameter.
                var logList = this.DataManager.ExecuteReaderCommand(SqlStatements.SELECT_EXPENSE_BY_SCHEME_ID_AND_KOD, sqLiteParameters);
                while (logList.Read())
                {
                    var dto = new UtgiftDto
                    {
                        Id = Convert.ToInt32(logList["id"]),
                        HuvudmanId = Convert.ToInt32(logList["beneficiaryid"]),
                        KontoplanId = Convert.ToInt32(logList["accountschemeid"]),
                        Namn = logList["name"].ToString(),
                        Notering = logList["note"].ToString(),
                        Skattepliktig = Convert.ToBoolean(logList["skattepliktig"]),
                        Kod = Convert.ToInt32(logList["kod"])
                    };
                    if (logList["attachmentid"] != DBNull.Value)
                    {
                        dto.BilagaNr = Convert.ToInt32(logList["attachmentid"]);
                    }
                    dtoList.Add(dto);
                }
                logList.Dispose();
                return dtoList;
            }
            catch (Exception oex)
            {
                throw new DataException($"Fel från UtgiftData.GetAllBySchemaIdAndKod()\"{oex.Message}\"");
            }
        }

        /// <summary>
        /// Looks up one expense by primary key and returns null, not an exception, when none
        /// matches, so callers must check the result.
        /// </summary>
        public UtgiftDto GetById(int pId)
        {
            try
            {
                // ExecuteRowCommand yields a single row, or null when the statement finds nothing,
                // which the following check relies on.
                var dataRow = this.DataManager.ExecuteRowCommand(SqlStatements.SELECT_EXPENSE_BY_ID, new SQLiteParameter { ParameterName = "id", SQLiteType = SQLiteType.Integer, Value = pId });
                if (dataRow != null)
                {
                    var dto = new UtgiftDto
                    {
                        Id = Convert.ToInt32(dataRow["id"]),
                        HuvudmanId = Convert.ToInt32(dataRow["beneficiaryid"]),
                        KontoplanId = Convert.ToInt32(dataRow["accountschemeid"]),
                        Namn = dataRow["name"].ToString(),
                        Notering = dataRow["note"].ToString(),
                        Skattepliktig = Convert.ToBoolean(dataRow["skattepliktig"]),
                        Kod = Convert.ToInt32(dataRow["kod"])
                    };
                    // Same optional-attachment rule as in the list queries: a NULL attachmentid
                    // leaves BilagaNr unset.
                    if (dataRow["attachmentid"] != DBNull.Value)
                    {
                        dto.BilagaNr = Convert.ToInt32(dataRow["attachmentid"]);
                    }
                    return dto;
                }
                return null;
            }
            catch (Exception oex)
            {
                throw new DataException($"Fel från UtgiftData.GetById()\"{oex.Message}\"");
            }
        }

        /// <summary>
        /// Finds an expense by name alone, across all account schemes; the name is bound as
        /// NVarchar.
        /// </summary>
        public UtgiftDto GetByName(string pName)
        {
            try
            {
                var dataRow = this.DataManager.ExecuteRowCommand(SqlStatements.SELECT_EXPENSE_BY_NAME, new SQLiteParameter { ParameterName = "name", SQLiteType = SQLiteType.NVarchar, Value = pName });
                if (dataRow != null)
                {
                    var dto = new UtgiftDto
                    {
                        Id = Convert.ToInt32(dataRow["id"]),
                        HuvudmanId = Convert.ToInt32(dataRow["beneficiaryid"]),
                        KontoplanId = Convert.ToInt32(dataRow["accountschemeid"]),
                        Namn = dataRow["name"].ToString(),
                        Notering = dataRow["note"].ToString(),
                        Skattepliktig = Convert.ToBoolean(dataRow["skattepliktig"]),
                        Kod = Convert.ToInt32(dataRow["kod"])
                    };
                    if (dataRow["attachmentid"] != DBNull.Value)
                    {
                        dto.BilagaNr = Convert.ToInt32(dataRow["attachmentid"]);
                    }
                    return dto;
                }
                return null;
            }
            catch (Exception oex)
            {
                throw new DataException($"Fel från UtgiftData.GetByName()\"{oex.Message}\"");
            }
        }

        /// <summary>
        /// Overload that restricts the name lookup to one account scheme, so the same name may
        /// exist under different schemes.
        /// </summary>
        public UtgiftDto GetByName(string pName, int pKontoplanId)
        {
            try
            {
                // Values are assigned by index after the list is built: index 0 carries the name,
                // index 1 the account scheme id.
                var sqLiteParameters = new List<SQLiteParameter>();
                sqLiteParameters.Add(new SQLiteParameter("name", SQLiteType.NVarchar));
                sqLiteParameters.Add(new SQLiteParameter("accountschemeid", SQLiteType.Integer));
                sqLiteParameters[0].Value = pName;
                sqLiteParameters[1].Value = pKontoplanId;

                var dataRow = this.DataManager.ExecuteRowCommand(SqlStatements.SELECT_EXPENSE_BY_NAME_SCHEME_ID, sqLiteParameters);
                if (dataRow != null)
                {
                    var dto = new UtgiftDto
                    {
                        Id = Convert.ToInt32(dataRow["id"]),
                        HuvudmanId = Convert.ToInt32(dataRow["beneficiaryid"]),
                        KontoplanId = Convert.ToInt32(dataRow["accountschemeid"]),
                        Namn = dataRow["name"].ToString(),
                        Notering = dataRow["note"].ToString(),
                        Skattepliktig = Convert.ToBoolean(dataRow["skattepliktig"]),
                        Kod = Convert.ToInt32(dataRow["kod"])
                    };
                    if (dataRow["attachmentid"] != DBNull.Value)
                    {
                        dto.BilagaNr = Convert.ToInt32(dataRow["attachmentid"]);
                    }
                    return dto;
                }
                return null;
            }
            catch (Exception oex)
            {
                throw new DataException($"Fel från UtgiftData.GetByName(name,kontoplanid)\"{oex.Message}\"");
            }
        }

        /// <summary>
        /// Only exactly one affected row counts as success: a count of 1 is returned as 1, while 0
        /// or any other count becomes -1.
        /// </summary>
        public int Add(UtgiftDto pUtgiftDto)
        {
            try
            {
                // The dto's Id is not among the bound values; only the content columns are sent to
                // the insert.
                var pars = BuildAddParameters(pUtgiftDto);
                var lAntal = this.DataManager.ExecuteCommand(SqlStatements.INSERT_EXPENSE, pars);
                return lAntal == 1 ? lAntal : -1;
            }
            catch (Exception oex)
            {
                throw new DataException($"Fel från UtgiftData.Add()\"{oex.Message}\"");
            }
        }

        /// <summary>
        /// Unlike Add, the affected-row count is passed through unchanged, so the caller decides
        /// what 0 means.
        /// </summary>
        public int Update(UtgiftDto pUtgiftDto)
        {
            try
            {
                // The update parameters include the dto's Id, which selects the row that is
                // changed.
                var pars = BuildUpdateParameters(pUtgiftDto);
                return this.DataManager.ExecuteCommand(SqlStatements.UPDATE_EXPENSE, pars);
            }
            catch (Exception oex)
            {
                throw new DataException($"Fel från UtgiftData.Update()\"{oex.Message}\"");
            }
        }

        /// <summary>
        /// Binds pId to the id parameter and returns the affected-row count as reported.
        /// </summary>
        public int Delete(int pId)
        {
            try
            {
                var par = new SQLiteParameter("id", SQLiteType.Integer);
                par.Value = pId;
                return this.DataManager.ExecuteCommand(SqlStatements.DELETE_EXPENSE, par);
            }
            catch (Exception oex)
            {
                throw new DataException($"Fel från UtgiftData.Delete()\"{oex.Message}\"");
            }
        }

        /// <summary>
        /// pIncomeId is bound to the id parameter of the expense scheme-name statement, and the
        /// scalar result comes back as a string from DataManager.
        /// </summary>
        public string GetAccountSchemeName(int pIncomeId)
        {
            try
            {
                var par = new SQLiteParameter("id", SQLiteType.Integer);
                par.Value = pIncomeId;
                return this.DataManager.ExecuteScalarCommandAsString(SqlStatements.SELECT_EXPENSE_SCHEMENAME_BY_ID, par);
            }
            catch (Exception oex)
            {
                throw new DataException($"Fel från UtgiftData.GetAccountSchemeName()\"{oex.Message}\"");
            }
        }

        /// <summary>
        /// Builds the seven insert parameters with their SQLite types; there is no id parameter.
        /// </summary>
        private static List<SQLiteParameter> BuildAddParameters(UtgiftDto pDto)
        {
            var pars = new List<SQLiteParameter>
            {
                new SQLiteParameter("name", SQLiteType.NVarchar),
                new SQLiteParameter("note", SQLiteType.NVarchar),
                new SQLiteParameter("attachmentid", SQLiteType.Integer),
                new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                new SQLiteParameter("accountschemeid", SQLiteType.Integer),
                new SQLiteParameter("skattepliktig", SQLiteType.Boolean),
                new SQLiteParameter("kod", SQLiteType.Integer)
            };
            // Each index must match the position of its parameter in the initializer above, e.g.
            // index 2 is attachmentid and receives BilagaNr, index 5 is skattepliktig and receives
            // the Boolean flag.
            pars[0].Value = pDto.Namn;
            pars[1].Value = pDto.Notering;
            pars[2].Value = pDto.BilagaNr;
            pars[3].Value = pDto.HuvudmanId;
            pars[4].Value = pDto.KontoplanId;
            pars[5].Value = pDto.Skattepliktig;
            pars[6].Value = pDto.Kod;

            return pars;
        }

        /// <summary>
        /// Same content columns as BuildAddParameters but in a different order, with beneficiaryid
        /// moved to index 6 and id added last at index 7.
        /// </summary>
        private static List<SQLiteParameter> BuildUpdateParameters(UtgiftDto pDto)
        {
            var pars = new List<SQLiteParameter>
            {
                new SQLiteParameter("name", SQLiteType.NVarchar),
                new SQLiteParameter("note", SQLiteType.NVarchar),
                new SQLiteParameter("attachmentid", SQLiteType.Integer),
                new SQLiteParameter("accountschemeid", SQLiteType.Integer),
                new SQLiteParameter("skattepliktig", SQLiteType.Boolean),
                new SQLiteParameter("kod", SQLiteType.Integer),
                new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                new SQLiteParameter("id", SQLiteType.Integer)
            };
            // Indices here follow this method's own initializer, not the insert's: index 3 is
            // accountschemeid here, whereas in BuildAddParameters it is beneficiaryid.
            pars[0].Value = pDto.Namn;
            pars[1].Value = pDto.Notering;
            pars[2].Value = pDto.BilagaNr;
            pars[3].Value = pDto.KontoplanId;
            pars[4].Value = pDto.Skattepliktig;
            pars[5].Value = pDto.Kod;
            pars[6].Value = pDto.HuvudmanId;
            // Id goes into the final parameter, the one that identifies which stored expense the
            // update targets.
            pars[7].Value = pDto.Id;

            return pars;
        }
    }
}
