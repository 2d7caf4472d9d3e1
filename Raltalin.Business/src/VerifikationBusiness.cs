using System.Collections.Generic;
using Raltalin.Data;
using Raltalin.Dto;
using Raltalin.Enums;
using Raltalin.Utilities;

namespace Raltalin.Business
{
    /// <summary>
    /// Bound to one period. Most queries build VerifikationData from PeriodId, so changing PeriodId
    /// redirects every later call.
    /// </summary>
    public class VerifikationBusiness
    {
        public VerifikationBusiness(int pPeriodId)
        {
            PeriodId = pPeriodId;
            // Without an explicit type, the instance covers all transaction types.
            TransaktionTyp = CommonEnums.TransaktionTyp.Alla;
        }

        public VerifikationBusiness(CommonEnums.TransaktionTyp pTransaktionTyp, int pPeriodId)
        {
            PeriodId = pPeriodId;
            TransaktionTyp = pTransaktionTyp;
        }

        /// <summary>
        /// PeriodId.
        /// </summary>
        public int PeriodId { get; set; }
        
        /// <summary>
        /// Page to take transaction type from.
        /// </summary>
        public CommonEnums.TransaktionTyp TransaktionTyp { get; set; }

        /// <summary>
        /// Get all transactions from database.
        /// </summary>
        /// <param name="pInBook">Bool, is in book</param>
        /// <param name="pTransaktionTyp">Transaction type</param>
        /// <param name="pGrupperat">Grouped or not</param>
        /// <returns>List of all transactions</returns>
        public List<VerifikationDto> GetAll(bool pInBook, CommonEnums.TransaktionTyp pTransaktionTyp, bool pGrupperat, CommonEnums.Nummerformat pNummerformat)
        {
            using (VerifikationData transactionData = new VerifikationData(PeriodId))
            {
                List<VerifikationDto> transactionList = transactionData.GetAll(pTransaktionTyp, pInBook, pGrupperat);

                foreach (VerifikationDto transaction in transactionList)
                {
                    // The date is rebuilt from year plus day of year. For example, Ar 2020 with
                    // Arsdag 32 gives 1 February.
                    transaction.TransaktionDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(transaction.Ar, transaction.Arsdag);

                    // BeloppFormaterat is set only here and is not stored, so every read path must
                    // fill it for presentation.
                    transaction.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(transaction.Belopp, pNummerformat);
                }

                return transactionList;
            }
        }

        /// <summary>
        /// Get transactions based on name and between days
        /// </summary>
        /// <param name="pInBook">Bool, is in book</param>
        /// <param name="pName">Name</param>
        /// <param name="pFromDay">From day</param>
        /// <param name="pToDay">To day</param>
        /// <returns>List of all transactions</returns>
        public List<VerifikationDto> GetAllByTransactionNameAndPeriod(bool pInBook, string pName, int pFromDay, int pToDay, CommonEnums.Nummerformat pNummerformat)
        {
            using (VerifikationData transactionData = new VerifikationData(PeriodId))
            {
                // Filters by the instance's TransaktionTyp property, not by a method argument.
                List<VerifikationDto> transactionList = transactionData.GetAllByTransactionNameAndPeriod(pInBook, pName, pFromDay, pToDay, TransaktionTyp);

                foreach (VerifikationDto transaction in transactionList)
                {
                    transaction.TransaktionDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(transaction.Ar, transaction.Arsdag);

                    transaction.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(transaction.Belopp, pNummerformat); 
                }

                return transactionList;
            }
        }

        /// <summary>
        /// Get all transactions based on account.
        /// </summary>
        /// <param name="pInBook">Bool, is in book</param>
        /// <param name="pTransaktionTyp">Transaction type</param>
        /// <param name="pKontoId">Account Id</param>
        /// <returns>List of all transactions</returns>
        public List<VerifikationDto> GetAllByAccount(bool pInBook, CommonEnums.TransaktionTyp pTransaktionTyp, int pKontoId, CommonEnums.Nummerformat pNummerformat)
        {
            using (VerifikationData transactionData = new VerifikationData(PeriodId))
            {
                // The last argument is always false here. GetAll exposes the corresponding
                // grouping flag to its callers.
                List<VerifikationDto> transactionList = transactionData.GetAllByAccount(pTransaktionTyp, pInBook, pKontoId, false);

                foreach (VerifikationDto transaction in transactionList)
                {
                    transaction.TransaktionDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(transaction.Ar, transaction.Arsdag);

                    transaction.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(transaction.Belopp, pNummerformat);
                }

                return transactionList;
            }
        }

        /// <summary>
        /// Get all transactions based on account and period.
        /// </summary>
        /// <param name="pKontoId">Account Id</param>
        /// <returns>List of all transactions</returns>
        public List<VerifikationDto> GetAllByAccountAndYear(int pKontoId, CommonEnums.Nummerformat pNummerformat)
        {
            using (VerifikationData transactionData = new VerifikationData(PeriodId))
            {
                // PeriodId is used both to build the data instance and as the query filter.
                List<VerifikationDto> transactionList = transactionData.GetAllByAccountAndPeriodId(pKontoId, PeriodId);

                foreach (VerifikationDto transaction in transactionList)
                {
                    transaction.TransaktionDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(transaction.Ar, transaction.Arsdag);

                    transaction.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(transaction.Belopp, pNummerformat);
                }

                return transactionList;
            }
        }

