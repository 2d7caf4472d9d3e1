/*
 * Brings the application's database schema up to date by reading a version marker from the
 * settings table and running every schema step from that version onward. DoUpdateThings is the
 * public entry point. DoDbUpdates reads the marker through GetUpdateInfo and picks a chain of
 * DoUpdate steps. Each step adds columns, tables, indexes or setting rows through DbUpdater, then
 * calls FinishUpdate to overwrite the marker with the next version. The steps must run in
 * ascending order, since each one expects the schema and marker left by the one before it.
 * UpdateException builds update error messages with a fixed Swedish prefix.
 */
using System;
using Telerik.WinControls.UI;

namespace Raltalin.Utilities
{
	/// <summary>
	/// Class ApplicationUpdater. Handles version updates
	/// </summary>
	public class ApplicationUpdater
	{
		#region private methods
		
		/// <summary>
		/// DoDbUpdates
		/// </summary>
		private static void DoDbUpdates()
		{
			//Check what version is current
			string currentupdate = GetUpdateInfo();
			
			//Om inte satt skapa den först databasen 20.1					
			if (currentupdate == "ej tillgängligt")
			{
				//Create Db
				PeformBaseUpdate();
				// Setting the marker to "newdb" sends the freshly built database through the full
				// chain below, so it ends with the marker at "2010.2".
				currentupdate = "newdb";
			}
			
			// A null marker is also treated as a new database, but PeformBaseUpdate is not run
			// first in this case.
			if (currentupdate == null)
			{
				currentupdate = "newdb";
			}
			
			// Each case runs the steps that follow its version, in order. For example, "2010.0"
			// backs up, then DoUpdate20100 writes "2010.1" and DoUpdate20101 writes "2010.2".
			switch (currentupdate)
			{
				case "newdb":
					// The backup is taken before any schema change in the first four cases. The
					// "2010.1" and "2010.2" cases run without it.
					DbUpdater.BackupDb();
					DoUpdate20095();
					DoUpdate20096();
					DoUpdate20100();
					DoUpdate20101();
					break;
				
				// A "2009.4" database gets the same chain as a new one, since DoUpdate20095 is
				// based on 2009.4.
				case "2009.4":
					DbUpdater.BackupDb();
					DoUpdate20095();
					DoUpdate20096();
					DoUpdate20100();
					DoUpdate20101();
					break;
					
				case "2009.5":
					DbUpdater.BackupDb();
					DoUpdate20096();
					DoUpdate20100();
					DoUpdate20101();
					break;
					
				case "2010.0":
					DbUpdater.BackupDb();
					DoUpdate20100();
					DoUpdate20101();
					break;
				// Only the marker moves here, from "2010.1" to "2010.2", because DoUpdate20101
				// changes no schema.
				case "2010.1":
					DoUpdate20101();
					break;
					
				// DoUpdate20102 is reached only from this case and moves the marker to "2010.3".
				case "2010.2":
					DoUpdate20102();
					break;
					
				// Any other marker value, including "2010.3", leaves the database untouched.
				default:
					break;
			}
		}

		/// <summary>
		/// Skapa index
		/// </summary>
		private static void AddIndex()
		{
			//Skapa index på flera tabeller
			DbUpdater.RunCommand(
				"CREATE INDEX accountindex ON accounts (beneficiaryid, year)");

			// The transaction index covers account as well as beneficiary and year, unlike the
			// other per-year indexes.
			DbUpdater.RunCommand(
				"CREATE INDEX accounttransactionindex ON accounttransactions " +
				"(beneficiaryid, year, accountid)");

			DbUpdater.RunCommand(
				"CREATE INDEX annualnoteindex ON annualnotes " +
				"(beneficiaryid, year)");

			DbUpdater.RunCommand(
				"CREATE INDEX diariumindex ON diarium " +
				"(beneficiaryid, year)");
			
			// The same index names are passed as AddTable index statements for attachments,
			// diarium and drivelog in DoUpdate20095 and DoUpdate20096, which call this method
			// afterwards.
			DbUpdater.RunCommand(
				"CREATE INDEX attachmentindex ON attachments " +
				"(beneficiaryid, year)");
			
			DbUpdater.RunCommand(
				"CREATE INDEX drivelogindex ON drivelog " +
				"(beneficiaryid, year)");

			DbUpdater.RunCommand(
				"CREATE INDEX transactionindex ON transactions " +
				"(beneficiaryid, year)");

			DbUpdater.RunCommand(
				"CREATE INDEX yearindex ON years " +
				"(beneficiaryid)");
		}

