using System;
using System.Data;
using System.IO;
using Raltalin.Data;
using Microsoft.Win32;

namespace Raltalin.Utilities
{
	/// <summary>
	/// Summary description for CommandoTool.
	/// </summary>
	public static class CommandoTool
	{
		
		/// <summary>
		/// RunCommand
		/// </summary>
		/// <param name="pCommand"></param>
		/// <param name="pAsTransaction"></param>
		/// <returns></returns>
		public static int RunCommand
			(string pCommand, bool pAsTransaction)
		{
			//Ta bort returns etc
			pCommand = FixCommandText(pCommand);
				
			//Variables
			int returnvalue = 0;
			
			//Initialize
			DataManager objDataManager = new DataManager();
			// Each call opens its own connection to the current data file and closes it
			// afterwards, so no connection is shared between calls.
			objDataManager.Connect(GetCurrentDataFile());
			returnvalue = objDataManager.RunSqlCommand(pCommand,pAsTransaction);
			// Disconnect is not reached if the command throws, since there is no try/finally here.
			objDataManager.Disconnect();
			
			return returnvalue;
		}
		
		public static int RunSelectCommandAsInt
			(string pCommand, bool pAsTransaction)
		{
			//Ta bort returns etc
			pCommand = FixCommandText(pCommand);
			
			//Variables
			int returnvalue = 0;
			
			//Initialize
			DataManager objDataManager = new DataManager();
			objDataManager.Connect(GetCurrentDataFile());
			// pAsTransaction is accepted but not passed on; the select always runs without it.
			returnvalue = objDataManager.RunSelectCommandAsInt(pCommand);
			objDataManager.Disconnect();
			
			return returnvalue;
		}
		
		public static int RunApplicationUpdateCommand
			(string pCommand)
		{
			//Ta bort returns etc
			pCommand = FixCommandText(pCommand);
			
			//Variables
			int returnvalue = 0;
			
			//Initialize
			DataManager objDataManager = new DataManager();
			objDataManager.Connect(GetCurrentDataFile());
			returnvalue = objDataManager.RunApplicationUpdaterCommand(pCommand);
			objDataManager.Disconnect();
			
			return returnvalue;
		}
		
		/// <summary>
		/// GetSettingValue
		/// </summary>
		/// <param name="pSettingName"></param>
		/// <returns></returns>
		public static string GetSettingValue(string pSettingName)
		{	//Variables
			// This fallback is returned only if the manager's lookup hands back nothing else; any
			// exception gives "ej tillgängligt" instead.
			string returnvalue = "inget värde";
			
			DataManager objDataManager = new DataManager();
			try{				
				//Initialize
				objDataManager.Connect(GetCurrentDataFile());				
				returnvalue =
					objDataManager.GetSettingValue(pSettingName);
				objDataManager.Disconnect();
				
				
			}
			catch (Exception)
			{
				// Callers compare against this exact text: ApplicationUpdater treats it as a sign
				// that the settings table cannot be read and builds the base schema.
				returnvalue = "ej tillgängligt";
			}
			
			return returnvalue;
		}
		
		/// <summary>
		/// GetTableNames
		/// </summary>
		public static string GetTableNames()
		{
			//Variables
			string returnvalue = "";

			//Initialize
			DataManager objDataManager = new DataManager();
			objDataManager.Connect(GetCurrentDataFile());
			returnvalue =
				objDataManager.GetAllTableNames();
			objDataManager.Disconnect();
			
			return returnvalue;
		}
		
		/// <summary>
		/// CheckIfTableExists
		/// </summary>
		public static bool CheckIfTableExists(string pTableName)
		{
			//Variables
			bool returnvalue = false;

			//Initialize
			DataManager objDataManager = new DataManager();
			objDataManager.Connect(GetCurrentDataFile());
			returnvalue =
				objDataManager.CheckIfTableExists(pTableName);
			objDataManager.Disconnect();
			
			return returnvalue;
		}
		
		/// <summary>
		/// GetCurrentDataFile
		/// </summary>
		public static string GetCurrentDataFile()
		{
			RegistryKey objDatafileKey =
					RegistryTool.GetApplicationRegistryKey();
			
			// Default path: the user's roaming ApplicationData folder, then RaltalinRedovisning,
			// then the name from SettingsTool.GetDbName().
			string datafile = Path.Combine(
								Environment.GetFolderPath(
								Environment.SpecialFolder.ApplicationData) +
								"\\RaltalinRedovisning", SettingsTool.GetDbName());
			
			// A "datafile" value in the registry key overrides the default path; the default is
			// used only when the value is absent.
			string currentDbPath
				= (string)objDatafileKey.GetValue("datafile",datafile); 
				
			//Current datafile
			DataManager objDataManager = new DataManager();
			
			//Läs av om applikationen körs i utvecklingsmode
			if (SettingsTool.GetDevelopingMode().ToLower() == "true")
			{
				// Development mode wins over both the registry value and the default path.
				currentDbPath = SettingsTool.DevelopDbPath();
			}
			
			return currentDbPath;

		}

		/// <summary>
		/// FixCommandText
		/// </summary>
		private static string FixCommandText(string pCommand)
		{	
			// A null command is passed through unchanged.
			if(pCommand != null)
			{
				//Ta bort returns
				pCommand = StringUtility.ReplaceLineBreaks(pCommand," ");
					
				//Ta bort citattecken
				pCommand = StringUtility.RemoveQuotationMarks(pCommand);
			}
			
			return pCommand;
		}
	}
}
