/*
 * Builds the data objects behind the voucher reports. Each method looks up a period, or takes a
 * year, through BusinessManager and fills a report DTO. The DTO carries the year, the principal's
 * name, a type label, the vouchers or rows, totals and dates. Three methods share one pattern:
 * pick the voucher source from an integer code, then sum or format what comes back. A fourth
 * method returns monthly sums for one year and principal. The methods share no state, so they can
 * be called in any order.
 */
using System.Collections.Generic;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using System;
using System.ComponentModel;

namespace Raltalin.Reporting
{
    /// <summary>
    /// DataObject and the Select DataObjectMethod attributes let data-source designers find this
    /// class and its methods as read operations. The class has no fields, so every call fetches its
    /// data afresh.
    /// </summary>
    [DataObject]
    public class Verifikationer
    {
        [DataObjectMethod(DataObjectMethodType.Select)]
        public VerifikationerRapportDto GetReportData(int PeriodId, int Verifikationtyp)
        {
            // The period supplies the year, the principal id and the date range, so it is loaded
            // before anything else is filled in.
            PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            VerifikationerRapportDto rapport = new VerifikationerRapportDto() { Ar = period.Ar };
            rapport.HuvudmanNamn = BusinessManager.GetHuvudmanBusiness().GetById(period.HuvudmanId).ForOchEfternamn;
            CommonEnums.TransaktionTyp transaktionTyp;
            // The codes 24, 25 and 29 choose the source of the vouchers. Any other value sets
            // neither Verifikationstyp nor Verifikationer here, so the loop below sees whatever
            // the new DTO holds.
            switch (Verifikationtyp)
            {
                case 24: // Inkomster
                    transaktionTyp = CommonEnums.TransaktionTyp.Inkomst;
                    rapport.Verifikationstyp = "Inkomster";
                    rapport.Verifikationer = BusinessManager.GetInkomstTransaktionsposter(PeriodId).GetAll(true, transaktionTyp, false, CommonEnums.Nummerformat.TresiffrigtNummer);
                    break;

                case 25: // Utgifter
                    transaktionTyp = CommonEnums.TransaktionTyp.Utgift;
                    rapport.Verifikationstyp = "Utgifter";
                    rapport.Verifikationer = BusinessManager.GetUtgiftTransaktionsposter(PeriodId).GetAll(true, transaktionTyp, false, CommonEnums.Nummerformat.TresiffrigtNummer);
                    break;

                case 29: // Alla verifikationer
                    // The all-vouchers case passes TransaktionTyp.Avstamning to GetAll on the
                    // source from GetAllaTransaktionsposter, not Inkomst or Utgift.
                    transaktionTyp = CommonEnums.TransaktionTyp.Avstamning;
                    rapport.Verifikationstyp = "Alla verifikationer";
                    rapport.Verifikationer = BusinessManager.GetAllaTransaktionsposter(PeriodId).GetAll(true, transaktionTyp, false, CommonEnums.Nummerformat.TresiffrigtNummer);
                    break;

                default:
                    break;
            }
            // The total adds onto BeloppTotalt in the new DTO. For example, vouchers of 100, 250
            // and 50 add 400, which is then formatted below with the same Nummerformat used to
            // fetch the vouchers.
            foreach (VerifikationDto verifikation in rapport.Verifikationer)
            {
                rapport.BeloppTotalt += verifikation.Belopp;
            }
            rapport.BeloppTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(rapport.BeloppTotalt, CommonEnums.Nummerformat.TresiffrigtNummer);
            // ToShortDateString formats with the current thread culture, so the period dates shown
            // depend on the server's culture.
            rapport.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            rapport.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();

            return rapport;
        }

