/*
 * Stores attachment records per period and keeps each attachment's document row in step through
 * DokumentData. The reads map the columns id, beneficiaryid, year, name, description, attachmentno
 * and periodid onto BilagaDto. Add and Update write the attachment first and only then insert or
 * update its Dokument. Both delete methods remove the attachment before deleting the documents
 * tied to its id. UpdateAccountsAttachentNo runs a separate statement with a new and an old
 * attachment number. Every failure is rethrown as System.Data.DataException wrapping the original
 * exception.
 */
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Dto;
using System;
using System.Collections.Generic;
using System.Data;

namespace Raltalin.Data
{
    /// <summary>
    /// Uses the DataManager inherited from DataBase. DataBase is disposable, as the using blocks
    /// around its sibling DokumentData below require.
    /// </summary>
    public class BilagaData : DataBase
    {
        public List<BilagaDto> GetAll(int pPeriodId)
        {
            // The list is created before the try but returned only from inside it, so a failure
            // never hands back a partly filled list.
            var lAttachmentList = new List<BilagaDto>();

            try
            {
                var lParameter = new SQLiteParameter("periodid", SQLiteType.Int32) { Value = pPeriodId };
                // Only attachments of the given period are read. A NULL name or description
                // becomes an empty string, while a NULL in any numeric column makes Convert throw,
                // and the catch below wraps that error.
                var lReader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_ATTACHMENTS_ALL, lParameter);

                while (lReader.Read())
                {
                    var lAttachment = new BilagaDto
                    {
                        Id = Convert.ToInt32(lReader["id"]),
                        HuvudmanId = Convert.ToInt32(lReader["beneficiaryid"]),
                        Ar = Convert.ToInt32(lReader["year"]),
                        Namn = lReader["name"].ToString(),
                        Notering = lReader["description"].ToString(),
                        BilagaNummer = Convert.ToInt32(lReader["attachmentno"]),
                        PeriodId = Convert.ToInt32(lReader["periodid"])
                    };

                    lAttachmentList.Add(lAttachment);
                }

                lReader.Dispose();

                return lAttachmentList;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta data från bilagor [GetAll]\"", ex);
            }
        }

        public BilagaDto GetById(int pBilagaId)
        {
            try
            {
                // When no row matches the id, null is returned rather than an exception.
                var lParameter = new SQLiteParameter("id", SQLiteType.Int32) { Value = pBilagaId };
                System.Data.DataRow lRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_ATTACHMENTS_BYID, lParameter);

                if (lRow != null)
                {
                    var lAttachment = new BilagaDto
                    {
                        Id = Convert.ToInt32(lRow["id"]),
                        HuvudmanId = Convert.ToInt32(lRow["beneficiaryid"]),
                        Ar = Convert.ToInt32(lRow["year"]),
                        Namn = lRow["name"].ToString(),
                        Notering = lRow["description"].ToString(),
                        BilagaNummer = Convert.ToInt32(lRow["attachmentno"]),
                        PeriodId = Convert.ToInt32(lRow["periodid"])
                    };

                    return lAttachment;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta data från bilagor [GetById]\"", ex);
            }
        }

        public BilagaDto GetByBilagaNr(int pBilagaNr, int pPeriodId)
        {
            try
            {
                var lSqLiteParameterList = new List<SQLiteParameter>
                {
                    new SQLiteParameter("attachmentno", SQLiteType.Int32),
                    new SQLiteParameter("periodid", SQLiteType.Int32),
                };

                // Index 0 holds the number and index 1 the period. These assignments depend on the
                // order in which the list above was built.
                lSqLiteParameterList[0].Value = pBilagaNr;
                lSqLiteParameterList[1].Value = pPeriodId;

                System.Data.DataRow lRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_ATTACHMENTS_BY_ATTACHMENTNO, lSqLiteParameterList);

                if (lRow != null)
                {
                    // PeriodId is copied from the argument rather than read from the row, so this
                    // mapping needs no periodid column in the result.
                    var lAttachment = new BilagaDto
                    {
                        Id = Convert.ToInt32(lRow["id"]),
                        HuvudmanId = Convert.ToInt32(lRow["beneficiaryid"]),
                        Ar = Convert.ToInt32(lRow["year"]),
                        Namn = lRow["name"].ToString(),
                        Notering = lRow["description"].ToString(),
                        BilagaNummer = Convert.ToInt32(lRow["attachmentno"]),
                        PeriodId = pPeriodId
                    };

                    return lAttachment;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta data från bilagor [GetByBilagaNr]\"", ex);
            }
        }

        /// <summary>
        /// Despite its name, the lookup binds only the attachment name and the period id; no
        /// beneficiary id is passed.
        /// </summary>
        public BilagaDto GetByNameAndBeneficiaryId(string pBilagaNamn, int pPeriodId)
        {
            try
            {
                var lSqLiteParameterList = new List<SQLiteParameter>
                {
                    new SQLiteParameter("name", SQLiteType.Nvarchar),
                    new SQLiteParameter("periodid", SQLiteType.Int32),
                };

                lSqLiteParameterList[0].Value = pBilagaNamn;
                lSqLiteParameterList[1].Value = pPeriodId;

                System.Data.DataRow lRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_ATTACHMENTS_BYNAME_BENEFICIATYID_PERIODID, lSqLiteParameterList);

                if (lRow != null)
                {
                    // As in GetByBilagaNr, PeriodId comes from the argument, and the other fields
                    // come from the matched row.
                    var lAttachment = new BilagaDto
                    {
                        Id = Convert.ToInt32(lRow["id"]),
                        HuvudmanId = Convert.ToInt32(lRow["beneficiaryid"]),
                        Ar = Convert.ToInt32(lRow["year"]),
                        Namn = lRow["name"].ToString(),
                        Notering = lRow["description"].ToString(),
                        BilagaNummer = Convert.ToInt32(lRow["attachmentno"]),
                        PeriodId = pPeriodId
                    };

                    return lAttachment;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta data från bilagor [GetByNameAndBeneficiaryId]\"", ex);
            }
        }
     
        public int GetNextNr(int pPeriodId)
        {
            try
            {
                var lParameter = new SQLiteParameter("periodid", SQLiteType.Int32) { Value = pPeriodId };
                // The value comes straight from the statement through ExecuteScalarCommandAsInt.
                // Nothing here stores or reserves it, so it only becomes an attachment number once
                // a caller saves it through Add.
                int lNr = DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_ATTACHMENTS_NEXT_ATTACHMENTNO, lParameter);

                return lNr;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte hämta data från \"bilagor [GetNextNr]\"", ex);
            }
        }

        public int Add(BilagaDto pBilagaDto)
        {
            try
            {
                List<SQLiteParameter> lSqLiteParameterList = BuildAddParameters(pBilagaDto);
                // Only the attachment's own columns are written here. The document, if any, is
                // saved in a separate step below.
                int lResultat = DataManager.ExecuteCommand(SqlStatements.INSERT_ATTACHMENTS, lSqLiteParameterList);

                if (lResultat == 1)
                {
                    // Without a document, the insert's result of 1 is returned as is.
                    if (pBilagaDto.Dokument == null)
                        return lResultat;
                    else
                    {
                        // The new attachment's id is read right after the insert and before
                        // DokumentData.Add, so the document is saved with this attachment's id in
                        // BilagaId.
                        pBilagaDto.Dokument.BilagaId = DataManager.ExecuteScalarCommandAsInt(SqlStatements.GET_LASTINSERTED_BILAGAID);

                        // A separate DokumentData is created and disposed by the using block. The
                        // method's result is then the document insert's 1 or -1, not the
                        // attachment's count.
                        using (var d = new DokumentData())
                        {
                            return d.Add(pBilagaDto.Dokument);
                        }

                    }
                }

                // Reached when the attachment insert affected a count other than 1. In that case
                // no document is written.
                return -1;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte spara bilaga [Add]", ex);
            }
        }

        public int Update(BilagaDto pBilagaDto)
        {
            try
            {
                List<SQLiteParameter> lSqLiteParameterList = BuildUpdateParameters(pBilagaDto);
                int lResultat = DataManager.ExecuteCommand(SqlStatements.UPDATE_ATTACHMENTS, lSqLiteParameterList);

                // Any positive affected count counts as success here, unlike Add, which checks for
                // exactly 1.
                if (lResultat > 0)
                {
                    // With no document, the result is normalised to 1 even when several rows were
                    // updated.
                    if (pBilagaDto.Dokument == null)
                        return 1;
                    else
                    {
                        using (var d = new DokumentData())
                        {
                            // Id 0 marks a document not yet stored. It is inserted with whatever
                            // BilagaId it already carries, since this method does not set one. Any
                            // other id updates the existing document. The result is then the
                            // document method's result, so a DokumentData.Update that matched
                            // nothing returns 0 here.
                            if (pBilagaDto.Dokument.Id == 0)
                                return d.Add(pBilagaDto.Dokument);
                            else
                                return d.Update(pBilagaDto.Dokument);
                        }
                    }
                }

                // -1 means no attachment row was updated, and the document is then left untouched.
                return -1;
            }
            catch(Exception ex)
            {
                throw new DataException("Kunde inte uppdatera bilaga [Update]", ex);
            }
        }

        /// <summary>
        /// Example: renumbering attachment 4 to 7 in a period means calling this with BilagaNummer
        /// 7 and pGamlaNummer 4, which binds bilaganrnytt to 7 and bilaganr to 4. The caller must
        /// therefore keep the old number, because the DTO already holds the new one. The result is
        /// the raw affected count.
        /// </summary>
        public int UpdateAccountsAttachentNo(BilagaDto pBilagaDto, int pGamlaNummer)
        {
            try
            {
                var lSqLiteParameterList = new List<SQLiteParameter>
                {
                    new SQLiteParameter("bilaganrnytt", SQLiteType.Int32),
                    new SQLiteParameter("bilaganr", SQLiteType.Int32),
                    new SQLiteParameter("periodid", SQLiteType.Int32),
                };

                lSqLiteParameterList[0].Value = pBilagaDto.BilagaNummer;
                lSqLiteParameterList[1].Value = pGamlaNummer;
                lSqLiteParameterList[2].Value = pBilagaDto.PeriodId;

                return DataManager.ExecuteCommand(SqlStatements.UPDATE_ACCOUNTS_ATTACHMENTNO, lSqLiteParameterList);
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte uppdatera bilaganr i konton [UpdateAccountsAttachentNo]", ex);
            }
        }

        /// <summary>
        /// The document rows are deleted only after the attachment delete affected a row; the
        /// result is the count of attachments deleted, or -1 when none was.
        /// </summary>
        public int DeleteById(int pId)
        {
            try
            {
                var lParameter = new SQLiteParameter("id", SQLiteType.Int32) { Value = pId };

                int lResultat = DataManager.ExecuteCommand(SqlStatements.DELETE_ATTACHMENTS_BYID, lParameter);

                if (lResultat > 0)
                {
                    var lParameter2 = new SQLiteParameter("bilagaid", SQLiteType.Int32) { Value = pId };
                    // The document delete's count is ignored, so an attachment without a document
                    // still returns its own count.
                    DataManager.ExecuteCommand(SqlStatements.DELETE_DOKUMENT_BYBILAGAID, lParameter2);
                    return lResultat;
                }

                return -1;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte radera bilaga[DeleteById]", ex);
            }
        }

        public int DeleteByNr(int pNr, int pPeriodId)
        {
            try
            {
                var lSqLiteParameterList = new List<SQLiteParameter>
                {
                    new SQLiteParameter("attachmentno", SQLiteType.Int32),
                    new SQLiteParameter("periodid", SQLiteType.Int32),
                };

                lSqLiteParameterList[0].Value = pNr;
                lSqLiteParameterList[1].Value = pPeriodId;

                // The attachment id is read before the delete, because the document rows are keyed
                // by that id and the attachment row is gone afterwards. The same parameter list
                // serves both the lookup and the delete.
                int lAttachmentid = DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_ATTACHMENTS_ID_BY_PERIOD_AND_ATTACHMENTNO, lSqLiteParameterList);
                int lResultat = DataManager.ExecuteCommand(SqlStatements.DELETE_ATTACHMENTS_BY_ATTACHMENTNO, lSqLiteParameterList);

                // When no attachment matched, nothing is deleted and -1 is returned, so the id
                // read above goes unused.
                if (lResultat > 0)
                {
                    var lParameter2 = new SQLiteParameter("bilagaid", SQLiteType.Int32) { Value = lAttachmentid};
                    DataManager.ExecuteCommand(SqlStatements.DELETE_DOKUMENT_BYBILAGAID, lParameter2);
                    return lResultat;
                }

                return -1;
            }
            catch (Exception ex)
            {
                throw new DataException("Kunde inte radera bilaga [DeleteByNr]", ex);
            }
        }

        #region Privata Metoder

        /// <summary>
        /// Builds the insert parameters. Each index below must match the position of the same-named
        /// parameter in the list, so reordering the list means reordering the assignments too.
        /// </summary>
        private static List<SQLiteParameter> BuildAddParameters(BilagaDto pBilagaDto)
        {
            var lAttachmentSQLiteParameterList = new List<SQLiteParameter>
            {
                new SQLiteParameter("attachmentno", SQLiteType.Int32),
                new SQLiteParameter("name", SQLiteType.Nvarchar),
                new SQLiteParameter("description", SQLiteType.Nvarchar),
                new SQLiteParameter("beneficiaryid", SQLiteType.Int32),
                new SQLiteParameter("year", SQLiteType.Int32),
                new SQLiteParameter("periodid", SQLiteType.Int32),
            };

            lAttachmentSQLiteParameterList[0].Value = pBilagaDto.BilagaNummer;
            lAttachmentSQLiteParameterList[1].Value = pBilagaDto.Namn;
            lAttachmentSQLiteParameterList[2].Value = pBilagaDto.Notering; 
            lAttachmentSQLiteParameterList[3].Value = pBilagaDto.HuvudmanId;
            lAttachmentSQLiteParameterList[4].Value = pBilagaDto.Ar;
            lAttachmentSQLiteParameterList[5].Value = pBilagaDto.PeriodId;

            return lAttachmentSQLiteParameterList;
        }

        /// <summary>
        /// Only the number, name and description are bound besides the id, so beneficiary, year and
        /// period are not passed to the update statement.
        /// </summary>
        private static List<SQLiteParameter> BuildUpdateParameters(BilagaDto pBilagaDto)
        {
            var lAttachmentSQLiteParameterList = new List<SQLiteParameter>
            {
                new SQLiteParameter("attachmentno", SQLiteType.Int32),
                new SQLiteParameter("name", SQLiteType.Nvarchar),
                new SQLiteParameter("description", SQLiteType.Nvarchar),
                new SQLiteParameter("id", SQLiteType.Int32)
            };

            lAttachmentSQLiteParameterList[0].Value = pBilagaDto.BilagaNummer;
            lAttachmentSQLiteParameterList[1].Value = pBilagaDto.Namn;
            lAttachmentSQLiteParameterList[2].Value = pBilagaDto.Notering;
            lAttachmentSQLiteParameterList[3].Value = pBilagaDto.Id;

            return lAttachmentSQLiteParameterList;
        }

        #endregion

    }
}
