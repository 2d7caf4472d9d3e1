/*
 * SQL seed statements that fill lookup tables and default settings with starting rows. Each
 * constant is command text to be executed as it stands, and some pack many INSERTs into a single
 * string.
 */
namespace Raltalin.Data
{
	public static class AddDataToTableSqlConstants
	{
		/// <summary>
		/// The three event rows set their ids explicitly to 1, 2 and 3. On a table whose id is
		/// unique and already holds those values, these inserts would collide.
		/// </summary>
		public const string ADD_EVENT_VALUE1 = "INSERT INTO events ('id','name','information') VALUES ('1','Inköp','')";

		public const string ADD_EVENT_VALUE2 = "INSERT INTO events ('id','name','information') VALUES ('2','Besök','')";

		public const string ADD_EVENT_VALUE3 = "INSERT INTO events ('id','name','information') VALUES ('3','Telefonsamtal','')";

		/// <summary>
		/// Eight semicolon-separated INSERTs in one string, each giving only the name column, so
		/// ids and the other columns take whatever the table supplies. The command that runs this
		/// text must accept several statements at once.
		/// </summary>
		public const string ADD_DEFAULT_INCOME_VALUES = "INSERT INTO incomes ('incomename') VALUES('Pension Brutto');INSERT INTO incomes ('incomename') VALUES('Lön Brutto');INSERT INTO incomes ('incomename') VALUES('Bostadstillägg/bidrag');INSERT INTO incomes ('incomename') VALUES('Habliteringsersättning');INSERT INTO incomes ('incomename') VALUES('Skatteåterbäring');INSERT INTO incomes ('incomename') VALUES('Utdelning aktier (inkl skatt)');INSERT INTO incomes ('incomename') VALUES('Värdeökning - värdepapper');INSERT INTO incomes ('incomename') VALUES('Försäljning av värdepapper')";

		/// <summary>
		/// Same layout as the income seed, with twelve INSERTs that each give only the expense
		/// name.
		/// </summary>
		public const string ADD_DEFAULT_EXPENSE_VALUES = "INSERT INTO expenses ('expensename') VALUES('Pengar till huvudman');INSERT INTO expenses ('expensename') VALUES('Hyra/bostadskostnad');INSERT INTO expenses ('expensename') VALUES('Övrigt');INSERT INTO expenses ('expensename') VALUES('Sjukvård/apotek');INSERT INTO expenses ('expensename') VALUES('Inkomstskatt');INSERT INTO expenses ('expensename') VALUES('Omsorgsavgifter');INSERT INTO expenses ('expensename') VALUES('Färdtjänst');INSERT INTO expenses ('expensename') VALUES('Kvarskatt');INSERT INTO expenses ('expensename') VALUES('Försäkringar');INSERT INTO expenses ('expensename') VALUES('TV/Tele/Internet');INSERT INTO expenses ('expensename') VALUES('Värdeminskning - värdepapper');INSERT INTO expenses ('expensename') VALUES('Köp av värdepapper')";

		public const string ADD_DEFAULT_SETTING_VALUES = "INSERT INTO settings ('settingname','value') VALUES ('uppdatering','2010.3')";

		/// <summary>
		/// Setting values are stored as text, so flags become the strings 'True' and numbers become
		/// strings such as '0'. Readers must parse them back.
		/// </summary>
		public const string ADD_DEFAULT_SETTING_VALUES2 = "INSERT INTO settings ('settingname','value') VALUES ('autoverificationno','True')";

		public const string ADD_DEFAULT_SETTING_VALUES3 = "INSERT INTO settings ('settingname','value') VALUES ('autoattachmentno','True')";

		public const string ADD_DEFAULT_SETTING_VALUES4 = "INSERT INTO settings ('settingname','value') VALUES ('drivelogcompensation','0')";

		public const string ADD_DEFAULT_SETTING_VALUES5 = "INSERT INTO settings ('settingname','value') VALUES ('confirmonedit','True')";
	}
}
