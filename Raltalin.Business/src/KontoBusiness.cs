using System;
using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;

namespace Raltalin.Business
{
    /// <summary>
    /// Contains methods for handling the accounts
    /// </summary>
    public class KontoBusiness
    {
        /// <summary>
        /// Contains methods for handling the accounts
        /// </summary>
        /// <param name="pPeriodId">Perioden som kontot tillhör</param>
        /// <param name="pAccountType">0 - Bankmedel, 1 - Bankmedel ej arkiverade, 2 - Övrigt bankmedel, 3 - Aktieägarbok, 4 - Depåer, 5 - Bevakningskonto</param>
        public KontoBusiness(int pPeriodId, CommonEnums.KontoTyp pAccountType)
        {
            PeriodId = pPeriodId;
            Kontotyp = pAccountType;
        }

        /// <summary>
        /// Perioden som kontot tillhör
        /// </summary>
        public int PeriodId { get; set; }

        /// <summary>
        /// 0 - Kvittning, 1 - Bankmedel, 2 - Aktieägarbok, 3 - Depåer, 4 - Bevakningskonto
        /// </summary>
        public CommonEnums.KontoTyp Kontotyp { get; private set; }

        /// <summary>
        /// Antal konton
        /// </summary>
        /// <returns>Antal konton</returns>
        public int Count()
        {
            // A new KontoData is opened and disposed for each call, so no connection is held
            // between calls on this object.
            using (KontoData d = new KontoData(PeriodId))
                return d.Count(Kontotyp);
        }

        /// <summary>
        /// Hämtar alla konton
        /// </summary>
        /// <param name="pNummerformat">Nummerformatet (1 = xxxx-xxxxx, 2 = xxxxxx-xxCC, 3 = xxxx_xxxxx, 4 = xxxxxx_xxCC)</param>
        /// <returns>Lista med konton</returns>
        public List<KontoDto> GetAll(CommonEnums.Nummerformat pNummerformat)
        {
            using (KontoData d = new KontoData(PeriodId))
            {
                List<KontoDto> lListAccounts = d.GetAll(Kontotyp);

                // The same DTO objects returned by the data layer are changed in place and
                // returned, so callers get the presentation fields already filled in.
                foreach (var dto in lListAccounts)
                {
                    // OfSparr is the display form of the OverformyndarSparr flag, "Ja" or "Nej".
                    dto.OfSparr = dto.OverformyndarSparr ? "Ja" : "Nej";
                    // DagIAr is a day number within the account's year. For example, year 2020
                    // and day 32 give 1 February 2020.
                    dto.DatumStartSaldo = DateTimeUtility.GetDateFromYearAndDayAsDateTime(dto.Ar, dto.DagIAr);
                    dto.StartSaldoFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.StartSaldo, pNummerformat);
                    dto.SlutSaldoFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.SlutSaldo, pNummerformat);
                    dto.SaldoForandringFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.SaldoForandring, pNummerformat);
                }

