/*
 * Builds the bank balance report for a period. GetReportData loads the period and the huvudman
 * name, then fetches account postings from one of two business sources chosen by report type. It
 * copies the postings into the DTO while summing opening and closing balances, and then formats
 * the totals and period dates. GetReportDataTest runs the same aggregation over a period and two
 * accounts built in memory, and GetBankmedel returns that in-memory posting list.
 */
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Raltalin.Reporting
{
    [DataObject]
    public class Bankmedel
    {
        [DataObjectMethod(DataObjectMethodType.Select)]
        public BankmedelRapportDto GetReportData(int PeriodId, int Rapporttyp)
        {

            // The period and its huvudman are dereferenced directly, so both must exist for
            // PeriodId.
            var period = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            var _ReportData = new BankmedelRapportDto
            {
                Ar = period.Ar,
                HuvudmanNamn = BusinessManager.GetHuvudmanBusiness().GetById(period.HuvudmanId).ForOchEfternamn

            };
            List<KontoDto> _BankmedelPosterList;
            // Report type 22 reads from GetBankmedel; every other value, including 0 or negatives,
            // reads from GetBankmedelEjDisponerade.
            if (Rapporttyp == 22)
                _BankmedelPosterList = BusinessManager.GetBankmedel(PeriodId).GetAll(CommonEnums.Nummerformat.Standard);
            else
                _BankmedelPosterList = BusinessManager.GetBankmedelEjDisponerade(PeriodId).GetAll(CommonEnums.Nummerformat.Standard);
            // Only the closing total is set here; the opening total keeps whatever value the new
            // DTO starts with before the loop adds to it.
            _ReportData.UtgBeloppTotalt = 0;
            // With no postings, Bankmedelposter is left unassigned and neither formatted total is
            // set, while UtgBeloppTotalt stays 0.
            if (_BankmedelPosterList.Count > 0)
            {
                _ReportData.Bankmedelposter = new List<KontoDto>();
                // Each posting adds its StartSaldo to the opening total and its SlutSaldo to the
                // closing total, and is appended to a new list held by the DTO.
                foreach (KontoDto det in _BankmedelPosterList)
                {
                    _ReportData.IngBeloppTotalt = _ReportData.IngBeloppTotalt + det.StartSaldo;
                    _ReportData.UtgBeloppTotalt = _ReportData.UtgBeloppTotalt + det.SlutSaldo;
                    _ReportData.Bankmedelposter.Add(det);
                }
                // Totals are formatted once after the loop with the Standard number format, the
                // same format requested from the business layer.
                _ReportData.IngBeloppTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(_ReportData.IngBeloppTotalt, CommonEnums.Nummerformat.Standard);
                _ReportData.UtgBeloppTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(_ReportData.UtgBeloppTotalt, CommonEnums.Nummerformat.Standard);

            }

            _ReportData.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            _ReportData.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();
            return _ReportData;

        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public IList<KontoDto> GetBankmedel(int PeriodId, int Rapporttyp)
        {
            // Returns the postings from GetReportDataTest with period 1 and type 1, whatever
            // arguments are passed.
            return(GetReportDataTest(1, 1).Bankmedelposter);
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public BankmedelRapportDto GetReportDataTest(int PeriodId, int Rapporttyp)
        {

            // The period is built in memory rather than loaded, so no business-layer call is made.
            PeriodDto period = new PeriodDto();
            period.PeriodId = PeriodId;
            period.Ar = 2016;
            period.HuvudmanId = 1;
            period.PeriodNr = 1;
            period.PeriodSlutDatum = (new DateTime(2016, 12, 31));
            period.PeriodStartDatum=(new DateTime(2016,1,1));

            var _ReportData = new BankmedelRapportDto
            {
                Ar = period.Ar,
                HuvudmanNamn = "Anna Exempelsson"
            };
            // Two accounts with opening balances of 10000 and 50000 and closing balances of 30000
            // and 70000.
            List<KontoDto> _BankmedelPosterList = new List<KontoDto>();
            KontoDto detail1 = new KontoDto();
            detail1.HuvudmanId = 1;
            detail1.Namn = "SEB 12345";
            detail1.PeriodId = 1;
            detail1.Kontotyp = 0;
            detail1.OverformyndarSparr = true;
            detail1.StartSaldo = 10000;
            detail1.SlutSaldo = 30000;
            detail1.DatumStartSaldo = period.PeriodStartDatum;

            KontoDto detail2 = new KontoDto();
            detail2.HuvudmanId = 1;
            detail2.Namn = "SEB 55555";
            detail2.PeriodId = 1;
            detail2.Kontotyp = 0;
            detail2.OverformyndarSparr = true;
            detail2.StartSaldo = 50000;
            detail2.SlutSaldo = 70000;
            detail2.DatumStartSaldo = period.PeriodStartDatum;

            _BankmedelPosterList.Add(detail1);
            _BankmedelPosterList.Add(detail2);

           _ReportData.UtgBeloppTotalt = 0;
            if (_BankmedelPosterList.Count > 0)
            {
                _ReportData.Bankmedelposter = new List<KontoDto>();
                // Same loop as in GetReportData; here it yields IngBeloppTotalt 10000 + 50000 =
                // 60000 and UtgBeloppTotalt 30000 + 70000 = 100000, if the opening total starts at
                // 0.
                foreach (KontoDto det in _BankmedelPosterList)
                {
                    _ReportData.IngBeloppTotalt = _ReportData.IngBeloppTotalt + det.StartSaldo;
                    _ReportData.UtgBeloppTotalt = _ReportData.UtgBeloppTotalt + det.SlutSaldo;
                    _ReportData.Bankmedelposter.Add(det);
                }
                _ReportData.IngBeloppTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(_ReportData.IngBeloppTotalt, CommonEnums.Nummerformat.Standard);
                _ReportData.UtgBeloppTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(_ReportData.UtgBeloppTotalt, CommonEnums.Nummerformat.Standard);

            }

            _ReportData.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            _ReportData.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();
            return _ReportData;

        }

    }
}
