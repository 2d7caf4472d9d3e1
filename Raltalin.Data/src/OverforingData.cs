/*
 * Reads, creates, updates and deletes transfers for one period. Each transfer is a parent
 * transaction row plus two account transaction rows, one for FromAccount and one for ToAccount.
 * The period id given to the constructor filters GetAll and is used by Add when it removes a
 * half-written transfer. Reads go through DataManager and map columns onto
 * OverforingVerifikationDto or VerifikationDto, and writes build SQLiteParameter lists with the
 * private static builders. Add runs its three inserts one after another and deletes by hand when
 * an account insert fails, while Update and Delete send their statements together in one
 * DataManager.ExecuteTransactionCommand call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Raltalin.Dto;
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Enums;

namespace Raltalin.Data
{
    /// <summary>
    /// Hämta data om överföringar
    /// </summary>
    public class OverforingData : DataBase
    {
        /// <summary>
        /// Period fixed at construction. GetAll sends it as the periodid parameter and Add hands it
        /// to VerifikationData when undoing a failed insert; Update, Delete and the single-row
        /// reads do not use it.
        /// </summary>
        private readonly int mPeriodId;

        /// <summary>
        /// Constructor
        /// </summary>
        public OverforingData(int pPeriodId)
        {
            mPeriodId = pPeriodId;
        }

        /// <summary>
        /// Hämta alla överföringar
        /// </summary>
        /// <param name="pInBook"></param>
        /// <returns></returns>
        public List<OverforingVerifikationDto> GetAll(bool pInBook)
        {
            // Collects transfers of the stored period whose inbook flag matches pInBook and whose
            // transaction type is Overforing, in the order the reader returns them.
            var transaktioner = new List<OverforingVerifikationDto>();

            try
            {
                // The boolean is sent as 0 or 1 through Convert.ToInt16, and the transaction type
                // enum is passed as its value without a cast.
                var parameters = new List<SQLiteParameter>()
                {
                    new SQLiteParameter("periodid", SQLiteType.Int32) {Value = mPeriodId},
                    new SQLiteParameter("inbook", SQLiteType.Boolean) {Value = Convert.ToInt16(pInBook)},
                    new SQLiteParameter("transactiontype", SQLiteType.Int32) {Value = Raltalin.Enums.CommonEnums.TransaktionTyp.Overforing}
                };

                // Id of the previous row read. It starts at 0, so the first row is always added
                // unless its own id is 0.
                int lastId = 0;

                IDataReader reader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_TRANSAKTIONER_FRAN_TYP, parameters);
                while (reader.Read())
                {
                    var verifikationDto = new OverforingVerifikationDto
                    {
                        Id = Convert.ToInt32(reader["id"]),
                        TransaktionTyp = Convert.ToInt32(reader["transactiontype"]),
                        Name = reader["name"].ToString(),
                        HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
                        DagIAr = Convert.ToInt32(reader["dayofyear"]),
                        Note = reader["note"].ToString(),
                        Ar = Convert.ToInt32(reader["year"]),
                        Belopp = Convert.ToInt64(reader["amount"]),
                        PeriodId = Convert.ToInt32(reader["periodid"])
                    };

                    // DBNull.Value.ToString() gives an empty string, so a NULL column and an empty
                    // text both end here as null. Any other value must parse as an integer, or
                    // Convert.ToInt32 throws and the whole call fails as a DataException.
                    if (reader["verificationno"].ToString() == "")
                    {
                        verifikationDto.VerifikationNr = null;
                    }
                    else
                    {
                        if (reader["verificationno"] != DBNull.Value)
                        {
                            verifikationDto.VerifikationNr = Convert.ToInt32(reader["verificationno"]);
                        }
                        else
                        {
                            verifikationDto.VerifikationNr = null;
                        }
                    }

                    // Only consecutive rows with the same id are collapsed. For ids 5, 5, 7 the
                    // list gets the first row for 5 and the row for 7, but for 5, 7, 5 both rows
                    // for 5 are kept, so the query's row order decides what is deduplicated.
                    if (verifikationDto.Id != lastId) transaktioner.Add(verifikationDto);

                    lastId = verifikationDto.Id;
                }
                reader.Dispose();

                return transaktioner;
            }
            catch (Exception ex)
            {
                // Only the message of the caught exception goes into the DataException; the
                // original exception is not attached as an inner exception.
                throw new DataException(String.Format("Fel från OverforingData.GetAll()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Hämta namn för konto med angivet id
        /// </summary>
        /// <param name="pKontoId"></param>
        /// <returns></returns>
        public string GetKontoNamn(int pKontoId)
        {
            try
            {
                // Looks up an account name by account id with one scalar query; no transfer or
                // period filter is applied.
                var parameter = new SQLiteParameter("id", SQLiteType.Int32) { Value = pKontoId };
                string kontonamn = DataManager.ExecuteScalarCommandAsString(SqlStatements.SELECT_ACCOUNTNAME_BY_ID, parameter);
                
                return kontonamn;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från OverforingData.GetKontoNamn(int)\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Hämta verifikation för överföringar med angivet id
        /// </summary>
        /// <param name="pTransaktionId"></param>
        /// <returns></returns>
        public OverforingVerifikationDto GetById(int pTransaktionId)
        {
            try
            {
                // Fetches one transfer row by transaction id, with the Overforing type as a second
                // parameter, and returns null when no row comes back.
                var parameters = new List<SQLiteParameter>()
                {
                    new SQLiteParameter("transactiontype", SQLiteType.Int32) {Value = (int)CommonEnums.TransaktionTyp.Overforing},
                    new SQLiteParameter("transactionid", SQLiteType.Int32) {Value = pTransaktionId}
                };

                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_TRANSFER_TRANSACTION_BY_ID, parameters);

                if (row != null)
                {
                    var transaktion = new OverforingVerifikationDto();

                    transaktion.Id = Convert.ToInt32(row["id"]);
                    transaktion.Name = row["name"].ToString();
                    transaktion.DagIAr = Convert.ToInt32(row["dayofyear"]);
                    transaktion.Note = row["note"].ToString();
                    transaktion.PeriodId = Convert.ToInt32(row["periodid"]);

                    // Same null handling for the verification number as in GetAll: a NULL or empty
                    // column gives null, and any other value must parse as an integer.
                    if (row["verificationno"].ToString() == "")
                    {
                        transaktion.VerifikationNr = null;
                    }
                    else
                    {
                        if (row["verificationno"] != DBNull.Value)
                        {
                            transaktion.VerifikationNr = Convert.ToInt32(row["verificationno"]);
                        }
                        else
                        {
                            transaktion.VerifikationNr = null;
                        }
                    }

                    // TransaktionTyp is set from the same enum value that was passed as the
                    // transactiontype parameter, not read from the row. Belopp and the
                    // FromAccount/ToAccount parts are not set by this method.
                    transaktion.TransaktionTyp = (int)Raltalin.Enums.CommonEnums.TransaktionTyp.Overforing;
                    transaktion.Ar = Convert.ToInt32(row["year"]);
                    transaktion.HuvudmanId = Convert.ToInt32(row["beneficiaryid"]);
                    transaktion.PeriodId = Convert.ToInt32(row["periodid"]);
                    return transaktion;
                }
                else
                {
                    return null;
                }


            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från OverforingData.GetById()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Hämta en overforing med angivet transToAccount/transFromAccount id
        /// </summary>
        /// <param name="pTransaktionTyp"></param>
        /// <param name="pTransactionId"></param>
        /// <returns></returns>
        public VerifikationDto GetOverforingVerifikationById(CommonEnums.TransaktionTyp pTransaktionTyp, int pTransactionId)
        {
            try
            {
                SQLiteParameter parameter = new SQLiteParameter("transactionid", SQLiteType.Int32) { Value = pTransactionId };

                DataRow row;

                // Chooses the query by side. OverforingTillKonto reads the destination account
                // row, and every other type value reads the source account row. Both queries bind
                // only the transaction id.
                if (pTransaktionTyp == CommonEnums.TransaktionTyp.OverforingTillKonto)
                {
                    row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_TRANSFER_TO_TRANSACTION_BY_ID, parameter);
                }
                else
                {
                    row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_TRANSFER_FROM_TRANSACTION_BY_ID, parameter);
                }

                if (row != null)
                {
                    // Unlike GetById, this maps a single account transaction into a plain
                    // VerifikationDto, including account id, amount and inbook flag.
                    var transaktion = new VerifikationDto();

                    transaktion.Id = Convert.ToInt32(row["id"]);
                    transaktion.KontoId = Convert.ToInt32(row["accountid"]);
                    transaktion.TransaktionTyp = Convert.ToInt32(row["transactiontype"]);
                    transaktion.Namn = row["name"].ToString();
                    transaktion.HuvudmanId = Convert.ToInt32(row["beneficiaryid"]);
                    transaktion.Arsdag = Convert.ToInt32(row["dayofyear"]);
                    transaktion.Notering = row["note"].ToString();
                    transaktion.Belopp = Convert.ToInt64(row["amount"]);
                    transaktion.InBook = Convert.ToBoolean(row["inbook"]);
                    transaktion.Ar = Convert.ToInt32(row["year"]);
                    transaktion.PeriodId = Convert.ToInt32(row["periodid"]);

                    if (row["verificationno"].ToString() == "")
                    {
                        transaktion.VerifikationNr = null;
                    }
                    else
                    {
                        if (row["verificationno"] != DBNull.Value)
                        {
                            transaktion.VerifikationNr = Convert.ToInt32(row["verificationno"]);
                        }
                        else
                        {
                            transaktion.VerifikationNr = null;
                        }
                    }
                    return transaktion;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från OverforingData.GetOverforingVerifikationById(int)\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Lägg till en ny överföring med dess dubbla transaktioner
        /// </summary>
        /// <param name="pOverforingVerifikationDto"></param>
        /// <returns></returns>
        public int Add(OverforingVerifikationDto pOverforingVerifikationDto)
        {
            // Returns the new parent id on success. It returns -1 when an insert affects other
            // than exactly one row or the id read back is not positive; exceptions become
            // DataException.
            try
            {
                //Transfer from account
                var parameters = BuildTransferTransactionAddParameters(pOverforingVerifikationDto);

                // The parent row is written from the transfer DTO itself, so its transaction type
                // is whatever the DTO holds and is not forced to Overforing.
                int affectedRows = DataManager.ExecuteCommand(SqlStatements.INSERT_TRANSAKTION, parameters);
                if (affectedRows == 1)
                {
                    // The new id is read right after the insert. Both account DTOs get it as their
                    // Id, which BuildAccountTransactionAddParameters sends as transactionid,
                    // linking each account row to this parent.
                    pOverforingVerifikationDto.Id = DataManager.ExecuteScalarCommandAsInt(SqlStatements.GET_LASTINSERTED_TRANSACTIONS);
                    pOverforingVerifikationDto.FromAccount.Id = pOverforingVerifikationDto.Id;
                    pOverforingVerifikationDto.ToAccount.Id = pOverforingVerifikationDto.FromAccount.Id;

                    // A non-positive id stops here, before any account row is written.
                    if (pOverforingVerifikationDto.Id <= 0) return -1;

                    parameters.Clear();

                    //Add from account transaction
                    parameters = BuildAccountTransactionAddParameters(pOverforingVerifikationDto.FromAccount);

                    // Source side goes first, with the caller's KontoId, Belopp and InBook. Update
                    // later finds this row by amount<0 and the destination row by amount>0, so
                    // FromAccount.Belopp must be negative and ToAccount.Belopp positive for
                    // updates to reach the right rows.
                    if (DataManager.ExecuteCommand(SqlStatements.INSERT_KONTO_TRANSAKTION, parameters) == 1)
                    {
                        parameters.Clear();

                        //Add to account transactin
                        parameters = BuildAccountTransactionAddParameters(pOverforingVerifikationDto.ToAccount);

                        // If the destination insert does not affect exactly one row, Delete runs
                        // both delete statements with the parent id to remove what was written
                        // under it, and -1 is returned.
                        if (DataManager.ExecuteCommand(SqlStatements.INSERT_KONTO_TRANSAKTION, parameters) == 1)
                        {
                            return pOverforingVerifikationDto.Id;
                        }
                        else
                        {
                            //Delete transaction if not possible to save toAccount transaction
                            Delete(pOverforingVerifikationDto.Id);
                            return -1;
                        }

                    }
                    else
                    {
                        // When the source insert fails, only the parent row has been written, so
                        // it is removed through a VerifikationData for this period rather than
                        // through the two-statement Delete.
                        VerifikationData verifikationData = new VerifikationData(mPeriodId);
                        verifikationData.Delete(pOverforingVerifikationDto.Id);
                        return -1;
                    }

                }
                // Reached when the parent insert affects other than exactly one row; nothing is
                // removed in this case.
                return -1;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från OverforingData.Add()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Uppdatera en överföring i dess båda transaktioner
        /// </summary>
        /// <param name="pOverforingVerifikationDto"></param>
        /// <returns></returns>
        public int Update(OverforingVerifikationDto pOverforingVerifikationDto)
        {
            try
            {
                // Three parameter lists, in the same order as the three statements below: parent
                // row, then source account row, then destination account row. All are sent in one
                // ExecuteTransactionCommand call.
                var parameters = new List<object>()
                    {
                        BuildTransactionUpdateParameters(pOverforingVerifikationDto),
                        BuildAccountTransactionUpdateParameters(pOverforingVerifikationDto.FromAccount),
                        BuildAccountTransactionUpdateParameters(pOverforingVerifikationDto.ToAccount)
                    };

                // Both account updates use the same statement, told apart only by the sign of the
                // stored amount. The amount<0 suffix pairs with FromAccount and amount>0 with
                // ToAccount by position, and a row with a zero amount matches neither.
                var sql = new List<string>()
                    {
                        SqlStatements.UPDATE_TRANSAKTION,
                        String.Format("{0} AND amount<0",SqlStatements.UPDATE_KONTO_TRANSAKTION),
                        String.Format("{0} AND amount>0",SqlStatements.UPDATE_KONTO_TRANSAKTION)
                    };

                // Returns 1 when the call reports more than zero and -1 otherwise; the exact count
                // is not passed on.
                if (DataManager.ExecuteTransactionCommand(sql, parameters) > 0)
                    return 1;
                else
                    return -1;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från OverforingData.Update()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Ta bort en överföring med dess båda transaktioner
        /// </summary>
        /// <param name="pId"></param>
        /// <returns></returns>
        public int Delete(int pId)
        {
            try
            {
                // Each of the two statements gets its own parameter list holding the same id, and
                // both are sent in one ExecuteTransactionCommand call.
                var parameters = new List<object>()
                        {
                            BuildTransactionDeleteParameters(pId),
                            BuildTransactionDeleteParameters(pId)
                        };

                var sql = new List<string>()
                        {
                            SqlStatements.DELETE_TRANSAKTION,
                            SqlStatements.DELETE_KONTO_TRANSAKTION
                        };

                if (DataManager.ExecuteTransactionCommand(sql, parameters) > 0)
                    return 1;
                else
                    return -1;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från OverforingData.Delete()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Sätt parametrar för SQL
        /// mot transaktion
        /// </summary>
        /// <param name="pDto"></param>
        /// <returns></returns>
        private static List<SQLiteParameter> BuildTransferTransactionAddParameters(OverforingVerifikationDto pDto)
        {
            // Parameters for the parent insert. Skattepliktig is always false for transfers,
            // verificationno is sent as Text holding the nullable number, and no amount or account
            // is sent for the parent.
            var parameters = new List<SQLiteParameter>()
                {
                    new SQLiteParameter("beneficiaryid", SQLiteType.Int32) {Value = pDto.HuvudmanId},
                    new SQLiteParameter("year", SQLiteType.Int32) {Value = pDto.Ar},
                    new SQLiteParameter("dayofyear", SQLiteType.Int32) {Value = pDto.DagIAr},     
                    new SQLiteParameter("name", SQLiteType.Text) {Value = pDto.Name},
                    new SQLiteParameter("verificationno",SQLiteType.Text) {Value=pDto.VerifikationNr},
                    new SQLiteParameter("note", SQLiteType.Text) {Value = pDto.Note},
                    new SQLiteParameter("transactiontype", SQLiteType.Int32) {Value = pDto.TransaktionTyp}, 
                    new SQLiteParameter("skattepliktig", SQLiteType.Boolean) {Value = false},
                    new SQLiteParameter("periodid", SQLiteType.Int32) {Value = pDto.PeriodId}                   
                };
            return parameters;
        }

        /// <summary>
        /// Sätt parametrar för SQL
        /// mot konto
        /// </summary>
        /// <param name="pDto"></param>
        /// <returns></returns>
        private static List<SQLiteParameter> BuildAccountTransactionAddParameters(VerifikationDto pDto)
        {
            // Parameters for one account row. Transactionid carries pDto.Id, which Add has set to
            // the parent id, and amount carries Belopp with its sign.
            var parameters = new List<SQLiteParameter>()
                {
                    new SQLiteParameter("beneficiaryid", SQLiteType.Int32) {Value = pDto.HuvudmanId},
                    new SQLiteParameter("year", SQLiteType.Int32) {Value = pDto.Ar},
                    new SQLiteParameter("accountid", SQLiteType.Int32) {Value = pDto.KontoId},                    
                    new SQLiteParameter("transactionid", SQLiteType.Text) {Value = pDto.Id},
                    new SQLiteParameter("amount", SQLiteType.Decimal) {Value = pDto.Belopp}, 
                    new SQLiteParameter("inbook", SQLiteType.Boolean) {Value = pDto.InBook},
                    new SQLiteParameter("transactiontype", SQLiteType.Int32) {Value = pDto.TransaktionTyp},  
                    new SQLiteParameter("periodid", SQLiteType.Int32) {Value = pDto.PeriodId}                   
                };

            return parameters;
        }

        /// <summary>
        /// Sätt parametrar för SQL
        /// mot transaktion
        /// </summary>
        /// <param name="pDto"></param>
        /// <returns></returns>
        private static List<SQLiteParameter> BuildTransactionUpdateParameters(OverforingVerifikationDto pDto)
        {
            // Only day of year, name, verification number and note are sent, with skattepliktig
            // set to false, and id picks the parent row. Year, beneficiary, type and period are
            // not sent.
            var parameters = new List<SQLiteParameter>()
                {
                    new SQLiteParameter("dayofyear", SQLiteType.Int32) {Value = pDto.DagIAr},                    
                    new SQLiteParameter("name", SQLiteType.Text) {Value = pDto.Name},
                    new SQLiteParameter("verificationno",SQLiteType.Text) {Value=pDto.VerifikationNr},
                    new SQLiteParameter("note", SQLiteType.Text) {Value = pDto.Note},
                    new SQLiteParameter("skattepliktig", SQLiteType.Boolean) {Value = false},
                    new SQLiteParameter("id", SQLiteType.Int32) {Value = pDto.Id}                   
                };

            return parameters;
        }

        /// <summary>
        /// Sätt parametrar för SQL
        /// mot transaktion
        /// </summary>
        /// <param name="pId"></param>
        /// <returns></returns>
        private static List<SQLiteParameter> BuildTransactionDeleteParameters(int pId)
        {
            // A single id parameter; Delete calls this twice so that each statement gets its own
            // list.
            var parameters = new List<SQLiteParameter>()
                {
                    new SQLiteParameter("id", SQLiteType.Int32) {Value = pId}
                };

            return parameters;
        }
        
        /// <summary>
        /// Sätt parametrar för SQL för mot konto
        /// </summary>
        /// <param name="pDto"></param>
        /// <returns></returns>
        private static List<SQLiteParameter> BuildAccountTransactionUpdateParameters(VerifikationDto pDto)
        {
            // The account DTO's Id is sent as transactionid, the same link Add writes for each
            // account row. Account, amount and inbook are the values written.
            var parameters = new List<SQLiteParameter>()
                {
                    new SQLiteParameter("accountid", SQLiteType.Int32) {Value = pDto.KontoId},                 
                    new SQLiteParameter("amount", SQLiteType.Decimal) {Value = pDto.Belopp}, 
                    new SQLiteParameter("inbook", SQLiteType.Boolean) {Value = pDto.InBook},
                    new SQLiteParameter("transactionid", SQLiteType.Text) {Value = pDto.Id}
                };

            return parameters;
        }
    }
}
