/*
 * Checks a guardian's yearly accounts for one principal and year by building a year report and
 * testing that it balances. SkapaArRapport stores the id and year in fields, then calls the Get
 * helpers, which fetch bank, asset, debt, income and expense entries and add their balances into
 * the shared totals. Verifiera compares opening bank funds plus income against closing bank funds
 * plus expenses. The totals are only added to, so they carry over between calls on one instance.
 */
using System.Collections.Generic;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;

namespace Raltalin.Business
{
    public class BokforingVerifieringHelper
    {
        private long? mBankmedelTotaltSlut;
        private long mBankmedelTotaltStart;
        private long mExpensesTotal;
        private int mHuvudmanId;
        private long mIncomesTotal;
        private long? mSkulderTotaltSlut;
        private long mSkulderTotaltStart;
        private long? mTillgangarTotaltSlut;
        private long mTillgangarTotaltStart;
        private int mYear;

        public bool Verifiera(int pHuvudmanId, int pAr)
        {
            var arsRapport = SkapaArRapport(pHuvudmanId, pAr);
            // Lifted comparison on nullable sums: C_D is null when closing bank funds summed to
            // zero or there were no bank accounts, and that case returns false. Example: start
            // 1000 + income 500 = 1500; end 1200 + expenses 300 = 1500, so true.
            if (arsRapport.SummaA_B == arsRapport.SummaC_D && arsRapport.SummaC_D != null) return true;

            return false;
        }

        /// <summary>
        /// Creates an Årsräkning.
        /// </summary>
        /// <param name="pHuvudmanId">Huvudman id.</param>
        /// <param name="pAr">År</param>
        /// <returns>An ÅrsräkningDto.</returns>
        private ArRapportDto SkapaArRapport(int pHuvudmanId, int pAr)
        {
            // These fields must be set before the initializer below, because GetInkomster and
            // GetUtgifter read them.
            mHuvudmanId = pHuvudmanId;
            mYear = pAr;
            var arRaport = new ArRapportDto
            {
                Huvudman = BusinessManager.GetHuvudmanBusiness().GetById(mHuvudmanId),
                // Actual raltalin
                Raltalin = BusinessManager.GetRaltalinBusiness().GetById(BusinessManager.GetRaltalinBusiness().GetCurrentId()),
                Inkomster = GetInkomster(),
                Utgifter = GetUtgifter(),
                OvrigaUpplysningar = BusinessManager.GetAnnualNote().GetById(pHuvudmanId, pAr),
                Overformyndare = BusinessManager.GetAuthority().Get(pHuvudmanId),
                Ar = mYear

            };


            ArDto useYear = BusinessManager.GetYears(pHuvudmanId).GetByYear(pAr);
            arRaport.PeriodStart = useYear.PeriodStartDatum.ToShortDateString();
            arRaport.PeriodSlut = useYear.PeriodSlutDatum.ToShortDateString();
            arRaport.HuvudmanId = pHuvudmanId;
            arRaport.Year = pAr;
            arRaport.Skulder = GetSkulder();
            // The start day is derived from the formatted period start, so only accounts whose
            // start-balance date falls on that day of the year count towards the opening totals.
            arRaport.TillgangarStart = GetTillgangarStart(DateTimeUtility.GetDayOfYear(arRaport.PeriodStart));
            arRaport.TillgangarSlut = GetTillgangarSlut();
            arRaport.BankmedelStart = GetBankmedelStart(DateTimeUtility.GetDayOfYear(arRaport.PeriodStart));
            arRaport.BankmedelSlut = GetBankmedelSlut();
            // Read only after the Get calls above, which fill these fields.
            arRaport.BankmedelTotaltSaldoStart = mBankmedelTotaltStart;
            arRaport.BankmedelTotaltSaldoSlut = mBankmedelTotaltSlut;
            arRaport.TillgangTotaltSaldoStart = mTillgangarTotaltStart;
            arRaport.TillgangTotaltSaldoSlut = mTillgangarTotaltSlut;
            arRaport.SkulderTotaltSaldoStart = mSkulderTotaltStart;
            arRaport.SkulderTotaltSaldoSlut = mSkulderTotaltSlut;
            arRaport.InkomsterTotalt = mIncomesTotal;
            // Abs is taken of the summed expenses, not of each entry, so entries of mixed sign net
            // out before the sign is dropped.
            arRaport.UtgifterTotalt = System.Math.Abs(mExpensesTotal);
            arRaport.SummaA_B = mBankmedelTotaltStart + mIncomesTotal;
            // Because mBankmedelTotaltSlut is nullable, this sum is null whenever it is null.
            arRaport.SummaC_D = mBankmedelTotaltSlut + (System.Math.Abs(mExpensesTotal));
            return arRaport;
        }