		#endregion
		
		#region private methods: database updates
		/// <summary>
		/// PerformBaseUpdate
		/// </summary>
		private static void PeformBaseUpdate()
		{
			//Apply updates to Years 2010.0
			DbUpdater.AddColumnToTable("years","startdayofyear","INTEGER","1");
			// The fourth argument is the column default, so a year spans day 1 to day 365 and is
			// unlocked unless set otherwise.
			DbUpdater.AddColumnToTable("years","enddayofyear","INTEGER","365");
			DbUpdater.AddColumnToTable("years","locked","INTEGER","0");
			DbUpdater.AddColumnToTable("years","extra1","TEXT","");

			//Inställningar 2010.0
			DbUpdater.AddTable(
				"CREATE TABLE settings (" +
				"id INTEGER PRIMARY KEY," +
				"settingname TEXT," +
				"value TEXT," +
				"extra1 TEXT)",
				"");

			//Extra (mallar) 2010.0
			DbUpdater.AddTable(
				"CREATE  TABLE extra (" +
				"field1 TEXT," +
				"field2 TEXT," +
				"field3 INTEGER," +
				"field4 INTEGER)",
				"");

			//Verifikationer 2010.0
			DbUpdater.AddTable(
				"CREATE TABLE incomes (" +
				"id INTEGER PRIMARY KEY," +
				"incomename TEXT," +
				"note TEXT," +
				"attachmentno TEXT," +
				"extra1 TEXT)",
				"");
			// Unlike the later steps, these tables are created without IF NOT EXISTS, and no index
			// statement is passed for them.
			DbUpdater.AddTable(
				"CREATE TABLE expenses (" +
				"id INTEGER PRIMARY KEY," +
				"expensename TEXT," +
				"note TEXT," +
				"attachmentno TEXT," +
				"extra1 TEXT)",
				"");

			//Uppdatera konton 2010.0
			DbUpdater.AddColumnToTable("accounts","dayofyear","TEXT","1");
			DbUpdater.AddColumnToTable("accounts","extra1","TEXT","");
			DbUpdater.AddColumnToTable("accounts","extra2","TEXT","");

			//Uppdatera Årsanteckningar 2010.0
			DbUpdater.AddColumnToTable("annualnotes","extra1","TEXT","");
			
			//Transaktioner 2010.0
			DbUpdater.AddColumnToTable("transactions","extra1","TEXT","");
			DbUpdater.AddColumnToTable("transactions","note","TEXT","");

			//Uppdatera personlista 2010.0
			DbUpdater.AddColumnToTable("trustees","extra1","TEXT","");
			DbUpdater.AddColumnToTable("trustees","extra2","TEXT","");

		}

		/// <summary>
		/// DoUpdate20095
		/// </summary>
		private static void DoUpdate20095()
		{
			//Baserad på verision 2009.4
			
			//Uppdatera konto
			DbUpdater.AddColumnToTable("accounts","defaultaccount","INTEGER","0");
			
			//Uppdatera Huvudman
			DbUpdater.AddColumnToTable("beneficiaries","extra1","TEXT");
			// This is the three-argument overload, so these beneficiary columns get no default
			// value.
			DbUpdater.AddColumnToTable("beneficiaries","extra2","TEXT");
			DbUpdater.AddColumnToTable("beneficiaries","phoneday","TEXT");
			DbUpdater.AddColumnToTable("beneficiaries","phoneevening","TEXT");
			DbUpdater.AddColumnToTable("beneficiaries","phonemobile","TEXT");
			DbUpdater.AddColumnToTable("beneficiaries","email","TEXT");
			
			//Bilagor
			DbUpdater.AddTable(
				"CREATE TABLE IF NOT EXISTS attachments (" +
				"id INTEGER PRIMARY KEY," +
				"attachmentno INTEGER NOT NULL  DEFAULT 0," +
				"name TEXT," +
				"description TEXT," +
				"beneficiaryid INTEGER," +
				"year INTEGER)",
				"CREATE INDEX attachmentindex ON attachments (beneficiaryid, year)");

			//Uppdatera Anhörig
			DbUpdater.AddTable(
				"CREATE TABLE IF NOT EXISTS dependants (" +
				"id INTEGER PRIMARY KEY," +
				"personno TEXT," +
				"firstname TEXT," +
				"lastname TEXT," +
				"address TEXT," +
				"address2 TEXT," +
				"city TEXT," +
				"postalcode TEXT," +
				"country TEXT," +
				"phoneday TEXT," +
				"phoneevening TEXT," +
				"phonemobile TEXT," +
				"email TEXT," +
				"beneficiaryid INTEGER," +
				"relationship TEXT," +
				"extra1 TEXT," +
				"extra2 TEXT)",
				"");

			//Redovisning
			FinishUpdate("2009.5");
		}
		
