/*
 * Wraps the logotype data layer for adding, replacing, deleting and fetching logotype images tied
 * to a report template. Add and Update open the image file on disk and put its name, description
 * and report template id into a LogotypDto. They then pass the open stream, a binary reader over
 * it and the DTO to the data layer. Each call opens its own LogotypData inside a using block, so
 * no data object is shared between calls.
 */
using System.IO;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    public class LogotypBusiness
    {
        /// <summary>
        /// Add new logotype
        /// </summary>
        public int Add(string pPathToImage, string pImageName, string pDescription, int pReportTemplateId)
        {
            using (LogotypData logotypData = new LogotypData())
            {
                // FileMode.Open with read access throws if no file exists at pPathToImage, before
                // anything reaches the data layer.
                FileStream fStream = new FileStream(pPathToImage, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(fStream);

                LogotypDto logotypDto = new LogotypDto
                {
                    Namn = pImageName,
                    Beskrivning = pDescription,
                    RapportId = pReportTemplateId
                };

                return logotypData.Add(reader, fStream, logotypDto);
            }
        }

        /// <summary>
        /// Update logotype
        /// </summary>
        public int Update(string pPathToImage, string pImageName, string pDescription, int pReportTemplateId, int pImageId)
        {
            using (LogotypData logotypData = new LogotypData())
            {
                FileStream fStream = new FileStream(pPathToImage, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(fStream);

                LogotypDto logotypDto = new LogotypDto
                {
                    Namn = pImageName,
                    Beskrivning = pDescription,
                    RapportId = pReportTemplateId,
                    Id = pImageId
                };

                // Differs from Add only in setting Id on the DTO passed to the same data call.
                return logotypData.Add(reader, fStream, logotypDto);
            }
        }

        /// <summary>
        /// Delete logotype
        /// </summary>
        public int Delete(int pImageId)
        {
            using (LogotypData logotypData = new LogotypData())
            {
                return logotypData.Delete(pImageId);
            }
        }

        /// <summary>
        /// Get logotype by id
        /// </summary>
        public LogotypDto GetById(int pId)
        {
            using (LogotypData logotypData = new LogotypData())
            {
                return logotypData.GetById(pId);
            }
        }
    }
}
