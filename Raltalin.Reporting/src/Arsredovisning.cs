/*
 * Builds ArRapportDto report objects for one period. Each public Get method loads the period, its
 * Huvudman record, income and expense entries, debts, bank accounts and assets through
 * BusinessManager, then derives totals, cross-sums and formatted strings from them. The private
 * helpers return the account or entry lists and, as a side effect, add to the instance's
 * m-prefixed total fields, which the public method reads afterwards, so each helper must run
 * before the fields it fills are read. The bank start and end totals are reset on each helper
 * call, while most other totals are only added to. After the numbers, every public method runs the
 * same report-type switch, sets role flags from two type strings and attaches the latest logo.
 */
using System;
using System.Collections.Generic;
using Raltalin.Business;
using Raltalin.Enums;
using Raltalin.Dto;
using Raltalin.Utilities;

namespace Raltalin.Reporting
{
    /// <summary>
    /// The System.ComponentModel DataObject attribute lets design-time data source tools list this
    /// class, and they offer the methods marked Select below.
    /// </summary>
    [System.ComponentModel.DataObject]
    public class Arsredovisning
    {
        /// <summary>
        /// Nullable end totals use null for a zero or missing balance. GetBankmedelSlut and
        /// GetTillgangarSlut turn a zero sum into null, and the report methods test for null or use
        /// ?? 0 before adding such a total. Start totals are plain longs and read as 0 when nothing
        /// matched.
        /// </summary>
        private long? mBankmedelTotaltSlut;
        private long mBankmedelTotaltStart;
        /// <summary>
        /// Only GetBankmedelEjDisponerade writes these two, and only GetArBlankettV3 calls it. The
        /// end total starts as null and is set to 0 before the first addition.
        /// </summary>
        private long? mBankmedelEjDisponeradTotaltSlut;
        private long mBankmedelEjDisponeradTotaltStart;
        /// <summary>
        /// Account scheme id of the Huvudman. The three form methods set it before
        /// GetTillgangarForsaljningsumma and GetTillgangarKopsumma load category codes with it.
        /// GetYearReport neither sets it nor calls those helpers.
        /// </summary>
        private int mCurrentKontoplanId;
        /// <summary>
        /// Raw sum of the expense amounts from GetUtgifter. Every report reads it through Math.Abs,
        /// so the printed total is positive whichever sign the entries carry.
        /// </summary>
        private long mUtgifterTotal;
        /// <summary>
        /// Filled by GetVerifikationSkattepliktiga, split on each entry's Skattepliktig flag, and
        /// read only for the formatted strings in the form methods.
        /// </summary>
        private long mUtgifterSkattepliktigaTotal;
        private long mUtgifterEjSkattepliktigaTotal;
        /// <summary>
        /// Taken from the loaded period rather than passed in. The Huvudman, authority and account
        /// scheme lookups use it.
        /// </summary>
        private int mHuvudmanId;
        private long mInkomsterTotal;           
        private long mInkomsterSkattepliktigaTotal;
        private long mInkomsterEjSkattepliktigaTotal;
        /// <summary>
        /// The raw report type number, compared with ReportType values in each switch and copied as
        /// text into the dto.
        /// </summary>
        private int mRapportTyp;
        /// <summary>
        /// Stays null until GetSkulder reads its first debt, and stays null when the period has no
        /// debts.
        /// </summary>
        private long? mSkulderTotaltSlut;
        private long mSkulderTotaltStart;
        /// <summary>
        /// Asset end totals. The overall one is set to 0 before summing. The property and
        /// non-property parts are set to 0 at the first asset with a positive end balance. All
        /// three go back to null when they sum to 0.
        /// </summary>
        private long? mTillgangarTotaltSlut;
        private long mTillgangarTotaltStart;
        private long? mTillgangarExklFastigheterTotaltSlut;
        private long mTillgangarExklFastigheterTotaltStart;
        private long? mFastigheterTotaltSlut;
        private long mFastigheterTotaltStart;
        /// <summary>
        /// Every BusinessManager query in the helpers uses this period id, so a public method must
        /// set it before it calls any helper.
        /// </summary>
        private int mPeriodId;

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
        public ArRapportDto GetYearReport(int PeriodId, int Rapporttyp)
        {
            // These fields are set first because GetInkomster, GetUtgifter and the other helpers
            // read mPeriodId and mHuvudmanId instead of taking parameters.
            mPeriodId = PeriodId;
            PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
            mHuvudmanId = period.HuvudmanId;
            mRapportTyp = Rapporttyp;

            // Object initializer members run in written order, so GetInkomster and GetUtgifter
            // fill mInkomsterTotal and mUtgifterTotal before any total is read below.
            ArRapportDto dto = new ArRapportDto
            {
                Huvudman = BusinessManager.GetHuvudmanBusiness().GetById(mHuvudmanId),
                Raltalin = BusinessManager.GetRaltalinBusiness().GetById(BusinessManager.GetRaltalinBusiness().GetCurrentId()),
                Inkomster = this.GetInkomster(),
                Utgifter = this.GetUtgifter(),
                OvrigaUpplysningar = BusinessManager.GetAnnualNote().GetByPeriodId(mPeriodId),
                Overformyndare = BusinessManager.GetAuthority().GetByHuvudmanId(mHuvudmanId),
                Ar = period.Ar,
                PeriodId = mPeriodId,
            };

            // Both dates become short date strings in the current culture. The same PeriodStart
            // string is then passed to DateTimeUtility.GetDayOfYear, and the result is matched
            // against account start dates.
            dto.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            dto.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();
            dto.HuvudmanId = period.HuvudmanId;
            dto.Ar = period.Ar;
            // GetSkulder must run before the debt totals are copied below, because it is what
            // fills them.
            dto.Skulder = this.GetSkulder();
            // Only assets whose start-balance date has the same day of year as the period start
            // are listed and counted. The year is not compared.
            dto.TillgangarStart = this.GetTillgangarStart(DateTimeUtility.GetDayOfYear(dto.PeriodStart));
            dto.TillgangarSlut = this.GetTillgangarSlut();
            // With false, the not-disposable accounts stay out of both bank lists and both bank
            // totals.
            dto.BankmedelStart = this.GetBankmedelStart(DateTimeUtility.GetDayOfYear(dto.PeriodStart), false);
            // Sums the end balance of every bank account with no date filter. A zero sum leaves
            // mBankmedelTotaltSlut null.
            dto.BankmedelSlut = this.GetBankmedelSlut(false); 
            dto.BankmedelTotaltSaldoStart = mBankmedelTotaltStart;
            // Every amount in this class is formatted with the same ENDASTORE number format.
            dto.BankmedelTotaltStartFormatterad = FormatUtility.FormatAmountToPresentationValue(this.mBankmedelTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.BankmedelTotaltSaldoSlut =  mBankmedelTotaltSlut;
            dto.BankmedelTotaltSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(this.mBankmedelTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.TillgangTotaltSaldoStart = mTillgangarTotaltStart;
            dto.TillgangarTotaltStartFormatterad = FormatUtility.FormatAmountToPresentationValue(this.mTillgangarTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.TillgangTotaltSaldoSlut = mTillgangarTotaltSlut;
            dto.TillgangarTotaltSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(this.mTillgangarTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.SkulderTotaltSaldoStart = mSkulderTotaltStart;
            dto.SkulderTotaltStartFormatterad = FormatUtility.FormatAmountToPresentationValue(this.mSkulderTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.SkulderTotaltSaldoSlut = mSkulderTotaltSlut;
            dto.SkulderTotaltSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(this.mSkulderTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            // The nullable subtraction is lifted, so with no debts the end total is null and the
            // change is null too. Example: a start of 12000 and an end of 9000 give -3000.
            dto.SkulderForandringFormatterad = FormatUtility.FormatAmountToPresentationValue((mSkulderTotaltSlut - mSkulderTotaltStart), CommonEnums.Nummerformat.ENDASTORE);
            dto.InkomsterTotalt = mInkomsterTotal;
            dto.InkomsterTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(mInkomsterTotal, CommonEnums.Nummerformat.ENDASTORE);
            // Example: entries of -1500 and -2500 sum to -4000 in mUtgifterTotal and are stored
            // here as 4000.
            dto.UtgifterTotalt = Math.Abs(mUtgifterTotal);
            dto.UtgifterTotaltFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.UtgifterTotalt, CommonEnums.Nummerformat.ENDASTORE);
            // A+B is the opening bank balance plus income. Example: 30000 + 50000 = 80000.
            dto.SummaA_B = mBankmedelTotaltStart + mInkomsterTotal;
            dto.SummaA_B_Formaterad = FormatUtility.FormatAmountToPresentationValue(dto.SummaA_B, CommonEnums.Nummerformat.ENDASTORE);
            // C+D is the closing bank balance plus expenses. The branch is needed because a null
            // balance plus the expenses would give null. With no closing balance only the expenses
            // count, e.g. 45000. With 35000 in the bank the sum is 80000.
            if (mBankmedelTotaltSlut == null)
                dto.SummaC_D = Math.Abs(mUtgifterTotal);
            else
                dto.SummaC_D = mBankmedelTotaltSlut + Math.Abs(mUtgifterTotal);
            dto.SummaC_D_Formaterad = FormatUtility.FormatAmountToPresentationValue(dto.SummaC_D, CommonEnums.Nummerformat.ENDASTORE);
            dto.RapportTyp = Convert.ToString(mRapportTyp);
            // Both role type strings come from the Huvudman record, not from the Raltalin record.
            dto.HuvudmanTyp = dto.Huvudman.HuvudmanTyp;
            dto.RaltalinTyp = dto.Huvudman.RaltalinTyp;

            // A+B and C+D were computed from the fields before this switch. Folding assets into
            // the bank figures here therefore changes only the dto's bank totals and lists, and
            // leaves both sums as they are.
            switch (mRapportTyp)
            {
                // SlutAr and SlutRedovBlanketten mark a final report, and ArBlankett and
                // ArRedovobl mark an annual one. Any other type sets neither flag and merges
                // nothing.
                case (int)ReportType.SlutAr:
                    dto.IsSlutRapport = "X";
                    break;
                case (int)ReportType.SlutRedovBlanketten:
                    // A null asset end total on line 105 counts as 0 here, so the bank end total
                    // keeps its value.
                    dto.BankmedelTotaltSaldoStart += dto.TillgangTotaltSaldoStart;
                    dto.BankmedelTotaltStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoStart, CommonEnums.Nummerformat.ENDASTORE);
                    dto.BankmedelTotaltSaldoSlut += dto.TillgangTotaltSaldoSlut ?? 0;
                    dto.BankmedelTotaltSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoSlut, CommonEnums.Nummerformat.ENDASTORE);
                    // The asset lists are appended to the bank lists, so these two report types
                    // show bank accounts and assets in one table. The asset lists themselves are
                    // left unchanged.
                    for (int i = 0; i < dto.TillgangarStart.Count; i++)
                        dto.BankmedelStart.Add(dto.TillgangarStart[i]);
                    for (int i = 0; i < dto.TillgangarSlut.Count; i++)
                        dto.BankmedelSlut.Add(dto.TillgangarSlut[i]);
                    dto.IsSlutRapport = "X";
                    break;
                case (int)ReportType.ArBlankett:
                    dto.IsArRapport = "X";
                    break;
                case (int)ReportType.ArRedovobl:
                    dto.BankmedelTotaltSaldoStart += dto.TillgangTotaltSaldoStart;
                    dto.BankmedelTotaltStartFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoStart, CommonEnums.Nummerformat.ENDASTORE);
                    dto.BankmedelTotaltSaldoSlut += dto.TillgangTotaltSaldoSlut ?? 0;
                    dto.BankmedelTotaltSlutFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoSlut, CommonEnums.Nummerformat.ENDASTORE);
                    for (int i = 0; i < dto.TillgangarStart.Count; i++)
                        dto.BankmedelStart.Add(dto.TillgangarStart[i]);
                    for (int i = 0; i < dto.TillgangarSlut.Count; i++)
                        dto.BankmedelSlut.Add(dto.TillgangarSlut[i]);
                    dto.IsArRapport = "X";
                    break;
            }

            // Each test lowercases RaltalinTyp in the current culture. The five strings differ, so
            // at most one flag is set, and an unknown type sets none.
            if (dto.RaltalinTyp.ToLower() == "god man")
                dto.IsRaltalin = "X";
            if (dto.RaltalinTyp.ToLower() == "förälder")
                dto.IsForalder = "X";
            if (dto.RaltalinTyp.ToLower() == "förvaltare")
                dto.IsForvaltare = "X";
            if (dto.RaltalinTyp.ToLower() == "ställföreträdare")
                dto.IsStallforetradare = "X";
            if (dto.RaltalinTyp.ToLower() == "förmyndare")
                dto.IsFormyndare = "X";
            // Every report gets exactly one of IsHuvudman and IsUnderarig. Any HuvudmanTyp other
            // than "huvudman" counts as the second.
            if (dto.HuvudmanTyp.ToLower() == "huvudman")
                dto.IsHuvudman = "X";
            else
                dto.IsUnderarig = "X";

            // The logo is the most recently inserted image. With an id of 0 or less, Logotyp is
            // left unset.
            int imageId = BusinessManager.GetLastInsertedImageId();
            if (imageId > 0)
                dto.Logotyp = BusinessManager.GetLogotypeBusiness().GetById(imageId);

            return dto;
        }

        /// <summary>
        /// Builds the fuller form. On top of the year report figures it splits income and expenses
        /// by tax flag, lists the assets sold and bought, computes the value change and summary A,
        /// and places every formatted amount in Formatteringar instead of on the dto.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
        public ArRapportDto GetArBlankett(int PeriodId, int Rapporttyp)
        {
            mPeriodId = PeriodId;
            PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
            mHuvudmanId = period.HuvudmanId;
            mRapportTyp = Rapporttyp;

            ArRapportDto dto = new ArRapportDto
            {
                Huvudman = BusinessManager.GetHuvudmanBusiness().GetById(mHuvudmanId),
                Raltalin = BusinessManager.GetRaltalinBusiness().GetById(BusinessManager.GetRaltalinBusiness().GetCurrentId()),
                Inkomster = this.GetInkomster(),
                Utgifter = this.GetUtgifter(),
                OvrigaUpplysningar = BusinessManager.GetAnnualNote().GetByPeriodId(mPeriodId),
                Overformyndare = BusinessManager.GetAuthority().GetByHuvudmanId(mHuvudmanId),
                Ar = period.Ar,
                PeriodId = mPeriodId,
            };

            dto.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            dto.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();
            dto.HuvudmanId = period.HuvudmanId;
            dto.Ar = period.Ar;
            dto.Skulder = GetSkulder();
            // Must be set before GetTillgangarForsaljningsumma and GetTillgangarKopsumma below,
            // because both load the account scheme with it.
            mCurrentKontoplanId = BusinessManager.GetHuvudmanBusiness().GetAccountScheme(mHuvudmanId).Id;
            dto.InkomsterTotalt = mInkomsterTotal;
            // Each entry has one Skattepliktig value, so the true and false calls split the list
            // into two disjoint parts. Together these calls fill the four tax totals that are
            // formatted further down.
            dto.InkomsterSkattepliktiga = GetVerifikationSkattepliktiga(dto.Inkomster, true, CommonEnums.TransaktionTyp.Inkomst);
            dto.InkomsterSkattefria = GetVerifikationSkattepliktiga(dto.Inkomster, false, CommonEnums.TransaktionTyp.Inkomst);
            dto.UtgifterTotalt = Math.Abs(mUtgifterTotal);
            dto.UtgifterSkattepliktiga = GetVerifikationSkattepliktiga(dto.Utgifter, true, CommonEnums.TransaktionTyp.Utgift);
            dto.UtgifterSkattefria = GetVerifikationSkattepliktiga(dto.Utgifter, false, CommonEnums.TransaktionTyp.Utgift);
            dto.SkulderTotaltSaldoStart = mSkulderTotaltStart;
            dto.SkulderTotaltSaldoSlut = mSkulderTotaltSlut;
            dto.BankmedelStart = GetBankmedelStart(DateTimeUtility.GetDayOfYear(dto.PeriodStart), false);
            dto.BankmedelSlut = GetBankmedelSlut(false);
            // Read only after the two bank calls above, which reset and refill these fields.
            dto.BankmedelTotaltSaldoStart = mBankmedelTotaltStart;
            dto.BankmedelTotaltSaldoSlut = mBankmedelTotaltSlut;
            dto.TillgangarStart = GetTillgangarStart(DateTimeUtility.GetDayOfYear(dto.PeriodStart));
            dto.TillgangarSlut = GetTillgangarSlut();
            dto.TillgangTotaltSaldoStart = mTillgangarTotaltStart;
            dto.TillgangTotaltSaldoSlut = mTillgangarTotaltSlut;
            // Two separate queries to the asset business object: one for the assets sold during
            // the period and one for the assets bought.
            dto.TillgangarSaldaUnderPerioden = BusinessManager.GetTillgangar(mPeriodId).GetSaldaUnderPerioden(CommonEnums.Nummerformat.ENDASTORE);
            dto.TillgangarKoptaUnderPerioden = BusinessManager.GetTillgangar(mPeriodId).GetKoptaUnderPerioden(CommonEnums.Nummerformat.ENDASTORE);
            // Sales come from income entries whose names match an income category with Kod 2, and
            // purchases from expense entries matching an expense category with Kod 1. Math.Abs
            // makes both positive.
            dto.SummaTillgangarForsaljning = Math.Abs(GetTillgangarForsaljningsumma(dto.Inkomster));
            dto.SummaTillgangarKop = Math.Abs(GetTillgangarKopsumma(dto.Utgifter));
            // Previous-period total: assets at start plus bank at start, e.g. 20000 + 30000 =
            // 50000.
            dto.TillgangarForgaende = mTillgangarTotaltStart + mBankmedelTotaltStart;
            dto.SummaTillgangarExklFastigheterSlut = mTillgangarExklFastigheterTotaltSlut;
            // The value change is the start minus the end of non-property assets, e.g. 20000 -
            // 18000 = 2000. With no positive end balances the end total is null, and the change is
            // set to 0 instead of null.
            if (dto.SummaTillgangarExklFastigheterSlut != null)
                dto.SummaVardeforandringar = mTillgangarExklFastigheterTotaltStart - dto.SummaTillgangarExklFastigheterSlut;
            else
                dto.SummaVardeforandringar = 0;
            // Keeps the sum from turning null when there are no assets at the end. A null bank
            // end total counts as 0 when assets exist.
            if (mTillgangarTotaltSlut != null)
                dto.SummaBankmedelTillgangarTotalt = (mBankmedelTotaltSlut ?? 0) + mTillgangarTotaltSlut;
            else
                dto.SummaBankmedelTillgangarTotalt = mBankmedelTotaltSlut;
            // Copied unchanged, so the figure including value change equals the plain
            // bank-plus-assets total.
            dto.SummaBankmedelTillgangarInklVardeforandring = dto.SummaBankmedelTillgangarTotalt;
            // Property end minus property start, e.g. 400000 - 350000 = 50000. The result is null
            // when no property has a positive end balance.
            dto.DiffFastigheter = mFastigheterTotaltSlut - mFastigheterTotaltStart;
            // Non-property end total minus the value change, e.g. 18000 - 2000 = 16000. The result
            // is null when the end total is null.
            dto.DiffTillgangarExklFastigheter = mTillgangarExklFastigheterTotaltSlut - dto.SummaVardeforandringar;
            dto.SummaA_B = mBankmedelTotaltStart + mInkomsterTotal;
            if (mBankmedelTotaltSlut == null)
                dto.SummaC_D = Math.Abs(mUtgifterTotal);
            else
                dto.SummaC_D = mBankmedelTotaltSlut + Math.Abs(mUtgifterTotal);

            // A new summary object holds the formatted strings. The type switch below overwrites
            // its two bank strings for the merged report types.
            dto.Formatteringar = new ArRapportSummeringarDto();
            dto.Formatteringar.BankmedelSummaStart = FormatUtility.FormatAmountToPresentationValue(mBankmedelTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.BankmedelSummaSlut = FormatUtility.FormatAmountToPresentationValue(mBankmedelTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SummaBankmedelTillgangar = FormatUtility.FormatAmountToPresentationValue(dto.SummaBankmedelTillgangarTotalt, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SummaBankmedelTillgangarInklVardeforandring = FormatUtility.FormatAmountToPresentationValue(dto.SummaBankmedelTillgangarInklVardeforandring, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaStart = FormatUtility.FormatAmountToPresentationValue(mTillgangarTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaSlut = FormatUtility.FormatAmountToPresentationValue(mTillgangarTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarForgaendePeriod = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarForgaende, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaForsaljning = FormatUtility.FormatAmountToPresentationValue(dto.SummaTillgangarForsaljning, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaKop = FormatUtility.FormatAmountToPresentationValue(dto.SummaTillgangarKop, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaVardeforandring = FormatUtility.FormatAmountToPresentationValue(dto.SummaVardeforandringar, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaExklFastigheterStart = FormatUtility.FormatAmountToPresentationValue(mTillgangarExklFastigheterTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaExklFastigheterSlut = FormatUtility.FormatAmountToPresentationValue(mTillgangarExklFastigheterTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarDiffExklFastigheter = FormatUtility.FormatAmountToPresentationValue(dto.DiffTillgangarExklFastigheter, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.FastigheterSummaStart = FormatUtility.FormatAmountToPresentationValue(mFastigheterTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.FastigheterSummaSlut = FormatUtility.FormatAmountToPresentationValue(mFastigheterTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.FastigheterDiff = FormatUtility.FormatAmountToPresentationValue(dto.DiffFastigheter, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SkulderSummaStart = FormatUtility.FormatAmountToPresentationValue(mSkulderTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SkulderSummaSlut = FormatUtility.FormatAmountToPresentationValue(mSkulderTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SkulderForandring = FormatUtility.FormatAmountToPresentationValue(mSkulderTotaltSlut - mSkulderTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.InkomsterSumma = FormatUtility.FormatAmountToPresentationValue(mInkomsterTotal, CommonEnums.Nummerformat.ENDASTORE);
            // These tax totals are nonzero only because the GetVerifikationSkattepliktiga calls
            // above have run.
            dto.Formatteringar.InkomsterSkattepliktiga = FormatUtility.FormatAmountToPresentationValue(mInkomsterSkattepliktigaTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.InkomsterEjSkattepliktiga = FormatUtility.FormatAmountToPresentationValue(mInkomsterEjSkattepliktigaTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.UtgifterSumma = FormatUtility.FormatAmountToPresentationValue(dto.UtgifterTotalt, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.UtgifterSkattepliktigaSumma = FormatUtility.FormatAmountToPresentationValue(mUtgifterSkattepliktigaTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.UtgifterEjSkattepliktigaSumma = FormatUtility.FormatAmountToPresentationValue(mUtgifterEjSkattepliktigaTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SummaAochB = FormatUtility.FormatAmountToPresentationValue(dto.SummaA_B, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SummaCochD = FormatUtility.FormatAmountToPresentationValue(dto.SummaC_D, CommonEnums.Nummerformat.ENDASTORE);
            // Gain or loss on sold assets is the sale sum minus their start balances. Example:
            // 12000 - 10000 = 2000, or -2000 if they sold for 8000.
            dto.Formatteringar.ForsaljningVinstForlust = FormatUtility.FormatAmountToPresentationValue(GetTillgangarVinstForlust(dto.TillgangarSaldaUnderPerioden, dto.SummaTillgangarForsaljning), CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSaldaVardePeriodStart = FormatUtility.FormatAmountToPresentationValue(GetTillgangarIngaendeVardet(dto.TillgangarSaldaUnderPerioden), CommonEnums.Nummerformat.ENDASTORE);

            if (dto.SummaVardeforandringar == null)
            {
                dto.Formatteringar.VardeforandringPositiv = "-";
                dto.Formatteringar.VardeforandringNegativ = "-";
            }
            // A positive change goes in the positive box and a dash in the negative box, and the
            // reverse for a negative change. A change of exactly 0 matches none of these blocks,
            // so both boxes keep the summary object's initial values.
            if (dto.SummaVardeforandringar > 0 && dto.SummaVardeforandringar != null)
            {
                dto.Formatteringar.VardeforandringNegativ = "-";
                // The positive or negative box receives the formatted value change.
                dto.Formatteringar.VardeforandringPositiv = dto.Formatteringar.TillgangarSummaVardeforandring;
            }
            if (dto.SummaVardeforandringar < 0 && dto.SummaVardeforandringar != null)
            {
                dto.Formatteringar.VardeforandringPositiv = "-";
                dto.Formatteringar.VardeforandringNegativ = dto.Formatteringar.TillgangarSummaVardeforandring;
            }

            // Summary A = income + assets at start + bank at start - |expenses| + purchases -
            // sales. Example: 50000 + 20000 + 30000 - 40000 + 5000 - 8000 = 57000.
            dto.Formatteringar.SummaSammanstallningA = FormatUtility.FormatAmountToPresentationValue(BeraknaSammanstallningA(dto.SummaTillgangarKop, dto.SummaTillgangarForsaljning), CommonEnums.Nummerformat.ENDASTORE);

            dto.RapportTyp = Convert.ToString(mRapportTyp);
            dto.HuvudmanTyp = dto.Huvudman.HuvudmanTyp;
            dto.RaltalinTyp = dto.Huvudman.RaltalinTyp;

            // The same type switch as in the year report, except that the merged bank totals are
            // reformatted into Formatteringar.
            switch(mRapportTyp)
            {
                case (int)ReportType.SlutAr:
                    dto.IsSlutRapport = "X";
                    break;
                case (int)ReportType.SlutRedovBlanketten:
                    dto.BankmedelTotaltSaldoStart += dto.TillgangTotaltSaldoStart;
                    dto.Formatteringar.BankmedelSummaStart = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoStart, CommonEnums.Nummerformat.ENDASTORE);
                    // When the bank end total itself is null, the addition stays null, so a period
                    // with assets but no bank balance ends with no merged bank end total.
                    dto.BankmedelTotaltSaldoSlut += dto.TillgangTotaltSaldoSlut ?? 0;
                    dto.Formatteringar.BankmedelSummaSlut = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoSlut, CommonEnums.Nummerformat.ENDASTORE);
                    for (int i = 0; i < dto.TillgangarStart.Count; i++)
                        dto.BankmedelStart.Add(dto.TillgangarStart[i]);
                    for (int i = 0; i < dto.TillgangarSlut.Count; i++)
                        dto.BankmedelSlut.Add(dto.TillgangarSlut[i]);
                    dto.IsSlutRapport = "X";
                    break;
                case (int)ReportType.ArBlankett:
                    dto.IsArRapport = "X";
                    break;
                case (int)ReportType.ArRedovobl:
                    dto.BankmedelTotaltSaldoStart += dto.TillgangTotaltSaldoStart;
                    dto.Formatteringar.BankmedelSummaStart = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoStart, CommonEnums.Nummerformat.ENDASTORE);
                    dto.BankmedelTotaltSaldoSlut += dto.TillgangTotaltSaldoSlut ?? 0;
                    dto.Formatteringar.BankmedelSummaSlut = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoSlut, CommonEnums.Nummerformat.ENDASTORE);
                    for (int i = 0; i < dto.TillgangarStart.Count; i++)
                        dto.BankmedelStart.Add(dto.TillgangarStart[i]);
                    for (int i = 0; i < dto.TillgangarSlut.Count; i++)
                        dto.BankmedelSlut.Add(dto.TillgangarSlut[i]);
                    dto.IsArRapport = "X";
                    break;
            }

            if (dto.RaltalinTyp.ToLower() == "god man")
                dto.IsRaltalin = "X";
            if (dto.RaltalinTyp.ToLower() == "förälder")
                dto.IsForalder = "X";
            if (dto.RaltalinTyp.ToLower() == "förvaltare")
                dto.IsForvaltare = "X";
            if (dto.RaltalinTyp.ToLower() == "ställföreträdare")
                dto.IsStallforetradare = "X";
            if (dto.RaltalinTyp.ToLower() == "förmyndare")
                dto.IsFormyndare = "X";
            if (dto.HuvudmanTyp.ToLower() == "huvudman")
                dto.IsHuvudman = "X";
            else
                dto.IsUnderarig = "X";

            int imageId = BusinessManager.GetLastInsertedImageId();
            if (imageId > 0)
                dto.Logotyp = BusinessManager.GetLogotypeBusiness().GetById(imageId);

            return dto;
        }

        /// <summary>
        /// Same as GetArBlankett, except that the bank start and end lists also hold the
        /// not-disposable accounts with names prefixed by "* ". Those accounts are listed but never
        /// added to the bank totals.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
        public ArRapportDto GetArBlankettV2(int PeriodId, int Rapporttyp)
        {
            mPeriodId = PeriodId;
            PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
            mHuvudmanId = period.HuvudmanId;
            mRapportTyp = Rapporttyp;

            ArRapportDto dto = new ArRapportDto
            {
                Huvudman = BusinessManager.GetHuvudmanBusiness().GetById(mHuvudmanId),
                Raltalin = BusinessManager.GetRaltalinBusiness().GetById(BusinessManager.GetRaltalinBusiness().GetCurrentId()),
                Inkomster = this.GetInkomster(),
                Utgifter = this.GetUtgifter(),
                OvrigaUpplysningar = BusinessManager.GetAnnualNote().GetByPeriodId(mPeriodId),
                Overformyndare = BusinessManager.GetAuthority().GetByHuvudmanId(mHuvudmanId),
                Ar = period.Ar,
                PeriodId = mPeriodId,
            };

            dto.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            dto.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();
            dto.HuvudmanId = period.HuvudmanId;
            dto.Ar = period.Ar;
            dto.Skulder = GetSkulder();
            mCurrentKontoplanId = BusinessManager.GetHuvudmanBusiness().GetAccountScheme(mHuvudmanId).Id;
            dto.InkomsterTotalt = mInkomsterTotal;
            dto.InkomsterSkattepliktiga = GetVerifikationSkattepliktiga(dto.Inkomster, true, CommonEnums.TransaktionTyp.Inkomst);
            dto.InkomsterSkattefria = GetVerifikationSkattepliktiga(dto.Inkomster, false, CommonEnums.TransaktionTyp.Inkomst);
            dto.UtgifterTotalt = Math.Abs(mUtgifterTotal);
            dto.UtgifterSkattepliktiga = GetVerifikationSkattepliktiga(dto.Utgifter, true, CommonEnums.TransaktionTyp.Utgift);
            dto.UtgifterSkattefria = GetVerifikationSkattepliktiga(dto.Utgifter, false, CommonEnums.TransaktionTyp.Utgift);
            dto.SkulderTotaltSaldoStart = mSkulderTotaltStart;
            dto.SkulderTotaltSaldoSlut = mSkulderTotaltSlut;
            // With true, the not-disposable accounts on the same start day are appended after the
            // regular ones.
            dto.BankmedelStart = GetBankmedelStart(DateTimeUtility.GetDayOfYear(dto.PeriodStart), true);
            dto.BankmedelSlut = GetBankmedelSlut(true);
            dto.BankmedelTotaltSaldoStart = mBankmedelTotaltStart;
            dto.BankmedelTotaltSaldoSlut = mBankmedelTotaltSlut;
            dto.TillgangarStart = GetTillgangarStart(DateTimeUtility.GetDayOfYear(dto.PeriodStart));
            dto.TillgangarSlut = GetTillgangarSlut();
            dto.TillgangTotaltSaldoStart = mTillgangarTotaltStart;
            dto.TillgangTotaltSaldoSlut = mTillgangarTotaltSlut;
            dto.TillgangarSaldaUnderPerioden = BusinessManager.GetTillgangar(mPeriodId).GetSaldaUnderPerioden(CommonEnums.Nummerformat.ENDASTORE);
            dto.TillgangarKoptaUnderPerioden = BusinessManager.GetTillgangar(mPeriodId).GetKoptaUnderPerioden(CommonEnums.Nummerformat.ENDASTORE);
            dto.SummaTillgangarForsaljning = Math.Abs(GetTillgangarForsaljningsumma(dto.Inkomster));
            dto.SummaTillgangarKop = Math.Abs(GetTillgangarKopsumma(dto.Utgifter));
            dto.TillgangarForgaende = mTillgangarTotaltStart + mBankmedelTotaltStart;
            dto.SummaTillgangarExklFastigheterSlut = mTillgangarExklFastigheterTotaltSlut;
            if (dto.SummaTillgangarExklFastigheterSlut != null)
                dto.SummaVardeforandringar = mTillgangarExklFastigheterTotaltStart - dto.SummaTillgangarExklFastigheterSlut;
            else
                dto.SummaVardeforandringar = 0;
            // The addition is lifted. If assets exist but the bank end total is null, this sum is
            // null as well.
            if (mTillgangarTotaltSlut != null)
                dto.SummaBankmedelTillgangarTotalt = mBankmedelTotaltSlut + mTillgangarTotaltSlut;
            else
                dto.SummaBankmedelTillgangarTotalt = mBankmedelTotaltSlut;
            dto.SummaBankmedelTillgangarInklVardeforandring = dto.SummaBankmedelTillgangarTotalt;
            dto.DiffFastigheter = mFastigheterTotaltSlut - mFastigheterTotaltStart;
            dto.DiffTillgangarExklFastigheter = mTillgangarExklFastigheterTotaltSlut - dto.SummaVardeforandringar;
            dto.SummaA_B = mBankmedelTotaltStart + mInkomsterTotal;
            if (mBankmedelTotaltSlut == null)
                dto.SummaC_D = Math.Abs(mUtgifterTotal);
            else
                dto.SummaC_D = mBankmedelTotaltSlut + Math.Abs(mUtgifterTotal);

            dto.Formatteringar = new ArRapportSummeringarDto();
            dto.Formatteringar.BankmedelSummaStart = FormatUtility.FormatAmountToPresentationValue(mBankmedelTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.BankmedelSummaSlut = FormatUtility.FormatAmountToPresentationValue(mBankmedelTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SummaBankmedelTillgangar = FormatUtility.FormatAmountToPresentationValue(dto.SummaBankmedelTillgangarTotalt, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SummaBankmedelTillgangarInklVardeforandring = FormatUtility.FormatAmountToPresentationValue(dto.SummaBankmedelTillgangarInklVardeforandring, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaStart = FormatUtility.FormatAmountToPresentationValue(mTillgangarTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaSlut = FormatUtility.FormatAmountToPresentationValue(mTillgangarTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarForgaendePeriod = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarForgaende, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaForsaljning = FormatUtility.FormatAmountToPresentationValue(dto.SummaTillgangarForsaljning, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaKop = FormatUtility.FormatAmountToPresentationValue(dto.SummaTillgangarKop, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaVardeforandring = FormatUtility.FormatAmountToPresentationValue(dto.SummaVardeforandringar, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaExklFastigheterStart = FormatUtility.FormatAmountToPresentationValue(mTillgangarExklFastigheterTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaExklFastigheterSlut = FormatUtility.FormatAmountToPresentationValue(mTillgangarExklFastigheterTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarDiffExklFastigheter = FormatUtility.FormatAmountToPresentationValue(dto.DiffTillgangarExklFastigheter, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.FastigheterSummaStart = FormatUtility.FormatAmountToPresentationValue(mFastigheterTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.FastigheterSummaSlut = FormatUtility.FormatAmountToPresentationValue(mFastigheterTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.FastigheterDiff = FormatUtility.FormatAmountToPresentationValue(dto.DiffFastigheter, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SkulderSummaStart = FormatUtility.FormatAmountToPresentationValue(mSkulderTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SkulderSummaSlut = FormatUtility.FormatAmountToPresentationValue(mSkulderTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SkulderForandring = FormatUtility.FormatAmountToPresentationValue(mSkulderTotaltSlut - mSkulderTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.InkomsterSumma = FormatUtility.FormatAmountToPresentationValue(mInkomsterTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.InkomsterSkattepliktiga = FormatUtility.FormatAmountToPresentationValue(mInkomsterSkattepliktigaTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.InkomsterEjSkattepliktiga = FormatUtility.FormatAmountToPresentationValue(mInkomsterEjSkattepliktigaTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.UtgifterSumma = FormatUtility.FormatAmountToPresentationValue(dto.UtgifterTotalt, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.UtgifterSkattepliktigaSumma = FormatUtility.FormatAmountToPresentationValue(mUtgifterSkattepliktigaTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.UtgifterEjSkattepliktigaSumma = FormatUtility.FormatAmountToPresentationValue(mUtgifterEjSkattepliktigaTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SummaAochB = FormatUtility.FormatAmountToPresentationValue(dto.SummaA_B, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SummaCochD = FormatUtility.FormatAmountToPresentationValue(dto.SummaC_D, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.ForsaljningVinstForlust = FormatUtility.FormatAmountToPresentationValue(GetTillgangarVinstForlust(dto.TillgangarSaldaUnderPerioden, dto.SummaTillgangarForsaljning), CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSaldaVardePeriodStart = FormatUtility.FormatAmountToPresentationValue(GetTillgangarIngaendeVardet(dto.TillgangarSaldaUnderPerioden), CommonEnums.Nummerformat.ENDASTORE);
            if (dto.SummaVardeforandringar == null)
            {
                dto.Formatteringar.VardeforandringPositiv = "-";
                dto.Formatteringar.VardeforandringNegativ = "-";
            }
            if (dto.SummaVardeforandringar > 0 && dto.SummaVardeforandringar != null)
            {
                dto.Formatteringar.VardeforandringNegativ = "-";
                dto.Formatteringar.VardeforandringPositiv = dto.Formatteringar.TillgangarSummaVardeforandring;
            }
            if (dto.SummaVardeforandringar < 0 && dto.SummaVardeforandringar != null)
            {
                dto.Formatteringar.VardeforandringPositiv = "-";
                dto.Formatteringar.VardeforandringNegativ = dto.Formatteringar.TillgangarSummaVardeforandring;
            }

            dto.Formatteringar.SummaSammanstallningA = FormatUtility.FormatAmountToPresentationValue(BeraknaSammanstallningA(dto.SummaTillgangarKop, dto.SummaTillgangarForsaljning), CommonEnums.Nummerformat.ENDASTORE);

            dto.RapportTyp = Convert.ToString(mRapportTyp);
            dto.HuvudmanTyp = dto.Huvudman.HuvudmanTyp;
            dto.RaltalinTyp = dto.Huvudman.RaltalinTyp;

            switch (mRapportTyp)
            {
                case (int)ReportType.SlutAr:
                    dto.IsSlutRapport = "X";
                    break;
                case (int)ReportType.SlutRedovBlanketten:
                    dto.BankmedelTotaltSaldoStart += dto.TillgangTotaltSaldoStart;
                    dto.Formatteringar.BankmedelSummaStart = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoStart, CommonEnums.Nummerformat.ENDASTORE);
                    dto.BankmedelTotaltSaldoSlut += dto.TillgangTotaltSaldoSlut ?? 0;
                    dto.Formatteringar.BankmedelSummaSlut = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoSlut, CommonEnums.Nummerformat.ENDASTORE);
                    for (int i = 0; i < dto.TillgangarStart.Count; i++)
                        dto.BankmedelStart.Add(dto.TillgangarStart[i]);
                    for (int i = 0; i < dto.TillgangarSlut.Count; i++)
                        dto.BankmedelSlut.Add(dto.TillgangarSlut[i]);
                    dto.IsSlutRapport = "X";
                    break;
                case (int)ReportType.ArBlankett:
                    dto.IsArRapport = "X";
                    break;
                case (int)ReportType.ArRedovobl:
                    dto.BankmedelTotaltSaldoStart += dto.TillgangTotaltSaldoStart;
                    dto.Formatteringar.BankmedelSummaStart = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoStart, CommonEnums.Nummerformat.ENDASTORE);
                    dto.BankmedelTotaltSaldoSlut += dto.TillgangTotaltSaldoSlut ?? 0;
                    dto.Formatteringar.BankmedelSummaSlut = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoSlut, CommonEnums.Nummerformat.ENDASTORE);
                    for (int i = 0; i < dto.TillgangarStart.Count; i++)
                        dto.BankmedelStart.Add(dto.TillgangarStart[i]);
                    for (int i = 0; i < dto.TillgangarSlut.Count; i++)
                        dto.BankmedelSlut.Add(dto.TillgangarSlut[i]);
                    dto.IsArRapport = "X";
                    break;
            }

            if (dto.RaltalinTyp.ToLower() == "god man")
                dto.IsRaltalin = "X";
            if (dto.RaltalinTyp.ToLower() == "förälder")
                dto.IsForalder = "X";
            if (dto.RaltalinTyp.ToLower() == "förvaltare")
                dto.IsForvaltare = "X";
            if (dto.RaltalinTyp.ToLower() == "ställföreträdare")
                dto.IsStallforetradare = "X";
            if (dto.RaltalinTyp.ToLower() == "förmyndare")
                dto.IsFormyndare = "X";
            if (dto.HuvudmanTyp.ToLower() == "huvudman")
                dto.IsHuvudman = "X";
            else
                dto.IsUnderarig = "X";

            int imageId = BusinessManager.GetLastInsertedImageId();
            if (imageId > 0)
                dto.Logotyp = BusinessManager.GetLogotypeBusiness().GetById(imageId);

            return dto;
        }

        /// <summary>
        /// Like GetArBlankett, but the not-disposable accounts get their own lists and totals. An
        /// extra asset list that includes them is also built for the start and the end of the
        /// period.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select)]
        public ArRapportDto GetArBlankettV3(int PeriodId, int Rapporttyp)
        {
            mPeriodId = PeriodId;
            PeriodDto period = BusinessManager.GetPeriodBusiness().GetById(mPeriodId);
            mHuvudmanId = period.HuvudmanId;
            mRapportTyp = Rapporttyp;

            ArRapportDto dto = new ArRapportDto
            {
                Huvudman = BusinessManager.GetHuvudmanBusiness().GetById(mHuvudmanId),
                Raltalin = BusinessManager.GetRaltalinBusiness().GetById(BusinessManager.GetRaltalinBusiness().GetCurrentId()),
                Inkomster = this.GetInkomster(),
                Utgifter = this.GetUtgifter(),
                OvrigaUpplysningar = BusinessManager.GetAnnualNote().GetByPeriodId(mPeriodId),
                Overformyndare = BusinessManager.GetAuthority().GetByHuvudmanId(mHuvudmanId),
                Ar = period.Ar,
                PeriodId = mPeriodId,
            };

            dto.PeriodStart = period.PeriodStartDatum.ToShortDateString();
            dto.PeriodSlut = period.PeriodSlutDatum.ToShortDateString();
            dto.HuvudmanId = period.HuvudmanId;
            dto.Ar = period.Ar;
            dto.Skulder = GetSkulder();
            mCurrentKontoplanId = BusinessManager.GetHuvudmanBusiness().GetAccountScheme(mHuvudmanId).Id;
            dto.InkomsterTotalt = mInkomsterTotal;
            dto.InkomsterSkattepliktiga = GetVerifikationSkattepliktiga(dto.Inkomster, true, CommonEnums.TransaktionTyp.Inkomst);
            dto.InkomsterSkattefria = GetVerifikationSkattepliktiga(dto.Inkomster, false, CommonEnums.TransaktionTyp.Inkomst);
            dto.UtgifterTotalt = Math.Abs(mUtgifterTotal);
            dto.UtgifterSkattepliktiga = GetVerifikationSkattepliktiga(dto.Utgifter, true, CommonEnums.TransaktionTyp.Utgift);
            dto.UtgifterSkattefria = GetVerifikationSkattepliktiga(dto.Utgifter, false, CommonEnums.TransaktionTyp.Utgift);
            dto.SkulderTotaltSaldoStart = mSkulderTotaltStart;
            dto.SkulderTotaltSaldoSlut = mSkulderTotaltSlut;
            // With false these are the plain bank lists. The true calls that follow reset and
            // recompute the same bank totals from the same regular accounts, so the totals do not
            // change.
            dto.BankmedelStart = GetBankmedelStart(DateTimeUtility.GetDayOfYear(dto.PeriodStart), false);
            dto.BankmedelSlut = GetBankmedelSlut(false);
            // These lists hold the regular bank accounts followed by the "* "-prefixed
            // not-disposable ones, so their contents overlap the plain lists above.
            dto.BankmedelEjDisponeradeStart = GetBankmedelStart(DateTimeUtility.GetDayOfYear(dto.PeriodStart), true);
            dto.BankmedelEjDisponeradeSlut = GetBankmedelSlut(true);
            // Must run before the not-disposable totals are copied just below, because it is what
            // fills them.
            dto.BankmedelEjDisponerade = GetBankmedelEjDisponerade();
            dto.BankmedelTotaltSaldoStart = mBankmedelTotaltStart;
            dto.BankmedelTotaltSaldoSlut = mBankmedelTotaltSlut;
            dto.BankmedelEjDisponeradTotaltSaldoStart = mBankmedelEjDisponeradTotaltStart;
            dto.BankmedelEjDisponeradTotaltSaldoSlut = mBankmedelEjDisponeradTotaltSlut;
            dto.TillgangarStart = GetTillgangarStart(DateTimeUtility.GetDayOfYear(dto.PeriodStart));
            dto.TillgangarSlut = GetTillgangarSlut();
            dto.TillgangTotaltSaldoStart = mTillgangarTotaltStart;
            dto.TillgangTotaltSaldoSlut = mTillgangarTotaltSlut;            
            dto.TillgangarSaldaUnderPerioden = BusinessManager.GetTillgangar(mPeriodId).GetSaldaUnderPerioden(CommonEnums.Nummerformat.ENDASTORE);
            dto.TillgangarKoptaUnderPerioden = BusinessManager.GetTillgangar(mPeriodId).GetKoptaUnderPerioden(CommonEnums.Nummerformat.ENDASTORE);
            dto.SummaTillgangarForsaljning = Math.Abs(GetTillgangarForsaljningsumma(dto.Inkomster));
            dto.SummaTillgangarKop = Math.Abs(GetTillgangarKopsumma(dto.Utgifter));
            dto.TillgangarForgaende = mTillgangarTotaltStart + mBankmedelTotaltStart;
            dto.SummaTillgangarExklFastigheterSlut = mTillgangarExklFastigheterTotaltSlut;            
            if (dto.SummaTillgangarExklFastigheterSlut != null)
                dto.SummaVardeforandringar = mTillgangarExklFastigheterTotaltStart - dto.SummaTillgangarExklFastigheterSlut;
            else
                dto.SummaVardeforandringar = 0;
            if (mTillgangarTotaltSlut != null)
                dto.SummaBankmedelTillgangarTotalt = mBankmedelTotaltSlut + mTillgangarTotaltSlut;
            else
                dto.SummaBankmedelTillgangarTotalt = mBankmedelTotaltSlut;
            dto.SummaBankmedelTillgangarInklVardeforandring = dto.SummaBankmedelTillgangarTotalt;
            BusinessManager.GetBankmedelEjDisponerade(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);            
            // The start list takes assets and not-disposable accounts whose start date falls on
            // the period's day of year. The end list takes all of both with no balance filter.
            dto.TillgangarInklBankmedelEjDisponeradeStart = GetTillgangarInklBankmedelEjDisponeradeStart(DateTimeUtility.GetDayOfYear(dto.PeriodStart));
            dto.TillgangarInklBankmedelEjDisponeradeSlut = GetTillgangarInklBankmedelEjDisponeradeSlut();
            dto.DiffFastigheter = mFastigheterTotaltSlut - mFastigheterTotaltStart;
            dto.DiffTillgangarExklFastigheter = mTillgangarExklFastigheterTotaltSlut - dto.SummaVardeforandringar;
            dto.SummaA_B = mBankmedelTotaltStart + mInkomsterTotal;
            if (mBankmedelTotaltSlut == null)
                dto.SummaC_D = Math.Abs(mUtgifterTotal);
            else
                dto.SummaC_D = mBankmedelTotaltSlut + Math.Abs(mUtgifterTotal);                        

            dto.Formatteringar = new ArRapportSummeringarDto();
            dto.Formatteringar.BankmedelSummaStart = FormatUtility.FormatAmountToPresentationValue(mBankmedelTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.BankmedelSummaSlut = FormatUtility.FormatAmountToPresentationValue(mBankmedelTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            // The not-disposable totals are formatted next to the bank totals but are never part
            // of them, nor of A+B or C+D.
            dto.Formatteringar.BankmedelEjDisponeradeSummaStart = FormatUtility.FormatAmountToPresentationValue(mBankmedelEjDisponeradTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.BankmedelEjDisponeradeSummaSlut = FormatUtility.FormatAmountToPresentationValue(mBankmedelEjDisponeradTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SummaBankmedelTillgangar = FormatUtility.FormatAmountToPresentationValue(dto.SummaBankmedelTillgangarTotalt, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SummaBankmedelTillgangarInklVardeforandring = FormatUtility.FormatAmountToPresentationValue(dto.SummaBankmedelTillgangarInklVardeforandring, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaStart = FormatUtility.FormatAmountToPresentationValue(mTillgangarTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaSlut = FormatUtility.FormatAmountToPresentationValue(mTillgangarTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);

            dto.Formatteringar.TillgangarForgaendePeriod = FormatUtility.FormatAmountToPresentationValue(dto.TillgangarForgaende, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaForsaljning = FormatUtility.FormatAmountToPresentationValue(dto.SummaTillgangarForsaljning, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaKop = FormatUtility.FormatAmountToPresentationValue(dto.SummaTillgangarKop, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaVardeforandring = FormatUtility.FormatAmountToPresentationValue(dto.SummaVardeforandringar, CommonEnums.Nummerformat.ENDASTORE);

            dto.Formatteringar.TillgangarSummaExklFastigheterStart = FormatUtility.FormatAmountToPresentationValue(mTillgangarExklFastigheterTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSummaExklFastigheterSlut = FormatUtility.FormatAmountToPresentationValue(mTillgangarExklFastigheterTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarDiffExklFastigheter = FormatUtility.FormatAmountToPresentationValue(dto.DiffTillgangarExklFastigheter, CommonEnums.Nummerformat.ENDASTORE);

            // Combined start figure: the not-disposable start total plus the asset start total,
            // e.g. 4000 + 20000 = 24000.
            dto.Formatteringar.TillgangarInklBankmedelEjDisponeradeTotaltStart = FormatUtility.FormatAmountToPresentationValue((dto.BankmedelEjDisponeradTotaltSaldoStart + dto.TillgangTotaltSaldoStart), CommonEnums.Nummerformat.ENDASTORE);
            // A null asset end total is set to 0 on the dto so that the combined end sum is not
            // null. The dto then carries 0 instead of null to its consumers.
            if (dto.TillgangTotaltSaldoSlut == null)
                dto.TillgangTotaltSaldoSlut = 0;
            dto.Formatteringar.TillgangarInklBankmedelEjDisponeradeTotaltSlut = FormatUtility.FormatAmountToPresentationValue((dto.BankmedelEjDisponeradTotaltSaldoSlut + dto.TillgangTotaltSaldoSlut), CommonEnums.Nummerformat.ENDASTORE);

            dto.Formatteringar.FastigheterSummaStart = FormatUtility.FormatAmountToPresentationValue(mFastigheterTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.FastigheterSummaSlut = FormatUtility.FormatAmountToPresentationValue(mFastigheterTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.FastigheterDiff = FormatUtility.FormatAmountToPresentationValue(dto.DiffFastigheter, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SkulderSummaStart = FormatUtility.FormatAmountToPresentationValue(mSkulderTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SkulderSummaSlut = FormatUtility.FormatAmountToPresentationValue(mSkulderTotaltSlut, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SkulderForandring = FormatUtility.FormatAmountToPresentationValue(mSkulderTotaltSlut - mSkulderTotaltStart, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.InkomsterSumma = FormatUtility.FormatAmountToPresentationValue(mInkomsterTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.InkomsterSkattepliktiga = FormatUtility.FormatAmountToPresentationValue(mInkomsterSkattepliktigaTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.InkomsterEjSkattepliktiga = FormatUtility.FormatAmountToPresentationValue(mInkomsterEjSkattepliktigaTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.UtgifterSumma = FormatUtility.FormatAmountToPresentationValue(dto.UtgifterTotalt, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.UtgifterSkattepliktigaSumma = FormatUtility.FormatAmountToPresentationValue(mUtgifterSkattepliktigaTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.UtgifterEjSkattepliktigaSumma = FormatUtility.FormatAmountToPresentationValue(mUtgifterEjSkattepliktigaTotal, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SummaAochB = FormatUtility.FormatAmountToPresentationValue(dto.SummaA_B, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.SummaCochD = FormatUtility.FormatAmountToPresentationValue(dto.SummaC_D, CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.ForsaljningVinstForlust = FormatUtility.FormatAmountToPresentationValue(GetTillgangarVinstForlust(dto.TillgangarSaldaUnderPerioden, dto.SummaTillgangarForsaljning), CommonEnums.Nummerformat.ENDASTORE);
            dto.Formatteringar.TillgangarSaldaVardePeriodStart = FormatUtility.FormatAmountToPresentationValue(GetTillgangarIngaendeVardet(dto.TillgangarSaldaUnderPerioden), CommonEnums.Nummerformat.ENDASTORE);
            if (dto.SummaVardeforandringar == null)
            {
                dto.Formatteringar.VardeforandringPositiv = "-";
                dto.Formatteringar.VardeforandringNegativ = "-";
            }
            if (dto.SummaVardeforandringar > 0 && dto.SummaVardeforandringar != null)
            {
                dto.Formatteringar.VardeforandringNegativ = "-";
                dto.Formatteringar.VardeforandringPositiv = dto.Formatteringar.TillgangarSummaVardeforandring;
            }
            if (dto.SummaVardeforandringar < 0 && dto.SummaVardeforandringar != null)
            {
                dto.Formatteringar.VardeforandringPositiv = "-";
                dto.Formatteringar.VardeforandringNegativ = dto.Formatteringar.TillgangarSummaVardeforandring;
            }

            dto.Formatteringar.SummaSammanstallningA = FormatUtility.FormatAmountToPresentationValue(BeraknaSammanstallningA(dto.SummaTillgangarKop, dto.SummaTillgangarForsaljning), CommonEnums.Nummerformat.ENDASTORE);

            dto.RapportTyp = Convert.ToString(mRapportTyp);
            dto.HuvudmanTyp = dto.Huvudman.HuvudmanTyp;
            dto.RaltalinTyp = dto.Huvudman.RaltalinTyp;

            switch (mRapportTyp)
            {
                case (int)ReportType.SlutAr:
                    dto.IsSlutRapport = "X";
                    break;
                case (int)ReportType.SlutRedovBlanketten:
                    dto.BankmedelTotaltSaldoStart += dto.TillgangTotaltSaldoStart;
                    dto.Formatteringar.BankmedelSummaStart = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoStart, CommonEnums.Nummerformat.ENDASTORE);
                    // No ?? 0 is needed here because the dto's asset end total was set to 0 above
                    // if it was null.
                    dto.BankmedelTotaltSaldoSlut += dto.TillgangTotaltSaldoSlut;
                    dto.Formatteringar.BankmedelSummaSlut = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoSlut, CommonEnums.Nummerformat.ENDASTORE);
                    for (int i = 0; i < dto.TillgangarStart.Count; i++)
                        dto.BankmedelStart.Add(dto.TillgangarStart[i]);
                    for (int i = 0; i < dto.TillgangarSlut.Count; i++)
                        dto.BankmedelSlut.Add(dto.TillgangarSlut[i]);
                    dto.IsSlutRapport = "X";
                    break;
                case (int)ReportType.ArBlankett:
                    dto.IsArRapport = "X";
                    break;
                case (int)ReportType.ArRedovobl:
                    dto.BankmedelTotaltSaldoStart += dto.TillgangTotaltSaldoStart;
                    dto.Formatteringar.BankmedelSummaStart = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoStart, CommonEnums.Nummerformat.ENDASTORE);
                    dto.BankmedelTotaltSaldoSlut += dto.TillgangTotaltSaldoSlut;
                    dto.Formatteringar.BankmedelSummaSlut = FormatUtility.FormatAmountToPresentationValue(dto.BankmedelTotaltSaldoSlut, CommonEnums.Nummerformat.ENDASTORE);
                    for (int i = 0; i < dto.TillgangarStart.Count; i++)
                        dto.BankmedelStart.Add(dto.TillgangarStart[i]);
                    for (int i = 0; i < dto.TillgangarSlut.Count; i++)
                        dto.BankmedelSlut.Add(dto.TillgangarSlut[i]);
                    dto.IsArRapport = "X";
                    break;
            }

            if (dto.RaltalinTyp.ToLower() == "god man")
                dto.IsRaltalin = "X";
            if (dto.RaltalinTyp.ToLower() == "förälder")
                dto.IsForalder = "X";
            if (dto.RaltalinTyp.ToLower() == "förvaltare")
                dto.IsForvaltare = "X";
            if (dto.RaltalinTyp.ToLower() == "ställföreträdare")
                dto.IsStallforetradare = "X";
            if (dto.RaltalinTyp.ToLower() == "förmyndare")
                dto.IsFormyndare = "X";
            if (dto.HuvudmanTyp.ToLower() == "huvudman")
                dto.IsHuvudman = "X";
            else
                dto.IsUnderarig = "X";

            int imageId = BusinessManager.GetLastInsertedImageId();
            if (imageId > 0)
                dto.Logotyp = BusinessManager.GetLogotypeBusiness().GetById(imageId);

            return dto;
        }

        /// <summary>
        /// Lists bank accounts whose start-balance date falls on day pStartday of a year and sums
        /// their start balances into mBankmedelTotaltStart. Example: accounts dated day 1 with
        /// 10000 and 5000 plus one dated day 32 give a list of two and a total of 15000. With
        /// pEjDisponerade, the not-disposable accounts on the same day are appended with a "* "
        /// prefix and left out of the total.
        /// </summary>
        private List<KontoDto> GetBankmedelStart(int pStartday, bool pEjDisponerade)
        {
            // Reset first, so the two calls in GetArBlankettV3 each produce the same total and do
            // not double it.
            mBankmedelTotaltStart = 0;

            List<KontoDto> bankmedel = BusinessManager.GetBankmedel(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);
            List<KontoDto> bankmedelLista = new List<KontoDto>();
            foreach (KontoDto dto in bankmedel)
            {
                // Only the day of year is compared, so a start date in a different year on the
                // same day still matches.
                if (dto.DatumStartSaldo.DayOfYear != pStartday)
                    continue;

                mBankmedelTotaltStart += dto.StartSaldo;
                bankmedelLista.Add(dto);
            }

            if (pEjDisponerade)
            {
                bankmedel = BusinessManager.GetBankmedelEjDisponerade(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);
                foreach (KontoDto dto in bankmedel)
                {
                    if (dto.DatumStartSaldo.DayOfYear != pStartday)
                        continue;

                    // The prefix is written into the Namn of the object that GetAll returned.
                    dto.Namn = "* " + dto.Namn;
                    bankmedelLista.Add(dto);
                }
            }

            return bankmedelLista;
        }

        /// <summary>
        /// Sums the start balances of the given accounts. An empty list gives 0.
        /// </summary>
        private long GetTillgangarIngaendeVardet(List<KontoDto> dto)
        {
            long vardet = 0;
            foreach (KontoDto kDto in dto)
            {
                vardet += kDto.StartSaldo;
            }
            return vardet;
        }

        /// <summary>
        /// Positive means the assets sold for more than their starting value, negative means less.
        /// </summary>
        private long GetTillgangarVinstForlust(List<KontoDto> dto, long forsaljningSumma)
        {
            long vardet = forsaljningSumma - GetTillgangarIngaendeVardet(dto);
            return vardet;
        }

        /// <summary>
        /// Adds pVardeOkning and subtracts pVardeMinskning on top of the period flow, and a missing
        /// increase counts as 0. It reads mInkomsterTotal, mTillgangarTotaltStart,
        /// mBankmedelTotaltStart and mUtgifterTotal, so it must run after the helpers that fill
        /// those fields.
        /// </summary>
        private long BeraknaSammanstallningA(long? pVardeOkning, long? pVardeMinskning)
        {
            if (!pVardeOkning.HasValue)
                pVardeOkning = 0;

            long result = mInkomsterTotal + mTillgangarTotaltStart + mBankmedelTotaltStart;
            result -= Math.Abs(mUtgifterTotal);
            result += pVardeOkning.Value;
            result -= pVardeMinskning.Value;
            return result;
        }

        /// <summary>
        /// Sums the end balance of every bank account into mBankmedelTotaltSlut with no date
        /// filter, then sets the total back to null if the sum is 0. With pEjDisponerade, the
        /// not-disposable accounts are appended with a "* " prefix and not counted. Example: end
        /// balances of 8000 and -8000 sum to 0, so the total is null although two accounts are
        /// listed.
        /// </summary>
        private List<KontoDto> GetBankmedelSlut(bool pEjDisponerade)
        {
            List<KontoDto> bankmedel = BusinessManager.GetBankmedel(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);
            List<KontoDto> bankmedelLista = new List<KontoDto>();

            if (mBankmedelTotaltSlut == null)
                mBankmedelTotaltSlut = 0;

            // Starting from 0 each time keeps repeated calls from adding to an earlier sum, and
            // avoids the null that nullable addition would carry.
            mBankmedelTotaltSlut = 0;
            foreach (KontoDto dto in bankmedel)
            {
                mBankmedelTotaltSlut = mBankmedelTotaltSlut + dto.SlutSaldo;
                bankmedelLista.Add(dto);
            }

            // From here on, null stands for a zero balance, and the report methods' null checks
            // and ?? 0 depend on that.
            if (mBankmedelTotaltSlut == 0)
                mBankmedelTotaltSlut = null;

            if (pEjDisponerade)
            {
                bankmedel = BusinessManager.GetBankmedelEjDisponerade(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);
                foreach (KontoDto dto in bankmedel)
                {
                    dto.Namn = "* " + dto.Namn;
                    bankmedelLista.Add(dto);
                }
            }

            return bankmedelLista;
        }

        /// <summary>
        /// Lists all not-disposable accounts with no date filter. Their end balances go into a
        /// nullable total and their start balances into a plain one. Neither total is reset, so
        /// both add to whatever the fields already hold, and a zero end total stays 0 instead of
        /// becoming null. Example: starts of 3000 and 1000 with ends of 3500 and 500 give 4000 for
        /// each total.
        /// </summary>
        private List<KontoDto> GetBankmedelEjDisponerade()
        {
            List<KontoDto> bankmedel = BusinessManager.GetBankmedelEjDisponerade(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);
            List<KontoDto> bankmedelLista = new List<KontoDto>();

            // Nullable addition onto null stays null, so the end total is set to 0 before the
            // loop.
            if (mBankmedelEjDisponeradTotaltSlut == null)
                mBankmedelEjDisponeradTotaltSlut = 0;

            foreach (KontoDto dto in bankmedel)
            {
                mBankmedelEjDisponeradTotaltSlut = mBankmedelEjDisponeradTotaltSlut + dto.SlutSaldo;
                mBankmedelEjDisponeradTotaltStart += dto.StartSaldo;
                bankmedelLista.Add(dto);
            }
       
            return bankmedelLista;
        }

        /// <summary>
        /// Returns the assets and not-disposable accounts whose start date matches pStartday, in
        /// that order. It changes no total and adds no name prefix.
        /// </summary>
        private List<KontoDto> GetTillgangarInklBankmedelEjDisponeradeStart(int pStartday)
        {           
            List<KontoDto> tillgangar = BusinessManager.GetTillgangar(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);
            List<KontoDto> tillgangarLista = new List<KontoDto>();

            foreach (KontoDto dto in tillgangar)
            {
                if (dto.DatumStartSaldo.DayOfYear != pStartday)
                    continue;

                tillgangarLista.Add(dto);               
            }
            tillgangar = BusinessManager.GetBankmedelEjDisponerade(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);
            
            foreach (KontoDto dto in tillgangar)
            {
                if (dto.DatumStartSaldo.DayOfYear != pStartday)
                    continue;

                tillgangarLista.Add(dto);
            }

            return tillgangarLista;
        }

        /// <summary>
        /// Returns every asset and every not-disposable account with no date or balance filter, and
        /// changes no total.
        /// </summary>
        private List<KontoDto> GetTillgangarInklBankmedelEjDisponeradeSlut()
        {
            List<KontoDto> tillgangar = BusinessManager.GetTillgangar(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);
            List<KontoDto> tillgangarLista = new List<KontoDto>();

            foreach (KontoDto dto in tillgangar)
            {
                tillgangarLista.Add(dto);
            }

            tillgangar = BusinessManager.GetBankmedelEjDisponerade(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);
            
            foreach (KontoDto dto in tillgangar)
            {
                tillgangarLista.Add(dto);
            }
            return tillgangarLista;
        }

        /// <summary>
        /// Lists assets whose start date matches pStartday. Each start balance is added to the
        /// overall asset total and to either the property total or the non-property total, so the
        /// overall total grows by the sum of the other two. The fields are not reset first.
        /// Example: a property of 500000 and a car of 20000 give 520000, 500000 and 20000.
        /// </summary>
        private List<KontoDto> GetTillgangarStart(int pStartday)
        {
            List<KontoDto> tillgangar = BusinessManager.GetTillgangar(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);
            List<KontoDto> tillgangarLista = new List<KontoDto>();

            foreach (KontoDto dto in tillgangar)
            {
                if (dto.DatumStartSaldo.DayOfYear != pStartday)
                    continue;

                mTillgangarTotaltStart += dto.StartSaldo;
                tillgangarLista.Add(dto);

                if (dto.Fastighet)
                    mFastigheterTotaltStart += dto.StartSaldo;
                else
                    mTillgangarExklFastigheterTotaltStart += dto.StartSaldo;
            }

            return tillgangarLista;
        }

        /// <summary>
        /// Counts only assets with a positive end balance, and zero or negative ones are neither
        /// listed nor summed. No date filter applies here, unlike the start list. Example: a
        /// property of 500000, a car of 20000 and an item at 0 give 520000 overall, 500000 for
        /// properties, 20000 for the rest, and two listed entries.
        /// </summary>
        private List<KontoDto> GetTillgangarSlut()
        {
            List<KontoDto> tillgangar = BusinessManager.GetTillgangar(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);
            List<KontoDto> tillgangarLista = new List<KontoDto>();

            // Set to 0 only while null, so a value already in the field is kept and added to.
            if(mTillgangarTotaltSlut == null)
                mTillgangarTotaltSlut = 0;

            int i = 0;
            foreach (KontoDto dto in tillgangar)
            {
                if(dto.SlutSaldo > 0)
                {
                    mTillgangarTotaltSlut = mTillgangarTotaltSlut + dto.SlutSaldo;
                    tillgangarLista.Add(dto);

                    // The two part totals are nullable, and null plus a balance stays null, so
                    // they are set to 0 at the first counted asset. Without this step both sums
                    // would stay null.
                    if (i == 0)
                    {
                        mFastigheterTotaltSlut = 0;
                        mTillgangarExklFastigheterTotaltSlut = 0;
                    }
                    if (dto.Fastighet)
                        mFastigheterTotaltSlut = mFastigheterTotaltSlut + dto.SlutSaldo;
                    else
                        mTillgangarExklFastigheterTotaltSlut = mTillgangarExklFastigheterTotaltSlut + dto.SlutSaldo;
                    i++;
                }
            }

            // Zero totals go back to null, as they also do when no asset has a positive end
            // balance. The report methods then take the null branches or apply ?? 0.
            if (mTillgangarTotaltSlut == 0)
                mTillgangarTotaltSlut = null;

            if (mTillgangarExklFastigheterTotaltSlut == 0)
                mTillgangarExklFastigheterTotaltSlut = null;

            if (mFastigheterTotaltSlut == 0)
                mFastigheterTotaltSlut = null;

            return tillgangarLista;
        }

        /// <summary>
        /// Needs mCurrentKontoplanId to be set. For each income category with Kod 2, it adds every
        /// income entry whose name matches the category name. Example: a Kod 2 category "Sale" with
        /// entries "sale" 5000 and "SALE" 3000 gives 8000. If two Kod 2 categories share a name,
        /// each matching entry is counted once per category.
        /// </summary>
        private long GetTillgangarForsaljningsumma(List<VerifikationDto> pInkomster)
        {
            var retValue = 0L;

            // The account scheme is loaded again on every call.
            List<InkomstDto> inkomster = BusinessManager.GetAccountScheme().GetById(mCurrentKontoplanId).Inkomster;

            foreach (InkomstDto dto in inkomster)
            {
                if (dto.Kod == 2)
                {
                    foreach (VerifikationDto vDto in pInkomster)
                    {
                        // Both names are lowercased in the current culture before comparing, so
                        // case differences do not matter.
                        if (vDto.Namn.ToLower() == dto.Namn.ToLower())
                            retValue += vDto.Belopp;
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// The same name matching on the expense side, using categories whose Kod is 1. It returns
        /// 0 when nothing matches.
        /// </summary>
        private long GetTillgangarKopsumma(List<VerifikationDto> pUtgifter)
        {
            var retValue = 0L;

            List<UtgiftDto> utgifter = BusinessManager.GetAccountScheme().GetById(mCurrentKontoplanId).Utgifter;

            foreach (UtgiftDto dto in utgifter)
            {
                if (dto.Kod == 1)
                {
                    foreach (VerifikationDto vDto in pUtgifter)
                    {
                        if (vDto.Namn.ToLower() == dto.Namn.ToLower())
                            retValue += vDto.Belopp;
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Returns all debts without filtering. The end total is assigned at the first debt and
        /// added to afterwards, because adding to its initial null would keep it null. The start
        /// total is added to without a reset. No debts leaves the end total null. Example: start
        /// balances of 10000 and 2000 with end balances of 9000 and 0 give 12000 and 9000.
        /// </summary>
        private List<KontoDto> GetSkulder()
        {
            List<KontoDto> skulder = BusinessManager.GetSkulder(mPeriodId).GetAll(CommonEnums.Nummerformat.ENDASTORE);
            int i = 0;

            foreach (KontoDto dto in skulder)
            {
                if (i == 0)
                    mSkulderTotaltSlut = dto.SlutSaldo;
                else
                    mSkulderTotaltSlut += dto.SlutSaldo;
                mSkulderTotaltStart = mSkulderTotaltStart + dto.StartSaldo;
                i++;
            }

            return skulder;
        }

        /// <summary>
        /// Loads the period's income entries, adds each amount to mInkomsterTotal, and looks up
        /// each entry's attachment number by its name. The total is not reset, so it adds to the
        /// field's current value.
        /// </summary>
        private List<VerifikationDto> GetInkomster()
        {
            List<VerifikationDto> inkomster = BusinessManager.GetTransactionsEntries(CommonEnums.TransaktionTyp.Inkomst, mPeriodId).GetAll(true, CommonEnums.TransaktionTyp.Inkomst, true, CommonEnums.Nummerformat.ENDASTORE);
            
            foreach (VerifikationDto dto in inkomster)
            {
                mInkomsterTotal += dto.Belopp;
                // One attachment lookup per entry, keyed on the entry name and the period.
                dto.BilagaNr = GetBilagaNrByName(dto.Namn);
            }

            return inkomster;
        }

        /// <summary>
        /// The expense counterpart of GetInkomster. Amounts are summed as stored and are made
        /// positive only by the callers' Math.Abs.
        /// </summary>
        private List<VerifikationDto> GetUtgifter()
        {
            List<VerifikationDto> utgifter = BusinessManager.GetTransactionsEntries(CommonEnums.TransaktionTyp.Utgift, mPeriodId).GetAll(true, CommonEnums.TransaktionTyp.Utgift, true, CommonEnums.Nummerformat.ENDASTORE);
            
            foreach (VerifikationDto dto in utgifter)
            {
                mUtgifterTotal += dto.Belopp;
                dto.BilagaNr = GetBilagaNrByName(dto.Namn);
            }

            return utgifter;
        }

        /// <summary>
        /// Returns the entries whose Skattepliktig flag equals pSkattepliktiga, and adds their
        /// amounts to one of four totals chosen by type and flag. Any type other than Inkomst goes
        /// to the expense totals. Example: an income entry of 1000 marked taxable and one of 400
        /// not marked give 1000 on the true call and 400 on the false call.
        /// </summary>
        private List<VerifikationDto> GetVerifikationSkattepliktiga(List<VerifikationDto> pVerifikationer, bool pSkattepliktiga, CommonEnums.TransaktionTyp pTransaktionsTyp)
        {
            List<VerifikationDto> skattVerifikationer = new List<VerifikationDto>();
            foreach (VerifikationDto dto in pVerifikationer)
            {
                if (dto.Skattepliktig == pSkattepliktiga)
                {
                    if(pTransaktionsTyp == CommonEnums.TransaktionTyp.Inkomst)
                    {
                        if (pSkattepliktiga == true)
                        {
                            mInkomsterSkattepliktigaTotal += dto.Belopp;
                            skattVerifikationer.Add(dto);
                        }
                        else
                        {
                            mInkomsterEjSkattepliktigaTotal += dto.Belopp;
                            skattVerifikationer.Add(dto);
                        }
                    }
                    else
                    {
                        if (pSkattepliktiga == true)
                        {
                            mUtgifterSkattepliktigaTotal += dto.Belopp;
                            skattVerifikationer.Add(dto);
                        }
                        else
                        {
                            mUtgifterEjSkattepliktigaTotal += dto.Belopp;
                            skattVerifikationer.Add(dto);
                        }
                    }
                }                
            }

            return skattVerifikationer;
        }

        /// <summary>
        /// Finds the attachment by entry name and mPeriodId. It returns the attachment number as
        /// text, or an empty string when no attachment is found or its number is 0 or less.
        /// </summary>
        private string GetBilagaNrByName(string pName)
        {
            BilagaDto bilaga = BusinessManager.GetBilagaBusiness().GetByNameAndBeneficiaryId(pName, mPeriodId);

            if (bilaga != null)
            {
                return bilaga.BilagaNummer > 0 ? Convert.ToString(bilaga.BilagaNummer) : "";
            }
            else
            {
                return "";
            }
        }
    }    
}
