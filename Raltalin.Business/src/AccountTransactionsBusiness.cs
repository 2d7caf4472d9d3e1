/*
 * Handles one account's transactions: it deletes a transaction, maps a transaction's stored type
 * code to TransactionType, and reads the account's transactions joined with their transaction
 * rows. Data-layer failures are rethrown as BusinessException, except in GetTransactionType.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class AccountTransactionsBusiness
    {
        private readonly int mAccountId;
        private readonly DataManager mDataManager;

        public AccountTransactionsBusiness(DataManager pDataManager, int pAccountId)
        {
            mDataManager = pDataManager;
            mAccountId = pAccountId;
        }

        public void DeleteTransaction(int transactionId)
        {
            try
            {
                mDataManager.DeleteTransaction(transactionId);
            }
            catch (Exception ex)
            {
                throw new BusinessException("Ta bort transaktion", ex);
            }
        }

        /// <summary>
        /// Hämtar typ för transaktion. Om -1 returneras saknas typ. 
        /// </summary>
        public TransactionType GetTransactionType(int pTransactionId)
        {
            // Any code other than 0, 1 or 2 comes back as the value -1 cast to TransactionType
            // rather than as an exception.
            int result = mDataManager.GetTransactionType(pTransactionId);
            switch (result)
            {
                case 0:
                    return TransactionType.Inkomst;
                case 1:
                    return TransactionType.Utgift;
                case 2:
                    return TransactionType.Överföring;
                default:
                    return (TransactionType)(-1);
            }
        }

        /// <summary>
        /// Each column is aliased to a plain name, so callers index rows by id, dayofyear, name,
        /// note, verificationno, amount, inbook and accountid. Amount, inbook and accountid come
        /// from the account-transaction side, and the rest from the transaction.
        /// </summary>
        public DataRowCollection AccountTransactions
        {
            get
            {
                try
                {
                    return
                        mDataManager.SelectAccountTransactionsAndTransactions(mAccountId,
                                                                              "_t.id AS id, _t.dayofyear AS dayofyear, _t.name AS name,_t.note AS note, _t.verificationno AS verificationno, _at.amount AS amount, _at.inbook AS inbook, _at.accountid AS accountid");
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Hämta kontotransaktioner med transaktioner", ex);
                }
            }
        }
        /// <summary>
        /// Same query and column list as AccountTransactions, returned as a DataTable. The two
        /// lists need to stay in step, since callers may read either form.
        /// </summary>
        public DataTable AccountTransactionsAsTable
        {
            get
            {
                try
                {
                    return
                        mDataManager.SelectAccountTransactionsAndTransactionsAsTable(mAccountId,
                                                                              "_t.id AS id, _t.dayofyear AS dayofyear, _t.name AS name,_t.note AS note, _t.verificationno AS verificationno, _at.amount AS amount, _at.inbook AS inbook, _at.accountid AS accountid");
                }
                catch (Exception ex)
                {
                    throw new BusinessException("Hämta kontotransaktioner med transaktioner", ex);
                }
            }
        }
    }

}
