/*
 * Builds the data for one huvudman's contacts report by looking up that huvudman's full name and
 * copying the huvudman's contacts into the report model.
 */
namespace Raltalin.Reporting
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using Raltalin.Business;
    using Raltalin.Dto;

    [DataObject]
    public class Kontakter
    {
        /// <summary>
        /// Marked as the select method so data-source tools can bind a report to it.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public KontakterRapportDto GetReportData(int HuvudmanId)
        {
            var model = new KontakterRapportDto
            {
                HuvudmanNamn = BusinessManager.GetHuvudmanBusiness().GetById(HuvudmanId).ForOchEfternamn,
            };

            KontaktBusiness kb = BusinessManager.GetKontaktBusiness();
            List<KontaktDto> kontakter = kb.GetAll(HuvudmanId);
            // With no contacts, this method leaves Kontakter unassigned, so it keeps whatever
            // default the DTO gives it.
            if (kontakter.Count > 0)
            {
                model.Kontakter = new List<KontaktDto>();
                foreach (KontaktDto kontaktDto in kontakter)
                {
                    
                        model.Kontakter.Add(kontaktDto);
               }
                }

            return model;
        }
    }
}
