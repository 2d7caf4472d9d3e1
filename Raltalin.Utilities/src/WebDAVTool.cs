using System;
using System.IO;
using System.Net;
using System.Text;

namespace Raltalin.Utilities
{
	/// <summary>
	/// Stores the backups in a WebDAV folder over HTTP(S) with basic credentials: PROPFIND tests
	/// the folder, PUT uploads a file into it. Both return "OK" on success, otherwise the reason
	/// as a text to show the user.
	/// </summary>
	public static class WebDAVTool
	{
		private const int TIMEOUT = 30000;

		/// <summary>
		/// Tests the WebDAV folder pUrl with the user's name and password (a PROPFIND of the folder
		/// itself).
		/// </summary>
		public static string TestWebDAV(string pUser, string pPassword, string pUrl)
		{
			try
			{
				var request = CreateRequest(pUrl, "PROPFIND", pUser, pPassword);
				request.Headers.Add("Depth", "0");
				request.ContentType = "text/xml; charset=utf-8";
				var body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><D:propfind xmlns:D=\"DAV:\"><D:prop><D:resourcetype/></D:prop></D:propfind>");
				request.ContentLength = body.Length;
				using (var stream = request.GetRequestStream())
				{
					stream.Write(body, 0, body.Length);
				}
				return GetResult(request, pUrl);
			}
			catch (Exception ex)
			{
				return FailureText(ex, pUrl);
			}
		}

		/// <summary>
		/// Uploads the file into the WebDAV folder saved in the registry (WebdavPath, WebdavUser and
		/// the protected WebdavPassword), under the file's own name.
		/// </summary>
		public static string UploadFileToWebDavFolder(string pFile)
		{
			string url = "";
			try
			{
				using (var key = RegistryTools.GetApplicationRegistryKey())
				{
					url = Convert.ToString(key.GetValue("WebdavPath", ""));
					if (url.Length == 0)
					{
						return "Det finns ingen WebDAV-mapp konfigurerad.";
					}

					string password = Convert.ToString(key.GetValue("WebdavPassword", ""));
					url = url.TrimEnd('/') + "/" + Uri.EscapeDataString(Path.GetFileName(pFile));
					var request = CreateRequest(url, "PUT", Convert.ToString(key.GetValue("WebdavUser", "")),
						password.Length > 0 ? DataProtectionUtility.Unprotect(password) : "");
					request.ContentType = "application/octet-stream";
					request.AllowWriteStreamBuffering = false;

					using (var file = File.OpenRead(pFile))
					{
						request.ContentLength = file.Length;
						using (var stream = request.GetRequestStream())
						{
							file.CopyTo(stream);
						}
					}
					return GetResult(request, url);
				}
			}
			catch (Exception ex)
			{
				return FailureText(ex, url);
			}
		}

		private static HttpWebRequest CreateRequest(string pUrl, string pMethod, string pUser, string pPassword)
		{
			var request = (HttpWebRequest)WebRequest.Create(pUrl);
			request.Method = pMethod;
			request.Timeout = TIMEOUT;
			request.ReadWriteTimeout = TIMEOUT;
			request.PreAuthenticate = true;
			// Basic credentials are sent with the request itself, not only after a challenge.
			request.Headers[HttpRequestHeader.Authorization] = "Basic " +
				Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("{0}:{1}", pUser, pPassword)));
			return request;
		}

		/// <summary>
		/// "OK" for a 2xx answer; a failing answer throws a WebException, which the callers turn
		/// into the failure text.
		/// </summary>
		private static string GetResult(HttpWebRequest pRequest, string pUrl)
		{
			using (var response = (HttpWebResponse)pRequest.GetResponse())
			{
				int status = (int)response.StatusCode;
				if (status >= 200 && status < 300)
				{
					return "OK";
				}
				return string.Format("Servern {0} svarade {1} {2}.", pUrl, status, response.StatusDescription);
			}
		}

		private static string FailureText(Exception pException, string pUrl)
		{
			var webException = pException as WebException;
			var response = webException == null ? null : webException.Response as HttpWebResponse;
			if (response != null)
			{
				using (response)
				{
					switch (response.StatusCode)
					{
						case HttpStatusCode.Unauthorized:
						case HttpStatusCode.Forbidden:
							return "Anslutningen nekades: fel användarnamn eller lösenord.";
						case HttpStatusCode.NotFound:
						case HttpStatusCode.Conflict:
							return string.Format("WebDAV-mappen {0} finns inte.", pUrl);
						default:
							return string.Format("Servern {0} svarade {1} {2}.", pUrl, (int)response.StatusCode, response.StatusDescription);
					}
				}
			}
			return string.Format("Kunde inte ansluta till {0}: {1}", pUrl, pException.Message);
		}
	}
}
