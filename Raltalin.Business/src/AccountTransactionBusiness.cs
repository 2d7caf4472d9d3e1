/*
 * Edits one bookkeeping transaction and the account-transaction rows linked to it, for a given
 * beneficiary, year and account, through a shared DataManager. The getters Transaction, Data,
 * Data2 and Data2New return either stored rows or new pre-filled rows when the transaction id is
 * zero. The caller edits those rows and passes them back to
 * UpdateAccountTransactionsAndTransaction. That method writes the transaction first, because its
 * returned id is stamped onto every account row, and it wraps all writes in one Begin/Commit.
 * Every failure is rethrown as a BusinessException that carries a Swedish message and the original
 * exception.
 */
using System;
using System.Data;
using Raltalin.Data;
using Raltalin.Utilities;


namespace Raltalin.Business
{
	public class AccountTransactionBusiness
	{
		private readonly int mAccountId;
		private readonly int mBeneficiaryId;
		private readonly DataManager mDataManager;
		/// <summary>
		/// Zero means a new transaction is being created, so the getters build fresh rows instead
		/// of reading stored ones.
		/// </summary>
		private readonly int mTransactionId;
		private readonly int mYear;
		
		public AccountTransactionBusiness(DataManager pDataManager, int pBeneficiaryId, int pYear, int pAccountId, int pTransactionId)
		{
			mDataManager = pDataManager;
			mBeneficiaryId = pBeneficiaryId;
			mYear = pYear;
			mAccountId = pAccountId;
			mTransactionId = pTransactionId;
		}


		/// <summary>
		/// Single-row form of UpdateAccountTransactionsAndTransaction, for a transaction that has
		/// only one account row.
		/// </summary>
		public int UpdateAccountTransactionAndTransaction(DataRow row, DataRow transactionRow)
		{
			return UpdateAccountTransactionsAndTransaction(new DataRow[] {row}, transactionRow); 			
		}


		public int UpdateAccountTransactionsAndTransaction(DataRow[] rows, DataRow transactionRow)
		{

			try
			{


				// Begin must come before any write so that the transaction, the deletions and the
				// row updates are committed or rolled back as one unit.
				mDataManager.Begin();
				int transactionId = mDataManager.UpdateTransaction(transactionRow);

				// Only the ids of the account rows already stored under this transaction are
				// needed to decide which of them to delete.
				DataRowCollection transRows = mDataManager.SelectAccountTransactions(transactionId, "id");

				// A stored row survives only if some passed row has the same id. Rows whose table
				// lacks an id column never match, so if only new rows are passed, every stored row
				// is deleted. Example: stored ids 7 and 8, plus passed rows with id 8 and one new
				// row, deletes 7.
				foreach(DataRow transRow in transRows)
				{
					bool correct = true;
					foreach(DataRow row in rows)
					{
						if(row.Table.Columns.IndexOf("id") >= 0)
						{
							if(row["id"].Equals(transRow["id"])) 
							{
								correct = false;
							}
						}
					}
					if(correct)
					{
						mDataManager.DeleteAccountTransaction(Convert.ToInt32(transRow["id"]));
					}
				}



				// Each row is pointed at the transaction id returned above before it is saved; for
				// a new transaction this is the freshly assigned id.
				foreach(DataRow row in rows)
				{
					row.BeginEdit();
					row["transactionid"] = transactionId;
					row.EndEdit();
					mDataManager.UpdateAccountTransaction(row);
				}


				mDataManager.Commit();

				return transactionId;
			}
			catch(Exception exc)
			{
				// If the rollback itself fails, a DataAccessException reporting both errors is
				// thrown instead of the BusinessException, with the original failure as its inner
				// exception.
				try
				{
					mDataManager.Rollback();
				}
				catch(Exception innerExc)
				{
					throw new DataAccessException("Uppdatera kontotransaktion och transaktion (samt rollback: " 
						+ innerExc.Message + ")", exc);			
				}
				throw new BusinessException("Uppdatera kontotransaktion och transaktion", exc);
			}
		}
		
		/// <summary>
		/// Returns the account-transaction row for mAccountId. With no transaction id it is a new
		/// row holding beneficiary, year, account and inbook 1. Otherwise it is the single stored
		/// row, or with two rows the one on this account. Zero rows, more than two rows, or two
		/// rows with neither on this account all throw.
		/// </summary>
		public DataRow Data
		{
			get
			{
				try
				{
					if(mTransactionId == 0)
					{
						DataRow lRow = mDataManager.CreateAccountTransaction();
						lRow.BeginEdit();
						lRow["beneficiaryid"] = mBeneficiaryId;
						lRow["year"] = mYear;
						lRow["accountid"] = mAccountId;
						lRow["inbook"] = 1;
						lRow.EndEdit();
						return lRow;
					}

					DataRowCollection rows = mDataManager.SelectAccountTransactions(mTransactionId, "*");  

					if (rows.Count == 1)
					{
						return rows[0];   
					}
					else if(rows.Count == 2)
					{
						foreach(DataRow row in rows)
						{
							if (mAccountId == Convert.ToInt32(row["accountid"]) )
							{
								return row;
							}
						}
						throw new Exception("Kontotransaktion för aktuellt konto hittades inte");
					}
					else if (rows.Count == 0)
					{
						throw new Exception("Inga kontotransaktioner");   
					}
					else
					{                
						throw new Exception("För många kontotransaktioner");  
					}
				}
				catch(Exception exc)
				{
					throw new BusinessException("Hämta kontotransaktion", exc);
				}
			}
		}


