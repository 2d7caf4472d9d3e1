/*
 * Prepares and saves a transfer, made of one transaction row plus its account transaction rows,
 * for one beneficiary and year. Data hands out two fresh account transaction rows, prefilled when
 * no transaction id was given. UpdateAccountTransfersAndTransaction then writes the transaction
 * and reconciles its account transactions inside one DataManager transaction, rolling back on any
 * failure.
 */
using System;
using System.Data;
using Raltalin.Data;

namespace Raltalin.Business
{
    public class TransferTransactionBusiness
    {
        private readonly int mBeneficiaryId;
        private readonly DataManager mDataManager;
        private readonly int mTransactionId;
        private readonly int mYear;

        public TransferTransactionBusiness(
            DataManager pDataManager,
            int pBeneficiaryId,
            int pYear,
            int pTransactionId)
        {
            mDataManager = pDataManager;
            mBeneficiaryId = pBeneficiaryId;
            mYear = pYear;
            mTransactionId = pTransactionId;
        }

        /// <summary>
        /// Always creates two new rows rather than loading existing ones. Only when mTransactionId
        /// is 0 are beneficiaryid, year, transactiontype 2 and inbook 0 filled in; otherwise both
        /// rows come back with none of these set here.
        /// </summary>
        public DataRow[] Data
        {
            get
            {
                try
                {
                    DataRow loRowD = mDataManager.CreateAccountTransaction();
                    DataRow loRowC = mDataManager.CreateAccountTransaction();

                    if (mTransactionId == 0)
                    {
                        loRowD.BeginEdit();
                        loRowD["beneficiaryid"] = mBeneficiaryId;
                        loRowD["year"] = mYear;
                        loRowD["transactiontype"] = 2;
                        loRowD["inbook"] = 0;
                        loRowD.EndEdit();

                        loRowC.BeginEdit();
                        loRowC["beneficiaryid"] = mBeneficiaryId;
                        loRowC["year"] = mYear;
                        loRowC["transactiontype"] = 2;
                        loRowC["inbook"] = 0;
                        loRowC.EndEdit();
                    }
                    return new[] { loRowD, loRowC };
                }
                catch (Exception exc)
                {
                    throw new BusinessException("Hämta ny motkontotransaktion", exc);
                }
            }
        }

        /// <summary>
        /// The transaction row is saved first because its returned id is needed both to find the
        /// existing account transactions and to stamp transactionid on every incoming row. Begin,
        /// Commit and Rollback bracket all of these steps, so a failure part-way undoes the
        /// deletions and updates already made.
        /// </summary>
        public int UpdateAccountTransfersAndTransaction(DataRow[] rows, DataRow transactionRow)
        {
            try
            {
                mDataManager.Begin();
                int transactionId = mDataManager.UpdateTransaction(transactionRow);
                // Delete previous account transactions thus orphaned
                DataRowCollection deletionRows =
                    mDataManager.SelectAccountTransactions(transactionId, "id");
                // An existing account transaction survives only if some incoming row has an id
                // column holding the same value. For example, existing ids 5, 6 and 7 against
                // incoming rows with ids 5 and 7 delete 6. Incoming rows without an id column are
                // skipped in the comparison.
                foreach (DataRow deletionRow in deletionRows)
                {
                    bool delete = true;
                    foreach (DataRow row in rows)
                    {
                        if (row.Table.Columns.IndexOf("id") < 0) continue;

                        if (row["id"].Equals(deletionRow["id"]))
                            delete = false;
                    }

                    if (delete)
                        mDataManager.DeleteAccountTransaction(Convert.ToInt32(deletionRow["id"]));
                }

                // Every incoming row, whether new or kept, is stamped with the transaction id and
                // saved.
                foreach (DataRow row in rows)
                {
                    row.BeginEdit();
                    row["transactionid"] = transactionId;
                    row.EndEdit();
                    mDataManager.UpdateAccountTransaction(row);
                }
                mDataManager.Commit();

                return transactionId;
            }
            catch (Exception exc)
            {
                // If the rollback itself fails, a DataAccessException carries both messages, with
                // the original error as inner exception. Otherwise the original error is wrapped
                // in a BusinessException.
                try
                {
                    mDataManager.Rollback();
                }
                catch (Exception newExc)
                {
                    throw new DataAccessException(
                        "Uppdatera kontotransaktion och transaktion (samt rollback: " +
                        newExc.Message + ")", exc);
                }
                throw new BusinessException("Uppdatera kontotransaktion och transaktion", exc);
            }
        }
    }
}
