/*
 * Reads and writes report-template rows, each an id, a template name and a text value, through
 * DataManager. Templates can be looked up by id or by name, and GetIdByName returns just the id.
 * GetById and GetByName return null when no row matches, and Add returns 1 or -1. Update and
 * Delete return the raw affected-row count. Every method turns any exception into a DataException
 * that carries only the original message text.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Devart.Data.SQLite;

using Raltalin.Constants;
using Raltalin.Dto;

namespace Raltalin.Data
{
    public class ReportTemplateData : DataBase
    {
        /// <summary>
        /// Hämtar en lista med alla ReportTemplates från databasen.
        /// </summary>
        /// <returns>En lista med alla ReportTemplate objekt.</returns>
        public List<ReportTemplateDto> GetAll()
        {
            var reports = new List<ReportTemplateDto>();

            try
            {
                // The statement takes no parameters, and the rows are returned in whatever order
                // it produces.
                IDataReader reader = DataManager.ExecuteReaderCommand(SqlStatements.SELECT_REPORTTEMPLATE_ALL);
                // With no templates the loop does not run and an empty list is returned.
                while (reader.Read())
                {
                    // A NULL id makes Convert.ToInt32 throw, which fails the whole call; this
                    // column mapping is repeated in GetById and GetByName.
                    var reportDto = new ReportTemplateDto
                    {
                        Id = Convert.ToInt32(reader["id"]),
                        ReportName = reader["templatename"].ToString(),
                        Value = reader["value"].ToString()
                    };

                    reports.Add(reportDto);
                }

                reader.Dispose();

                return reports;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från ReportTemplateData.GetAll()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Hämtar ReportTemplate från databasen.
        /// </summary>
        /// <param name="pSettingId"></param>
        /// <returns>Ett ReportTemplateobjekt</returns>
        public ReportTemplateDto GetById(int pSettingId)
        {
            try
            {
                // A null row means no template has this id.
                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_REPORTTEMPLATE_BY_ID, new SQLiteParameter("id", SQLiteType.Int) { Value = pSettingId });
                if (row != null)
                {
                    var reportDto = new ReportTemplateDto
                    {
                        Id = Convert.ToInt32(row["id"]),
                        ReportName = row["templatename"].ToString(),
                        Value = row["value"].ToString()
                    };
                    return reportDto;
                }
                return null;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från ReportTemplateData.GetById()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Hämtar en row från ReportTemplate med angivnet namn
        /// </summary>
        /// <param name="pName"></param>
        /// <returns>ReportTemplateDTO</returns>
        public ReportTemplateDto GetByName(string pName)
        {
            try
            {
                // Matches on the template name instead of the id; when nothing matches, null is
                // returned below.
                DataRow row = DataManager.ExecuteRowCommand(SqlStatements.SELECT_REPORTTEMPLATE_BY_NAME, new SQLiteParameter("templatename", SQLiteType.Char) { Value = pName });
                if (row != null)
                {
                    var dto = new ReportTemplateDto
                    {
                        Id = Convert.ToInt32(row["id"]),
                        ReportName = row["templatename"].ToString(),
                        Value = row["value"].ToString()
                    };

                    return dto;
                }
                // Callers of GetByName must handle null for an unknown name.
                return null;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från ReportTemplateData.GetByName()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Försöker lägga till ett nytt ReportTemplateobjekt i databasen.
        /// </summary>
        /// <param name="pReportTemplateDto"></param>
        /// <returns>Antal lagda rader (ska vara 1 om allt gick rätt, och -1 om något gick fel)</returns>
        public int Add(ReportTemplateDto pReportTemplateDto)
        {
            try
            {
                // No id is passed, so the new row's id is not taken from the DTO.
                var dtoParameters = new List<SQLiteParameter>()
                {
                    new SQLiteParameter("templatename", SQLiteType.Char) { Value = pReportTemplateDto.ReportName },
                    new SQLiteParameter("value", SQLiteType.Char) { Value = pReportTemplateDto.Value }
                };
                int affectedRows = DataManager.ExecuteCommand(SqlStatements.INSERT_REPORTTEMPLATE, dtoParameters);
                // Any count other than exactly one row becomes -1; exceptions still surface as a
                // DataException.
                return affectedRows == 1 ? 1 : -1;
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från ReportTemplateData.Add()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Försöker uppdatera detta ReportTemplateobjekt med ny information.
        /// </summary>
        /// <param name="pReportTemplateDto"></param>
        /// <returns>Antal uppdaterade rader (ska bara vara 1!)</returns>
        public int Update(ReportTemplateDto pReportTemplateDto)
        {
            try
            {
                // Both name and value are overwritten, and the id selects the row; parameter names
                // must match the placeholders in UPDATE_REPORTTEMPLATE.
                var dtoParameters = new List<SQLiteParameter>
                {
                    new SQLiteParameter("templatename", SQLiteType.Char) { Value = pReportTemplateDto.ReportName },
                    new SQLiteParameter("value", SQLiteType.Char) { Value = pReportTemplateDto.Value },
                    new SQLiteParameter("id", SQLiteType.Int) { Value = pReportTemplateDto.Id }
                };
                // Returns the raw count, so 0 means no template had the DTO's Id.
                return DataManager.ExecuteCommand(SqlStatements.UPDATE_REPORTTEMPLATE, dtoParameters);
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från ReportTemplateData.Update()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Försöker ta bort detta ReportTemplateobjekt i databasen.
        /// </summary>
        /// <param name="pSettingId"></param>
        /// <returns>Antal borttagna rader (ska bara vara 1!)</returns>
        public int Delete(int pSettingId)
        {
            try
            {
                // Returns the number of rows removed; 0 means the id was not found.
                return DataManager.ExecuteCommand(SqlStatements.DELETE_REPORTTEMPLATE, new SQLiteParameter("id", SQLiteType.Int) { Value = pSettingId });
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från ReportTemplateData.Deleete()\"{0}\"", e.Message));
            }
        }

        /// <summary>
        /// Hämtar ett Id från databasen med hjälp av namnet på ReportTemplate som sökningsvillkor.
        /// </summary>
        /// <param name="pName"></param>
        /// <returns></returns>
        public int GetIdByName(string pName)
        {
            try
            {
                // The name goes in as a Char parameter; what comes back for an unknown name is up
                // to ExecuteScalarCommandAsInt.
                return DataManager.ExecuteScalarCommandAsInt(SqlStatements.SELECT_REPORTTEMPLATE_ID_BY_NAME, new SQLiteParameter("templatename", SQLiteType.Char) { Value = pName });
            }
            catch (Exception e)
            {
                throw new DataException(string.Format("Fel från ReportTemplateData.GetIdByName()\"{0}\"", e.Message));
            }
        }
    }
}
