/*
 * Holds the SQL text that builds the application's database schema, kept as compile-time
 * constants. There is one CREATE TABLE statement per table, and one CREATE INDEX for each of the
 * eight tables that carry beneficiaryid and year columns. Each index statement names a table
 * created by a table statement, so that table must be created before its index runs. Dates in the
 * ledger tables are kept as an integer year plus a dayofyear rather than as a single date value.
 */
namespace Raltalin.Data
{
    public static class CreateDatabaseSqlConstants
    {
        /// <summary>
        /// The transactiontype default of -1 is the value of TransactionType.Undefined, so a row
        /// inserted without a type reads back as undefined.
        /// </summary>
        public const string CREATE_TABLE_TRANSACTIONS = @"CREATE TABLE transactions (id INTEGER PRIMARY KEY, beneficiaryid INTEGER, year INTEGER, dayofyear INTEGER, name TEXT, verificationno TEXT, note TEXT, extra1 TEXT, transactiontype INTEGER DEFAULT '-1')";
        /// <summary>
        /// A new year row spans day 1 through day 365 and is unlocked (0) unless the insert
        /// supplies other values.
        /// </summary>
        public const string CREATE_TABLE_YEAR = @"CREATE TABLE years (id INTEGER PRIMARY KEY, beneficiaryid INTEGER, year INTEGER,startdayofyear INTEGER DEFAULT '1' NOT NULL,enddayofyear INTEGER DEFAULT '365' NOT NULL,locked INTEGER  DEFAULT '0' NOT NULL, extra1 TEXT)";
        public const string CREATE_TABLE_DIARIUM = @"CREATE TABLE diarium (id INTEGER PRIMARY KEY, beneficiaryid INTEGER, year INTEGER,dayofyear INTEGER DEFAULT '1', name TEXT, information TEXT, thetime TEXT)";
        public const string CREATE_TABLE_DRIVELOG = @"CREATE TABLE drivelog (id INTEGER PRIMARY KEY,beneficiaryid INTEGER, year INTEGER, dayofyear INTEGER DEFAULT '1', name TEXT, information TEXT, drivefrom TEXT, driveto TEXT,distance INTEGER DEFAULT '0', allowance INTEGER DEFAULT '0', returnjourney TEXT DEFAULT 'False')";
        /// <summary>
        /// idpreviousyear can link an account row to its counterpart in the previous year. Balances
        /// are stored as INTEGER, not as a decimal type.
        /// </summary>
        public const string CREATE_TABLE_ACCOUNTS = @"CREATE TABLE accounts (id INTEGER PRIMARY KEY, beneficiaryid INTEGER, idpreviousyear INTEGER, type INTEGER, year INTEGER,dayofyear INTEGER DEFAULT '1', startingbalance INTEGER DEFAULT '0', endingbalance INTEGER DEFAULT '0', name TEXT, verificationno TEXT,extra1 TEXT, extra2 TEXT, defaultaccount INTEGER DEFAULT '0')";
        /// <summary>
        /// Links one account to one transaction with an amount. Amount cannot be null and is 0 when
        /// omitted. The inbook column has no default, so it stays null unless written.
        /// </summary>
        public const string CREATE_TABLE_ACCOUNTTRANSACTIONS = @"CREATE TABLE accounttransactions (id INTEGER PRIMARY KEY, beneficiaryid INTEGER, year INTEGER, accountid INTEGER, transactionid INTEGER, amount INTEGER DEFAULT '0' NOT NULL, inbook INTEGER, transactiontype INTEGER DEFAULT '-1')";
        
        public const string CREATE_TABLE_ANNULANOTE = @"CREATE TABLE annualnotes (id INTEGER PRIMARY KEY, beneficiaryid INTEGER, year INTEGER, note TEXT, date TEXT, extra1 TEXT)";
        public const string CREATE_TABLE_ATTACHMENTS = @"CREATE TABLE attachments (id INTEGER PRIMARY KEY, attachmentno INTEGER NOT NULL  DEFAULT 0, name TEXT, description TEXT, beneficiaryid INTEGER, year INTEGER)";


