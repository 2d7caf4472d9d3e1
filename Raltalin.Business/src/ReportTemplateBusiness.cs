using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    /// <summary>
    /// Report templates are stored as settings rows and are identified either by Id or by
    /// ReportName.
    /// </summary>
    public class ReportTemplateBusiness
    {
        /// <summary>
        /// Get all rows in the setting table.
        /// </summary>
        public List<ReportTemplateDto> GetAll()
        {
            using (ReportTemplateData settingsData = new ReportTemplateData())
            {
                return settingsData.GetAll();
            }
        }

        /// <summary>
        /// Get one row in the setting table, defined by settingsId.
        /// </summary>
        public ReportTemplateDto GetById(int pSettingId)
        {
            using (ReportTemplateData settignsData = new ReportTemplateData())
            {
                return settignsData.GetById(pSettingId);
            }
        }

        /// <summary>
        /// Get one row in the setting table, defined by name.
        /// </summary>
        public ReportTemplateDto GetByName(string pName)
        {
            using (ReportTemplateData settingsData = new ReportTemplateData())
            {
                return settingsData.GetByName(pName);
            }
        }

        /// <summary>
        /// Get the setting value of one specific setting, defined by name.
        /// </summary>
        public string GetSettingValueByName(string pReportName)
        {
            ReportTemplateDto setting = GetByName(pReportName);

            // Returns "" when no row matches, so callers cannot tell a missing template from one
            // whose value is empty.
            return setting != null ? setting.Value : "";
        }

        /// <summary>
        /// Get the setting value of one specific setting, defined by id.
        /// </summary>
        public string GetSettingValueById(int pId)
        {
            ReportTemplateDto setting = GetById(pId);

            return setting != null ? setting.Value : "";
        }

        /// <summary>
        /// Add the setting to the setting table, if the setting is non-existent, update if setting exist.
        /// </summary>
        public int Add(ReportTemplateDto pReportTemplate)
        {
            using (ReportTemplateData settingsData = new ReportTemplateData())
            {
                // This is an upsert keyed on ReportName. Any Id > 0 counts as an existing row.
                int id = settingsData.GetIdByName(pReportTemplate.ReportName);

                if (id > 0)
                {
                    // Overwrites the caller's Id with the stored one, so the update hits the row
                    // with that name.
                    pReportTemplate.Id = id;
                    // Update opens its own data instance while this one is still open, and it
                    // looks up the Id by name again.
                    return Update(pReportTemplate);
                }
                
                return settingsData.Add(pReportTemplate);
            }
        }

        /// <summary>
        /// Update specific row with new value.
        /// </summary>
        public int Update(ReportTemplateDto pReportTemplate)
        {
            using (ReportTemplateData settingsData = new ReportTemplateData())
            {
                // The name decides which row is updated. The caller's Id is kept only when no row
                // has that name.
                int id = settingsData.GetIdByName(pReportTemplate.ReportName);

                if (id > 0)
                {
                    pReportTemplate.Id = id;
                }

                return settingsData.Update(pReportTemplate);
            }
        }

        /// <summary>
        /// Delete specific row in setting table.
        /// </summary>
        public int Delete(int pSettingId)
        {
            using (ReportTemplateData settingsData = new ReportTemplateData())
            {
                return settingsData.Delete(pSettingId);
            }
        }
    }
}