		/// <summary>
		/// DoUpdate20096
		/// </summary>
		private static void DoUpdate20096()
		{
			//Baserad på verision 2009.5
			
			//Uppdatera konto
			DbUpdater.AddColumnToTable("accounts","defaultaccount","INTEGER","0");
			
			//Uppdatera Huvudman
			DbUpdater.AddColumnToTable("beneficiaries","extra1","TEXT");
			// These calls are the same as those in DoUpdate20095, so the same AddColumnToTable
			// calls repeat when both steps run in one chain.
			DbUpdater.AddColumnToTable("beneficiaries","extra2","TEXT");
			DbUpdater.AddColumnToTable("beneficiaries","phoneday","TEXT");
			DbUpdater.AddColumnToTable("beneficiaries","phoneevening","TEXT");
			DbUpdater.AddColumnToTable("beneficiaries","phonemobile","TEXT");
			DbUpdater.AddColumnToTable("beneficiaries","email","TEXT");
			
			//Uppdatera personlista
			DbUpdater.AddColumnToTable("trustees","type","INTEGER","1");
			// New beneficiary rows default to the type labels "Huvudman" and "God man", and
			// trustees default to type 1.
			DbUpdater.AddColumnToTable("beneficiaries","benificiarytype","TEXT","Huvudman");
			DbUpdater.AddColumnToTable("beneficiaries","trusteetype","TEXT","God man");
	
			//Uppdatera transaktioner
			DbUpdater.AddColumnToTable("incomes","attachmentno","TEXT","");
			DbUpdater.AddColumnToTable("expenses","attachmentno","TEXT","");
			// Both transaction tables get the same transactiontype column with default -1.
			DbUpdater.AddColumnToTable("transactions","transactiontype","INTEGER","-1");
			DbUpdater.AddColumnToTable("accounttransactions","transactiontype","INTEGER","-1");
			
			//Förvaltare
			DbUpdater.AddTable(
				"CREATE TABLE IF NOT EXISTS authority (" +
				"id INTEGER PRIMARY KEY," +
				"name TEXT," +
				"adress TEXT," +
				"postalcode TEXT," +
				"city TEXT," +
				"phone TEXT," +
				"beneficiaryid INTEGER)",
				"");

			//Uppdatera settings
			if (!DbUpdater.CheckIfSettingValueExists("autoverificationno"))
			{
				// Each setting row is inserted only when CheckIfSettingValueExists finds none, so
				// a value already stored is kept.
				DbUpdater.RunCommand("INSERT INTO settings ('settingname','value') VALUES ('autoverificationno','True')");
			}
			if (!DbUpdater.CheckIfSettingValueExists("autoattachmentno"))
			{
				DbUpdater.RunCommand("INSERT INTO settings ('settingname','value') VALUES ('autoattachmentno','True')");
			}
			if (!DbUpdater.CheckIfSettingValueExists("drivelogcompensation"))
			{
				DbUpdater.RunCommand("INSERT INTO settings ('settingname','value') VALUES ('drivelogcompensation','0')");
			}

			//Uppdatera Diarium
			DbUpdater.AddTable(
				"CREATE TABLE diarium (" +
				"id INTEGER PRIMARY KEY," +
				"beneficiaryid INTEGER," +
				"year INTEGER," +
				"dayofyear INTEGER DEFAULT '1'," +
				"name TEXT," +
				"information TEXT," +
				"thetime TEXT)",
				"CREATE INDEX diariumindex ON diarium (beneficiaryid, year)");

			//Händelser
			DbUpdater.AddTable(
				"CREATE TABLE events (" +
				"id INTEGER PRIMARY KEY," +
				"name TEXT," +
				"information TEXT)",
				"");

			// The events table is seeded right after it is created, with the fixed ids 1 to 3.
			DbUpdater.RunCommand(
				"INSERT INTO events ('id','name','information') VALUES ('1','Inköp','')");
			DbUpdater.RunCommand(
				"INSERT INTO events ('id','name','information') VALUES ('2','Besök','')");
			DbUpdater.RunCommand(
				"INSERT INTO events ('id','name','information') VALUES ('3','Telefonsamtal','')");

			//Uppdatera Uppgifter
			DbUpdater.AddTable(
				"CREATE TABLE tasks (" +
				"id INTEGER PRIMARY KEY," +
				"name TEXT," +
				"information TEXT)",
				"");

			//Körlista
			DbUpdater.AddTable(
				"CREATE TABLE drivelog (" +
				"id INTEGER PRIMARY KEY," +
				"beneficiaryid INTEGER," +
				"year INTEGER," +
				"dayofyear INTEGER DEFAULT '1'," +
				"name TEXT," +
				"information TEXT," +
				"drivefrom TEXT," +
				"driveto TEXT," +
				"distance INTEGER DEFAULT '0'," +
				"allowance INTEGER DEFAULT '0'," +
				"returnjourney TEXT DEFAULT 'False')",
				"CREATE INDEX drivelogindex ON drivelog (beneficiaryid, year)");
			
			//Skapa index på flertalet tabeller
			AddIndex();

			//Redovisning
			FinishUpdate("2010.0");

		}

