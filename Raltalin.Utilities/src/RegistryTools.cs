using Microsoft.Win32;


namespace Raltalin.Utilities
{
	/// <summary>
	/// RegistryTools
	/// </summary>
	public static class RegistryTools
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
