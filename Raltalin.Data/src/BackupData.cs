/*
 * Reads and writes backup records through the shared DataManager. Each public method runs one
 * named statement from SqlStatements, and the reads map the columns id, name, path and createddate
 * onto BackupDto by column name, so those column names and the mapping code must stay in step.
 * Every method except GetTop5 rethrows a failure as System.Data.DataException with the original as
 * inner exception; GetTop5 returns null instead. Delete and DeleteAll return the count from
 * ExecuteCommand unchanged, while Add turns it into 1 or -1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Dto;

namespace Raltalin.Data
{
    public class BackupData : DataBase
    {
        public List<BackupDto> GetAll()
        {
            try
            {
                var lBackupLista = new List<BackupDto>();
                // Rows are mapped by column name. A NULL name or path becomes an empty string
                // through DBNull.ToString, while a NULL id or createddate makes Convert throw, and
                // the catch below wraps that error.
                var lReader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_BACKUP_ALL);

                while (lReader.Read())
                {
                    var lBackup = new BackupDto
                    {
                        Id = Convert.ToInt32(lReader["id"]),
                        Namn = lReader["name"].ToString(),
                        Destination = lReader["path"].ToString(),
                        SkapadDatum = Convert.ToDateTime(lReader["createddate"]),
                    };

                    lBackupLista.Add(lBackup);
                }

                lReader.Dispose();

                return lBackupLista;
            }
            catch (Exception ex)
            {
                throw new System.Data.DataException("Kunde inte hämta data från \"backuper [GetAll]\"", ex);
            }
        }

        public List<BackupDto> GetTop5()
        {
            try
            {
                List<BackupDto> lBackupLista = new List<BackupDto>();
                // LIMIT 5 is appended to the full select text, so the five rows are the first in
                // whatever order that statement produces, and the statement text must end where a
                // LIMIT clause can follow.
                IDataReader lReader = DataManager.ExecuteReaderCommand($"{SqlStatements.SELECT_BACKUP_ALL} LIMIT 5");

                while (lReader.Read())
                {
                    var lBackup = new BackupDto
                    {
                        Id = Convert.ToInt32(lReader["id"]),
                        Namn = lReader["name"].ToString(),
                        Destination = lReader["path"].ToString(),
                        SkapadDatum = Convert.ToDateTime(lReader["createddate"]),
                    };

                    lBackupLista.Add(lBackup);
                }

                lReader.Dispose();
                return lBackupLista;
            }
            catch (Exception)
            {
                // Unlike the other reads, any failure here yields null instead of an exception, so
                // callers must handle null as well as an empty list.
                return null;
            }
        }

        public BackupDto GetById(int pId)
        {
            try
            {
                // The parameter name id must match the placeholder in SELECT_BACKUP_BYID. When no
                // row comes back, the method returns null rather than throwing.
                SQLiteParameter sqlParameter = new SQLiteParameter("id", SQLiteType.Int32) { Value = pId };
                System.Data.DataRow lRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_BACKUP_BYID, sqlParameter);

                if (lRow != null)
                {
                    var lBackup = new BackupDto
                    {
                        Id = Convert.ToInt32(lRow["id"]),
                        Namn = lRow["name"].ToString(),
                        Destination = lRow["path"].ToString(),
                        SkapadDatum = Convert.ToDateTime(lRow["createddate"]),
                    };
                    return lBackup;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new System.Data.DataException("Kunde inte hämta data från \" backuper [GetById]\"", ex);
            }
        }

        public BackupDto GetLast()
        {
            try
            {
                System.Data.DataRow lRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_BACKUP_LAST);

                if (lRow != null)
                {
                    // A row whose first column is DBNull is treated the same as no row, so both
                    // cases return null instead of reaching the conversions below.
                    if (lRow[0] != DBNull.Value)
                    {
                        var lBackup = new BackupDto
                        {
                            Id = Convert.ToInt32(lRow["id"]),
                            Namn = lRow["name"].ToString(),
                            Destination = lRow["path"].ToString(),
                            SkapadDatum = Convert.ToDateTime(lRow["createddate"]),
                        };
                        return lBackup;
                    }
                }

                return null;

            }
            catch (Exception ex)
            {
                throw new System.Data.DataException("Kunde inte hämta data från \" backuper [GetLast]\"", ex);
            }
        }

        public int Add(BackupDto pBackupDto)
        {
            try
            {
                // Only name and path are bound, so the DTO's SkapadDatum is never written by this
                // method.
                List<SQLiteParameter> lSqLiteParameterList = new List<SQLiteParameter>
                {
                    new SQLiteParameter("name", SQLiteType.Nvarchar),
                    new SQLiteParameter("path", SQLiteType.Nvarchar)
                };

                lSqLiteParameterList[0].Value = pBackupDto.Namn;
                lSqLiteParameterList[1].Value = pBackupDto.Destination;

                int lResultat = DataManager.ExecuteCommand(SqlStatements.INSERT_BACKUP, lSqLiteParameterList);

                // Exactly one affected row counts as success and returns 1. Any other count, such
                // as 0, returns -1.
                if (lResultat == 1)
                {
                    return lResultat;
                }

                return -1;
            }
            catch (Exception ex)
            {
                throw new System.Data.DataException("Kunde inte skapa backupinformation [Add]", ex);
            }
        }

        public int Delete(int pId)
        {
            try
            {
                var sqlParameter = new SQLiteParameter("id", SQLiteType.Int32) { Value = pId };
                // The affected count is returned as is, so 0 means no backup had that id.
                return DataManager.ExecuteCommand(SqlStatements.DELETE_BACKUP_BYID, sqlParameter);
            }
            catch (Exception ex)
            {
                throw new System.Data.DataException("Kunde inte radera backupinformation [Delete]", ex);
            }
        }

        public int DeleteAll()
        {
            try
            {
                // The count from ExecuteCommand is returned unchanged, with no mapping to -1.
                return DataManager.ExecuteCommand(SqlStatements.DELETE_BACKUP_ALL);
            }
            catch (Exception ex)
            {
                throw new System.Data.DataException("Kunde inte radera backupinformation [DeleteAll]", ex);
            }
        }
    }
}