		/// <summary>
		/// Returns the counter-account row. This is null for a new transaction or one with a single
		/// account row. With two rows it returns rows[0] if its account differs from mAccountId,
		/// and otherwise rows[1].
		/// </summary>
		public DataRow Data2
		{
			get
			{
				try
				{
					if(mTransactionId == 0)
					{
						return null;
					}

					DataRowCollection rows = mDataManager.SelectAccountTransactions(mTransactionId, "*");  

					if (rows.Count == 1)
					{
						return null;   
					}
					else if(rows.Count == 2)
					{
						if (mAccountId != Convert.ToInt32(rows[0]["accountid"]))
						{
							return rows[0];
						}
						else
						{
							return rows[1]; 
						}
					}
					else if (rows.Count == 0)
					{
						throw new Exception("Inga kontotransaktioner (motkontotransaktion)");   
					}
					else
					{                
						throw new Exception("För många kontotransaktioner (motkontotransaktion)");  
					}
				}
				catch(Exception exc)
				{
					throw new BusinessException("Hämta motkontotransaktion", exc);
				}
			}
		}


		/// <summary>
		/// A fresh counter-account row; unlike Data, it leaves accountid unset for the caller to
		/// fill.
		/// </summary>
		public DataRow Data2New
		{
			get
			{
				try
				{
					DataRow lRow = mDataManager.CreateAccountTransaction();
					lRow.BeginEdit();
					lRow["beneficiaryid"] = mBeneficiaryId;
					lRow["year"] = mYear;
					lRow["inbook"] = 1;
					lRow.EndEdit();
					return lRow;
				
				}
				catch(Exception exc)
				{
					throw new BusinessException("Hämta ny motkontotransaktion", exc);
				}
			}
		}


		/// <summary>
		/// A new transaction row gets beneficiary, year and a day of year. It also gets a
		/// verification number when automatic numbering is enabled in settings. An existing
		/// transaction is read from storage instead.
		/// </summary>
		public DataRow Transaction
		{
			get
			{
				try
				{
					if (mTransactionId == 0)
					{
						DataRow lRow = mDataManager.CreateTransaction();
						// MostRecentDayOfYear returns one less than the highest stored day, so the
						// increment below lands on that day: highest 45 gives 44, then 45. With no
						// transactions it returns 0, and the day becomes today's day of year in
						// the current year, or day 1 for any other year.
						int dayOfYear = MostRecentDayOfYear;		
						if (dayOfYear == 0)
							dayOfYear = ((DateTime.Today.Year != mYear) ? 1 : DateTime.Today.DayOfYear);
						else dayOfYear++;

						lRow.BeginEdit();
						lRow["beneficiaryid"] = mBeneficiaryId;
						lRow["year"] = mYear;
						
						if (SettingsTool.AutoVerificationNumbers(mDataManager))
						{
							// Stored as a string, and NextVerificationNo can return -1 when the
							// highest stored number is not numeric.
							lRow["verificationno"] = Convert.ToString(NextVerificationNo);
						}
						
						lRow["dayofyear"] = dayOfYear;
						lRow.EndEdit();
						return lRow;
					}				
					return mDataManager.SelectTransaction(mTransactionId, "*");
				}
				catch(Exception exc)
				{
					throw new BusinessException("Hämta transaktion", exc);
				}
			}
		}


		/// <summary>
		/// Only monetary accounts, with just id and name, as choices for the account side.
		/// </summary>
		public DataRowCollection Accounts
		{
			get
			{
				try
				{
					return mDataManager.SelectAccounts(mBeneficiaryId, mYear, AccountType.Monetary, "id, name");
				}
				catch(Exception exc)
				{
					throw new BusinessException("Hämta konton", exc);
				}
			}
		}


		public int MostRecentDayOfYear
		{
			get
			{
				try
				{
					// The aggregate query yields one row whose first column is DBNull when the
					// beneficiary has no transactions that year.
					DataRowCollection rows = mDataManager.SelectTransactions(mBeneficiaryId, mYear, "MAX(dayofyear)");       
					Object dayOfYear = rows[0][0];
					if (DBNull.Value.Equals(dayOfYear))
						return 0;
					return Convert.ToInt32(dayOfYear) - 1;
				}
				catch(Exception exc)
				{
					throw new BusinessException("Hämta senaste transaktionsdag", exc);
				}
			}
		}

		/// <summary>
		/// Reads the highest verification number among this beneficiary's transactions for the year
		/// and converts it to int. No number at all yields 1, and a non-numeric value yields -1.
		/// </summary>
		public int NextVerificationNo
		{
			get
			{
				try
				{
					Object verificationNo = mDataManager.GetHighestVerificationNo(mBeneficiaryId, mYear, "transactions");

					if (CommonTool.IsDbNull(verificationNo))
					{
						verificationNo = 1;
					}
					if(CommonTool.IsNumeric(verificationNo))
					{
						return Convert.ToInt32(verificationNo);
					}
					return -1;
				}
				catch(Exception exc)
				{
					throw new BusinessException("Kan inte hämta verifikat nummer", exc);
				}
			}
		}
	}
}
