using System;
using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Utilities;

namespace Raltalin.Business
{
    /// <summary>
    /// Affärsklass innehållande metoder för huvudmän
    /// </summary>
    public class HuvudmanBusiness
    {
        /// <summary>
        /// Hämta huvudmän som fyller år idag.
        /// </summary>
        /// <returns>Sträng med fyller-i-år string för huvudmän som fyllt år idag</returns>
        public List<string> GetHuvudmanFyllerAr()
        {
            using (HuvudmanData hd = new HuvudmanData())
            {
                // GetAll(true) is passed to the data layer, so only the wards it returns for true
                // are checked.
                List<HuvudmanDto> dtoHuvudmanList = hd.GetAll(true);
                List<string> huvudmanFyllerAr = new List<string>();

                if (dtoHuvudmanList != null)
                {
                    foreach (HuvudmanDto dto in dtoHuvudmanList)
                    {
                        // A ward with an empty PersonNo is skipped. An empty birth date string
                        // from the conversion is also skipped before parsing.
                        if (dto.PersonNo.Length > 0)
                        {
                            string birthDate = DateTimeUtility.GetDatumFromPersonnummer(dto.PersonNo);
                            if (birthDate.Length > 0)
                            {
                                // Convert.ToDateTime parses with the current culture, so the
                                // string from GetDatumFromPersonnummer must be in a format that
                                // culture accepts.
                                DateTime lBirthDate = Convert.ToDateTime(birthDate);

                                // Only month and day are compared with the local date. Someone
                                // born on 29 February therefore only matches in leap years.
                                if (lBirthDate.Month == DateTime.Now.Month && lBirthDate.Day == DateTime.Now.Day)
                                    huvudmanFyllerAr.Add(string.Format("{0} fyller {1}", dto.ForOchEfternamn, DateTimeUtility.CalculateAge(lBirthDate, DateTime.Now)));
                            }
                        }
                    }
                }
                return huvudmanFyllerAr;
            }
        }

        /// <summary>
        /// Hämta alla huvudmän utan account scheme
        /// </summary>
        /// <returns>Lista med alla huvudmän</returns>
        public List<HuvudmanDto> GetAll()
        {
            using (HuvudmanData hd = new HuvudmanData())
            {
                List<HuvudmanDto> dtoHuvudmanList = hd.GetAll();

                if (dtoHuvudmanList != null)
                {
                    foreach (HuvudmanDto dto in dtoHuvudmanList)
                    {
                        // The display name is a first name and a last name joined by one space,
                        // for example "Anna Berg".
                        dto.ForOchEfternamn = String.Format("{0} {1}", dto.Fornamn, dto.Efternamn);

                        // An empty residence address falls back to the registered address, so the
                        // residence address shown is never blank when Adress is set.
                        if (dto.VistelseAdress.Length == 0)
                        {
                            dto.VistelseAdress = dto.Adress;
                        }
                    }
                }

                return dtoHuvudmanList;
            }
        }

        /// <summary>
        /// Hämta alla huvudmän och om så önskas inkludera account scheme.
        /// </summary>
        /// <param name="pIncludeAccountScheme">True = inkluderar account scheme
        /// false = utesluter account scheme</param>
        /// <returns>Lista med alla huvudmän och eventuellt för huvudman unikt account scheme</returns>
        public List<HuvudmanDto> GetAll(bool pIncludeAccountScheme)
        {
            using (HuvudmanData hd = new HuvudmanData())
            {
                // The no-argument data call is used here. Only the two-flag overload passes a
                // filter to the data layer.
                List<HuvudmanDto> dtoPrincipalList = hd.GetAll();

                if (dtoPrincipalList != null)
                {
                    // One KontoplanBusiness is created before the loop and reused for every ward.
                    KontoplanBusiness kb = new KontoplanBusiness();

                    foreach (HuvudmanDto lPrincipalDTO in dtoPrincipalList)
                    {
                        lPrincipalDTO.ForOchEfternamn = String.Format("{0} {1}", lPrincipalDTO.Fornamn, lPrincipalDTO.Efternamn);

                        if (pIncludeAccountScheme)
                        {
                            lPrincipalDTO.KontoplanNamn = kb.GetAccountSchemeNameById(lPrincipalDTO.KontoplanId);
                        }

                        if (lPrincipalDTO.VistelseAdress.Length == 0)
                        {
                            lPrincipalDTO.VistelseAdress = lPrincipalDTO.Adress;
                        }
                    }
                }
                return dtoPrincipalList;
            }
        }

