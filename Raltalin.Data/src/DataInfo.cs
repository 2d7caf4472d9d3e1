/*
 * Static catalogue of table names and their typed columns, built once by the static constructor
 * and exposed through read-only properties. Each TableInfo pairs a name with a ColumnInfo array of
 * column names and DbType values, and no list includes an id column. Some entries match result
 * shapes from CommonSqlConstants rather than a plain table, such as the account-specification
 * columns and the account-name join. Most arrays get a default placeholder in their last slot,
 * which the following line overwrites, so every array ends fully populated.
 */
using System.Data;

namespace Raltalin.Data
{
	/// <summary>
	/// Names one column and the DbType used for it. A default instance has a null name and DbType
	/// value 0, which is AnsiString.
	/// </summary>
	internal struct ColumnInfo
	{
		public readonly string name;

		public readonly DbType type;

		public ColumnInfo(string name, DbType type)
		{
			this.name = name;
			this.type = type;
		}
	}

	/// <summary>
	/// Pairs a table name with its columns. The array is readonly only as a reference and is shared
	/// by every copy of the struct, so a change to its elements would be seen by every holder.
	/// </summary>
	internal struct TableInfo
	{
		public readonly ColumnInfo[] columns;

		public readonly string name;

		public TableInfo(string name, ColumnInfo[] columns)
		{
			this.name = name;
			this.columns = columns;
		}
	}

	/// <summary>
	/// Internal to this assembly. The private constructor blocks instances, so all access goes
	/// through the static properties.
	/// </summary>
	internal class DataInfo
	{
		/// <summary>
		/// Each of these fields is assigned only in the static constructor, and readonly keeps it
		/// fixed afterwards.
		/// </summary>
		private static readonly TableInfo tableAccounts;

		private static readonly TableInfo tableAccountSpecifications;

		private static readonly TableInfo tableAccountTransactions;

		private static readonly TableInfo tableAccountTransactionsAndAccountName;

		private static readonly TableInfo tableAnnualNotes;

		private static readonly TableInfo tableAttachments;

		private static readonly TableInfo tableAuthority;

		private static readonly TableInfo tableBeneficiaries;

		private static readonly TableInfo tableDependants;

		private static readonly TableInfo tableDiarium;

		private static readonly TableInfo tableDrivelog;

		private static readonly TableInfo tableEvents;

		private static readonly TableInfo tableExpenses;

		private static readonly TableInfo tableIncomes;

		private static readonly TableInfo tableNone;

		private static readonly TableInfo tableSettings;

		private static readonly TableInfo tableTasks;

		private static readonly TableInfo tableTransactionByNameTotalAmount;

		private static readonly TableInfo tableTransactions;

		private static readonly TableInfo tableTrustees;

		private static readonly TableInfo tableYears;

		/// <summary>
		/// Has an empty column array, not null, so loops over its columns run zero times.
		/// </summary>
		public static TableInfo TABLE_NONE
		{
			get
			{
				return tableNone;
			}
		}

		public static TableInfo TABLE_TRUSTEES
		{
			get
			{
				return tableTrustees;
			}
		}

		public static TableInfo TABLE_BENEFICIARIES
		{
			get
			{
				return tableBeneficiaries;
			}
		}

		public static TableInfo TABLE_YEARS
		{
			get
			{
				return tableYears;
			}
		}

		public static TableInfo TABLE_ACCOUNTS
		{
			get
			{
				return tableAccounts;
			}
		}

		public static TableInfo TABLE_ACCOUNTTRANSACTIONS
		{
			get
			{
				return tableAccountTransactions;
			}
		}

		public static TableInfo TABLE_TRANSACTIONS
		{
			get
			{
				return tableTransactions;
			}
		}

		public static TableInfo TABLE_ANNUALNOTES
		{
			get
			{
				return tableAnnualNotes;
			}
		}

		/// <summary>
		/// Uses the same table name as TABLE_ACCOUNTTRANSACTIONS and adds accountname, which
		/// matches the _acc.name column in the joined transaction list.
		/// </summary>
		public static TableInfo TABLE_ACCOUNTTRANSACTIONS_AND_ACCOUNTNAMES
		{
			get
			{
				return tableAccountTransactionsAndAccountName;
			}
		}

