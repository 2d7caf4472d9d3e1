/*
 * Lists and removes the book entries of a beneficiary's year through DataManager. The constructor
 * turns the amount sign into a condition string that AccountTransactions passes on, so one
 * instance shows either non-negative or negative amounts. Deleting, reading an amount and taking a
 * transaction out of the book each wrap failures in BusinessException.
 */
using System;
using System.Data;
using Raltalin.Data;
using Raltalin.Utilities;

namespace Raltalin.Business
{
	public class BookBusiness
	{
		private readonly int mBeneficiaryId;
		private readonly string mAmountCondition;
		private readonly DataManager mDataManager;
		private readonly int mYear;



		public BookBusiness(DataManager pDataManager, int pBeneficiaryId, int pYear, int pAmountSign)
		{
			mDataManager = pDataManager;
			mBeneficiaryId = pBeneficiaryId;
			mYear = pYear;
			// A sign of 0 counts as non-negative: 5 and 0 give ">=0", while -1 gives "<0".
			mAmountCondition = (pAmountSign >= 0 ? ">=0" : "<0"); 
		}
		public void DeleteTransaction(int pTransactionId)
		{
			try
			{
				mDataManager.DeleteTransaction(pTransactionId);
			}
			catch(Exception exc)
			{
				throw new BusinessException("Ta bort transaktion", exc);
			}
		}


		/// <summary>
		/// Deletes the transaction, then writes the caller's precomputed new ending balance onto
		/// the account.
		/// </summary>
		public void DeleteEquityTransaction(int pAccountId, int pTransactionId, long pAssetNewEndingBalance)
		{
			try
			{
				mDataManager.DeleteTransaction(pTransactionId);
				mDataManager.UpdateAccountEndingBalance(pAccountId, pAssetNewEndingBalance);
			}
			catch(Exception exc)
			{
				throw new BusinessException("Ta bort värdeförändring", exc);
			}
		}


		public long GetTransactionAmount(int pTransactionId)
		{
			try
			{
				return(mDataManager.GetTransactionAmount(pTransactionId));
			}
			catch(Exception exc)
			{
				throw new BusinessException("Hämta belopp värdeförändring", exc);
			}
		}


		/// <summary>
		/// Keeps the rows but sets inbook to 0 on every account transaction of the transaction,
		/// saving each one.
		/// </summary>
		public void RemoveFromBook(int pTransactionId)
		{
			try
			{
				DataRowCollection lAccountTransactions = mDataManager.SelectAccountTransactions(pTransactionId, "*");
				foreach (DataRow lAccountTransaction  in lAccountTransactions)
				{
					lAccountTransaction.BeginEdit();
					lAccountTransaction["inbook"] = 0;      
					lAccountTransaction.EndEdit();
					mDataManager.UpdateAccountTransaction(lAccountTransaction);             
				}
			}
			catch(Exception exc)
			{
				throw new BusinessException("Ta bort transaktion (inte från likvid)", exc);
			}
		}
 
 
		/// <summary>
		/// The aliases flatten the join. id, dayofyear, name, note and verificationno come from the
		/// transaction, while amount, inbook and accountid come from the account transaction.
		/// </summary>
		public DataRowCollection AccountTransactions
		{
			get
			{
				try
				{
					return mDataManager.SelectAccountTransactionsAndTransactions(mBeneficiaryId, mYear, mAmountCondition, 
									"_t.id AS id, _t.dayofyear AS dayofyear, _t.name AS name,_t.note AS note, _t.verificationno AS verificationno, " 
									+ "_at.amount AS amount, _at.inbook AS inbook, _at.accountid AS accountid");      
				}
				catch(Exception exc)
				{
					throw new BusinessException("Hämta kontotransaktioner med transaktioner", exc);
				}
			}
		}


		public DataRowCollection EquityTransactions
		{
			get
			{
				try
				{
					return mDataManager.SelectEquityTransactionsAndTransactions(mBeneficiaryId, mYear, false, 
									"_t.id AS id, _t.dayofyear AS dayofyear, _t.name AS name,_t.note AS note, _t.verificationno AS verificationno, " 
									+ "_at.amount AS amount, _at.inbook AS inbook, _at.accountid AS accountid");      
				}
				catch(Exception exc)
				{
					throw new BusinessException("Hämta värdeförändringar", exc);
				}
			}
		}
	}
}
