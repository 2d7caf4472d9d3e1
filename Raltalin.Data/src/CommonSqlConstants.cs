/*
 * SQL fragments for SQLite (total, ifnull, NOTNULL): column lists with aliases, aggregate
 * expressions and one complete summary query. The surrounding SELECT must supply the matching
 * FROM, the aliases _a, _at, _t and _acc, and the @beneficiaryId and @year parameters.
 */
namespace Raltalin.Data
{
	public abstract class CommonSqlConstants
	{
		public const string COLUMNS_ALL = "*";

		public const string COLUMNS_ID = "id";

		/// <summary>
		/// Aliases year as id, so each row of the years list is keyed by its year number rather
		/// than by a row id.
		/// </summary>
		public const string COLUMNS_YEARS_LIST = "year AS id, year, startdayofyear AS startday, enddayofyear AS endday, locked";

		public const string COLUMNS_YEAR = "id,beneficiaryid, year, startdayofyear, enddayofyear, locked";

		public const string COLUMNS_ACCOUNTS_LIST = "id, name";

		/// <summary>
		/// Carries its own FROM of scalar subqueries, so it is a complete query once SELECT
		/// precedes it and the two parameters are bound. Types 0, 1 and 2 are AccountType Monetary,
		/// Asset and Debt. Monetary assets use the stored ending balance where one exists, and
		/// otherwise starting balance plus linked transaction amounts. Other assets and debt use
		/// balances only. Income and expense total the positive and negative in-book amounts, and
		/// total() gives 0 when no rows match. Example: monetary 1000, other 500 and debt 200 give
		/// allAssets 1500 and yield 1300.
		/// </summary>
		public const string COLUMNS_SUMS = "*, monetaryAssets + otherAssets AS allAssets, monetaryAssets + otherAssets - debt AS yield, expense + monetaryAssets + otherAssets - debt AS expenseAndYield, startingMonetaryAssets + income AS startingMonetaryAssetsAndIncome, monetaryAssets - expense AS monetaryAssetsAndExpense, monetaryAssets - startingMonetaryAssets AS monetaryAssetsChange, otherAssets - startingOtherAssets AS otherAssetsChange, debt - startingDebt AS debtChange FROM ((SELECT total(amount) AS income FROM accounttransactions WHERE beneficiaryid=@beneficiaryId AND year=@year AND amount>0 AND inbook=1), (SELECT total(amount) AS expense FROM accounttransactions WHERE beneficiaryid=@beneficiaryId AND year=@year AND amount<0 AND inbook=1), (SELECT (SELECT total(_a.endingbalance) FROM accounts AS _a WHERE _a.endingbalance NOTNULL AND _a.beneficiaryid=@beneficiaryId AND _a.year=@year AND _a.type=0) + (SELECT total(_a.startingbalance) FROM accounts AS _a WHERE _a.endingbalance ISNULL AND _a.beneficiaryid=@beneficiaryId AND _a.year=@year AND _a.type=0) + (SELECT total(_at.amount) FROM accounts AS _a LEFT JOIN accounttransactions AS _at ON (_a.id=_at.accountid) WHERE _a.endingbalance ISNULL AND _a.beneficiaryid=@beneficiaryId AND _a.year=@year AND _a.type=0) AS monetaryAssets), (SELECT total(_a.startingbalance) AS startingMonetaryAssets FROM accounts AS _a WHERE _a.beneficiaryid=@beneficiaryId AND _a.year=@year AND _a.type=0), (SELECT (SELECT total(_a.endingbalance) FROM accounts AS _a WHERE _a.endingbalance NOTNULL AND _a.beneficiaryid=@beneficiaryId AND _a.year=@year AND _a.type=1) + (SELECT total(_a.startingbalance) FROM accounts AS _a WHERE _a.endingbalance ISNULL AND _a.beneficiaryid=@beneficiaryId AND _a.year=@year AND _a.type=1) AS otherAssets), (SELECT total(_a.startingbalance) AS startingOtherAssets FROM accounts AS _a WHERE _a.beneficiaryid=@beneficiaryId AND _a.year=@year AND _a.type=1) AS startingOtherAssets, (SELECT (SELECT total(_a.endingbalance) FROM accounts AS _a WHERE _a.endingbalance NOTNULL AND _a.beneficiaryid=@beneficiaryId AND _a.year=@year AND _a.type=2) + (SELECT total(_a.startingbalance) FROM accounts AS _a WHERE _a.endingbalance ISNULL AND _a.beneficiaryid=@beneficiaryId AND _a.year=@year AND _a.type=2) AS debt), (SELECT total(_a.startingbalance) AS startingDebt FROM accounts AS _a WHERE _a.beneficiaryid=@beneficiaryId AND _a.year=@year AND _a.type=2))";

