/*
 * Stores logo images as blobs in the SQLite database and reads them back as System.Drawing images.
 * Add reads a file's bytes into a blob and asks CheckIfExists for an id: zero leads to an insert,
 * any other value to an update of that row. So once an id is found, later calls overwrite it
 * instead of adding rows. BindImageToReport writes an image id onto a report-template row. GetById
 * rebuilds an Image from the stored bytes. Most failures become a DataException, but GetById
 * returns null and CheckIfExists returns 0 instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;

using Devart.Data.SQLite;

using Raltalin.Constants;
using Raltalin.Dto;
using Raltalin.Utilities;


namespace Raltalin.Data
{
    public class LogotypData : DataBase
    {

        /// <summary>
        /// Addera en logotypbild till SQL-databasen eller uppdaterar existerande.
        /// </summary>
        /// <param name="pBinaryReader"></param>
        /// <param name="pFileStream"></param>
        /// <param name="pLogotypDto"></param>
        /// <returns>Antal skrivna fält</returns>
        public int Add(BinaryReader pBinaryReader, FileStream pFileStream, LogotypDto pLogotypDto)
        {
            try
            {
                // The byte count is the stream's Length cast to int, and the bytes are read
                // through pBinaryReader, so the reader must sit at the start of that same stream;
                // ReadBytes returns fewer bytes if it reaches the end early.
                var blobData = new SQLiteBlob(pBinaryReader.ReadBytes((int)pFileStream.Length));
                var logotypDtoParameters = new List<SQLiteParameter>()
                {
                    new SQLiteParameter("name", SQLiteType.Char) {Value = pLogotypDto.Namn},
                    new SQLiteParameter("description", SQLiteType.Char) {Value = pLogotypDto.Beskrivning},
                    new SQLiteParameter("imagedata", SQLiteType.Blob) {Value = blobData}
                };

                // The id found by the lookup doubles as the flag: 0 (also returned when the lookup
                // fails) means insert, any other value means update that id.
                int fileExists = CheckIfExists();
                if (fileExists == 0)
                    return DataManager.InsertBlobData(SqlStatements.INSERT_LOGOTYPE, logotypDtoParameters);
                else
                {
                    // The id parameter is appended only on the update path, after name,
                    // description and image data.
                    logotypDtoParameters.Add(new SQLiteParameter("id", SQLiteType.Int) {Value = fileExists});
                    return DataManager.UpdateBlobData(SqlStatements.UPDATE_LOGOTYPE, logotypDtoParameters);
                }
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från logotypData.Add()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Ta bort logotypbild från SQL-databasen.
        /// </summary>
        /// <param name="pImageId"></param>
        /// <returns>Antal borttagna bilder</returns>
        public int Delete(int pImageId)
        {
            try
            {
                // Returns the number of rows deleted; 0 means no image had that id.
                var logotypDtoParameters = new SQLiteParameter("id", SQLiteType.Int) { Value = pImageId };
                return DataManager.ExecuteCommand(SqlStatements.DELETE_LOGOTYPE, logotypDtoParameters);

            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från logotypData.Delete()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Binder logotypen till vald rapport i rapportmallarna.
        /// </summary>
        /// <param name="pImageId"></param>
        /// <param name="pReportId"></param>
        /// <returns>Antal uppdaterade fält</returns>
        public int BindImageToReport(int pImageId, int pReportId)
        {
            try
            {
                // "imageid" carries the image and "id" selects the report-template row that
                // receives it.
                var logotypDtoParameters = new List<SQLiteParameter>()
                {
                    new SQLiteParameter("imageid", SQLiteType.Int) {Value = pImageId},
                    new SQLiteParameter("id", SQLiteType.Int) {Value = pReportId}
                };
           
                int affectedRows = DataManager.ExecuteCommand(SqlStatements.INSERT_IMAGEID_INTO_REPORTTEMPLATES, logotypDtoParameters);
                // Returns 1 when exactly one template row changed and -1 otherwise, so an unknown
                // report id gives -1.
                return affectedRows == 1 ? affectedRows : -1;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från logotypData.BindImageToReport()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Hämtar en specifik bild från SQL-databasen med hjälp av dess Id som begränsningsvillkor.
        /// </summary>
        /// <param name="pId"></param>
        /// <returns>En logotypdto med önskat Id</returns>
        public LogotypDto GetById(int pId)
        {
            try
            {
                var parameters = new SQLiteParameter()
                {
                    ParameterName = "id",
                    SQLiteType = SQLiteType.Int,
                    Value = pId
                };
                // No row yields null below.
                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_LOGOTYPE_FROMID, parameters);
                byte[] bb = null;

                if (row != null)
                {
                    var logotypDto = new LogotypDto
                    {
                        Id = Convert.ToInt32(row["id"]),
                        Namn = row["name"].ToString(),
                        Beskrivning = row["description"].ToString()
                    };
                    // The cast throws if the column is NULL, and the catch then turns that into a
                    // null result.
                    bb = (byte[])(row["imagedata"]);
                    var stream = new MemoryStream(bb, 0, bb.Length);
                    stream.Write(bb, 0, bb.Length);

                    // The stream is not disposed here; an Image created by FromStream needs its
                    // stream for as long as the image is used.
                    logotypDto.Bild = Image.FromStream(stream, true);
                    return logotypDto;
                }
                return null;
            }
            catch
            {
                // Any failure, including unreadable image data, returns null, the same as a
                // missing row, so callers can't tell the two apart.
                return null;                
            }
        }

        /// <summary>
        /// Kollar ifall en logotypbild redan existerar i databasen.
        /// </summary>
        /// <returns>Id för befintlig bild, annars 0</returns>
        public int CheckIfExists()
        {
            try
            {
                // Runs the same statement as GetLastInsertedImageId, but here any exception is
                // swallowed and reported as 0, which Add reads as "no image yet".
                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.GET_LASTINSERTED_LOGOTYP);
            }
            catch (Exception)
            {
                return 0;                
            }
        }

        /// <summary>
        /// Hämtar det senast inlagda bildens databas-id
        /// </summary>
        /// <returns>Id</returns>
        public int GetLastInsertedImageId()
        {
            try
            {
                // Unlike CheckIfExists, failures here are rethrown as a DataException.
                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.GET_LASTINSERTED_LOGOTYP);
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från logotypData.GetLastInsertedImageId()\"{0}\"", e.Message));
            }
        }
    }
}
