/*
 * Holds the SQL text that the data classes run against the SQLite schema, as constants grouped by
 * table. Private fragments are joined into the public statements as compile-time constants: the
 * account column list with its computed balances, the transaction-to-posting join, the diary and
 * standing-transaction column lists, and the due-request and upcoming-task filters. Every query
 * that uses a fragment therefore reads those columns the same way. Amounts are stored as integers
 * that SELECT_FROM_VIEW_TRANS1 divides by 100. Dates are compared through SQLite's date() and
 * datetime() functions rather than as raw text.
 */
namespace Raltalin.Constants
{
    /// <summary>
    /// The SQL of the Data classes, for the schema that DatabaseUtility.CreateNewDatabase creates.
    /// Values are bound by name (:name matches a parameter named "name"). Statements that a caller
    /// extends end with the text the caller appends to them.
    /// </summary>
    public static class SqlStatements
    {
        #region Shared parts

        /// <summary>
        /// The booked postings of account a.
        /// </summary>
        private const string ACCOUNT_POSTINGS_SUM = "IFNULL((SELECT SUM(at.amount) FROM accounttransactions at WHERE at.accountid=a.id AND at.inbook=1),0)";

        /// <summary>
        /// An account and its balances. A bank account (type 0) stores no ending balance: its ending
        /// balance is the starting balance plus its booked postings. Other accounts keep theirs.
        /// </summary>
        private const string ACCOUNT_COLUMNS =
            "a.id, a.beneficiaryid, a.idpreviousyear, a.type, a.year, a.dayofyear, a.startingbalance, a.name, a.preselected, a.authorylocked, " +
            "a.attachmentno, a.antal, a.property, a.periodid, a.notering, a.incomeid, a.expenseid, " +
            "CASE WHEN a.type=0 THEN a.startingbalance+" + ACCOUNT_POSTINGS_SUM + " ELSE IFNULL(a.endingbalance,a.startingbalance) END AS endingbalance, " +
            "CASE WHEN a.type=0 THEN " + ACCOUNT_POSTINGS_SUM + " ELSE IFNULL(a.endingbalance,a.startingbalance)-a.startingbalance END AS balancechange " +
            "FROM accounts a";

        /// <summary>
        /// A transaction with one of its postings and the name of the posting's account.
        /// </summary>
        private const string TRANSACTION_COLUMNS =
            "t.id, at.accountid, t.transactiontype, t.name, t.beneficiaryid, t.dayofyear, t.note, at.amount, at.inbook, t.skattepliktig, t.year, " +
            "t.periodid, t.verificationno, a.name AS accountname";

        /// <summary>
        /// The inner join to postings means a transaction without postings never appears, and one
        /// with two postings gives two rows. The left join to accounts keeps a posting whose
        /// account row is gone, with a null accountname. The fragment starts with a space so it can
        /// follow a column list directly.
        /// </summary>
        private const string TRANSACTION_TABLES =
            " FROM transactions t JOIN accounttransactions at ON at.transactionid=t.id LEFT JOIN accounts a ON a.id=at.accountid";

        /// <summary>
        /// The same columns with the amounts summed per transaction name.
        /// </summary>
        private const string TRANSACTION_GROUPED_COLUMNS =
            "t.id, at.accountid, t.transactiontype, t.name, t.beneficiaryid, t.dayofyear, t.note, SUM(at.amount) AS amount, at.inbook, t.skattepliktig, " +
            "t.year, t.periodid, t.verificationno, a.name AS accountname";

        /// <summary>
        /// Diary entries; an entry saved without start or end time reads its date instead.
        /// </summary>
        private const string DIARIUM_COLUMNS =
            "SELECT id, beneficiaryid, periodid, createddate, name, information, amountoftime, drivelogid, expense, " +
            "IFNULL(tidfran,createddate) AS tidfran, IFNULL(tidtill,createddate) AS tidtill FROM diarium";

        /// <summary>
        /// Standing transactions; one saved without voucher number reads 0.
        /// </summary>
        private const string AUTOTRANSACTION_COLUMNS =
            "SELECT id, beneficiaryid, year, periodid, createddate, transactiontype, transactionname, note, account1id, account2id, dayinmonth, amount, " +
            "origintransactionid, IFNULL(verifikatnr,0) AS verifikatnr FROM autotransactions";

        /// <summary>
        /// Requests not yet carried out whose date has come, of standing transactions that still exist.
        /// </summary>
        private const string CURRENT_REQUESTS =
            " FROM autotransactionrequest r JOIN autotransactions a ON a.id=r.autotransactionid " +
            "WHERE r.periodid=:periodid AND r.accomplished=0 AND date(r.transactiondate)<=date('now','localtime')";

        /// <summary>
        /// Tasks not yet done whose alert date has come.
        /// </summary>
        private const string UPCOMING_TASKS =
            "SELECT * FROM tasks WHERE accomplished=0 AND date(taskdate,'-'||daysalert||' days')<=date('now','localtime')";

        #endregion

        #region Accounts (accounts)

        /// <summary>
        /// Returns one row per account of the given period and type, sorted by name. For a bank
        /// account (type 0) with startingbalance 10000, booked postings of +500 and -200 and an
        /// unbooked posting of 1000, endingbalance is 10300 and balancechange is 300. For another
        /// type with startingbalance 10000 and a stored endingbalance of 8000, the result is 8000
        /// and -2000. With endingbalance NULL, it is 10000 and 0.
        /// </summary>
        public const string SELECT_ACCOUNTS_BALANCE_LIST = "SELECT " + ACCOUNT_COLUMNS + " WHERE a.periodid=:periodid AND a.type=:accounttype ORDER BY a.name";
        /// <summary>
        /// Gives the same computed balances for a single account, and no row when the id does not
        /// exist.
        /// </summary>
        public const string SELECT_ACCOUNT_BY_ID = "SELECT " + ACCOUNT_COLUMNS + " WHERE a.id=:id";
        /// <summary>
        /// Returns a row only when the account belongs to the given period, so an account id from
        /// another period yields nothing.
        /// </summary>
        public const string SELECT_ACCOUNT_BALANCE = "SELECT " + ACCOUNT_COLUMNS + " WHERE a.id=:accountid AND a.periodid=:periodid";
        /// <summary>
        /// Counts stored rows only; a period with no accounts of that type gives 0.
        /// </summary>
        public const string COUNT_ACCOUNTS_BY_PERIODID = "SELECT COUNT(*) FROM accounts WHERE periodid=:periodid AND type=:accounttype";
        /// <summary>
        /// Returns no row for an unknown id.
        /// </summary>
        public const string SELECT_ACCOUNTNAME_BY_ID = "SELECT name FROM accounts WHERE id=:id";
        /// <summary>
        /// All account types live in the accounts table, so this reads the same name column by id
        /// as the statements around it, whatever the account's type.
        /// </summary>
        public const string SELECT_ASSETNAME_BYID = "SELECT name FROM accounts WHERE id=:id";
        public const string SELECT_DEBTNAME_BYID = "SELECT name FROM accounts WHERE id=:id";
        public const string SELECT_MONETARYNAME_BYID = "SELECT name FROM accounts WHERE id=:id";
        /// <summary>
        /// The highest id is the newest remaining row, because AUTOINCREMENT ids only grow. An
        /// empty table gives NULL.
        /// </summary>
        public const string GET_LASTINSERTED_ACCOUNT = "SELECT MAX(id) FROM accounts";

        /// <summary>
        /// incomeid and expenseid are not set here. They stay NULL until ADD_INCOMEID_TO_ASSET or
        /// ADD_EXPENSEID_TO_ASSET runs.
        /// </summary>
        public const string INSERT_ACCOUNT =
            "INSERT INTO accounts (beneficiaryid, idpreviousyear, type, year, dayofyear, startingbalance, endingbalance, name, preselected, authorylocked, " +
            "attachmentno, antal, property, periodid, notering) VALUES (:beneficiaryid, :idpreviousyear, :type, :year, :dayofyear, :startingbalance, " +
            ":endingbalance, :name, :preselected, :authorylocked, :attachmentno, :antal, :property, :periodid, :notering)";

        /// <summary>
        /// Leaves type, year, period, ward and idpreviousyear as inserted, so an account cannot
        /// move to another period through this statement. For a bank account (type 0), the
        /// endingbalance written here is not what ACCOUNT_COLUMNS reads back, because that balance
        /// is computed from the postings.
        /// </summary>
        public const string UPDATE_ACCOUNT =
            "UPDATE accounts SET name=:name, startingbalance=:startingbalance, endingbalance=:endingbalance, dayofyear=:dayofyear, " +
            "attachmentno=:attachmentno, preselected=:preselected, authorylocked=:authorylocked, antal=:antal, property=:property, notering=:notering WHERE id=:id";