        private List<KontoDto> GetBankmedelStart(int pStartday)
        {
            var result = BusinessManager.GetMonetary(mHuvudmanId, mYear).GetAll(DataEnums.Nummerformat.STANDARD);
            var returnList = new List<KontoDto>();
            foreach (KontoDto dto in result)
            {
                // Only DayOfYear is compared, not the year. Example: period start 1 January gives
                // day 1, so an account opened on 1 March is left out of the opening total but
                // still counts in the closing total.
                if (dto.DatumStartSaldo.DayOfYear == pStartday)
                {
                    mBankmedelTotaltStart += dto.StartSaldo;
                    returnList.Add(dto);
                }
            }
            return returnList;
        }

        private List<KontoDto> GetBankmedelSlut()
        {
            var result = BusinessManager.GetMonetary(mHuvudmanId, mYear).GetAll(DataEnums.Nummerformat.STANDARD);
            var returnList = new List<KontoDto>();
            // Starts the nullable sum at zero, because adding to null would keep it null.
            if (mBankmedelTotaltSlut == null) mBankmedelTotaltSlut = 0;
            foreach (KontoDto dto in result)
            {
                mBankmedelTotaltSlut = mBankmedelTotaltSlut + dto.SlutSaldo;
                returnList.Add(dto);
            }
            // A zero total becomes null, which makes SummaC_D null and Verifiera return false,
            // even for accounts whose balances cancel out.
            if (mBankmedelTotaltSlut == 0 && mBankmedelTotaltSlut != null) mBankmedelTotaltSlut = null;
            return returnList;
        }

        private List<KontoDto> GetTillgangarStart(int pStartday)
        {
            // The same filter on the start day as for bank funds, applied to assets.
            var result = BusinessManager.GetAsset(mHuvudmanId, mYear).GetAll(DataEnums.Nummerformat.STANDARD);
            var returnList = new List<KontoDto>();
            foreach (KontoDto dto in result)
            {
                if (dto.DatumStartSaldo.DayOfYear == pStartday)
                {
                    mTillgangarTotaltStart += dto.StartSaldo;
                    returnList.Add(dto);
                }
            }
            return returnList;
        }

        private List<KontoDto> GetTillgangarSlut()
        {
            var result = BusinessManager.GetAsset(mHuvudmanId, mYear).GetAll(DataEnums.Nummerformat.STANDARD);
            var returnList = new List<KontoDto>();
            // Starts at zero so that the lifted addition below yields a value.
            if (mTillgangarTotaltSlut == null) mTillgangarTotaltSlut = 0;
            foreach (KontoDto dto in result)
            {
                mTillgangarTotaltSlut = mTillgangarTotaltSlut + dto.SlutSaldo;
                returnList.Add(dto);
            }
            // A zero asset total is reported as null, as for bank funds.
            if (mTillgangarTotaltSlut == 0 && mTillgangarTotaltSlut != null) mTillgangarTotaltSlut = null;
            return returnList;
        }

        private List<KontoDto> GetSkulder()
        {
            // Debts are not filtered by start date, and the closing total stays 0 rather than
            // becoming null when it sums to zero.
            var result = BusinessManager.GetDebt(mHuvudmanId, mYear).GetAll(DataEnums.Nummerformat.STANDARD);
            if (mSkulderTotaltSlut == null) mSkulderTotaltSlut = 0;
            foreach (KontoDto dto in result)
            {
                mSkulderTotaltStart += dto.StartSaldo;
                mSkulderTotaltSlut = mSkulderTotaltSlut + dto.SlutSaldo;
            }
            return result;
        }

        private List<VerifikationDto> GetInkomster()
        {
            // Each income amount is added as stored, so the income total keeps the entries' own
            // signs.
            var result = BusinessManager.GetTransactionsEntries(DataEnums.TransaktionTyp.INKOMST, mHuvudmanId, mYear).GetAll(true, DataEnums.TransaktionTyp.INKOMST, true, DataEnums.Nummerformat.STANDARD);
            foreach (VerifikationDto dto in result)
            {
                mIncomesTotal += dto.Belopp;
            }
            return result;
        }

        private List<VerifikationDto> GetUtgifter()
        {
            var result = BusinessManager.GetTransactionsEntries(DataEnums.TransaktionTyp.UTGIFT, mHuvudmanId, mYear).GetAll(true, DataEnums.TransaktionTyp.UTGIFT, true, DataEnums.Nummerformat.STANDARD);
            foreach (VerifikationDto dto in result)
            {
                // Summed with signs as stored; the sign is dropped only once the report takes Abs
                // of the total.
                mExpensesTotal += dto.Belopp;
            }
            return result;
        }
    }
}