        /// <summary>
        /// Get the total sum of one transaction type definded by actor and years.
        /// </summary>
        /// <param name="pHuvudmanId">Huvudman Id</param>
        /// <param name="pAr">YEar</param>
        /// <param name="pTransaktionTyp">Transaction type</param>
        /// <param name="pFranDag">Fran dag</param>
        /// <param name="pTilldag">Till dag</param>
        /// <returns>Long</returns>
        public long GetTransaktionerSumma(int pHuvudmanId, int pAr, CommonEnums.TransaktionTyp pTransaktionTyp, int pFranDag, int pTilldag)
        {
            // Uses the parameterless data constructor, so the sum is bounded by huvudman, year and
            // day range, not by PeriodId.
            using (VerifikationData transactionData = new VerifikationData())
            {
                return transactionData.GetTransaktionerSumma(pTransaktionTyp, pHuvudmanId, pAr, pFranDag, pTilldag);
            }
        }

        /// <summary>
        /// Get a single transaction defined by its id.
        /// </summary>
        /// <param name="pId">Transaction id</param>
        /// <returns>VerifikationDto</returns>
        public VerifikationDto GetById(int pId, CommonEnums.Nummerformat pNummerformat)
        {
            using (VerifikationData transactionData = new VerifikationData(PeriodId))
            {
                VerifikationDto transactionDto = transactionData.GetById(pId);

                // Returns null for an unknown id, and the date and amount fields are filled only
                // for a found row.
                if (transactionDto != null)
                {
                    transactionDto.TransaktionDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(transactionDto.Ar, transactionDto.Arsdag);

                    transactionDto.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(transactionDto.Belopp, pNummerformat);

                    return transactionDto;
                }

                return null;
            }
        }

        /// <summary>
        /// Get a single transfer defined by its id.
        /// </summary>
        /// <param name="pId">Transaction id</param>
        /// <returns>VerifikationDto</returns>
        public VerifikationDto GetOverforingById(int pId, CommonEnums.Nummerformat pNummerformat)
        {
            using (VerifikationData transactionData = new VerifikationData(PeriodId))
            {
                // Reads through the same GetById as GetById above, so transfers and transactions
                // share one lookup.
                VerifikationDto transactionDto = transactionData.GetById(pId);

                if (transactionDto != null)
                {
                    transactionDto.TransaktionDatum = DateTimeUtility.GetDateFromYearAndDayAsDateTime(transactionDto.Ar, transactionDto.Arsdag);

                    transactionDto.BeloppFormaterat = FormatUtility.FormatAmountToPresentationValue(transactionDto.Belopp, pNummerformat);

                    return transactionDto;
                }

                return null;
            }
        }

        /// <summary>
        /// Add a transaction/transfer to the database.
        /// </summary>
        /// <param name="pAccountingDto">Transaction class</param>
        /// <returns>int</returns>
        public int Add(VerifikationDto pAccountingDto)
        {
            using (VerifikationData transactionData = new VerifikationData(PeriodId))
            {
                return transactionData.Add(pAccountingDto);
            }
        }

        /// <summary>
        /// Update a transaction/transfer in the database.
        /// </summary>
        /// <param name="pAccountingDto">Transaction class</param>
        /// <returns>int</returns>
        public int Update(VerifikationDto pAccountingDto)
        {
            using (VerifikationData transactionData = new VerifikationData(PeriodId))
            {
                return transactionData.Update(pAccountingDto);
            }
        }

        /// <summary>
        /// Delete a transaction/transfer in the database.
        /// </summary>
        /// <param name="pId">Transaction Id</param>
        /// <returns>int</returns>
        public int Delete(int pId)
        {
            using (VerifikationData transactionData = new VerifikationData(PeriodId))
            {
                return transactionData.Delete(pId);
            }
        }

        /// <summary>
        /// Count post part name in transactions
        /// </summary>
        /// <param name="pPostname">PostName</param>
        /// <param name="pTransaktionTyp">Transaction type</param>
        public int CountPostNamesInTransactions(string pPostname, CommonEnums.TransaktionTyp pTransaktionTyp)
        {
            using (VerifikationData transactionData = new VerifikationData(PeriodId))
            {
                return transactionData.CountPostnamesInTransactions(pPostname, pTransaktionTyp);
            }
        }

        /// <summary>
        /// Update a transations verifikationsnr.
        /// </summary>
        /// <param name="pVerifikationsNr">Verifikationsnr</param>
        /// <param name="pTransaktionId">Transaction id</param>
        /// <returns>int</returns>
        public int UpdateVerifikationsNr(int pVerifikationsNr, int pTransaktionId)
        {
            using (VerifikationData transactionData = new VerifikationData(PeriodId))
            {
                // The data method takes the transaction id first and the number second, which is
                // the reverse of this method's own parameter order.
                return transactionData.UpdateVerifikationsNr(pTransaktionId, pVerifikationsNr);
            }
        }

        /// <summary>
        /// Reset transactions verifikationsnr.
        /// Reset if checkbox "uppdatera vid nästa års-skifte" is checked.
        /// </summary>
        public int ResetVerifikationsNr(int pPeriodId)
        {
            using (VerifikationData transactionData = new VerifikationData(pPeriodId))
            {
                // Resets numbers for the period passed in.
                return transactionData.ResetVerifikationsNr();
            }
        }

        /// <summary>
        /// Get transactions total amount.
        /// </summary>
        /// <param name="pAr">Year</param>
        /// <param name="pToDay">To day</param>
        /// <param name="pAccountId">Account Id</param>
        public int GetTransactionsTotalAmount(int pAr, int pToDay, int pAccountId)
        {
            using (VerifikationData transactionData = new VerifikationData(PeriodId))
            {
                return transactionData.GetTransactionsTotalAmount(pAr, pToDay, pAccountId);
            }
        }
    }
}
