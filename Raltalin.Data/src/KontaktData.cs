/*
 * Reads and writes two SQLite tables, contacts and contact types. It turns each result row into a
 * KontaktDto or KontaktTypDto, and each DTO back into named SQLite parameters. Every public method
 * passes SQL text from SqlStatements and its parameters to DataManager, then maps the reader or
 * row column by column; nothing is kept between calls. Any exception is caught and rethrown as a
 * System.Data.DataException whose message names the method and carries the original message text.
 * Contacts store their type as a text name, so counting the contacts that use a type goes through
 * the type's name, not its id.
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
    public class KontaktData : DataBase
    {
        #region Contact_Methods

        /// <summary>
        /// Returns every contact when pBeneficiaryId is -1, otherwise only the contacts whose
        /// beneficiaryid matches; zero or any other negative value also takes the filtered path. An
        /// empty result gives an empty list, never null. For example, GetAll(-1) runs
        /// SELECT_CONTACTS_ALL, while GetAll(7) binds 7 to the beneficiaryid parameter and runs
        /// SELECT_CONTACTS_ALL_BYBENEFICIARY.
        /// </summary>
        public List<KontaktDto> GetAll(int pBeneficiaryId)
        {
            var kontaktList = new List<KontaktDto>();

            try
            {
                IDataReader dataReader;

                // -1 is the only value meaning all contacts; this branch returns early, so the
                // filtered query below never runs for it.
                if (pBeneficiaryId == -1)
                {
                    dataReader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_CONTACTS_ALL);

                    while (dataReader.Read())
                    {
                        // Each column name must match a column returned by the SELECT, or the
                        // indexer throws and the call ends in the DataException below. NULL text
                        // columns come out as empty strings through DBNull.ToString(), while a
                        // NULL id or beneficiaryid makes Convert.ToInt32 throw.
                        var kontaktDto = new KontaktDto
                        {
                            Id = Convert.ToInt32(dataReader["id"]),
                            HuvudmanId = Convert.ToInt32(dataReader["beneficiaryid"]),
                            Fornamn = dataReader["firstname"].ToString(),
                            Efternamn = dataReader["lastname"].ToString(),
                            PersonNo = dataReader["personno"].ToString(),
                            Adress = dataReader["address"].ToString(),
                            Ort = dataReader["city"].ToString(),
                            Land = dataReader["country"].ToString(),
                            Epost = dataReader["email"].ToString(),
                            TelefonDag = dataReader["phoneday"].ToString(),
                            TelefonKvall = dataReader["phoneevening"].ToString(),
                            TelefonMobil = dataReader["phonemobile"].ToString(),
                            Postnr = dataReader["postalcode"].ToString(),
                            RelationTyp = dataReader["contacttype"].ToString(),
                            Notering = dataReader["notes"].ToString()
                        };

                        kontaktList.Add(kontaktDto);
                    }

                    // The reader is disposed only after the loop has copied every row into plain
                    // DTO values, so the returned list does not depend on the reader.
                    dataReader.Dispose();

                    return kontaktList;
                }

                // The name beneficiaryid ties this value to the matching named placeholder in the
                // filtered statement.
                var beneficiaryId = new SQLiteParameter
                {
                    ParameterName = "beneficiaryid",
                    SQLiteType = SQLiteType.Integer,
                    Value = pBeneficiaryId
                };

                dataReader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_CONTACTS_ALL_BYBENEFICIARY, beneficiaryId);

                while (dataReader.Read())
                {
                    // Uses the same column-to-property mapping as the unfiltered branch above, so
                    // a change to one mapping has to be repeated in the other.
                    var kontaktDto = new KontaktDto
                    {
                        Id = Convert.ToInt32(dataReader["id"]),
                        HuvudmanId = Convert.ToInt32(dataReader["beneficiaryid"]),
                        Fornamn = dataReader["firstname"].ToString(),
                        Efternamn = dataReader["lastname"].ToString(),
                        PersonNo = dataReader["personno"].ToString(),
                        Adress = dataReader["address"].ToString(),
                        Ort = dataReader["city"].ToString(),
                        Land = dataReader["country"].ToString(),
                        Epost = dataReader["email"].ToString(),
                        TelefonDag = dataReader["phoneday"].ToString(),
                        TelefonKvall = dataReader["phoneevening"].ToString(),
                        TelefonMobil = dataReader["phonemobile"].ToString(),
                        Postnr = dataReader["postalcode"].ToString(),
                        RelationTyp = dataReader["contacttype"].ToString(),
                        Notering = dataReader["notes"].ToString()
                    };

                    kontaktList.Add(kontaktDto);
                }

                dataReader.Dispose();

                return kontaktList;
            }
            catch (Exception e)
            {
                // Failures from the query and from any column conversion both end here and leave
                // as a DataException naming GetAll.
                throw new DataException(string.Format("Fel från KontaktData.GetAll()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Loads one contact by id through a single-row query and maps it the same way as GetAll.
        /// It returns null when DataManager yields no row, so callers must check for null rather
        /// than expect an exception for an unknown id.
        /// </summary>
        public KontaktDto GetById(int pId)
        {
            try
            {
                var guidParam = new SQLiteParameter
                {
                    ParameterName = "id",
                    SQLiteType = SQLiteType.Integer,
                    Value = pId
                };

                DataRow dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_CONTACTS_BYID, guidParam);

                if (dataRow != null)
                {
                    var kontaktDto = new KontaktDto
                    {
                        Id = Convert.ToInt32(dataRow["id"]),
                        HuvudmanId = Convert.ToInt32(dataRow["beneficiaryid"]),
                        Fornamn = dataRow["firstname"].ToString(),
                        Efternamn = dataRow["lastname"].ToString(),
                        PersonNo = dataRow["personno"].ToString(),
                        Adress = dataRow["address"].ToString(),
                        Ort = dataRow["city"].ToString(),
                        Land = dataRow["country"].ToString(),
                        Epost = dataRow["email"].ToString(),
                        TelefonDag = dataRow["phoneday"].ToString(),
                        TelefonKvall = dataRow["phoneevening"].ToString(),
                        TelefonMobil = dataRow["phonemobile"].ToString(),
                        Postnr = dataRow["postalcode"].ToString(),
                        RelationTyp = dataRow["contacttype"].ToString(),
                        Notering = dataRow["notes"].ToString()
                    };

                    return kontaktDto;
                }

                return null;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktData.GetById()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Inserts a contact from every DTO field except Id and normalises the result. Exactly one
        /// affected row returns 1, and any other count returns -1; for example, 0 rows gives -1.
        /// The new row's id is not returned.
        /// </summary>
        public int Add(KontaktDto pKontaktDto)
        {
            try
            {
                //Build common parameter list
                var parameters = BuildAddParameters(pKontaktDto);

                //Returns 1 if the record was added, otherwise -1
                var rowsAffected = DataManager.ExecuteCommand(SqlStatements.INSERT_CONTACTS, parameters);

                return rowsAffected != 1 ? -1 : rowsAffected;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktData.Add()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Updates the contact identified by pKontaktDto.Id and returns DataManager's affected-row
        /// count unchanged, so 0 means no contact had that id; unlike Add, no count is mapped to
        /// -1. beneficiaryid is not among the update parameters, so this method does not move a
        /// contact to another beneficiary.
        /// </summary>
        public int Update(KontaktDto pKontaktDto)
        {
            try
            {
                //Build common parameter list
                var parameters = BuildUpdateParameters(pKontaktDto);

                return DataManager.ExecuteCommand(SqlStatements.UPDATE_CONTACTS, parameters);
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktData.Update()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Deletes by id and returns the affected-row count as given, 0 when no row matched.
        /// </summary>
        public int Delete(int pId)
        {
            try
            {
                var idParam = new SQLiteParameter("id", SQLiteType.Integer)
                {
                    Value = pId
                };

                return DataManager.ExecuteCommand(SqlStatements.DELETE_CONTACTS, idParam);
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktData.Delete()\"{0}\"", e.Message));
            }
        }
        #endregion

        #region ContactType_Methods
        /// <summary>
        /// Reads all contact types as id and name pairs; an empty table yields an empty list.
        /// </summary>
        public List<KontaktTypDto> GetContactTypesAll()
        {
            var contactTypeList = new List<KontaktTypDto>();

            try
            {
                IDataReader dataReader;
                
                {
                    dataReader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_CONTACTTYPES_ALL);

                    while (dataReader.Read())
                    {
                        var kontaktTypDto = new KontaktTypDto
                        {
                            Id = Convert.ToInt32(dataReader["id"]), 
                            Namn = dataReader["name"].ToString()
                        };

                        contactTypeList.Add(kontaktTypDto);
                    }

                    dataReader.Dispose();
                    return contactTypeList;

                }
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktData.GetContaktTypesAll()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Returns the contact type with the given id, or null when no row comes back.
        /// CountContactsUsingContactType(int) relies on that null to return 0.
        /// </summary>
        public KontaktTypDto GetContactTypeById(int pId)
        {
            try
            {
                var guidParam = new SQLiteParameter
                {
                    ParameterName = "id",
                    SQLiteType = SQLiteType.Integer,
                    Value = pId
                };

                DataRow dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_CONTACTTYPES_BYID, guidParam);

                if (dataRow != null)
                {
                    var contactTypeDto = new KontaktTypDto
                    {
                        Id = Convert.ToInt32(dataRow["id"]), 
                        Namn = dataRow["name"].ToString()
                    };

                    return contactTypeDto;
                }

                return null;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktData.GetContactTypesById()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Looks up a contact type by name, bound as text, and returns null when no row matches.
        /// The name is the key that contacts store in their contacttype column.
        /// </summary>
        public KontaktTypDto GetContactTypeByName(string pName)
        {
            try
            {
                var guidParam = new SQLiteParameter
                {
                    ParameterName = "name",
                    SQLiteType = SQLiteType.Text,
                    Value = pName
                };

                DataRow dataRow = DataManager.ExecuteRowCommand(SqlStatements.SELECT_CONTACTTYPES_BYNAME, guidParam);

                if (dataRow != null)
                {
                    var contactTypeDto = new KontaktTypDto
                    {
                        Id = Convert.ToInt32(dataRow["id"]), 
                        Namn = dataRow["name"].ToString()
                    };

                    return contactTypeDto;
                }

                return null;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktData.GetContactTypesByName()\"{0}\"",e.Message));
            }
        }

        /// <summary>
        /// Inserts a type from its name alone, without sending Id. It returns 1 for exactly one
        /// affected row and -1 for any other count, the same rule as Add.
        /// </summary>
        public int AddContactType(KontaktTypDto pKontaktTypDto)
        {
            try
            {
                //Build common parameter list
                var parameter = new SQLiteParameter("name", SQLiteType.Text)
                {
                    Value = pKontaktTypDto.Namn
                };


                //Returns 1 if the record was added, otherwise -1
                var rowsAffected = DataManager.ExecuteCommand(SqlStatements.INSERT_CONTACTTYPES, parameter);

                return rowsAffected != 1 ? -1 : rowsAffected;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktData.AddContactType()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Renames the type whose id is pKontaktTypDto.Id and returns the raw affected-row count.
        /// Contacts hold the type as text in contacttype, and this method sends only the type's
        /// name and id.
        /// </summary>
        public int UpdateContactType(KontaktTypDto pKontaktTypDto)
        {
            try
            {
                //Build common parameter list
                var parameters = new List<SQLiteParameter>
                {
                    new SQLiteParameter("name", SQLiteType.Text),
                    new SQLiteParameter("id", SQLiteType.Integer)
                };

                //Add values
                parameters[0].Value = pKontaktTypDto.Namn;
                // Index 1 is id because id is listed second above; each index must follow the
                // order of that list.
                parameters[1].Value = pKontaktTypDto.Id;

                return DataManager.ExecuteCommand(SqlStatements.UPDATE_CONTACTTYPES, parameters);
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktData.UpdateContactType()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Deletes a type by id and returns the affected-row count. This method does not itself
        /// check whether contacts still use the type; CountContactsUsingContactType gives that
        /// count.
        /// </summary>
        public int DeleteContactType(int pId)
        {
            try
            {
                var idParam = new SQLiteParameter("id", SQLiteType.Integer)
                {
                    Value = pId
                };

                return DataManager.ExecuteCommand(SqlStatements.DELETE_CONTACTTYPES, idParam);
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktData.DeleteContactType()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Counts the contacts whose contacttype text equals pContactName, using a scalar query
        /// read as an int. The match is on the stored name, not on a type id.
        /// </summary>
        public int CountContactsUsingContactType(string pContactName)
        {
            try
            {

                var nameParam = new SQLiteParameter("contacttype", SQLiteType.Text)
                {
                    Value = pContactName
                };

                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.COUNT_CONTACTS_USING_CONTACTTYPE, nameParam);
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från KontaktData.CountContactsUsingContactType(string)\"{0}\"", e.Message));
            }

        }

        /// <summary>
        /// Resolves the type id to its name with GetContactTypeById, then counts contacts by that
        /// name. For example, if id 3 has name X, the result is the number of contacts whose
        /// contacttype is X. An id with no type returns 0 without running the count query.
        /// </summary>
        public int CountContactsUsingContactType(int pId)
        {
            try
            {
                KontaktTypDto kontaktTypDto = GetContactTypeById(pId);

                if (kontaktTypDto != null)
                {
                    return CountContactsUsingContactType(kontaktTypDto.Namn);
                }

                return 0;
            }
            catch (Exception e)
            {
                // A failure in the nested calls already arrives as a DataException and is wrapped
                // again, so the message carries both method names.
                throw new DataException(string.Format("Fel från KontaktData.CountContactsUsingContactType(int)\"{0}\"", e.Message));
            }

        }

        #endregion

        #region Private_Methods

        /// <summary>
        /// Builds the fourteen named parameters for INSERT_CONTACTS. Values are assigned by list
        /// index below, so the two blocks must stay in the same order: adding a parameter to the
        /// list without shifting the later indexes would put fields under the wrong names.
        /// </summary>
        private static List<SQLiteParameter> BuildAddParameters(KontaktDto pDto)
        {
            #region Parameters

            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("personno", SQLiteType.VarChar),
                new SQLiteParameter("firstname", SQLiteType.VarChar),
                new SQLiteParameter("lastname", SQLiteType.VarChar),
                new SQLiteParameter("address", SQLiteType.VarChar),
                new SQLiteParameter("city", SQLiteType.VarChar),
                new SQLiteParameter("postalcode", SQLiteType.VarChar),
                new SQLiteParameter("country", SQLiteType.VarChar),
                new SQLiteParameter("phoneday", SQLiteType.VarChar),
                new SQLiteParameter("phoneevening", SQLiteType.VarChar),
                new SQLiteParameter("phonemobile", SQLiteType.VarChar),
                new SQLiteParameter("email", SQLiteType.VarChar),
                new SQLiteParameter("beneficiaryid", SQLiteType.Integer),
                new SQLiteParameter("contacttype", SQLiteType.VarChar),
                new SQLiteParameter("notes", SQLiteType.VarChar)
            };

            #endregion Parameters

            #region Values

            parameters[0].Value = pDto.PersonNo;
            parameters[1].Value = pDto.Fornamn;
            parameters[2].Value = pDto.Efternamn;
            parameters[3].Value = pDto.Adress;
            parameters[4].Value = pDto.Ort;
            parameters[5].Value = pDto.Postnr;
            parameters[6].Value = pDto.Land;
            parameters[7].Value = pDto.TelefonDag;
            parameters[8].Value = pDto.TelefonKvall;
            parameters[9].Value = pDto.TelefonMobil;
            parameters[10].Value = pDto.Epost;
            // HuvudmanId is the only integer value in the insert and goes to beneficiaryid at
            // index 11.
            parameters[11].Value = pDto.HuvudmanId;
            parameters[12].Value = pDto.RelationTyp;
            parameters[13].Value = pDto.Notering;

            #endregion Values

            return parameters;
        }

        /// <summary>
        /// Holds the same text fields as BuildAddParameters, without beneficiaryid and with id
        /// appended last, fourteen parameters in all; id selects the existing row to update.
        /// </summary>
        private static List<SQLiteParameter> BuildUpdateParameters(KontaktDto pDto)
        {
            #region Parameters

            var parameters = new List<SQLiteParameter>
            {
                new SQLiteParameter("personno", SQLiteType.VarChar),
                new SQLiteParameter("firstname", SQLiteType.VarChar),
                new SQLiteParameter("lastname", SQLiteType.VarChar),
                new SQLiteParameter("address", SQLiteType.VarChar),
                new SQLiteParameter("city", SQLiteType.VarChar),
                new SQLiteParameter("postalcode", SQLiteType.VarChar),
                new SQLiteParameter("country", SQLiteType.VarChar),
                new SQLiteParameter("phoneday", SQLiteType.VarChar),
                new SQLiteParameter("phoneevening", SQLiteType.VarChar),
                new SQLiteParameter("phonemobile", SQLiteType.VarChar),
                new SQLiteParameter("email", SQLiteType.VarChar),
                new SQLiteParameter("contacttype", SQLiteType.VarChar),
                new SQLiteParameter("notes", SQLiteType.VarChar),
                new SQLiteParameter("id", SQLiteType.Integer)
            };

            #endregion Parameters

            #region Values

            parameters[0].Value = pDto.PersonNo;
            parameters[1].Value = pDto.Fornamn;
            parameters[2].Value = pDto.Efternamn;
            parameters[3].Value = pDto.Adress;
            parameters[4].Value = pDto.Ort;
            parameters[5].Value = pDto.Postnr;
            parameters[6].Value = pDto.Land;
            parameters[7].Value = pDto.TelefonDag;
            parameters[8].Value = pDto.TelefonKvall;
            parameters[9].Value = pDto.TelefonMobil;
            parameters[10].Value = pDto.Epost;
            // With beneficiaryid absent, contacttype sits at index 11 rather than 12 as in the
            // insert list, notes at 12, and id at 13.
            parameters[11].Value = pDto.RelationTyp;
            parameters[12].Value = pDto.Notering;
            parameters[13].Value = pDto.Id;

            #endregion Values

            return parameters;
        }



        #endregion
    }
}
