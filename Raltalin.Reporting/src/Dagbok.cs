/*
 * Builds report data objects from diary entries. Each method looks up a period by id, takes the
 * year and the owner name from it for the header, and fetches diary posts through BusinessManager.
 * The posts are copied into the report while their time and outlay are summed. GetReportData
 * covers a day range within the period year. GetKostnadsrakningReportData covers the whole period
 * and keeps only posts with outlay. GetDagbokpostData returns a single post.
 */
using System;
using System.Collections.Generic;
using Raltalin.Dto;
using Raltalin.Business;
using System.ComponentModel;
using Raltalin.Utilities;
using Raltalin.Enums;

namespace Raltalin.Reporting
{

    [DataObject]
    public class Dagbok
    {
        /// <summary>
        /// Startdag and Slutdag are day numbers that DateTimeUtility turns into dates within the
        /// period's year. The same conversion feeds both the printed header and the query, so both
        /// use the same dates.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public DagbokRapportDto GetReportData(int PeriodId, int Startdag, int Slutdag, string Sorteringsordning)
        {
            PeriodDto periodDto = BusinessManager.GetPeriodBusiness().GetById(PeriodId);

            var dagbokRapport = new DagbokRapportDto
            {
                Ar = periodDto.Ar,
                HuvudmanNamn = BusinessManager.GetHuvudmanBusiness().GetById(periodDto.HuvudmanId).ForOchEfternamn,
                PeriodSlut = DateTimeUtility.GetDateFromYearAndDayAsDateTime(periodDto.Ar, Slutdag).ToShortDateString(),
                PeriodStart = DateTimeUtility.GetDateFromYearAndDayAsDateTime(periodDto.Ar, Startdag).ToShortDateString()
            };

            var dagbokBusiness = BusinessManager.GetDagbokBusiness();
            List<DagbokDto> dagbokPosts;

            // Only the exact, case-sensitive string Fallande gives descending order. Any other
            // value, including null, falls back to ascending.
            if (Sorteringsordning == "Fallande")
            {
                dagbokPosts = dagbokBusiness.GetAll(periodDto.HuvudmanId,
                    DateTimeUtility.GetDateFromYearAndDayAsDateTime(periodDto.Ar, Startdag),
                    DateTimeUtility.GetDateFromYearAndDayAsDateTime(periodDto.Ar, Slutdag),
                    CommonEnums.Sorteringsordning.Fallande);
            }
            else
            {
                dagbokPosts = dagbokBusiness.GetAll(periodDto.HuvudmanId,
                    DateTimeUtility.GetDateFromYearAndDayAsDateTime(periodDto.Ar, Startdag),
                    DateTimeUtility.GetDateFromYearAndDayAsDateTime(periodDto.Ar, Slutdag),
                    CommonEnums.Sorteringsordning.Stigande);
            }

            // When no posts are found, the report returns with only its header fields.
            // Dagbokposter is not assigned, and the totals and their formatted strings stay unset.
            if (dagbokPosts.Count > 0)
            {
                dagbokRapport.Dagbokposter = new List<DagbokDto>();

                foreach (var dagboksPost in dagbokPosts)
                {
                    dagbokRapport.Dagbokposter.Add(dagboksPost);

                    // TidTotalt is kept in minutes. A post whose time splits into 2 hours and 30
                    // minutes adds 2 * 60 + 30 = 150. Posts with an empty time string add nothing.
                    if (dagboksPost.Tidatgang.Length > 0)
                    {
                        dagbokRapport.TidTotalt += Convert.ToInt32(DateTimeUtility.GetHoursFromValidDateTimeString(dagboksPost.Tidatgang)) * 60;
                        dagbokRapport.TidTotalt += Convert.ToInt32(DateTimeUtility.GetMinutesFromValidDateTime(dagboksPost.Tidatgang));
                    }

                    // Only positive outlay counts toward UtlaggTotalt. Posts with zero or negative
                    // outlay are still listed.
                    if (dagboksPost.UttlaggPengar > 0)
                    {
                        dagbokRapport.UtlaggTotalt += dagboksPost.UttlaggPengar;
                    }
                }

                // Formatting runs once after the loop, so the strings show the full totals.
                dagbokRapport.TidTotaltFormatterad = DateTimeUtility.ConvertMinutesToValidTime(dagbokRapport.TidTotalt);
                dagbokRapport.UtlaggTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(dagbokRapport.UtlaggTotalt, CommonEnums.Nummerformat.HeltalTvaDecimaler);
            }

            return dagbokRapport;
        }

