/*
 * Builds yearly and monthly summaries of income and expense transactions and returns them as
 * report DTOs from select methods meant for data binding. GetReportData loads a period and its
 * owner, then GetKontoposter walks the plan's income or expense accounts, spreads each account's
 * transactions over twelve month sums by day of year, and adds every account total into an
 * instance field that GetReportData reads afterwards. GetTransaktionerManaderTotalt splits the
 * year's transactions from the statistics layer into income and expense by sign, one row per
 * month. GetTransaktionerManaderTotalt_ByTyp and GetInkomsterDataTest produce the same shapes from
 * sample data built in memory. The period id, year and running total live in fields, so a report
 * call must set them before the summing helper reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Raltalin.Business;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;

namespace Raltalin.Reporting
{
    /// <summary>
    /// The DataObject attribute on the class and DataObjectMethod(Select) on the public methods let
    /// data-bound report designers list these methods as data sources. Each public method builds
    /// and returns a new list or DTO, while the three fields below carry working state within a
    /// single call.
    /// </summary>
    [DataObject]
    public class Arsammanstallning
    {
        /// <summary>
        /// Grand total for the current GetReportData call, built from the unsigned per-account
        /// totals. It is only meaningful after GetKontoposter has run for that call.
        /// </summary>
        private long mTotalBelopp;
        /// <summary>
        /// Period id for the current call. GetKontoposter passes it to both transaction sources. It
        /// is set by GetReportData and by GetTransaktionerManaderTotalt.
        /// </summary>
        private int mPeriodId;
        /// <summary>
        /// Year of the current period. GetKontoposter uses it for the last-day-of-year bound of the
        /// fetch and for every month range, so it must match the period whose transactions are
        /// read.
        /// </summary>
        private int mAr;

        /// <summary>
        /// Builds a whole yearly report. It loads the period, loads the owner through the period's
        /// HuvudmanId, fills the header, and for the two known report types adds one row per
        /// account with a nonzero total. Start and end dates come from ToShortDateString, so their
        /// text follows the current culture.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public ArsammanstallningDto GetReportData(int PeriodId, int Rapporttyp)
        {
            // GetKontoposter reads mPeriodId and mAr rather than taking them as parameters, so
            // these two fields must be set before it is called.
            mPeriodId = PeriodId;
            // Zeroed before any summing. Without this, a second call on the same instance would
            // report the previous call's total plus its own.
            mTotalBelopp = 0;
            // The period is loaded first because its year and owner id feed every later step,
            // including which account plan is used.
            var period = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            mAr = period.Ar;

            var vm = new ArsammanstallningDto
            {
                Huvudman = BusinessManager.GetHuvudmanBusiness().GetById(period.HuvudmanId),
                HuvudmanId = period.HuvudmanId,
                Ar = period.Ar,
                Startdatum = period.PeriodStartDatum.ToShortDateString(),
                Slutdatum = period.PeriodSlutDatum.ToShortDateString()
            };

            // Rapporttyp arrives as a plain int and is compared with the enum values cast to int,
            // so callers must pass the numeric value of CommonEnums.RapportTyp.
            switch (Rapporttyp)
            {
                case (int)CommonEnums.RapportTyp.Inkomster:
                    vm.Rubrik = "Årsspecifikation - inkomster";
                    // vm.Huvudman must already be loaded here, because its KontoplanId picks the
                    // account plan whose accounts are summed.
                    vm.Kontoposter = GetKontoposter(CommonEnums.RapportTyp.Inkomster, vm.Huvudman.KontoplanId);
                    break;
                case (int)CommonEnums.RapportTyp.Utgifter:
                    vm.Rubrik = "Årsspecifikation - utgifter";
                    vm.Kontoposter = GetKontoposter(CommonEnums.RapportTyp.Utgifter, vm.Huvudman.KontoplanId);
                    break;
                // Any other number, including 0, gives only the generic heading with no
                // Kontoposter assigned. The total is then 0, because nothing adds to mTotalBelopp
                // after the reset.
                default:
                    vm.Rubrik = "Årsspecifikation";
                    break;
            }

            // mTotalBelopp is reset at the start of this method and then added to by GetKontoposter,
            // so each call reports only its own total.
            vm.TotalSumma = mTotalBelopp;
            // Uses the same Date_Amount format as the month and account amounts, so the grand
            // total is shown in the same style as the rows above it.
            vm.TotalSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(vm.TotalSumma,
                CommonEnums.Nummerformat.Date_Amount);

            return vm;
        }

        /// <summary>
        /// Builds one row per account in the plan, with signed sums per month and an unsigned
        /// yearly total. Only accounts with a nonzero total are returned, but every account still
        /// adds to mTotalBelopp.
        /// </summary>
        private List<SammanstallningKontopostDto> GetKontoposter(CommonEnums.RapportTyp pTyp, int pKontoplanId)
        {
            // Rows are added in the order of the plan's account list, and accounts with a zero
            // total are skipped.
            var lKontoposter = new List<SammanstallningKontopostDto>();
            // The plan's Inkomster or Utgifter list decides which accounts become rows. An empty
            // list gives an empty result and adds nothing to mTotalBelopp.
            var lKontoplan = BusinessManager.GetAccountScheme().GetById(pKontoplanId);

            // These starting values are overwritten by GetStartAndEndDayForMonth before they are
            // first read.
            var lStartDay = 1;
            var lEndDay = 31;

            // Only the two report types have a branch. Any other value falls through, returns an
            // empty list and leaves mTotalBelopp as it was.
            switch (pTyp)
            {
                case CommonEnums.RapportTyp.Inkomster:
                    foreach (var pKonto in lKontoplan.Inkomster)
                    {
                        // A fresh row for each account. A month's formatted text is assigned only
                        // when a transaction lands in that month, so this code never sets the text
                        // of an empty month.
                        var lKontopost = new SammanstallningKontopostDto { KontoNamn = pKonto.Namn };

                        // Fetches the account's transactions by account name from day 1 to the
                        // last day of mAr. Two accounts with the same name would therefore receive
                        // the same transactions.
                        var lTransaktioner = BusinessManager.GetInkomstTransaktionsposter(mPeriodId).GetAllByTransactionNameAndPeriod(true,
                            pKonto.Namn, 1, DateTimeUtility.GetLastDayInYear(mAr), CommonEnums.Nummerformat.Date_Amount);


                        // The fetch and the month placement both count days of the year, from 1 up
                        // to the year's last day. A transaction is therefore selected and placed
                        // by its Arsdag, never by a calendar date.
                        foreach (var transaktion in lTransaktioner)
                        {
                            // Each transaction is tested against all twelve month ranges of mAr
                            // and lands in the month whose first to last day of the year contains
                            // its Arsdag. A transaction whose Arsdag matches no range adds nothing
                            // to any month but still counts toward BeloppTotalt below.
                            for (var i = 1; i < 13; i++)
                            {
                                // Month bounds come from mAr, so they shift by one day after
                                // February in leap years. Arsdag must be counted the same way for
                                // the ranges to line up.
                                DateTimeUtility.GetStartAndEndDayForMonth(mAr, i, out lStartDay, out lEndDay);
                                // Both bounds are inclusive. For example, in a 365-day year with
                                // January as days 1 to 31 and February as days 32 to 59, an Arsdag
                                // of 32 fails January and matches February. With adjacent ranges,
                                // at most one month matches.
                                if (transaktion.Arsdag >= lStartDay && transaktion.Arsdag <= lEndDay)
                                {
                                    // The month number picks which pair of fields to update. The
                                    // twelve cases differ only in the field names, so a change to
                                    // one case has to be repeated in all twelve, here and in the
                                    // expense branch.
                                    switch (i)
                                    {
                                        case 1:
                                            // Month sums keep the sign of Belopp. The formatted
                                            // text is rebuilt after every addition, so it always
                                            // matches the current sum.
                                            lKontopost.JanuariBelopp = lKontopost.JanuariBelopp + transaktion.Belopp;
                                            lKontopost.JanuariBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.JanuariBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 2:
                                            lKontopost.FebruariBelopp = lKontopost.FebruariBelopp + transaktion.Belopp;
                                            lKontopost.FebruariBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.FebruariBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 3:
                                            lKontopost.MarsBelopp = lKontopost.MarsBelopp + transaktion.Belopp;
                                            lKontopost.MarsBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.MarsBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 4:
                                            lKontopost.AprilBelopp = lKontopost.AprilBelopp + transaktion.Belopp;
                                            lKontopost.AprilBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.AprilBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 5:
                                            lKontopost.MajBelopp = lKontopost.MajBelopp + transaktion.Belopp;
                                            lKontopost.MajBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.MajBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 6:
                                            lKontopost.JuniBelopp = lKontopost.JuniBelopp + transaktion.Belopp;
                                            lKontopost.JuniBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.JuniBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 7:
                                            lKontopost.JuliBelopp = lKontopost.JuliBelopp + transaktion.Belopp;
                                            lKontopost.JuliBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.JuliBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 8:
                                            lKontopost.AugustiBelopp = lKontopost.AugustiBelopp + transaktion.Belopp;
                                            lKontopost.AugustiBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.AugustiBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 9:
                                            lKontopost.SeptemberBelopp = lKontopost.SeptemberBelopp + transaktion.Belopp;
                                            lKontopost.SeptemberBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.SeptemberBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 10:
                                            lKontopost.OktoberBelopp = lKontopost.OktoberBelopp + transaktion.Belopp;
                                            lKontopost.OktoberBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.OktoberBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 11:
                                            lKontopost.NovemberBelopp = lKontopost.NovemberBelopp + transaktion.Belopp;
                                            lKontopost.NovemberBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.NovemberBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 12:
                                            // December is the last range tried. An Arsdag past its
                                            // end, such as 366 in a 365-day year, matches no month
                                            // and affects only BeloppTotalt.
                                            lKontopost.DecemberBelopp = lKontopost.DecemberBelopp + transaktion.Belopp;
                                            lKontopost.DecemberBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.DecemberBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                    }
                                }
                            }
                            // The yearly total adds magnitudes while the month sums keep the sign.
                            // For example, -300 and 500 in January give a January sum of 200 but a
                            // BeloppTotalt of 800, so the months need not add up to the total.
                            lKontopost.BeloppTotalt = lKontopost.BeloppTotalt + Math.Abs(transaktion.Belopp);
                            // Reformatted after each transaction, so the text matches the final
                            // total once the loop ends. An account with no transactions never gets
                            // this text, but such a row is dropped below.
                            lKontopost.BeloppTotaltFormatterat = FormatUtility.FormatAmountToPresentationValue(lKontopost.BeloppTotalt,
                                CommonEnums.Nummerformat.Date_Amount);
                        }

                        // Because BeloppTotalt is a sum of absolute values, it is zero only when
                        // the account had no transactions or only zero amounts. Those accounts are
                        // left out of the list.
                        if (lKontopost.BeloppTotalt > 0)
                            lKontoposter.Add(lKontopost);

                        // Added for every account, even ones not added to the list; since their
                        // total is zero this does not change the sum.
                        mTotalBelopp = mTotalBelopp + lKontopost.BeloppTotalt;
                    }
                    // Ends the income branch. Only income accounts were read, so mTotalBelopp now
                    // holds the income grand total.
                    break;
                case CommonEnums.RapportTyp.Utgifter:
                    // Same steps as the income branch, but over the plan's expense accounts and
                    // the expense transaction source. Keep the two branches in step when changing
                    // one.
                    foreach (var pKonto in lKontoplan.Utgifter)
                    {
                        // Built the same way as an income row. Only KontoNamn is set at the start,
                        // and every sum begins at its default.
                        var lKontopost = new SammanstallningKontopostDto { KontoNamn = pKonto.Namn };

                        // This is the only difference from the income fetch: it reads the expense
                        // source for mPeriodId, with the same flag, account name and day range 1
                        // to the last day of mAr.
                        var lTransaktioner = BusinessManager.GetUtgiftTransaktionsposter(mPeriodId).GetAllByTransactionNameAndPeriod(true,
                            pKonto.Namn, 1, DateTimeUtility.GetLastDayInYear(mAr), CommonEnums.Nummerformat.Date_Amount);


                        // Each expense transaction is placed in at most one month and always adds
                        // to the account total, just as on the income side.
                        foreach (var transaktion in lTransaktioner)
                        {
                            for (var i = 1; i < 13; i++)
                            {
                                // Same day-of-year month matching as for income. A transaction
                                // outside all twelve ranges affects only the total.
                                DateTimeUtility.GetStartAndEndDayForMonth(mAr, i, out lStartDay, out lEndDay);
                                if (transaktion.Arsdag >= lStartDay && transaktion.Arsdag <= lEndDay)
                                {
                                    // Uses the same month-to-field mapping as the income switch.
                                    // December here also formats on one line, which has no effect
                                    // on the result.
                                    switch (i)
                                    {
                                        case 1:
                                            lKontopost.JanuariBelopp = lKontopost.JanuariBelopp + transaktion.Belopp;
                                            lKontopost.JanuariBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.JanuariBelopp,
                                                CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 2:
                                            lKontopost.FebruariBelopp = lKontopost.FebruariBelopp + transaktion.Belopp;
                                            lKontopost.FebruariBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.FebruariBelopp,
                                                CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 3:
                                            lKontopost.MarsBelopp = lKontopost.MarsBelopp + transaktion.Belopp;
                                            lKontopost.MarsBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.MarsBelopp,
                                                CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 4:
                                            lKontopost.AprilBelopp = lKontopost.AprilBelopp + transaktion.Belopp;
                                            lKontopost.AprilBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.AprilBelopp,
                                                CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 5:
                                            lKontopost.MajBelopp = lKontopost.MajBelopp + transaktion.Belopp;
                                            lKontopost.MajBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.MajBelopp,
                                                CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 6:
                                            lKontopost.JuniBelopp = lKontopost.JuniBelopp + transaktion.Belopp;
                                            lKontopost.JuniBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.JuniBelopp,
                                                CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 7:
                                            lKontopost.JuliBelopp = lKontopost.JuliBelopp + transaktion.Belopp;
                                            lKontopost.JuliBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.JuliBelopp,
                                                CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 8:
                                            lKontopost.AugustiBelopp = lKontopost.AugustiBelopp + transaktion.Belopp;
                                            lKontopost.AugustiBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.AugustiBelopp,
                                                CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 9:
                                            lKontopost.SeptemberBelopp = lKontopost.SeptemberBelopp + transaktion.Belopp;
                                            lKontopost.SeptemberBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.SeptemberBelopp,
                                                CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 10:
                                            lKontopost.OktoberBelopp = lKontopost.OktoberBelopp + transaktion.Belopp;
                                            lKontopost.OktoberBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.OktoberBelopp,
                                                CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 11:
                                            lKontopost.NovemberBelopp = lKontopost.NovemberBelopp + transaktion.Belopp;
                                            lKontopost.NovemberBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.NovemberBelopp,
                                                CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                        case 12:
                                            // As on the income side, an Arsdag beyond December's
                                            // last day reaches no month field.
                                            lKontopost.DecemberBelopp = lKontopost.DecemberBelopp + transaktion.Belopp;
                                            lKontopost.DecemberBeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(
                                                lKontopost.DecemberBelopp, CommonEnums.Nummerformat.Date_Amount);
                                            break;
                                    }
                                }
                            }

                            // Taking the absolute value makes the total positive regardless of the
                            // sign that expense amounts are stored with.
                            lKontopost.BeloppTotalt = lKontopost.BeloppTotalt + Math.Abs(transaktion.Belopp);
                            // Like the income rows, the formatted total is rebuilt on every pass
                            // and ends up matching the final BeloppTotalt.
                            lKontopost.BeloppTotaltFormatterat = FormatUtility.FormatAmountToPresentationValue( lKontopost.BeloppTotalt,
                                CommonEnums.Nummerformat.Date_Amount);
                        }

                        // An expense account is listed only if at least one of its transactions
                        // has a nonzero amount. Zero-amount transactions alone leave the account
                        // out.
                        if (lKontopost.BeloppTotalt > 0)
                            lKontoposter.Add(lKontopost);

                        // Adds into the same field as the income branch. The field is reset at the
                        // start of each GetReportData call.
                        mTotalBelopp = mTotalBelopp + lKontopost.BeloppTotalt;
                    }
                    // Ends the expense branch. In one GetReportData call only one branch runs, so
                    // mTotalBelopp never mixes income and expense totals.
                    break;
            }

            // The caller gets only the nonzero rows, but mTotalBelopp has already taken in every
            // account's total.
            return lKontoposter;

        }

        /// <summary>
        /// Returns twelve monthly sums built from fixed sample data, for laying out the report
        /// without a database. Rapporttyp is not used, and the account plan id is always 1.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public List<ManadSammanstallningDto> GetInkomsterDataTest(int PeriodId, int  Rapporttyp)
        {
            // PeriodId is passed through but only fills sample records. The rows returned depend
            // only on the sample transactions, so any PeriodId gives the same twelve sums.
            return GetKontoposterTest(1,PeriodId);
          }

        /// <summary>
        /// Everything here is built in memory. Only the twelve ManadSammanstallningDto rows are
        /// returned, and dto is filled but never handed out.
        /// </summary>
        private List<ManadSammanstallningDto> GetKontoposterTest(int pKontoplanId, int pPeriodId)
        {
            // All four lists start empty and nothing below adds to them. The object only gets
            // Period and Huvudman assigned.
            var dto = new SammanstallningArDto()
            {
                InkomsterKontovis = new List<InkomstUtgiftSammanstallningArDto>(),
                UtgifterKontovis = new List<InkomstUtgiftSammanstallningArDto>(),
                InkomsterTotalt = new List<ManadSammanstallningDto>(),
                UtgifterTotalt = new List<ManadSammanstallningDto>()
            };


            // Period built in memory instead of loaded through BusinessManager. Its id comes from
            // the caller, and its year, owner id, number and dates are fixed.
            var period = new PeriodDto();
            period.PeriodId = pPeriodId;
            // The sample period is the whole of 2016, matching the transaction dates below.
            period.Ar = 2016;
            period.HuvudmanId = 1;
            period.PeriodNr = 1;
            period.PeriodSlutDatum = new DateTime(2016, 12, 31);
            period.PeriodStartDatum = new DateTime(2016, 1, 1);

            // Sample owner with placeholder details. Its Id is taken from period.HuvudmanId, so
            // the owner and the period refer to the same owner id.
            var huvudman = new HuvudmanDto

            {
                Fornamn = "Joakim",
                Efternamn = "Von Anka",
                ForOchEfternamn = "Jokim Von Anka",
                PersonNo = "700101-1234",
                Adress = "Exempelgatan 1",
                Ort = "Exempelby",
                Postnr = "12345",
                Id = period.HuvudmanId
            };

            // Six sample income accounts, all tied to the plan id passed in. Every sample
            // transaction below uses one of these names.
            var inkomster = new List<InkomstDto>
            {
                new InkomstDto {Id = 1, HuvudmanId = 1, Namn = "Lön", KontoplanId = pKontoplanId, Skattepliktig = true},
                new InkomstDto {Id = 2, HuvudmanId = 1, Namn = "Pension", KontoplanId = pKontoplanId, Skattepliktig = true},
                new InkomstDto {Id = 3, HuvudmanId = 1, Namn = "Bidrag", KontoplanId = pKontoplanId, Skattepliktig = true},
                new InkomstDto
                {
                    Id = 4,
                    HuvudmanId = 1,
                    Namn = "Försäkringskassan",
                    KontoplanId = pKontoplanId,
                    Skattepliktig = true
                },
                new InkomstDto
                {
                    Id = 5,
                    HuvudmanId = 1,
                    Namn = "Bostadstillägg",
                    KontoplanId = pKontoplanId,
                    Skattepliktig = true
                },
                new InkomstDto
                {
                    Id = 6,
                    HuvudmanId = 1,
                    Namn = "Habliteringsersättning",
                    KontoplanId = pKontoplanId,
                    Skattepliktig = true
                }
            };
            // Six sample expense accounts. One of them has the same name as an income account, so
            // a name alone does not tell which kind of account is meant.
            var utgifter = new List<UtgiftDto>
            {
                new UtgiftDto {Id = 7, HuvudmanId = 1, Namn = "Mat", KontoplanId = pKontoplanId, Skattepliktig = true},
                new UtgiftDto {Id = 8, HuvudmanId = 1, Namn = "Hyra", KontoplanId = pKontoplanId, Skattepliktig = true},
                new UtgiftDto {Id = 9, HuvudmanId = 1, Namn = "El", KontoplanId = pKontoplanId, Skattepliktig = true},
                new UtgiftDto
                {
                    Id = 10,
                    HuvudmanId = 1,
                    Namn = "Försäkringskassan",
                    KontoplanId = pKontoplanId,
                    Skattepliktig = true
                },
                new UtgiftDto
                {
                    Id = 11,
                    HuvudmanId = 1,
                    Namn = "Köp av värdepapper",
                    KontoplanId = pKontoplanId,
                    Skattepliktig = true
                },
                new UtgiftDto {Id = 12, HuvudmanId = 1, Namn = "Telefon", KontoplanId = pKontoplanId, Skattepliktig = true}
            };

            // The sample plan holds both account lists and links them to the plan id and the
            // sample period.
            var konto = new KontoplanDto
            {
                Id = pKontoplanId,
                PeriodId = period.PeriodId,
                Inkomster = inkomster,
                Utgifter = utgifter
            };

            // Each Namn matches an income account above. The monthly sums below group by
            // TransaktionDatum.Month, not by Arsdag, so Arsdag has no effect on this output.
            var transaktioner = new List<VerifikationDto>
            {
                new VerifikationDto
                {
                    // All ten sample rows use income account names. Each has a positive Belopp and
                    // a TransaktionDatum in a different month from January to October, so each
                    // month from January to October gets exactly one row.
                    Namn = "Lön",
                    PeriodId = period.PeriodId,
                    HuvudmanId = huvudman.Id,
                    Arsdag = 10,
                    Belopp = 1000,
                    TransaktionDatum = new DateTime(2016, 1, 10),
                    BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(1000,
                        CommonEnums.Nummerformat.Amount_Credit)
                },
                new VerifikationDto
                {
                    Namn = "Pension",
                    PeriodId = period.PeriodId,
                    HuvudmanId = huvudman.Id,
                    Arsdag = 32,
                    Belopp = 1000,
                    TransaktionDatum = new DateTime(2016, 2, 1),
                    BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(1000,
                        CommonEnums.Nummerformat.Amount_Credit)
                },
                new VerifikationDto
                {
                    Namn = "Bidrag",
                    PeriodId = period.PeriodId,
                    HuvudmanId = huvudman.Id,
                    Arsdag = 40,
                    Belopp = 1000,
                    TransaktionDatum = new DateTime(2016, 3, 10),
                    BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(1000,
                        CommonEnums.Nummerformat.Amount_Credit)
                },
                new VerifikationDto
                {
                    Namn = "Lön",
                    PeriodId = period.PeriodId,
                    HuvudmanId = huvudman.Id,
                    Arsdag = 50,
                    Belopp = 4000,
                    TransaktionDatum = new DateTime(2016, 4, 10),
                    BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(4000,
                        CommonEnums.Nummerformat.Amount_Credit)
                },
                new VerifikationDto
                {
                    Namn = "Bidrag",
                    PeriodId = period.PeriodId,
                    HuvudmanId = huvudman.Id,
                    Arsdag = 80,
                    Belopp = 3000,
                    TransaktionDatum = new DateTime(2016, 5, 10),
                    BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(8905,
                        CommonEnums.Nummerformat.Amount_Credit)
                },
                new VerifikationDto
                {
                    Namn = "Lön",
                    PeriodId = period.PeriodId,
                    HuvudmanId = huvudman.Id,
                    Arsdag = 93,
                    Belopp = 1000,
                    TransaktionDatum = new DateTime(2016, 6, 10),
                    BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(1000,
                        CommonEnums.Nummerformat.Amount_Credit)
                },
                new VerifikationDto
                {
                    Namn = "Lön",
                    PeriodId = period.PeriodId,
                    HuvudmanId = huvudman.Id,
                    Arsdag = 120,
                    Belopp = 1405,
                    TransaktionDatum = new DateTime(2016, 7, 10),
                    BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(1405,
                        CommonEnums.Nummerformat.Amount_Credit)
                },
                new VerifikationDto
                {
                    Namn = "Bostadstillägg",
                    PeriodId = period.PeriodId,
                    HuvudmanId = huvudman.Id,
                    Arsdag = 126,
                    Belopp = 2000,
                    TransaktionDatum = new DateTime(2016, 8, 10),
                    BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(200,
                        CommonEnums.Nummerformat.Amount_Credit)
                },
                new VerifikationDto
                {
                    Namn = "Lön",
                    PeriodId = period.PeriodId,
                    HuvudmanId = huvudman.Id,
                    Arsdag = 206,
                    Belopp = 4500,
                    TransaktionDatum = new DateTime(2016, 9, 10),
                    BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(4500,
                        CommonEnums.Nummerformat.Amount_Credit)
                },
                new VerifikationDto
                {
                    Namn = "Lön",
                    PeriodId = period.PeriodId,
                    HuvudmanId = huvudman.Id,
                    Arsdag = 280,
                    Belopp = 700,
                    TransaktionDatum = new DateTime(2016, 10, 10),
                    BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(700,
                        CommonEnums.Nummerformat.Amount_Credit)
                }
            };

            // Attaches the sample period and owner to dto. Nothing here reads them back.
            dto.Period = period;
            dto.Huvudman = huvudman;
            // Holds exactly one row per month, in month order.
            var lManadSummering = new List<ManadSammanstallningDto>();

            // Always yields exactly twelve rows, January first. A month with no transactions keeps
            // a Belopp of 0.
            for (int i = 1; i < 13; i++)
            {
                // A new DTO per month, so its Belopp starts at the DTO's default and only the
                // matching transactions are added to it.
                var lManadSumma = new ManadSammanstallningDto();
                // The month name for 1 to 12 comes from DateTimeUtility, so its wording and
                // language are set there.
                lManadSumma.ManadNamn = DateTimeUtility.GetManadNamn(i);
                // Every month scans the whole sample list, so each of the ten rows is checked
                // twelve times and added once, in its own month.
                foreach (var pTransaktion in transaktioner)
                {
                    // Belopp is divided by 100 for display, so 1000 becomes 10 and 1405 becomes
                    // 14.05. In this data April holds 4000 and so shows 40.
                    if (pTransaktion.TransaktionDatum.Month == i)
                        lManadSumma.Belopp = lManadSumma.Belopp + (Convert.ToDecimal(Convert.ToDouble(pTransaktion.Belopp)) / 100);
                }
                // In this data November and December have no rows, so they are added with a Belopp
                // of 0.
                lManadSummering.Add(lManadSumma);
            }
            // January through October return 10, 10, 10, 40, 30, 10, 14.05, 20, 45 and 7 after the
            // division by 100.
            return lManadSummering;
        }

        /// <summary>
        /// Live data source: every transaction for the given year and person, as the statistics
        /// layer supplies it.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public List<TransaktionDto> GetVerifikationer(int Ar, int HuvudmanId)
        {
            // A new StatistikBusiness is created on each call and nothing is cached on this
            // instance, so repeated calls always fetch again.
            var manager = new StatistikBusiness();
            // Filtering by year and owner is left entirely to GetFromViewTrans1. This method adds
            // no sorting or filtering of its own.
            return manager.GetFromViewTrans1(Ar, HuvudmanId);
        }

        /// <summary>
        /// Sample transactions for testing. Ar and HuvudmanId do not filter anything, and the same
        /// list is always returned. Positive amounts act as income and negative ones as expenses in
        /// the monthly totals below.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public List<TransaktionDto> GetVerifikationerTEST(int Ar, int HuvudmanId)
        {
            var manager = new StatistikBusiness();
            // The list is built in a fixed order: first seven positive Lön rows, then the Hyra
            // rows, of which five are negative and four are positive.
            var list = new List<TransaktionDto>();

            // January's only row, worth 234.50. It is January's whole income in the monthly
            // totals.
            var hemv1 = new TransaktionDto
            {
                ID = 1,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = 234.50,
                Datum = new DateTime(2016, 1, 12),
                Postnamn = "Lön"
            };
            list.Add(hemv1);

            // February has this 100 as income and a -50 Hyra row as an expense, so both sides of
            // February are nonzero.
            var hemv2 = new TransaktionDto
            {
                ID = 2,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = 100,
                Datum = new DateTime(2016, 2, 12),
                Postnamn = "Lön"
            };
            list.Add(hemv2);

            // March pairs 500.50 of income with a -400.50 expense row.
            var hemv3 = new TransaktionDto
            {
                ID = 3,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = 500.50,
                Datum = new DateTime(2016, 3, 12),
                Postnamn = "Lön"
            };
            list.Add(hemv3);

            // April pairs 50.90 of income with -150.9, so April's expense is larger than its
            // income.
            var hemv4 = new TransaktionDto
            {
                ID = 4,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = 50.90,
                Datum = new DateTime(2016, 4, 12),
                Postnamn = "Lön"
            };
            list.Add(hemv4);

            // May pairs 98.6 of income with -38.6.
            var hemv5 = new TransaktionDto
            {
                ID = 5,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = 98.6,
                Datum = new DateTime(2016, 5, 12),
                Postnamn = "Lön"
            };
            list.Add(hemv5);

            // June pairs 150.90 of income with -250.9. It is the last month with a negative row.
            var hemv6 = new TransaktionDto
            {
                ID = 6,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = 150.90,
                Datum = new DateTime(2016, 6, 12),
                Postnamn = "Lön"
            };
            list.Add(hemv6);

            // December's only row. Its 209 is December's whole income and its expense is 0.
            var hemv7 = new TransaktionDto
            {
                ID = 7,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = 209,
                Datum = new DateTime(2016, 12, 12),
                Postnamn = "Lön"
            };
            list.Add(hemv7);

            // Several entries share ID 1, so ID cannot be used to tell these rows apart.
            var hemfk1 = new TransaktionDto
            {
                ID = 1,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = -50,
                Datum = new DateTime(2016, 2, 12),
                Postnamn = "Hyra"
            };
            list.Add(hemfk1);
            var hemfk2 = new TransaktionDto
            {
                ID = 1,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = -400.50,
                Datum = new DateTime(2016, 3, 12),
                Postnamn = "Hyra"
            };
            // This -400.50 is summed as 400.50 into March's BeloppUtgift.
            list.Add(hemfk2);
            var hemfk3 = new TransaktionDto
            {
                ID = 1,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = -150.9,
                Datum = new DateTime(2016, 4, 12),
                Postnamn = "Hyra"
            };
            list.Add(hemfk3);
            var hemfk4 = new TransaktionDto
            {
                ID = 1,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = -38.6,
                Datum = new DateTime(2016, 5, 12),
                Postnamn = "Hyra"
            };
            // May's expense comes only from this row, giving 38.6.
            list.Add(hemfk4);
            var hemfk5 = new TransaktionDto
            {
                ID = 1,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = -250.9,
                Datum = new DateTime(2016, 6, 12),
                Postnamn = "Hyra"
            };
            // This is the last negative row. Every month after June has an expense total of 0.
            list.Add(hemfk5);

            // These Hyra entries are positive, so the sign rule below counts them as income even
            // though they share the name of the negative rent entries.
            var hemfk6 = new TransaktionDto
            {
                ID = 1,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = 309,
                Datum = new DateTime(2016, 7, 12),
                Postnamn = "Hyra"
            };
            // July, August, September and November each get 309 of income from these rows alone.
            list.Add(hemfk6);

            var hemfk7 = new TransaktionDto
            {
                ID = 1,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = 309,
                Datum = new DateTime(2016, 8, 12),
                Postnamn = "Hyra"
            };
            list.Add(hemfk7);
            var hemfk8 = new TransaktionDto
            {
                ID = 1,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = 309,
                Datum = new DateTime(2016, 9, 12),
                Postnamn = "Hyra"
            };
            list.Add(hemfk8);

            // November's only row. October has no row at all in this list, so both of its sums
            // stay 0.
            var hemfk10 = new TransaktionDto
            {
                ID = 1,
                HuvudmanId = 1,
                BankkontoId = 1,
                Bankkontonamn = "SEB 123456",
                Belopp = 309,
                Datum = new DateTime(2016, 11, 12),
                Postnamn = "Hyra"
            };
            list.Add(hemfk10);

            // The same rows are returned for any Ar and HuvudmanId. Each row's HuvudmanId is
            // always 1.
            return list;
        }

        /// <summary>
        /// Typ 1 gives income per month. Every other value, including 0 and unknown values, gives
        /// expenses.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public List<TransaktionManadTotaltDto> GetTransaktionerManaderTotalt_ByTyp(int Ar, int HuvudmanId, int Typ)
        {
            // Ar and HuvudmanId are passed on, but both helpers read the sample list, which
            // ignores them. The result is the same for any year or owner, apart from the
            // HuvudmanId written on each row.
            if (Typ == 1)
                return GetInkomstTransaktionerManaderTotalt(Ar, HuvudmanId);
            else
                return GetUtgiftTransaktionerManaderTotalt(Ar, HuvudmanId);
        }

        /// <summary>
        /// Income and expenses per month for one period from live data. Like GetReportData, it
        /// overwrites mPeriodId and mAr on this instance.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public List<TransaktionManadTotaltDto> GetTransaktionerManaderTotalt(int PeriodId)
        {
            // Sets the instance fields just as GetReportData does, so the two methods should not
            // run interleaved on one instance.
            mPeriodId = PeriodId;
            // The period supplies the year and owner id. Transactions are then fetched by those
            // two values, not by the period id itself.
            var period = BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            mAr = period.Ar;

            var lManaderTotalt = new List<TransaktionManadTotaltDto>();
            // One fetch serves all twelve months, and the loop below filters by month in memory.
            var lTransaktioner = GetVerifikationer(mAr, period.HuvudmanId);

            // ID runs from 1 to 12 and equals the month number, which gives the report a stable
            // sort key.
            for (int i = 1; i < 13; i++)
            {
                // Both sums start at 0, so a month without transactions still appears as a row
                // with zeros.
                var lMonthTotal = new TransaktionManadTotaltDto
                {
                    HuvudmanId = period.HuvudmanId,
                    ManadNamn = DateTimeUtility.GetManadNamn(i),
                    BeloppInkomst = 0,
                    BeloppUtgift = 0,
                    ID = i
                };
                // The sign alone decides the side: zero and positive amounts are income, and
                // negative amounts are added as their magnitude to expenses. For example, -400.50
                // in March adds 400.50 to March's BeloppUtgift.
                foreach (var pTransaktion in lTransaktioner)
                {
                    // Unlike the _ByTyp path, both sides are filled in the same row. Each
                    // transaction goes to exactly one side of at most one month, chosen by its
                    // sign and Datum.Month.
                    if (pTransaktion.Belopp >= 0)
                    {
                        if (pTransaktion.Datum.Month == i)
                            lMonthTotal.BeloppInkomst = lMonthTotal.BeloppInkomst + pTransaktion.Belopp;
                    }
                    else
                    {
                        if (pTransaktion.Datum.Month == i)
                            lMonthTotal.BeloppUtgift = lMonthTotal.BeloppUtgift + Math.Abs(pTransaktion.Belopp);
                    }
                }

                // Rows are appended in month order, and ID equals the month number.
                lManaderTotalt.Add(lMonthTotal);
            }

            return lManaderTotalt;
        }

        /// <summary>
        /// Reads the sample transactions, not live data. Only amounts of zero or more are summed,
        /// and BeloppUtgift stays 0. With this data January gives 234.50 and July gives 309.
        /// </summary>
        private List<TransaktionManadTotaltDto> GetInkomstTransaktionerManaderTotalt(int Ar, int HuvudmanId)
        {
            var lManaderTotalt = new List<TransaktionManadTotaltDto>();
            // The sample list is used here, so Ar only passes through and HuvudmanId only labels
            // the rows.
            var lTransaktioner = GetVerifikationerTEST(Ar, HuvudmanId);

            for (int i = 1; i < 13; i++)
            {
                // BeloppUtgift is set to 0 and never changed in this method, so income rows always
                // show a zero expense.
                var lMonthTotal = new TransaktionManadTotaltDto
                {
                    HuvudmanId = HuvudmanId,
                    ManadNamn = DateTimeUtility.GetManadNamn(i),
                    BeloppInkomst = 0,
                    BeloppUtgift = 0,
                    ID = i
                };
                foreach (var pTransaktion in lTransaktioner)
                {
                    // The test is >= 0, so a zero amount counts as income here, just as in the
                    // live method.
                    if (pTransaktion.Belopp >= 0)
                    {
                        if (pTransaktion.Datum.Month == i)
                            lMonthTotal.BeloppInkomst = lMonthTotal.BeloppInkomst + pTransaktion.Belopp;
                    }
                }

                // One row per month, 1 to 12. In this data October gives 0, because no sample row
                // falls in it.
                lManaderTotalt.Add(lMonthTotal);
            }

            return lManaderTotalt;
        }

        /// <summary>
        /// Reads the sample transactions. Only negative amounts are summed, as positive values, and
        /// BeloppInkomst stays 0. With this data February gives 50 and every month from July on
        /// gives 0.
        /// </summary>
        private List<TransaktionManadTotaltDto> GetUtgiftTransaktionerManaderTotalt(int Ar, int HuvudmanId)
        {
            var lManaderTotalt = new List<TransaktionManadTotaltDto>();
            // The same sample list as the income helper, so with the same arguments the two
            // results line up month by month.
            var lTransaktioner = GetVerifikationerTEST(Ar, HuvudmanId);

            for (int i = 1; i < 13; i++)
            {
                var lMonthTotal = new TransaktionManadTotaltDto
                {
                    HuvudmanId = HuvudmanId,
                    ManadNamn = DateTimeUtility.GetManadNamn(i),
                    BeloppInkomst = 0,
                    BeloppUtgift = 0,
                    ID = i
                };

                foreach (var pTransaktion in lTransaktioner)
                {
                    // Strictly less than zero, so a zero amount never counts as an expense. For
                    // example, -400.50 in March adds 400.50 to March's BeloppUtgift.
                    if (pTransaktion.Belopp < 0)
                    {
                        if (pTransaktion.Datum.Month == i)
                            lMonthTotal.BeloppUtgift = lMonthTotal.BeloppUtgift + Math.Abs(pTransaktion.Belopp);
                    }
                }

                // BeloppInkomst stays 0 on every row. A caller needing both sides for a month
                // combines the two Typ results or uses GetTransaktionerManaderTotalt.
                lManaderTotalt.Add(lMonthTotal);
            }

            return lManaderTotalt;
        }
    }
}