        /// <summary>
        /// Removes the account row only. Postings in accounttransactions that point to it are not
        /// touched, and TRANSACTION_TABLES then reads them with a null accountname.
        /// </summary>
        public const string DELETE_ACCOUNT = "DELETE FROM accounts WHERE id=:id";
        /// <summary>
        /// Clears the flag on every account of the ward, across all periods and years. Afterwards
        /// no account of the ward is preselected until one is set again.
        /// </summary>
        public const string RESET_PRESELECTED_BY_BENEFICIARYID = "UPDATE accounts SET preselected=0 WHERE beneficiaryid=:beneficiaryid";
        /// <summary>
        /// Stores the income row that an account is tied to. There is one id per account, so a
        /// second call replaces the first.
        /// </summary>
        public const string ADD_INCOMEID_TO_ASSET = "UPDATE accounts SET incomeid=:incomeid WHERE id=:id";
        public const string ADD_EXPENSEID_TO_ASSET = "UPDATE accounts SET expenseid=:expenseid WHERE id=:id";
        /// <summary>
        /// Renumbers every account that carries the old attachment number within one period;
        /// accounts in other periods keep it. With bilaganr 3 and bilaganrnytt 7, all accounts of
        /// the period marked 3 become 7.
        /// </summary>
        public const string UPDATE_ACCOUNTS_ATTACHMENTNO = "UPDATE accounts SET attachmentno=:bilaganrnytt WHERE attachmentno=:bilaganr AND periodid=:periodid";

        #endregion

        #region Account plans (accountschemes, incomes, expenses)

        public const string SELECT_ACCOUNTSCHEME_ALL = "SELECT id, name FROM accountschemes ORDER BY name";
        public const string SELECT_ACCOUNTSCHEME_BY_ID = "SELECT id, name FROM accountschemes WHERE id=:id";
        /// <summary>
        /// The name must match exactly; several schemes with the same name all return.
        /// </summary>
        public const string SELECT_ACCOUNTSCHEME_BY_NAME = "SELECT id, name FROM accountschemes WHERE name=:name";
        public const string SELECT_ACCOUNTSCHEME_ID_BY_NAME = "SELECT id FROM accountschemes WHERE name=:name";
        public const string SELECT_ACCOUNTSCHEME_COUNT = "SELECT COUNT(*) FROM accountschemes";
        /// <summary>
        /// Counts wards whose accountschemeid points at the scheme, so 0 means no ward uses it.
        /// Incomes and expenses that carry the same id are not counted.
        /// </summary>
        public const string SELECT_ACCOUNTSCHEME_INUSE_COUNT = "SELECT COUNT(*) FROM beneficiaries WHERE accountschemeid=:accountschemeid";
        /// <summary>
        /// Takes MAX(id) as for accounts; NULL on an empty table.
        /// </summary>
        public const string GET_LASTINSERTED_ACCOUNTSCHEME = "SELECT MAX(id) FROM accountschemes";
        public const string INSERT_ACCOUNTSCHEME = "INSERT INTO accountschemes (name) VALUES (:name)";
        public const string UPDATE_ACCOUNTSCHEME = "UPDATE accountschemes SET name=:name WHERE id=:id";
        /// <summary>
        /// Deletes the scheme row only. Incomes, expenses and wards that carry its id keep that id.
        /// </summary>
        public const string DELETE_ACCOUNTSCHEME = "DELETE FROM accountschemes WHERE id=:id";

        /// <summary>
        /// Incomes and expenses have the same columns, and the expense statements below mirror
        /// these. kod adds a numeric filter within a scheme.
        /// </summary>
        public const string SELECT_INCOME_ALL = "SELECT * FROM incomes ORDER BY name";
        public const string SELECT_INCOME_BY_ID = "SELECT * FROM incomes WHERE id=:id";
        public const string SELECT_INCOME_BY_NAME = "SELECT * FROM incomes WHERE name=:name";
        /// <summary>
        /// The name must match exactly within one scheme; the same name may exist in other schemes.
        /// </summary>
        public const string SELECT_INCOME_BY_NAME_SCHEME_ID = "SELECT * FROM incomes WHERE name=:name AND accountschemeid=:accountschemeid";
        public const string SELECT_INCOME_BY_SCHEME_ID = "SELECT * FROM incomes WHERE accountschemeid=:accountschemeid ORDER BY name";
        /// <summary>
        /// Narrows a scheme's incomes to one kod value, sorted by name.
        /// </summary>
        public const string SELECT_INCOME_BY_SCHEME_ID_AND_KOD = "SELECT * FROM incomes WHERE accountschemeid=:accountschemeid AND kod=:kod ORDER BY name";
        /// <summary>
        /// Because of the inner join, an income whose scheme row is gone returns no name.
        /// </summary>
        public const string SELECT_INCOME_SCHEMENAME_BY_ID = "SELECT s.name FROM incomes i JOIN accountschemes s ON s.id=i.accountschemeid WHERE i.id=:id";
        public const string INSERT_INCOME =
            "INSERT INTO incomes (name, note, attachmentid, beneficiaryid, accountschemeid, skattepliktig, kod) " +
            "VALUES (:name, :note, :attachmentid, :beneficiaryid, :accountschemeid, :skattepliktig, :kod)";
        /// <summary>
        /// Unlike most updates here, this one also rewrites beneficiaryid, so every field is
        /// replaced by the bound values.
        /// </summary>
        public const string UPDATE_INCOME =
            "UPDATE incomes SET name=:name, note=:note, attachmentid=:attachmentid, accountschemeid=:accountschemeid, skattepliktig=:skattepliktig, " +
            "kod=:kod, beneficiaryid=:beneficiaryid WHERE id=:id";
        public const string DELETE_INCOME = "DELETE FROM incomes WHERE id=:id";

        public const string SELECT_EXPENSE_ALL = "SELECT * FROM expenses ORDER BY name";
        public const string SELECT_EXPENSE_BY_ID = "SELECT * FROM expenses WHERE id=:id";
        public const string SELECT_EXPENSE_BY_NAME = "SELECT * FROM expenses WHERE name=:name";
        public const string SELECT_EXPENSE_BY_NAME_SCHEME_ID = "SELECT * FROM expenses WHERE name=:name AND accountschemeid=:accountschemeid";
        public const string SELECT_EXPENSE_BY_SCHEME_ID = "SELECT * FROM expenses WHERE accountschemeid=:accountschemeid ORDER BY name";
        public const string SELECT_EXPENSE_BY_SCHEME_ID_AND_KOD = "SELECT * FROM expenses WHERE accountschemeid=:accountschemeid AND kod=:kod ORDER BY name";
        /// <summary>
        /// Because of the inner join, an expense whose scheme row is gone returns no name.
        /// </summary>
        public const string SELECT_EXPENSE_SCHEMENAME_BY_ID = "SELECT s.name FROM expenses e JOIN accountschemes s ON s.id=e.accountschemeid WHERE e.id=:id";
        public const string INSERT_EXPENSE =
            "INSERT INTO expenses (name, note, attachmentid, beneficiaryid, accountschemeid, skattepliktig, kod) " +
            "VALUES (:name, :note, :attachmentid, :beneficiaryid, :accountschemeid, :skattepliktig, :kod)";
        /// <summary>
        /// Like UPDATE_INCOME, this also rewrites beneficiaryid along with the other fields.
        /// </summary>
        public const string UPDATE_EXPENSE =
            "UPDATE expenses SET name=:name, note=:note, attachmentid=:attachmentid, accountschemeid=:accountschemeid, skattepliktig=:skattepliktig, " +
            "kod=:kod, beneficiaryid=:beneficiaryid WHERE id=:id";
        public const string DELETE_EXPENSE = "DELETE FROM expenses WHERE id=:id";

        #endregion

        #region Transactions (transactions, accounttransactions)

        /// <summary>
        /// Returns every posting of a period with the given booked flag, where booked postings
        /// carry inbook=1. Rows are sorted by day and then by id, so transactions of one day keep
        /// the order in which they were created.
        /// </summary>
        public const string SELECT_TRANSAKTIONER_ALLA =
            "SELECT " + TRANSACTION_COLUMNS + TRANSACTION_TABLES + " WHERE t.periodid=:periodid AND at.inbook=:inbook ORDER BY t.dayofyear, t.id";
        /// <summary>
        /// The same rows as above, limited to one transaction type.
        /// </summary>
        public const string SELECT_TRANSAKTIONER_FRAN_TYP =
            "SELECT " + TRANSACTION_COLUMNS + TRANSACTION_TABLES +
            " WHERE t.periodid=:periodid AND at.inbook=:inbook AND t.transactiontype=:transactiontype ORDER BY t.dayofyear, t.id";
        /// <summary>
        /// Groups by transaction name alone, so same-named transactions of the period become one
        /// summed row: two named X with 1500 and 2500 give amount 4000. The other columns, ids and
        /// days included, come from one row of the group as SQLite picks it.
        /// </summary>
        public const string SELECT_TRANSAKTIONER_FRAN_TYP_GRUPPERAT =
            "SELECT " + TRANSACTION_GROUPED_COLUMNS + TRANSACTION_TABLES +
            " WHERE t.periodid=:periodid AND at.inbook=:inbook AND t.transactiontype=:transactiontype GROUP BY t.name ORDER BY t.name";
        /// <summary>
        /// Returns every posting of one transaction, so a transfer gives two rows.
        /// </summary>
        public const string SELECT_TRANSAKTIONER_FRAN_ID = "SELECT " + TRANSACTION_COLUMNS + TRANSACTION_TABLES + " WHERE t.id=:id";

