/*
 * Reads and writes the general-contacts table, mapping each row to a KontaktGenerellDto and each
 * DTO to named SQLite parameters. Every public method passes SQL text from SqlStatements to
 * DataManager and maps the result field by field; no state is held between calls. Add and Update
 * share one parameter layout built by the two private builders, and Update adds id at the end. Any
 * exception is rethrown as a System.Data.DataException that names the method and carries the
 * original message.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Data;
using Raltalin.Constants;
using Raltalin.Dto;
using Devart.Data.SQLite;
using Raltalin.Enums;
using Raltalin.Utilities;
#endregion

namespace Raltalin.Data
{
    public class KontaktGenerellData : DataBase
    {
        #region Methods

        /// <summary>
        /// Returns all general contacts, or an empty list when the table is empty. NULL text
        /// columns become empty strings through DBNull.ToString(), while a NULL id makes
        /// Convert.ToInt32 throw, which ends as a DataException.
        /// </summary>
        public List<KontaktGenerellDto> GetAll()
        {
            var kontaktList = new List<KontaktGenerellDto>();

            try
            {
                IDataReader dataReader;

                dataReader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_CONTACTSGENERAL_ALL);

                while (dataReader.Read())
                {
                    // Each column name must match a column returned by the SELECT; a column
                    // missing from the result throws inside the indexer.
                    var kontaktDto = new KontaktGenerellDto
                    {
                        Id = Convert.ToInt32(dataReader["id"]),
                        Namn = dataReader["name"].ToString(),
                        Adress = dataReader["address"].ToString(),
                        Postnr = dataReader["postalcode"].ToString(),
                        Ort = dataReader["city"].ToString(),
                        Telefon1 = dataReader["phone1"].ToString(),
                        Telefon2 = dataReader["phone2"].ToString(),
                        Kontaktperson1 = dataReader["contactperson1"].ToString(),
                        Epost = dataReader["email"].ToString(),
                        Web = dataReader["web"].ToString(),
                        Notering = dataReader["notes"].ToString()
                    };

                    kontaktList.Add(kontaktDto);
                }

                // The reader is disposed once every row has been copied into a DTO, before the
                // list is returned.
                dataReader.Dispose();

                return kontaktList;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktGenerellData.GetAll()\"{0}\"",e.Message));
            }
        }

        /// <summary>
        /// Loads one general contact by id with the same column mapping as GetAll. It returns null,
        /// not an exception, when no row comes back.
        /// </summary>
        public KontaktGenerellDto GetById(int pId)
        {
            try
            {
                var guidParam = new SQLiteParameter
                {
                    ParameterName = "id",
                    SQLiteType = SQLiteType.Integer,
                    Value = pId
                };

                DataRow dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_CONTACTSGENERAL_BYID, guidParam);

                if (dataRow != null)
                {
                    var kontaktDto = new KontaktGenerellDto
                    {
                        Id = Convert.ToInt32(dataRow["id"]),
                        Namn = dataRow["name"].ToString(),
                        Adress = dataRow["address"].ToString(),
                        Postnr = dataRow["postalcode"].ToString(),
                        Ort = dataRow["city"].ToString(),
                        Telefon1 = dataRow["phone1"].ToString(),
                        Telefon2 = dataRow["phone2"].ToString(),
                        Kontaktperson1 = dataRow["contactperson1"].ToString(),
                        Epost = dataRow["email"].ToString(),
                        Web = dataRow["web"].ToString(),
                        Notering = dataRow["notes"].ToString()
                    };

                    return kontaktDto;
                }

                return null;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktGenerellData.GetById()\"{0}\"",e.Message));
            }
        }

        /// <summary>
        /// Inserts from every field except Id. Exactly one affected row returns 1, and any other
        /// count, such as 0, returns -1.
        /// </summary>
        public int Add(KontaktGenerellDto pKontaktDto)
        {
            try
            {
                //Build common parameter list
                var parameters = BuildAddParameters(pKontaktDto);

                //Returns 1 if the record was added, otherwise -1
                var rowsAffected = DataManager.ExecuteCommand(SqlStatements.INSERT_CONTACTSGENERAL, parameters);

                return rowsAffected != 1 ? -1 : rowsAffected;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktGenerelllData.Add()\"{0}\"",e.Message));
            }
        }

        /// <summary>
        /// Updates the row whose id equals pKontaktDto.Id and returns the raw affected-row count, 0
        /// when no row has that id.
        /// </summary>
        public int Update(KontaktGenerellDto pKontaktDto)
        {
            try
            {
                //Build common parameter list
                var parameters = BuildUpdateParameters(pKontaktDto);

                return DataManager.ExecuteCommand(SqlStatements.UPDATE_CONTACTSGENERAL, parameters);
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktGenerellData.Update()\"{0}\"",e.Message));
            }
        }

        /// <summary>
        /// Deletes by id and returns the affected-row count unchanged.
        /// </summary>
        public int Delete(int pId)
        {
            try
            {
                var idParam = new SQLiteParameter("id", SQLiteType.Integer)
                {
                    Value = pId
                };

                return DataManager.ExecuteCommand(SqlStatements.DELETE_CONTACTSGENERAL, idParam);
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktGenerellData.Delete()\"{0}\"",e.Message));
            }
        }
        #endregion

        /// <summary>
        /// Builds the ten insert parameters. Values are set by index, so a parameter added to the
        /// list needs its own index, and every later index must be updated to match.
        /// </summary>
        private static List<SQLiteParameter> BuildAddParameters(KontaktGenerellDto pDto)
        {
            #region Parameters

            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("name", SQLiteType.VarChar),
                new SQLiteParameter("address", SQLiteType.VarChar),
                new SQLiteParameter("postalcode", SQLiteType.VarChar),
                new SQLiteParameter("city", SQLiteType.VarChar),
                new SQLiteParameter("phone1", SQLiteType.VarChar),
                new SQLiteParameter("phone2", SQLiteType.VarChar),
                new SQLiteParameter("contactperson1", SQLiteType.VarChar),
                new SQLiteParameter("web", SQLiteType.VarChar),
                new SQLiteParameter("email", SQLiteType.VarChar),
                new SQLiteParameter("notes", SQLiteType.VarChar)
            };

            #endregion Parameters

            #region Values

            parameters[0].Value = pDto.Namn;
            parameters[1].Value = pDto.Adress;
            parameters[2].Value = pDto.Postnr;
            parameters[3].Value = pDto.Ort;
            parameters[4].Value = pDto.Telefon1;
            parameters[5].Value = pDto.Telefon2;
            parameters[6].Value = pDto.Kontaktperson1;
            // web comes before email in this list, unlike the reader order in GetAll. What matters
            // is that each index here points at the parameter of the same name above.
            parameters[7].Value = pDto.Web;
            parameters[8].Value = pDto.Epost;
            parameters[9].Value = pDto.Notering;
            #endregion Values

            return parameters;
        }

        /// <summary>
        /// Builds the same ten parameters as the insert, plus id as the eleventh at index 10, which
        /// selects the row to update.
        /// </summary>
        private static List<SQLiteParameter> BuildUpdateParameters(KontaktGenerellDto pDto)
        {
            #region Parameters

            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("name", SQLiteType.VarChar),
                new SQLiteParameter("address", SQLiteType.VarChar),
                new SQLiteParameter("postalcode", SQLiteType.VarChar),
                new SQLiteParameter("city", SQLiteType.VarChar),
                new SQLiteParameter("phone1", SQLiteType.VarChar),
                new SQLiteParameter("phone2", SQLiteType.VarChar),
                new SQLiteParameter("contactperson1", SQLiteType.VarChar),
                new SQLiteParameter("web", SQLiteType.VarChar),
                new SQLiteParameter("email", SQLiteType.VarChar),
                new SQLiteParameter("notes", SQLiteType.VarChar),
                new SQLiteParameter("id", SQLiteType.Integer)

            };

            #endregion Parameters

            #region Values

            parameters[0].Value = pDto.Namn;
            parameters[1].Value = pDto.Adress;
            parameters[2].Value = pDto.Postnr;
            parameters[3].Value = pDto.Ort;
            parameters[4].Value = pDto.Telefon1;
            parameters[5].Value = pDto.Telefon2;
            parameters[6].Value = pDto.Kontaktperson1;
            parameters[7].Value = pDto.Web;
            parameters[8].Value = pDto.Epost;
            parameters[9].Value = pDto.Notering;
            // Id must stay at index 10, the last entry in the list above, for the update to target
            // the intended row.
            parameters[10].Value = pDto.Id;
            #endregion Values

            return parameters;
        }
    }
}