		/// <summary>
		/// DoUpdate20100
		/// </summary>
		private static void DoUpdate20100()
		{
			//Baserad på verision 2010.0
			
			//Uppdatera Inställningar
			if (!DbUpdater.CheckIfSettingValueExists("confirmonedit"))
			{
				// This uses the same guarded insert as DoUpdate20096, so an existing confirmonedit
				// value is kept.
				DbUpdater.RunCommand("INSERT INTO settings ('settingname','value') VALUES ('confirmonedit','True')");
			}
			
			//Uppdatera Diarium
			DbUpdater.AddColumnToTable("diarium","thetime","TEXT");
			
			//Redovisning
			FinishUpdate("2010.1");
		}
		
		/// <summary>
		/// DoUpdate20101
		/// </summary>
		private static void DoUpdate20101()
		{
			//Baserad på verision 2010.1
			
			//Redovisning
			FinishUpdate("2010.2");
		}

		/// <summary>
		/// No schema change is made here; the step only advances the marker from "2010.2" to
		/// "2010.3".
		/// </summary>
		private static void DoUpdate20102()
		{
		    //Baserad på verision 2010.2
		    
		    //Finns inget index... alltså.. redovisning.
		    
		    //Redovisning
		    FinishUpdate("2010.3");
		}
		
		#endregion
		
		#region private methods

		/// <summary>
		/// GetUpdateInfo
		/// </summary>
		private static string GetUpdateInfo()
		{
			//Läs av inställningar och kontrollera om applikationen har uppdateringar kvar att göra.
			//Använd Settings tabellen.

			return CommandoTool.GetSettingValue("uppdatering");
		}
		
		/// <summary>
		/// FinishUpdate
		/// </summary>
		private static void FinishUpdate(string pSettingValue)
		{
			// The marker always lives in the settings row with id 1. Deleting that row and
			// re-inserting it in one command run as a transaction replaces whatever row held id 1,
			// and GetUpdateInfo finds it by the name "uppdatering".
			CommandoTool.RunCommand(
				"DELETE FROM settings WHERE id='1';" +
				"INSERT INTO settings ('id','settingname','value') VALUES ('1','uppdatering','" + pSettingValue + "')",true);
		}
		

		#endregion
		
		#region public methods
		
		/// <summary>
		/// DoUpdateThings
		/// </summary>
		public static void DoUpdateThings()
		{
			//Läs av inställningarna och se om applikationen har någon typ av uppdatering
			
			//Uppdateringar av databasen
			DoDbUpdates();
		}
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public ApplicationUpdater()
		{
		}
		#endregion
	}
}

namespace Raltalin.Utilities
{
	/// <summary>
	/// Class UpdateException.
	/// </summary>
	internal class UpdateException :
		System.ApplicationException
	{
		#region Constructor
		/// <summary>
		/// UpdateException
		/// </summary>
		public UpdateException(string message) :
			base("Fel vid uppdatering:\r\n" + message + ".") {}

		/// <summary>
		/// UpdateException
		/// </summary>
		public UpdateException(string message,
			Exception innerException) :
			base("Fel vid uppdatering: " + message + "\r\n\r\n" + innerException.Message, innerException) {}
		#endregion
	}
}
