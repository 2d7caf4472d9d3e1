/*
 * Renumbers a period's verifications, resets their numbers, and checks whether a period's annual
 * report balances. Verifiera builds an ArRapportDto through SkapaArRapport, which calls the
 * private Get helpers. Each helper returns a list and also adds its amounts to the instance total
 * fields. SkapaArRapport then copies those fields into the report and combines them into the two
 * check sums. The fields start at zero on each new instance, so the helpers must run before the
 * totals are read. The two static methods work on verification numbers through
 * VerifikationBusiness and do not touch that state.
 */
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;
using System;
using System.Collections.Generic;

namespace Raltalin.Business
{
    public class BokforingHelper
    {
       /// <summary>
       /// Walks the period's verifications in the order GetAll returns them and writes consecutive
       /// numbers starting at 1. The item right after a Riktig item is skipped: it gets no number
       /// and uses none, and the item after it is numbered again. Example with types Inkomst,
       /// Riktig, Utgift, Inkomst: they get 1, 2, (skipped), 3, and the method returns 3. An empty
       /// list returns 0.
       /// </summary>
       public static int ReCalulateVerificationNumbers(int pPeriodId)
        {
            int savedVerifikationsNr = 0;
            VerifikationBusiness verifikationBusiness = new VerifikationBusiness(CommonEnums.TransaktionTyp.Kontant, pPeriodId);
            List<VerifikationDto> verifikationDtoList = verifikationBusiness.GetAll(true, CommonEnums.TransaktionTyp.Valfri, true, CommonEnums.Nummerformat.Xxxx_Xx);

            // Holds the next number to assign; after the loop it is one past the last number
            // written.
            int c = 1;
            // Set after a Riktig item so that only the following item is passed over, then cleared
            // again in the else branch.
            bool savedNextVerNr = false;

            foreach (var item in verifikationDtoList)
            {
                if(savedNextVerNr == false)
                {
                    verifikationBusiness.UpdateVerifikationsNr(c, item.Id);

                    // Only saved the "other" two transaction id
                    if (item.TransaktionTyp == (int)CommonEnums.TransaktionTyp.Riktig)
                    {
                        savedNextVerNr = true;
                    }

                    ++c;
                }
                else
                {
                    savedNextVerNr = false;
                    continue;
                }
            }

            // c was incremented after the last write, so c - 1 is the highest number given out.
            return savedVerifikationsNr = c - 1;  // Remove last increment
        }

        /// <summary>
        /// Delegates to a VerifikationBusiness built for the period and returns its result
        /// unchanged.
        /// </summary>
        public static int ResetVerifikationsNr(int pPeriodId)
        {
            VerifikationBusiness verifikationBusiness = new VerifikationBusiness(CommonEnums.TransaktionTyp.Kontant, pPeriodId);
            return verifikationBusiness.ResetVerifikationsNr(pPeriodId);
        }

        /// <summary>
        /// True when opening bank funds plus incomes equal closing bank funds plus expenses.
        /// Example: a start of 10000 and incomes of 5000 give 15000; a closing balance of 12000 and
        /// expenses of -3000 give 12000 + 3000 = 15000, so the period balances.
        /// </summary>
        public bool Verifiera(int pPeriodId)
        {
            // The huvudman is looked up from the period, so the caller only has to supply the
            // period id.
            ArRapportDto arRapportDto = SkapaArRapport(BusinessManager.GetHuvudmanBusiness().GetHuvudmanIdByPeriodId(pPeriodId), pPeriodId);

            if (arRapportDto.SummaA_B == arRapportDto.SummaC_D)
            {
                return true;
            }

            return false;
        }

