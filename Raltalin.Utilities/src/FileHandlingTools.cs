using System;
using System.IO;

namespace Raltalin.Utilities
{
	/// <summary>
	/// File helpers.
	/// </summary>
	public static class FileHandlingTools
	{
		public static bool CheckIfFileExists(string pFile)
		{
			return File.Exists(pFile);
		}

		/// <summary>
		/// Deletes a file; false when it could not be deleted.
		/// </summary>
		public static bool DeleteFile(string pFile)
		{
			try
			{
				File.Delete(pFile);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Deletes the files of a folder; false when one could not be deleted.
		/// </summary>
		public static bool DeleteFilesInFolder(string pFolder)
		{
			bool result = true;
			if (Directory.Exists(pFolder))
			{
				foreach (string file in Directory.GetFiles(pFolder))
				{
					result &= DeleteFile(file);
				}
			}
			return result;
		}

		/// <summary>
		/// The file name of a path.
		/// </summary>
		public static string ExtractFileNameFromFilePath(string pFilePath)
		{
			return Path.GetFileName(pFilePath.Replace('\\', Path.DirectorySeparatorChar));
		}
	}
}
