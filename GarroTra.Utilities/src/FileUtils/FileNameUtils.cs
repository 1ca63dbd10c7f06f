using System;
using System.IO;

namespace GarroTra.Utilities.FileUtils
{
	public static class FileNameUtils
	{
		/// <summary>
		/// A name for a temporary file beside the given one, not yet in use.
		/// </summary>
		public static string GetFileTempName(string fullPath)
		{
			return Path.Combine(Path.GetDirectoryName(fullPath), Path.GetFileName(fullPath) + "." + Guid.NewGuid().ToString("N") + ".tmp");
		}
	}
}