		public static TableInfo TABLE_ACCOUNTSPECIFICATION
		{
			get
			{
				return tableAccountSpecifications;
			}
		}

		public static TableInfo TABLE_TRANSACTION_BYNAME_TOTAL_AMOUNT
		{
			get
			{
				return tableTransactionByNameTotalAmount;
			}
		}

		public static TableInfo TABLE_INCOMES
		{
			get
			{
				return tableIncomes;
			}
		}

		public static TableInfo TABLE_EXPENSES
		{
			get
			{
				return tableExpenses;
			}
		}

		public static TableInfo TABLE_SETTINGS
		{
			get
			{
				return tableSettings;
			}
		}

		public static TableInfo TABLE_ATTACHMENT
		{
			get
			{
				return tableAttachments;
			}
		}

		public static TableInfo TABLE_DEPENDANTS
		{
			get
			{
				return tableDependants;
			}
		}

		public static TableInfo TABLE_AUTHORITY
		{
			get
			{
				return tableAuthority;
			}
		}

		public static TableInfo TABLE_DIARIUM
		{
			get
			{
				return tableDiarium;
			}
		}

		public static TableInfo TABLE_EVENTS
		{
			get
			{
				return tableEvents;
			}
		}

		public static TableInfo TABLE_TASKS
		{
			get
			{
				return tableTasks;
			}
		}

		public static TableInfo TABLE_DRIVELOG
		{
			get
			{
				return tableDrivelog;
			}
		}

		private DataInfo()
		{
		}

