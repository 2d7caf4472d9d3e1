/*
 * Builds the data behind a yearly or final accounts form for one period, as one flat
 * ArSlutRapportDto, in two variants: a 2015 layout and a Göteborg layout. Each public method loads
 * the period, then calls private helpers that fetch incomes, outgoings, debts, bank funds,
 * properties and securities through BusinessManager. The helpers add their running totals into the
 * instance fields. The public method then copies those fields into the DTO, formats them in
 * thousands, and derives differences and summary sums from them. Totals are only ever added to and
 * never reset, so each report expects a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Raltalin.Dto;
using Raltalin.Business;
using Raltalin.Enums;
using Raltalin.Utilities;

namespace Raltalin.Reporting
{
    /// <summary>
    /// Marked as a data object so tools that read the System.ComponentModel data-object attributes
    /// can list its two Select methods as report sources. The private fields hold running totals
    /// that the helpers fill and the public methods read.
    /// </summary>
    [DataObject]
    public class ArSlutBlankett
    {
        /// <summary>
        /// Period id given to the last report call. The fetch helpers, GetBilagaNrByName and the
        /// previous-period balance lookups all read it, so it must be set before any of them run.
        /// </summary>
        private int mPeriodId;
        /// <summary>
        /// End total of bank funds. GetBankmedelSlut leaves it null when the sum comes out as
        /// exactly zero, or when any account's end balance is null, so readers must allow for null.
        /// </summary>
        private Nullable<long> mBankmedelSummaSlut;
        /// <summary>
        /// Start total of bank funds. GetBankmedelStart adds to it only for accounts whose
        /// start-balance date falls on the period's start day of year.
        /// </summary>
        private Int64 mBankmedelSummaStart = 0;
        /// <summary>
        /// Id of the owner's account scheme. It stays 0 until the report method looks it up after
        /// the DTO initializer runs, and the sale and purchase helpers need the real id.
        /// </summary>
        private int mCurrentKontoplanId = 0;
        /// <summary>
        /// Signed sum of all outgoing entries. The report shows its absolute value, so a total of
        /// -5000 prints as 5000.
        /// </summary>
        private Int64 mUtgifterSumma = 0;
        /// <summary>
        /// Filled by GetVerifikationer for taxable outgoings. Neither report method passes the
        /// outgoing type, so this field is not read in the shown code.
        /// </summary>
        private Int64 mUtgifterSkattepliktigaSumma = 0;
        private Int64 mUtgifterEjSkattepliktigaSumma = 0;
        private int mHuvudmanId;
        /// <summary>
        /// Signed sum of all income entries, added up in GetInkomster and used in SummaAB, in the
        /// asset summary and in BeraknaSammanstallningA.
        /// </summary>
        private Int64 mInkomsterSumma = 0;
        /// <summary>
        /// Taxable and non-taxable income subtotals, filled only when GetVerifikationer is called
        /// for incomes. The report formats them after those calls.
        /// </summary>
        private Int64 mInkomsterSkattepliktigaSumma = 0;
        private Int64 mInkomsterEjSkattepliktigaSumma = 0;
        /// <summary>
        /// Report type number passed by the caller. 1 and 2 tick the yearly-report box, 3 and 4
        /// tick the final-report box, and any other value ticks neither.
        /// </summary>
        private int mRapportTyp;
        /// <summary>
        /// End total of debts. It stays null when there are no debt rows, and it becomes null if
        /// any row's end balance is null, because nullable addition propagates null.
        /// </summary>
        private Nullable<long> mSkulderSummaSlut;
        /// <summary>
        /// Start total of debts, summed over every debt row with no date filter.
        /// </summary>
        private Int64 mSkulderSummaStart = 0;
        /// <summary>
        /// Builds the 2015 form for one period. The order of steps matters. The initializer runs
        /// the income, outgoing and debt helpers, which fill fields read further down. The account
        /// scheme id is set before any sale or purchase sum is taken. The bank helpers run before
        /// the asset loops that use their list. Every amount is stored raw and also as a string
        /// formatted in thousands.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
        public ArSlutRapportDto GetArBlankett2015 (int PeriodId, int Rapporttyp)
        {
            // The period supplies the owner id, the year and both dates. If the lookup returns
            // null, the next lines throw.
            PeriodDto period = Raltalin.Business.BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            mPeriodId = PeriodId;
            mHuvudmanId = period.HuvudmanId;
            mRapportTyp = Rapporttyp;

            // Initializer members run in written order. GetInkomster fills mInkomsterSumma,
            // GetUtgifter fills mUtgifterSumma and GetSkulder fills the debt totals; all three are
            // read after this statement.
            ArSlutRapportDto dto = new ArSlutRapportDto()
            {
                Ar = period.Ar,
                Huvudman = BusinessManager.GetHuvudmanBusiness().GetById(mHuvudmanId),
                Raltalin = Raltalin.Business.BusinessManager.GetRaltalinBusiness().GetById(Raltalin.Business.BusinessManager.GetRaltalinBusiness().GetCurrentId()),
                Inkomster = GetInkomster(),
                Utgifter = GetUtgifter(),
                OvrigaUpplysningar = BusinessManager.GetAnnualNote().GetByPeriodId(mPeriodId),
                Overformyndare = BusinessManager.GetAuthority().GetByHuvudmanId(period.HuvudmanId),
                Formatteringar = new ArRapportSummeringarDto(),
                HuvudmanId = period.HuvudmanId,
		        Skulder = GetSkulder()
            };
            // Must run before GetTillgangarKopsumma, GetTillgangarForsaljningsumma and
            // GetFastigheterSaljsumma below. Those helpers load the scheme by this id to find
            // which entry names count as asset purchases or sales.
            mCurrentKontoplanId = Raltalin.Business.BusinessManager.GetHuvudmanBusiness().GetAccountScheme(mHuvudmanId).Id;

            // ToShortDateString uses the current culture. The start date is later turned back into
            // a day-of-year through DateTimeUtility, and that number drives every start-balance
            // filter.
            dto.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            dto.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();
		    dto.InkomsterSumma = mInkomsterSumma;
		    // These calls add to the taxable and non-taxable income fields, so they must come
		    // before the two formatted values that read those fields.
		    dto.InkomsterSkattepliktiga = GetVerifikationer(dto.Inkomster, true, CommonEnums.TransaktionTyp.Inkomst);
		    dto.InkomsterSkattefria = GetVerifikationer(dto.Inkomster, false, CommonEnums.TransaktionTyp.Inkomst);
            // The total of signed outgoing amounts is shown as a positive number. For example,
            // entries of -3000 and -2000 give mUtgifterSumma -5000 and UtgifterSumma 5000.
            dto.UtgifterSumma = Math.Abs(mUtgifterSumma);
		    dto.InkomsterSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(mInkomsterSumma, CommonEnums.Nummerformat.Tusen);
		    dto.InkomsterSkattepliktigaFormatterad = FormatUtility.FormatAmountToPresentationValue(mInkomsterSkattepliktigaSumma, CommonEnums.Nummerformat.Tusen);
		    dto.InkomsterEjSkattepliktigaFormatterad = FormatUtility.FormatAmountToPresentationValue(mInkomsterEjSkattepliktigaSumma, CommonEnums.Nummerformat.Tusen);
		    dto.UtgifterSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.UtgifterSumma, CommonEnums.Nummerformat.Tusen);

            ////Skulder
            dto.SkulderSummaStart = mSkulderSummaStart;
            dto.SkulderSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(mSkulderSummaStart, CommonEnums.Nummerformat.Tusen);
		    dto.SkulderSummaSlut = mSkulderSummaSlut;
		    dto.SkulderSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(mSkulderSummaSlut, CommonEnums.Nummerformat.Tusen);
		    // With no debt end total, the difference is 0 rather than minus the start. With a
		    // start of 40000 and an end of 25000, the difference is -15000.
		    dto.SkulderSummaDiff = (dto.SkulderSummaSlut == null) ? 0 : dto.SkulderSummaSlut.Value - dto.SkulderSummaStart;
		    dto.SkulderSummaDiffFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.SkulderSummaDiff, CommonEnums.Nummerformat.Tusen);
		    // The ending debt balance of the previous period, which the form shows next to this
		    // period's figures.
		    dto.SkulderSummaForgaende = BusinessManager.GetKontoBusiness(Enums.CommonEnums.KontoTyp.Skuld, mPeriodId).GetEndingBalanceForgaendePeriod();
		    dto.SkulderSummaForgaendeFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.SkulderSummaForgaende, CommonEnums.Nummerformat.Tusen);

		    //Bankmedel
		    dto.BankmedelStart = GetBankmedelStart(DateTimeUtility.GetDayOfYear(dto.PeriodStart), false);
            // Fills mBankmedelSummaSlut from every bank account, with no date filter. It must run
            // before that field is copied two lines down.
            dto.BankmedelSlut = GetBankmedelSlut(false);
            dto.BankmedelSummaStart = mBankmedelSummaStart;
            dto.BankmedelSummaSlut = mBankmedelSummaSlut;
            dto.BankmedelSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(mBankmedelSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.BankmedelSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(mBankmedelSummaSlut, CommonEnums.Nummerformat.Tusen);
            // A null end total counts as 0 here. A start of 1200 with no end total therefore gives
            // a difference of -1200.
            dto.BankmedelSummaDiff = mBankmedelSummaSlut.GetValueOrDefault() - mBankmedelSummaStart;
            dto.BankmedelSummaDiffFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelSummaDiff, CommonEnums.Nummerformat.Tusen);
            dto.BankmedelSummaForgaende = BusinessManager.GetKontoBusiness(Enums.CommonEnums.KontoTyp.Bankmedel, mPeriodId).GetEndingBalanceForgaendePeriod();
            dto.BankmedelSummaForgaendeFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelSummaForgaende, CommonEnums.Nummerformat.Tusen);

            //Fastigheter
            dto.Fastigheter = BusinessManager.GetTillgangar(mPeriodId).GetFastigheter(CommonEnums.Nummerformat.Tusen);
            // Only rows whose start-balance date has the same day of year as the period start
            // count, and the year is not compared. For a period starting 1 January, only rows
            // dated on day 1 are summed.
            dto.FastigheterSummaStart = BeraknaSummaStart(dto.Fastigheter, DateTimeUtility.GetDayOfYear(dto.PeriodStart));
            dto.FastigheterSummaSlut = BeraknaSummaSlut(dto.Fastigheter);
            dto.FastigheterSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.FastigheterSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterSummaSlut, CommonEnums.Nummerformat.Tusen);
            dto.FastigheterSummaDiff = dto.FastigheterSummaSlut - dto.FastigheterSummaStart;
            dto.FastigheterSummaDiffFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterSummaDiff, CommonEnums.Nummerformat.Tusen);

            //Värdepapper
            dto.Vardepapper = BusinessManager.GetTillgangar(mPeriodId).GetVardepapper(CommonEnums.Nummerformat.Tusen);
            dto.VardepapperSummaStart = BeraknaSummaStart(dto.Vardepapper, DateTimeUtility.GetDayOfYear(dto.PeriodStart));
            dto.VardepapperSummaSlut = BeraknaSummaSlut(dto.Vardepapper);
            dto.VardepapperSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.VardepapperSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperSummaSlut, CommonEnums.Nummerformat.Tusen);
            dto.VardepapperSummaDiff = dto.VardepapperSummaSlut - dto.VardepapperSummaStart;
            dto.VardepapperSummaDiffFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperSummaDiff, CommonEnums.Nummerformat.Tusen);
            // The purchase and sale sums are taken from this period's outgoing and income entries
            // whose names match the scheme, not from the security rows. Math.Abs makes them
            // positive whatever sign the entries carry.
            dto.VardepapperKoptaSumma = Math.Abs(GetTillgangarKopsumma(dto.Utgifter));
            dto.VardepapperKoptaSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperKoptaSumma, CommonEnums.Nummerformat.Tusen);
            dto.VardepapperSaldaSumma = Math.Abs(GetTillgangarForsaljningsumma(dto.Inkomster));
            dto.VardepapperSaldaSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperSaldaSumma, CommonEnums.Nummerformat.Tusen);

            //Tillgångar
            dto.TillgangarStart = new List<KontoDto>();
            dto.TillgangarSlut = new List<KontoDto>();
            dto.TillgangarEjFastStart = new List<KontoDto>();
            dto.TillgangarEjFastSlut = new List<KontoDto>();
            dto.TillgangarEjBankStart = new List<KontoDto>();
            dto.TillgangarEjBankSlut = new List<KontoDto>();
            dto.TillgangarSummaStart = 0;
            dto.TillgangarSummaSlut = 0;
            dto.TillgangarEjFastSummaStart = 0;
            dto.TillgangarEjFastSummaSlut = 0;
            dto.TillgangarEjBankSummaStart = 0;
            dto.TillgangarEjBankSummaSlut = 0;

            // The same start day as the BeraknaSummaStart calls above, so these start sums agree
            // with FastigheterSummaStart and VardepapperSummaStart.
            int startday = DateTimeUtility.GetDayOfYear(dto.PeriodStart);

            // Properties go into the all-assets and non-bank groups only, never into the
            // non-property group.
            foreach (KontoDto row in dto.Fastigheter)
            {
                if (row.DatumStartSaldo.DayOfYear == startday)
                {
                    dto.TillgangarStart.Add(row);
                    dto.TillgangarEjBankStart.Add(row);
                    dto.TillgangarSummaStart += row.StartSaldo;
                    dto.TillgangarEjBankSummaStart += row.StartSaldo;
                }
                // A null or zero end balance fails this test, so a sold property is left out of
                // the end lists. The null checks never fire, because the sums were set to 0 above.
                if (row.SlutSaldo > 0)
                {
                    dto.TillgangarSlut.Add(row);
                    dto.TillgangarEjBankSlut.Add(row);
                    dto.TillgangarSummaSlut = (dto.TillgangarSummaSlut == null) ? row.SlutSaldo : dto.TillgangarSummaSlut + row.SlutSaldo;
                    dto.TillgangarEjBankSummaSlut = (dto.TillgangarEjBankSummaSlut == null) ? row.SlutSaldo : dto.TillgangarEjBankSummaSlut + row.SlutSaldo;
                }
            }

            // Securities belong to all three groups, both at start and at end.
            foreach (KontoDto row in dto.Vardepapper)
            {
                if (row.DatumStartSaldo.DayOfYear == startday)
                {
                    dto.TillgangarStart.Add(row);
                    dto.TillgangarEjFastStart.Add(row);
                    dto.TillgangarEjBankStart.Add(row);
                    dto.TillgangarSummaStart += row.StartSaldo;
                    dto.TillgangarEjFastSummaStart += row.StartSaldo;
                    dto.TillgangarEjBankSummaStart += row.StartSaldo;
                }
                if (row.SlutSaldo > 0)
                {
                    dto.TillgangarSlut.Add(row);
                    dto.TillgangarSummaSlut = (dto.TillgangarSummaSlut == null) ? row.SlutSaldo : dto.TillgangarSummaSlut + row.SlutSaldo;
                    dto.TillgangarEjFastSlut.Add(row);
                    dto.TillgangarEjFastSummaSlut = (dto.TillgangarEjFastSummaSlut == null) ? row.SlutSaldo : dto.TillgangarEjFastSummaSlut + row.SlutSaldo;
                    dto.TillgangarEjBankSlut.Add(row);
                    dto.TillgangarEjBankSummaSlut = (dto.TillgangarEjBankSummaSlut == null) ? row.SlutSaldo : dto.TillgangarEjBankSummaSlut + row.SlutSaldo;
                }
            }

            // Bank accounts go into the all-assets and non-property groups, never into the
            // non-bank group. Only rows that already passed the start-day filter in
            // GetBankmedelStart are visited, so the start test holds for each of them. Bank
            // accounts with another start date never reach the end totals here.
            foreach (KontoDto row in dto.BankmedelStart)
            {
                if (row.DatumStartSaldo.DayOfYear == startday)
                {
                    dto.TillgangarStart.Add(row);
                    dto.TillgangarEjFastStart.Add(row);
                    dto.TillgangarSummaStart += row.StartSaldo;
                    dto.TillgangarEjFastSummaStart += row.StartSaldo;
                }
                if (row.SlutSaldo > 0)
                {
                    dto.TillgangarSlut.Add(row);
                    dto.TillgangarSummaSlut = (dto.TillgangarSummaSlut == null) ? row.SlutSaldo : dto.TillgangarSummaSlut + row.SlutSaldo;
                    dto.TillgangarEjFastSlut.Add(row);
                    dto.TillgangarEjFastSummaSlut = (dto.TillgangarEjFastSummaSlut == null) ? row.SlutSaldo : dto.TillgangarEjFastSummaSlut + row.SlutSaldo;
                }
            }

            // Formatting is deferred until all three loops have finished adding.
            dto.TillgangarEjFastSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarEjFastSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.TillgangarEjFastSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarEjFastSummaSlut, CommonEnums.Nummerformat.Tusen);
            dto.TillgangarSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarSummaSlut, CommonEnums.Nummerformat.Tusen);
            dto.TillgangarSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.TillgangarEjBankSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarEjBankSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.TillgangarEjBankSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarEjBankSummaSlut, CommonEnums.Nummerformat.Tusen);


            // The assets sold during the period, as a list. Their start values feed the gain or
            // loss figure and the start-value figure further down.
            dto.TillgangarSaldaUnderPerioden = BusinessManager.GetTillgangar(mPeriodId).GetSaldaUnderPerioden(CommonEnums.Nummerformat.Tusen);
            dto.TillgangarSaldaSumma = Math.Abs(GetTillgangarForsaljningsumma(dto.Inkomster));
            dto.TillgangarSaldaSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarSaldaSumma, CommonEnums.Nummerformat.Tusen);

            dto.TillgangarKoptaUnderPerioden = BusinessManager.GetTillgangar(mPeriodId).GetKoptaUnderPerioden(CommonEnums.Nummerformat.Tusen);
            dto.TillgangarKoptaSumma = Math.Abs(GetTillgangarKopsumma(dto.Utgifter));
            dto.TillgangarKoptaSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarKoptaSumma, CommonEnums.Nummerformat.Tusen);

            dto.TillgangarEjFastEjBankSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarKoptaSumma, CommonEnums.Nummerformat.Tusen);
            // Start value of securities, plus purchases, minus sales. For example, 10000 + 3000 -
            // 2000 gives 11000.
            dto.TillgangarEjFastEjBankSummaIngVardePlusKopMinusSaljFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperSummaStart + dto.TillgangarKoptaSumma - dto.TillgangarSaldaSumma, CommonEnums.Nummerformat.Tusen);
            dto.TillgangarSummaForgaende = BusinessManager.GetKontoBusiness(Enums.CommonEnums.KontoTyp.Tillgangar, mPeriodId).GetEndingBalanceForgaendePeriod();
            dto.TillgangarSummaForgaendeFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarSummaForgaende, CommonEnums.Nummerformat.Tusen);
            
            // Properties flagged as property whose end balance is exactly 0 are treated as sold,
            // and their start values are added up.
            dto.FastigheterSaldaIngVarde = GetFastigheterSaldaIngVarde(dto.Fastigheter);
            dto.FastigheterSaldaIngVardeFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterSaldaIngVarde, CommonEnums.Nummerformat.Tusen);
            dto.FastigheterForsaljningSumma = GetFastigheterSaljsumma(dto.Inkomster);
            dto.FastigheterForsaljningSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterForsaljningSumma, CommonEnums.Nummerformat.Tusen);
            // Sale income minus the start value of sold properties. For example, 2000000 - 1500000
            // gives 500000.
            dto.FastigheterForsaljningDiffFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterForsaljningSumma - dto.FastigheterSaldaIngVarde, CommonEnums.Nummerformat.Tusen);

            //TillgangarSammanstallning
            dto.VardeforandringTillgangarEjFast = (dto.TillgangarEjFastSummaSlut == null) ? 0 : dto.TillgangarEjFastSummaStart - dto.TillgangarEjFastSummaSlut;
            dto.VardeforandringTillgangarEjFastFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardeforandringTillgangarEjFast, CommonEnums.Nummerformat.Tusen);

            if (dto.TillgangarEjBankSummaSlut != null) dto.VardeforandringTillgangarEjBank = dto.TillgangarEjBankSummaStart - dto.TillgangarEjBankSummaSlut; else dto.VardeforandringTillgangarEjFast = 0;

            // Securities at start plus purchased minus sold. For example, 8000 + 1000 - 500 gives
            // 8500.
            dto.VardeforandringTillgangarEjFastFormatterad = FormatUtility.FormatAmountToPresentationValue((dto.VardepapperSummaStart + dto.VardepapperKoptaSumma) - dto.VardepapperSaldaSumma, CommonEnums.Nummerformat.Tusen);
            // End minus start across all assets. For example, a start of 50000 and an end of 62000
            // gives 12000. The sign of this value decides which change box is filled below.
            dto.VardeforandringTillgangar = (dto.TillgangarSummaSlut == null) ? 0 :  dto.TillgangarSummaSlut.Value - dto.TillgangarSummaStart;
            dto.VardeforandringTillgangarFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardeforandringTillgangar, CommonEnums.Nummerformat.Tusen);
            
            dto.VardeforandringVardepapperFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperSummaSlut - dto.VardepapperSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.VardeforandringFastigheterFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterSummaSlut - dto.FastigheterSummaStart, CommonEnums.Nummerformat.Tusen);
            // The combined change in value of property and securities: their end sums minus their
            // start sums.
            dto.VardeforandringTillgangarEjBankFormatterad = FormatUtility.FormatAmountToPresentationValue((dto.FastigheterSummaSlut - dto.FastigheterSummaStart) + (dto.VardepapperSummaSlut - dto.VardepapperSummaStart), CommonEnums.Nummerformat.Tusen); 

            // Bank funds at start plus all incomes. With 20000 and 15000, the sum is 35000.
            dto.SummaAB = dto.BankmedelSummaStart + dto.InkomsterSumma;
            // Bank funds at end plus outgoings. With no end total, only the outgoings count.
            // Because UtgifterSumma is already absolute, Math.Abs changes nothing here. For
            // example, an end of 18000 and outgoings of 17000 give 35000.
            dto.SummaCD = (dto.BankmedelSummaSlut == null) ? Math.Abs(dto.UtgifterSumma) : dto.BankmedelSummaSlut + Math.Abs(dto.UtgifterSumma); 

            // All assets at start, plus incomes, minus outgoings, plus the change in property and
            // securities. For example, 50000 + 15000 - 17000 + 4000 gives 52000.
            dto.SummaTillgangarOchVardeforandringar = 0;
            dto.SummaTillgangarOchVardeforandringar += dto.TillgangarSummaStart;
            dto.SummaTillgangarOchVardeforandringar += dto.InkomsterSumma;
            dto.SummaTillgangarOchVardeforandringar -= dto.UtgifterSumma;
            dto.SummaTillgangarOchVardeforandringar += (dto.FastigheterSummaSlut - dto.FastigheterSummaStart) + (dto.VardepapperSummaSlut - dto.VardepapperSummaStart);
            dto.TillgangarSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarSummaSlut, CommonEnums.Nummerformat.Tusen);
            dto.SummaTillgangarOchVardeforandringarFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.SummaTillgangarOchVardeforandringar, CommonEnums.Nummerformat.Tusen);

            dto.Formatteringar.SummaAochB = FormatUtility.FormatAmountToPresentationValue(dto.SummaAB, CommonEnums.Nummerformat.Tusen);
            dto.Formatteringar.SummaCochD = FormatUtility.FormatAmountToPresentationValue(dto.SummaCD, CommonEnums.Nummerformat.Tusen);
            // The total sale amount minus the start values of the assets sold. For example,
            // selling for 900 assets that started at 700 shows 200.
            dto.Formatteringar.ForsaljningVinstForlust = FormatUtility.FormatAmountToPresentationValue(GetTillgangarVinstForlust(dto.TillgangarSaldaUnderPerioden, dto.TillgangarSaldaSumma), CommonEnums.Nummerformat.Tusen);
            dto.Formatteringar.TillgangarSaldaVardePeriodStart = FormatUtility.FormatAmountToPresentationValue(GetTillgangarIngVardet(dto.TillgangarSaldaUnderPerioden), CommonEnums.Nummerformat.Tusen);

            // Exactly one of the three branches runs. For example, a change of 12000 puts the
            // formatted value in the positive box and "-" in the negative box.
            if (dto.VardeforandringTillgangar == 0)
            {
                dto.Formatteringar.VardeforandringPositiv = "-";
                dto.Formatteringar.VardeforandringNegativ = "-";
            }
            if (dto.VardeforandringTillgangar >0)
            {
                dto.Formatteringar.VardeforandringNegativ = "-";
                dto.Formatteringar.VardeforandringPositiv = dto.VardeforandringTillgangarFormatterad;

            }
            if (dto.VardeforandringTillgangar <0)
            {
                dto.Formatteringar.VardeforandringPositiv = "-";
                dto.Formatteringar.VardeforandringNegativ = dto.VardeforandringTillgangarFormatterad;
            }

            dto.Formatteringar.VardeforandringTillgangarInklFastigheter = FormatUtility.FormatAmountToPresentationValue(dto.VardeforandringTillgangar, CommonEnums.Nummerformat.Tusen);
            // Passes two values made non-null by Math.Abs. BeraknaSammanstallningA reads the
            // second one with .Value, so a null there would throw.
            dto.Formatteringar.SummaSammanstallningA = FormatUtility.FormatAmountToPresentationValue(BeraknaSammanstallningA(dto.TillgangarKoptaSumma, dto.TillgangarSaldaSumma), CommonEnums.Nummerformat.Tusen);

		    //Diverse tilägg
		    dto.RapportTyp = Convert.ToString(mRapportTyp);
		    dto.HuvudmanTyp = dto.Huvudman.HuvudmanTyp;
		    dto.RaltalinTyp = dto.Huvudman.RaltalinTyp;
		    // Types 3 and 4 tick the final-report box and types 1 and 2 tick the yearly box. Any
		    // other number leaves both empty.
		    switch (mRapportTyp)
		    {
		        case 3:
		            dto.IsSlutRapport = "X";
		            break;
		        case 4:
		            dto.IsSlutRapport = "X";
		            break;
		        case 1:
		            dto.IsArRapport = "X";
		            break;
		        case 2:
		            dto.IsArRapport = "X";
		            break;
		    }
            // The role is matched case-insensitively against fixed Swedish labels, and at most one
            // role box gets an X. A null RaltalinTyp or HuvudmanTyp would throw here.
            if (dto.RaltalinTyp.ToLower() == "god man") dto.IsRaltalin = "X";
            if (dto.RaltalinTyp.ToLower() == "förälder") dto.IsForalder = "X";
            if (dto.RaltalinTyp.ToLower() == "förvaltare") dto.IsForvaltare = "X";
            if (dto.RaltalinTyp.ToLower() == "ställföreträdare") dto.IsStallforetradare = "X";
            if (dto.RaltalinTyp.ToLower() == "förmyndare") dto.IsFormyndare = "X";
            // Any owner type other than "huvudman", in any letter case, ticks the other box.
            if (dto.HuvudmanTyp.ToLower() == "huvudman") dto.IsHuvudman = "X"; else dto.IsUnderarig= "X";

		    // The logo is loaded only when the image id is positive. With 0 or below, Logotyp
		    // keeps the DTO's default value.
		    int logotypeId = BusinessManager.GetLastInsertedImageId();
		    if (logotypeId > 0) dto.Logotyp = BusinessManager.GetLogotypeBusiness().GetById(logotypeId);

            return dto;
        }

        /// <summary>
        /// Builds the Göteborg form with the same steps and the same order rules as the 2015
        /// method. It also adds figures that split properties into sold and unsold, and a change in
        /// securities value with purchases and sales taken out. Both methods add to the same
        /// instance fields.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
        public ArSlutRapportDto GetArBlankettGoteborg(int PeriodId, int Rapporttyp)
        {
            PeriodDto period = Raltalin.Business.BusinessManager.GetPeriodBusiness().GetById(PeriodId);
            mPeriodId = PeriodId;
            mHuvudmanId = period.HuvudmanId;
            mRapportTyp = Rapporttyp;

            ArSlutRapportDto dto = new ArSlutRapportDto()
            {
                Ar = period.Ar,
                Huvudman = BusinessManager.GetHuvudmanBusiness().GetById(mHuvudmanId),
                Raltalin = Raltalin.Business.BusinessManager.GetRaltalinBusiness().GetById(Raltalin.Business.BusinessManager.GetRaltalinBusiness().GetCurrentId()),
                Inkomster = GetInkomster(),
                Utgifter = GetUtgifter(),
                OvrigaUpplysningar = BusinessManager.GetAnnualNote().GetByPeriodId(mPeriodId),
                Overformyndare = BusinessManager.GetAuthority().GetByHuvudmanId(period.HuvudmanId),
                Formatteringar = new ArRapportSummeringarDto(),
                HuvudmanId = period.HuvudmanId,
		        Skulder = GetSkulder()
            };
            // Must come before the sale and purchase helpers below, which load the scheme by this
            // id.
            mCurrentKontoplanId = Raltalin.Business.BusinessManager.GetHuvudmanBusiness().GetAccountScheme(mHuvudmanId).Id;

            dto.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            dto.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();
            dto.InkomsterSumma = mInkomsterSumma;
            dto.InkomsterSkattepliktiga = GetVerifikationer(dto.Inkomster, true, CommonEnums.TransaktionTyp.Inkomst);
            dto.InkomsterSkattefria = GetVerifikationer(dto.Inkomster, false, CommonEnums.TransaktionTyp.Inkomst);
            dto.UtgifterSumma = Math.Abs(mUtgifterSumma);
            dto.InkomsterSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(mInkomsterSumma, CommonEnums.Nummerformat.Tusen);
            dto.InkomsterSkattepliktigaFormatterad = FormatUtility.FormatAmountToPresentationValue(mInkomsterSkattepliktigaSumma, CommonEnums.Nummerformat.Tusen);
            dto.InkomsterEjSkattepliktigaFormatterad = FormatUtility.FormatAmountToPresentationValue(mInkomsterEjSkattepliktigaSumma, CommonEnums.Nummerformat.Tusen);
            dto.UtgifterSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.UtgifterSumma, CommonEnums.Nummerformat.Tusen);

            ////Skulder
            dto.SkulderSummaStart = mSkulderSummaStart;
            dto.SkulderSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(mSkulderSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.SkulderSummaSlut = mSkulderSummaSlut;
            dto.SkulderSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(mSkulderSummaSlut, CommonEnums.Nummerformat.Tusen);
            dto.SkulderSummaDiff = (dto.SkulderSummaSlut == null) ? 0 : dto.SkulderSummaSlut.Value - dto.SkulderSummaStart;
            dto.SkulderSummaDiffFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.SkulderSummaDiff, CommonEnums.Nummerformat.Tusen);
            dto.SkulderSummaForgaende = BusinessManager.GetKontoBusiness(Enums.CommonEnums.KontoTyp.Skuld, mPeriodId).GetEndingBalanceForgaendePeriod();
            dto.SkulderSummaForgaendeFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.SkulderSummaForgaende, CommonEnums.Nummerformat.Tusen);

            //Bankmedel
            dto.BankmedelStart = GetBankmedelStart(DateTimeUtility.GetDayOfYear(dto.PeriodStart), false);
            dto.BankmedelSlut = GetBankmedelSlut(false);
            dto.BankmedelSummaStart = mBankmedelSummaStart;
            dto.BankmedelSummaSlut = mBankmedelSummaSlut;
            dto.BankmedelSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(mBankmedelSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.BankmedelSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(mBankmedelSummaSlut, CommonEnums.Nummerformat.Tusen);
            dto.BankmedelSummaDiff = mBankmedelSummaSlut.GetValueOrDefault() - mBankmedelSummaStart;
            dto.BankmedelSummaDiffFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelSummaDiff, CommonEnums.Nummerformat.Tusen);
            dto.BankmedelSummaForgaende = BusinessManager.GetKontoBusiness(Enums.CommonEnums.KontoTyp.Bankmedel, mPeriodId).GetEndingBalanceForgaendePeriod();
            dto.BankmedelSummaForgaendeFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelSummaForgaende, CommonEnums.Nummerformat.Tusen);

            //Fastigheter
            dto.Fastigheter = BusinessManager.GetTillgangar(mPeriodId).GetFastigheter(CommonEnums.Nummerformat.Tusen);
            dto.FastigheterSummaStart = BeraknaSummaStart(dto.Fastigheter, DateTimeUtility.GetDayOfYear(dto.PeriodStart));
            dto.FastigheterSummaSlut = BeraknaSummaSlut(dto.Fastigheter);
            dto.FastigheterSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.FastigheterSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterSummaSlut, CommonEnums.Nummerformat.Tusen);
            // Flagged properties with an end balance above 0 count as unsold. Their start and end
            // values are summed separately for the form.
            dto.FastigheterEjSaldaSummaStart = GetFastigheterEjSaldaIngVarde(dto.Fastigheter);
            dto.FastigheterEjSaldaSummaSlut = GetFastigheterEjSaldaUtgVarde(dto.Fastigheter);
            dto.FastigheterEjSaldaSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterEjSaldaSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.FastigheterEjSaldaSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterEjSaldaSummaSlut, CommonEnums.Nummerformat.Tusen);

            dto.FastigheterSummaDiff = dto.FastigheterSummaSlut - dto.FastigheterSummaStart;
            dto.FastigheterSummaDiffFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterSummaDiff, CommonEnums.Nummerformat.Tusen);
            dto.VardeforandringFastigheterFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterSummaSlut - dto.FastigheterSummaStart, CommonEnums.Nummerformat.Tusen);
            // The change in unsold properties only. For example, a start of 1500000 and an end of
            // 1600000 gives 100000.
            dto.VardeforandringFastigheterEjSaldaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterEjSaldaSummaSlut - dto.FastigheterEjSaldaSummaStart, CommonEnums.Nummerformat.Tusen);
            //Värdepapper
            dto.Vardepapper = BusinessManager.GetTillgangar(mPeriodId).GetVardepapper(CommonEnums.Nummerformat.Tusen);
            dto.VardepapperSummaStart = BeraknaSummaStart(dto.Vardepapper, DateTimeUtility.GetDayOfYear(dto.PeriodStart));
            dto.VardepapperSummaSlut = BeraknaSummaSlut(dto.Vardepapper);
            dto.VardepapperSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.VardepapperSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperSummaSlut, CommonEnums.Nummerformat.Tusen);
            dto.VardepapperSummaDiff = dto.VardepapperSummaSlut - dto.VardepapperSummaStart;
            dto.VardepapperSummaDiffFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperSummaDiff, CommonEnums.Nummerformat.Tusen);
            dto.VardepapperKoptaSumma = Math.Abs(GetTillgangarKopsumma(dto.Utgifter));
            dto.VardepapperKoptaSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperKoptaSumma, CommonEnums.Nummerformat.Tusen);
            dto.VardepapperSaldaSumma = Math.Abs(GetTillgangarForsaljningsumma(dto.Inkomster));
            dto.VardepapperSaldaSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperSaldaSumma, CommonEnums.Nummerformat.Tusen);

            //Tillgångar
            dto.TillgangarStart = new List<KontoDto>();
            dto.TillgangarSlut = new List<KontoDto>();
            dto.TillgangarEjFastStart = new List<KontoDto>();
            dto.TillgangarEjFastSlut = new List<KontoDto>();
            dto.TillgangarEjBankStart = new List<KontoDto>();
            dto.TillgangarEjBankSlut = new List<KontoDto>();
            dto.TillgangarSummaStart = 0;
            dto.TillgangarSummaSlut = 0;
            dto.TillgangarEjFastSummaStart = 0;
            dto.TillgangarEjFastSummaSlut = 0;
            dto.TillgangarEjBankSummaStart = 0;
            dto.TillgangarEjBankSummaSlut = 0;

            // The day of year used by every start-balance test in the three loops that follow.
            int startday = DateTimeUtility.GetDayOfYear(dto.PeriodStart);

            foreach (KontoDto row in dto.Fastigheter)
            {
                if (row.DatumStartSaldo.DayOfYear == startday)
                {
                    dto.TillgangarStart.Add(row);
                    dto.TillgangarEjBankStart.Add(row);
                    dto.TillgangarSummaStart += row.StartSaldo;
                    dto.TillgangarEjBankSummaStart += row.StartSaldo;
                }
                if (row.SlutSaldo > 0)
                {
                    dto.TillgangarSlut.Add(row);
                    dto.TillgangarEjBankSlut.Add(row);
                    dto.TillgangarSummaSlut = (dto.TillgangarSummaSlut == null) ? row.SlutSaldo : dto.TillgangarSummaSlut + row.SlutSaldo;
                    dto.TillgangarEjBankSummaSlut = (dto.TillgangarEjBankSummaSlut == null) ? row.SlutSaldo : dto.TillgangarEjBankSummaSlut + row.SlutSaldo;
                }
            }

            foreach (KontoDto row in dto.Vardepapper)
            {
                if (row.DatumStartSaldo.DayOfYear == startday)
                {
                    dto.TillgangarStart.Add(row);
                    dto.TillgangarEjFastStart.Add(row);
                    dto.TillgangarEjBankStart.Add(row);
                    dto.TillgangarSummaStart += row.StartSaldo;
                    dto.TillgangarEjFastSummaStart += row.StartSaldo;
                    dto.TillgangarEjBankSummaStart += row.StartSaldo;
                }
                if (row.SlutSaldo > 0)
                {
                    dto.TillgangarSlut.Add(row);
                    dto.TillgangarSummaSlut = (dto.TillgangarSummaSlut == null) ? row.SlutSaldo : dto.TillgangarSummaSlut + row.SlutSaldo;
                    dto.TillgangarEjFastSlut.Add(row);
                    dto.TillgangarEjFastSummaSlut = (dto.TillgangarEjFastSummaSlut == null) ? row.SlutSaldo : dto.TillgangarEjFastSummaSlut + row.SlutSaldo;
                    dto.TillgangarEjBankSlut.Add(row);
                    dto.TillgangarEjBankSummaSlut = (dto.TillgangarEjBankSummaSlut == null) ? row.SlutSaldo : dto.TillgangarEjBankSummaSlut + row.SlutSaldo;
                }
            }

            // Only rows from GetBankmedelStart are visited, so each one already matches the start
            // day. Bank rows are left out of the non-bank group, as in the 2015 form.
            foreach (KontoDto row in dto.BankmedelStart)
            {
                if (row.DatumStartSaldo.DayOfYear == startday)
                {
                    dto.TillgangarStart.Add(row);
                    dto.TillgangarEjFastStart.Add(row);
                    dto.TillgangarSummaStart += row.StartSaldo;
                    dto.TillgangarEjFastSummaStart += row.StartSaldo;
                }
                if (row.SlutSaldo > 0)
                {
                    dto.TillgangarSlut.Add(row);
                    dto.TillgangarSummaSlut = (dto.TillgangarSummaSlut == null) ? row.SlutSaldo : dto.TillgangarSummaSlut + row.SlutSaldo;
                    dto.TillgangarEjFastSlut.Add(row);
                    dto.TillgangarEjFastSummaSlut = (dto.TillgangarEjFastSummaSlut == null) ? row.SlutSaldo : dto.TillgangarEjFastSummaSlut + row.SlutSaldo;
                }
            }

            dto.TillgangarEjFastSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarEjFastSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.TillgangarEjFastSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarEjFastSummaSlut, CommonEnums.Nummerformat.Tusen);
            dto.TillgangarSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarSummaSlut, CommonEnums.Nummerformat.Tusen);
            dto.TillgangarSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.TillgangarEjBankSummaStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarEjBankSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.TillgangarEjBankSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarEjBankSummaSlut, CommonEnums.Nummerformat.Tusen);


            dto.TillgangarSaldaUnderPerioden = BusinessManager.GetTillgangar(mPeriodId).GetSaldaUnderPerioden(CommonEnums.Nummerformat.Tusen);
            dto.TillgangarSaldaSumma = Math.Abs(GetTillgangarForsaljningsumma(dto.Inkomster));
            dto.TillgangarSaldaSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarSaldaSumma, CommonEnums.Nummerformat.Tusen);

            dto.TillgangarKoptaUnderPerioden = BusinessManager.GetTillgangar(mPeriodId).GetKoptaUnderPerioden(CommonEnums.Nummerformat.Tusen);
            dto.TillgangarKoptaSumma = Math.Abs(GetTillgangarKopsumma(dto.Utgifter));
            dto.TillgangarKoptaSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarKoptaSumma, CommonEnums.Nummerformat.Tusen);

            dto.TillgangarEjFastEjBankSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarKoptaSumma, CommonEnums.Nummerformat.Tusen);
            // Start value of securities, plus purchases, minus sales. The purchase and sale sums
            // come from the same helper calls as TillgangarKoptaSumma and TillgangarSaldaSumma.
            dto.TillgangarEjFastEjBankSummaIngVardePlusKopMinusSaljFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperSummaStart + dto.VardepapperKoptaSumma - dto.VardepapperSaldaSumma, CommonEnums.Nummerformat.Tusen);
            // The change in securities with trades removed: (end - start) - (bought - sold). For
            // example, start 1000, end 1300, bought 200 and sold 50 give 300 - 150 = 150.
            dto.VardeforandringVardepapperEjKopSaljFormatterad = FormatUtility.FormatAmountToPresentationValue((dto.VardepapperSummaSlut - dto.VardepapperSummaStart) - (dto.VardepapperKoptaSumma - dto.VardepapperSaldaSumma), CommonEnums.Nummerformat.Tusen);
            dto.TillgangarSummaForgaende = BusinessManager.GetKontoBusiness(Enums.CommonEnums.KontoTyp.Tillgangar, mPeriodId).GetEndingBalanceForgaendePeriod();
            dto.TillgangarSummaForgaendeFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarSummaForgaende, CommonEnums.Nummerformat.Tusen);

            dto.FastigheterSaldaIngVarde = GetFastigheterSaldaIngVarde(dto.Fastigheter);
            dto.FastigheterSaldaIngVardeFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterSaldaIngVarde, CommonEnums.Nummerformat.Tusen);
            dto.FastigheterForsaljningSumma = GetFastigheterSaljsumma(dto.Inkomster);
            dto.FastigheterForsaljningSummaFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterForsaljningSumma, CommonEnums.Nummerformat.Tusen);
            dto.FastigheterForsaljningDiffFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.FastigheterForsaljningSumma - dto.FastigheterSaldaIngVarde, CommonEnums.Nummerformat.Tusen);

            //TillgangarSammanstallning
            dto.VardeforandringTillgangarEjFast = (dto.TillgangarEjFastSummaSlut == null) ? 0 : dto.TillgangarEjFastSummaStart - dto.TillgangarEjFastSummaSlut;
            dto.VardeforandringTillgangarEjFastFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardeforandringTillgangarEjFast, CommonEnums.Nummerformat.Tusen);

            if (dto.TillgangarEjBankSummaSlut != null) dto.VardeforandringTillgangarEjBank = dto.TillgangarEjBankSummaStart - dto.TillgangarEjBankSummaSlut; else dto.VardeforandringTillgangarEjFast = 0;

            dto.VardeforandringTillgangarEjFastFormatterad = FormatUtility.FormatAmountToPresentationValue((dto.VardepapperSummaStart + dto.VardepapperKoptaSumma) - dto.VardepapperSaldaSumma, CommonEnums.Nummerformat.Tusen);
            // End minus start across all assets, zero when the end sum is null. This value decides
            // the positive and negative boxes below.
            dto.VardeforandringTillgangar = (dto.TillgangarSummaSlut == null) ? 0 : dto.TillgangarSummaSlut.Value - dto.TillgangarSummaStart;
            dto.VardeforandringTillgangarFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardeforandringTillgangar, CommonEnums.Nummerformat.Tusen);

            dto.VardeforandringVardepapperFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.VardepapperSummaSlut - dto.VardepapperSummaStart, CommonEnums.Nummerformat.Tusen);
            dto.VardeforandringTillgangarEjBankFormatterad = FormatUtility.FormatAmountToPresentationValue((dto.FastigheterSummaSlut - dto.FastigheterSummaStart) + (dto.VardepapperSummaSlut - dto.VardepapperSummaStart), CommonEnums.Nummerformat.Tusen);
            // The change in unsold property plus securities at end, minus what securities would be
            // from trades alone. For example, property 1500000 to 1600000 with securities 1300 at
            // end, 1000 at start, 200 bought and 50 sold gives (100000 + 1300) - 1150 = 100150.
            dto.VardeforandringTillgangarEjBankEjSaldFastFormatterad = FormatUtility.FormatAmountToPresentationValue((dto.FastigheterEjSaldaSummaSlut - dto.FastigheterEjSaldaSummaStart + dto.VardepapperSummaSlut) - (dto.VardepapperSummaStart + dto.VardepapperKoptaSumma - dto.VardepapperSaldaSumma), CommonEnums.Nummerformat.Tusen);

            dto.SummaAB = dto.BankmedelSummaStart + dto.InkomsterSumma;
            // With no bank end total, only the absolute outgoings are used.
            dto.SummaCD = (dto.BankmedelSummaSlut == null) ? Math.Abs(dto.UtgifterSumma) : dto.BankmedelSummaSlut + Math.Abs(dto.UtgifterSumma);

            dto.SummaTillgangarOchVardeforandringar = 0;
            dto.SummaTillgangarOchVardeforandringar += dto.TillgangarSummaStart;
            dto.SummaTillgangarOchVardeforandringar += dto.InkomsterSumma;
            dto.SummaTillgangarOchVardeforandringar -= dto.UtgifterSumma;
            dto.SummaTillgangarOchVardeforandringar += (dto.FastigheterSummaSlut - dto.FastigheterSummaStart) + (dto.VardepapperSummaSlut - dto.VardepapperSummaStart);
            dto.TillgangarSummaSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarSummaSlut, CommonEnums.Nummerformat.Tusen);
            dto.SummaTillgangarOchVardeforandringarFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.SummaTillgangarOchVardeforandringar, CommonEnums.Nummerformat.Tusen);

            dto.Formatteringar.SummaAochB = FormatUtility.FormatAmountToPresentationValue(dto.SummaAB, CommonEnums.Nummerformat.Tusen);
            dto.Formatteringar.SummaCochD = FormatUtility.FormatAmountToPresentationValue(dto.SummaCD, CommonEnums.Nummerformat.Tusen);
            dto.Formatteringar.ForsaljningVinstForlust = FormatUtility.FormatAmountToPresentationValue(GetTillgangarVinstForlust(dto.TillgangarSaldaUnderPerioden, dto.TillgangarSaldaSumma), CommonEnums.Nummerformat.Tusen);
            dto.Formatteringar.TillgangarSaldaVardePeriodStart = FormatUtility.FormatAmountToPresentationValue(GetTillgangarIngVardet(dto.TillgangarSaldaUnderPerioden), CommonEnums.Nummerformat.Tusen);

            // Only one branch applies to any value; zero puts "-" in both boxes.
            if (dto.VardeforandringTillgangar == 0)
            {
                dto.Formatteringar.VardeforandringPositiv = "-";
                dto.Formatteringar.VardeforandringNegativ = "-";
            }
            if (dto.VardeforandringTillgangar > 0)
            {
                dto.Formatteringar.VardeforandringNegativ = "-";
                dto.Formatteringar.VardeforandringPositiv = dto.VardeforandringTillgangarFormatterad;

            }
            if (dto.VardeforandringTillgangar < 0)
            {
                dto.Formatteringar.VardeforandringPositiv = "-";
                dto.Formatteringar.VardeforandringNegativ = dto.VardeforandringTillgangarFormatterad;
            }

            dto.Formatteringar.VardeforandringTillgangarInklFastigheter = FormatUtility.FormatAmountToPresentationValue(dto.VardeforandringTillgangar, CommonEnums.Nummerformat.Tusen);
            dto.Formatteringar.SummaSammanstallningA = FormatUtility.FormatAmountToPresentationValue(BeraknaSammanstallningA(dto.TillgangarKoptaSumma, dto.TillgangarSaldaSumma), CommonEnums.Nummerformat.Tusen);

            //Diverse tilägg
            dto.RapportTyp = Convert.ToString(mRapportTyp);
            dto.HuvudmanTyp = dto.Huvudman.HuvudmanTyp;
            dto.RaltalinTyp = dto.Huvudman.RaltalinTyp;
            // The same report-type mapping as the 2015 form: 3 and 4 are final, 1 and 2 are
            // yearly.
            switch (mRapportTyp)
            {
                case 3:
                    dto.IsSlutRapport = "X";
                    break;
                case 4:
                    dto.IsSlutRapport = "X";
                    break;
                case 1:
                    dto.IsArRapport = "X";
                    break;
                case 2:
                    dto.IsArRapport = "X";
                    break;
            }
            // Case-insensitive matching against fixed labels. A null label on the owner record
            // would throw at ToLower.
            if (dto.RaltalinTyp.ToLower() == "god man") dto.IsRaltalin = "X";
            if (dto.RaltalinTyp.ToLower() == "förälder") dto.IsForalder = "X";
            if (dto.RaltalinTyp.ToLower() == "förvaltare") dto.IsForvaltare = "X";
            if (dto.RaltalinTyp.ToLower() == "ställföreträdare") dto.IsStallforetradare = "X";
            if (dto.RaltalinTyp.ToLower() == "förmyndare") dto.IsFormyndare = "X";
            if (dto.HuvudmanTyp.ToLower() == "huvudman") dto.IsHuvudman = "X"; else dto.IsUnderarig = "X";

            // Attaches the logo only for a positive image id.
            int logotypeId = BusinessManager.GetLastInsertedImageId();
            if (logotypeId > 0) dto.Logotyp = BusinessManager.GetLogotypeBusiness().GetById(logotypeId);

            return dto;
        }

        /// <summary>
        /// Returns the bank accounts whose start-balance date has the period's start day of year,
        /// and adds their start balances to mBankmedelSummaStart. When pEjDisponerade is true, it
        /// also appends rows from a second bank source that passes the same filter. Those rows get
        /// "* " in front of their name on the fetched objects but are not added to the start total.
        /// </summary>
        private List<KontoDto> GetBankmedelStart(int pStartday, bool pEjDisponerade)
        {
            List<KontoDto> tempLista = BusinessManager.GetBankmedel(mPeriodId).GetAll(CommonEnums.Nummerformat.Tusen);
            List<KontoDto> dtoLista = new List<KontoDto>();
            foreach (KontoDto k in tempLista)
            {
                // Only the day of year is compared, so a row dated on the same day in any year is
                // kept.
                if (k.DatumStartSaldo.DayOfYear != pStartday) continue;
                mBankmedelSummaStart += k.StartSaldo;
                dtoLista.Add(k);
            }

            if (pEjDisponerade)
            {
                tempLista = BusinessManager.GetBankmedelEjDisponerade(mPeriodId).GetAll(CommonEnums.Nummerformat.Tusen);
                foreach (KontoDto k in tempLista)
                {
                    if (k.DatumStartSaldo.DayOfYear != pStartday) continue;
                    k.Namn = "* " + k.Namn;
                    dtoLista.Add(k);
                }
            }
            return dtoLista;
        }

        /// <summary>
        /// Returns every bank account with no date filter and sums their end balances into
        /// mBankmedelSummaSlut. For example, 100 and 50 give 150. An all-zero result is stored as
        /// null. With pEjDisponerade true, extra rows prefixed "* " are appended but not summed.
        /// </summary>
        private List<KontoDto> GetBankmedelSlut(bool pEjDisponerade)
        {
            List<KontoDto> tempLista = BusinessManager.GetBankmedel(mPeriodId).GetAll(CommonEnums.Nummerformat.Tusen);
            List<KontoDto> dtoLista = new List<KontoDto>();
            // Starts the sum from 0 unless the field already holds a value, in which case the new
            // balances are added to it.
            if (!mBankmedelSummaSlut.HasValue) mBankmedelSummaSlut = 0;
            foreach (KontoDto k in tempLista)
            {
              // Nullable addition: one null end balance turns the sum null, and it stays null
              // through the remaining rows and past the zero check below.
              this.mBankmedelSummaSlut = (mBankmedelSummaSlut + k.SlutSaldo);
              dtoLista.Add(k);

            }
            if (this.mBankmedelSummaSlut == 0) this.mBankmedelSummaSlut = null;
            if (pEjDisponerade)
            {
                tempLista = BusinessManager.GetBankmedelEjDisponerade(mPeriodId).GetAll(CommonEnums.Nummerformat.Tusen);
                foreach (KontoDto k in tempLista)
                {
                    k.Namn = "* " + k.Namn;
                    dtoLista.Add(k);
                }
            }
            return dtoLista;
        }

        /// <summary>
        /// Sums the start balances of rows whose start date has the given day of year. For example,
        /// rows of 400 and 600 dated on day 1 give 1000 when pStartdag is 1. Other rows are
        /// skipped, and an empty list gives 0.
        /// </summary>
        private long BeraknaSummaStart (List<KontoDto> dto, int pStartdag)
        {
            long summa = 0;
            foreach (KontoDto row in dto)
            {
                if (row.DatumStartSaldo.DayOfYear == pStartdag) summa += row.StartSaldo;
            }
            return summa;
        }

        /// <summary>
        /// Sums every non-null end balance with no date filter. For example, 300, null and 200 give
        /// 500.
        /// </summary>
        private long BeraknaSummaSlut (List<KontoDto> dto)
        {
            long summa = 0;
            foreach (KontoDto row in dto)
            {
                if (row.SlutSaldo != null) summa += row.SlutSaldo.Value;
            }
            return summa;
        }

        /// <summary>
        /// Sale amount minus the start values of the given assets. A null sale amount gives null
        /// rather than a negative figure.
        /// </summary>
        private long? GetTillgangarVinstForlust(List<KontoDto> dto, long? forsaljningSumma)
            {
            long? temp = forsaljningSumma;
            long startsumma = GetTillgangarIngVardet(dto);
            return (temp == null) ? new Nullable<Int64>() : temp.GetValueOrDefault() - startsumma;
        }

        /// <summary>
        /// Bank funds at start, plus incomes, minus absolute outgoings, plus pVardeOkning, minus
        /// pVardeMinskning. A null increase counts as 0, but the decrease must have a value or
        /// .Value throws. For example, 20000 + 15000 - 17000 + 3000 - 2000 gives 19000.
        /// </summary>
        private long BeraknaSammanstallningA(long? pVardeOkning, long? pVardeMinskning)
        {
            if (!pVardeOkning.HasValue) pVardeOkning = 0;
            long result = 0;
            result = mInkomsterSumma + mBankmedelSummaStart;
            result = result - Math.Abs(mUtgifterSumma);
            result = result + pVardeOkning.Value;
            result = result - pVardeMinskning.Value;
            return result;
        }
        /// <summary>
        /// Adds the start balance of every row, with no date filter. An empty list gives 0.
        /// </summary>
        private long GetTillgangarIngVardet(List<KontoDto> dto)
        {
            long summa = 0;
            foreach (KontoDto row in dto)
            {
                summa += row.StartSaldo;
            }
            return summa;
        }

        /// <summary>
        /// Sums the income entries whose name matches, in any letter case, an income type with code
        /// 2 in the owner's scheme. It needs mCurrentKontoplanId to be set. If two scheme types
        /// share a name, the matching entries are counted once for each.
        /// </summary>
        private long GetTillgangarForsaljningsumma(List<VerifikationDto> pInkomster)
        {
            long summa = 0;
            List<InkomstDto> accountScheme = Raltalin.Business.BusinessManager.GetAccountScheme().GetById(mCurrentKontoplanId).Inkomster;

            foreach (InkomstDto typ in accountScheme)
            {
                if (typ.Kod != 2) continue;
                foreach (VerifikationDto dto in pInkomster)
                {
                    if (dto.Namn.ToLower() == typ.Namn.ToLower())
                        summa += dto.Belopp;
                }

            }
            return summa;
        }

        /// <summary>
        /// The same matching as the sale sum, but over outgoing entries and outgoing types with
        /// code 1.
        /// </summary>
        private long GetTillgangarKopsumma(List<VerifikationDto> pUtgifter)
        {
            long summa = 0;
            List<UtgiftDto> accountScheme = Raltalin.Business.BusinessManager.GetAccountScheme().GetById(mCurrentKontoplanId).Utgifter;

            foreach (UtgiftDto typ in accountScheme)
            {
                if (typ.Kod != 1) continue;
                foreach (VerifikationDto dto in pUtgifter)
                {
                    if (dto.Namn.ToLower() == typ.Namn.ToLower())
                        summa += dto.Belopp;
                }

            }
            return summa;
        }

        /// <summary>
        /// Start values of flagged property rows whose end balance is exactly 0. A null end balance
        /// is not equal to 0, so such rows are skipped.
        /// </summary>
        private long GetFastigheterSaldaIngVarde(List<KontoDto> pFastigheter)
        {
            long summa = 0;

            foreach (KontoDto dto in pFastigheter)
            {
                if (!dto.Fastighet)continue;
                if (dto.SlutSaldo == 0)
                    summa += dto.StartSaldo;


            }
            return summa;
        }

        /// <summary>
        /// Start values of flagged property rows whose end balance is above 0. Null and zero end
        /// balances are skipped.
        /// </summary>
        private long GetFastigheterEjSaldaIngVarde(List<KontoDto> pFastigheter)
        {
            long summa = 0;

            foreach (KontoDto dto in pFastigheter)
            {
                if (!dto.Fastighet) continue;
                if (dto.SlutSaldo > 0)
                    summa += dto.StartSaldo;


            }
            return summa;
        }

        /// <summary>
        /// End values of the same rows as GetFastigheterEjSaldaIngVarde. The &gt; 0 test guarantees
        /// a value before .Value is read.
        /// </summary>
        private long GetFastigheterEjSaldaUtgVarde(List<KontoDto> pFastigheter)
        {
            long summa = 0;

            foreach (KontoDto dto in pFastigheter)
            {
                if (!dto.Fastighet) continue;
                if (dto.SlutSaldo > 0)
                    summa += dto.SlutSaldo.Value;


            }
            return summa;
        }
        /// <summary>
        /// Sums income entries named like an income type with code 3 in the scheme, comparing names
        /// in any letter case. It needs mCurrentKontoplanId to be set.
        /// </summary>
        private long GetFastigheterSaljsumma(List<VerifikationDto> pInkomster)
        {
            long summa = 0;
            List<InkomstDto> accountScheme = Raltalin.Business.BusinessManager.GetAccountScheme().GetById(mCurrentKontoplanId).Inkomster;

            foreach (InkomstDto typ in accountScheme)
            {
                if (typ.Kod != 3) continue;
                foreach (VerifikationDto dto in pInkomster)
                {
                    if (dto.Namn.ToLower() == typ.Namn.ToLower())
                        summa += dto.Belopp;
                }

            }
            return summa;
        }
        /// <summary>
        /// Sums outgoing entries named like an outgoing type with code 4 in the scheme, matching as
        /// in the other scheme helpers.
        /// </summary>
        private long GetFastigheterKopsumma(List<VerifikationDto> pUtgifter)
        {
            long summa = 0;
            List<UtgiftDto> accountScheme = Raltalin.Business.BusinessManager.GetAccountScheme().GetById(mCurrentKontoplanId).Utgifter;

            foreach (UtgiftDto typ in accountScheme)
            {
                if (typ.Kod != 4) continue;
                foreach (VerifikationDto dto in pUtgifter)
                {
                    if (dto.Namn.ToLower() == typ.Namn.ToLower())
                        summa += dto.Belopp;
                }

            }
            return summa;
        }

        /// <summary>
        /// Returns every debt row for the period and fills the debt fields. The start balances are
        /// summed. The end total is taken from the first row and then added to, so an empty list
        /// leaves it null.
        /// </summary>
        private List<KontoDto> GetSkulder()
        {
            List<KontoDto> tempLista = BusinessManager.GetSkulder(mPeriodId).GetAll(CommonEnums.Nummerformat.Tusen);

            int i = 0;
            foreach (KontoDto sk in tempLista)
            {
                // Copying the first row, rather than adding to the field, keeps a null field from
                // turning every later sum null. Any later null balance still makes the total null.
                if (i == 0) mSkulderSummaSlut = sk.SlutSaldo; else mSkulderSummaSlut = mSkulderSummaSlut + sk.SlutSaldo;
                mSkulderSummaStart += sk.StartSaldo;
                i++;
            }
            return tempLista;
        }
        /// <summary>
        /// Fetches the period's income entries, adds their amounts to mInkomsterSumma, and sets
        /// each entry's attachment number by looking up its name, one lookup per entry.
        /// </summary>
        private List<VerifikationDto> GetInkomster()
        {
            List<VerifikationDto> vInkomster = Raltalin.Business.BusinessManager.GetTransactionsEntries(CommonEnums.TransaktionTyp.Inkomst, this.mPeriodId).GetAll(true, CommonEnums.TransaktionTyp.Inkomst, true, CommonEnums.Nummerformat.Tusen);

            foreach (VerifikationDto v in vInkomster)
            {
                mInkomsterSumma += v.Belopp;
                v.BilagaNr = GetBilagaNrByName(v.Namn);
            }
            return vInkomster;
        }

        /// <summary>
        /// Like GetInkomster for outgoings, but it also formats each entry's absolute amount. For
        /// example, -1200 is formatted from 1200.
        /// </summary>
        private List<VerifikationDto> GetUtgifter()
        {
            List<VerifikationDto> vTemp = Raltalin.Business.BusinessManager.GetTransactionsEntries(CommonEnums.TransaktionTyp.Utgift, this.mPeriodId).GetAll(true, CommonEnums.TransaktionTyp.Utgift, true, CommonEnums.Nummerformat.Tusen);

            foreach (VerifikationDto v in vTemp)
            {
                mUtgifterSumma += v.Belopp;
                v.BilagaNr = GetBilagaNrByName(v.Namn);
                v.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(Math.Abs(v.Belopp), CommonEnums.Nummerformat.Tusen);
            }
            return vTemp;
        }

        /// <summary>
        /// Returns the entries whose taxable flag equals pSkattepliktiga, in input order. It adds
        /// their amounts to one of four subtotal fields, chosen by the transaction type and the
        /// flag. Calling it again with the same list adds the amounts again.
        /// </summary>
        private List<VerifikationDto> GetVerifikationer(List<VerifikationDto> pVerifikationer, bool pSkattepliktiga, Raltalin.Enums.CommonEnums.TransaktionTyp pTransaktionsTyp)
        {
            List<VerifikationDto> DtoLista = new List<VerifikationDto>();
            foreach (var Ver in pVerifikationer)
            {
                if(Ver.Skattepliktig == pSkattepliktiga)
                {
                    if (pTransaktionsTyp == Raltalin.Enums.CommonEnums.TransaktionTyp.Inkomst)
                    {
                        if (pSkattepliktiga == true)
                        {
                            mInkomsterSkattepliktigaSumma += Ver.Belopp;
                            DtoLista.Add(Ver);
                        }
                        else
                        {
                            mInkomsterEjSkattepliktigaSumma += Ver.Belopp;
                            DtoLista.Add(Ver);
                        }
                    }
                    else
                    {
                        if (pSkattepliktiga == true)
                        {
                            mUtgifterSkattepliktigaSumma += Ver.Belopp;
                            DtoLista.Add(Ver);
                        }
                        else
                        {
                            mUtgifterEjSkattepliktigaSumma += Ver.Belopp;
                            DtoLista.Add(Ver);
                        }
                    }
                }
            }

            return DtoLista;
        }

        /// <summary>
        /// Looks up an attachment by entry name and the current period id. It returns the number as
        /// text, or an empty string when none is found or the number is 0 or below.
        /// </summary>
        private string GetBilagaNrByName(string pName)
        {
            BilagaDto dto = Raltalin.Business.BusinessManager.GetBilagaBusiness().GetByNameAndBeneficiaryId(pName, mPeriodId);
            if (dto != null)
            {
                return (dto.BilagaNummer > 0) ? Convert.ToString(dto.BilagaNummer) : ""; 
            }
            else
                return "";

        }
    }
}
