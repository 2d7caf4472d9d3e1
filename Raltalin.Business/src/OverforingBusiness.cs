/*
 * Transfers between accounts within one period. Each transfer record is read together with two
 * linked vouchers, both found by the transfer's id: the Utgift entry serves as the from-account
 * and the Inkomst entry as the to-account. GetAll and GetById fill in the date, amount, formatted
 * amounts and account names on the returned objects, using one OverforingData opened per call.
 * Every OverforingData these methods open gets the period id given to the constructor.
 */
using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;

namespace Raltalin.Business
{
    public class OverforingBusiness
    {
        public OverforingBusiness(int pPeriodId)
        {
            PeriodId = pPeriodId;
        }

        /// <summary>
        /// Reads through to PeriodId, so assigning PeriodId after construction changes the period
        /// used by all later calls.
        /// </summary>
        int mPeriodId => PeriodId;
        /// <summary>
        /// Set from the constructor; the data calls below read it through mPeriodId.
        /// </summary>
        public int PeriodId { get; set; }
        
        /// <summary>
        /// Throws DataException if either leg of any transfer is missing, which aborts the whole
        /// list instead of skipping that transfer; the using block still disposes the data object.
        /// </summary>
        public List<OverforingVerifikationDto> GetAll(bool pInBook)
        {
            using (var data = new OverforingData(mPeriodId))
            {
                var transFers = data.GetAll(pInBook);
                foreach (var to in transFers)
                {
                    // The transfer stores its date as a year plus a day of year, and this line
                    // rebuilds a DateTime from the two.
                    to.TransaktionDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(to.Ar, to.DagIAr);
                    to.FromAccount = data.GetOverforingVerifikationById(CommonEnums.TransaktionTyp.Utgift, to.Id);
                    if (to.FromAccount == null)
                    {
                        throw new DataException("Det finns inget frånkonto för överföringen. Kontrollera transaktioner för konton!");
                    }
                    to.ToAccount = data.GetOverforingVerifikationById(CommonEnums.TransaktionTyp.Inkomst, to.Id);
                    if (to.ToAccount == null)
                    {
                        throw new DataException("Det finns inget tillkonto för överföringen. Kontrollera transaktioner för konton!");
                    }
                    // The transfer's Belopp and its formatted form are taken from the to-account
                    // leg, not the from-account.
                    to.Belopp = to.ToAccount.Belopp;
                    to.BeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(to.ToAccount.Belopp); 
                    to.FromAccount.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(to.FromAccount.Belopp);
                    to.ToAccount.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(to.ToAccount.Belopp);
                    to.KontonnamnFran = data.GetKontoNamn(to.FromAccount.KontoId);
                    to.KontonnamnTill = data.GetKontoNamn(to.ToAccount.KontoId);
                }
                return transFers;
            }
        }

        /// <summary>
        /// Returns null when no transfer has this id. Otherwise it fills the same fields as GetAll,
        /// taking Belopp from the to-account leg.
        /// </summary>
        public OverforingVerifikationDto GetById(int pTransaktionId)
        {
            using (var data = new OverforingData(mPeriodId))
            {
                var tempTransfer = data.GetById(pTransaktionId);
                if (tempTransfer != null)
                {
                    tempTransfer.TransaktionDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(tempTransfer.Ar, tempTransfer.DagIAr);
                    tempTransfer.FromAccount = data.GetOverforingVerifikationById(CommonEnums.TransaktionTyp.Utgift, tempTransfer.Id);
                    tempTransfer.ToAccount = data.GetOverforingVerifikationById(CommonEnums.TransaktionTyp.Inkomst, tempTransfer.Id);
                    tempTransfer.Belopp = tempTransfer.ToAccount.Belopp;
                    tempTransfer.BeloppFormatterat = FormatUtility.FormatAmountToPresentationValue(tempTransfer.ToAccount.Belopp); 
                    tempTransfer.FromAccount.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(tempTransfer.FromAccount.Belopp);
                    tempTransfer.ToAccount.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(tempTransfer.ToAccount.Belopp);
                    tempTransfer.KontonnamnFran = data.GetKontoNamn(tempTransfer.FromAccount.KontoId);
                    tempTransfer.KontonnamnTill = data.GetKontoNamn(tempTransfer.ToAccount.KontoId);
                }
                return tempTransfer;
            }
        }

        /// <summary>
        /// Add, Update and Delete pass the DTO or id straight to an OverforingData for this period
        /// and return its result.
        /// </summary>
        public int Add(OverforingVerifikationDto pTransferAccountingDto)
        {
            using (var data = new OverforingData(mPeriodId))
            {
                return data.Add(pTransferAccountingDto);
            }
        }

        public int Update(OverforingVerifikationDto pTransferAccountingDto)
        {
            using (var data = new OverforingData(mPeriodId))
            {
                return data.Update(pTransferAccountingDto);
            }
        }

        public int Delete(int pTransferId)
        {
            using (var data = new OverforingData(mPeriodId))
            {
                return data.Delete(pTransferId);
            }
        }
    }
}
