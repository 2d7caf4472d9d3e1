using System;
using System.Security.Cryptography;
using System.Text;

namespace Raltalin.Utilities
{
	/// <summary>
	/// Encrypts a secret (the WebDAV password) for the current user before it is stored in the
	/// registry.
	/// </summary>
	public static class DataProtectionUtility
	{
		public static string Protect(string pText)
		{
			return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(pText), null, DataProtectionScope.CurrentUser));
		}

		public static string Unprotect(string pText)
		{
			return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(pText), null, DataProtectionScope.CurrentUser));
		}
	}
}
