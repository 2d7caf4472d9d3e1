/*
 * Builds the data object for a report of one period's accounts, as returned by GetTillgangar in
 * Borgerlig number format. It loads the period, then the owner's full name, then the account list
 * through BusinessManager. It adds each account as a line item while summing start and end
 * balances into totals, and formats those totals and the period dates as strings.
 */
using System.Linq;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Business;
using System.ComponentModel;
using System.Collections.Generic;
using Raltalin.Utilities;

namespace Raltalin.Reporting
{
        public class Tillgangar
        {
            /// <summary>
            /// Marks this as the select method that data-bound report sources can discover.
            /// </summary>
            [DataObjectMethod(DataObjectMethodType.Select)]
            public SkulderRapportDto GetReportData(int PeriodId)
            {
                PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
                SkulderRapportDto dto = new SkulderRapportDto();
                dto.Ar = period.Ar;
                dto.HuvudmanNamn = (BusinessManager.GetHuvudmanBusiness().GetById(period.HuvudmanId)).ForOchEfternamn;
                List<KontoDto> korslista = BusinessManager.GetTillgangar(PeriodId).GetAll(CommonEnums.Nummerformat.Borgerlig);
                dto.UtgBeloppTotalt = 0;
                // With no accounts, Bankmedelposter and both formatted totals are never assigned.
                if (korslista.Count > 0)
                {
                    dto.Bankmedelposter = new List<KontoDto>();
                    foreach (KontoDto konto in korslista)
                    {
                        dto.IngBeloppTotalt = dto.IngBeloppTotalt + konto.StartSaldo;
                        // End balances 100 and 250 give UtgBeloppTotalt 350, since it was zeroed
                        // above.
                        dto.UtgBeloppTotalt = dto.UtgBeloppTotalt + konto.SlutSaldo;
                        dto.Bankmedelposter.Add(konto);
                    }
                    dto.IngBeloppTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.IngBeloppTotalt, CommonEnums.Nummerformat.Borgerlig);
                    dto.UtgBeloppTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.UtgBeloppTotalt, CommonEnums.Nummerformat.Borgerlig);
                }
                // ToShortDateString uses the current culture's short date pattern.
                dto.PeriodStart = period.PeriodStartDatum.ToShortDateString();
                dto.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();
                return dto;
            }
        }
    }