		/// <summary>
		/// Runs once, before the first use of any member, and builds every TableInfo. If it throws,
		/// later uses of the type fail with TypeInitializationException.
		/// </summary>
		static DataInfo()
		{
			string accountsName = "accounts";
			// Balances are Int64, while ids, year, day and type are Int32. The type column holds
			// the AccountType values 0 to 3, even though the enum's underlying type is long.
			ColumnInfo[] accountsColumns = new ColumnInfo[12]
			{
				new ColumnInfo("beneficiaryid", DbType.Int32),
				new ColumnInfo("idpreviousyear", DbType.Int32),
				new ColumnInfo("type", DbType.Int32),
				new ColumnInfo("year", DbType.Int32),
				new ColumnInfo("dayofyear", DbType.Int32),
				new ColumnInfo("startingbalance", DbType.Int64),
				new ColumnInfo("endingbalance", DbType.Int64),
				new ColumnInfo("name", DbType.String),
				new ColumnInfo("verificationno", DbType.String),
				new ColumnInfo("extra1", DbType.String),
				new ColumnInfo("extra2", DbType.String),
				new ColumnInfo("defaultaccount", DbType.Int32)
			};
			tableAccounts = new TableInfo(accountsName, accountsColumns);
			string accountSpecificationName = "accountspecification";
			// The five columns match COLUMNS_ACCOUNTSPECIFICATIONLIST in name and order.
			ColumnInfo[] accountSpecificationColumns = new ColumnInfo[5]
			{
				new ColumnInfo("name", DbType.String),
				new ColumnInfo("amount", DbType.Int64),
				new ColumnInfo("dayofyear", DbType.Int32),
				new ColumnInfo("verificationno", DbType.String),
				default(ColumnInfo)
			};
			// Overwrites the default placeholder. Without this line, the last slot would keep a
			// null name and type AnsiString.
			accountSpecificationColumns[4] = new ColumnInfo("note", DbType.String);
			tableAccountSpecifications = new TableInfo(accountSpecificationName, accountSpecificationColumns);
			string accountTransactionsName = "accounttransactions";
			// Holds beneficiaryid, year, amount and inbook, which are the columns the summary
			// query filters and sums.
			ColumnInfo[] accountTransactionsColumns = new ColumnInfo[7]
			{
				new ColumnInfo("beneficiaryid", DbType.Int32),
				new ColumnInfo("year", DbType.Int32),
				new ColumnInfo("accountid", DbType.Int32),
				new ColumnInfo("transactionid", DbType.Int32),
				new ColumnInfo("amount", DbType.Int64),
				new ColumnInfo("inbook", DbType.Int32),
				default(ColumnInfo)
			};
			accountTransactionsColumns[6] = new ColumnInfo("transactiontype", DbType.Int32);
			tableAccountTransactions = new TableInfo(accountTransactionsName, accountTransactionsColumns);
			// Reuses the accounttransactions name, so SQL built from this entry targets that table
			// even though accountname is absent from TABLE_ACCOUNTTRANSACTIONS.
			string accountTransactionsAndAccountName = "accounttransactions";
			ColumnInfo[] accountTransactionsAndAccountNameColumns = new ColumnInfo[8]
			{
				new ColumnInfo("beneficiaryid", DbType.Int32),
				new ColumnInfo("year", DbType.Int32),
				new ColumnInfo("accountid", DbType.Int32),
				new ColumnInfo("transactionid", DbType.Int32),
				new ColumnInfo("amount", DbType.Int64),
				new ColumnInfo("inbook", DbType.Int32),
				new ColumnInfo("accountname", DbType.String),
				default(ColumnInfo)
			};
			accountTransactionsAndAccountNameColumns[7] = new ColumnInfo("transactiontype", DbType.Int32);
			tableAccountTransactionsAndAccountName = new TableInfo(accountTransactionsAndAccountName, accountTransactionsAndAccountNameColumns);
			string annualNotesName = "annualnotes";
			ColumnInfo[] annualNotesColumns = new ColumnInfo[3]
			{
				new ColumnInfo("beneficiaryid", DbType.Int32),
				new ColumnInfo("year", DbType.Int32),
				default(ColumnInfo)
			};
			annualNotesColumns[2] = new ColumnInfo("note", DbType.String);
			tableAnnualNotes = new TableInfo(annualNotesName, annualNotesColumns);
			string attachmentsName = "attachments";
			// attachmentno is Int32 here, while the incomes and expenses lists type their
			// attachmentno as String, so values passed between them need conversion.
			ColumnInfo[] attachmentsColumns = new ColumnInfo[5]
			{
				new ColumnInfo("attachmentno", DbType.Int32),
				new ColumnInfo("name", DbType.String),
				new ColumnInfo("description", DbType.String),
				new ColumnInfo("beneficiaryid", DbType.Int32),
				default(ColumnInfo)
			};
			attachmentsColumns[4] = new ColumnInfo("year", DbType.Int32);
			tableAttachments = new TableInfo(attachmentsName, attachmentsColumns);
			string authorityName = "authority";
			ColumnInfo[] authorityColumns = new ColumnInfo[6]
			{
				new ColumnInfo("name", DbType.String),
				new ColumnInfo("adress", DbType.String),
				new ColumnInfo("postalcode", DbType.String),
				new ColumnInfo("city", DbType.String),
				new ColumnInfo("phone", DbType.String),
				default(ColumnInfo)
			};
			authorityColumns[5] = new ColumnInfo("beneficiaryid", DbType.Int32);
			tableAuthority = new TableInfo(authorityName, authorityColumns);
			string beneficiariesName = "beneficiaries";
			// Both type fields are strings here, whereas the trustees list stores its type as
			// Int32.
			ColumnInfo[] beneficiariesColumns = new ColumnInfo[15]
			{
				new ColumnInfo("personno", DbType.String),
				new ColumnInfo("firstname", DbType.String),
				new ColumnInfo("lastname", DbType.String),
				new ColumnInfo("address", DbType.String),
				new ColumnInfo("address2", DbType.String),
				new ColumnInfo("residentialaddress", DbType.String),
				new ColumnInfo("city", DbType.String),
				new ColumnInfo("postalcode", DbType.String),
				new ColumnInfo("country", DbType.String),
				new ColumnInfo("phoneday", DbType.String),
				new ColumnInfo("phoneevening", DbType.String),
				new ColumnInfo("phonemobile", DbType.String),
				new ColumnInfo("email", DbType.String),
				new ColumnInfo("benificiarytype", DbType.String),
				default(ColumnInfo)
			};
			beneficiariesColumns[14] = new ColumnInfo("trusteetype", DbType.String);
			tableBeneficiaries = new TableInfo(beneficiariesName, beneficiariesColumns);
			string dependantsName = "dependants";
			// Linked to a beneficiary through the Int32 beneficiaryid. relationship is free text
			// and is one of the columns in COLUMNS_DEPENDANTS_LIST.
			ColumnInfo[] dependantsColumns = new ColumnInfo[14]
			{
				new ColumnInfo("personno", DbType.String),
				new ColumnInfo("firstname", DbType.String),
				new ColumnInfo("lastname", DbType.String),
				new ColumnInfo("address", DbType.String),
				new ColumnInfo("address2", DbType.String),
				new ColumnInfo("city", DbType.String),
				new ColumnInfo("postalcode", DbType.String),
				new ColumnInfo("country", DbType.String),
				new ColumnInfo("phoneday", DbType.String),
				new ColumnInfo("phoneevening", DbType.String),
				new ColumnInfo("phonemobile", DbType.String),
				new ColumnInfo("email", DbType.String),
				new ColumnInfo("beneficiaryid", DbType.Int32),
				default(ColumnInfo)
			};
			dependantsColumns[13] = new ColumnInfo("relationship", DbType.String);
			tableDependants = new TableInfo(dependantsName, dependantsColumns);
			string diariumName = "diarium";
			ColumnInfo[] diariumColumns = new ColumnInfo[6]
			{
				new ColumnInfo("beneficiaryid", DbType.Int32),
				new ColumnInfo("year", DbType.Int32),
				new ColumnInfo("dayofyear", DbType.Int32),
				new ColumnInfo("name", DbType.String),
				new ColumnInfo("information", DbType.String),
				default(ColumnInfo)
			};
			// thetime is a string column, unlike the integer year and dayofyear.
			diariumColumns[5] = new ColumnInfo("thetime", DbType.String);
			tableDiarium = new TableInfo(diariumName, diariumColumns);
			string drivelogName = "drivelog";
			// distance and allowance are whole numbers, and returnjourney is a string rather than
			// a numeric flag.
			ColumnInfo[] drivelogColumns = new ColumnInfo[10]
			{
				new ColumnInfo("beneficiaryid", DbType.Int32),
				new ColumnInfo("year", DbType.Int32),
				new ColumnInfo("dayofyear", DbType.Int32),
				new ColumnInfo("name", DbType.String),
				new ColumnInfo("information", DbType.String),
				new ColumnInfo("drivefrom", DbType.String),
				new ColumnInfo("driveto", DbType.String),
				new ColumnInfo("distance", DbType.Int32),
				new ColumnInfo("allowance", DbType.Int32),
				default(ColumnInfo)
			};
			drivelogColumns[9] = new ColumnInfo("returnjourney", DbType.String);
			tableDrivelog = new TableInfo(drivelogName, drivelogColumns);
			string eventsName = "events";
			// Lists only name and information. The seed SQL for events also writes id explicitly.
			ColumnInfo[] eventsColumns = new ColumnInfo[2]
			{
				new ColumnInfo("name", DbType.String),
				default(ColumnInfo)
			};
			eventsColumns[1] = new ColumnInfo("information", DbType.String);
			tableEvents = new TableInfo(eventsName, eventsColumns);
			string expensesName = "expenses";
			// Same four-column shape as incomes, with only the name column differing.
			ColumnInfo[] expensesColumns = new ColumnInfo[4]
			{
				new ColumnInfo("expensename", DbType.String),
				new ColumnInfo("note", DbType.String),
				new ColumnInfo("attachmentno", DbType.String),
				default(ColumnInfo)
			};
			expensesColumns[3] = new ColumnInfo("extra1", DbType.String);
			tableExpenses = new TableInfo(expensesName, expensesColumns);
			string incomesName = "incomes";
			ColumnInfo[] incomesColumns = new ColumnInfo[4]
			{
				new ColumnInfo("incomename", DbType.String),
				new ColumnInfo("note", DbType.String),
				new ColumnInfo("attachmentno", DbType.String),
				default(ColumnInfo)
			};
			incomesColumns[3] = new ColumnInfo("extra1", DbType.String);
			tableIncomes = new TableInfo(incomesName, incomesColumns);
			// A zero-length array rather than null, so code can walk its columns without a null
			// check.
			tableNone = new TableInfo("None", new ColumnInfo[0]);
			// Upper-case name. SQLite matches table names case-insensitively, so this reaches the
			// same table as the lowercase settings in the seed SQL.
			string settingsName = "SETTINGS";
			ColumnInfo[] settingsColumns = new ColumnInfo[3]
			{
				new ColumnInfo("settingname", DbType.String),
				new ColumnInfo("value", DbType.String),
				default(ColumnInfo)
			};
			settingsColumns[2] = new ColumnInfo("extra1", DbType.String);
			tableSettings = new TableInfo(settingsName, settingsColumns);
			string tasksName = "tasks";
			ColumnInfo[] tasksColumns = new ColumnInfo[2]
			{
				new ColumnInfo("name", DbType.String),
				default(ColumnInfo)
			};
			tasksColumns[1] = new ColumnInfo("information", DbType.String);
			tableTasks = new TableInfo(tasksName, tasksColumns);
			// A single amount column, Int64 like every other money field.
			string totalAmountName = "amounttotal";
			ColumnInfo[] columns = new ColumnInfo[1]
			{
				new ColumnInfo("amount", DbType.Int64)
			};
			tableTransactionByNameTotalAmount = new TableInfo(totalAmountName, columns);
			string transactionsName = "transactions";
			// Same columns as COLUMNS_TRANSACTIONS without id, plus transactiontype.
			ColumnInfo[] transactionsColumns = new ColumnInfo[7]
			{
				new ColumnInfo("beneficiaryid", DbType.Int32),
				new ColumnInfo("year", DbType.Int32),
				new ColumnInfo("dayofyear", DbType.Int32),
				new ColumnInfo("name", DbType.String),
				new ColumnInfo("verificationno", DbType.String),
				new ColumnInfo("note", DbType.String),
				default(ColumnInfo)
			};
			transactionsColumns[6] = new ColumnInfo("transactiontype", DbType.Int32);
			tableTransactions = new TableInfo(transactionsName, transactionsColumns);
			string trusteesName = "trustees";
			ColumnInfo[] trusteesColumns = new ColumnInfo[13]
			{
				new ColumnInfo("personno", DbType.String),
				new ColumnInfo("firstname", DbType.String),
				new ColumnInfo("lastname", DbType.String),
				new ColumnInfo("address", DbType.String),
				new ColumnInfo("address2", DbType.String),
				new ColumnInfo("city", DbType.String),
				new ColumnInfo("postalcode", DbType.String),
				new ColumnInfo("country", DbType.String),
				new ColumnInfo("phoneday", DbType.String),
				new ColumnInfo("phoneevening", DbType.String),
				new ColumnInfo("phonemobile", DbType.String),
				new ColumnInfo("email", DbType.String),
				default(ColumnInfo)
			};
			trusteesColumns[12] = new ColumnInfo("type", DbType.Int32);
			tableTrustees = new TableInfo(trusteesName, trusteesColumns);
			string yearsName = "years";
			// Mirrors COLUMNS_YEAR without id. locked is stored as Int32.
			ColumnInfo[] yearsColumns = new ColumnInfo[5]
			{
				new ColumnInfo("beneficiaryid", DbType.Int32),
				new ColumnInfo("year", DbType.Int32),
				new ColumnInfo("startdayofyear", DbType.Int32),
				new ColumnInfo("enddayofyear", DbType.Int32),
				default(ColumnInfo)
			};
			yearsColumns[4] = new ColumnInfo("locked", DbType.Int32);
			tableYears = new TableInfo(yearsName, yearsColumns);
		}
	}
}