                return lListAccounts;
            }
        }

        /// <summary>
        /// Alla konton för fastigheter
        /// </summary>
        /// <param name="pNummerformat">Nummerformatet (1 = xxxx-xxxxx, 2 = xxxxxx-xxCC, 3 = xxxx_xxxxx, 4 = xxxxxx_xxCC)</param>
        /// <returns>Lista med konton</returns>
        public List<KontoDto> GetFastigheter(CommonEnums.Nummerformat pNummerformat)
        {
            // Accounts with Fastighet set are kept and the rest dropped. GetVardepapper keeps the
            // opposite set, so the two lists together cover every account of this type.
            List<KontoDto> lListAccounts = GetAll(pNummerformat);
            List<KontoDto> lListAccountsNew = new List<KontoDto>();

            foreach (var dto in lListAccounts)
            {
                if (dto.Fastighet)
                    lListAccountsNew.Add(dto);
            }

            return lListAccountsNew;
        }

        /// <summary>
        /// Alla konton för värdepapper
        /// </summary>
        /// <param name="pNummerformat">Nummerformatet (1 = xxxx-xxxxx, 2 = xxxxxx-xxCC, 3 = xxxx_xxxxx, 4 = xxxxxx_xxCC)</param>
        /// <returns>Lista med konton</returns>
        public List<KontoDto> GetVardepapper(CommonEnums.Nummerformat pNummerformat)
        {
            List<KontoDto> lAccounts = GetAll(pNummerformat);
            List<KontoDto> lListAccountsNew = new List<KontoDto>();

            foreach (var dto in lAccounts)
            {
                if (!dto.Fastighet)
                    lListAccountsNew.Add(dto);
            }

            return lListAccountsNew;
        }

        /// <summary>
        /// Alla konton som är sålda under perioden (VaardepapperFastighetAnnualReport)
        /// </summary>
        /// <param name="pNummerformat">Nummerformatet (1 = xxxx-xxxxx, 2 = xxxxxx-xxCC, 3 = xxxx_xxxxx, 4 = xxxxxx_xxCC)</param>
        /// <returns>Lista med konton</returns>
        public List<KontoDto> GetSaldaUnderPerioden(CommonEnums.Nummerformat pNummerformat)
        {
            List<KontoDto> lListAccountsNew = new List<KontoDto>();
            // GetAll has already filled the formatted fields, and the loop below fills them again
            // from the same values.
            List<KontoDto> lListAccountsSold = GetAll(pNummerformat);

            foreach (var dto in lListAccountsSold)
            {
                // An account counts as sold when its ending balance is exactly zero. A null
                // SlutSaldo does not equal 0 for a long?, so accounts with no ending balance are
                // left out.
                if (dto.SlutSaldo == 0)
                {
                    dto.OfSparr = dto.OverformyndarSparr ? "Ja" : "Nej";
                    dto.DatumStartSaldo = DateTimeUtility.GetDateFromYearAndDayAsDateTime(dto.Ar, dto.DagIAr);
                    dto.StartSaldoFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.StartSaldo, pNummerformat);
                    dto.SlutSaldoFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.SlutSaldo, pNummerformat);
                    dto.SaldoForandringFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.SaldoForandring, pNummerformat);

                    lListAccountsNew.Add(dto);
                }
            }

            return lListAccountsNew;
        }

        /// <summary>
        /// Returnerar det avslutande saldot från föregående period
        /// </summary>
        /// <returns>Det avslutande saldot från föregående period</returns>
        public long GetEndingBalanceForgaendePeriod()
        {
            // The result stays 0 when there is no previous period, or when the returned period's
            // id is not lower than the current one.
            long startingBalance = 0;
            PeriodDto pPreviousPeriodDto = BusinessManager.GetPeriodBusiness().GetPreviousPeriod(PeriodId);
            if (pPreviousPeriodDto != null)
            {
                // Only a period with a lower id is summed. This keeps a previous-period lookup
                // that returns the current period or a later one from feeding its own balance back
                // in.
                if (pPreviousPeriodDto.PeriodId < PeriodId)
                {
                    // This sums the ending balances of every account of the same type in the
                    // previous period. It is not the balance of a single account.
                    startingBalance = GetEndingBalance(Kontotyp, pPreviousPeriodDto.PeriodId);
                }
            }

            return startingBalance;
        }

        /// <summary>
        /// Alla konton som är köpta under perioden (VaardepapperFastighetAnnualReport)
        /// </summary>
        /// <param name="pNummerformat">Nummerformatet (1 = xxxx-xxxxx, 2 = xxxxxx-xxCC, 3 = xxxx_xxxxx, 4 = xxxxxx_xxCC)</param>
        /// <returns>Lista med konton</returns>
        public List<KontoDto> GetKoptaUnderPerioden(CommonEnums.Nummerformat pNummerformat)
        {
            List<KontoDto> lListAccountsNew = new List<KontoDto>();
            List<KontoDto> lListAccountsBought = GetAll(pNummerformat);
            
            if (lListAccountsBought.Count > 0)
            {
                // GetPeriodStartDate returns a day-of-year number, so it can be compared directly
                // with DayOfYear below.
                int lPeriodStartMonthAsDay = BusinessManager.GetPeriodBusiness().GetPeriodStartDate(PeriodId);

                foreach (var dto in lListAccountsBought)
                {
                    // DatumStartSaldo was already set by GetAll. An account whose opening-balance
                    // day falls after the period's start day counts as bought during the period.
                    // An account that starts on the start day itself is not counted.
                    if (dto.DatumStartSaldo.DayOfYear > lPeriodStartMonthAsDay)
                    {
                        dto.OfSparr = dto.OverformyndarSparr ? "Ja" : "Nej";
                        dto.DatumStartSaldo = DateTimeUtility.GetDateFromYearAndDayAsDateTime(dto.Ar, dto.DagIAr);
                        dto.StartSaldoFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.StartSaldo, pNummerformat);
                        dto.SlutSaldoFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.SlutSaldo, pNummerformat);
                        dto.SaldoForandringFormatterad = FormatUtility.FormatAmountToPresentationValue(dto.SaldoForandring, pNummerformat);

                        lListAccountsNew.Add(dto);
                    }
                }
            }

            return lListAccountsNew;
        }

        /// <summary>
        /// Hämtar konto med ett specifikt id
        /// </summary>
        /// <param name="pId">Id</param>
        /// <param name="pNummerformat">Nummerformatet (1 = xxxx-xxxxx, 2 = xxxxxx-xxCC, 3 = xxxx_xxxxx, 4 = xxxxxx_xxCC)</param>
        /// <returns>Hittat konto med angiven nyckel</returns>
        public KontoDto GetById(int pId, CommonEnums.Nummerformat pNummerformat)
        {
            using (KontoData d = new KontoData(PeriodId))
            {
                KontoDto lAccountDto = d.GetById(pId);

                // A missing id gives null, and no formatting is done for it.
                if (lAccountDto != null)
                {
                    lAccountDto.OfSparr = lAccountDto.OverformyndarSparr ? "Ja" : "Nej";
                    // Kontotyp is taken from this object, not from the stored row, so the DTO
                    // always shows the type this business object was created for.
                    lAccountDto.Kontotyp = ((int) Kontotyp);
                    lAccountDto.DatumStartSaldo = DateTimeUtility.GetDateFromYearAndDayAsDateTime(lAccountDto.Ar, lAccountDto.DagIAr);
                    lAccountDto.StartSaldoFormatterad = FormatUtility.FormatAmountToPresentationValue(lAccountDto.StartSaldo, pNummerformat);
                    lAccountDto.SlutSaldoFormatterad = FormatUtility.FormatAmountToPresentationValue(lAccountDto.SlutSaldo, pNummerformat);
                    lAccountDto.SaldoForandringFormatterad = FormatUtility.FormatAmountToPresentationValue(lAccountDto.SaldoForandring, pNummerformat);

                    return lAccountDto;
                }
                return null;
            }
        }

        /// <summary>
        /// Lägger till ett konto
        /// </summary>
        /// <param name="pAccountDto">Business class AccountDto</param>
        /// <returns>Id för nytt angivet konto. Returnerar -2 om kontonumret angivits på något annat ställe.</returns>
        public int Add(KontoDto pAccountDto)
        {
            using (KontoData d = new KontoData(PeriodId))
                return d.Add(pAccountDto);
        }

        /// <summary>
        /// Uppdaterar angivet konto
        /// </summary>
        /// <param name="pAccountDto">Uppdaterat dataobjekt</param>
        /// <returns>Anger om ändring ägt rum</returns>
        public int Update(KontoDto pAccountDto)
        {
            using (KontoData d = new KontoData(PeriodId))
            {
                // The reset runs before the update. If it ran after, it could clear the flag that
                // this update just saved.
                if (pAccountDto.Forvalt)
                    d.ResetPreseleted(pAccountDto.HuvudmanId);

                return d.Update(pAccountDto);
            }
        }

        /// <summary>
        /// Radera konto
        /// </summary>
        /// <param name="pId">Id</param>
        /// <returns>Anger om radering lyckades</returns>
        public int Delete(int pId)
        {
            using (KontoData d = new KontoData(PeriodId))
                return d.Delete(pId);
        }

        /// <summary>
        /// Hämtar kontots namn för bankmedlet. Om inget namn hittas returneras ett tomt namn.
        /// </summary>
        /// <param name="pKontoId">Id för aktuellt konto</param>
        /// <returns>Kontots namn eller tomstring</returns>
        public string GetAccountName(int pKontoId)
        {
            using (KontoData d = new KontoData(PeriodId))
                return d.GetBankmedelNamn(pKontoId);
        }

        /// <summary>
        /// Hämtar kontots startsaldo. Om inget startsaldo hittas returneras null.
        /// </summary>
        /// <param name="pKontoId">Id för aktuellt konto</param>
        /// <returns>Kontots startsaldo eller null</returns>
        public long? GetStartingBalance(int pKontoId)
        {
            using (KontoData d = new KontoData(PeriodId))
                return d.GetStartingBalance(pKontoId);
        }

        /// <summary>
        /// Hämtar kontots slutsaldo. Om inget slutsaldo hittas returneras null.
        /// </summary>
        /// <param name="pKontoId">Id för aktuellt konto</param>
        /// <returns>Kontots slutsaldo eller null</returns>
        public long? GetEndingBalance(int pKontoId)
        {
            using (KontoData d = new KontoData(PeriodId))
                return d.GetEndingBalance(pKontoId);
        }

        /// <summary>
        /// Hämtar summan av alla konton i aktuellt kontoslag. Om inget slutsaldo hittas returneras 0.
        /// </summary>
        /// <param name="pKontotyp">Kontoslag</param>
        /// <param name="pPeriodId">Period id</param>
        /// <returns>Slutsaldo eller 0</returns>
        public long GetEndingBalance(CommonEnums.KontoTyp pKontotyp, int pPeriodId)
        {
            // This uses the given period id, not PeriodId, which is what lets
            // GetEndingBalanceForgaendePeriod read an earlier period.
            using (KontoData d = new KontoData(pPeriodId))
            {
                long lEndingBalace = 0;

                List<KontoDto> dtoAccountsList = d.GetAll(pKontotyp);

                foreach (var dto in dtoAccountsList)
                {
                    // Accounts with no ending balance add nothing. For example, balances 500, null
                    // and 250 sum to 750. An empty list gives 0.
                    if (dto.SlutSaldo != null)
                        lEndingBalace += (long)dto.SlutSaldo;
                }

                return lEndingBalace;
            }
        }

        /// <summary>
        /// Hämtar kontots saldoöverfört, alltså differensen mellan kontots startsaldo och slutsaldo. Saldon är inte hänsatta till den aktuella tidsperiodens början och slut. Ett separat test får göras för detta. Om inget startsaldo hittas returneras null.
        /// </summary>
        /// <param name="pKontoId">Id för aktuellt konto</param>
        /// <returns>Kontots saldo öerfört</returns>
        public long? GetBalanceChange(int pKontoId)
        {
            using (KontoData d = new KontoData(PeriodId))
                return d.GetBalanceChange(pKontoId);
        }

        /// <summary>
        /// Hämtar ett kontos ingående saldo den sista dagen i aktuell tidsperiod, alltså när jag räknar ingående saldo så utgår jag ifrån ingående saldot i konteringen och summerar alla poster fram till om som registrerats som betalda till o med angiven tidpunkt. Om inget startsaldo hittas returneras null.
        /// </summary>
        /// <param name="pKontoId">Id för aktuellt konto</param>
        /// <param name="pDag">Aktuell dag i året, den dagen som man är intresserad av sitt saldo</param>
        /// <returns>Kontots ingaende saldo för aktuell tidsperiod</returns>
        public long? GetBalance(int pKontoId, int pDag)
        {

            // The result stays null when there are no verifications, or when none of them falls on
            // or before the requested day.
            long? amount;
            amount = null;

            DateTime dag = DateTimeUtility.GetDateFromYearAndDayAsDateTime(BusinessManager.GetYearByPeriodId(PeriodId), pDag);

            var businessBankTransaction = BusinessManager.GetTransaktionsposter(PeriodId);

            // kontra/money transfer
            var lVerifications = businessBankTransaction.GetAllByAccount(true, (CommonEnums.TransaktionTyp)(-1), pKontoId, CommonEnums.Nummerformat.xxxxxxxx_xxCC);
            if (lVerifications.Count > 0)
            {
                // The running balance starts from the account's opening balance. GetById is
                // assumed to find the account here; a null result would throw.
                lVerifications[0].SaldoKontoInnan = BusinessManager.GetBankmedel(PeriodId).GetById(pKontoId, CommonEnums.Nummerformat.xxxxxxxx_xxCC).StartSaldo;
                int i = 0;
                foreach (VerifikationDto dto in lVerifications)
                {
                    // Each verification's date is built from its own year and day, not from
                    // PeriodId.
                    dto.TransaktionDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(dto.Ar, dto.Arsdag);

                    // Each row's balance before equals the previous row's balance after, which
                    // chains the rows into a running balance.
                    if (i > 0)
                        lVerifications[i].SaldoKontoInnan = lVerifications[i - 1].SaldoKontoEfter;

                    lVerifications[i].SaldoKontoEfter = lVerifications[i].SaldoKontoInnan + lVerifications[i].Belopp;

                    // Each verification on or before the requested day updates the amount, and the
                    // loop stops when the next row falls after that day. Example: opening 1000,
                    // rows +200 on day 10, -50 on day 10 and +30 on day 20, with day 10 requested,
                    // give 1200, then 1150, then a return of 1150.
                    if (dto.TransaktionDatum <= dag)
                    {
                        amount = lVerifications[i].SaldoKontoEfter;

                        // On the last row there is no next date to compare with, so the loop ends
                        // and the amount from the last row is returned.
                        if (i < lVerifications.Count - 1)
                        {
                            // The dates are compared with greater-than, which only gives a correct
                            // cutoff when the list is in date order.
                            if (DateTimeUtility.GetDateFromYearAndDayAsDateTime(lVerifications[i + 1].Ar, lVerifications[i + 1].Arsdag) > dag)
                                return amount;
                        }
                    }

                    i++;
                }
            }

            return amount;
        }

        /// <summary>
        /// Hämtar antalet överföringar, alltså kontra som ett visst bankmedels kontonr har är med i under en period
        /// </summary>
        /// <param name="pKontoId">Kontots id</param>
        /// <returns>Antal överföringar</returns>
        public int GetAntalOverforingar(int pKontoId)
        {
            using (VerifikationData d = new VerifikationData(PeriodId))
            {
                List<VerifikationDto> lVerifikationList = d.GetAllByAccount(CommonEnums.TransaktionTyp.Overforing, true, pKontoId, false);
                // A null list from the data layer is counted as 0 transfers.
                return (lVerifikationList != null ? lVerifikationList.Count : 0);
            }
        }

        /// <summary>
        /// Lägg till konto id som används för redovisning av de inbetalningar av kapitalinkomst som överstiger ISK basbelopp.
        /// </summary>
        /// <param name="pKontoId">Id för aktuellt konto</param>
        /// <param name="pInkomstId">Löpande nummer för kapitalinkomst</param>
        /// <returns>0 - Uppdateringen misslyckades, 1 - Uppdateringen lyckades, 2 - Konto id finns inte registrerat</returns>
        public int AddIncomeId(int pKontoId, int? pInkomstId)
        {
            // Per the summary, the return value is 0 for failure, 1 for success and 2 when the
            // account id is not registered.
            using (KontoData d = new KontoData(PeriodId))
                return d.AddIncomeId(pKontoId, pInkomstId);
        }

        /// <summary>
        /// Lägg till konto id som används för redovisning av de betalningar av kapitalutgifter som överstiger ISK
        /// basbelopp.
        /// </summary>
        /// <param name="pKontoId">Id för aktuellt konto</param>
        /// <param name="pExpenseId">Löpande nummer för kapitalutgifter</param>
        /// <returns>0 - Uppdateringen misslyckades, 1 - Uppdateringen lyckades, 2 - Konto id finns inte registrerat</returns>
        public int AddExpenseId(int pKontoId, int? pExpenseId)
        {
            // This uses the same return codes as AddIncomeId.
            using (KontoData d = new KontoData(PeriodId))
                return d.AddExpenseId(pKontoId, pExpenseId);
        }
    }
}
