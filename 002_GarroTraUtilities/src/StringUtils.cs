using System.Linq;

namespace GarroTra.Utilities
{
	public static class StringUtils
	{
		private const string InvalidFileNameChars = "<>:\"|?*";

		/// <summary>
		/// Cleans a relative file name that may hold subfolders: characters Windows refuses become
		/// '_', each folder is trimmed of blanks and trailing dots, and a drive, leading separators
		/// and empty or dot-only folders are dropped, so the name stays below the folder it is
		/// combined with. Folders are joined with '\'.
		/// </summary>
		public static string PrepareFileName(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
				return fileName;
			if (fileName.Length > 1 && fileName[1] == ':' && char.IsLetter(fileName[0]))
				fileName = fileName.Substring(2);
			var segments = fileName.Split('\\', '/')
				.Select(s => new string(s.Select(c => c < ' ' || InvalidFileNameChars.IndexOf(c) >= 0 ? '_' : c).ToArray()).Trim().TrimEnd('.'))
				.Where(s => s.Length > 0)
				.ToArray();
			return segments.Length == 0 ? "_" : string.Join("\\", segments);
		}
	}
}