        private ArRapportDto SkapaArRapport(int pHuvudmanId, int pPeriodId)
        {
            // Inkomster and Utgifter are evaluated here, before the sums below read mIncomesTotal
            // and mExpensesTotal.
            ArRapportDto vArRapportDto = new ArRapportDto()
            {
                Huvudman = BusinessManager.GetHuvudmanBusiness().GetById(pHuvudmanId),
                Raltalin = BusinessManager.GetRaltalinBusiness().GetById(BusinessManager.GetRaltalinBusiness().GetCurrentId()),
                Inkomster = GetInkomster(pPeriodId),
                Utgifter = GetUtgifter(pPeriodId),
                OvrigaUpplysningar = BusinessManager.GetAnnualNote().GetByPeriodId(pPeriodId),
                Overformyndare = BusinessManager.GetAuthority().GetByHuvudmanId(pHuvudmanId),
            };

            vArRapportDto.Ar = BusinessManager.GetPeriodBusiness().GetYearByPeriodId(pPeriodId);
            PeriodDto vPeriodDto = BusinessManager.GetPeriodBusiness().GetById(pPeriodId);
            vArRapportDto.PeriodStart = vPeriodDto.PeriodStartDatum.ToShortDateString();
            vArRapportDto.PeriodSlut = vPeriodDto.PeriodSlutDatum.ToShortDateString();
            vArRapportDto.HuvudmanId = pHuvudmanId;
            vArRapportDto.Skulder = GetSkulder(pPeriodId);
            // The start helpers get the period start as a day-of-year number, derived from the
            // formatted PeriodStart string.
            vArRapportDto.TillgangarStart = GetTillgangarStart(pPeriodId, DateTimeUtility.GetDayOfYear(vArRapportDto.PeriodStart));
            vArRapportDto.TillgangarSlut = GetTillgangarSlut(pPeriodId);
            vArRapportDto.BankmedelStart = GetBankmedelStart(pPeriodId, DateTimeUtility.GetDayOfYear(vArRapportDto.PeriodStart));
            vArRapportDto.BankmedelSlut = GetBankmedelSlut(pPeriodId);
            // These reads depend on the helper calls above having already run on this instance.
            vArRapportDto.BankmedelTotaltSaldoStart = mBankmedelTotaltStart;
            vArRapportDto.BankmedelTotaltSaldoSlut = mBankmedelTotaltSlut;
            vArRapportDto.TillgangTotaltSaldoStart = mTillgangarTotaltStart;
            vArRapportDto.TillgangTotaltSaldoSlut = mTillgangarTotaltSlut;
            vArRapportDto.SkulderTotaltSaldoStart = mSkulderTotaltStart;
            vArRapportDto.SkulderTotaltSaldoSlut = mSkulderTotaltSlut;
            vArRapportDto.InkomsterTotalt = mIncomesTotal;
            // Math.Abs makes the expense total positive whether expenses are stored as negative or
            // positive amounts.
            vArRapportDto.UtgifterTotalt = Math.Abs(mExpensesTotal);
            vArRapportDto.SummaA_B = mBankmedelTotaltStart + mIncomesTotal;
            // A closing bank total of 0 is kept as null (see GetBankmedelSlut) and counts as 0 here.
            vArRapportDto.SummaC_D = (mBankmedelTotaltSlut ?? 0) + Math.Abs(mExpensesTotal);

            return vArRapportDto;
        }

        /// <summary>
        /// Returns the bank accounts whose start-balance date falls on day pStartday of its year,
        /// and adds their start balances to mBankmedelTotaltStart. Only the day number is compared,
        /// not the year, so an account dated on day 1 of any year matches a period that starts on
        /// day 1.
        /// </summary>
        private List<KontoDto> GetBankmedelStart(int pPeriodId, int pStartday)
        {
            List<KontoDto> lKontoDto = BusinessManager.GetBankmedel(pPeriodId).GetAll(CommonEnums.Nummerformat.Xxxx_Xx);
            List<KontoDto> lKontoDtoList = new List<KontoDto>();

            foreach (KontoDto item in lKontoDto)
            {
                if (item.DatumStartSaldo.DayOfYear != pStartday)
                {
                    continue;
                }

                mBankmedelTotaltStart += item.StartSaldo;
                lKontoDtoList.Add(item);
            }

            return lKontoDtoList;
        }

        /// <summary>
        /// Adds every bank account's closing balance to mBankmedelTotaltSlut and returns all
        /// accounts without filtering.
        /// </summary>
        private List<KontoDto> GetBankmedelSlut(int pPeriodId)
        {
            List<KontoDto> vKontoDto = BusinessManager.GetBankmedel(pPeriodId).GetAll(CommonEnums.Nummerformat.Xxxx_Xx);
            List<KontoDto> vKontoDtoList = new List<KontoDto>();

            // Adding to a null long? would give null, so the total is set to 0 before the loop.
            if (mBankmedelTotaltSlut == null)
            {
                mBankmedelTotaltSlut = 0;
            }

            foreach (KontoDto item in vKontoDto)
            {
                mBankmedelTotaltSlut = mBankmedelTotaltSlut + item.SlutSaldo;
                vKontoDtoList.Add(item);
            }

            // A closing total of exactly 0 is stored as null. For example, balances of 500 and
            // -500 end here as null, which SkapaArRapport reads back as 0.
            if (mBankmedelTotaltSlut == 0)
            {
                mBankmedelTotaltSlut = null;
            }

            return vKontoDtoList;
        }

