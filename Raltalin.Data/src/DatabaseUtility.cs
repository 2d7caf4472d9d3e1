/*
 * Sets up the user's working files: the folders the program reads and writes, the shipped report
 * templates and account plans copied into them, and a new SQLite database when none exists.
 * CheckIfUserFilesExists drives this and calls CreateNewDatabase only when the data file is
 * missing. CreateNewDatabase can also be called on its own, and it then deletes and rebuilds the
 * file. The database is built from four static tables of content: the schema, the starting
 * settings, the report template names, and the contact and event type names. These become two
 * lists kept in step, one SQL statement and one parameter list per entry, which are handed to
 * DataManager in a single call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Devart.Data.SQLite;
using Raltalin.Constants;
using Raltalin.Data;

namespace Raltalin.Utilities
{
    /// <summary>
    /// Creates the user's folders and database. It lives in the Data part because it needs
    /// DataManager, and the Data part already uses the Utilities part.
    /// </summary>
    public static class DatabaseUtility
    {
        /// <summary>
        /// The current schema. Flags are BOOLEAN and dates DATETIME, so that they read back as bool
        /// and DateTime. Ids are never reused, so rows left by a deleted ward or period are never
        /// taken over by a new one.
        /// </summary>
        private static readonly string[] mSchema =
        {
            "CREATE TABLE settings (id INTEGER PRIMARY KEY AUTOINCREMENT, settingname TEXT, value TEXT)",
            "CREATE TABLE reporttemplates (id INTEGER PRIMARY KEY AUTOINCREMENT, templatename TEXT, value TEXT, imageid INTEGER)",
            "CREATE TABLE contacttypes (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT)",
            "CREATE TABLE eventtypes (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT)",
            "CREATE TABLE trustees (id INTEGER PRIMARY KEY AUTOINCREMENT, personno TEXT, firstname TEXT, lastname TEXT, address TEXT, city TEXT, postalcode TEXT, " +
            "phoneday TEXT, phoneevening TEXT, phonemobile TEXT, email TEXT)",
            "CREATE TABLE beneficiaries (id INTEGER PRIMARY KEY AUTOINCREMENT, personno TEXT, firstname TEXT, lastname TEXT, address TEXT, address2 TEXT, " +
            "residentialaddress TEXT, city TEXT, city2 TEXT, postalcode TEXT, postalcode2 TEXT, country TEXT, phoneday TEXT, phoneevening TEXT, " +
            "phonemobile TEXT, email TEXT, beneficiarytype TEXT, trusteetype TEXT, accountschemeid INTEGER DEFAULT 0, arkiverad BOOLEAN DEFAULT 0, " +
            "bitradenamn TEXT, bitradetelefon TEXT)",
            "CREATE TABLE authority (id INTEGER PRIMARY KEY AUTOINCREMENT, beneficiaryid INTEGER, name TEXT, address TEXT, postalcode TEXT, city TEXT, phone TEXT, " +
            "email TEXT, notering TEXT)",
            "CREATE TABLE periods (id INTEGER PRIMARY KEY AUTOINCREMENT, beneficiaryid INTEGER, year INTEGER, startdayofyear INTEGER, enddayofyear INTEGER, " +
            "locked BOOLEAN DEFAULT 0, periodnr INTEGER DEFAULT 1, notering TEXT, configuration INTEGER DEFAULT 0)",
            "CREATE TABLE years (id INTEGER PRIMARY KEY AUTOINCREMENT, beneficiaryid INTEGER, year INTEGER, startdayofyear INTEGER, enddayofyear INTEGER, " +
            "locked BOOLEAN DEFAULT 0)",
            "CREATE TABLE annualnotes (id INTEGER PRIMARY KEY AUTOINCREMENT, beneficiaryid INTEGER, year INTEGER, note TEXT, periodid INTEGER)",
            "CREATE TABLE accountschemes (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT)",
            "CREATE TABLE incomes (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, note TEXT, attachmentid INTEGER, beneficiaryid INTEGER, accountschemeid INTEGER, " +
            "skattepliktig BOOLEAN DEFAULT 0, kod INTEGER DEFAULT 0)",
            "CREATE TABLE expenses (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, note TEXT, attachmentid INTEGER, beneficiaryid INTEGER, accountschemeid INTEGER, " +
            "skattepliktig BOOLEAN DEFAULT 0, kod INTEGER DEFAULT 0)",
            "CREATE TABLE accounts (id INTEGER PRIMARY KEY AUTOINCREMENT, beneficiaryid INTEGER, idpreviousyear INTEGER, type INTEGER, year INTEGER, dayofyear INTEGER, " +
            "startingbalance INTEGER DEFAULT 0, endingbalance INTEGER, name TEXT, preselected BOOLEAN DEFAULT 0, authorylocked BOOLEAN DEFAULT 0, " +
            "attachmentno TEXT, antal TEXT, property BOOLEAN DEFAULT 0, periodid INTEGER, notering TEXT, incomeid INTEGER, expenseid INTEGER)",
            "CREATE TABLE transactions (id INTEGER PRIMARY KEY AUTOINCREMENT, beneficiaryid INTEGER, year INTEGER, dayofyear INTEGER, name TEXT, verificationno INTEGER, " +
            "note TEXT, transactiontype INTEGER, skattepliktig BOOLEAN DEFAULT 0, periodid INTEGER)",
            "CREATE TABLE accounttransactions (id INTEGER PRIMARY KEY AUTOINCREMENT, beneficiaryid INTEGER, year INTEGER, accountid INTEGER, transactionid INTEGER, " +
            "amount INTEGER DEFAULT 0, inbook BOOLEAN DEFAULT 1, transactiontype INTEGER, periodid INTEGER)",
            "CREATE TABLE autotransactions (id INTEGER PRIMARY KEY AUTOINCREMENT, beneficiaryid INTEGER, year INTEGER, periodid INTEGER, createddate DATETIME, " +
            "transactiontype INTEGER, transactionname TEXT, note TEXT, account1id INTEGER, account2id INTEGER, dayinmonth INTEGER, amount INTEGER, " +
            "origintransactionid INTEGER, verifikatnr INTEGER)",
            "CREATE TABLE autotransactionrequest (id INTEGER PRIMARY KEY AUTOINCREMENT, autotransactionid INTEGER, beneficiaryid INTEGER, periodid INTEGER, " +
            "transactiondate DATETIME, year INTEGER, month INTEGER, transactionday INTEGER, accomplished BOOLEAN DEFAULT 0)",
            "CREATE TABLE attachments (id INTEGER PRIMARY KEY AUTOINCREMENT, attachmentno INTEGER DEFAULT 0, name TEXT, description TEXT, beneficiaryid INTEGER, " +
            "year INTEGER, periodid INTEGER)",
            "CREATE TABLE dokument (dokumentid INTEGER PRIMARY KEY AUTOINCREMENT, huvudmanid INTEGER, dokumentnamn TEXT, beskrivning TEXT, dokumenttyp TEXT, " +
            "sparatplats TEXT, sparatdatum DATETIME, skapaddatum DATETIME, bilagaid INTEGER)",
            "CREATE TABLE logotypes (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, description TEXT, imagedata BLOB)",
            "CREATE TABLE diarium (id INTEGER PRIMARY KEY AUTOINCREMENT, beneficiaryid INTEGER, periodid INTEGER, createddate DATETIME, name TEXT, information TEXT, " +
            "amountoftime TEXT, drivelogid INTEGER, expense INTEGER DEFAULT 0, tidfran DATETIME, tidtill DATETIME)",
            "CREATE TABLE diariumgeneral (id INTEGER PRIMARY KEY AUTOINCREMENT, createddate DATETIME, name TEXT, information TEXT, amountoftime TEXT, " +
            "expense INTEGER DEFAULT 0)",
            "CREATE TABLE drivelog (id INTEGER PRIMARY KEY AUTOINCREMENT, beneficiaryid INTEGER, periodid INTEGER, createddate DATETIME, name TEXT, information TEXT, " +
            "drivefrom TEXT, driveto TEXT, distance INTEGER DEFAULT 0, allowance INTEGER DEFAULT 0, returnjourney BOOLEAN DEFAULT 0, drivetime INTEGER DEFAULT 0)",
            "CREATE TABLE contacts (id INTEGER PRIMARY KEY AUTOINCREMENT, beneficiaryid INTEGER, personno TEXT, firstname TEXT, lastname TEXT, address TEXT, city TEXT, " +
            "postalcode TEXT, country TEXT, phoneday TEXT, phoneevening TEXT, phonemobile TEXT, email TEXT, contacttype TEXT, notes TEXT)",
            "CREATE TABLE contactsgeneral (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, address TEXT, postalcode TEXT, city TEXT, phone1 TEXT, phone2 TEXT, " +
            "contactperson1 TEXT, web TEXT, email TEXT, notes TEXT)",
            "CREATE TABLE tasks (id INTEGER PRIMARY KEY AUTOINCREMENT, beneficiaryid INTEGER, year INTEGER, name TEXT, note TEXT, daysalert INTEGER DEFAULT 0, " +
            "taskdate DATETIME, accomplished BOOLEAN DEFAULT 0, status INTEGER DEFAULT 0)",
            "CREATE TABLE backups (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, path TEXT, createddate DATETIME DEFAULT (datetime('now','localtime')))",
            "CREATE INDEX accountindex ON accounts (periodid)",
            "CREATE INDEX transactionindex ON transactions (periodid)",
            "CREATE INDEX accounttransactionindex ON accounttransactions (transactionid)",
            "CREATE INDEX accounttransactionaccountindex ON accounttransactions (accountid)"
        };

        /// <summary>
        /// The settings a new database starts with: every setting the program reads by name.
        /// </summary>
        private static readonly string[,] mSettings =
        {
            { "version", "2018.2.0.0" },
            { "autoattachmentno", "True" },
            { "autobackup", "False" },
            { "autoverificationno", "True" },
            { "confirmonedit", "True" },
            { "drivelogcompensation", "0" },
            { "ersattningarbete", "0" },
            { "ersattningrestid", "0" },
            { "externalreportviewer", "False" },
            { "inloggning", "" },
            { "korjournaladress-orter", "False" },
            { "korjournalorter", "False" },
            { "skin", "TelerikMetro" },
            { "sparagridlayouter", "False" },
            { "transaktiondagensdatum", "False" },
            { "visadiagramar", "False" },
            { "visasaldovaltdatum", "False" },
            { "webdav", "False" }
        };

        /// <summary>
        /// The report templates the report viewers look up by name; each names its file name.trdx.
        /// </summary>
        private static readonly string[] mReportTemplates =
        {
            "Årsredovisning", "Årsredovisning blankett", "Kassabok", "Kontospecifikation", "Årsammanställning", "Körjournal lista",
            "Dagbok lista", "Dagbokpost", "Kontaktpersoner lista", "Bilagor lista", "Tillgångsförteckning", "Årsredogörelse",
            "Huvudmän lista", "Bankmedel lista", "Skulder lista", "Tillgångar lista", "Verifikationer lista", "Överföringar lista",
            "Återkommande händelser lista", "Uppgifter lista", "Verifikation detalj", "Ekonomisk översikt", "Övriga upplysningar",
            "Kostnadsräkning", "Ekonomi årsgraf", "Egendefinerad1", "Arvodesunderlag", "Omprövning av förvaltarskap", "Skuld detalj"
        };

        /// <summary>
        /// Names inserted into contacttypes of a new database. Contacts keep the type as text in
        /// contacts.contacttype, not as an id.
        /// </summary>
        private static readonly string[] mContactTypes = { "Anhörig", "Boende", "Handläggare", "Läkare", "Övrigt" };

        /// <summary>
        /// Names inserted into eventtypes of a new database.
        /// </summary>
        private static readonly string[] mEventTypes = { "Besök", "Inköp", "Telefonsamtal" };

        /// <summary>
        /// Creates the user's folders when they are missing, copies the shipped report templates
        /// and account plans that the user's folders lack, and creates a new database when the
        /// data file is missing.
        /// </summary>
        public static void CheckIfUserFilesExists()
        {
            // CreateDirectory does nothing for a folder that already exists and also creates any
            // missing parent folders. Repeating these calls on every run therefore changes nothing
            // once the folders exist.
            Directory.CreateDirectory(SettingsTool.GetCurrentDbPath());
            Directory.CreateDirectory(SettingsTool.GetTempFolderPath());
            Directory.CreateDirectory(SettingsTool.GetReportTemplatesPath());
            Directory.CreateDirectory(SettingsTool.GetKontoplanerPath());
            Directory.CreateDirectory(SettingsTool.GetGridViewTemplatesPath());

            // This runs after the folders are created, because File.Copy needs the target folder
            // to exist. Files already in the user's folders stay as they are, so only files that
            // are new in the source folder arrive.
            CopyMissingFiles(SettingsTool.GetNewTemplatesPath(), SettingsTool.GetReportTemplatesPath());
            CopyMissingFiles(SettingsTool.GetKontoplanPath(), SettingsTool.GetKontoplanerPath());

            // An existing data file is left untouched. Only when it is absent does
            // CreateNewDatabase run, which would otherwise delete the file.
            if (!File.Exists(SettingsTool.GetCurrentDbPathAndName()))
            {
                CreateNewDatabase();
            }
        }

        /// <summary>
        /// Replaces the data file with a new database: the schema, the settings, the report
        /// templates, the contact types and the event types.
        /// </summary>
        public static void CreateNewDatabase()
        {
            // Pooled connections to the old file are closed first, so that it can be deleted.
            DataManager.GetDataManager.Terminate();
            // File.Delete throws when the folder is missing but not when only the file is missing.
            // The folder is made first, so the method works both with no file at all and when it
            // replaces an existing one.
            Directory.CreateDirectory(SettingsTool.GetCurrentDbPath());
            File.Delete(SettingsTool.GetCurrentDbPathAndName());

            // statements and parameters must stay the same length and in the same order: entry i
            // of parameters holds the values for statement i. The schema comes first, so that
            // every table exists before any insert.
            var statements = new List<string>(mSchema);
            var parameters = new List<object>();
            // Table and index statements take no values. Each one still gets an empty parameter
            // list so that the two lists stay aligned: the 32 schema statements give 32 empty
            // lists.
            for (int i = 0; i < mSchema.Length; i++)
            {
                parameters.Add(new List<SQLiteParameter>());
            }

            // GetLength(0) is the number of rows in the two-column table, which is 18. Column 0 is
            // the setting name and column 1 its text value. They are bound to :settingname and
            // :value of INSERT_SETTING by matching parameter names.
            for (int i = 0; i < mSettings.GetLength(0); i++)
            {
                statements.Add(SqlStatements.INSERT_SETTING);
                parameters.Add(new List<SQLiteParameter>
                {
                    new SQLiteParameter("settingname", SQLiteType.String) { Value = mSettings[i, 0] },
                    new SQLiteParameter("value", SQLiteType.String) { Value = mSettings[i, 1] }
                });
            }

            // Each template row stores its name and its file name, which is the name plus .trdx:
            // Kassabok gives Kassabok.trdx. All 29 templates are inserted this way, and imageid
            // stays NULL.
            foreach (var template in mReportTemplates)
            {
                statements.Add(SqlStatements.INSERT_REPORTTEMPLATE);
                parameters.Add(new List<SQLiteParameter>
                {
                    new SQLiteParameter("templatename", SQLiteType.String) { Value = template },
                    new SQLiteParameter("value", SQLiteType.String) { Value = template + ".trdx" }
                });
            }

            // Both tables have a single name column, so one helper adds their rows: 5 contact
            // types and 3 event types.
            AddNames(statements, parameters, SqlStatements.INSERT_CONTACTTYPES, mContactTypes);
            AddNames(statements, parameters, SqlStatements.INSERT_EVENTTYPES, mEventTypes);

            // The DataManager instance obtained here is disposed when the using block ends.
            using (var dataManager = DataManager.GetDataManager)
            {
                // One call carries all 87 entries: 32 schema statements, 18 settings, 29
                // templates, 5 contact types and 3 event types.
                dataManager.ExecuteTransactionCommand(statements, parameters);
            }
        }

        /// <summary>
        /// Adds one insert of a name for each of the names.
        /// </summary>
        private static void AddNames(List<string> pStatements, List<object> pParameters, string pInsert, string[] pNames)
        {
            // An empty array adds nothing. Each name's statement and parameter list are appended
            // together, so the indexes of the two lists stay matched.
            foreach (var name in pNames)
            {
                pStatements.Add(pInsert);
                // The parameter is named name to match :name. Any insert passed in must use that
                // placeholder.
                pParameters.Add(new List<SQLiteParameter> { new SQLiteParameter("name", SQLiteType.String) { Value = name } });
            }
        }

        /// <summary>
        /// Copies the files of the source folder that the target folder lacks. A missing source
        /// folder copies nothing.
        /// </summary>
        private static void CopyMissingFiles(string pSourceFolder, string pTargetFolder)
        {
            // Ends early for a missing source folder instead of letting Directory.GetFiles throw
            // DirectoryNotFoundException.
            if (!Directory.Exists(pSourceFolder))
            {
                return;
            }

            // GetFiles lists only the files directly inside the source folder. Subfolders and
            // their files are not copied.
            foreach (var file in Directory.GetFiles(pSourceFolder))
            {
                // The copy keeps the source file's name: a source file X.trdx lands as X.trdx in
                // the target folder.
                var target = Path.Combine(pTargetFolder, Path.GetFileName(file));
                // A file already in the target is never overwritten, so a changed copy there
                // survives every run.
                if (!File.Exists(target))
                {
                    File.Copy(file, target);
                }
            }
        }
    }
}