        /// <summary>
        /// Returns the postings of one account within the period.
        /// </summary>
        public const string SELECT_KONTO_TRANSAKTIONER_ALLA =
            "SELECT " + TRANSACTION_COLUMNS + TRANSACTION_TABLES +
            " WHERE t.periodid=:periodid AND at.inbook=:inbook AND at.accountid=:accountid ORDER BY t.dayofyear, t.id";
        public const string SELECT_KONTO_TRANSAKTIONER_FRAN_TYP =
            "SELECT " + TRANSACTION_COLUMNS + TRANSACTION_TABLES +
            " WHERE t.periodid=:periodid AND at.inbook=:inbook AND t.transactiontype=:transactiontype AND at.accountid=:accountid ORDER BY t.dayofyear, t.id";
        /// <summary>
        /// The per-account form of the grouped query: it sums by name over one account's postings
        /// only.
        /// </summary>
        public const string SELECT_KONTO_TRANSAKTIONER_FRAN_TYP_GRUPPERAT =
            "SELECT " + TRANSACTION_GROUPED_COLUMNS + TRANSACTION_TABLES +
            " WHERE t.periodid=:periodid AND at.inbook=:inbook AND t.transactiontype=:transactiontype AND at.accountid=:accountid GROUP BY t.name ORDER BY t.name";
        /// <summary>
        /// Filters by transaction name, type and day range, with no account condition. BETWEEN
        /// includes both ends, so fromday 1 and today 31 cover days 1 through 31.
        /// </summary>
        public const string SELECT_KONTO_TRANSAKTIONER_FRAN_NAMN =
            "SELECT " + TRANSACTION_COLUMNS + TRANSACTION_TABLES +
            " WHERE t.periodid=:periodid AND at.inbook=:inbook AND t.name=:name AND t.dayofyear BETWEEN :fromday AND :today " +
            "AND t.transactiontype=:transactiontype ORDER BY t.dayofyear, t.id";
        /// <summary>
        /// Returns the name under the alias verificationname and leaves out accountid, inbook,
        /// periodid and the account's name.
        /// </summary>
        public const string SELECT_KONTO_TRANSAKTIONER_FRAN_ID_OCH_PERIOD =
            "SELECT t.id, t.transactiontype, t.name AS verificationname, t.beneficiaryid, t.dayofyear, t.note, at.amount, t.skattepliktig, t.year, " +
            "t.verificationno FROM transactions t JOIN accounttransactions at ON at.transactionid=t.id " +
            "WHERE at.accountid=:accountid AND t.periodid=:periodid AND at.inbook=:inbook ORDER BY t.dayofyear, t.id";

        /// <summary>
        /// The source posting of a transfer: the lower amount.
        /// </summary>
        public const string SELECT_TRANSFER_FROM_TRANSACTION_BY_ID =
            "SELECT " + TRANSACTION_COLUMNS + TRANSACTION_TABLES + " WHERE t.id=:transactionid ORDER BY at.amount, at.id LIMIT 1";

        /// <summary>
        /// The destination posting of a transfer: the higher amount.
        /// </summary>
        public const string SELECT_TRANSFER_TO_TRANSACTION_BY_ID =
            "SELECT " + TRANSACTION_COLUMNS + TRANSACTION_TABLES + " WHERE t.id=:transactionid ORDER BY at.amount DESC, at.id DESC LIMIT 1";

        /// <summary>
        /// Reads the transaction row only, not its postings. It returns no row when the id exists
        /// but has another type.
        /// </summary>
        public const string SELECT_TRANSFER_TRANSACTION_BY_ID = "SELECT * FROM transactions WHERE id=:transactionid AND transactiontype=:transactiontype";

        /// <summary>
        /// Sums one account's booked postings in the year up to and including the given day, or 0
        /// when there are none. With postings on days 10 and 40 and dayofyear 30, only the day-10
        /// posting counts.
        /// </summary>
        public const string SELECT_ACCOUNT_TRANSACTIONS_SUM =
            "SELECT IFNULL(SUM(at.amount),0) FROM accounttransactions at JOIN transactions t ON t.id=at.transactionid " +
            "WHERE at.accountid=:accountid AND t.year=:year AND t.dayofyear<=:dayofyear AND at.inbook=1";
        /// <summary>
        /// Sums the booked postings on all accounts for a ward's transactions of one type, over an
        /// inclusive day range in the year. It gives 0 when nothing matches.
        /// </summary>
        public const string SELECT_TRANSAKTIONER_SUMMA_AR_TYP_HUVUDMAN =
            "SELECT IFNULL(SUM(at.amount),0) FROM transactions t JOIN accounttransactions at ON at.transactionid=t.id " +
            "WHERE t.beneficiaryid=:beneficiaryid AND t.year=:year AND t.transactiontype=:transactiontype AND t.dayofyear BETWEEN :fromday AND :today AND at.inbook=1";
        /// <summary>
        /// Summa divides the stored integer amount by 100.0 to give a decimal, so 12550 reads as
        /// 125.5. In SQLite, dividing two integers truncates, so 12550/100 would give 125. Only
        /// booked postings of the ward's year are included, and the ward id is bound as
        /// :huvudmanid.
        /// </summary>
        public const string SELECT_FROM_VIEW_TRANS1 =
            "SELECT t.id, at.accountid, a.name AS accountname, at.amount, at.amount/100.0 AS Summa, t.year, t.dayofyear, t.name" + TRANSACTION_TABLES +
            " WHERE t.year=:year AND t.beneficiaryid=:huvudmanid AND at.inbook=1 ORDER BY t.dayofyear, t.id";

        /// <summary>
        /// Counts across all wards; the next statement narrows the count to one ward.
        /// </summary>
        public const string COUNT_POSTNAMES_IN_TRANSACTIONS = "SELECT COUNT(*) FROM transactions WHERE name=:name AND transactiontype=:transactiontype";
        public const string COUNT_POSTNAMES_IN_TRANSACTIONS_BY_BENEFICIARYID =
            "SELECT COUNT(*) FROM transactions WHERE name=:name AND beneficiaryid=:beneficiaryid AND transactiontype=:transactiontype";
        /// <summary>
        /// The next voucher number of a period is the highest one plus one: numbers 1, 2 and 5 give
        /// 6, and a period with none gives 1. MAX skips NULL numbers.
        /// </summary>
        public const string SELECT_TRANSACTIONS_NEXT_VERIFICATIONNO = "SELECT IFNULL(MAX(verificationno),0)+1 FROM transactions WHERE periodid=:periodid";
        /// <summary>
        /// NULL when the period has no transaction of that type.
        /// </summary>
        public const string SELECT_TRANSACTIONS_LATEST_VERIFICATIONDAY = "SELECT MAX(dayofyear) FROM transactions WHERE periodid=:periodid AND transactiontype=:transactiontype";
        /// <summary>
        /// Like the other GET_LASTINSERTED statements, this takes MAX(id) after an insert.
        /// </summary>
        public const string GET_LASTINSERTED_TRANSACTIONS = "SELECT MAX(id) FROM transactions";

        /// <summary>
        /// Postings are inserted separately through INSERT_KONTO_TRANSAKTION, which needs this
        /// row's id as :transactionid.
        /// </summary>
        public const string INSERT_TRANSAKTION =
            "INSERT INTO transactions (beneficiaryid, year, dayofyear, name, verificationno, note, transactiontype, skattepliktig, periodid) " +
            "VALUES (:beneficiaryid, :year, :dayofyear, :name, :verificationno, :note, :transactiontype, :skattepliktig, :periodid)";

        /// <summary>
        /// A new posting is booked (inbook keeps its default 1); an inbook value bound with it is not used.
        /// </summary>
        public const string INSERT_KONTO_TRANSAKTION =
            "INSERT INTO accounttransactions (beneficiaryid, year, accountid, transactionid, amount, transactiontype, periodid) " +
            "VALUES (:beneficiaryid, :year, :accountid, :transactionid, :amount, :transactiontype, :periodid)";

        /// <summary>
        /// Changes only the descriptive fields. Type, year, period and ward stay as inserted, and
        /// the amounts live in the postings.
        /// </summary>
        public const string UPDATE_TRANSAKTION =
            "UPDATE transactions SET dayofyear=:dayofyear, name=:name, verificationno=:verificationno, note=:note, skattepliktig=:skattepliktig WHERE id=:id";

