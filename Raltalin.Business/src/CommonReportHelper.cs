/*
 * Static helpers that load one beneficiary, the trustee, or one beneficiary's authority from
 * DataManager and copy the row's columns into report DTOs. Each returns a fresh DTO even when
 * nothing is found, with its fields left unset, so callers get an object rather than null. Errors
 * while copying columns are rethrown as BusinessException with a message naming the helper.
 * Exceptions from the select calls happen before the try and propagate unchanged. The report
 * helpers call GetBenificiary to fill the beneficiary section of their DTOs.
 */
using System;
using System.Data;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    public class CommonReportHelper
    {
        /// <summary>
        /// Reads columns by name, so a row lacking any listed column throws inside the try.
        /// ToString turns DBNull into an empty string, and the residential-address check below
        /// relies on that.
        /// </summary>
        public static BenificiaryDto GetBenificiary(ref DataManager pDataManager, int pBenificiaryId)
        {
            var retval = new BenificiaryDto();
            DataRow row = pDataManager.SelectBeneficiary(pBenificiaryId, "*");
            if (row != null)
            {
                try
                {
                    retval.ID = Convert.ToInt32(row["id"]);
                    retval.PersonNo = row["personno"].ToString();
                    retval.FirstName = row["firstname"].ToString();
                    retval.LastName = row["lastname"].ToString();
                    retval.Adress = row["address"].ToString();
                    retval.Adress2 = row["address2"].ToString();
                    retval.ResidentialAdress = row["residentialaddress"].ToString();
                    retval.PostalCode = row["postalcode"].ToString();
                    retval.City = row["city"].ToString();
                    retval.Country = row["country"].ToString();
                    retval.PhoneDay = row["phoneday"].ToString();
                    retval.PhoneEvening = row["phoneevening"].ToString();
                    retval.PhoneMobile = row["phonemobile"].ToString();
                    retval.Email = row["email"].ToString();
                    retval.Extra1 = row["extra1"].ToString();
                    retval.Extra2 = row["extra2"].ToString();
                    retval.TrusteeType = row["trusteetype"].ToString();
                    retval.BenificiaryType = row["benificiarytype"].ToString();

                    // An empty residential address is replaced by the postal address; if both are
                    // empty, it stays empty.
                    if (retval.ResidentialAdress.Length == 0) retval.ResidentialAdress = retval.Adress;
                }
                catch (Exception ex)
                {
                    throw new BusinessException(
                        "Hämta information om huvudman (CommonReportHelper)", ex);
                }
            }

            return retval;
        }

        /// <summary>
        /// Reads the single row SelectTrustee returns without any id. Unlike GetBenificiary, it
        /// copies no residential address, trustee type or beneficiary type.
        /// </summary>
        public static TrusteeDto GetTrustee(ref DataManager pDataManager)
        {
            var retval = new TrusteeDto();
            DataRow row = pDataManager.SelectTrustee("*");
            if (row != null)
            {
                try
                {
                    retval.ID = Convert.ToInt32(row["id"]);
                    retval.PersonNo = row["personno"].ToString();
                    retval.FirstName = row["firstname"].ToString();
                    retval.LastName = row["lastname"].ToString();
                    retval.Adress = row["address"].ToString();
                    retval.Adress2 = row["address2"].ToString();
                    retval.PostalCode = row["postalcode"].ToString();
                    retval.City = row["city"].ToString();
                    retval.Country = row["country"].ToString();
                    retval.PhoneDay = row["phoneday"].ToString();
                    retval.PhoneEvening = row["phoneevening"].ToString();
                    retval.PhoneMobile = row["phonemobile"].ToString();
                    retval.Email = row["email"].ToString();
                    retval.Extra1 = row["extra1"].ToString();
                    retval.Extra2 = row["extra2"].ToString();
                }
                catch (Exception ex)
                {
                    throw new BusinessException(
                        "Hämta information om god man (CommonReportHelper)", ex);
                }
            }

            return retval;
        }

        /// <summary>
        /// Loops over all authority rows and overwrites the same DTO on each pass, so with several
        /// rows the last one wins. With no rows, even BenificiaryId stays unset. The address is
        /// read from the "adress" column, whereas beneficiary and trustee use "address".
        /// </summary>
        public static AuthorityDto GetAuthority(ref DataManager pDataManager, int pBeneficiaryId)
        {
            var retval = new AuthorityDto();
            DataRowCollection rows = pDataManager.SelectAuthority(pBeneficiaryId, "*");
            try
            {
                foreach (DataRow row in rows)
                {
                    retval.ID = Convert.ToInt32(row["id"]);
                    retval.BenificiaryId = pBeneficiaryId;
                    retval.PostalCode = row["postalcode"].ToString();
                    retval.City = row["city"].ToString();
                    retval.Phone = row["phone"].ToString();
                    retval.Name = row["name"].ToString();
                    retval.Adress = row["adress"].ToString();
                }
            }
            catch (Exception ex)
            {
                throw new BusinessException(
                    "Hämta information om överförmyndaren (CommonReportHelper)", ex);
            }

            return retval;
        }
    }
}
