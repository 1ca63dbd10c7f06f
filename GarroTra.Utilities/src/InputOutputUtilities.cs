using System.IO;

namespace GarroTra.Utilities
{
	public static class InputOutputUtilities
	{
		public static bool DirectoryExists(string path)
		{
			return Directory.Exists(path);
		}

		/// <summary>
		/// Creates the folder and every missing folder above it.
		/// </summary>
		public static void CreateDirectory(string path)
		{
			Directory.CreateDirectory(path);
		}

		/// <summary>
		/// Deletes the file; a missing file or a failure is ignored.
		/// </summary>
		public static void DeleteFile(string path)
		{
			try
			{
				if (!File.Exists(path))
					return;
				File.Delete(path);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Copies the file, overwriting the destination.
		/// </summary>
		public static void CopyFile(string source, string destination)
		{
			File.Copy(source, destination, true);
		}
	}
}