        /// <summary>
        /// Ends with its WHERE clause, so that a transfer can append " AND amount&lt;0" or " AND amount&gt;0".
        /// </summary>
        public const string UPDATE_KONTO_TRANSAKTION =
            "UPDATE accounttransactions SET accountid=:accountid, amount=:amount, inbook=:inbook WHERE transactionid=:transactionid";

        /// <summary>
        /// Renumbers one transaction. The schema has no unique constraint on verificationno.
        /// </summary>
        public const string UPDATE_TRANSAKTION_VERIFIKATIONNR = "UPDATE transactions SET verificationno=:verificationno WHERE id=:id";
        /// <summary>
        /// Renames every transaction of the ward that has exactly the old name, in all periods and
        /// years.
        /// </summary>
        public const string UPDATE_TRANSAKTION_NAMN_FRAN_HUVUDMANID = "UPDATE transactions SET name=:newname WHERE name=:oldname AND beneficiaryid=:beneficiaryid";
        /// <summary>
        /// Sets the flag on every transaction of the ward with that name, across all periods.
        /// </summary>
        public const string UPDATE_TRANSAKTION_SKATTEPLIKTIG_FRAN_HUVUDMANID =
            "UPDATE transactions SET skattepliktig=:skattepliktig WHERE name=:name AND beneficiaryid=:beneficiaryid";
        /// <summary>
        /// Deletes no rows: it sets every voucher number of the period to NULL, after which
        /// SELECT_TRANSACTIONS_NEXT_VERIFICATIONNO starts again at 1.
        /// </summary>
        public const string DELETE_TRANSAKTIONER_VERIFIKATIONNR_ALL = "UPDATE transactions SET verificationno=NULL WHERE periodid=:periodid";
        /// <summary>
        /// Removes the transaction row only. Its postings are removed by DELETE_KONTO_TRANSAKTION,
        /// which takes the same id.
        /// </summary>
        public const string DELETE_TRANSAKTION = "DELETE FROM transactions WHERE id=:id";
        /// <summary>
        /// Matches on transactionid, so the :id bound here is a transaction's id and all of that
        /// transaction's postings go at once.
        /// </summary>
        public const string DELETE_KONTO_TRANSAKTION = "DELETE FROM accounttransactions WHERE transactionid=:id";

        #endregion

        #region Standing transactions (autotransactions, autotransactionrequest)

        /// <summary>
        /// Returns a period's standing transactions sorted by day of month, then by id.
        /// </summary>
        public const string SELECT_AUTOTRANSACTION_ALL_BYPERIODID = AUTOTRANSACTION_COLUMNS + " WHERE periodid=:periodid ORDER BY dayinmonth, id";
        public const string SELECT_AUTOTRANSACTION_BYID = AUTOTRANSACTION_COLUMNS + " WHERE id=:id";
        /// <summary>
        /// Finds the standing transaction made from a given transaction; it returns several rows if
        /// more than one shares that origin.
        /// </summary>
        public const string SELECT_AUTOTRANSACTION_BY_ORIGINTRANSACTIONID = AUTOTRANSACTION_COLUMNS + " WHERE origintransactionid=:origintransactionid";
        public const string GET_LASTINSERTED_AUTOTRANSACTION = "SELECT MAX(id) FROM autotransactions";
        /// <summary>
        /// Requests are stored separately in autotransactionrequest and point back to this row
        /// through autotransactionid.
        /// </summary>
        public const string INSERT_AUTOTRANSACTION =
            "INSERT INTO autotransactions (createddate, beneficiaryid, transactiontype, note, year, account1id, account2id, dayinmonth, amount, " +
            "transactionname, origintransactionid, verifikatnr, periodid) VALUES (:createddate, :beneficiaryid, :transactiontype, :note, :year, " +
            ":account1id, :account2id, :dayinmonth, :amount, :transactionname, :origintransactionid, :verifikatnr, :periodid)";
        /// <summary>
        /// Leaves transactiontype, year, period, ward and origintransactionid as inserted.
        /// </summary>
        public const string UPDATE_AUTOTRANSACTION =
            "UPDATE autotransactions SET note=:note, account1id=:account1id, account2id=:account2id, dayinmonth=:dayinmonth, amount=:amount, " +
            "transactionname=:transactionname, createddate=:createddate, verifikatnr=:verifikatnr WHERE id=:id";
        /// <summary>
        /// Removes the standing transaction only. Its requests stay, but CURRENT_REQUESTS joins on
        /// autotransactions, so they no longer count as due.
        /// </summary>
        public const string DELETE_AUTOTRANSACTION = "DELETE FROM autotransactions WHERE id=:id";

        public const string SELECT_TRANSACTIONREQUEST_BYID = "SELECT * FROM autotransactionrequest WHERE id=:id";
        /// <summary>
        /// Returns every request of one standing transaction, carried out or not, earliest date
        /// first.
        /// </summary>
        public const string SELECT_TRANSACTIONREQUEST_BYAUTOTRANSACTIONID =
            "SELECT * FROM autotransactionrequest WHERE autotransactionid=:autotransactionid ORDER BY transactiondate, id";

        /// <summary>
        /// The earliest request of the standing transaction that is not yet carried out.
        /// </summary>
        public const string SELECT_CURRENT_TRANSACTIONREQUEST_BYAUTOTRANSACTIONID =
            "SELECT * FROM autotransactionrequest WHERE autotransactionid=:autotransactionid AND accomplished=0 ORDER BY transactiondate, id LIMIT 1";

        /// <summary>
        /// Returns a period's due requests, earliest first. date() compares only the day part, so a
        /// request dated today counts at any hour and one dated tomorrow does not.
        /// </summary>
        public const string SELECT_CURRENT_TRANSACTIONREQUEST_ALL_BY_PERIODID = "SELECT r.*" + CURRENT_REQUESTS + " ORDER BY r.transactiondate, r.id";
        /// <summary>
        /// Uses the same filter as the list above, so for the same data the count equals the number
        /// of listed rows.
        /// </summary>
        public const string COUNT_CURRENT_TRANSACTIONREQUESTS = "SELECT COUNT(*)" + CURRENT_REQUESTS;
        /// <summary>
        /// accomplished is not listed, so a new request starts at its default of 0, not carried
        /// out.
        /// </summary>
        public const string INSERT_TRANSACTIONREQUEST =
            "INSERT INTO autotransactionrequest (autotransactionid, transactiondate, year, month, transactionday, beneficiaryid, periodid) " +
            "VALUES (:autotransactionid, :transactiondate, :year, :month, :transactionday, :beneficiaryid, :periodid)";
        /// <summary>
        /// Moves a request's date. transactiondate and the separate year, month and day columns are
        /// each bound, and none is derived from the others.
        /// </summary>
        public const string UPDATE_TRANSACTIONREQUEST =
            "UPDATE autotransactionrequest SET transactiondate=:transactiondate, year=:year, month=:month, transactionday=:transactionday WHERE id=:id";
        /// <summary>
        /// Marks a request carried out (1) or open again (0). Only open requests appear in the
        /// due-request queries.
        /// </summary>
        public const string UPDATE_TRANSACTIONREQUEST_STATUS = "UPDATE autotransactionrequest SET accomplished=:accomplished WHERE id=:id";
        public const string DELETE_TRANSACTIONREQUEST = "DELETE FROM autotransactionrequest WHERE id=:id";

        #endregion

        #region Wards and periods (beneficiaries, periods, years, authority, annualnotes, trustees)