        /// <summary>
        /// Does the same work as GetReportData, but also writes an account name onto each voucher
        /// in the list.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public VerifikationerRapportDto GetVerifikationerLista(int PeriodId, int Verifikationtyp)
        {
            PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            VerifikationerRapportDto rapport = new VerifikationerRapportDto() { Ar = period.Ar };
            rapport.HuvudmanNamn = BusinessManager.GetHuvudmanBusiness().GetById(period.HuvudmanId).ForOchEfternamn;
            CommonEnums.TransaktionTyp transaktionTyp;
            switch (Verifikationtyp)
            {
                case 24: // Inkomster
                    transaktionTyp = CommonEnums.TransaktionTyp.Inkomst;
                    rapport.Verifikationstyp = "Inkomster";
                    rapport.Verifikationer = BusinessManager.GetInkomstTransaktionsposter(PeriodId).GetAll(true, transaktionTyp, false, CommonEnums.Nummerformat.TresiffrigtNummer);
                    break;

                case 25: // Utgifter
                    transaktionTyp = CommonEnums.TransaktionTyp.Utgift;
                    rapport.Verifikationstyp = "Utgifter";
                    rapport.Verifikationer = BusinessManager.GetUtgiftTransaktionsposter(PeriodId).GetAll(true, transaktionTyp, false, CommonEnums.Nummerformat.TresiffrigtNummer);
                    break;

                case 29: // Alla verifikationer
                    transaktionTyp = CommonEnums.TransaktionTyp.Avstamning;
                    rapport.Verifikationstyp = "Alla verifikationer";
                    rapport.Verifikationer = BusinessManager.GetAllaTransaktionsposter(PeriodId).GetAll(true, transaktionTyp, false, CommonEnums.Nummerformat.TresiffrigtNummer);
                    break;

                default:
                    break;
            }
            foreach (VerifikationDto verifikation in rapport.Verifikationer)
            {
                rapport.BeloppTotalt += verifikation.Belopp;
                // This sets KontoNamn on the DTOs that GetAll returned, so the list carries names
                // as well as ids. A new GetBankmedel object is requested for every voucher.
                verifikation.KontoNamn = BusinessManager.GetBankmedel(PeriodId).GetAccountName(verifikation.KontoId);

            }
            rapport.BeloppTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(rapport.BeloppTotalt, CommonEnums.Nummerformat.TresiffrigtNummer);
            rapport.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            rapport.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();

            return rapport;
        }


        /// <summary>
        /// Fills one voucher as up to six label/value row pairs; each A field is a label and each B
        /// field is its value. TransaktionTyp is compared with the CommonEnums.TransaktionTyp
        /// values cast to int. Any value other than Inkomst, Utgift or Overforing leaves only the
        /// year and principal name set.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public VerifikationRapportDto GetVerifikationData(int PeriodId, int TransaktionTyp, int VerifikationId)
        {
            PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            VerifikationRapportDto rapport = new VerifikationRapportDto() { Ar = period.Ar };
            rapport.HuvudmanNamn = BusinessManager.GetHuvudmanBusiness().GetById(period.HuvudmanId).ForOchEfternamn;
            switch (TransaktionTyp)
            {
                case (int)CommonEnums.TransaktionTyp.Inkomst:
                    rapport.Verifikationstyp = "Inkomst";
                    VerifikationDto inkomst = BusinessManager.GetInkomstTransaktionsposter(PeriodId).GetById(VerifikationId, CommonEnums.Nummerformat.TresiffrigtNummer);
                    rapport.Rapportrad1A = "Nummer:";
                    // When the voucher has no number, Rapportrad1B is not assigned, so the
                    // "Nummer:" label stands without a value.
                    if (inkomst.VerifikationNr.HasValue)
                        rapport.Rapportrad1B = Convert.ToString(inkomst.VerifikationNr);
                    rapport.Rapportrad2A = "Datum:";
                    rapport.Rapportrad2B = inkomst.TransaktionDatum.ToShortDateString();
                    rapport.Rapportrad3A = "Inbetalning till konto: ";
                    // The income voucher holds only an account id, so the name is looked up
                    // through GetBankmedel for this period.
                    rapport.Rapportrad3B = BusinessManager.GetBankmedel(PeriodId).GetAccountName(inkomst.KontoId);
                    rapport.Rapportrad4A = "Typ av inkomst:";
                    rapport.Rapportrad4B = inkomst.Namn;
                    rapport.Rapportrad5A = "Notering:";
                    rapport.Rapportrad5B = inkomst.Notering;
                    rapport.Rapportrad6A = "Belopp:";
                    rapport.Rapportrad6B = inkomst.BeloppFormaterat;
                    break;

                case (int)CommonEnums.TransaktionTyp.Utgift:
                    rapport.Verifikationstyp = "Utgift";
                    // Filled the same way as the income case; only the labels and the voucher
                    // source differ.
                    VerifikationDto utgift = BusinessManager.GetUtgiftTransaktionsposter(PeriodId).GetById(VerifikationId, CommonEnums.Nummerformat.TresiffrigtNummer);
                    rapport.Rapportrad1A = "Nummer:";
                    if (utgift.VerifikationNr.HasValue)
                        rapport.Rapportrad1B = Convert.ToString(utgift.VerifikationNr);
                    rapport.Rapportrad2A = "Datum:";
                    rapport.Rapportrad2B = utgift.TransaktionDatum.ToShortDateString();
                    rapport.Rapportrad3A = "Utbetalt från konto: ";
                    rapport.Rapportrad3B = BusinessManager.GetBankmedel(PeriodId).GetAccountName(utgift.KontoId);
                    rapport.Rapportrad4A = "Typ av utgift:";
                    rapport.Rapportrad4B = utgift.Namn;
                    rapport.Rapportrad5A = "Notering:";
                    rapport.Rapportrad5B = utgift.Notering;
                    rapport.Rapportrad6A = "Belopp:";
                    rapport.Rapportrad6B = utgift.BeloppFormaterat;
                    break;

                case (int)CommonEnums.TransaktionTyp.Overforing:
                    // Transfers come from a different business object and DTO type, and that DTO
                    // already carries both account names.
                    OverforingVerifikationDto overforing = BusinessManager.GetTransferBusiness(PeriodId).GetById(VerifikationId);
                    rapport.Verifikationstyp = "Överföring";
                    rapport.Rapportrad1A = "Nummer:";
                    if (overforing.VerifikationNr.HasValue)
                        rapport.Rapportrad1B = Convert.ToString(overforing.VerifikationNr);
                    rapport.Rapportrad2A = "Datum:";
                    rapport.Rapportrad2B = overforing.TransaktionDatum.ToShortDateString();
                    rapport.Rapportrad3A = "Överföring från konto: ";
                    // Row 3 holds both accounts. Its label names the source account, and its value
                    // reads "<from> till konto: <to>", so the two parts form one sentence.
                    rapport.Rapportrad3B = String.Format("{0} till konto: {1}",
                                                          overforing.KontonnamnFran,
                                                          overforing.KontonnamnTill);
                    rapport.Rapportrad4A = "Notering:";
                    rapport.Rapportrad4B = overforing.Note;
                    rapport.Rapportrad5A = "Belopp:";
                    rapport.Rapportrad5B = overforing.BeloppFormatterat;
                    // A transfer uses five rows. Row 6 is set to empty strings so the sixth row
                    // renders blank.
                    rapport.Rapportrad6A = "";
                    rapport.Rapportrad6B = "";
                    break;

                default:
                    break;
            }

            return rapport;
        }

