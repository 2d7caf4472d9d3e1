/*
 * Builds an ArvodeDto for one period and one HuvudmanId. It reads three rate factors from named
 * settings and gets the period's start and end dates. It sums outlays and started work hours from
 * the diary entries in that period, then distance and started travel hours from the driving log.
 * Each total is multiplied by its rate, and the amounts are stored both as numbers and as
 * formatted strings.
 */
namespace Raltalin.Reporting
{
    using System;
    using System.Collections.Generic;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
    using Telerik.Reporting.Data;

    using Raltalin.Business;
    using Raltalin.Dto;
    using Raltalin.Enums;
    using Raltalin.Utilities;

    public class Arvodesersatting
    {
        /// <summary>
        /// Marks GetReportData as a Select data method for data-source components, with false
        /// meaning it is not the default one.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
        public ArvodeDto GetReportData(int PeriodId, int HuvudmanId, string HuvudmanNamn)
        {
            // The rate factors are fetched from settings on every call, and the running totals
            // start at zero.
            ArvodeDto Data = new ArvodeDto()
            {
                PeriodId = PeriodId,
                HuvudmanId = HuvudmanId,
                HuvudmanNamn = HuvudmanNamn,

                ErsattningBeloppKmFaktor = BusinessManager.GetSettings().GetByName("drivelogcompensation").Value,
                ErsattningBeloppArbeteFaktor = BusinessManager.GetSettings().GetByName("ersattningarbete").Value,
                ErsattningBeloppRestidFaktor = BusinessManager.GetSettings().GetByName("ersattningrestid").Value,

                ErsattningKm = 0,
                ErsattningRestid = 0,
                ErsattningTid = 0,
                UtlaggTotalt = 0
            };


            // The period's dates are used both as display strings and as the date range for both
            // queries below.
            PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            Data.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            Data.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();


            // Beräkna totalt tidsåtgång för alla rapporter i dagboken

            DagbokBusiness businessDagbok = BusinessManager.GetDagbokBusiness();
            List<DagbokDto> listDagbok = businessDagbok.GetAll(Data.HuvudmanId, period.PeriodStartDatum, period.PeriodSlutDatum, CommonEnums.Sorteringsordning.DatumIDescending);

            foreach (DagbokDto item in listDagbok)
            {
                // Only positive outlays are added, so zero or negative amounts leave UtlaggTotalt
                // unchanged.
                if (item.UttlaggPengar > 0)
                {
                    Data.UtlaggTotalt += item.UttlaggPengar;
                }

                // Each entry's time is rounded up to whole started hours: 2 hours 15 minutes adds
                // 3, and exactly 2 hours adds 2.
                if (item.Tidatgang.Length > 0)
                {
                    Data.TidArbeteTotalt += Convert.ToInt32(DateTimeUtility.GetHoursFromValidDateTimeString(item.Tidatgang));
                    if (Convert.ToInt32(DateTimeUtility.GetMinutesFromValidDateTime(item.Tidatgang)) > 0)
                    {
                        Data.TidArbeteTotalt += 1;
                    }
                }
            }

            Data.TidArbeteFormatterad = Convert.ToString(Data.TidArbeteTotalt);


            // Ekonomi

            Data.UtlaggFormatterad = FormatUtility.FormatAmountToPresentationValue(Data.UtlaggTotalt, CommonEnums.Nummerformat.Krona);

            Data.ErsattningTid = Data.TidArbeteTotalt * Convert.ToInt32(Data.ErsattningBeloppArbeteFaktor);
            // This amount is multiplied by 100 before formatting, as is the travel-time amount,
            // while the distance amount is passed unscaled.
            Data.ErsattningTidFormatterad = FormatUtility.FormatAmountToPresentationValue(Data.ErsattningTid * 100, CommonEnums.Nummerformat.Krona);


            // Beräkna totalt rest och körsträcka för alla resor i körjournalen

            KorjournalBusiness businessKorjournal = BusinessManager.GetKorjournalBusiness();
            List<KorjournalDto> listKorjournal = businessKorjournal.GetAll(Data.HuvudmanId, period.PeriodStartDatum, period.PeriodSlutDatum, CommonEnums.Sorteringsordning.DatumIDescending);

            foreach (KorjournalDto item in listKorjournal)
            {
                if (item.Retur)
                {
                    // A return trip counts both ways, so 15 km becomes 30 km. This changes the
                    // item in the local list only.
                    item.Distans = item.Distans * 2;
                }

                Data.KmTotalt += item.Distans;

                if (item.RestidMinuter > 0)
                {
                    // Travel minutes become started hours: 90 minutes gives Hours 1 and Minutes
                    // 30, so 2 hours are added.
                    TimeSpan timeSpanRestid = TimeSpan.FromMinutes(item.RestidMinuter);
                    
                    Data.RestidPaborjadeTimmarTotalt += timeSpanRestid.Hours;
					if (timeSpanRestid.Minutes > 0) Data.RestidPaborjadeTimmarTotalt += 1;
                }
            }

            // Distance compensation is total kilometres times the integer km factor.
            Data.ErsattningKm = Data.KmTotalt * Convert.ToInt32(Data.ErsattningBeloppKmFaktor);
            Data.ErsattningKmFormatterad = FormatUtility.FormatAmountToPresentationValue(Data.ErsattningKm, CommonEnums.Nummerformat.Krona);

            Data.ErsattningRestid = Data.RestidPaborjadeTimmarTotalt * Convert.ToInt32(Data.ErsattningBeloppRestidFaktor);
            Data.ErsattningRestidFormatterad = FormatUtility.FormatAmountToPresentationValue(Data.ErsattningRestid * 100, CommonEnums.Nummerformat.Krona);

            // The returned DTO carries the raw totals, the computed amounts and their formatted
            // strings.
            return Data;
        }
    }
}
