using System;
using System.Configuration;
using System.Net.NetworkInformation;

namespace Raltalin.Utilities
{
	/// <summary>
	/// Checks whether the program is online by pinging the program's host. The host comes from the
	/// appSetting PingHost (this machine, 127.0.0.1, unless set).
	/// </summary>
	public static class InternetTools
	{
		public static bool PingRaltalinSE()
		{
			try
			{
				using (Ping ping = new Ping())
				{
					return ping.Send(ConfigurationManager.AppSettings["PingHost"] ?? "127.0.0.1", 3000).Status == IPStatus.Success;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
