/*
 * Assembles the report data for one period's auto-transactions: it loads the period, the
 * huvudman's name and that period's auto-transactions through BusinessManager, then totals their
 * Belopp and formats the period dates.
 */
using Raltalin.Business;
using Raltalin.Dto;
using System.ComponentModel;
using System.Linq;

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
            };
            // An empty transaction list gives a total of 0.
            _ReportData.BeloppTotalt = _ReportData.AutoVerifikationer.Sum(a => a.Belopp);
            // ToShortDateString follows the current thread culture.
            _ReportData.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            _ReportData.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();

            return _ReportData;
        }
    }
}
