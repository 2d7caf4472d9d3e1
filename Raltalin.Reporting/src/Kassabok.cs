/*
 * Builds a cash book report for one bank account over a range of days in a period. GetReport loads
 * the period, the account and the period's principal through BusinessManager. It then walks the
 * account's cash transactions in the order GetAllByAccount returns them, carrying a running
 * balance from the account's start balance through every transaction. Only transactions whose day
 * of year falls within the inclusive Startdag to Slutdag range are formatted and added to the
 * report, but transactions outside the range still move the running balance.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Utilities;

namespace Raltalin.Reporting
{
    /// <summary>
    /// DataObject and the Select attribute below let design-time data source tools find GetReport
    /// as this class's select method.
    /// </summary>
    [DataObject]
    public class Kassabok
    {
        [DataObjectMethod(DataObjectMethodType.Select)]
        public KassabokDto GetReport(int PeriodId, int Startdag, int Slutdag, int KontoId)
        {
            var kassabokReport = new KassabokDto();

            var period = BusinessManager.GetPeriodBusiness().GetById(PeriodId);            
            // The account is looked up within the given period using the four-digit number format,
            // which is also used for every amount formatted below.
            var konto = BusinessManager.GetBankmedel(PeriodId).GetById(KontoId, Enums.CommonEnums.Nummerformat.FyrSiffror);

            kassabokReport.Ar = period.Ar;
            kassabokReport.KontoNamn = konto.Namn;

            kassabokReport.Overformyndarsparr = konto.OverformyndarSparr;
            kassabokReport.HuvudmanNamn = BusinessManager.GetHuvudmanBusiness().GetById(period.HuvudmanId).ForOchEfternamn;

            // Startdag and Slutdag are days of the year combined with the period's year, and the
            // dates are shown as short date strings in the current culture.
            kassabokReport.PeriodSlut = DateTimeUtility.GetDateFromYearAndDayAsDateTime(period.Ar, Slutdag).ToShortDateString();
            kassabokReport.PeriodStart = DateTimeUtility.GetDateFromYearAndDayAsDateTime(period.Ar, Startdag).ToShortDateString();

            // This default opening balance stays in place when there are no transactions, or when
            // none fall on or before the range.
            kassabokReport.SaldoStart = konto.StartSaldo;

            var businessVerifikation = BusinessManager.GetTransaktionsposter(PeriodId);
            List<VerifikationDto> verifikationer = businessVerifikation.GetAllByAccount(true, Enums.CommonEnums.TransaktionTyp.Kassaransaktion, KontoId, Enums.CommonEnums.Nummerformat.FyrSiffror);

            if (verifikationer.Count > 0)
            {
                kassabokReport.Verifikationer = new List<VerifikationDto>();

                // Seeding from the account's start balance, rather than from the first day in
                // range, makes the running balance include every transaction before the range.
                verifikationer[0].SaldoKontoInnan = konto.StartSaldo;

                for (int i = 0; i < verifikationer.Count; i++)
                {
                    if (i > 0)
                    {
                        verifikationer[i].SaldoKontoInnan = verifikationer[i - 1].SaldoKontoEfter;
                    }
                    // For example, with a start balance of 1000 and amounts of -200 and then 50,
                    // the balances after each transaction are 800 and 850.
                    verifikationer[i].SaldoKontoEfter = verifikationer[i].SaldoKontoInnan + verifikationer[i].Belopp;

                    // Both bounds are inclusive, so a transaction on Startdag or Slutdag is shown.
                    if(verifikationer[i].Arsdag >= Startdag && verifikationer[i].Arsdag <= Slutdag)
                    {                        
                        verifikationer[i].BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(verifikationer[i].Belopp, Enums.CommonEnums.Nummerformat.FyrSiffror);
                        verifikationer[i].SaldoKontoInnanFormaterat = FormatUtility.FormatAmountToPresentationValue(verifikationer[i].SaldoKontoInnan, Enums.CommonEnums.Nummerformat.FyrSiffror);
                        verifikationer[i].SaldoKontoEfterFormaterat = FormatUtility.FormatAmountToPresentationValue(verifikationer[i].SaldoKontoEfter, Enums.CommonEnums.Nummerformat.FyrSiffror);
                                                                        
                        kassabokReport.Verifikationer.Add(verifikationer[i]);
                    }
                }
                // The opening balance becomes the balance before the first transaction shown. If
                // none fall within the chosen days, it is the balance after the last earlier transaction.
                if (kassabokReport.Verifikationer.Count > 0)
                    kassabokReport.SaldoStart = kassabokReport.Verifikationer[0].SaldoKontoInnan;
                else
                {
                    // This depends on the list being in day order. It yields null when every
                    // transaction is after Startdag, and the account's start balance is then kept.
                    var tidigare = verifikationer.LastOrDefault(v => v.Arsdag < Startdag);
                    if (tidigare != null)
                        kassabokReport.SaldoStart = tidigare.SaldoKontoEfter;
                }

                // When no row is shown, the closing balance equals the opening balance.
                kassabokReport.SaldoSlut = kassabokReport.Verifikationer.Count > 0 ? kassabokReport.Verifikationer[kassabokReport.Verifikationer.Count - 1].SaldoKontoEfter : kassabokReport.SaldoStart;
                kassabokReport.SaldoStartFormatterad = FormatUtility.FormatAmountToPresentationValue(kassabokReport.SaldoStart, Enums.CommonEnums.Nummerformat.FyrSiffror);
                kassabokReport.SaldoSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(kassabokReport.SaldoSlut, Enums.CommonEnums.Nummerformat.FyrSiffror);
            }
            else
            {
                // With no transactions at all, both balances are the account's start balance.
                kassabokReport.SaldoSlut = kassabokReport.SaldoStart;
                kassabokReport.SaldoStartFormatterad = FormatUtility.FormatAmountToPresentationValue(kassabokReport.SaldoStart, Enums.CommonEnums.Nummerformat.FyrSiffror);
                kassabokReport.SaldoSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(kassabokReport.SaldoSlut, Enums.CommonEnums.Nummerformat.FyrSiffror);
            }
                

            return kassabokReport;
        }
    }
}