        /// <summary>
        /// Hämta alla huvudmän och om så önskas inkludera account scheme.
        /// </summary>
        /// <param name="pIncludeAccountScheme">True = inkluderar account scheme
        /// false = utesluter account scheme</param>
        /// <param name="pEjArkiverade">true/false</param>
        /// <returns>Lista med alla huvudmän och eventuellt för huvudman unikt account scheme</returns>
        public List<HuvudmanDto> GetAll(bool pIncludeAccountScheme, bool pEjArkiverade)
        {
            using (HuvudmanData hd = new HuvudmanData())
            {
                // pEjArkiverade is passed straight to the data layer, which decides what the flag
                // filters.
                List<HuvudmanDto> dtoPrincipalList = hd.GetAll(pEjArkiverade);

                if (dtoPrincipalList != null)
                {
                    KontoplanBusiness kb = new KontoplanBusiness();

                    foreach (HuvudmanDto lPrincipalDTO in dtoPrincipalList)
                    {
                        lPrincipalDTO.ForOchEfternamn = String.Format("{0} {1}", lPrincipalDTO.Fornamn, lPrincipalDTO.Efternamn);

                        if (pIncludeAccountScheme)
                        {
                            lPrincipalDTO.KontoplanNamn = kb.GetAccountSchemeNameById(lPrincipalDTO.KontoplanId);
                        }

                        if (lPrincipalDTO.VistelseAdress.Length == 0)
                        {
                            lPrincipalDTO.VistelseAdress = lPrincipalDTO.Adress;
                        }
                    }
                }
                return dtoPrincipalList;
            }
        }

