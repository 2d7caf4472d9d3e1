/*
 * Reads and writes person records holding name, person number, address and contact fields, mapped
 * onto RaltalinDto. Every public method makes one DataManager call and turns any exception into a
 * DataException that carries only the message text. Add and Update share the same field set
 * through two private parameter builders, and Update adds the id that picks the row. Count and
 * GetCurrentId return single integers from scalar queries without parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Devart.Data.SQLite;
using Raltalin.Dto;
using Raltalin.Constants;

namespace Raltalin.Data
{
    /// <summary>
    /// Hämta data om Huvudmän/Edorare från databasen.
    /// </summary>
    public class RaltalinData : DataBase
    {
        /// <summary>
        /// Hämta alla Huvudmän/Edorare
        /// </summary>
        /// <returns></returns>
        public List<RaltalinDto> GetAll()
        {
            try
            {
                // Reads all rows in reader order. Each text column goes through ToString, so a
                // NULL column becomes an empty string rather than null, while id must convert to
                // an integer or the call fails.
                var huvudman = new List<RaltalinDto>();

                IDataReader reader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_TRUSTEES);
                while (reader.Read())
                {
                    var huvudmanDto = new RaltalinDto
                    {
                        Fornamn = reader["firstname"].ToString(),
                        Efternamn = reader["lastname"].ToString(),
                        PersonNo = reader["personno"].ToString(),
                        Id = Convert.ToInt32(reader["id"]),
                        Ort = reader["city"].ToString(),
                        Epost = reader["email"].ToString(),
                        Adress = reader["address"].ToString(),
                        TelefonDag = reader["phoneday"].ToString(),
                        TelefonKvall = reader["phoneevening"].ToString(),
                        TelefonMobil = reader["phonemobile"].ToString(),
                        Postnr = reader["postalcode"].ToString()
                    };
                    huvudman.Add(huvudmanDto);
                }
                reader.Dispose();

                return huvudman;
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från RaltalinData.GetAll(){0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Hämta en Huvudman/Edorare med angivet id
        /// </summary>
        /// <param name="pId"></param>
        /// <returns></returns>
        public RaltalinDto GetById(int pId)
        {
            var parameter = new SQLiteParameter("id", SQLiteType.Int32) { Value = pId };
            
            try
            {
                // Returns null when no row matches the id; text columns map to strings the same
                // way as in GetAll.
                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_TRUSTEE_BYID, parameter);

                if (row != null)
                {
                    var dto = new RaltalinDto
                    {
                        Id = Convert.ToInt32(row["id"]),
                        Fornamn = row["firstname"].ToString(),
                        Efternamn = row["lastname"].ToString(),
                        PersonNo = row["personno"].ToString(),
                        Adress = row["address"].ToString(),
                        Ort = row["city"].ToString(),
                        Epost = row["email"].ToString(),
                        TelefonDag = row["phoneday"].ToString(),
                        TelefonKvall = row["phoneevening"].ToString(),
                        TelefonMobil = row["phonemobile"].ToString(),
                        Postnr = row["postalcode"].ToString()
                    };
                    return dto;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från RaltalinData.GetById()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Lägg till en ny Huvudman/Edorare
        /// </summary>
        /// <param name="pTrusteeDto"></param>
        /// <returns></returns>
        public int Add(RaltalinDto pTrusteeDto)
        {
            try
            {
                // Returns the affected row count from the insert, not the new id, so a caller that
                // needs the id must read it separately.
                var parameters = BuildAddParameters(pTrusteeDto);

                return DataManager.ExecuteCommand(SqlStatements.INSERT_TRUSTEE, parameters);
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från RaltalinData.Add()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Uppdatera en Huvudman/Edorare
        /// </summary>
        /// <param name="pTrusteeDto"></param>
        /// <returns></returns>
        public int Update(RaltalinDto pTrusteeDto)
        {
            try
            {
                // Returns the affected row count of the update; the row to change is picked by
                // pDto.Id through BuildUpdateParameters.
                var parameters = BuildUpdateParameters(pTrusteeDto);

                return DataManager.ExecuteCommand(SqlStatements.UPDATE_TRUSTEE, parameters);
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från RaltalinData.Update()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Ta bort en Huvudman/Edorare
        /// </summary>
        /// <param name="pId"></param>
        /// <returns></returns>
        public int Delete(int pId)
        {
            try
            {
                // Returns the affected row count of the delete by id. Related rows in other tables
                // are not touched by this method.
                var parameter = new SQLiteParameter("id", SQLiteType.Int32) { Value = pId };
                return DataManager.ExecuteCommand(SqlStatements.DELETE_TRUSTEE, parameter);
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från RaltalinData.Delete()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Hämta antalet Huvudmän/Edorare
        /// </summary>
        /// <returns></returns>
        public int Count()
        {
            try
            {
                // Returns the single integer from the count query.
                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_COUNT_TRUSTEES);
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från RaltalinData.Count()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Hämta aktuellt valt godmans id
        /// </summary>
        /// <returns></returns>
        public int GetCurrentId()
        {
            try
            {
                // Reads the id of the currently selected record through its own query. It takes no
                // parameter, so the selection is not passed in by the caller.
                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_CURRENT_TRUSTEE_ID);
            }
            catch (Exception ex)
            {
                throw new DataException(String.Format("Fel från RaltalinData.GetCurrentId()\"{0}\"", ex.Message));
            }
        }

        /// <summary>
        /// Bygg parametrar för insert
        /// </summary>
        /// <param name="pDto"></param>
        /// <returns></returns>
        private static List<SQLiteParameter> BuildAddParameters(RaltalinDto pDto)
        {
            // Ten text parameters, one per field, named after the columns in the statement. No id
            // is sent.
            var parameters = new List<SQLiteParameter>()
                {
                    new SQLiteParameter("personno",SQLiteType.Text) {Value = pDto.PersonNo},          
                    new SQLiteParameter("firstname",SQLiteType.Text) {Value = pDto.Fornamn},                  
                    new SQLiteParameter("lastname", SQLiteType.Text) {Value = pDto.Efternamn}, 
                    new SQLiteParameter("address", SQLiteType.Text) {Value = pDto.Adress}, 
                    new SQLiteParameter("city", SQLiteType.Text) {Value = pDto.Ort}, 
                    new SQLiteParameter("postalcode", SQLiteType.Text) {Value = pDto.Postnr},                     
                    new SQLiteParameter("phoneday", SQLiteType.Text) {Value = pDto.TelefonDag}, 
                    new SQLiteParameter("phoneevening", SQLiteType.Text) {Value = pDto.TelefonKvall}, 
                    new SQLiteParameter("phonemobile", SQLiteType.Text) {Value = pDto.TelefonMobil}, 
                    new SQLiteParameter("email", SQLiteType.Text) {Value = pDto.Epost}
                };

            return parameters;
        }

        /// <summary>
        /// Bygg parametrar för update
        /// </summary>
        /// <param name="pDto"></param>
        /// <returns></returns>
        private static List<SQLiteParameter> BuildUpdateParameters(RaltalinDto pDto)
        {
            // Same ten fields as BuildAddParameters plus an integer id that picks the row. A field
            // added to one builder must also be added to the other builder and to the matching
            // statement.
            var parameters = new List<SQLiteParameter>()
                {
                    new SQLiteParameter("personno",SQLiteType.Text) {Value = pDto.PersonNo},          
                    new SQLiteParameter("firstname",SQLiteType.Text) {Value = pDto.Fornamn},                  
                    new SQLiteParameter("lastname", SQLiteType.Text) {Value = pDto.Efternamn}, 
                    new SQLiteParameter("address", SQLiteType.Text) {Value = pDto.Adress}, 
                    new SQLiteParameter("city", SQLiteType.Text) {Value = pDto.Ort}, 
                    new SQLiteParameter("postalcode", SQLiteType.Text) {Value = pDto.Postnr},                     
                    new SQLiteParameter("phoneday", SQLiteType.Text) {Value = pDto.TelefonDag}, 
                    new SQLiteParameter("phoneevening", SQLiteType.Text) {Value = pDto.TelefonKvall}, 
                    new SQLiteParameter("phonemobile", SQLiteType.Text) {Value = pDto.TelefonMobil}, 
                    new SQLiteParameter("email", SQLiteType.Text) {Value = pDto.Epost},
                    new SQLiteParameter("id", SQLiteType.Int32) {Value = pDto.Id}                   
                };

            return parameters;
        }
    }
}
