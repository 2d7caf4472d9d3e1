/*
 * Brings a database file, its report template files and its Kontoplan files up to the version of
 * the application that calls in. CheckUpdates compares the stored database version with the
 * calling assembly's version and, when they differ, picks a chain method by the stored version.
 * The chain first copies the database file aside, then runs numbered SQL update scripts in
 * ascending order. Chains for older databases also fill period ids across several tables, and
 * every chain ends by copying template files into place. The chains treat 1 as success and -1 as
 * failure, and the backup must come before any script runs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Raltalin.Dto;
using Raltalin.Utilities;
using Raltalin.Data;
using System.IO;

namespace Raltalin.Business
{
    /// <summary>
    /// Abstract and made only of static members, so it cannot be instantiated directly and callers
    /// use it through the type name. The methods share no fields; their shared state is the paths
    /// from SettingsTool and the managers from BusinessManager.
    /// </summary>
    public abstract class AppUpdaterBusiness
    {
        /// <summary>
        /// Returns 0 when the stored version already matches, otherwise the result of the chosen
        /// path: 1 when the scripts and template copies succeed, -1 when a step fails. Exceptions
        /// from the period id pass propagate out of this method. A null pDbVersion compares unequal
        /// at the first test and then throws NullReferenceException at the first StartsWith call.
        /// </summary>
        public static int CheckUpdates(string pDbVersion)
        {
            // The version comes from the assembly whose code called CheckUpdates, not from this
            // one, and Version.ToString() gives dotted numbers such as "2018.2.0.0", the same form
            // the branches below test.
            string AppVersion = Assembly.GetCallingAssembly().GetName().Version.ToString();

            // String == is an exact ordinal comparison, so "2018.2" and "2018.2.0.0" count as
            // different and lead to an update path.
            if (AppVersion == pDbVersion)
            {
                // A match touches nothing: no backup, no scripts and no template copies.
                return 0;
            }
            else if (pDbVersion.StartsWith("2011"))
            {
                // Any stored version beginning with "2011" takes the longest chain, the only one
                // that runs script 2012.0.0.0.
                return MakeFullUpdate();
            }
            else if (pDbVersion.StartsWith("2012.0.0.0"))
            {
                // From here on, each branch starts its chain at the script after the stored
                // version: a database at 2012.0.0.0 gets scripts 2012.1.0.0 through 2018.2.0.0.
                // Every chain ends at 2018.2.0.0, whatever AppVersion is.
                return Make2012_1_Update();
            }
            else if (pDbVersion.StartsWith("2012.1.0.0"))
            {
                return Make2012_2_Update();
            }
            else if (pDbVersion.StartsWith("2012.2.0.0"))
            {
                return Make2012_3_Update();
            }
            else if (pDbVersion.StartsWith("2012.3.0.0"))
            {
                return Make2012_4_Update();
            }
            else if (pDbVersion.StartsWith("2012.4.0.0"))
            {
                // A database at 2012.4.0.0 has no later 2012 script in any chain, so its chain
                // opens with 2013.0.0.0.
                return Make2013_0_Update();
            }
            else if (pDbVersion.StartsWith("2013.0.0.0"))
            {
                return Make2013_1_Update();
            }
            else if (pDbVersion.StartsWith("2013.1.0.0"))
            {
                return Make2013_2_Update();
            }
            else if (pDbVersion.StartsWith("2013.2.0.0"))
            {
                return Make2013_3_Update();
            }
            else if (pDbVersion.StartsWith("2013.3.0.0"))
            {
                return Make2014_0_Update();
            }
            else if (pDbVersion.StartsWith("2014.0.0.0"))
            {
                return Make2014_1_Update();
            }
            else if (pDbVersion.StartsWith("2014.1.0.0"))
            {
                // 2014.1.0.0 is the newest stored version whose chain still ends with the period
                // id pass in Run2015Update.
                return Make2015_0_Update();
            }
            else if (pDbVersion.StartsWith("2015.0.0.0"))
            {
                // For this version and every later one listed, the chosen chain skips
                // Run2015Update and goes straight from the last script to the template copies.
                return Make2015_1_Update();
            }
            else if (pDbVersion.StartsWith("2015.1.0.0"))
            {
                return Make2015_2_Update();
            }
            else if (pDbVersion.StartsWith("2015.2.0.0"))
            {
                return Make2015_3_Update();
            }
            else if (pDbVersion.StartsWith("2015.3.0.0"))
            {
                return Make2016_0_Update();
            }
            else if (pDbVersion.StartsWith("2016.0.0.0"))
            {
                // A database at 2016.0.0.0 gets a chain that opens with the minor step 2016.0.0.1.
                return Make2016_0_0_1_Update();
            }
            else if (pDbVersion.StartsWith("2016.0.0.1"))
            {
                // Both 2016.0.0.1 and 2016.1.0.0 lead to the same chain starting at 2016.2.0.0; no
                // chain runs a script named 2016.1.0.0.
                return Make2016_2_0_0_Update();
            }
            else if (pDbVersion.StartsWith("2016.1.0.0"))
            {
                return Make2016_2_0_0_Update();
            }
            else if (pDbVersion.StartsWith("2016.2.0.0"))
            {
                return Make2016_3_0_0_Update();
            }
            else if (pDbVersion.StartsWith("2016.3.0.0"))
            {
                // From 2016.3.0.0 the chain moves on to the 2017 scripts.
                return Make2017_0_0_0_Update();
            }
            else if (pDbVersion.StartsWith("2017.0.0.0"))
            {
                return Make2017_1_0_0_Update();
            }
            else if (pDbVersion.StartsWith("2017.1.0.0"))
            {
                return Make2018_0_0_0_Update();
            }
            else if (pDbVersion.StartsWith("2018.0.0.0"))
            {
                return Make2018_1_0_0_Update();
            }
            else if (pDbVersion.StartsWith("2018.1.0.0"))
            {
                // 2018.1.0.0 is the last listed version; its chain holds only the script
                // 2018.2.0.0.
                return Make2018_2_0_0_Update();
            }
            else
            {
                // Any other stored version, including 2018.2.0.0 when the application carries a
                // different version, runs only the script named after AppVersion, with no period
                // id pass. If that script file is absent, the result is -1, but the backup has
                // already been made.
                return DoUpdates(AppVersion);
            }
        }
        /// <summary>
        /// Copies the report template files and Kontoplan files shipped with an update over the
        /// installed ones. Returns 1 when both target folders exist and -1 otherwise. Only the
        /// target folders are checked: a missing source folder makes Directory.GetFiles throw
        /// DirectoryNotFoundException, and that exception leaves this method.
        /// </summary>
        public static int RunTemplateUpdates()
        {
            if (Directory.Exists(SettingsTool.GetReportTemplatesPath()))
            {
                // Directory.GetFiles without a search option lists only top-level files, so
                // subfolders of the new templates folder are not copied.
                string[] templateFiles = Directory.GetFiles(SettingsTool.GetNewTemplatesPath());
                foreach (string file in templateFiles)
                {
                    // Overwrite is true, so a target file with the same name is replaced; files
                    // that exist only in the target stay.
                    File.Copy(file, Path.Combine(SettingsTool.GetReportTemplatesPath(), Path.GetFileName(file)), true);
                }
            }
            else
            {
                // A missing report templates folder returns -1 before the Kontoplan copy is tried.
                return -1;
            }

            if (Directory.Exists(SettingsTool.GetKontoplanerPath()))
            {
                // Source and target differ here: files are read from GetKontoplanPath and written
                // into GetKontoplanerPath, the folder whose existence was just tested.
                string[] kontoplanFiles = Directory.GetFiles(SettingsTool.GetKontoplanPath());
                foreach (string file in kontoplanFiles)
                {
                    File.Copy(file, Path.Combine(SettingsTool.GetKontoplanerPath(), Path.GetFileName(file)), true);
                }
                return 1; //Complete success!
            }
            else
            {
                // This -1 comes after the report templates have already been copied, and those
                // copies remain.
                return -1;
            }
        }
        public static int RunScriptUpdates(string pVersion)
        {
            // The same path expression is built twice, once for the existence test and once for
            // the run, so both must stay identical.
            if (FileHandlingTools.CheckIfFileExists((SettingsTool.GetScriptsPath() + "\\update_" + pVersion + ".sql")))
            {
                return BusinessManager.GetDataManager().ExecuteScriptFromFile((SettingsTool.GetScriptsPath() + "\\update_" + pVersion + ".sql"));
            }
            else
            {
                // When the file is absent, nothing is run through the data manager.
                return -1;
            }

        }
        /// <summary>
        /// Runs any script file without the existence check, backup or template step that the
        /// update paths add; the return value comes straight from the data manager.
        /// </summary>
        public static int RunScriptFromFile(string pFile)
        {
            return BusinessManager.GetDataManager().ExecuteScriptFromFile(pFile);
        }
        /// <summary>
        /// Fallback for stored versions that CheckUpdates does not list: backup, then the one
        /// script named pVersion, then the template copies. Returns -1 if the backup fails or the
        /// script returns anything but 1, otherwise the template result.
        /// </summary>
        private static int DoUpdates(string pVersion)
        {
            if (BackupOrginalDb())
            {
                // Only 1 counts here; a script that returns 0 still ends in -1, and no templates
                // are copied.
                if (RunScriptUpdates(pVersion) == 1)
                {
                    // The template copy result, 1 or -1, becomes the result of the whole update.
                    return RunTemplateUpdates();
                }
            }
            return -1;
        }
        /// <summary>
        /// Copies the current database file under a dated name before any script runs. Returns
        /// false on any exception, and every caller then skips all scripts and returns -1.
        /// </summary>
        private static bool BackupOrginalDb()
        {
            try
            {
                // The name joins GetCurrentDbPath directly to the prefix, so the backup lands
                // inside that folder only if the setting ends with a separator. The date part
                // follows the current culture's short date format.
                string fileName = SettingsTool.GetCurrentDbPath() + "uppdateringbackup-" + DateTime.Today.ToShortDateString() + ".grdb";
                // An existing backup from the same day is kept, so it still holds the file as it
                // was before that day's first update.
                if (!File.Exists(fileName))
                    File.Copy(SettingsTool.GetCurrentDbPathAndName(), fileName, true);
                // Also true when the copy was skipped because a backup from the same day exists.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Path for databases stored under a 2011 version: backup, all 24 scripts from 2012.0.0.0
        /// to 2018.2.0.0 in order, the period id pass, then the template copies. Returns the
        /// template result when the last script and the period pass both report 1, and -1
        /// otherwise.
        /// </summary>
        private static int MakeFullUpdate()
        {
            if (BackupOrginalDb())
            {
                // A missing or failing script (-1) stops the chain, so the version stays at the
                // last script that succeeded and the later steps do not run.
                int runResult = 0;
                // This first call always runs, because runResult starts at 0.
                if (runResult >= 0) runResult = RunScriptUpdates("2012.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2012.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2012.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2012.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2012.4.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                // Every chain method ends with this script, so all listed paths finish at the same
                // final script.
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                // runResult keeps only the latest script's return. A 0 from an earlier script lets
                // the chain continue, and only this last value is tested here.
                if (runResult == 1)
                {
                    try
                    {
                        // Runs only after the scripts, so it works on the database as the scripts
                        // leave it.
                        runResult = Run2015Update();
                    }
                    catch (Exception)
                    {
                        // Setting -1 has no lasting effect, because the exception is rethrown. It
                        // leaves this method and CheckUpdates without reaching the template
                        // copies.
                        runResult = -1;
                        throw;
                    }
                }
                // Templates are copied only when the period pass returned 1, and their result
                // becomes this method's result.
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            // Reached when the backup fails or a stage did not return 1.
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2018.1.0.0: backup, the single script 2018.2.0.0, then the
        /// template copies if that script returns 1.
        /// </summary>
        private static int Make2018_2_0_0_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                // runResult starts at 0, so the lone script always runs; it must return exactly 1
                // for the templates to be copied.
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2018.0.0.0: scripts 2018.1.0.0 and 2018.2.0.0, then the
        /// template copies.
        /// </summary>
        private static int Make2018_1_0_0_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                // Skipped when the previous script returned -1, and the method then returns -1
                // with the backup already made.
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2017.1.0.0; runs three scripts, 2018.0.0.0 through 2018.2.0.0,
        /// with no period id pass.
        /// </summary>
        private static int Make2018_0_0_0_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2017.0.0.0; four scripts starting at 2017.1.0.0, each run only
        /// while the previous result is 0 or more.
        /// </summary>
        private static int Make2017_1_0_0_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2016.3.0.0; five scripts starting at 2017.0.0.0.
        /// </summary>
        private static int Make2017_0_0_0_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2015.3.0.0; nine scripts starting at 2016.0.0.0, including the
        /// minor step 2016.0.0.1, and no period id pass.
        /// </summary>
        private static int Make2016_0_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2016.0.0.0; eight scripts starting with the minor step
        /// 2016.0.0.1.
        /// </summary>
        private static int Make2016_0_0_1_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Shared by databases at 2016.0.0.1 and 2016.1.0.0; seven scripts starting at 2016.2.0.0.
        /// </summary>
        private static int Make2016_2_0_0_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2016.2.0.0; six scripts starting at 2016.3.0.0.
        /// </summary>
        private static int Make2016_3_0_0_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2012.0.0.0: backup, 23 scripts from 2012.1.0.0 to 2018.2.0.0,
        /// the period id pass, then the template copies. These are the same stages as
        /// MakeFullUpdate without its first script.
        /// </summary>
        private static int Make2012_1_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2012.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2012.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2012.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2012.4.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                // The period id pass runs only if every script returned 1.
                if (runResult == 1)
                {
                    try
                    {
                        // An exception from the pass is rethrown below, so this method then ends
                        // without returning a value.
                        runResult = Run2015Update();
                    }
                    catch (Exception)
                    {
                        runResult = -1;
                        throw;
                    }
                }
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2012.1.0.0; 22 scripts from 2012.2.0.0, then the period id
        /// pass.
        /// </summary>
        private static int Make2012_2_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2012.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2012.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2012.4.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                {
                    try
                    {
                        runResult = Run2015Update();
                    }
                    catch (Exception)
                    {
                        runResult = -1;
                        throw;
                    }
                }
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2012.2.0.0; 21 scripts from 2012.3.0.0, then the period id
        /// pass.
        /// </summary>
        private static int Make2012_3_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2012.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2012.4.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                {
                    try
                    {
                        runResult = Run2015Update();
                    }
                    catch (Exception)
                    {
                        runResult = -1;
                        throw;
                    }
                }
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2012.3.0.0; 20 scripts, the first being 2012.4.0.0, then the
        /// period id pass.
        /// </summary>
        private static int Make2012_4_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2012.4.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                {
                    try
                    {
                        runResult = Run2015Update();
                    }
                    catch (Exception)
                    {
                        runResult = -1;
                        throw;
                    }
                }
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2012.4.0.0; 19 scripts starting at 2013.0.0.0, then the period
        /// id pass.
        /// </summary>
        private static int Make2013_0_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2013.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                {
                    try
                    {
                        runResult = Run2015Update();
                    }
                    catch (Exception)
                    {
                        runResult = -1;
                        throw;
                    }
                }
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2013.0.0.0; 18 scripts starting at 2013.1.0.0, then the period
        /// id pass.
        /// </summary>
        private static int Make2013_1_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2013.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                {
                    try
                    {
                        runResult = Run2015Update();
                    }
                    catch (Exception)
                    {
                        runResult = -1;
                        throw;
                    }
                }
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2013.1.0.0; 17 scripts starting at 2013.2.0.0, then the period
        /// id pass.
        /// </summary>
        private static int Make2013_2_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2013.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2013.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                {
                    try
                    {
                        runResult = Run2015Update();
                    }
                    catch (Exception)
                    {
                        runResult = -1;
                        throw;
                    }
                }
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2013.2.0.0; 16 scripts starting at 2013.3.0.0, then the period
        /// id pass.
        /// </summary>
        private static int Make2013_3_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2013.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                {
                    try
                    {
                        runResult = Run2015Update();
                    }
                    catch (Exception)
                    {
                        runResult = -1;
                        throw;
                    }
                }
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2013.3.0.0; 15 scripts starting at 2014.0.0.0, then the period
        /// id pass.
        /// </summary>
        private static int Make2014_0_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2014.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2014.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                {
                    try
                    {
                        runResult = Run2015Update();
                    }
                    catch (Exception)
                    {
                        runResult = -1;
                        throw;
                    }
                }
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2014.0.0.0; 14 scripts starting at 2014.1.0.0, then the period
        /// id pass.
        /// </summary>
        private static int Make2014_1_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2014.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                {
                    try
                    {
                        runResult = Run2015Update();
                    }
                    catch (Exception)
                    {
                        runResult = -1;
                        throw;
                    }
                }
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2014.1.0.0; 13 scripts starting at 2015.0.0.0. It is the
        /// shortest chain that still runs the period id pass.
        /// </summary>
        private static int Make2015_0_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2015.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                {
                    try
                    {
                        runResult = Run2015Update();
                    }
                    catch (Exception)
                    {
                        runResult = -1;
                        throw;
                    }
                }
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2015.0.0.0; 12 scripts starting at 2015.1.0.0. Unlike the
        /// longer chains, it goes straight to the template copies with no period id pass.
        /// </summary>
        private static int Make2015_1_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2015.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                // Here the last script's result alone decides whether templates are copied.
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2015.1.0.0; 11 scripts starting at 2015.2.0.0, and no period id
        /// pass.
        /// </summary>
        private static int Make2015_2_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2015.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }
        /// <summary>
        /// Chosen for a database at 2015.2.0.0; ten scripts starting at 2015.3.0.0, and no period
        /// id pass.
        /// </summary>
        private static int Make2015_3_Update()
        {
            if (BackupOrginalDb())
            {
                int runResult = 0;
                if (runResult >= 0) runResult = RunScriptUpdates("2015.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.0.0.1");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.2.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2016.3.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2017.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.0.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.1.0.0");
                if (runResult >= 0) runResult = RunScriptUpdates("2018.2.0.0");
                if (runResult == 1)
                    return RunTemplateUpdates();
            }
            return -1;
        }

        /// <summary>
        /// Sets the periodid column in nine tables for every period of every HuvudmanDto, matching
        /// rows by year and beneficiary id. Returns 1 when all lists load and -1 when the
        /// HuvudmanDto list or any period list is null; failing commands are rethrown. Updates
        /// already run for earlier entries are not undone by this method before a -1 return.
        /// </summary>
        public static int Run2015Update()
        {
            // An empty list skips the loop and returns 1 with no rows changed.
            List<HuvudmanDto> hdList = BusinessManager.GetHuvudmanBusiness().GetAll();
            if (hdList != null)
            {
                foreach (HuvudmanDto hd in hdList)
                {
                    //Hämta huvudmannens alla perioder
                    List<PeriodDto> periodList = BusinessManager.GetPeriodBusiness().GetAll(hd.Id);
                    // A null period list ends the whole pass with -1 and leaves later HuvudmanDto
                    // entries unprocessed; an empty list just moves on to the next entry.
                    if (periodList != null)
                    {
                        //Lägg till PeriodID för alla berörda uppdateringar
                        foreach (PeriodDto period in periodList)
                        {
                            try
                            {
                                // The values are joined into the SQL text: for PeriodId 7, Ar 2014
                                // and HuvudmanId 3 this runs "UPDATE accounts SET periodid=7 WHERE
                                // year=2014 AND beneficiaryid=3". The filter uses
                                // period.HuvudmanId rather than hd.Id. If two periods share a year
                                // and a beneficiary, the later one's id is what remains.
                                BusinessManager.GetDataManager().ExecuteCommand("UPDATE accounts SET periodid=" + period.PeriodId + " WHERE year=" + period.Ar + 
                                    " AND beneficiaryid=" + period.HuvudmanId);
                                BusinessManager.GetDataManager().ExecuteCommand("UPDATE transactions SET periodid=" + period.PeriodId + " WHERE year=" + period.Ar + 
                                    " AND beneficiaryid=" + period.HuvudmanId);
                                BusinessManager.GetDataManager().ExecuteCommand("UPDATE accounttransactions SET periodid=" + period.PeriodId + " WHERE year=" + period.Ar + 
                                    " AND beneficiaryid=" + period.HuvudmanId);
                                BusinessManager.GetDataManager().ExecuteCommand("UPDATE annualnotes SET periodid=" + period.PeriodId + " WHERE year=" + period.Ar + 
                                    " AND beneficiaryid=" + period.HuvudmanId);
                                BusinessManager.GetDataManager().ExecuteCommand("UPDATE attachments SET periodid=" + period.PeriodId + " WHERE year=" + period.Ar + 
                                    " AND beneficiaryid=" + period.HuvudmanId);
                                // diarium and drivelog have their rows matched by the year of
                                // createddate through SQLite's strftime, compared as text, so Ar
                                // 2014 becomes strftime('%Y',createddate)='2014'.
                                BusinessManager.GetDataManager().ExecuteCommand("UPDATE diarium SET periodid=" + period.PeriodId + " WHERE  strftime('%Y',createddate)='" + 
                                    period.Ar + "'" + " AND beneficiaryid=" + period.HuvudmanId);
                                BusinessManager.GetDataManager().ExecuteCommand("UPDATE drivelog SET periodid=" + period.PeriodId + " WHERE  strftime('%Y',createddate)='" + 
                                    period.Ar + "'" + " AND beneficiaryid=" + period.HuvudmanId);
                                // The last two tables are matched by their year column, like the
                                // first five.
                                BusinessManager.GetDataManager().ExecuteCommand("UPDATE autotransactions SET periodid=" + period.PeriodId + " WHERE year=" + period.Ar + 
                                    " AND beneficiaryid=" + period.HuvudmanId);
                                BusinessManager.GetDataManager().ExecuteCommand("UPDATE autotransactionrequest SET periodid=" + period.PeriodId + " WHERE year=" + period.Ar + 
                                    " AND beneficiaryid=" + period.HuvudmanId);

                            }
                            catch (Exception x)
                            {
                                // Any failing command stops the pass for all remaining periods and
                                // HuvudmanDto entries, and the chain methods rethrow it again.
                                throw x;
                            }
                        }
                    }
                    else
                    {
                        // Returning here leaves the remaining HuvudmanDto entries without period
                        // ids.
                        return -1;
                    }
                }
                // Reached only when every period list was non-null.
                return 1;
            }
            else
            {
                // A null HuvudmanDto list makes the calling chain skip the template copies and
                // return -1.
                return -1;
            }
        }

    }
}
