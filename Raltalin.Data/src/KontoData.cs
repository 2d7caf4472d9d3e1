/*
 * Reads and writes KontoDto records through DataManager, inherited from DataBase, using the SQL
 * statements named in SqlStatements. The period id given to the constructor is fixed for the
 * instance and scopes Count, GetAll and the three balance lookups. GetById, Add, Update, Delete,
 * ResetPreseleted and the name and link methods work only on the ids they are passed. Query
 * results are mapped onto KontoDto by column name. Each public method except the constructor turns
 * any exception into a DataException whose message names the method and quotes the inner message.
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
    public class KontoData : DataBase
    {
        /// <summary>
        /// Set once in the constructor and read-only afterwards, so working with another period
        /// needs a new instance.
        /// </summary>
        private readonly int mPeriodId;

        public KontoData(int pPeriodId)
        {
            mPeriodId = pPeriodId;
        }

        /// <summary>
        /// Passes this instance's period and the requested KontoTyp to COUNT_ACCOUNTS_BY_PERIODID
        /// and returns the scalar as DataManager converts it to int.
        /// </summary>
        public int Count(CommonEnums.KontoTyp pAccountType)
        {
            try
            {
                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>
                {
                    new SQLiteParameter("periodid", SQLiteType.Integer) {Value = mPeriodId},
                    new SQLiteParameter("accounttype", SQLiteType.Integer) {Value = pAccountType}
                };
                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.COUNT_ACCOUNTS_BY_PERIODID, sqlParams);
            }
            catch (Exception exception)
            {
                // Callers see only DataException, never the inner type. An inner message x
                // produces the text Fel från KontoData.Count()"x"; every other method here builds
                // its message the same way.
                throw new DataException($"Fel från KontoData.Count()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Reads SELECT_ACCOUNTS_BALANCE_LIST for this period and type and builds one KontoDto per
        /// row, in the order the reader returns them. An empty result gives an empty list, never
        /// null.
        /// </summary>
        public List<KontoDto> GetAll(CommonEnums.KontoTyp pAccountType)
        {
            List<KontoDto> kontoList = new List<KontoDto>();

            try
            {
                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>
                {
                    new SQLiteParameter("periodid", SQLiteType.Integer) {Value = mPeriodId},
                    new SQLiteParameter("accounttype", SQLiteType.Integer) {Value = pAccountType}
                };
                IDataReader reader =
                    DataManager.ExecuteReaderCommand(SqlStatements.SELECT_ACCOUNTS_BALANCE_LIST, sqlParams);
                while (reader.Read())
                {
                    // Kontotyp and PeriodId come from the argument and the instance, not from the
                    // row, so every DTO in the list carries the requested type and this period.
                    // Convert.ToInt32, ToInt64 and ToBoolean throw on DBNull, so a null in any of
                    // those columns ends the whole read with a DataException. Namn, BilagaNr and
                    // Noteringar use ToString instead, so a DBNull there becomes an empty string.
                    KontoDto kontoDto = new KontoDto
                    {
                        Id = Convert.ToInt32(reader["id"]),
                        SaldoForandring = Convert.ToInt64(reader["balancechange"]),
                        DagIAr = Convert.ToInt32(reader["dayofyear"]),
                        SlutSaldo = Convert.ToInt64(reader["endingbalance"]),
                        Namn = reader["name"].ToString(),
                        StartSaldo = Convert.ToInt64(reader["startingbalance"]),
                        BilagaNr = reader["attachmentno"].ToString(),
                        Forvalt = Convert.ToBoolean(reader["preselected"]),
                        OverformyndarSparr = Convert.ToBoolean(reader["authorylocked"]),
                        Fastighet = Convert.ToBoolean(reader["property"]),
                        Ar = Convert.ToInt32(reader["year"]),
                        HuvudmanId = Convert.ToInt32(reader["beneficiaryid"]),
                        Kontotyp = (int) pAccountType,
                        PeriodId = mPeriodId,
                        Noteringar = reader["notering"].ToString()
                    };
                    // antal is optional. On DBNull, Antal is left as the DTO sets it. A value
                    // Convert.ToDecimal cannot turn into a number, for example the text "abc",
                    // gives 0 for this row instead of failing the whole list.
                    if (reader["antal"] != DBNull.Value)
                    {
                        try
                        {
                            kontoDto.Antal = Convert.ToDecimal(reader["antal"]);
                        }
                        catch (Exception)
                        {
                            kontoDto.Antal = 0;
                        }
                    }
                    // expenseid and incomeid are assigned only when the column holds a value. A
                    // null column leaves UtgiftId or InkomstId as the DTO initialises it.
                    if (reader["expenseid"] != DBNull.Value)
                    {
                        kontoDto.UtgiftId = kontoDto.UtgiftId = Convert.ToInt32(reader["expenseid"]);
                    }
                    if (reader["incomeid"] != DBNull.Value)
                    {
                        kontoDto.InkomstId = Convert.ToInt32(reader["incomeid"]);
                    }
                    kontoList.Add(kontoDto);
                }
                // Disposed once the loop has read every row, before the list is handed back.
                reader.Dispose();
                return kontoList;
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.GetAll()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Looks up a single row by its id with SELECT_ACCOUNT_BY_ID, whatever period this instance
        /// holds, and returns null when DataManager yields no row. Unlike GetAll, PeriodId is read
        /// from the row's periodid column here. The same DBNull rules apply: Convert on a null
        /// column throws, and ToString gives an empty string.
        /// </summary>
        public KontoDto GetById(int pKontoId)
        {
            try
            {
                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_ACCOUNT_BY_ID,
                    new SQLiteParameter
                    {
                        ParameterName = "id",
                        SQLiteType = SQLiteType.Integer,
                        Value = pKontoId
                    });
                if (row != null)
                {
                    KontoDto kontoDto = new KontoDto
                    {
                        Id = Convert.ToInt32(row["id"]),
                        SaldoForandring = Convert.ToInt64(row["balancechange"]),
                        DagIAr = Convert.ToInt32(row["dayofyear"]),
                        SlutSaldo = Convert.ToInt64(row["endingbalance"]),
                        Namn = row["name"].ToString(),
                        StartSaldo = Convert.ToInt64(row["startingbalance"]),
                        BilagaNr = row["attachmentno"].ToString(),
                        Forvalt = Convert.ToBoolean(row["preselected"]),
                        OverformyndarSparr = Convert.ToBoolean(row["authorylocked"]),
                        Fastighet = Convert.ToBoolean(row["property"]),
                        Ar = Convert.ToInt32(row["year"]),
                        HuvudmanId = Convert.ToInt32(row["beneficiaryid"]),
                        PeriodId = Convert.ToInt32(row["periodid"]),
                        Noteringar = row["notering"].ToString()
                    };
                    // Same optional handling as GetAll: DBNull leaves Antal untouched, and the
                    // bare catch turns any conversion failure into 0.
                    if (row["antal"] != DBNull.Value)
                    {
                        try
                        {
                            kontoDto.Antal = Convert.ToDecimal(row["antal"]);
                        }
                        catch
                        {
                            kontoDto.Antal = 0;
                        }
                    }
                    if (row["expenseid"] != DBNull.Value)
                    {
                        kontoDto.UtgiftId = Convert.ToInt32(row["expenseid"]);
                    }
                    if (row["incomeid"] != DBNull.Value)
                    {
                        kontoDto.InkomstId = Convert.ToInt32(row["incomeid"]);
                    }
                    return kontoDto;
                }
                return null;
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.GetById()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Runs INSERT_ACCOUNT, then reads back an id with GET_LASTINSERTED_ACCOUNT only when
        /// exactly one row was affected. Any other count returns -1, so callers must check for -1
        /// before using the result as an id. The period bound to this instance is not used; the
        /// period written comes from pKontoDto.PeriodId.
        /// </summary>
        public int Add(KontoDto pKontoDto)
        {
            try {     
                List<SQLiteParameter> sqlParams = BuildAddParameters(pKontoDto);

                int retValue = DataManager.ExecuteCommand(SqlStatements.INSERT_ACCOUNT, sqlParams);

                if (retValue == 1)
                {
                    return DataManager.ExecuteScalarCommandAsInt(SqlStatements.GET_LASTINSERTED_ACCOUNT);
                }
                return -1;
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.Add()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Returns DataManager.ExecuteCommand's result for UPDATE_ACCOUNT unchanged, unlike Add,
        /// which maps the count to an id or -1. The target row is chosen by pKontoDto.Id, the last
        /// parameter built.
        /// </summary>
        public int Update(KontoDto pKontoDto)
        {
            try
            {
                List<SQLiteParameter> sqlParams = BuildUpdateParameters(pKontoDto);

                return DataManager.ExecuteCommand(SqlStatements.UPDATE_ACCOUNT, sqlParams);
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.Update()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Deletes by row id alone; the period bound to this instance plays no part. Returns the
        /// value ExecuteCommand gives.
        /// </summary>
        public int Delete(int pId)
        {
            try
            {
                return DataManager.ExecuteCommand(SqlStatements.DELETE_ACCOUNT,
                    new SQLiteParameter("id", SQLiteType.Integer)
                    {
                        Value = pId
                    });
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.Delete()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Only the beneficiary id is passed, so whatever RESET_PRESELECTED_BY_BENEFICIARYID
        /// touches is not limited to this instance's period.
        /// </summary>
        public int ResetPreseleted(int pHuvudmanId)
        {
            try
            {
                return DataManager.ExecuteCommand(SqlStatements.RESET_PRESELECTED_BY_BENEFICIARYID,
                    new SQLiteParameter("beneficiaryid", SQLiteType.Integer)
                    {
                        Value = pHuvudmanId
                    });
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.ResetPreseleted()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Returns the string scalar of SELECT_ACCOUNTNAME_BY_ID for the given id. GetSkuldNamn and
        /// GetTillgangNamn follow the same pattern with their own statements, and none of the three
        /// uses the instance's period.
        /// </summary>
        public string GetBankmedelNamn(int pKontoId)
        {
            try
            {
                return DataManager.ExecuteScalarCommandAsString(SqlStatements.SELECT_ACCOUNTNAME_BY_ID,
                    new SQLiteParameter("id", SQLiteType.Integer)
                    {
                        Value = pKontoId
                    });
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.GetBankmedelNamn()\"{exception.Message}\"");
            }
        }

        public string GetSkuldNamn(int pKontoId)
        {
            try
            {
                return DataManager.ExecuteScalarCommandAsString(SqlStatements.SELECT_DEBTNAME_BYID,
                    new SQLiteParameter("id", SQLiteType.Integer) {Value = pKontoId});
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.GetSkuldNamn()\"{exception.Message}\"");
            }
        }

        public string GetTillgangNamn(int pKontoId)
        {
            try
            {
                return DataManager.ExecuteScalarCommandAsString(SqlStatements.SELECT_ASSETNAME_BYID,
                    new SQLiteParameter("id", SQLiteType.Integer)
                    {
                        Value = pKontoId
                    });
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.GetTillgangNamn()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Runs SELECT_ACCOUNT_BALANCE for the given id within this period and returns
        /// startingbalance. Null means no row came back. A row whose startingbalance is DBNull
        /// throws instead, because Convert.ToInt64 rejects DBNull, and reaches the caller as a
        /// DataException.
        /// </summary>
        public long? GetStartingBalance(int pKontoId)
        {
            try
            {
                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>
                {
                    new SQLiteParameter("accountid", SQLiteType.Integer) {Value = pKontoId},
                    new SQLiteParameter("periodid", SQLiteType.Integer) {Value = mPeriodId}
                };
                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_ACCOUNT_BALANCE, sqlParams);
                if (row != null)
                {
                    return Convert.ToInt64(row["startingbalance"]);
                }
                return null;
             }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.GetStartingBalance()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Runs the same query as GetStartingBalance and differs only in the column read. A caller
        /// that needs several balances runs the query once per value.
        /// </summary>
        public long? GetEndingBalance(int pKontoId)
        {
            try
            {
                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>
                {
                    new SQLiteParameter("accountid", SQLiteType.Integer) {Value = pKontoId},
                    new SQLiteParameter("periodid", SQLiteType.Integer) {Value = mPeriodId}
                };
                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_ACCOUNT_BALANCE, sqlParams);
                if (row != null)
                {
                    return Convert.ToInt64(row["endingbalance"]);
                }
                return null;
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.GetEndingBalance()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Same query again, reading balancechange. Null again means no row, not a null column.
        /// </summary>
        public long? GetBalanceChange(int pKontoId)
        {
            try
            {
                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>
                {
                    new SQLiteParameter("accountid", SQLiteType.Integer) {Value = pKontoId},
                    new SQLiteParameter("periodid", SQLiteType.Integer) {Value = mPeriodId}
                };
                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_ACCOUNT_BALANCE, sqlParams);
                if (row != null)
                {
                    return Convert.ToInt64(row["balancechange"]);
                }
                return null;
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.GetBalanceChange()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Writes pInkomstId against row pKontoId through ADD_INCOMEID_TO_ASSET. The nullable value
        /// is passed as the parameter value exactly as given, and the method returns
        /// ExecuteCommand's count.
        /// </summary>
        public int AddIncomeId(int pKontoId, int? pInkomstId)
        {
            try
            {
                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>
                {
                    new SQLiteParameter("id", SQLiteType.Integer) {Value = pKontoId},
                    new SQLiteParameter("incomeid", SQLiteType.Integer) {Value = pInkomstId}
                };
                return DataManager.ExecuteCommand(SqlStatements.ADD_INCOMEID_TO_ASSET, sqlParams);
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.AddIncomeId()\"{exception.Message}\"");
            }
        }


        /// <summary>
        /// Mirrors AddIncomeId for the expenseid column through ADD_EXPENSEID_TO_ASSET.
        /// </summary>
        public int AddExpenseId(int pKontoId, int? pUtgiftId)
        {
            try
            {
                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>
                {
                    new SQLiteParameter("id", SQLiteType.Integer) {Value = pKontoId},
                    new SQLiteParameter("expenseid", SQLiteType.Integer) {Value = pUtgiftId}
                };
                return DataManager.ExecuteCommand(SqlStatements.ADD_EXPENSEID_TO_ASSET, sqlParams);
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från KontoData.AddExpenseId()\"{exception.Message}\"");
            }
        }
       
        /// <summary>
        /// Maps the DTO to the named parameters of INSERT_ACCOUNT, and each name must match a
        /// placeholder in that statement. Id is not sent, because Add reads the new id back after
        /// the insert. idpreviousyear is taken from PreviousPeriodId.
        /// </summary>
        private static List<SQLiteParameter> BuildAddParameters(KontoDto pDto)
        {
            return new List<SQLiteParameter>
            {
                new SQLiteParameter("beneficiaryid", SQLiteType.Integer) {Value = pDto.HuvudmanId},
                new SQLiteParameter("idpreviousyear", SQLiteType.Integer) {Value = pDto.PreviousPeriodId},
                new SQLiteParameter("type", SQLiteType.Integer) {Value = pDto.Kontotyp},
                new SQLiteParameter("year", SQLiteType.Integer) {Value = pDto.Ar},
                new SQLiteParameter("dayofyear", SQLiteType.Integer) {Value = pDto.DagIAr},
                new SQLiteParameter("startingbalance", SQLiteType.Double) {Value = pDto.StartSaldo},
                new SQLiteParameter("endingbalance", SQLiteType.Double) {Value = pDto.SlutSaldo},
                new SQLiteParameter("name", SQLiteType.String) {Value = pDto.Namn},
                new SQLiteParameter("preselected", SQLiteType.Boolean) {Value = pDto.Forvalt},
                new SQLiteParameter("authorylocked", SQLiteType.Boolean) {Value = pDto.OverformyndarSparr},
                new SQLiteParameter("attachmentno", SQLiteType.String) {Value = pDto.BilagaNr},
                new SQLiteParameter("antal", SQLiteType.String) {Value = pDto.Antal},
                new SQLiteParameter("property", SQLiteType.Boolean) {Value = pDto.Fastighet},
                new SQLiteParameter("periodid", SQLiteType.Integer) {Value = pDto.PeriodId},
                new SQLiteParameter("notering", SQLiteType.String) {Value = pDto.Noteringar}
            };
        }

        /// <summary>
        /// Sends only the fields that UPDATE_ACCOUNT can change, plus id. Beneficiary, type, year
        /// and period are not passed, so Update leaves them as they are.
        /// </summary>
        private static List<SQLiteParameter> BuildUpdateParameters(KontoDto pDto)
        {
            // endingbalance is DBNull when Kontotyp is 0 and SlutSaldo otherwise. For example,
            // Kontotyp 0 with SlutSaldo 500 writes a null, while Kontotyp 2 with the same DTO
            // writes 500.
            return new List<SQLiteParameter>
            {
                new SQLiteParameter("name", SQLiteType.String) {Value = pDto.Namn},
                new SQLiteParameter("startingbalance", SQLiteType.Double) {Value = pDto.StartSaldo},
                new SQLiteParameter("endingbalance", SQLiteType.Double)
                {
                    Value = pDto.Kontotyp != 0 ? (object) pDto.SlutSaldo : DBNull.Value
                },
                new SQLiteParameter("dayofyear", SQLiteType.Integer) {Value = pDto.DagIAr},
                new SQLiteParameter("attachmentno", SQLiteType.String) {Value = pDto.BilagaNr},
                new SQLiteParameter("preselected", SQLiteType.Boolean) {Value = pDto.Forvalt},
                new SQLiteParameter("authorylocked", SQLiteType.Boolean) {Value = pDto.OverformyndarSparr},
                new SQLiteParameter("antal", SQLiteType.String) {Value = pDto.Antal},
                new SQLiteParameter("property", SQLiteType.Boolean) {Value = pDto.Fastighet},
                new SQLiteParameter("notering", SQLiteType.String) {Value = pDto.Noteringar},
                new SQLiteParameter("id", SQLiteType.Integer) {Value = pDto.Id}
            };
        }
    }
}
