/*
 * Builds a one-period financial summary for a report. It looks up the period and its owner, then
 * fetches debts, assets, bank balances, income entries and expense entries through business
 * objects, all in the Swedish number format. Each list is then summed, and the totals are attached
 * as formatted strings. The period id is kept in an instance field so the parameterless fetch
 * helpers can read it, which means GetReport must assign it before any helper runs. Expense
 * amounts and the expense total are shown without a leading minus sign.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System;

using Raltalin.Dto;
using Raltalin.Business;
using Raltalin.Enums;
using Raltalin.Utilities;

namespace Raltalin.Reporting
{
    [DataObject]
    public class EkonomiOversikt
    {
        /// <summary>
        /// Holds the id between calls. A new instance holds 0 until GetReport assigns it.
        /// </summary>
        private int mPeriodId;

        [DataObjectMethod(DataObjectMethodType.Select)]
        public EkonomiOversiktDto GetReport(int PeriodId)
        {
            mPeriodId = PeriodId;
            PeriodDto lPeriod = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            EkonomiOversiktDto lEkonomiOversikt = new EkonomiOversiktDto
            {
                Ar = lPeriod.Ar,
                HuvudmanNamn = BusinessManager.GetHuvudmanBusiness().GetById(lPeriod.HuvudmanId).ForOchEfternamn,
                Redovisningsperiod = string.Format("{0} - {1}", lPeriod.PeriodStartDatum.ToShortDateString(), lPeriod.PeriodSlutDatum.ToShortDateString())
            };
            
            lEkonomiOversikt.Skulder = GetSkulder();
            lEkonomiOversikt.Tillgangar = GetTillgangar();
            lEkonomiOversikt.Bankmedel = GetBankmedel();
            lEkonomiOversikt.Inkomster = GetInkomster();
            lEkonomiOversikt.Utgifter = GetUtgifter();
            // The sums are taken over the lists just fetched, so these lines must stay after the
            // five fetch assignments above.
            lEkonomiOversikt.SummaTillgangarFormatterad = SummaTillgangarFormaterat(lEkonomiOversikt.Tillgangar);
            lEkonomiOversikt.SummaSkulderFormatterad = SummaSkulderFormaterat(lEkonomiOversikt.Skulder);
            lEkonomiOversikt.SummaBankmedelFormatterad = SummaBankmedelFormaterat(lEkonomiOversikt.Bankmedel);
            lEkonomiOversikt.SummaInkomsterFormatterad = SummaInkomsterFormaterat(lEkonomiOversikt.Inkomster);
            lEkonomiOversikt.SummaUtgifterFormatterad = SummaUtgifterFormaterat(lEkonomiOversikt.Utgifter);
            return lEkonomiOversikt;
        }

        private List<KontoDto> GetBankmedel()
        {
            return BusinessManager.GetBankmedel(mPeriodId).GetAll(CommonEnums.Nummerformat.Svenskt);
        }

        private List<KontoDto> GetSkulder()
        {
            return BusinessManager.GetSkulder(mPeriodId).GetAll(CommonEnums.Nummerformat.Svenskt);
        }

        private List<KontoDto> GetTillgangar()
        {
            return BusinessManager.GetTillgangar(mPeriodId).GetAll(CommonEnums.Nummerformat.Svenskt);
        }

        private List<VerifikationDto> GetInkomster()
        {
            List<VerifikationDto> lList = BusinessManager.GetTransactionsEntries(CommonEnums.TransaktionTyp.Inkomst, mPeriodId).GetAll(true, CommonEnums.TransaktionTyp.Inkomst, true, CommonEnums.Nummerformat.Svenskt);
            return lList;
        }

        private List<VerifikationDto> GetUtgifter()
        {
            List<VerifikationDto> lList = BusinessManager.GetTransactionsEntries(CommonEnums.TransaktionTyp.Utgift, mPeriodId).GetAll(true, CommonEnums.TransaktionTyp.Utgift, true, CommonEnums.Nummerformat.Svenskt);
            foreach (VerifikationDto lVerifikation in lList)
            {
                // Only the display string changes: a formatted "-500" becomes "500", while Belopp
                // keeps its sign.
                if (lVerifikation.BeloppFormaterat.StartsWith("-"))
                    lVerifikation.BeloppFormaterat = lVerifikation.BeloppFormaterat.Remove(0, 1);
            }
            return lList;
        }

        private static string SummaSkulderFormaterat(IEnumerable<KontoDto> pSkulder)
        {
            // Seeding with a nullable zero makes the sum lifted arithmetic. An empty list yields
            // 0, and once a null SlutSaldo is added the total becomes null and stays null.
            long? lResult = pSkulder.Aggregate((long?)0, (pCurrent, pKontoDto) => pCurrent + pKontoDto.SlutSaldo);
            return FormatUtility.FormatAmountToPresentationValue(lResult, CommonEnums.Nummerformat.Svenskt);

        }

        private static string SummaTillgangarFormaterat(IEnumerable<KontoDto> pTillgangar)
        {
            long? lResult = pTillgangar.Aggregate((long?)0, (pCurrent, pKontoDto) => pCurrent + pKontoDto.SlutSaldo);
            return FormatUtility.FormatAmountToPresentationValue(lResult, CommonEnums.Nummerformat.Svenskt);
        }

        private static string SummaBankmedelFormaterat(IEnumerable<KontoDto> pBankmedel)
        {
            long? lResult = pBankmedel.Aggregate((long?)0, (pCurrent, pKontoDto) => pCurrent + pKontoDto.SlutSaldo);
            return FormatUtility.FormatAmountToPresentationValue(lResult, CommonEnums.Nummerformat.Svenskt);
        }

        private static string SummaInkomsterFormaterat(IEnumerable<VerifikationDto> pInkomster)
        {
            long? lResult = pInkomster.Aggregate((long?)0, (pCurrent, pVerifikationDto) => pCurrent + pVerifikationDto.Belopp);
            return FormatUtility.FormatAmountToPresentationValue(lResult, CommonEnums.Nummerformat.Svenskt);
        }

        private static string SummaUtgifterFormaterat(IEnumerable<VerifikationDto> pUtgifter)
        {
            // Totals the signed Belopp values, not the stripped strings. The minus is removed only
            // from the resulting text, so expenses of -200 and -300 format to "-500" and are
            // returned as "500".
            long? lResult = pUtgifter.Aggregate((long?)0, (pCurrent, pVerifikationDto) => pCurrent + pVerifikationDto.Belopp);

            string lStringResult = FormatUtility.FormatAmountToPresentationValue(lResult, CommonEnums.Nummerformat.Svenskt);
            if (lStringResult.StartsWith("-")) lStringResult = lStringResult.Remove(0, 1);
            return lStringResult;
        }
    }
}
