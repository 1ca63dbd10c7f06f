using System.Linq;

namespace GarroTra.Utilities
{
	public static class StringUtils
	{
		private const string InvalidFileNameChars = "<>:\"/|?*";

		/// <summary>
		/// Characters that a Windows file name can't hold become '_'; folders separated by '\'
		/// stay as given.
		/// </summary>
		public static string PrepareFileName(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
				return fileName;
			return new string(fileName.Select(c => c < ' ' || InvalidFileNameChars.IndexOf(c) >= 0 ? '_' : c).ToArray());
		}
	}
}
