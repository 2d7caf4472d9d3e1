/*
 * Reads and saves the trustee record through DataManager, both as an editable data row and as a
 * TrusteeDto for reports. No beneficiary id is involved: the data layer returns trustee rows
 * without a key.
 */
using System;
using System.Data;
using Raltalin.Data;
using Raltalin.Dto;

namespace Raltalin.Business
{
    public class TrusteeBusiness
    {
        private readonly DataManager mDataManager;

        public TrusteeBusiness(DataManager dataManager)
        {
            mDataManager = dataManager;
        }

        public void UpdateTrustee(DataRow row)
        {
            try
            {
                mDataManager.UpdateTrustee(row);
            }
            catch (Exception exc)
            {
                throw new BusinessException("Uppdatera god man", exc);
            }
        }

        /// <summary>
        /// Returns a DTO in one of three states: untouched when SelectTrustees yields null, ID -1
        /// when SelectTrustee finds no row, and filled from the row otherwise. The collection is
        /// only tested for null, so an empty collection still goes on to SelectTrustee. Mapping
        /// errors are rethrown as BusinessException, while select errors propagate unwrapped.
        /// </summary>
        public TrusteeDto GetTrusteeAsDto()
        {
            var retval = new TrusteeDto();
            DataRowCollection rows = mDataManager.SelectTrustees("*");
            if (rows != null)
            {
                DataRow row = mDataManager.SelectTrustee("*");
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
                        throw new BusinessException("Utskrift av årsredovisning", ex);
                    }
                }
                else
                {
                    retval.ID = -1;
                }
            }

            return retval;
        }

        /// <summary>
        /// Returns the first trustee row and ignores any others. When there are none, returns a new
        /// row from CreateTrustee with nothing filled in, for the caller to edit and pass to
        /// UpdateTrustee.
        /// </summary>
        public DataRow Data
        {
            get
            {
                try
                {
                    DataRowCollection rows = mDataManager.SelectTrustees("*");
                    if (rows.Count == 0)
                    {
                        return mDataManager.CreateTrustee();
                    }
                    return rows[0];
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Hämta god man", exc);
                }
            }
        }
    }
}
