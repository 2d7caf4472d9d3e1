/*
 * Builds account specification report data. The period supplies the year and the owner name, and
 * the given day range supplies the header dates. Rapporttyp decides which business object fetches
 * the transaction posts, whose amounts are then summed and formatted. Rapporttyp also picks the
 * report heading.
 */
using System.Collections.Generic;
using Raltalin.Dto;
using Raltalin.Business;
using System.ComponentModel;
using Raltalin.Utilities;
using Raltalin.Enums;

namespace Raltalin.Reporting
{
    [DataObject]
    public class Kontospecifikation
    {
        [DataObjectMethod(DataObjectMethodType.Select)]
        public KontospecifikationDto GetReportData(int PeriodId, int Startdag, int Slutdag, string Transaktionsnamn, int Rapporttyp)
        {
            PeriodDto periodDto = BusinessManager.GetPeriodBusiness().GetById(PeriodId);

            var kontospecifikation = new KontospecifikationDto
            {
                Ar = periodDto.Ar,
                Transaktionsnamn = Transaktionsnamn,
                HuvudmanNamn = BusinessManager.GetHuvudmanBusiness().GetById(periodDto.HuvudmanId).ForOchEfternamn,
                PeriodSlut = DateTimeUtility.GetDateFromYearAndDayAsDateTime(periodDto.Ar, Slutdag).ToShortDateString(),
                PeriodStart = DateTimeUtility.GetDateFromYearAndDayAsDateTime(periodDto.Ar, Startdag).ToShortDateString(),
                TotaltBelopp = 0
            };

            VerifikationBusiness business;
            // A value of 6 uses income posts and 16 uses expense posts. Any other value, including
            // 0, uses all transaction posts. The heading switch below keeps the same cases so the
            // title matches the data.
            switch (Rapporttyp)
            {
                case 6:
                    business = BusinessManager.GetInkomstTransaktionsposter(PeriodId);
                    break;
                case 16:
                    business = BusinessManager.GetUtgiftTransaktionsposter(PeriodId);
                    break;
                default:
                    business = BusinessManager.GetTransaktionsposter(PeriodId);
                    break;
            }

            // Filters posts by Transaktionsnamn and by the same day range that is shown in the
            // header.
            var transaktionsposter = business.GetAllByTransactionNameAndPeriod(true, Transaktionsnamn, Startdag, Slutdag, CommonEnums.Nummerformat.HeltalDecimalerMedSeparator);
            // With no posts, Verifikationer stays unassigned and TotaltBeloppFormaterad stays
            // unset. TotaltBelopp keeps its initial 0.
            if (transaktionsposter.Count > 0)
            {
                kontospecifikation.Verifikationer = new List<VerifikationDto>();
                for (var i = 0; i < transaktionsposter.Count; i++)
                {
                    // Amounts are added in list order. For example, posts of 100 and 250 give a
                    // TotaltBelopp of 350.
                    kontospecifikation.TotaltBelopp += transaktionsposter[i].Belopp;
                    kontospecifikation.Verifikationer.Add(transaktionsposter[i]);
                }
                kontospecifikation.TotaltBeloppFormaterad = FormatUtility.FormatAmountToPresentationValue(kontospecifikation.TotaltBelopp, CommonEnums.Nummerformat.HeltalDecimalerMedSeparator);
            }

            // The heading is set whether or not any posts were found.
            switch (Rapporttyp)
            {
                case 6:
                    kontospecifikation.Rubrik = "Kontospecifikation - inkomst";
                    break;
                case 16:
                    kontospecifikation.Rubrik = "Kontospecifikation - utgift";
                    break;
                default:
                    kontospecifikation.Rubrik = "Kontospecifikation";
                    break;
            }

            return kontospecifikation;
        }
    }
}