        /// <summary>
        /// Hämtar huvudman med angivet identnummer
        /// </summary>
        /// <param name="pHuvudmanId">Huvudmannens Id</param>
        /// <returns>HuvudmanDto</returns>
        public HuvudmanDto GetById(int pHuvudmanId)
        {
            using (HuvudmanData hd = new HuvudmanData())
            {
                // A missing ward returns null, and no account scheme name is looked up for it.
                HuvudmanDto lPrincipalDto = hd.GetById(pHuvudmanId);

                if (lPrincipalDto != null)
                {
                    KontoplanBusiness kb = new KontoplanBusiness();
                    lPrincipalDto.KontoplanNamn = kb.GetAccountSchemeNameById(lPrincipalDto.KontoplanId);
                    return lPrincipalDto;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Hämta huvudman med angivet Period id
        /// </summary>
        /// <param name="pPeriodId">Id för period</param>
        /// <returns>HuvudmanDto</returns>
        public HuvudmanDto GetByPeriodId(int pPeriodId)
        {
            using (HuvudmanData hd = new HuvudmanData())
            {
                // The period is first mapped to a ward id, and that ward is then loaded. The
                // account scheme name is only filled in when a ward is found.
                HuvudmanDto lPrincipalDto = hd.GetById(hd.GetHuvudmanIdByPeriodId(pPeriodId));

                if (lPrincipalDto != null)
                {
                    KontoplanBusiness kb = new KontoplanBusiness();
                    lPrincipalDto.KontoplanNamn = kb.GetAccountSchemeNameById(lPrincipalDto.KontoplanId);
                    return lPrincipalDto;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Lägger till en huvudman
        /// </summary>
        /// <param name="pBeneficiary">Business class HuvudmanDto</param>
        /// <returns>Id på senast tillagda huvudman</returns>
        public int Add(HuvudmanDto pBeneficiary)
        {
            using (HuvudmanData hd = new HuvudmanData())
                return hd.Add(pBeneficiary);
        }

        /// <summary>
        /// Uppdaterar en huvudman
        /// </summary>
        /// <param name="pBeneficiary">Business class HuvudmanDto</param>
        /// <returns>Anger om ändring ägt rum</returns>
        public int Update(HuvudmanDto pBeneficiary)
        {
            using (HuvudmanData hd = new HuvudmanData())
                return hd.Update(pBeneficiary);

        }

        /// <summary>
        /// Raderar en huvudman
        /// </summary>
        /// <param name="pId">Huvudmannens id</param>
        /// <returns>Anger om ändring ägt rum</returns>
        public int Delete(int pId)
        {
            using (HuvudmanData hd = new HuvudmanData())
                return hd.Delete(pId);
        }

        /// <summary>
        /// Arkivera/Hämta huvudman
        /// </summary>
        /// <param name="pHuvudmanId">Huvudmannens id</param>
        /// <param name="pArkiverad">boolean</param>
        /// <returns>Anger om ändring ägt rum</returns>
        public int Arkivera(int pHuvudmanId, bool pArkiverad)
        {
            using (HuvudmanData hd = new HuvudmanData())
                return hd.Arkivera(pHuvudmanId, pArkiverad);
        }

        /// <summary>
        /// Hämtar antalet arkiverade huvudmän
        /// </summary>
        /// <returns>Antalet arkiverade huvudmän</returns>
        public int AntalArkiveradeHuvudman()
        {
            using (HuvudmanData hd = new HuvudmanData())
                return hd.AntalArkiveradeHuvudman();
        }

        /// <summary>
        /// Hämta huvudmannens id med angivet Period id
        /// </summary>
        /// <param name="pPeriodId">Id för period</param>
        /// <returns>Huvudmannens id</returns>
        public int GetHuvudmanIdByPeriodId(int pPeriodId)
        {
            using (HuvudmanData hd = new HuvudmanData())
                return hd.GetHuvudmanIdByPeriodId(pPeriodId);
        }

        /// <summary>
        /// Hämtar antalet huvudmän
        /// </summary>
        /// <returns>Antalet huvudmän i systemet</returns>
        // ReSharper disable once InconsistentNaming
        public int AntalHuvudman()
        {
            using (HuvudmanData hd = new HuvudmanData())
                return hd.AntalHuvudman();
        }

        /// <summary>
        /// Hämta hela namnet för en huvudman med angivet huvudmannaid
        /// </summary>
        /// <param name="pHuvudmanId">Id</param> 
        /// <returns>Huvudmannens fullständiga namn med angivet huvudmanaid</returns>
        public string GetFullNameById(int pHuvudmanId)
        {
            // A missing ward gives an empty string, not null.
            HuvudmanDto huvudmanDto = GetById(pHuvudmanId);

            // The name is built from Fornamn and Efternamn, since GetById does not fill
            // ForOchEfternamn.
            return huvudmanDto != null ? String.Format("{0} {1}", huvudmanDto.Fornamn, huvudmanDto.Efternamn) : "";
        }

        /// <summary>
        /// Hämta hela namnet för en huvudman med angivet Period id
        /// </summary>
        /// <param name="pPeriodId">id</param>
        /// <returns>Huvudmannens fullsträndiga namn med angivet huvudmanaid</returns>
        public string GetFullNameByPeriodId(int pPeriodId)
        {
            HuvudmanDto huvudmanDto = GetByPeriodId(pPeriodId);

            return huvudmanDto != null ? String.Format("{0} {1}", huvudmanDto.Fornamn, huvudmanDto.Efternamn) : "";
        }

        /// <summary>
        /// Hämtar account scheme för angiven huvudman
        /// </summary>
        /// <param name="pHuvudmanId">Huvudman id</param>
        /// <returns>KontoplanDto</returns>
        public KontoplanDto GetAccountScheme(int pHuvudmanId)
        {
            HuvudmanDto huvudmanDto = GetById(pHuvudmanId);

            // A missing ward gives null, not an empty scheme.
            if (huvudmanDto != null)
            {
                KontoplanBusiness kpb = new KontoplanBusiness();
                return kpb.GetById(huvudmanDto.KontoplanId);
            }
            return null;
        }

        /// <summary>
        /// Hämtar alla utgifter med kod köp av tillgångar med angivet huvudman id
        /// </summary>
        /// <param name="pHuvudmanId">Huvudman id</param>
        /// <returns>Lista med utgifter</returns>
        public List<UtgiftDto> GetKopAvTillgangarUtgiftposter(int pHuvudmanId)
        {
            // These four lookups all return null when the ward is missing and a list, possibly
            // empty, when the ward is found.
            HuvudmanDto huvudmanDto = GetById(pHuvudmanId);
            if (huvudmanDto != null)
            {
                KontoplanBusiness kpb = new KontoplanBusiness();
                KontoplanDto kontoplanDto = kpb.GetById(huvudmanDto.KontoplanId);
                List<UtgiftDto> lExpenseListDtos = new List<UtgiftDto>();

                foreach (UtgiftDto dto in kontoplanDto.Utgifter)
                {
                    // Expense code 1 is the code this method's summary gives for purchase of
                    // assets.
                    if (dto.Kod == 1)
                        lExpenseListDtos.Add(dto);
                }

                return lExpenseListDtos;
            }
            return null;
        }

        /// <summary>
        /// Hämtar alla inkomster med kod försäljning av tillgångar med angivet huvudman id
        /// </summary>
        /// <param name="pHuvudmanId">Huvudman id</param>
        /// <returns>Lista med inkomster</returns>
        public List<InkomstDto> GetForsaljningAvTillgangarInkopsposter(int pHuvudmanId)
        {
            HuvudmanDto huvudmanDto = GetById(pHuvudmanId);
            if (huvudmanDto != null)
            {
                KontoplanBusiness kpb = new KontoplanBusiness();
                KontoplanDto kontoplanDto = kpb.GetById(huvudmanDto.KontoplanId);
                List<InkomstDto> lIncomeListDtos = new List<InkomstDto>();

                foreach (InkomstDto dto in kontoplanDto.Inkomster)
                {
                    {
                        // Income code 2 is the code this method's summary gives for sale of
                        // assets.
                        if (dto.Kod == 2)
                            lIncomeListDtos.Add(dto);
                    }
                }

                return lIncomeListDtos;
            }
            return null;
        }

        /// <summary>
        /// Hämtar alla utgifter med kod köp av fastighet med angivet huvudman id
        /// </summary>
        /// <param name="pHuvudmanId">Huvudman id</param>
        /// <returns>Lista med utgifter</returns>
        public List<UtgiftDto> GetKopAvFastighetUtgiftposter(int pHuvudmanId)
        {
            HuvudmanDto huvudmanDto = GetById(pHuvudmanId);
            if (huvudmanDto != null)
            {
                KontoplanBusiness kpb = new KontoplanBusiness();
                KontoplanDto kontoplanDto = kpb.GetById(huvudmanDto.KontoplanId);
                List<UtgiftDto> lListExpenseDtos = new List<UtgiftDto>();

                foreach (UtgiftDto dto in kontoplanDto.Utgifter)
                {
                    // Expense code 4 is the code this method's summary gives for purchase of real
                    // estate.
                    if (dto.Kod == 4)
                        lListExpenseDtos.Add(dto);
                }

                return lListExpenseDtos;
            }
            return null;
        }

        /// <summary>
        /// Hämtar alla inkomster med kod försäljning av fastigheter med angivet huvudman id
        /// </summary>
        /// <param name="pHuvudmanId">Huvudman id</param>
        /// <returns>Lista med inkomster</returns>
        public List<InkomstDto> GetForsaljningAvFastighetInkopsposter(int pHuvudmanId)
        {
            HuvudmanDto huvudmanDto = GetById(pHuvudmanId);
            if (huvudmanDto != null)
            {
                KontoplanBusiness kpb = new KontoplanBusiness();
                KontoplanDto kontoplanDto = kpb.GetById(huvudmanDto.KontoplanId);
                List<InkomstDto> lIncomeListDtos = new List<InkomstDto>();

                foreach (InkomstDto dto in kontoplanDto.Inkomster)
                {
                    {
                        // Income code 3 is the code this method's summary gives for sale of real
                        // estate.
                        if (dto.Kod == 3)
                            lIncomeListDtos.Add(dto);
                    }
                }

                return lIncomeListDtos;
            }
            return null;
        }
    }
}
