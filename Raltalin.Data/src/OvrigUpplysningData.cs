/*
 * Reads and writes note records keyed by period id through DataManager and the statements in
 * SqlStatements. GetByPeriodId maps a returned row to an OvrigaUpplysningarDto or returns null.
 * Add inserts and reports 1 or -1. Update, Delete and GetId all take the period as their key, and
 * each method turns any failure into a DataException naming the method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Dto;

namespace Raltalin.Data
{
    public class OvrigUpplysningData : DataBase
    {
        /// <summary>
        /// PeriodId is filled from the argument rather than from a column. A DBNull note becomes an
        /// empty string through ToString. A DBNull in id, beneficiaryid or year throws and reaches
        /// the caller as a DataException.
        /// </summary>
        public OvrigaUpplysningarDto GetByPeriodId(int pPeriodId)
        {
            try
            {
                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_ANNUALNOTE,
                    new SQLiteParameter("periodid", SQLiteType.Integer) {Value = pPeriodId});
                if (row != null)
                {
                    OvrigaUpplysningarDto ovrigaUpplysningarDto = new OvrigaUpplysningarDto
                    {
                        Id = Convert.ToInt32(row["id"]),
                        HuvudmanId = Convert.ToInt32(row["beneficiaryid"]),
                        Notering = row["note"].ToString(),
                        Ar = Convert.ToInt32(row["year"]),
                        PeriodId = pPeriodId
                    };
                    return ovrigaUpplysningarDto;
                }
                return null;
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från OvrigUpplysningData.GetByPeriodId()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Returns 1 when exactly one row was inserted and -1 for any other count. Unlike
        /// KontoData.Add, it never returns the new row id.
        /// </summary>
        public int Add(OvrigaUpplysningarDto pAnnualNoteDto)
        {
            try
            {
                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>
                {
                    new SQLiteParameter("beneficiaryid", SQLiteType.Integer) {Value = pAnnualNoteDto.HuvudmanId},
                    new SQLiteParameter("year", SQLiteType.Integer) {Value = pAnnualNoteDto.Ar},
                    new SQLiteParameter("note", SQLiteType.String) {Value = pAnnualNoteDto.Notering},
                    new SQLiteParameter("periodid", SQLiteType.Integer) {Value = pAnnualNoteDto.PeriodId}
                };
                int retValue = DataManager.ExecuteCommand(SqlStatements.INSERT_ANNUALNOTE, sqlParams);

                if (retValue == 1)
                {
                    return 1;
                }
                return -1;
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från OvrigUpplysningData.Add()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Only note and periodid are passed to UPDATE_ANNUALNOTE, so Id, HuvudmanId and Ar on the
        /// DTO are ignored. Returns ExecuteCommand's count.
        /// </summary>
        public int Update(OvrigaUpplysningarDto pAnnualNoteDto)
        {
            try
            {
                List<SQLiteParameter> sqlParams = new List<SQLiteParameter>
                {
                    new SQLiteParameter("note", SQLiteType.String) {Value = pAnnualNoteDto.Notering},
                    new SQLiteParameter("periodid", SQLiteType.Integer) {Value = pAnnualNoteDto.PeriodId}
                };
                return DataManager.ExecuteCommand(SqlStatements.UPDATE_ANNUALNOTE, sqlParams);
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från OvrigUpplysningData.Update()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Takes a period id, not a row id, and passes it to DELETE_ANNUALNOTES_BY_PERIODID,
        /// returning ExecuteCommand's count.
        /// </summary>
        public int Delete(int pPeriodId)
        {
            try
            {
                return DataManager.ExecuteCommand(SqlStatements.DELETE_ANNUALNOTES_BY_PERIODID,
                    new SQLiteParameter("periodid", SQLiteType.Integer) {Value = pPeriodId});
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från OvrigUpplysningData.Delete()\"{exception.Message}\"");
            }
        }

        /// <summary>
        /// Returns the scalar of SELECT_ID_BY_PERIODID for the period, converted to int by
        /// DataManager.
        /// </summary>
        public int GetId(int pPeriodId)
        {
            try
            {
                return
                    DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_ID_BY_PERIODID,
                        new SQLiteParameter("periodid", SQLiteType.Integer) {Value = pPeriodId});
            }
            catch (Exception exception)
            {
                throw new DataException($"Fel från OvrigUpplysningData.GetId()\"{exception.Message}\"");
            }
        }
    }
}
