using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Raltalin.Utilities
{
	/// <summary>
	/// Names, versions and folders of the program. The user's files live in
	/// %APPDATA%\Godmanredovisning&lt;main version&gt;\ (the registry value CustomUserPath moves the data
	/// folder); the files shipped with the program lie beside the program file. Switches come from
	/// the appSettings of the program's .config file.
	/// </summary>
	public static class SettingsTool
	{
		private const string APPLICATION_NAME = "Godmanredovisning";

		/// <summary>
		/// The name under which the program keeps its registry key and user folder.
		/// </summary>
		public static string GetApplicationName()
		{
			return APPLICATION_NAME;
		}

		/// <summary>
		/// The program's version, e.g. 2018.2.0.0.
		/// </summary>
		public static Version GetVersion()
		{
			return typeof(SettingsTool).Assembly.GetName().Version;
		}

		/// <summary>
		/// The main version (the year), e.g. 2018.
		/// </summary>
		public static string GetMainVersion()
		{
			return GetVersion().Major.ToString();
		}

		/// <summary>
		/// Title of the program's windows and messages.
		/// </summary>
		public static string GetApplicationNameAndVersion()
		{
			return string.Format("Raltalin {0}.{1}", GetVersion().Major, GetVersion().Minor);
		}

		/// <summary>
		/// The theme of the forms.
		/// </summary>
		public static string GetApplicationTheme()
		{
			return GetAppSetting("ApplicationTheme", "Office2010Blue");
		}

		/// <summary>
		/// "true" when the database is opened with auto_vacuum, else the program compacts it at start.
		/// </summary>
		public static string AutoVaccum()
		{
			return GetAppSetting("AutoVaccum", "false");
		}

		/// <summary>
		/// "true" to start the database monitor.
		/// </summary>
		public static string DbMonitor()
		{
			return GetAppSetting("DbMonitor", "false");
		}

		/// <summary>
		/// The address of the start page shown when the program is online.
		/// </summary>
		public static string GetStartsidanUrl()
		{
			return GetAppSetting("StartsidanUrl", "http://127.0.0.1/");
		}

		/// <summary>
		/// The folder of the program file, without a trailing separator.
		/// </summary>
		public static string GetApplicationExecutePath()
		{
			return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
		}

		/// <summary>
		/// The user's folder, with a trailing separator.
		/// </summary>
		private static string GetUserPath()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
				APPLICATION_NAME + GetMainVersion()) + Path.DirectorySeparatorChar;
		}

		/// <summary>
		/// The folder of the database file, with a trailing separator.
		/// </summary>
		public static string GetCurrentDbPath()
		{
			string customUserPath = RegistryTools.GetApplicationRegistryKey().GetValue("CustomUserPath", "").ToString();
			if (customUserPath.Length > 0)
			{
				return customUserPath;
			}
			return GetUserPath() + "data" + Path.DirectorySeparatorChar;
		}

		/// <summary>
		/// The database file.
		/// </summary>
		public static string GetCurrentDbPathAndName()
		{
			return GetCurrentDbPath() + string.Format("grp{0}-1.grdb", GetMainVersion());
		}

		/// <summary>
		/// The folder of temporary files, with a trailing separator.
		/// </summary>
		public static string GetTempFolderPath()
		{
			return GetUserPath() + "temp" + Path.DirectorySeparatorChar;
		}

		/// <summary>
		/// The user's report templates, with a trailing separator.
		/// </summary>
		public static string GetReportTemplatesPath()
		{
			return GetUserPath() + "rapporter" + Path.DirectorySeparatorChar;
		}

		/// <summary>
		/// The user's account plans.
		/// </summary>
		public static string GetKontoplanerPath()
		{
			return GetUserPath() + "kontoplaner";
		}

		/// <summary>
		/// The user's saved grid layouts.
		/// </summary>
		public static string GetGridViewTemplatesPath()
		{
			return GetUserPath() + "gridlayouter";
		}

		/// <summary>
		/// The report templates shipped with the program.
		/// </summary>
		public static string GetNewTemplatesPath()
		{
			return Path.Combine(GetApplicationExecutePath(), "rapporter");
		}

		/// <summary>
		/// The account plans shipped with the program.
		/// </summary>
		public static string GetKontoplanPath()
		{
			return Path.Combine(GetApplicationExecutePath(), "kontoplaner");
		}

		/// <summary>
		/// The list files of a new database shipped with the program (godmantyper.xml ...).
		/// </summary>
		public static string GetEmptyDbPath()
		{
			return Path.Combine(GetApplicationExecutePath(), "emptydb");
		}

		/// <summary>
		/// The database update scripts shipped with the program.
		/// </summary>
		public static string GetScriptsPath()
		{
			return Path.Combine(GetApplicationExecutePath(), "scripts");
		}

		private static string GetAppSetting(string pName, string pDefault)
		{
			return ConfigurationManager.AppSettings[pName] ?? pDefault;
		}
	}
}