        /// <summary>
        /// Returns all wards, archived or not, sorted by last name and then first name.
        /// </summary>
        public const string SELECT_BENEFICIARIES = "SELECT * FROM beneficiaries ORDER BY lastname, firstname";
        /// <summary>
        /// Wards with arkiverad 0 appear here; those set to 1 through ARKIVERA_BENEFICIARY appear
        /// in the next query instead.
        /// </summary>
        public const string SELECT_BENEFICIARIES_EJARKIVERADE = "SELECT * FROM beneficiaries WHERE arkiverad=0 ORDER BY lastname, firstname";
        public const string SELECT_BENEFICIARIES_ARKIVERADE = "SELECT * FROM beneficiaries WHERE arkiverad=1 ORDER BY lastname, firstname";
        public const string SELECT_BENEFICIARY_BYID = "SELECT * FROM beneficiaries WHERE id=:id";
        /// <summary>
        /// Reads the ward through the period; no row for an unknown period id.
        /// </summary>
        public const string SELECT_BENEFICIARY_BYPERIODID = "SELECT beneficiaryid FROM periods WHERE id=:periodid";
        public const string COUNT_HUVUDMAN = "SELECT COUNT(*) FROM beneficiaries";
        public const string COUNT_ARKIVERADE_HUVUDMAN = "SELECT COUNT(*) FROM beneficiaries WHERE arkiverad=1";
        /// <summary>
        /// accountschemeid ties the ward to a row in accountschemes, and
        /// SELECT_ACCOUNTSCHEME_INUSE_COUNT counts that tie.
        /// </summary>
        public const string INSERT_BENEFICIARY =
            "INSERT INTO beneficiaries (personno, firstname, lastname, address, address2, residentialaddress, city, city2, postalcode, postalcode2, " +
            "country, phoneday, phoneevening, phonemobile, email, beneficiarytype, trusteetype, accountschemeid, arkiverad, bitradenamn, bitradetelefon) " +
            "VALUES (:personno, :firstname, :lastname, :address, :address2, :residentialaddress, :city, :city2, :postalcode, :postalcode2, :country, " +
            ":phoneday, :phoneevening, :phonemobile, :email, :beneficiarytype, :trusteetype, :accountschemeid, :arkiverad, :bitradenamn, :bitradetelefon)";
        public const string UPDATE_BENEFICIARY =
            "UPDATE beneficiaries SET personno=:personno, firstname=:firstname, lastname=:lastname, address=:address, address2=:address2, " +
            "residentialaddress=:residentialaddress, city=:city, city2=:city2, postalcode=:postalcode, postalcode2=:postalcode2, country=:country, " +
            "phoneday=:phoneday, phoneevening=:phoneevening, phonemobile=:phonemobile, email=:email, beneficiarytype=:beneficiarytype, " +
            "trusteetype=:trusteetype, accountschemeid=:accountschemeid, arkiverad=:arkiverad, bitradenamn=:bitradenamn, bitradetelefon=:bitradetelefon WHERE id=:id";
        /// <summary>
        /// Changes only the archive flag and leaves every other ward field as it is.
        /// </summary>
        public const string ARKIVERA_BENEFICIARY = "UPDATE beneficiaries SET arkiverad=:arkiverad WHERE id=:id";
        /// <summary>
        /// Deletes the ward row alone. Periods, accounts, transactions and other rows that hold its
        /// id are left in place.
        /// </summary>
        public const string DELETE_BENEFICIARY = "DELETE FROM beneficiaries WHERE id=:id";

        /// <summary>
        /// Newest first: sorted by year, then by period number within the year.
        /// </summary>
        public const string SELECT_PERIODS_ALL_BY_BENEFICIARYID = "SELECT * FROM periods WHERE beneficiaryid=:beneficiaryid ORDER BY year DESC, periodnr DESC";
        public const string SELECT_PERIOD_BY_ID = "SELECT * FROM periods WHERE id=:id";
        /// <summary>
        /// Identifies a single period by ward, year and periodnr.
        /// </summary>
        public const string SELECT_PERIOD_BY_YEAR_BENEFICIARYID_PERIODNR = "SELECT * FROM periods WHERE beneficiaryid=:beneficiaryid AND year=:year AND periodnr=:periodnr";
        public const string SELECT_PERIOD_ID = "SELECT id FROM periods WHERE year=:year AND beneficiaryid=:beneficiaryid AND periodnr=:periodnr";
        /// <summary>
        /// Returns periodnr values, not ids: the highest period number in the ward's year, or NULL
        /// when that year has no period yet.
        /// </summary>
        public const string SELECT_MAXPERIODID_BY_YEAR = "SELECT MAX(periodnr) FROM periods WHERE year=:year AND beneficiaryid=:beneficiaryid";
        /// <summary>
        /// Takes the first row of the same order as SELECT_PERIODS_ALL_BY_BENEFICIARYID: latest
        /// year, highest periodnr. With periods 1 and 2 in one year and period 1 in the next,
        /// period 1 of the later year is returned.
        /// </summary>
        public const string SELECT_CURRENTPERIOD_BY_BENEFICIARYID = "SELECT * FROM periods WHERE beneficiaryid=:beneficiaryid ORDER BY year DESC, periodnr DESC LIMIT 1";
        public const string SELECT_PERIODNR_BYPERIODID = "SELECT periodnr FROM periods WHERE id=:id";
        public const string SELECT_PERIODYEAR_BY_PERIODID = "SELECT year FROM periods WHERE id=:periodid";
        public const string SELECT_COUNT_PERIODS = "SELECT COUNT(*) FROM periods WHERE beneficiaryid=:beneficiaryid";
        /// <summary>
        /// Reads the periods table, not years; NULL for a ward without periods, as is
        /// SELECT_YEAR_FIRST.
        /// </summary>
        public const string SELECT_YEAR_MOSTRECENT = "SELECT MAX(year) FROM periods WHERE beneficiaryid=:beneficiaryid";
        public const string SELECT_YEAR_FIRST = "SELECT MIN(year) FROM periods WHERE beneficiaryid=:beneficiaryid";
        /// <summary>
        /// configuration is set only here; UPDATE_PERIOD leaves it, the year and the ward
        /// unchanged.
        /// </summary>
        public const string INSERT_PERIOD =
            "INSERT INTO periods (beneficiaryid, year, startdayofyear, enddayofyear, locked, periodnr, notering, configuration) " +
            "VALUES (:beneficiaryid, :year, :startdayofyear, :enddayofyear, :locked, :periodnr, :notering, :configuration)";
        /// <summary>
        /// periodnr can be changed here. The schema has no unique constraint on ward, year and
        /// periodnr.
        /// </summary>
        public const string UPDATE_PERIOD =
            "UPDATE periods SET startdayofyear=:startdayofyear, enddayofyear=:enddayofyear, locked=:locked, notering=:notering, periodnr=:periodnr WHERE id=:id";
        /// <summary>
        /// Removes the period row only. Accounts, transactions and other rows that carry its
        /// periodid stay.
        /// </summary>
        public const string DELETE_PERIOD_BY_ID = "DELETE FROM periods WHERE id=:id";

        /// <summary>
        /// The years table is separate from periods and is keyed by ward and year.
        /// </summary>
        public const string SELECT_YEARS = "SELECT * FROM years WHERE beneficiaryid=:beneficiaryid ORDER BY year";
        public const string SELECT_YEAR = "SELECT * FROM years WHERE beneficiaryid=:beneficiaryid AND year=:year";
        public const string SELECT_YEAR_ID = "SELECT id FROM years WHERE year=:year AND beneficiaryid=:beneficiaryid";
        /// <summary>
        /// Returns the years used by any ward, each once, under the alias y.
        /// </summary>
        public const string SELECT_YEARS_DISTINCT_ALL = "SELECT DISTINCT year AS y FROM years ORDER BY year";
        /// <summary>
        /// The ward id is bound as :id here, not as :beneficiaryid.
        /// </summary>
        public const string SELECT_COUNT_YEARS = "SELECT COUNT(*) FROM years WHERE beneficiaryid=:id";
        /// <summary>
        /// Returns the nearest earlier year, not necessarily the year before. With rows two and
        /// four years before :year, it returns the one two years before. There is no row for the
        /// ward's first year.
        /// </summary>
        public const string SELECT_PREVIOUS_YEAR_AND_ID =
            "SELECT year AS previousyear, id AS previousyearid FROM years WHERE beneficiaryid=:beneficiaryid AND year<:year ORDER BY year DESC LIMIT 1";
        public const string INSERT_YEAR =
            "INSERT INTO years (beneficiaryid, year, startdayofyear, enddayofyear, locked) VALUES (:beneficiaryid, :year, :startdayofyear, :enddayofyear, :locked)";
        /// <summary>
        /// Keyed by ward and year instead of id, and it updates every row with that pair.
        /// </summary>
        public const string UPDATE_YEAR =
            "UPDATE years SET startdayofyear=:startdayofyear, enddayofyear=:enddayofyear, locked=:locked WHERE beneficiaryid=:beneficiaryid AND year=:year";
        /// <summary>
        /// Needs both :beneficiaryid and :year, and removes only that year; the ward's other years
        /// stay.
        /// </summary>
        public const string DELETE_YEARS_BY_BENEFICIARYID = "DELETE FROM years WHERE beneficiaryid=:beneficiaryid AND year=:year";

        /// <summary>
        /// The update and delete below also work by ward, so all authority rows of a ward change
        /// together.
        /// </summary>
        public const string SELECT_AUTHORITY = "SELECT * FROM authority WHERE beneficiaryid=:beneficiaryid";
        public const string INSERT_AUTHORITY =
            "INSERT INTO authority (beneficiaryid, name, address, postalcode, city, phone, email, notering) " +
            "VALUES (:beneficiaryid, :name, :address, :postalcode, :city, :phone, :email, :notering)";
        public const string UPDATE_AUTHORITY =
            "UPDATE authority SET name=:name, address=:address, postalcode=:postalcode, city=:city, phone=:phone, email=:email, notering=:notering " +
            "WHERE beneficiaryid=:beneficiaryid";
        public const string DELETE_AUTHORITY = "DELETE FROM authority WHERE beneficiaryid=:beneficiaryid";