        /// <summary>
        /// Applies the same day-of-year filter as GetBankmedelStart to asset accounts and sums
        /// their start balances into mTillgangarTotaltStart.
        /// </summary>
        private List<KontoDto> GetTillgangarStart(int pPeriodId, int pStartday)
        {
            List<KontoDto> lKontoDto = BusinessManager.GetTillgangar(pPeriodId).GetAll(CommonEnums.Nummerformat.Xxxx_Xx);
            List<KontoDto> lKontoDtoList = new List<KontoDto>();

            foreach (KontoDto item in lKontoDto)
            {
                if (item.DatumStartSaldo.DayOfYear != pStartday)
                {
                    continue;
                }

                mTillgangarTotaltStart += item.StartSaldo;
                lKontoDtoList.Add(item);
            }

            return lKontoDtoList;
        }

        /// <summary>
        /// Sums all asset closing balances into mTillgangarTotaltSlut. It sets null to zero before
        /// the loop and zero to null after it, as GetBankmedelSlut does.
        /// </summary>
        private List<KontoDto> GetTillgangarSlut(int pPeriodId)
        {
            List<KontoDto> vKontoDto = BusinessManager.GetTillgangar(pPeriodId).GetAll(CommonEnums.Nummerformat.Xxxx_Xx);
            List<KontoDto> vKontoDtoList = new List<KontoDto>();

            if (mTillgangarTotaltSlut == null)
            {
                mTillgangarTotaltSlut = 0;
            }

            foreach (KontoDto item in vKontoDto)
            {
                mTillgangarTotaltSlut = mTillgangarTotaltSlut + item.SlutSaldo;
                vKontoDtoList.Add(item);
            }

            if (mTillgangarTotaltSlut == 0)
            {
                mTillgangarTotaltSlut = null;
            }

            return vKontoDtoList;
        }

        /// <summary>
        /// Debts are not filtered by start day. Every account adds its start balance and its
        /// closing balance to the two debt totals, and the full list is returned.
        /// mSkulderTotaltSlut is not turned into null when it sums to 0.
        /// </summary>
        private List<KontoDto> GetSkulder(int pPeriodId)
        {
            List<KontoDto> vKontoDto = BusinessManager.GetSkulder(pPeriodId).GetAll(CommonEnums.Nummerformat.Xxxx_Xx);

            foreach (KontoDto item in vKontoDto)
            {
                mSkulderTotaltStart += item.StartSaldo;
                mSkulderTotaltSlut = mSkulderTotaltSlut + item.SlutSaldo;
            }

            return vKontoDto;
        }

        /// <summary>
        /// Fetches the period's income verifications and adds each Belopp to mIncomesTotal.
        /// </summary>
        private List<VerifikationDto> GetInkomster(int pPeriodId)
        {
            List<VerifikationDto> lVerifikationDto = BusinessManager.GetTransactionsEntries(CommonEnums.TransaktionTyp.Inkomst, pPeriodId).GetAll(true, CommonEnums.TransaktionTyp.Inkomst, true, CommonEnums.Nummerformat.Xxxx_Xx);

            foreach (VerifikationDto item in lVerifikationDto)
            {
                mIncomesTotal = mIncomesTotal + item.Belopp;
            }

            return lVerifikationDto;
        }

        /// <summary>
        /// Adds each expense Belopp to mExpensesTotal with its sign kept; the sign is removed only
        /// in SkapaArRapport.
        /// </summary>
        private List<VerifikationDto> GetUtgifter(int pPeriodId)
        {
            List<VerifikationDto> lVerifikationDto = BusinessManager.GetTransactionsEntries(CommonEnums.TransaktionTyp.Utgift, pPeriodId).GetAll(true, CommonEnums.TransaktionTyp.Utgift, true, CommonEnums.Nummerformat.Xxxx_Xx);

            foreach (VerifikationDto item in lVerifikationDto)
            {
                mExpensesTotal = mExpensesTotal + item.Belopp;
            }

            return lVerifikationDto;
        }

        /// <summary>
        /// These running totals are filled by the Get helpers. The nullable ones let a closing
        /// total of zero be carried as null.
        /// </summary>
        long mBankmedelTotaltStart = 0;
        long? mBankmedelTotaltSlut = 0;
        long mTillgangarTotaltStart = 0;
        long? mTillgangarTotaltSlut = 0;
        long mSkulderTotaltStart = 0;
        long? mSkulderTotaltSlut = 0;
        long mIncomesTotal = 0;
        long mExpensesTotal = 0;
    }
}