        /// <summary>
        /// Returns 24 entries: the first 12 are income sums for January to December, and the next
        /// 12 are expense sums for the same months. Month names repeat, so callers must tell income
        /// from expenses by position. For example, index 0 is January income and index 12 is
        /// January expenses.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public IList<ManadssammanstallningDto> GetVerifikationerSummering(int Ar, int HuvudmanId)
        {
            // These starting values are always overwritten by the out parameters before they are
            // used.
            int startDatum = 1;
            int slutDatum = 31;
            List<ManadssammanstallningDto> manader = new List<ManadssammanstallningDto>();
            // One VerifikationBusiness instance, requested with -1, serves all 24 queries. The
            // principal and year are passed to each query instead.
            VerifikationBusiness verifikationBusiness = BusinessManager.GetVerifikationBusiness(-1);
            for (int i = 1; i < 13; i++)
            {
                // Sets startDatum and slutDatum to the bounds that DateTimeUtility gives for month
                // i of year Ar. Those bounds are then passed to GetTransaktionerSumma.
                DateTimeUtility.GetStartAndEndDayForMonth(Ar, i, out startDatum, out slutDatum);
                ManadssammanstallningDto manad = new ManadssammanstallningDto();
                // Month names come from the current culture, so their language follows the
                // server's settings.
                manad.ManadNamn = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i);
                manad.Belopp = verifikationBusiness.GetTransaktionerSumma(HuvudmanId, Ar, CommonEnums.TransaktionTyp.Inkomst, startDatum, slutDatum);
                manader.Add(manad);
            }
            // Repeats the first loop for expenses and appends after the income entries, which
            // keeps the two halves in the same month order.
            for (int i = 1; i < 13; i++)
            {
                DateTimeUtility.GetStartAndEndDayForMonth(Ar, i, out startDatum, out slutDatum);
                ManadssammanstallningDto manad = new ManadssammanstallningDto();
                manad.ManadNamn = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i);
                manad.Belopp = verifikationBusiness.GetTransaktionerSumma(HuvudmanId, Ar, CommonEnums.TransaktionTyp.Utgift, startDatum, slutDatum);
                manader.Add(manad);
            }

            return manader;
        }
    }
}
