/*
 * Maps automatic transactions and their transaction requests between SQLite rows and DTOs, running
 * named statements from SqlStatements through DataManager. Reads turn each row or reader record
 * into an AutoTransactionDto or AutoTransactionRequestDto by column name. Autotransaction reads
 * then fill in account names with one extra scalar query per account id. Writes build positional
 * parameter lists in private helpers and return the affected-row count, except Add, which returns
 * the new id. Each catch block rethrows the failure as a DataException whose message carries the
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
    /// <summary>
    /// Declares no fields of its own; each method builds its parameters, runs its statements and
    /// maps the results within the one call.
    /// </summary>
    public class AutoTransactionData : DataBase
    {
        public AutoTransactionData()
        {
        }

        /// <summary>
        /// Returns every autotransaction for the period as a list, empty when none match. Records
        /// are mapped first and account names filled in afterwards. A period with n rows, k of
        /// which have a second account, costs 1 + n + k queries; for example 3 rows with one second
        /// account makes 1 + 3 + 1 = 5.
        /// </summary>
        public List<AutoTransactionDto> GetAll(int pPeriodId)
        {
            var transactions = new List<AutoTransactionDto>();
            try
            {
                var parameter = new SQLiteParameter { ParameterName = "periodid", SQLiteType = SQLiteType.Integer, Value = pPeriodId };
                var dataReader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_AUTOTRANSACTION_ALL_BYPERIODID, parameter);
                while (dataReader.Read())
                {
                    // Columns are read by name. Convert.ToInt32 and Convert.ToDateTime throw on a
                    // DBNull value, which ends in the DataException below, while ToString turns a
                    // DBNull note or name into an empty string. PeriodId is taken from the
                    // argument rather than from a column.
                    AutoTransactionDto transactionDto = new AutoTransactionDto
                    {
                        Id = Convert.ToInt32(dataReader["id"]),
                        HuvudmanId = Convert.ToInt32(dataReader["beneficiaryid"]),
                        Ar = Convert.ToInt32(dataReader["year"]),
                        SkapadDatum = Convert.ToDateTime((dataReader)["createddate"]),
                        Namn = dataReader["transactionname"].ToString(),
                        Notering = dataReader["note"].ToString(),
                        Bankkonto1Id = Convert.ToInt32((dataReader)["account1id"]),
                        Bankkonto2Id = Convert.ToInt32((dataReader)["account2id"]),
                        Belopp = Convert.ToInt64((dataReader)["amount"]),
                        Transaktionsdag = Convert.ToInt32((dataReader)["dayinmonth"]),
                        TransaktionTyp = Convert.ToInt32(dataReader["transactiontype"]),
                        UrsprungsTransaktionId = Convert.ToInt32(dataReader["origintransactionid"]),
                        UrsprungsVerifikatNr = Convert.ToInt32(dataReader["verifikatnr"]),
                        PeriodId = pPeriodId
                    };

                    transactions.Add(transactionDto);
                }

                // The reader is closed before the name lookups below, so no reader is still open
                // while those further statements run.
                dataReader.Dispose();

                // Each DTO gets its Bankkonto1Namn from a separate query; with no rows the loop
                // does nothing and the empty list is returned.
                foreach (var transactionDto in transactions)
                {
                    transactionDto.Bankkonto1Namn = GetAccountName(transactionDto.Bankkonto1Id);
                    // Zero or a negative id means no second account, so no lookup is made and
                    // Bankkonto2Namn keeps the DTO's default value.
                    if (transactionDto.Bankkonto2Id > 0)
                    {
                        transactionDto.Bankkonto2Namn = GetAccountName(transactionDto.Bankkonto2Id);
                    }
                }

                return transactions;
            }
            catch (Exception ouch)
            {
                // Only the inner message text is kept, not the exception itself. A failure in
                // GetAccountName arrives here already wrapped and is wrapped again, so its text
                // appears nested inside this one.
                throw new DataException($"Kan inte hämta data från AutoTransactions.GetAccountName()\"{ouch.Message}\"");
            }
        }

        /// <summary>
        /// Returns the autotransaction with the given id, with account names filled in as in
        /// GetAll, or null when no row comes back.
        /// </summary>
        public AutoTransactionDto GetById(int pTransaktionId)
        {
            try
            {
                var parameter = new SQLiteParameter { ParameterName = "id", SQLiteType = SQLiteType.Integer, Value = pTransaktionId };
                // ExecuteRowCommand yields a single row or null; null goes back to the caller as
                // null instead of an exception.
                var dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_AUTOTRANSACTION_BYID, parameter);

                if (dataRow != null)
                {
                    // Same column mapping as GetAll except PeriodId, which here comes from the
                    // row's periodid column because there is no period argument.
                    AutoTransactionDto transactionDto = new AutoTransactionDto
                    {
                        Id = Convert.ToInt32(dataRow["id"]),
                        HuvudmanId = Convert.ToInt32(dataRow["beneficiaryid"]),
                        Ar = Convert.ToInt32(dataRow["year"]),
                        SkapadDatum = Convert.ToDateTime(dataRow["createddate"]),
                        Namn = dataRow["transactionname"].ToString(),
                        Notering = dataRow["note"].ToString(),
                        Bankkonto1Id = Convert.ToInt32(dataRow["account1id"]),
                        Bankkonto2Id = Convert.ToInt32(dataRow["account2id"]),
                        Belopp = Convert.ToInt64(dataRow["amount"]),
                        Transaktionsdag = Convert.ToInt32(dataRow["dayinmonth"]),
                        TransaktionTyp = Convert.ToInt32(dataRow["transactiontype"]),
                        UrsprungsTransaktionId = Convert.ToInt32(dataRow["origintransactionid"]),
                        UrsprungsVerifikatNr = Convert.ToInt32(dataRow["verifikatnr"]),
                        PeriodId = Convert.ToInt32(dataRow["periodid"])
                    };

                    // Account names need the mapped ids, so they are looked up only after the DTO
                    // has been built.
                    transactionDto.Bankkonto1Namn = GetAccountName(transactionDto.Bankkonto1Id);
                    if (transactionDto.Bankkonto2Id > 0)
                    {
                        transactionDto.Bankkonto2Namn = GetAccountName(transactionDto.Bankkonto2Id);
                    }

                    return transactionDto;
                }

                return null;
            }
            catch (Exception ouch)
            {
                throw new DataException($"Kan inte hämta data från AutoTransactions.GetById({pTransaktionId})\"{ouch.Message}\"");
            }
        }

        /// <summary>
        /// Returns the autotransaction recorded with the given origin transaction id, or null when
        /// none matches. Mapping and account-name lookups are identical to GetById.
        /// </summary>
        public AutoTransactionDto GetByOriginTransactionId(int pOriginTransactionId)
        {
            try
            {
                var parameter = new SQLiteParameter { ParameterName = "origintransactionid", SQLiteType = SQLiteType.Integer, Value = pOriginTransactionId };
                var dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_AUTOTRANSACTION_BY_ORIGINTRANSACTIONID, parameter);

                if (dataRow != null)
                {
                    AutoTransactionDto transactionDto = new AutoTransactionDto
                    {
                        Id = Convert.ToInt32(dataRow["id"]),
                        HuvudmanId = Convert.ToInt32(dataRow["beneficiaryid"]),
                        Ar = Convert.ToInt32(dataRow["year"]),
                        SkapadDatum = Convert.ToDateTime(dataRow["createddate"]),
                        Namn = dataRow["transactionname"].ToString(),
                        Notering = dataRow["note"].ToString(),
                        Bankkonto1Id = Convert.ToInt32(dataRow["account1id"]),
                        Bankkonto2Id = Convert.ToInt32(dataRow["account2id"]),
                        Belopp = Convert.ToInt64(dataRow["amount"]),
                        Transaktionsdag = Convert.ToInt32(dataRow["dayinmonth"]),
                        TransaktionTyp = Convert.ToInt32(dataRow["transactiontype"]),
                        UrsprungsTransaktionId = Convert.ToInt32(dataRow["origintransactionid"]),
                        UrsprungsVerifikatNr = Convert.ToInt32(dataRow["verifikatnr"]),
                        PeriodId = Convert.ToInt32(dataRow["periodid"])
                    };

                    transactionDto.Bankkonto1Namn = GetAccountName(transactionDto.Bankkonto1Id);
                    if (transactionDto.Bankkonto2Id > 0)
                    {
                        transactionDto.Bankkonto2Namn = GetAccountName(transactionDto.Bankkonto2Id);
                    }

                    return transactionDto;
                }

                return null;
            }
            catch (Exception ouch)
            {
                throw new DataException($"Kan inte hämta data från AutoTransactions.GetById({pOriginTransactionId})\"{ouch.Message}\"");
            }
        }

        /// <summary>
        /// Inserts a new autotransaction and returns its id, or -1 when the insert did not report
        /// exactly one affected row. Callers must check for -1 before using the result as an id,
        /// for example before CreateTransactionRequest reads Id.
        /// </summary>
        public int Add(AutoTransactionDto pAutoTransactionDto)
        {
            try
            {
                var parameters = BuildAddParameters(pAutoTransactionDto);

                var resultat = DataManager.ExecuteCommand(SqlStatements.INSERT_AUTOTRANSACTION, parameters);

                // A single insert is expected to affect exactly one row. Only then is the id read
                // back, with GET_LASTINSERTED_AUTOTRANSACTION as a separate statement after the
                // insert.
                if (resultat == 1)
                {
                    return DataManager.ExecuteScalarCommandAsInt(SqlStatements.GET_LASTINSERTED_AUTOTRANSACTION);
                }

                return -1;
            }
            catch (Exception ouch)
            {
                throw new DataException(@"Kan inte skapa ny transaktion. AutoTransactions.Add()""" + ouch.Message + @"""");
            }
        }

        /// <summary>
        /// Writes back the editable fields and returns the affected-row count, so 0 means no row
        /// had the DTO's Id. HuvudmanId, Ar, TransaktionTyp, UrsprungsTransaktionId and PeriodId
        /// are not among the update parameters and stay as stored.
        /// </summary>
        public int Update(AutoTransactionDto pAutoTransactionDto)
        {
            try
            {
                var parameters = BuildUpdateParameters(pAutoTransactionDto);
                return DataManager.ExecuteCommand(SqlStatements.UPDATE_AUTOTRANSACTION, parameters);
            }
            catch (Exception ouch)
            {
                throw new DataException(@"Kan inte uppdatera data från AutoTransactions.Update()""" + ouch.Message + @"""");
            }
        }

        /// <summary>
        /// Only the DTO's Id is used. A null DTO throws here, outside any try block, so that
        /// exception is not wrapped as a DataException.
        /// </summary>
        public int Delete(AutoTransactionDto pAutoTransactionDto)
        {
            return Delete(pAutoTransactionDto.Id);
        }

        /// <summary>
        /// Returns the number of rows the delete statement affected, 0 when no row matched the id.
        /// </summary>
        public int Delete(int pId)
        {
            try
            {
                var parameters = BuildDeleteParameters(pId);
                return DataManager.ExecuteCommand(SqlStatements.DELETE_AUTOTRANSACTION, parameters);
            }
            catch (Exception ouch)
            {
                throw new DataException(@"Kan inte hämta data från AutoTransactions.Delete()""" + ouch.Message + @"""");
            }
        }

        /// <summary>
        /// Inserts a row for the current request held in AktuellTransaktionsbegaran, which must be
        /// set. The link uses the autotransaction's Id, so the autotransaction must already be
        /// stored and carry its id. Returns the affected-row count, not the new request's id.
        /// </summary>
        public int CreateTransactionRequest(AutoTransactionDto pAutoTransactionDto)
        {
            try
            {
                var parameters = BuildTransactionRequestAddParameters(pAutoTransactionDto);
                return DataManager.ExecuteCommand(SqlStatements.INSERT_TRANSACTIONREQUEST, parameters);
            }
            catch (Exception ouch)
            {
                throw new DataException(@"Fel från AutoTransactions.CreateTransactionRequest()""" + ouch.Message + @"""");
            }
        }

        /// <summary>
        /// Only the current request inside the DTO is used: its own Id picks the row, and the
        /// autotransaction's fields play no part.
        /// </summary>
        public int UpdateTransactionRequest(AutoTransactionDto pAutoTransactionDto)
        {
            try
            {
                var parameters = BuildTransactionRequestUpdateParameters(pAutoTransactionDto.AktuellTransaktionsbegaran);
                return DataManager.ExecuteCommand(SqlStatements.UPDATE_TRANSACTIONREQUEST, parameters);
            }
            catch (Exception ouch)
            {
                throw new DataException(@"Fel från AutoTransactions.UpdateTransactionRequest()""" + ouch.Message + @"""");
            }
        }

        /// <summary>
        /// Reuses BuildDeleteParameters because this delete also takes a single integer parameter
        /// named id.
        /// </summary>
        public int DeleteTransactionRequest(int pId)
        {
            try
            {
                var parameters = BuildDeleteParameters(pId);
                return DataManager.ExecuteCommand(SqlStatements.DELETE_TRANSACTIONREQUEST, parameters);
            }
            catch (Exception ouch)
            {
                throw new DataException(@"Fel från AutoTransactions.DeleteTransactionRequest()""" + ouch.Message + @"""");
            }
        }

        /// <summary>
        /// Returns the request with the given id, or null. The accomplished column goes through
        /// Convert.ToBoolean, so an integer 0 maps to false and any other number to true.
        /// </summary>
        public AutoTransactionRequestDto GetTransactionRequestById(int pTransaktionId)
        {
            try
            {
                var parameter = new SQLiteParameter { ParameterName = "id", SQLiteType = SQLiteType.Integer, Value = pTransaktionId };
                var dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_TRANSACTIONREQUEST_BYID, parameter);

                if (dataRow != null)
                {
                    AutoTransactionRequestDto requestDto = new AutoTransactionRequestDto
                    {
                        Id = Convert.ToInt32(dataRow["id"]),
                        TransaktionDatum = Convert.ToDateTime(dataRow["transactiondate"]),
                        Ar = Convert.ToInt32(dataRow["year"]),
                        Manad = Convert.ToInt32(dataRow["month"]),
                        AutoTransactionId = Convert.ToInt32(dataRow["autotransactionid"]),
                        Transaktionsdag = Convert.ToInt32(dataRow["transactionday"]),
                        Utford = Convert.ToBoolean(dataRow["accomplished"]),
                        PeriodId = Convert.ToInt32(dataRow["periodid"])
                    };

                    return requestDto;
                }

                return null;
            }
            catch (Exception ouch)
            {
                throw new DataException(@"Fel från AutoTransactions.GetTransactionRequestById(" + pTransaktionId + @")""" + ouch.Message + @"""");
            }
        }

        /// <summary>
        /// Which request counts as current for the autotransaction is decided by the SQL statement;
        /// this method only maps the single row or returns null.
        /// </summary>
        public AutoTransactionRequestDto GetCurrentTransactionRequestByAutotransactionId(int pAutoTransaktionId)
        {
            try
            {
                var parameter = new SQLiteParameter
                {
                    ParameterName = "autotransactionid",
                    SQLiteType = SQLiteType.Integer,
                    Value = pAutoTransaktionId
                };

                var dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_CURRENT_TRANSACTIONREQUEST_BYAUTOTRANSACTIONID, parameter);

                if (dataRow != null)
                {
                    AutoTransactionRequestDto requestDto = new AutoTransactionRequestDto
                    {
                        Id = Convert.ToInt32(dataRow["id"]),
                        TransaktionDatum = Convert.ToDateTime(dataRow["transactiondate"]),
                        Ar = Convert.ToInt32(dataRow["year"]),
                        Manad = Convert.ToInt32(dataRow["month"]),
                        AutoTransactionId = Convert.ToInt32(dataRow["autotransactionid"]),
                        Transaktionsdag = Convert.ToInt32(dataRow["transactionday"]),
                        Utford = Convert.ToBoolean(dataRow["accomplished"]),
                        PeriodId = Convert.ToInt32(dataRow["periodid"])
                    };

                    return requestDto;
                }

                return null;
            }
            catch (Exception ouch)
            {
                throw new DataException(@"Fel från AutoTransactions.GetCurrentTransactionRequestByAutotransactionId(" + pAutoTransaktionId + @")""" + ouch.Message + @"""");
            }
        }

        /// <summary>
        /// Lists every request of one autotransaction, using the same mapping as
        /// GetTransactionRequestById.
        /// </summary>
        public List<AutoTransactionRequestDto> GetTransactionRequestsByAutoTransactionId(int pAutoTransactionId)
        {
            var requestDtoList = new List<AutoTransactionRequestDto>();

            try
            {
                var parameter = new SQLiteParameter { ParameterName = "autotransactionid", SQLiteType = SQLiteType.Integer, Value = pAutoTransactionId };
                // As in GetAll, an empty result gives an empty list, never null.
                var dataReader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_TRANSACTIONREQUEST_BYAUTOTRANSACTIONID, parameter);
                while (dataReader.Read())
                {
                    AutoTransactionRequestDto requestDto = new AutoTransactionRequestDto
                    {
                        Id = Convert.ToInt32(dataReader["id"]),
                        TransaktionDatum = Convert.ToDateTime(dataReader["transactiondate"]),
                        Ar = Convert.ToInt32(dataReader["year"]),
                        Manad = Convert.ToInt32(dataReader["month"]),
                        AutoTransactionId = Convert.ToInt32(dataReader["autotransactionid"]),
                        Transaktionsdag = Convert.ToInt32(dataReader["transactionday"]),
                        Utford = Convert.ToBoolean(dataReader["accomplished"]),
                        PeriodId = Convert.ToInt32(dataReader["periodid"])
                    };

                    requestDtoList.Add(requestDto);
                }

                // The records have already been copied into DTOs, so the returned list stays
                // usable after the reader is disposed.
                dataReader.Dispose();
                return requestDtoList;
            }
            catch (Exception ouch)
            {
                throw new DataException(@"Fel från AutoTransactions.GetTransactionRequestsByAutoTransactionId(" + pAutoTransactionId + @")""" + ouch.Message + @"""");
            }
        }

        /// <summary>
        /// Sets the accomplished flag of one request and returns the affected-row count. The bool
        /// goes into a parameter declared Integer, the counterpart of the Convert.ToBoolean read in
        /// the request getters.
        /// </summary>
        public int SetTransactionRequestStatus(int pId, bool pStatus)
        {
            try
            {
                var parameters = new List<SQLiteParameter>
                {
                    new SQLiteParameter("id", SQLiteType.Integer),
                    new SQLiteParameter("accomplished", SQLiteType.Integer)
                };

                // Values are assigned by index, so they must follow the order of the list above.
                parameters[0].Value = pId;
                parameters[1].Value = pStatus;

                return DataManager.ExecuteCommand(SqlStatements.UPDATE_TRANSACTIONREQUEST_STATUS, parameters);
            }
            catch (Exception ouch)
            {
                throw new DataException(@"Fel från AutoTransactions.SetTransactionRequestStatus()""" + ouch.Message + @"""");
            }
        }

        /// <summary>
        /// Returns the current requests of a period, one DTO per record, mapped the same way as in
        /// the other request readers.
        /// </summary>
        public List<AutoTransactionRequestDto> GetCurrentTransactionRequestsAll(int pPeriodId)
        {
            var requestDtoList = new List<AutoTransactionRequestDto>();

            try
            {
                // An empty period gives an empty list rather than null.
                var dataReader = DataManager.ExecuteReaderCommand(
                    SqlStatements.SELECT_CURRENT_TRANSACTIONREQUEST_ALL_BY_PERIODID,
                    new SQLiteParameter("periodid", SQLiteType.Integer) { Value = pPeriodId });

                // Each record becomes its own DTO; the periodid column is read back rather than
                // copied from the argument.
                while (dataReader.Read())
                {
                    AutoTransactionRequestDto requestDto = new AutoTransactionRequestDto
                    {
                        Id = Convert.ToInt32(dataReader["id"]),
                        TransaktionDatum = Convert.ToDateTime(dataReader["transactiondate"]),
                        Ar = Convert.ToInt32(dataReader["year"]),
                        Manad = Convert.ToInt32(dataReader["month"]),
                        AutoTransactionId = Convert.ToInt32(dataReader["autotransactionid"]),
                        Transaktionsdag = Convert.ToInt32(dataReader["transactionday"]),
                        Utford = Convert.ToBoolean(dataReader["accomplished"]),
                        PeriodId = Convert.ToInt32(dataReader["periodid"])
                    };

                    requestDtoList.Add(requestDto);
                }

                dataReader.Dispose();
                return requestDtoList;
            }
            catch (Exception ouch)
            {
                throw new DataException(@"Fel från AutoTransactions.GetCurrentTransactionRequestsAll()""" + ouch.Message + @"""");
            }
        }

        /// <summary>
        /// Returns the period's count of current requests as computed by the SQL, without loading
        /// the rows as GetCurrentTransactionRequestsAll does.
        /// </summary>
        public int CountCurrentAutotransactionRequests(int pPeriodId)
        {
            try
            {
                return DataManager.ExecuteScalarCommandAsInt(
                    SqlStatements.COUNT_CURRENT_TRANSACTIONREQUESTS,
                    new SQLiteParameter("periodid", SQLiteType.Integer) { Value = pPeriodId });
            }
            catch (Exception ouch)
            {
                throw new DataException(@"Fel från AutoTransactions.CountCurrentAutotransactionRequests()""" + ouch.Message + @"""");
            }
        }

        #region Privata Metoder

        /// <summary>
        /// Builds the thirteen insert parameters for Add. The value at index i below must belong to
        /// the parameter declared at position i; for example index 8 is amount, declared Int64 to
        /// match the long Belopp that the readers load with Convert.ToInt64. Id is absent because
        /// Add reads the new id back after the insert.
        /// </summary>
        private static List<SQLiteParameter> BuildAddParameters(AutoTransactionDto pAutoTransactionDto)
        {
            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("createddate", SQLiteType.DateTime),
                new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                new SQLiteParameter("transactiontype", SQLiteType.Integer),
                new SQLiteParameter("note", SQLiteType.Text),
                new SQLiteParameter("year", SQLiteType.Integer),
                new SQLiteParameter("account1id", SQLiteType.Integer),
                new SQLiteParameter("account2id", SQLiteType.Integer),
                new SQLiteParameter("dayinmonth", SQLiteType.Integer),
                new SQLiteParameter("amount", SQLiteType.Int64),
                new SQLiteParameter("transactionname", SQLiteType.Text),
                new SQLiteParameter("origintransactionid", SQLiteType.Integer),
                new SQLiteParameter("verifikatnr", SQLiteType.Integer),
                new SQLiteParameter("periodid", SQLiteType.Integer)
            };

            // Adding a parameter means changing both the list above and the matching index here.
            parameters[0].Value = pAutoTransactionDto.SkapadDatum;
            parameters[1].Value = pAutoTransactionDto.HuvudmanId;
            parameters[2].Value = pAutoTransactionDto.TransaktionTyp;
            parameters[3].Value = pAutoTransactionDto.Notering;
            parameters[4].Value = pAutoTransactionDto.Ar;
            parameters[5].Value = pAutoTransactionDto.Bankkonto1Id;
            parameters[6].Value = pAutoTransactionDto.Bankkonto2Id;
            parameters[7].Value = pAutoTransactionDto.Transaktionsdag;
            parameters[8].Value = pAutoTransactionDto.Belopp;
            parameters[9].Value = pAutoTransactionDto.Namn;
            parameters[10].Value = pAutoTransactionDto.UrsprungsTransaktionId;
            parameters[11].Value = pAutoTransactionDto.UrsprungsVerifikatNr;
            parameters[12].Value = pAutoTransactionDto.PeriodId;

            return parameters;
        }

        /// <summary>
        /// Builds the nine update parameters with id last: id selects the row, and the other eight
        /// carry the new values.
        /// </summary>
        private static List<SQLiteParameter> BuildUpdateParameters(AutoTransactionDto pAutoTransactionDto)
        {

            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("note", SQLiteType.Text),
                new SQLiteParameter("account1id", SQLiteType.Integer),
                new SQLiteParameter("account2id", SQLiteType.Integer),
                new SQLiteParameter("dayinmonth", SQLiteType.Integer),
                new SQLiteParameter("amount", SQLiteType.Int64),
                new SQLiteParameter("transactionname", SQLiteType.Text),
                new SQLiteParameter("createddate", SQLiteType.DateTime),
                new SQLiteParameter("verifikatnr", SQLiteType.Integer),
                new SQLiteParameter("id", SQLiteType.Integer)
            };

            parameters[0].Value = pAutoTransactionDto.Notering;
            parameters[1].Value = pAutoTransactionDto.Bankkonto1Id;
            parameters[2].Value = pAutoTransactionDto.Bankkonto2Id;
            parameters[3].Value = pAutoTransactionDto.Transaktionsdag;
            parameters[4].Value = pAutoTransactionDto.Belopp;
            parameters[5].Value = pAutoTransactionDto.Namn;
            parameters[6].Value = pAutoTransactionDto.SkapadDatum;
            parameters[7].Value = pAutoTransactionDto.UrsprungsVerifikatNr;
            // Index 8 is the id parameter, the last entry in the list.
            parameters[8].Value = pAutoTransactionDto.Id;

            return parameters;
        }

        /// <summary>
        /// Shared by Delete and DeleteTransactionRequest; both statements take one integer named
        /// id.
        /// </summary>
        private static List<SQLiteParameter> BuildDeleteParameters(int pId)
        {
            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("id", SQLiteType.Integer)
            };

            parameters[0].Value = pId;

            return parameters;
        }

        /// <summary>
        /// Combines two objects. Id, HuvudmanId and PeriodId come from the autotransaction, and the
        /// date parts come from its AktuellTransaktionsbegaran. A null current request therefore
        /// throws a NullReferenceException at index 1, which the caller wraps as a DataException.
        /// </summary>
        private static List<SQLiteParameter> BuildTransactionRequestAddParameters(AutoTransactionDto pAutoTransactionDto)
        {
            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("autotransactionid", SQLiteType.Integer),
                new SQLiteParameter("transactiondate", SQLiteType.DateTime),
                new SQLiteParameter("year", SQLiteType.Integer),
                new SQLiteParameter("month", SQLiteType.Integer),
                new SQLiteParameter("transactionday", SQLiteType.Integer),
                new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                new SQLiteParameter("periodid", SQLiteType.Integer)
            };


            parameters[0].Value = pAutoTransactionDto.Id;
            parameters[1].Value = pAutoTransactionDto.AktuellTransaktionsbegaran.TransaktionDatum;
            parameters[2].Value = pAutoTransactionDto.AktuellTransaktionsbegaran.Ar;
            parameters[3].Value = pAutoTransactionDto.AktuellTransaktionsbegaran.Manad;
            parameters[4].Value = pAutoTransactionDto.AktuellTransaktionsbegaran.Transaktionsdag;
            parameters[5].Value = pAutoTransactionDto.HuvudmanId;
            parameters[6].Value = pAutoTransactionDto.PeriodId;

            return parameters;
        }

        /// <summary>
        /// Builds the five parameters for UpdateTransactionRequest. Only date, year, month and day
        /// are passed as new values, and the request's Id in last position selects the row. The
        /// autotransaction link and the accomplished flag are not passed.
        /// </summary>
        private static List<SQLiteParameter> BuildTransactionRequestUpdateParameters(AutoTransactionRequestDto pAutoTransactionRequestDto)
        {
            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("transactiondate", SQLiteType.DateTime),
                new SQLiteParameter("year", SQLiteType.Integer),
                new SQLiteParameter("month", SQLiteType.Integer),
                new SQLiteParameter("transactionday", SQLiteType.Integer),
                new SQLiteParameter("id", SQLiteType.Integer)
            };

            parameters[0].Value = pAutoTransactionRequestDto.TransaktionDatum;
            parameters[1].Value = pAutoTransactionRequestDto.Ar;
            parameters[2].Value = pAutoTransactionRequestDto.Manad;
            parameters[3].Value = pAutoTransactionRequestDto.Transaktionsdag;
            parameters[4].Value = pAutoTransactionRequestDto.Id;

            return parameters;
        }

        /// <summary>
        /// Returns the name stored for the id as a scalar string from SELECT_MONETARYNAME_BYID.
        /// Being static, it reaches the data manager through the fully qualified GetDataManager
        /// accessor instead of the DataManager the instance methods use.
        /// </summary>
        private static string GetAccountName(int pAccountId)
        {
            try
            {
                var parameter = new SQLiteParameter("id", SQLiteType.Integer) { Value = pAccountId };

                return Raltalin.Data.DataManager.GetDataManager.ExecuteScalarCommandAsString(SqlStatements.SELECT_MONETARYNAME_BYID, parameter);
            }
            catch (Exception ouch)
            {
                // Unlike the other catch blocks, this one keeps the original exception as
                // InnerException. The calling method's catch then wraps it again, keeping only the
                // message text.
                throw new DataException($"Fel från AutoTransactions.GetAccountName()\"{ouch.Message}\"", ouch);
            }
        }

        #endregion
    }
}