        /// <summary>
        /// Notes are looked up by period; beneficiaryid and year are stored but never queried.
        /// </summary>
        public const string SELECT_ANNUALNOTE = "SELECT * FROM annualnotes WHERE periodid=:periodid";
        /// <summary>
        /// An empty result means the period has no note. In that case UPDATE_ANNUALNOTE would
        /// change no row, and INSERT_ANNUALNOTE is the statement that adds one.
        /// </summary>
        public const string SELECT_ID_BY_PERIODID = "SELECT id FROM annualnotes WHERE periodid=:periodid";
        public const string INSERT_ANNUALNOTE = "INSERT INTO annualnotes (beneficiaryid, year, note, periodid) VALUES (:beneficiaryid, :year, :note, :periodid)";
        /// <summary>
        /// Updates every note that carries the period.
        /// </summary>
        public const string UPDATE_ANNUALNOTE = "UPDATE annualnotes SET note=:note WHERE periodid=:periodid";
        public const string DELETE_ANNUALNOTES_BY_PERIODID = "DELETE FROM annualnotes WHERE periodid=:periodid";

        public const string SELECT_TRUSTEES = "SELECT * FROM trustees ORDER BY lastname, firstname";
        public const string SELECT_TRUSTEE_BYID = "SELECT * FROM trustees WHERE id=:id";
        public const string SELECT_COUNT_TRUSTEES = "SELECT COUNT(*) FROM trustees";
        /// <summary>
        /// The highest trustee id; NULL when the table is empty.
        /// </summary>
        public const string SELECT_CURRENT_TRUSTEE_ID = "SELECT MAX(id) FROM trustees";
        public const string INSERT_TRUSTEE =
            "INSERT INTO trustees (personno, firstname, lastname, address, city, postalcode, phoneday, phoneevening, phonemobile, email) " +
            "VALUES (:personno, :firstname, :lastname, :address, :city, :postalcode, :phoneday, :phoneevening, :phonemobile, :email)";
        public const string UPDATE_TRUSTEE =
            "UPDATE trustees SET personno=:personno, firstname=:firstname, lastname=:lastname, address=:address, city=:city, postalcode=:postalcode, " +
            "phoneday=:phoneday, phoneevening=:phoneevening, phonemobile=:phonemobile, email=:email WHERE id=:id";
        public const string DELETE_TRUSTEE = "DELETE FROM trustees WHERE id=:id";

        #endregion

        #region Attachments and documents (attachments, dokument, logotypes)

        /// <summary>
        /// Returns a period's attachments sorted by number.
        /// </summary>
        public const string SELECT_ATTACHMENTS_ALL = "SELECT * FROM attachments WHERE periodid=:periodid ORDER BY attachmentno";
        public const string SELECT_ATTACHMENTS_BYID = "SELECT * FROM attachments WHERE id=:id";
        /// <summary>
        /// The schema has no unique constraint here, so every row of the period with that number is
        /// returned.
        /// </summary>
        public const string SELECT_ATTACHMENTS_BY_ATTACHMENTNO = "SELECT * FROM attachments WHERE attachmentno=:attachmentno AND periodid=:periodid";
        public const string SELECT_ATTACHMENTS_BYNAME_BENEFICIATYID_PERIODID = "SELECT * FROM attachments WHERE name=:name AND periodid=:periodid";
        public const string SELECT_ATTACHMENTS_ID_BY_PERIOD_AND_ATTACHMENTNO = "SELECT id FROM attachments WHERE attachmentno=:attachmentno AND periodid=:periodid";
        /// <summary>
        /// The next number in a period is the highest one plus one, or 1 in an empty period. With
        /// 1, 2 and 4 used it gives 5, not the gap 3.
        /// </summary>
        public const string SELECT_ATTACHMENTS_NEXT_ATTACHMENTNO = "SELECT IFNULL(MAX(attachmentno),0)+1 FROM attachments WHERE periodid=:periodid";
        public const string GET_LASTINSERTED_BILAGAID = "SELECT MAX(id) FROM attachments";
        public const string INSERT_ATTACHMENTS =
            "INSERT INTO attachments (attachmentno, name, description, beneficiaryid, year, periodid) " +
            "VALUES (:attachmentno, :name, :description, :beneficiaryid, :year, :periodid)";
        /// <summary>
        /// Leaves ward, year and period unchanged. A new attachmentno is not carried over to
        /// accounts; UPDATE_ACCOUNTS_ATTACHMENTNO does that separately.
        /// </summary>
        public const string UPDATE_ATTACHMENTS = "UPDATE attachments SET attachmentno=:attachmentno, name=:name, description=:description WHERE id=:id";
        public const string DELETE_ATTACHMENTS_BYID = "DELETE FROM attachments WHERE id=:id";
        /// <summary>
        /// Removes every attachment of the period with that number.
        /// </summary>
        public const string DELETE_ATTACHMENTS_BY_ATTACHMENTNO = "DELETE FROM attachments WHERE attachmentno=:attachmentno AND periodid=:periodid";

        public const string SELECT_DOKUMENT_ALL = "SELECT * FROM dokument ORDER BY dokumentnamn";
        public const string SELECT_DOKUMENT_ALL_BY_HUVUDMANID = "SELECT * FROM dokument WHERE huvudmanid=:huvudmanid ORDER BY dokumentnamn";
        public const string SELECT_DOKUMENT_BYID = "SELECT * FROM dokument WHERE dokumentid=:dokumentid";
        /// <summary>
        /// Returns the documents tied to one attachment through bilagaid.
        /// </summary>
        public const string SELECT_DOKUMENT_BYBILAGAID = "SELECT * FROM dokument WHERE bilagaid=:bilagaid";
        /// <summary>
        /// The parameter for the sparatdatum column is named :sparaddatum, so it must be bound
        /// under that name, not under the column's name.
        /// </summary>
        public const string INSERT_DOKUMENT =
            "INSERT INTO dokument (dokumentnamn, beskrivning, sparatplats, dokumenttyp, huvudmanid, bilagaid, skapaddatum, sparatdatum) " +
            "VALUES (:dokumentnamn, :beskrivning, :sparatplats, :dokumenttyp, :huvudmanid, :bilagaid, :skapaddatum, :sparaddatum)";
        /// <summary>
        /// Only the description can change; name, location, type and dates stay.
        /// </summary>
        public const string UPDATE_DOKUMENT = "UPDATE dokument SET beskrivning=:beskrivning WHERE dokumentid=:dokumentid";
        public const string DELETE_DOKUMENT_BYID = "DELETE FROM dokument WHERE dokumentid=:dokumentid";
        /// <summary>
        /// Removes every document of the attachment at once.
        /// </summary>
        public const string DELETE_DOKUMENT_BYBILAGAID = "DELETE FROM dokument WHERE bilagaid=:bilagaid";

        public const string SELECT_LOGOTYPE_FROMID = "SELECT * FROM logotypes WHERE id=:id";
        public const string GET_LASTINSERTED_LOGOTYP = "SELECT MAX(id) FROM logotypes";
        /// <summary>
        /// imagedata is a BLOB, so the image bytes are bound as a single value.
        /// </summary>
        public const string INSERT_LOGOTYPE = "INSERT INTO logotypes (name, description, imagedata) VALUES (:name, :description, :imagedata)";
        public const string UPDATE_LOGOTYPE = "UPDATE logotypes SET name=:name, description=:description, imagedata=:imagedata WHERE id=:id";
        public const string DELETE_LOGOTYPE = "DELETE FROM logotypes WHERE id=:id";
        /// <summary>
        /// Runs an update, not an insert. It sets the logotype id of an existing template row and
        /// adds no row; an unknown id changes nothing.
        /// </summary>
        public const string INSERT_IMAGEID_INTO_REPORTTEMPLATES = "UPDATE reporttemplates SET imageid=:imageid WHERE id=:id";

        #endregion

        #region Diary and mileage log (diarium, diariumgeneral, drivelog, eventtypes)

        /// <summary>
        /// Ends with its ORDER BY column, so that "ASC" or "DESC" can be appended.
        /// </summary>
        public const string SELECT_DIARIUM_ALL = DIARIUM_COLUMNS + " ORDER BY createddate ";

        /// <summary>
        /// The dates count whole days. Ends with its ORDER BY column, so that "ASC" or "DESC" can be appended.
        /// </summary>
        public const string SELECT_DIARIUM_ALL_BYBENEFICIARY_AND_DATE =
            DIARIUM_COLUMNS + " WHERE beneficiaryid=:beneficiaryid AND date(createddate)>=date(:datefrom) AND date(createddate)<=date(:dateto) ORDER BY createddate ";

