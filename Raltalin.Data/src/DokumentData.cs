/*
 * Maps document rows to and from DokumentDto through DataManager. It reads single rows by document
 * id or attachment id, and lists of all documents or of those for one huvudmanid. A NULL
 * attachment link is read back as BilagaId 0. Add returns 1 or -1, while Update and DeleteById
 * return the raw affected count; BilagaData passes the Add and Update results on when it saves an
 * attachment with a document. Every failure is rethrown as System.Data.DataException whose text
 * includes only the original message.
 */
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Dto;
using System;
using System.Collections.Generic;
using System.Data;

namespace Raltalin.Data
{
    public class DokumentData : DataBase
    {
        public List<DokumentDto> GetAll()
        {
            // The list is created before the try but returned only on success, so a failure never
            // hands back a partial list.
            var lDokLista = new List<DokumentDto>();
            try
            {
                IDataReader lReader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_DOKUMENT_ALL);

                while (lReader.Read())
                {
                    // This mapping does not read skapaddatum, so SkapadDatum is left unset on
                    // these DTOs, unlike in the other reads. A NULL bilagaid becomes 0 through
                    // IsDBNull, whereas a NULL id, huvudmanid or sparatdatum makes Convert throw.
                    var lDoc = new DokumentDto
                    {
                        Id = Convert.ToInt32(lReader["dokumentid"]),
                        HuvudmanId = Convert.ToInt32(lReader["huvudmanid"]),
                        SparadDatum = Convert.ToDateTime(lReader["sparatdatum"]),
                        Dokumentnamn = lReader["dokumentnamn"].ToString(),
                        Beskrivning = lReader["beskrivning"].ToString(),
                        Dokumenttyp = lReader["dokumenttyp"].ToString(),
                        SparadPlats = lReader["sparatplats"].ToString(),
                        BilagaId = lReader.IsDBNull(lReader.GetOrdinal("bilagaid")) ? 0 : lReader.GetInt32(lReader.GetOrdinal("bilagaid"))
                    };

                    lDokLista.Add(lDoc);
                }

                lReader.Dispose();

                return lDokLista;
            }
            catch (Exception ex)
            {
                // Only ex.Message goes into the new exception's text. The original exception and
                // its stack trace are not attached.
                throw new DataException($"Fel från DokumentData.GetAll()\"{ex.Message}\"");
            }
        }

