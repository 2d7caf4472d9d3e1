/*
 * Builds the data object for the automatic transactions report of one period by loading the
 * period, the huvudman's full name and all autotransactions of that period into one DTO.
 */
using Raltalin.Business;
using Raltalin.Dto;
using System.ComponentModel;

namespace Raltalin.Reporting
{
    [DataObject]
    public class AutoVerifikationer
    {
        [DataObjectMethod(DataObjectMethodType.Select)]
        public AutoVerifikationerRapportDto GetReportData(int PeriodId)
        {
            var period = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            var _ReportData = new AutoVerifikationerRapportDto
            {
                Ar = period.Ar,
                HuvudmanNamn = BusinessManager.GetHuvudmanBusiness().GetById(period.HuvudmanId).ForOchEfternamn,
                AutoVerifikationer = BusinessManager.GetAutotransactions().GetAll(PeriodId),
                BeloppTotalt = 0
            };
            // Dates use the current culture's short date format, so the printed text depends on
            // the thread culture.
            _ReportData.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            _ReportData.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();

            return _ReportData;
        }
    }
}