        /// <summary>
        /// Uses a fixed ascending order, unlike the open-ended diary lists above.
        /// </summary>
        public const string SELECT_DIARIUM_BYPERIODID = DIARIUM_COLUMNS + " WHERE periodid=:periodid ORDER BY createddate";
        public const string SELECT_DIARIUM_BYID = DIARIUM_COLUMNS + " WHERE id=:id";
        public const string SELECT_DIARIUM_BYDRIVELOGID = DIARIUM_COLUMNS + " WHERE drivelogid=:drivelogid";
        /// <summary>
        /// Latest entry date of a period; NULL when the period has no entries.
        /// </summary>
        public const string SELECT_DIARIUM_LATEST_POSTDATE = "SELECT MAX(createddate) FROM diarium WHERE periodid=:periodid";
        /// <summary>
        /// Diary entries keep the event type as name text, so usage is counted by matching that
        /// name.
        /// </summary>
        public const string COUNT_DIARIUM_USING_EVENTTYPE = "SELECT COUNT(*) FROM diarium WHERE name=:name";
        public const string GET_LASTINSERTED_DAGBOKID = "SELECT MAX(id) FROM diarium";
        /// <summary>
        /// periodid is set only here; UPDATE_DIARIUM leaves it unchanged.
        /// </summary>
        public const string INSERT_DIARIUM =
            "INSERT INTO diarium (beneficiaryid, createddate, name, information, amountoftime, drivelogid, expense, periodid, tidfran, tidtill) " +
            "VALUES (:beneficiaryid, :createddate, :name, :information, :amountoftime, :drivelogid, :expense, :periodid, :tidfran, :tidtill)";
        public const string UPDATE_DIARIUM =
            "UPDATE diarium SET beneficiaryid=:beneficiaryid, createddate=:createddate, name=:name, information=:information, amountoftime=:amountoftime, " +
            "drivelogid=:drivelogid, expense=:expense, tidfran=:tidfran, tidtill=:tidtill WHERE id=:id";
        /// <summary>
        /// Links one entry to a mileage log row. DELETE_DRIVELOG_FROM_DIARIUM removes that link
        /// from all entries of the row.
        /// </summary>
        public const string BIND_DIARIUM_TO_DRIVELOG = "UPDATE diarium SET drivelogid=:drivelogid WHERE id=:id";

        /// <summary>
        /// Unbinds the diary entries from the mileage log entry with this id.
        /// </summary>
        public const string DELETE_DRIVELOG_FROM_DIARIUM = "UPDATE diarium SET drivelogid=NULL WHERE drivelogid=:id";

        /// <summary>
        /// Deletes the entry only; a linked mileage log row stays.
        /// </summary>
        public const string DELETE_DIARIUM = "DELETE FROM diarium WHERE id=:id";

        /// <summary>
        /// Ends with its ORDER BY column, so that "ASC" or "DESC" can be appended.
        /// </summary>
        public const string SELECT_DIARIUMGENERAL_ALL = "SELECT * FROM diariumgeneral ORDER BY createddate ";

        /// <summary>
        /// From datefrom up to, not including, dateto. Ends with its ORDER BY column, so that "ASC"
        /// or "DESC" can be appended.
        /// </summary>
        public const string SELECT_DIARIUMGENERAL_ALL_BY_DATE =
            "SELECT * FROM diariumgeneral WHERE datetime(createddate)>=datetime(:datefrom) AND datetime(createddate)<datetime(:dateto) ORDER BY createddate ";

        public const string SELECT_DIARIUMGENERAL_BYID = "SELECT * FROM diariumgeneral WHERE id=:id";
        /// <summary>
        /// Latest date across all general entries; the table has no period column.
        /// </summary>
        public const string SELECT_DIARIUMGENERAL_LATEST_POSTDATE = "SELECT MAX(createddate) FROM diariumgeneral";
        /// <summary>
        /// No ward or period column is written, because general entries have neither.
        /// </summary>
        public const string INSERT_DIARIUMGENERAL =
            "INSERT INTO diariumgeneral (createddate, name, information, amountoftime, expense) VALUES (:createddate, :name, :information, :amountoftime, :expense)";
        public const string UPDATE_DIARIUMGENERAL =
            "UPDATE diariumgeneral SET createddate=:createddate, name=:name, information=:information, amountoftime=:amountoftime, expense=:expense WHERE id=:id";
        public const string DELETE_DIARIUMGENERAL = "DELETE FROM diariumgeneral WHERE id=:id";

        /// <summary>
        /// Ends with its ORDER BY column, so that "ASC" or "DESC" can be appended.
        /// </summary>
        public const string SELECT_DRIVELOG_ALL = "SELECT * FROM drivelog ORDER BY createddate ";

        /// <summary>
        /// From datefrom up to, not including, dateto. Ends with its ORDER BY column, so that "ASC"
        /// or "DESC" can be appended.
        /// </summary>
        public const string SELECT_DRIVELOG_ALL_BYBENEFICIARY_AND_DATE =
            "SELECT * FROM drivelog WHERE beneficiaryid=:beneficiaryid AND datetime(createddate)>=datetime(:datefrom) AND datetime(createddate)<datetime(:dateto) ORDER BY createddate ";

        public const string SELECT_DRIVELOG_BYPERIODID = "SELECT * FROM drivelog WHERE periodid=:periodid ORDER BY createddate";
        public const string SELECT_DRIVELOG_BYID = "SELECT * FROM drivelog WHERE id=:id";
        public const string SELECT_DRIVELOG_LATEST_POSTDATE = "SELECT MAX(createddate) FROM drivelog WHERE periodid=:periodid";
        /// <summary>
        /// Counts mileage entries whose name equals an event type's name, in the same way as
        /// COUNT_DIARIUM_USING_EVENTTYPE.
        /// </summary>
        public const string COUNT_DRIVELOG_USING_EVENTTYPE = "SELECT COUNT(*) FROM drivelog WHERE name=:name";
        public const string GET_LASTINSERTED_KORJOURNALID = "SELECT MAX(id) FROM drivelog";
        /// <summary>
        /// periodid is set only here; UPDATE_DRIVELOG keeps it and the ward unchanged.
        /// </summary>
        public const string INSERT_DRIVELOG =
            "INSERT INTO drivelog (beneficiaryid, createddate, name, information, drivefrom, driveto, distance, allowance, returnjourney, drivetime, periodid) " +
            "VALUES (:beneficiaryid, :createddate, :name, :information, :drivefrom, :driveto, :distance, :allowance, :returnjourney, :drivetime, :periodid)";
        public const string UPDATE_DRIVELOG =
            "UPDATE drivelog SET createddate=:createddate, name=:name, information=:information, drivefrom=:drivefrom, driveto=:driveto, distance=:distance, " +
            "allowance=:allowance, returnjourney=:returnjourney, drivetime=:drivetime WHERE id=:id";
        /// <summary>
        /// Diary entries that point at the deleted row keep their drivelogid until
        /// DELETE_DRIVELOG_FROM_DIARIUM clears it.
        /// </summary>
        public const string DELETE_DRIVELOG = "DELETE FROM drivelog WHERE id=:id";

        public const string SELECT_EVENTTYPES_ALL = "SELECT * FROM eventtypes ORDER BY name";
        public const string SELECT_EVENTTYPES_BYID = "SELECT * FROM eventtypes WHERE id=:id";
        /// <summary>
        /// The name must match exactly, so a result means the name is already taken.
        /// </summary>
        public const string SELECT_EVENTTYPES_BYNAME = "SELECT * FROM eventtypes WHERE name=:name";
        public const string INSERT_EVENTTYPES = "INSERT INTO eventtypes (name) VALUES (:name)";
        /// <summary>
        /// Renames the type only. Diary and mileage entries keep the old name text, because they
        /// store names, not ids.
        /// </summary>
        public const string UPDATE_EVENTTYPES = "UPDATE eventtypes SET name=:name WHERE id=:id";
        /// <summary>
        /// Deletes by id even while entries still carry the name. COUNT_DIARIUM_USING_EVENTTYPE and
        /// COUNT_DRIVELOG_USING_EVENTTYPE report how many do.
        /// </summary>
        public const string DELETE_EVENTTYPES = "DELETE FROM eventtypes WHERE id=:id";

        #endregion

        #region Contacts (contacts, contacttypes, contactsgeneral)

        public const string SELECT_CONTACTS_ALL = "SELECT * FROM contacts ORDER BY lastname, firstname";
        public const string SELECT_CONTACTS_ALL_BYBENEFICIARY = "SELECT * FROM contacts WHERE beneficiaryid=:beneficiaryid ORDER BY lastname, firstname";
        public const string SELECT_CONTACTS_BYID = "SELECT * FROM contacts WHERE id=:id";
        public const string INSERT_CONTACTS =
            "INSERT INTO contacts (personno, firstname, lastname, address, city, postalcode, country, phoneday, phoneevening, phonemobile, email, " +
            "beneficiaryid, contacttype, notes) VALUES (:personno, :firstname, :lastname, :address, :city, :postalcode, :country, :phoneday, " +
            ":phoneevening, :phonemobile, :email, :beneficiaryid, :contacttype, :notes)";
        /// <summary>
        /// beneficiaryid is not in the SET list, so a contact stays with the ward it was created
        /// for.
        /// </summary>
        public const string UPDATE_CONTACTS =
            "UPDATE contacts SET personno=:personno, firstname=:firstname, lastname=:lastname, address=:address, city=:city, postalcode=:postalcode, " +
            "country=:country, phoneday=:phoneday, phoneevening=:phoneevening, phonemobile=:phonemobile, email=:email, contacttype=:contacttype, " +
            "notes=:notes WHERE id=:id";
        public const string DELETE_CONTACTS = "DELETE FROM contacts WHERE id=:id";
        /// <summary>
        /// Contacts store the type's name as text, so usage is counted by name.
        /// </summary>
        public const string COUNT_CONTACTS_USING_CONTACTTYPE = "SELECT COUNT(*) FROM contacts WHERE contacttype=:contacttype";

