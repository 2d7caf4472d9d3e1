using Microsoft.Win32;


namespace Raltalin.Utilities
{
	/// <summary>
	/// RegistryTool
	/// </summary>
	public static class RegistryTool
	{
		/// <summary>
		/// GetApplicationRegistryKey
		/// </summary>
		public static RegistryKey GetApplicationRegistryKey()
		{
			// Creates the Raltalin\application\version subkeys as needed, so each main version has
			// its own settings.
			return Registry.CurrentUser.OpenSubKey("Software", true).
				CreateSubKey("Raltalin").
				CreateSubKey(SettingsTool.GetApplicationName()).
				CreateSubKey(SettingsTool.GetMainVersion());
		}
	}
}
