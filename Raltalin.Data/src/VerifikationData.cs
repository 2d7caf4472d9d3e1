/*
 * Reads and writes bookkeeping entries in a SQLite database through DataManager and maps each
 * result row onto a VerifikationDto. Each entry is stored as two rows: a transaction row with
 * beneficiary, year, day of year, name, verification number, note, type and tax flag, and an
 * account row with account, amount and in-book flag. Add inserts these rows one after the other
 * and deletes the first if the second fails, while Update and Delete hand both statements together
 * to ExecuteTransactionCommand. The read methods bind a period id, usually the one fixed at
 * construction, and share one column-to-property mapping that turns a blank verification number
 * into null. Each database method rewraps any exception as a DataException carrying the method
 * name and the original message.
 */
namespace Raltalin.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Devart.Data.SQLite;
    using Dto;
    using Enums;


    /// <summary>
    /// Each instance is bound to one period. mPeriodId is used as the period filter for most
    /// queries and is stamped as PeriodId on the DTOs they return. GetAllByAccountAndPeriodId,
    /// GetNextVerifikationNr and GetSenasteVerifikatDag take a period argument instead.
    /// </summary>
    public class VerifikationData : DataBase
    {

        /// <summary>
        /// Set once by a constructor and never changed. It is bound as the periodid parameter and
        /// copied into each DTO's PeriodId, so DTOs report this value and not one read from the
        /// row.
        /// </summary>
        private readonly int mPeriodId;

        /// <summary>
        /// Constructor
        /// </summary>
        public VerifikationData(int pPeriodId)
        {
            mPeriodId = pPeriodId;
        }

        public VerifikationData()
        {
            // Without a period, the period-bound queries bind -1 and the DTOs they return carry
            // PeriodId -1.
            mPeriodId = -1;
        }

        /// <summary>
        /// Get transactions
        /// </summary>
        /// <param name="pInbook"></param>
        /// <param name="pGrupperat"></param>
        /// <returns></returns>
        public List<VerifikationDto> GetAll(bool pInbook, bool pGrupperat)
        {
            // Passes NaN, so the all-kinds branch of the overload below runs and pGrupperat has no
            // effect on the result.
            return GetAll(CommonEnums.TransaktionTyp.NaN, pInbook, pGrupperat);
        }

        /// <summary>
        /// Get transactions
        /// </summary>
        /// <param name="pTransaktionTyp"></param>
        /// <param name="pInBook"></param>
        /// <param name="pGrupperat"></param>
        /// <returns></returns>
        public List<VerifikationDto> GetAll(CommonEnums.TransaktionTyp pTransaktionTyp, bool pInBook, bool pGrupperat)
        {
            var result = new List<VerifikationDto>();
            try
            {
                IDataReader reader;
                List<SQLiteParameter> parameters;

                // Get all transactions (all kinds)
                if (pTransaktionTyp == CommonEnums.TransaktionTyp.NaN || pTransaktionTyp == CommonEnums.TransaktionTyp.Uttag)
                {
                    // NaN and Uttag both reach this branch. The statement receives only period and
                    // in-book, with no transaction type, so a request for Uttag is not passed to
                    // it as a filter, and pGrupperat is not consulted.
                    parameters = new List<SQLiteParameter> {
                    new SQLiteParameter("periodid", SQLiteType.Integer),
                    new SQLiteParameter("inbook", SQLiteType.Boolean) };

                    parameters[0].Value = mPeriodId;
                    // The parameter is declared Boolean but is given an Int16, so true is bound as
                    // 1 and false as 0. The other read methods here follow the same convention,
                    // except GetAllByAccountAndPeriodId.
                    parameters[1].Value = Convert.ToInt16(pInBook);

                    // The reader stays open until Dispose after the loop; each row read is mapped
                    // and appended in the order the statement returns them.
                    reader = DataManager.ExecuteReaderCommand(Constants.SqlStatements.SELECT_TRANSAKTIONER_ALLA, parameters);

                    while (reader.Read())
                    {
                        // Every column listed must be present in the statement's result, or the
                        // indexer throws and the call ends in a DataException. Belopp is read as a
                        // 64-bit integer and PeriodId comes from the field, not the row.
                        var dto = new VerifikationDto
                        {
                            Id = Convert.ToInt32(reader["id"]),
                            KontoId = Convert.ToInt32(reader["accountid"]),
                            TransaktionTyp = Convert.ToInt32(reader["transactiontype"]),
                            Namn = reader["name"].ToString(),
                            HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
                            Arsdag = Convert.ToInt32(reader["dayofyear"]),
                            Notering = reader["note"].ToString(),
                            Belopp = Convert.ToInt64(reader["amount"]),
                            InBook = Convert.ToBoolean(reader["inbook"]),
                            Skattepliktig = Convert.ToBoolean(reader["skattepliktig"]),
                            Ar = Convert.ToInt32(reader["year"]),
                            PeriodId = mPeriodId,
                            KontoNamn = reader["accountname"].ToString()
                        };
                        // DBNull.ToString() yields an empty string, so a NULL column is caught by
                        // this first test and becomes null. A value such as 12 passes to
                        // Convert.ToInt32 and becomes 12, while non-numeric text makes Convert
                        // throw, which the catch block rewraps.
                        if (reader["verificationno"].ToString() == "")
                            dto.VerifikationNr = null;
                        else if (reader["verificationno"] != DBNull.Value)
                            dto.VerifikationNr = Convert.ToInt32(reader["verificationno"]);
                        else
                            dto.VerifikationNr = null;

                        result.Add(dto);
                    }
                    reader.Dispose();
                    return result;
                }

                // Every other type reaches this path, which adds the transaction type as a third
                // parameter after period and in-book.
                parameters = new List<SQLiteParameter> {
                    new SQLiteParameter("periodid", SQLiteType.Integer),
                    new SQLiteParameter("inbook", SQLiteType.Boolean),
                    new SQLiteParameter("transactiontype", SQLiteType.Integer) };

                parameters[0].Value = mPeriodId;
                parameters[1].Value = Convert.ToInt16(pInBook);
                // The enum is bound as its underlying integer, so the stored transactiontype
                // column must use the same numbering as CommonEnums.TransaktionTyp.
                parameters[2].Value = (int)pTransaktionTyp;

                // Both statements receive the same three-parameter list; pGrupperat only chooses
                // between the grouped and the plain statement.
                if (pGrupperat)
                    reader = DataManager.ExecuteReaderCommand(Constants.SqlStatements.SELECT_TRANSAKTIONER_FRAN_TYP_GRUPPERAT, parameters);
                else
                    reader = DataManager.ExecuteReaderCommand(Constants.SqlStatements.SELECT_TRANSAKTIONER_FRAN_TYP, parameters);

                while (reader.Read())
                {
                    // This mapping repeats the one in the branch above, so a new column has to be
                    // added to both, and to the other read methods, to keep the DTOs alike.
                    var dto = new VerifikationDto
                    {
                        Id = Convert.ToInt32(reader["id"]),
                        KontoId = Convert.ToInt32(reader["accountid"]),
                        TransaktionTyp = Convert.ToInt32(reader["transactiontype"]),
                        Namn = reader["name"].ToString(),
                        HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
                        Arsdag = Convert.ToInt32(reader["dayofyear"]),
                        Notering = reader["note"].ToString(),
                        Belopp = Convert.ToInt64(reader["amount"]),
                        InBook = Convert.ToBoolean(reader["inbook"]),
                        Skattepliktig = Convert.ToBoolean(reader["skattepliktig"]),
                        Ar = Convert.ToInt32(reader["year"]),
                        PeriodId = mPeriodId,
                        KontoNamn = reader["accountname"].ToString()
                    };
                    if (reader["verificationno"].ToString() == "")
                        dto.VerifikationNr = null;
                    else if (reader["verificationno"] != DBNull.Value)
                        dto.VerifikationNr = Convert.ToInt32(reader["verificationno"]);
                    else
                        dto.VerifikationNr = null;

                    result.Add(dto);
                }
                reader.Dispose();
                return result;
            }
            catch (Exception ex)
            {
                // The message joins the requested type and the original message; the original
                // exception object is not attached.
                throw new DataException("Fel från VerifikationData.GetAll() typ:" + pTransaktionTyp + "\"" + ex.Message + "\"");
            }
        }

        /// <summary>
        /// Get all transactions by kontoId
        /// </summary>
        /// <param name="pTransaktionTyp"></param>
        /// <param name="pInBook"></param>
        /// <param name="pKontoId"></param>
        /// <param name="pGrupperat"></param>
        /// <returns></returns>
        public List<VerifikationDto> GetAllByAccount(CommonEnums.TransaktionTyp pTransaktionTyp, bool pInBook, int pKontoId, bool pGrupperat)
        {
            // Returns the rows of one account for the instance's period, optionally filtered by
            // transaction type and grouped.
            var result = new List<VerifikationDto>();

            try
            {
                List<SQLiteParameter> parameters;
                // Get all transactions
                if (pTransaktionTyp == CommonEnums.TransaktionTyp.NaN)
                {
                    // The NaN case binds period, in-book and account id, with no type, and reads
                    // rows of every type for the account.
                    parameters = new List<SQLiteParameter> {
                        new SQLiteParameter("periodid", SQLiteType.Integer),
                        new SQLiteParameter("inbook", SQLiteType.Boolean),
                        new SQLiteParameter("accountid", SQLiteType.Integer) };

                    parameters[0].Value = mPeriodId;
                    parameters[1].Value = Convert.ToInt16(pInBook);
                    parameters[2].Value = pKontoId;

                    var readerAll = DataManager.ExecuteReaderCommand(Constants.SqlStatements.SELECT_KONTO_TRANSAKTIONER_ALLA, parameters);
                    while (readerAll.Read())
                    {
                        // Unlike GetAll, no account name is read here, so KontoNamn keeps its
                        // default in the DTOs returned by this method.
                        var dto = new VerifikationDto
                        {
                            Id = Convert.ToInt32(readerAll["id"]),
                            KontoId = Convert.ToInt32(readerAll["accountid"]),
                            TransaktionTyp = Convert.ToInt32(readerAll["transactiontype"]),
                            Namn = readerAll["name"].ToString(),
                            HuvudmanId = Convert.ToInt32(readerAll["beneficiaryid"]),
                            Arsdag = Convert.ToInt32(readerAll["dayofyear"]),
                            Notering = readerAll["note"].ToString(),
                            Belopp = Convert.ToInt64(readerAll["amount"]),
                            InBook = Convert.ToBoolean(readerAll["inbook"]),
                            Skattepliktig = Convert.ToBoolean(readerAll["skattepliktig"]),
                            Ar = Convert.ToInt32(readerAll["year"]),
                            PeriodId = mPeriodId
                        };
                        if (readerAll["verificationno"].ToString() == "")
                            dto.VerifikationNr = null;
                        else if (readerAll["verificationno"] != DBNull.Value)
                            dto.VerifikationNr = Convert.ToInt32(readerAll["verificationno"]);
                        else
                            dto.VerifikationNr = null;

                        result.Add(dto);
                    }
                    readerAll.Dispose();
                }

                // all transactions from transaktionyp
                parameters = new List<SQLiteParameter> {
                    new SQLiteParameter("periodid", SQLiteType.Integer),
                    new SQLiteParameter("inbook", SQLiteType.Boolean),
                    new SQLiteParameter("transactiontype", SQLiteType.Integer),
                    new SQLiteParameter("accountid", SQLiteType.Integer) };

                // The parameter order is period, in-book, type, account; names rather than
                // positions must match the placeholders in the statements.
                parameters[0].Value = mPeriodId;
                parameters[1].Value = Convert.ToInt16(pInBook);
                // A NaN request is bound here as NaN's integer value.
                parameters[2].Value = (int)pTransaktionTyp;
                parameters[3].Value = pKontoId;

                // The grouped branch returns on its own; the plain statement at the end runs only
                // when pGrupperat is false.
                if (pGrupperat)
                {
                    // Same parameters as the plain statement, sent to the grouped variant.
                    var readerGrp = DataManager.ExecuteReaderCommand(Constants.SqlStatements.SELECT_KONTO_TRANSAKTIONER_FRAN_TYP_GRUPPERAT, parameters);

                    while (readerGrp.Read())
                    {
                        var dto = new VerifikationDto
                        {
                            Id = Convert.ToInt32(readerGrp["id"]),
                            KontoId = Convert.ToInt32(readerGrp["accountid"]),
                            TransaktionTyp = Convert.ToInt32(readerGrp["transactiontype"]),
                            Namn = readerGrp["name"].ToString(),
                            HuvudmanId = Convert.ToInt32(readerGrp["beneficiaryid"]),
                            Arsdag = Convert.ToInt32(readerGrp["dayofyear"]),
                            Notering = readerGrp["note"].ToString(),
                            Belopp = Convert.ToInt64(readerGrp["amount"]),
                            InBook = Convert.ToBoolean(readerGrp["inbook"]),
                            Skattepliktig = Convert.ToBoolean(readerGrp["skattepliktig"]),
                            Ar = Convert.ToInt32(readerGrp["year"]),
                            PeriodId = mPeriodId
                        };
                        if (readerGrp["verificationno"].ToString() == "")
                            dto.VerifikationNr = null;
                        else if (readerGrp["verificationno"] != DBNull.Value)
                            dto.VerifikationNr = Convert.ToInt32(readerGrp["verificationno"]);
                        else
                            dto.VerifikationNr = null;
                        result.Add(dto);
                    }
                    readerGrp.Dispose();
                    return result;
                }

                // Reached only for the ungrouped case, with the same four parameters.
                var reader = DataManager.ExecuteReaderCommand(Constants.SqlStatements.SELECT_KONTO_TRANSAKTIONER_FRAN_TYP, parameters);

                while (reader.Read())
                {
                    var dto = new VerifikationDto
                    {
                        Id = Convert.ToInt32(reader["id"]),
                        KontoId = Convert.ToInt32(reader["accountid"]),
                        TransaktionTyp = Convert.ToInt32(reader["transactiontype"]),
                        Namn = reader["name"].ToString(),
                        HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
                        Arsdag = Convert.ToInt32(reader["dayofyear"]),
                        Notering = reader["note"].ToString(),
                        Belopp = Convert.ToInt64(reader["amount"]),
                        InBook = Convert.ToBoolean(reader["inbook"]),
                        Skattepliktig = Convert.ToBoolean(reader["skattepliktig"]),
                        Ar = Convert.ToInt32(reader["year"]),
                        PeriodId = mPeriodId
                    };
                    if (reader["verificationno"].ToString() == "")
                        dto.VerifikationNr = null;
                    else if (reader["verificationno"] != DBNull.Value)
                        dto.VerifikationNr = Convert.ToInt32(reader["verificationno"]);
                    else
                        dto.VerifikationNr = null;
                    result.Add(dto);
                }
                reader.Dispose();
                return result;
            }
            catch (Exception ex)
            {
                // Rewrapped like GetAll, with the requested type in the message.
                throw new DataException("Fel från VerifikationData.GetAllByAccount() typ:" + pTransaktionTyp + "\"" + ex.Message + "\"");
            }
        }

        /// <summary>
        /// Get all transactions by transaction name
        /// </summary>
        /// <param name="pInBook"></param>
        /// <param name="pName"></param>
        /// <param name="pFromDay"></param>
        /// <param name="pToDay"></param>
        /// <param name="pTransaktionTyp"></param>
        /// <returns></returns>
        public List<VerifikationDto> GetAllByTransactionNameAndPeriod(bool pInBook, string pName, int pFromDay, int pToDay, CommonEnums.TransaktionTyp pTransaktionTyp)
        {
            // Finds entries by name within a day-of-year window of the instance's period, for one
            // in-book state and one transaction type.
            var result = new List<VerifikationDto>();
            try
            {
                var parameters = new List<SQLiteParameter> {
                    new SQLiteParameter("periodid", SQLiteType.Integer),
                    new SQLiteParameter("inbook", SQLiteType.Boolean),
                    new SQLiteParameter("name", SQLiteType.String),
                    new SQLiteParameter("fromday", SQLiteType.Integer),
                    new SQLiteParameter("today", SQLiteType.Integer),
                    new SQLiteParameter("transactiontype", SQLiteType.Integer) };

                parameters[0].Value = mPeriodId;
                parameters[1].Value = Convert.ToInt16(pInBook);
                // The name is bound as given, so whether it must match exactly is decided by the
                // statement text.
                parameters[2].Value = pName;
                // Both bounds are days of the year, passed straight through; for example, 1 and 31
                // select the window the statement defines between day 1 and day 31.
                parameters[3].Value = pFromDay;
                parameters[4].Value = pToDay;
                parameters[5].Value = (int)pTransaktionTyp;

                // The statement's result must also supply accountname, since the mapping below
                // reads it.
                var reader = DataManager.ExecuteReaderCommand(Constants.SqlStatements.SELECT_KONTO_TRANSAKTIONER_FRAN_NAMN, parameters);

                while (reader.Read())
                {
                    // This method fills KontoNamn, like GetAll and unlike GetAllByAccount.
                    var dto = new VerifikationDto
                    {
                        Id = Convert.ToInt32(reader["id"]),
                        KontoId = Convert.ToInt32(reader["accountid"]),
                        TransaktionTyp = Convert.ToInt32(reader["transactiontype"]),
                        Namn = reader["name"].ToString(),
                        HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
                        Arsdag = Convert.ToInt32(reader["dayofyear"]),
                        Notering = reader["note"].ToString(),
                        Belopp = Convert.ToInt64(reader["amount"]),
                        InBook = Convert.ToBoolean(reader["inbook"]),
                        Skattepliktig = Convert.ToBoolean(reader["skattepliktig"]),
                        Ar = Convert.ToInt32(reader["year"]),
                        PeriodId = mPeriodId,
                        KontoNamn = reader["accountname"].ToString()
                    };
                    if (reader["verificationno"].ToString() == "")
                        dto.VerifikationNr = null;
                    else if (reader["verificationno"] != DBNull.Value)
                        dto.VerifikationNr = Convert.ToInt32(reader["verificationno"]);
                    else
                        dto.VerifikationNr = null;
                    result.Add(dto);
                }
                reader.Dispose();
                return result;
            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.GetAllByTransactionNameAndPeriod()\"" + ex.Message + "\"");
            }
        }

        /// <summary>
        /// Get all transactions by account id And period Id
        /// </summary>
        /// <param name="pKontoId"></param>
        /// <param name="pPeriodId"></param>
        /// <returns></returns>
        public List<VerifikationDto> GetAllByAccountAndPeriodId(int pKontoId, int pPeriodId)
        {
            // Uses the period passed in, not mPeriodId, so any instance can read any period's
            // entries for an account.
            var result = new List<VerifikationDto>();
            try
            {
                var parameters = new List<SQLiteParameter> {
                    new SQLiteParameter("accountid", SQLiteType.Integer),
                    new SQLiteParameter("periodid", SQLiteType.Integer),
                    new SQLiteParameter("inbook", SQLiteType.Boolean) };

                parameters[0].Value = pKontoId;
                parameters[1].Value = pPeriodId;
                // In-book is fixed to true and bound as a bool here, whereas the other methods
                // bind an Int16 0 or 1.
                parameters[2].Value = true;

                var reader = DataManager.ExecuteReaderCommand(Constants.SqlStatements.SELECT_KONTO_TRANSAKTIONER_FRAN_ID_OCH_PERIOD, parameters);

                while (reader.Read())
                {
                    // KontoId, InBook and PeriodId come from the arguments and constant rather
                    // than the row, and Namn is read from the verificationname column instead of
                    // name.
                    var dto = new VerifikationDto
                    {
                        Id = Convert.ToInt32(reader["id"]),
                        KontoId = pKontoId,
                        TransaktionTyp = Convert.ToInt32(reader["transactiontype"]),
                        Namn = reader["verificationname"].ToString(),
                        HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
                        Arsdag = Convert.ToInt32(reader["dayofyear"]),
                        Notering = reader["note"].ToString(),
                        Belopp = Convert.ToInt64(reader["amount"]),
                        InBook = true,
                        Skattepliktig = Convert.ToBoolean(reader["skattepliktig"]),
                        Ar = Convert.ToInt32(reader["year"]),
                        PeriodId = pPeriodId
                    };
                    // Same NULL-to-null handling for the verification number as in the other read
                    // methods.
                    if (reader["verificationno"].ToString() == "")
                        dto.VerifikationNr = null;
                    else if (reader["verificationno"] != DBNull.Value)
                        dto.VerifikationNr = Convert.ToInt32(reader["verificationno"]);
                    else
                        dto.VerifikationNr = null;
                    result.Add(dto);
                }
                reader.Dispose();

                return result;
            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.GetAllByAccountAndPeriodId()\"" + ex.Message + "\"");
            }
        }

        /// <summary>
        /// Get the data for the selected transaction
        /// </summary>
        /// <param name="pId"></param>
        /// <returns></returns>
        public VerifikationDto GetById(int pId)
        {
            try
            {
                // A single parameter is passed on its own instead of in a list.
                var parameter = new SQLiteParameter { ParameterName = "id", SQLiteType = SQLiteType.Integer, Value = pId };
                // ExecuteRowCommand yields one row, or null when nothing matches, which the check
                // below relies on.
                var readerTransaction = DataManager.ExecuteRowCommand(Constants.SqlStatements.SELECT_TRANSAKTIONER_FRAN_ID, parameter);

                if (readerTransaction != null)
                {
                    // PeriodId is filled from mPeriodId, not from the row, so an entry read
                    // through an instance built for another period reports that instance's period.
                    var dto = new VerifikationDto
                    {
                        Id = Convert.ToInt32(readerTransaction["id"]),
                        KontoId = Convert.ToInt32(readerTransaction["accountid"]),
                        TransaktionTyp = Convert.ToInt32(readerTransaction["transactiontype"]),
                        Namn = readerTransaction["name"].ToString(),
                        HuvudmanId = Convert.ToInt32(readerTransaction["beneficiaryid"]),
                        Arsdag = Convert.ToInt32(readerTransaction["dayofyear"]),
                        Notering = readerTransaction["note"].ToString(),
                        Belopp = Convert.ToInt64(readerTransaction["amount"]),
                        InBook = Convert.ToBoolean(readerTransaction["inbook"]),
                        Skattepliktig = Convert.ToBoolean(readerTransaction["skattepliktig"]),
                        Ar = Convert.ToInt32(readerTransaction["year"]),
                        PeriodId = mPeriodId
                    };
                    if (readerTransaction["verificationno"].ToString() == "")
                        dto.VerifikationNr = null;
                    else if (readerTransaction["verificationno"] != DBNull.Value)
                        dto.VerifikationNr = Convert.ToInt32(readerTransaction["verificationno"]);
                    else
                        dto.VerifikationNr = null;
                    return dto;
                }
                // An unknown id gives null rather than an exception.
                return null;
            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.GetById()\"" + ex.Message + "\"");
            }
        }

        /// <summary>
        /// Add both new transaction and new transaction accounts
        /// </summary>
        /// <param name="pAccountingDto"></param>
        /// <returns></returns>
        public int Add(VerifikationDto pAccountingDto)
        {
            try
            {
                // Stays -1 and is returned when the first insert does not report exactly one
                // affected row.
                var result = -1;
                // The transaction row carries no amount or account; those go into the second
                // insert.
                var parameters = BuildTransactionAddParameters(pAccountingDto);
                var ok = DataManager.ExecuteCommand(Constants.SqlStatements.INSERT_TRANSAKTION, parameters);
                if (ok == 1)
                {
                    // Reads back the id of the row just inserted and writes it onto the caller's
                    // DTO, so the DTO keeps this id even if the method later returns -1.
                    pAccountingDto.Id = DataManager.ExecuteScalarCommandAsInt(Constants.SqlStatements.GET_LASTINSERTED_TRANSACTIONS);
                    // A non-positive id means the read-back failed, and no account row is
                    // attempted.
                    if (pAccountingDto.Id > 0)
                    {
                        parameters.Clear();
                        // The new id is bound as transactionid, linking the account row to the
                        // transaction row just created.
                        parameters = BuildAccountTransactionAddParameters(pAccountingDto);
                        ok = DataManager.ExecuteCommand(Constants.SqlStatements.INSERT_KONTO_TRANSAKTION, parameters);
                        // Exactly one affected row counts as success and the new id is returned.
                        if (ok == 1)
                            return pAccountingDto.Id;
                        // rollback
                        Delete(pAccountingDto.Id);
                        // Delete's own result is not checked; the caller only sees -1.
                        return -1;
                    }
                    return -1;
                }
                return result;
            }
            catch (Exception ex)
            {
                // Removes a transaction row when an exception follows a successful id read-back.
                // The test uses the DTO's Id, so it also fires when that Id was already set before
                // the call.
                if (pAccountingDto.Id > 0)
                    Delete(pAccountingDto.Id);
                throw new DataException("Fel från VerifikationData.Add()\"" + ex.Message + "\"");
            }
        }

        /// <summary>
        /// Update existing transaction and update existing rows in transaction accounts
        /// </summary>
        /// <param name="pAccountingDto"></param>
        /// <returns></returns>
        public int Update(VerifikationDto pAccountingDto)
        {
            try
            {
                // The list is matched to the statements by position: the first parameter list goes
                // with UPDATE_TRANSAKTION and the second with UPDATE_KONTO_TRANSAKTION.
                List<object> parameters = new List<object>
                {
                    BuildTransactionUpdateParameters(pAccountingDto),
                    BuildAccountTransactionUpdateParameters(pAccountingDto)
                };

                // This order must stay in step with the parameter list above.
                List<string> queries = new List<string> { Constants.SqlStatements.UPDATE_TRANSAKTION, Constants.SqlStatements.UPDATE_KONTO_TRANSAKTION };

                var result = DataManager.ExecuteTransactionCommand(queries, parameters);
                // Any positive result from ExecuteTransactionCommand is turned into 1, and zero or
                // less into -1.
                return result > 0 ? 1 : -1;

            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.Update()\"" + ex.Message + "\"");
            }
        }

        /// <summary>
        /// Removes an entry's transaction row and account row through one call to
        /// ExecuteTransactionCommand; returns 1 or -1 like Update.
        /// </summary>
        public int Delete(int pId)
        {
            try
            {
                // Each statement gets its own list holding the same id under the name id, so both
                // deletes key on the transaction's id.
                List<object> parameters = new List<object>
                {
                    BuildTransactionDeleteParameters(pId),
                    BuildTransactionDeleteParameters(pId)
                };

                // Paired by position with the two parameter lists above.
                List<string> queries = new List<string> { Constants.SqlStatements.DELETE_TRANSAKTION, Constants.SqlStatements.DELETE_KONTO_TRANSAKTION };

                var result = DataManager.ExecuteTransactionCommand(queries, parameters);
                return result > 0 ? 1 : -1;

            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.Delete()\"" + ex.Message + "\"");
            }
        }

        public int UpdateTransactionName(int pTramsactionId, string pNewName)
        {
            return -1; // disabled
        }

        public int CountTransactions(CommonEnums.TransaktionTyp pTransaktionTyp)
        {
            return -1; // disabled
        }

        /// <summary>
        /// Asks the database for an account total up to a given day of a year and returns it as an
        /// int. No period or in-book value is bound, only year, day and account.
        /// </summary>
        public int GetTransactionsTotalAmount(int pAr, int pToDay, int pAccountId)
        {
            try
            {
                var parameters = new List<SQLiteParameter>
                {
                    new SQLiteParameter("year", SQLiteType.Integer),
                    new SQLiteParameter("dayofyear", SQLiteType.Integer),
                    new SQLiteParameter("accountid", SQLiteType.Integer)
                };
                parameters[0].Value = pAr;
                parameters[1].Value = pToDay;
                parameters[2].Value = pAccountId;

                // The scalar is read as an int, while Belopp values are read as 64-bit elsewhere
                // in this class.
                return DataManager.ExecuteScalarCommandAsInt(Constants.SqlStatements.SELECT_ACCOUNT_TRANSACTIONS_SUM, parameters);
            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.GetTransactionsTotalAmount()\"" + ex.Message + "\"");
            }
        }

        /// <summary>
        /// Counts entries of one type carrying a given name. No period or beneficiary is bound, so
        /// the count is not limited to this instance's period.
        /// </summary>
        public int CountPostnamesInTransactions(string pPostName, CommonEnums.TransaktionTyp pTransaktionTyp)
        {
            try
            {
                var parameters = new List<SQLiteParameter> {
                    new SQLiteParameter("name", SQLiteType.String),
                    new SQLiteParameter("transactiontype", SQLiteType.Integer)
                };
                parameters[0].Value = pPostName;
                parameters[1].Value = (int)pTransaktionTyp;

                return DataManager.ExecuteScalarCommandAsInt(Constants.SqlStatements.COUNT_POSTNAMES_IN_TRANSACTIONS, parameters);
            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.CountPostnamesInTransactions()\"" + ex.Message + "\"");
            }
        }

        /// <summary>
        /// Sums one beneficiary's entries of the given type within a day range of a year.
        /// </summary>
        public long GetTransaktionerSumma(CommonEnums.TransaktionTyp pTransaktionTyp, int pHuvudmanId, int pAr, int pFromDag, int pTillDag)
        {
            // The filter is built from the arguments alone; mPeriodId is not bound.
            try
            {
                var parameters = new List<SQLiteParameter> {
                    new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                    new SQLiteParameter("year", SQLiteType.Integer),
                    new SQLiteParameter("transactiontype", SQLiteType.Integer),
                    new SQLiteParameter("fromday", SQLiteType.Integer),
                    new SQLiteParameter("today", SQLiteType.Integer) };

                parameters[0].Value = pHuvudmanId;
                parameters[1].Value = pAr;
                parameters[2].Value = (int)pTransaktionTyp;
                parameters[3].Value = pFromDag;
                parameters[4].Value = pTillDag;

                // The scalar comes back as a string and is converted to Int64. Convert.ToInt64
                // turns a null string into 0, while text that is not a number throws and is
                // rewrapped below.
                return Convert.ToInt64(DataManager.ExecuteScalarCommandAsString(Constants.SqlStatements.SELECT_TRANSAKTIONER_SUMMA_AR_TYP_HUVUDMAN, parameters));
            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.GetAll() typ:" + pTransaktionTyp + "\"" + ex.Message + "\"");
            }
        }

        /// <summary>
        /// Same count as the overload above, narrowed to one beneficiary.
        /// </summary>
        public int CountPostnamesInTransactions(string pPostName, int pHuvudmanId, CommonEnums.TransaktionTyp pTransaktionTyp)
        {
            try
            {
                var parameters = new List<SQLiteParameter> {
                    new SQLiteParameter("name", SQLiteType.String),
                    new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                    new SQLiteParameter("transactiontype", SQLiteType.Integer)
                };
                parameters[0].Value = pPostName;
                parameters[1].Value = pHuvudmanId;
                parameters[2].Value = (int)pTransaktionTyp;

                return DataManager.ExecuteScalarCommandAsInt(Constants.SqlStatements.COUNT_POSTNAMES_IN_TRANSACTIONS_BY_BENEFICIARYID, parameters);
            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.CountPostnamesInTransactions()\"" + ex.Message + "\"");
            }
        }

        /// <summary>
        /// Get next verifikation nr for a period
        /// </summary>
        /// <returns></returns>
        public int GetNextVerifikationNr(int pPeriodId)
        {
            try
            {
                // Uses the period passed in rather than mPeriodId, so the next number can be read
                // for any period.
                var parameter = new SQLiteParameter { ParameterName = "periodid", SQLiteType = SQLiteType.Integer, Value = pPeriodId };
                // The number is computed by the statement; this method only returns the scalar as
                // an int.
                return DataManager.ExecuteScalarCommandAsInt(Constants.SqlStatements.SELECT_TRANSACTIONS_NEXT_VERIFICATIONNO, parameter);
            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.GetNextVerifikationNr()\"" + ex.Message + "\"");
            }
        }

        /// <summary>
        /// Returns, as an int scalar, the statement's latest day for one period and type; the
        /// period comes from the argument.
        /// </summary>
        public int GetSenasteVerifikatDag(int pPeriodId, CommonEnums.TransaktionTyp pTransaktionTyp)
        {
            try
            {
                var parameters = new List<SQLiteParameter> {
                    new SQLiteParameter("periodid", SQLiteType.Integer),
                    new SQLiteParameter("transactiontype", SQLiteType.Integer)
                };
                parameters[0].Value = pPeriodId;
                parameters[1].Value = (int)pTransaktionTyp;

                return DataManager.ExecuteScalarCommandAsInt(Constants.SqlStatements.SELECT_TRANSACTIONS_LATEST_VERIFICATIONDAY, parameters);
            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.GetSenasteVerifikatDag()\"" + ex.Message + "\"");
            }
        }

        public int UpdateVerifikationsNr(int pTransaktionsId, int pVerifikationsNr)
        {
            try
            {
                // The number is bound to a String-typed parameter while its value is an int,
                // matching how the add and update helpers bind verificationno.
                var parameters = new List<SQLiteParameter> {
                    new SQLiteParameter("verificationno", SQLiteType.String),
                    new SQLiteParameter("id", SQLiteType.Integer)
                };
                parameters[0].Value = pVerifikationsNr;
                parameters[1].Value = pTransaktionsId;

                // Returns ExecuteCommand's count as is, which Add treats as 1 on success.
                return DataManager.ExecuteCommand(Constants.SqlStatements.UPDATE_TRANSAKTION_VERIFIKATIONNR, parameters);
            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.UpdateVerifikationsNr()\"" + ex.Message + "\"");
            }
        }

        public int ResetVerifikationsNr()
        {
            try
            {
                // Runs for mPeriodId only, so an instance built without a period binds -1.
                return DataManager.ExecuteCommand(Constants.SqlStatements.DELETE_TRANSAKTIONER_VERIFIKATIONNR_ALL, new SQLiteParameter("periodid", SQLiteType.Integer) { Value = mPeriodId });

            }
            catch (Exception ex)
            {
                throw new DataException("Fel från VerifikationData.ResetVerifikationsNr()\"" + ex.Message + "\"");
            }
        }

        //
        //
        // Helper methods
        //
        //

        private static List<SQLiteParameter> BuildTransactionAddParameters(VerifikationDto pDto)
        {
            // Nine parameters for the transaction row. No id is bound because the row is new, and
            // no amount or account because those belong to the account row.
            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                new SQLiteParameter("year", SQLiteType.Integer),
                new SQLiteParameter("dayofyear", SQLiteType.Integer),
                new SQLiteParameter("name", SQLiteType.String),
                new SQLiteParameter("verificationno", SQLiteType.String),
                new SQLiteParameter("note", SQLiteType.String),
                new SQLiteParameter("transactiontype", SQLiteType.Integer),
                new SQLiteParameter("skattepliktig", SQLiteType.Boolean),
                new SQLiteParameter("periodid", SQLiteType.Integer)
            };

            parameters[0].Value = pDto.HuvudmanId;
            parameters[1].Value = pDto.Ar;
            parameters[2].Value = pDto.Arsdag;
            parameters[3].Value = pDto.Namn;
            // VerifikationNr is nullable, so an entry without a number passes a null value here.
            parameters[4].Value = pDto.VerifikationNr;
            parameters[5].Value = pDto.Notering;
            parameters[6].Value = pDto.TransaktionTyp;
            // The tax flag is bound as a bool, unlike the Int16 used for in-book elsewhere.
            parameters[7].Value = pDto.Skattepliktig;
            parameters[8].Value = pDto.PeriodId;


            return parameters;
        }

        private static List<SQLiteParameter> BuildTransactionUpdateParameters(VerifikationDto pDto)
        {
            // Only these six values are bound for an update, so the statement can change day,
            // name, number, note and tax flag of the row with the given id, and nothing else.
            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("dayofyear", SQLiteType.Integer),
                new SQLiteParameter("name", SQLiteType.String),
                new SQLiteParameter("verificationno", SQLiteType.String),
                new SQLiteParameter("note", SQLiteType.String),
                new SQLiteParameter("skattepliktig", SQLiteType.Boolean),
                new SQLiteParameter("id", SQLiteType.Integer)
            };

            parameters[0].Value = pDto.Arsdag;
            parameters[1].Value = pDto.Namn;
            parameters[2].Value = pDto.VerifikationNr;
            parameters[3].Value = pDto.Notering;
            parameters[4].Value = pDto.Skattepliktig;
            // The id is bound last and identifies which transaction row is updated.
            parameters[5].Value = pDto.Id;

            return parameters;
        }

        private static List<SQLiteParameter> BuildTransactionDeleteParameters(int pId)
        {
            // Builds a one-element list holding the id; Delete builds a separate list for each of
            // its two statements.
            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("id", SQLiteType.Integer)
            };

            parameters[0].Value = pId;

            return parameters;
        }

        private static List<SQLiteParameter> BuildAccountTransactionAddParameters(VerifikationDto pDto)
        {
            // Seven parameters for the account row. Its transactionid comes from the DTO's Id, so
            // Add must set that Id before calling this.
            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                new SQLiteParameter("year", SQLiteType.Integer),
                new SQLiteParameter("accountid", SQLiteType.Integer),
                new SQLiteParameter("transactionid", SQLiteType.String),
                new SQLiteParameter("amount", SQLiteType.Float),
                new SQLiteParameter("transactiontype", SQLiteType.Integer),
                new SQLiteParameter("periodid", SQLiteType.Integer)
            };

            parameters[0].Value = pDto.HuvudmanId;
            parameters[1].Value = pDto.Ar;
            parameters[2].Value = pDto.KontoId;
            // The integer id is bound to a String-typed transactionid parameter.
            parameters[3].Value = pDto.Id;
            // Belopp is a 64-bit integer bound to a Float-typed parameter.
            parameters[4].Value = pDto.Belopp;
            parameters[5].Value = pDto.TransaktionTyp;
            parameters[6].Value = pDto.PeriodId;

            return parameters;
        }

        private static List<SQLiteParameter> BuildAccountTransactionUpdateParameters(VerifikationDto pDto)
        {
            // Updates account, amount and in-book of the account row whose transactionid equals
            // the DTO's Id.
            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("accountid", SQLiteType.Integer),
                new SQLiteParameter("amount", SQLiteType.Float),
                new SQLiteParameter("inbook", SQLiteType.Boolean),
                new SQLiteParameter("transactionid", SQLiteType.String)
            };
            parameters[0].Value = pDto.KontoId;
            parameters[1].Value = pDto.Belopp;
            // In-book follows the Int16 0 or 1 convention used by the read methods.
            parameters[2].Value = Convert.ToInt16(pDto.InBook);
            parameters[3].Value = pDto.Id;

            return parameters;
        }
    }
}