        public const string SELECT_CONTACTTYPES_ALL = "SELECT * FROM contacttypes ORDER BY name";
        public const string SELECT_CONTACTTYPES_BYID = "SELECT * FROM contacttypes WHERE id=:id";
        public const string SELECT_CONTACTTYPES_BYNAME = "SELECT * FROM contacttypes WHERE name=:name";
        public const string INSERT_CONTACTTYPES = "INSERT INTO contacttypes (name) VALUES (:name)";
        /// <summary>
        /// Renaming a type leaves contacts holding the old text.
        /// </summary>
        public const string UPDATE_CONTACTTYPES = "UPDATE contacttypes SET name=:name WHERE id=:id";
        public const string DELETE_CONTACTTYPES = "DELETE FROM contacttypes WHERE id=:id";

        public const string SELECT_CONTACTSGENERAL_ALL = "SELECT * FROM contactsgeneral ORDER BY name";
        public const string SELECT_CONTACTSGENERAL_BYID = "SELECT * FROM contactsgeneral WHERE id=:id";
        public const string INSERT_CONTACTSGENERAL =
            "INSERT INTO contactsgeneral (name, address, postalcode, city, phone1, phone2, contactperson1, web, email, notes) " +
            "VALUES (:name, :address, :postalcode, :city, :phone1, :phone2, :contactperson1, :web, :email, :notes)";
        public const string UPDATE_CONTACTSGENERAL =
            "UPDATE contactsgeneral SET name=:name, address=:address, postalcode=:postalcode, city=:city, phone1=:phone1, phone2=:phone2, " +
            "contactperson1=:contactperson1, web=:web, email=:email, notes=:notes WHERE id=:id";
        public const string DELETE_CONTACTSGENERAL = "DELETE FROM contactsgeneral WHERE id=:id";

        #endregion

        #region Tasks (tasks)

        public const string SELECT_TASK_ALL = "SELECT * FROM tasks ORDER BY taskdate";
        public const string SELECT_TASK_ALL_BYYEAR = "SELECT * FROM tasks WHERE year=:year ORDER BY taskdate";
        /// <summary>
        /// accomplished is 1 for done tasks and 0 for open ones.
        /// </summary>
        public const string SELECT_TASK_ALL_ACCOMPLISHED = "SELECT * FROM tasks WHERE accomplished=1 ORDER BY taskdate";
        public const string SELECT_TASK_ALL_ACCOMPLISHED_BYYEAR = "SELECT * FROM tasks WHERE accomplished=1 AND year=:year ORDER BY taskdate";
        public const string SELECT_TASK_ALL_NOTACCOMPLISHED = "SELECT * FROM tasks WHERE accomplished=0 ORDER BY taskdate";
        public const string SELECT_TASK_ALL_NOTACCOMPLISHED_BYYEAR = "SELECT * FROM tasks WHERE accomplished=0 AND year=:year ORDER BY taskdate";
        /// <summary>
        /// Returns open tasks whose alert window has started, meaning taskdate minus daysalert days
        /// is on or before today. A task dated day 20 with daysalert 7 appears from day 13 and
        /// stays until it is marked done, including after day 20.
        /// </summary>
        public const string SELECT_TASK_UPCOMING = UPCOMING_TASKS + " ORDER BY taskdate";
        /// <summary>
        /// The same filter, limited to one year.
        /// </summary>
        public const string SELECT_TASK_UPCOMING_BYYEAR = UPCOMING_TASKS + " AND year=:year ORDER BY taskdate";
        /// <summary>
        /// The same filter, limited to one ward.
        /// </summary>
        public const string SELECT_TASK_UPCOMING_BYBENEFICIARY = UPCOMING_TASKS + " AND beneficiaryid=:beneficiaryid ORDER BY taskdate";
        public const string SELECT_TASK_BYID = "SELECT * FROM tasks WHERE id=:id";
        /// <summary>
        /// Returns the years that tasks use, each once, under the alias y.
        /// </summary>
        public const string SELECT_TASK_USED_YEARS = "SELECT DISTINCT year AS y FROM tasks ORDER BY year";
        /// <summary>
        /// accomplished is left out, so a new task starts open (0); only UPDATE_TASK sets it.
        /// </summary>
        public const string INSERT_TASK =
            "INSERT INTO tasks (beneficiaryid, daysalert, name, note, taskdate, status, year) VALUES (:beneficiaryid, :daysalert, :name, :note, :taskdate, :status, :year)";
        /// <summary>
        /// Rewrites every column, accomplished included, so the binding must carry the current
        /// values of any field that should stay the same.
        /// </summary>
        public const string UPDATE_TASK =
            "UPDATE tasks SET beneficiaryid=:beneficiaryid, daysalert=:daysalert, name=:name, note=:note, taskdate=:taskdate, accomplished=:accomplished, status=:status, year=:year WHERE id=:id";
        public const string DELETE_TASK = "DELETE FROM tasks WHERE id=:id";

        #endregion

        #region Settings, report templates and backups (settings, reporttemplates, backups)

        public const string SELECT_SETTINGS_ALL = "SELECT * FROM settings ORDER BY settingname";
        public const string SELECT_SETTING_BY_ID = "SELECT * FROM settings WHERE id=:id";
        /// <summary>
        /// Settings are looked up by name. A new database holds exactly the names that
        /// DatabaseUtility inserts.
        /// </summary>
        public const string SELECT_SETTING_BY_NAME = "SELECT * FROM settings WHERE settingname=:settingname";
        public const string SELECT_SETTING_ID_BY_NAME = "SELECT id FROM settings WHERE settingname=:settingname";
        /// <summary>
        /// Adds a row without checking the name, so inserting the same name twice gives two rows.
        /// </summary>
        public const string INSERT_SETTING = "INSERT INTO settings (settingname, value) VALUES (:settingname, :value)";
        /// <summary>
        /// settingname is in the SET list, so this can also rename a setting.
        /// </summary>
        public const string UPDATE_SETTING = "UPDATE settings SET settingname=:settingname, value=:value WHERE id=:id";
        public const string DELETE_SETTING = "DELETE FROM settings WHERE id=:id";

        public const string SELECT_REPORTTEMPLATE_ALL = "SELECT * FROM reporttemplates ORDER BY templatename";
        public const string SELECT_REPORTTEMPLATE_BY_ID = "SELECT * FROM reporttemplates WHERE id=:id";
        /// <summary>
        /// Templates are found by templatename, which DatabaseUtility fills from its list.
        /// </summary>
        public const string SELECT_REPORTTEMPLATE_BY_NAME = "SELECT * FROM reporttemplates WHERE templatename=:templatename";
        public const string SELECT_REPORTTEMPLATE_ID_BY_NAME = "SELECT id FROM reporttemplates WHERE templatename=:templatename";
        /// <summary>
        /// Leaves imageid NULL; INSERT_IMAGEID_INTO_REPORTTEMPLATES sets it later.
        /// </summary>
        public const string INSERT_REPORTTEMPLATE = "INSERT INTO reporttemplates (templatename, value) VALUES (:templatename, :value)";
        public const string UPDATE_REPORTTEMPLATE = "UPDATE reporttemplates SET templatename=:templatename, value=:value WHERE id=:id";
        public const string DELETE_REPORTTEMPLATE = "DELETE FROM reporttemplates WHERE id=:id";

        /// <summary>
        /// Newest first. Ends without LIMIT, so that " LIMIT 5" can be appended.
        /// </summary>
        public const string SELECT_BACKUP_ALL = "SELECT * FROM backups ORDER BY id DESC";
        public const string SELECT_BACKUP_BYID = "SELECT * FROM backups WHERE id=:id";
        /// <summary>
        /// The newest backup row by id, which with AUTOINCREMENT is the last one added.
        /// </summary>
        public const string SELECT_BACKUP_LAST = "SELECT * FROM backups ORDER BY id DESC LIMIT 1";
        /// <summary>
        /// createddate is left to its default, the local time at insert from
        /// datetime('now','localtime').
        /// </summary>
        public const string INSERT_BACKUP = "INSERT INTO backups (name, path) VALUES (:name, :path)";
        /// <summary>
        /// Removes the record only; SQL does not touch the backup file at path.
        /// </summary>
        public const string DELETE_BACKUP_BYID = "DELETE FROM backups WHERE id=:id";
        /// <summary>
        /// Empties the table. AUTOINCREMENT keeps counting, so new rows do not reuse old ids.
        /// </summary>
        public const string DELETE_BACKUP_ALL = "DELETE FROM backups";

        #endregion
    }
}