        public List<DokumentDto> GetAllByHuvudmanId(int pHuvudmanId)
        {
            var lDokLista = new List<DokumentDto>();
            try
            {
                SQLiteParameter lParameter = new SQLiteParameter("huvudmanid", SQLiteType.Int32) { Value = pHuvudmanId };
                // Documents are filtered by the huvudmanid parameter. Unlike GetAll, this mapping
                // also fills SkapadDatum.
                IDataReader lReader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_DOKUMENT_ALL_BY_HUVUDMANID, lParameter);

                while (lReader.Read())
                {
                    var lDoc = new DokumentDto
                    {
                        Id = Convert.ToInt32(lReader["dokumentid"]),
                        HuvudmanId = Convert.ToInt32(lReader["huvudmanid"]),
                        SparadDatum = Convert.ToDateTime(lReader["sparatdatum"]),
                        SkapadDatum = Convert.ToDateTime(lReader["skapaddatum"]),
                        Dokumentnamn = lReader["dokumentnamn"].ToString(),
                        Beskrivning = lReader["beskrivning"].ToString(),
                        Dokumenttyp = lReader["dokumenttyp"].ToString(),
                        SparadPlats = lReader["sparatplats"].ToString(),
                        BilagaId = lReader.IsDBNull(lReader.GetOrdinal("bilagaid")) ? 0 : lReader.GetInt32(lReader.GetOrdinal("bilagaid"))
                    };

                    lDokLista.Add(lDoc);
                }

                lReader.Dispose();

                return lDokLista;
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DokumentData.GetAllByHuvudmanId()\"{ex.Message}\"");
            }
        }

        public DokumentDto GetById(int pDokumentId)
        {
            try
            {
                SQLiteParameter lParameter = new SQLiteParameter("dokumentid", SQLiteType.Int32) { Value = pDokumentId };
                System.Data.DataRow lRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_DOKUMENT_BYID, lParameter);

                if (lRow != null)
                {
                    // The DataRow path tests for NULL with DBNull.Value.Equals instead of
                    // IsDBNull, with the same outcome: a NULL bilagaid gives 0.
                    var lDoc = new DokumentDto
                    {
                        Id = Convert.ToInt32(lRow["dokumentid"]),
                        HuvudmanId = Convert.ToInt32(lRow["huvudmanid"]),
                        SparadDatum = Convert.ToDateTime(lRow["sparatdatum"]),
                        SkapadDatum = Convert.ToDateTime(lRow["skapaddatum"]),
                        Dokumentnamn = lRow["dokumentnamn"].ToString(),
                        Beskrivning = lRow["beskrivning"].ToString(),
                        Dokumenttyp = lRow["dokumenttyp"].ToString(),
                        SparadPlats = lRow["sparatplats"].ToString(),
                        BilagaId = DBNull.Value.Equals(lRow["bilagaid"]) ? 0 : Convert.ToInt32(lRow["bilagaid"])
                    };

                    return lDoc;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DokumentData.GetById()\"{ex.Message}\"");
            }
        }

        public DokumentDto GetByBilagaId(int pBilagaId)
        {
            try
            {
                SQLiteParameter lParameter = new SQLiteParameter("bilagaid", SQLiteType.Int32) { Value = pBilagaId };
                // Looks up the document by the attachment id it stores. When no row comes back,
                // the method returns null.
                System.Data.DataRow lRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_DOKUMENT_BYBILAGAID, lParameter);

                if (lRow != null)
                {
                    var lDoc = new DokumentDto
                    {
                        Id = Convert.ToInt32(lRow["dokumentid"]),
                        HuvudmanId = Convert.ToInt32(lRow["huvudmanid"]),
                        SparadDatum = Convert.ToDateTime(lRow["sparatdatum"]),
                        SkapadDatum = Convert.ToDateTime(lRow["skapaddatum"]),
                        Dokumentnamn = lRow["dokumentnamn"].ToString(),
                        Beskrivning = lRow["beskrivning"].ToString(),
                        Dokumenttyp = lRow["dokumenttyp"].ToString(),
                        SparadPlats = lRow["sparatplats"].ToString(),
                        BilagaId = DBNull.Value.Equals(lRow["bilagaid"]) ? 0 : Convert.ToInt32(lRow["bilagaid"])
                    };

                    return lDoc;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DokumentData.GetByBilagaId()\"{ex.Message}\"");
            }
        }
        
        public int Add(DokumentDto pDokumentDto)
        {
            try
            {
                var lParameters = BuildAddParameters(pDokumentDto);
                int lResultat = DataManager.ExecuteCommand(SqlStatements.INSERT_DOKUMENT, lParameters);

                // Exactly one inserted row returns 1, and any other count returns -1.
                // BilagaData.Add hands this value back as its own result.
                if (lResultat == 1)
                {
                    return lResultat;
                }

                return -1;
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DokumentData.Add()\"{ex.Message}\"");
            }
        }

        public int Update(DokumentDto pDokumentDto)
        {
            try
            {
                var lParameters = BuildUpdateParameters(pDokumentDto);

                // The affected count is returned unchanged, so 0 means no document had that id.
                // BilagaData.Update hands this value back to its callers.
                return DataManager.ExecuteCommand(SqlStatements.UPDATE_DOKUMENT, lParameters);
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DokumentData.Update()\"{ex.Message}\"");
            }
        }

        public int DeleteById(int pDokumentId)
        {
            try
            {
                SQLiteParameter lParameter = new SQLiteParameter("dokumentid", SQLiteType.Int32) { Value = pDokumentId };
                // Deletes by document id only. The attachment the document may point at is not
                // touched.
                return DataManager.ExecuteCommand(SqlStatements.DELETE_DOKUMENT_BYID, lParameter);
            }
            catch (Exception ex)
            {
                throw new DataException($"Fel från DokumentData.DeleteById()\"{ex.Message}\"");
            }
        }

        #region Privata Metoder

        /// <summary>
        /// BilagaId 0 is bound as the integer 0, not as DBNull. Each index below must match the
        /// position of the same-named parameter in the list.
        /// </summary>
        private static List<SQLiteParameter> BuildAddParameters(DokumentDto pDokumentDto)
        {
            var lSqLiteParameterList = new List<SQLiteParameter>
            {
                new SQLiteParameter("dokumentnamn", SQLiteType.Nvarchar),
                new SQLiteParameter("beskrivning", SQLiteType.Nvarchar),
                new SQLiteParameter("sparatplats", SQLiteType.Nvarchar),
                new SQLiteParameter("dokumenttyp", SQLiteType.Nvarchar),
                new SQLiteParameter("huvudmanid", SQLiteType.Int32),
                new SQLiteParameter("bilagaid", SQLiteType.Int32),
                new SQLiteParameter("skapaddatum", SQLiteType.DateTime),
                new SQLiteParameter("sparaddatum", SQLiteType.DateTime)
            };

            lSqLiteParameterList[0].Value = pDokumentDto.Dokumentnamn;
            lSqLiteParameterList[1].Value = pDokumentDto.Beskrivning;
            lSqLiteParameterList[2].Value = pDokumentDto.SparadPlats;
            lSqLiteParameterList[3].Value = pDokumentDto.Dokumenttyp;
            lSqLiteParameterList[4].Value = pDokumentDto.HuvudmanId;
            lSqLiteParameterList[5].Value = pDokumentDto.BilagaId;
            lSqLiteParameterList[6].Value = pDokumentDto.SkapadDatum;
            lSqLiteParameterList[7].Value = pDokumentDto.SparadDatum;

            return lSqLiteParameterList;
        }

        /// <summary>
        /// Only the description is bound besides the id, so no other DTO field, such as the name,
        /// location or attachment link, is passed to the update.
        /// </summary>
        private static List<SQLiteParameter> BuildUpdateParameters(DokumentDto pDokumentDto)
        {
            var lSqLiteParameterList = new List<SQLiteParameter>
            {
                new SQLiteParameter("beskrivning", SQLiteType.Nvarchar),
                new SQLiteParameter("dokumentid", SQLiteType.Int32),
            };
            lSqLiteParameterList[0].Value = pDokumentDto.Beskrivning;
            lSqLiteParameterList[1].Value = pDokumentDto.Id;

            return lSqLiteParameterList;
        }

        #endregion

    }
    
}