        /// <summary>
        /// Unlike the other indexes, this one covers only beneficiaryid.
        /// </summary>
        public const string CREATE_INDEX_YEAR = @"CREATE INDEX yearindex ON years (beneficiaryid)";
        public const string CREATE_INDEX_TRANSACTION = @"CREATE INDEX transactionindex ON transactions (beneficiaryid, year)";
        public const string CREATE_INDEX_DIARIUM = @"CREATE INDEX diariumindex ON diarium (beneficiaryid, year)";
        public const string CREATE_INDEX_DRIVELOG = @"CREATE INDEX drivelogindex ON drivelog (beneficiaryid, year)";
        public const string CREATE_INDEX_ACCOUNTS = @"CREATE INDEX accountindex ON accounts (beneficiaryid, year)";
        /// <summary>
        /// accountid is added after beneficiaryid and year, so lookups can narrow to one account's
        /// rows.
        /// </summary>
        public const string CREATE_INDEX_ACCOUNTTRANSACTION = @"CREATE INDEX accounttransactionindex ON accounttransactions (beneficiaryid, year, accountid)";
        public const string CREATE_INDEX_ANNUALNOTE = @"CREATE INDEX annualnoteindex ON annualnotes (beneficiaryid, year)";
        public const string CREATE_INDEX_ATTACHMENTS = @"CREATE INDEX attachmentindex ON attachments (beneficiaryid, year)";


        /// <summary>
        /// Trustees have no beneficiaryid column, so these rows are not scoped to a beneficiary.
        /// </summary>
        public const string CREATE_TABLE_TRUSTEE =
            @"CREATE TABLE trustees (id INTEGER PRIMARY KEY, personno TEXT, firstname TEXT, lastname TEXT, address TEXT, address2 TEXT, city TEXT, postalcode TEXT, country TEXT, phoneday TEXT, phoneevening TEXT, phonemobile TEXT, email TEXT, extra1 TEXT, extra2 TEXT, type INTEGER DEFAULT '1')";
        /// <summary>
        /// Both type columns default to fixed text literals when the insert omits them.
        /// </summary>
        public const string CREATE_TABLE_BENIFICARIES =
            @"CREATE TABLE beneficiaries (id INTEGER PRIMARY KEY, personno TEXT, firstname TEXT, lastname TEXT, address TEXT, address2 TEXT, residentialaddress TEXT, city TEXT, postalcode TEXT, country TEXT, phoneday TEXT, phoneevening TEXT, phonemobile TEXT, email TEXT, extra1 TEXT, extra2 TEXT, benificiarytype TEXT DEFAULT 'Huvudman', trusteetype TEXT DEFAULT 'God man')";
        public const string CREATE_TABLE_DEPENDANTS =
            @"CREATE TABLE dependants (id INTEGER PRIMARY KEY, personno TEXT, firstname TEXT, lastname TEXT, address TEXT, address2 TEXT, city TEXT, postalcode TEXT, country TEXT, phoneday TEXT, phoneevening TEXT, phonemobile TEXT, email TEXT, beneficiaryid INTEGER, relationship TEXT, extra1 TEXT, extra2 TEXT)";
        
        
        /// <summary>
        /// Only this statement uses IF NOT EXISTS, so running it on a database that already has the
        /// table does not raise an error.
        /// </summary>
        public const string CREATE_TABLE_AUTHORITY =
             @"CREATE TABLE IF NOT EXISTS authority (id INTEGER PRIMARY KEY, name TEXT, adress TEXT, postalcode TEXT,city TEXT, phone TEXT,beneficiaryid INTEGER)";
        /// <summary>
        /// This table and the ones after it have no beneficiaryid or year column, so their rows are
        /// shared across every beneficiary.
        /// </summary>
        public const string CREATE_TABLE_EXPENSE =
             @"CREATE TABLE expenses (id INTEGER PRIMARY KEY, expensename TEXT, note TEXT,attachmentno TEXT, extra1 TEXT)";
        public const string CREATE_TABLE_INCOME =
             @"CREATE TABLE incomes (id INTEGER PRIMARY KEY, incomename TEXT, note TEXT,attachmentno TEXT, extra1 TEXT)";
        public const string CREATE_TABLE_TASKS =
             @"CREATE TABLE tasks (id INTEGER PRIMARY KEY, name TEXT, information TEXT)";
        public const string CREATE_TABLE_EVENTS =
             @"CREATE TABLE events (id INTEGER PRIMARY KEY, name TEXT, information TEXT)";
        /// <summary>
        /// The extra table has no id column or primary key.
        /// </summary>
        public const string CREATE_TABLE_EXTRA =
             @"CREATE  TABLE extra (field1 TEXT, field2 TEXT, field3 INTEGER, field4 INTEGER)";
        public const string CREATE_TABLE_SETTINGS =
             @"CREATE TABLE settings (id INTEGER PRIMARY KEY, settingname TEXT, value TEXT, extra1 TEXT)";
    }
}
