/*
 * Builds the data for a transfer report on one period: it loads the period, the name tied to its
 * HuvudmanId and every transfer for that period, then sums the amounts and formats the total and
 * period dates as strings.
 */
namespace Raltalin.Reporting
{
    using System.ComponentModel;
    using Dto;
    using Business;
    using Enums;
    using Utilities;

    [DataObject]
    public class Overforingar
    {
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public OverforingRapportDto GetReportData(int PeriodId)
        {
            var period = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            var dto = new OverforingRapportDto()
            {
                Ar = period.Ar,
                HuvudmanNamn = BusinessManager.GetHuvudmanBusiness().GetById(period.HuvudmanId).ForOchEfternamn,
                Overforingar = BusinessManager.GetTransferBusiness(PeriodId).GetAll(true)
            };

            // Adds each transfer's Belopp to BeloppTotalt; an empty transfer list leaves it
            // unchanged.
            foreach(var overforing in dto.Overforingar)
            {
                dto.BeloppTotalt += overforing.Belopp;
            }

            // The total uses the Swedish number format, while the dates below follow the current
            // culture's short date pattern.
            dto.BeloppTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.BeloppTotalt, CommonEnums.Nummerformat.Svensk);
            dto.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            dto.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();

            return dto;
        }
    }
}