        /// <summary>
        /// Unlike GetReportData, this method uses the period's own start and end dates. It always
        /// sorts descending and lists only posts with positive outlay.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public KostnadsrakningRapportDto GetKostnadsrakningReportData(int PeriodId)
        {
            PeriodDto periodDto = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            HuvudmanDto huvudman = BusinessManager.GetHuvudmanBusiness().GetById(periodDto.HuvudmanId);

            var kostnadsrackningRapport = new KostnadsrakningRapportDto
            {
                Ar = periodDto.Ar,
                HuvudmanNamn = huvudman.ForOchEfternamn,
                Personnummer = huvudman.PersonNo,
                Overformyndare = BusinessManager.GetAuthority().GetByHuvudmanId(periodDto.HuvudmanId),
                Dagbokposter = new List<DagbokDto>(),
                PeriodStart = periodDto.PeriodStartDatum.ToShortDateString(),
                PeriodSlut = periodDto.PeriodSlutDatum.ToShortDateString()
            };

            var dagbokBusiness = BusinessManager.GetDagbokBusiness();
            var dagbokPosts = dagbokBusiness.GetAll(periodDto.HuvudmanId, periodDto.PeriodStartDatum, periodDto.PeriodSlutDatum, CommonEnums.Sorteringsordning.Fallande);

            // Time is summed only for posts that pass the outlay filter. A post with time but no
            // outlay adds nothing to TidTotalt.
            foreach (var dagboksPost in dagbokPosts)
            {
                if (dagboksPost.UttlaggPengar > 0)
                {
                    kostnadsrackningRapport.Dagbokposter.Add(dagboksPost);
                    kostnadsrackningRapport.UtlaggTotalt += dagboksPost.UttlaggPengar;
                    if (dagboksPost.Tidatgang.Length > 0)
                    {
                        kostnadsrackningRapport.TidTotalt += Convert.ToInt32(DateTimeUtility.GetHoursFromValidDateTimeString(dagboksPost.Tidatgang)) * 60;
                        kostnadsrackningRapport.TidTotalt += Convert.ToInt32(DateTimeUtility.GetMinutesFromValidDateTime(dagboksPost.Tidatgang));
                    }
                    // The formatted strings are rebuilt after each included post, so they end up
                    // matching the final totals. If no post qualifies they are never set, and
                    // Dagbokposter stays an empty list.
                    kostnadsrackningRapport.TidTotaltFormatterad = DateTimeUtility.ConvertMinutesToValidTime(kostnadsrackningRapport.TidTotalt);
                    kostnadsrackningRapport.UtlaggTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(kostnadsrackningRapport.UtlaggTotalt, CommonEnums.Nummerformat.HeltalDecimalerMedSeparator);
                }
            }

            // The logotype is attached only when the returned image id is above zero. Otherwise
            // Logotyp is left unset.
            int lastInsertedId = BusinessManager.GetLastInsertedImageId();
            if (lastInsertedId > 0)
            {
                kostnadsrackningRapport.Logotyp = BusinessManager.GetLogotypeBusiness().GetById(lastInsertedId);
            }

            return kostnadsrackningRapport;
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public DagbokDto GetDagbokpostData(int Ar, int DagbokpostId, string HuvudmanNamn)
        {
            // Looks up the post by DagbokpostId alone through the diary business.
            DagbokDto dagbokpostDto = BusinessManager.GetDagbokBusiness().GetById(DagbokpostId);
            return dagbokpostDto;
        }
    }
}