		public const string COLUMNS_TRANSACTIONS = "id,beneficiaryid, year, dayofyear,name, verificationno,note";

		/// <summary>
		/// total() makes this an aggregate, so the query needs a GROUP BY on the account. Ending
		/// balance is the stored value, or else starting balance (0 if null) plus the joined
		/// transaction amounts. Example: start 100, transactions +50 and −30 and no stored end give
		/// endingbalance 120 and balancechange 20.
		/// </summary>
		public const string COLUMNS_ACCOUNTSANDACCOUNTTRANSACTIONS_LIST = "_a.id AS id, _a.name AS name, _a.dayofyear AS dayofyear, _a.verificationno AS verificationno, _a.startingbalance AS startingbalance, ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) AS endingbalance, ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) - ifnull(_a.startingbalance, 0) AS balancechange";

		public const string COLUMNS_ACCOUNTTRANSACTIONSANDTRANSACTIONS_LIST = "_t.id AS id, _t.dayofyear AS dayofyear, _t.name AS name,_t.note AS note, _t.verificationno AS verificationno, _at.amount AS amount, _at.inbook AS inbook, _at.accountid AS accountid";

		/// <summary>
		/// When the rows are grouped, amounts are summed and the lowest verification number is
		/// kept. In SQLite, the other bare columns come from the row that holds that minimum.
		/// </summary>
		public const string COLUMNS_ACCOUNTTRANSACTIONSANDTRANSACTIONS_LIST_GROUPEDBYNAME = "_t.id AS id, _t.dayofyear AS dayofyear, _t.name AS name,_t.note AS note, MIN(_t.verificationno) AS verificationno, total(_at.amount) AS amount, _at.inbook AS inbook, _at.accountid AS accountid";

		/// <summary>
		/// Needs an accounts join aliased _acc to supply the account name.
		/// </summary>
		public const string COLUMNS_ACCOUNTTRANSACTIONSANDTRANSACTIONS_LIST2 = "_t.id AS id, _t.dayofyear AS dayofyear, _t.name AS name,_t.note AS note, _t.verificationno AS verificationno, _at.amount AS amount, _at.inbook AS inbook, _at.accountid AS accountid, _acc.name AS accountname";

		public const string COLUMNS_DEPENDANTS_LIST = "id, lastname, firstname,relationship";

		public const string COLUMNS_BENEFICIARIES_LIST = "id, lastname, firstname,personno";

		/// <summary>
		/// Uses full table names instead of aliases, and starts with a space so it can follow
		/// SELECT directly.
		/// </summary>
		public const string COLUMNS_ACCOUNTSPECIFICATIONLIST = " transactions.name, accounttransactions.amount, transactions.dayofyear, transactions.verificationno, transactions.note";

		public const string EXPRESSION_COUNT = "COUNT(*)";

		public const string COLUMNS_TRANSACTIONS_MOSTRECENTDAYOFYEAR = "MAX(dayofyear)";

		/// <summary>
		/// Same balance arithmetic as the account list, without id and name. As an aggregate it
		/// folds every matched transaction row into one row, so filter to a single account or group
		/// by account.
		/// </summary>
		public const string COLUMNS_ACCOUNTBALANCE = "_a.startingbalance AS startingbalance, ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) AS endingbalance, ifnull(_a.endingbalance, ifnull(_a.startingbalance, 0) + total(_at.amount)) - ifnull(_a.startingbalance, 0) AS balancechange";

		public const string COLUMNS_YEARS_MOSTRECENT = "MAX(year)";
	}
}
