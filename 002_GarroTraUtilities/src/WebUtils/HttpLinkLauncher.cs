using System.Diagnostics;

namespace GarroTra.Utilities.WebUtils
{
	public static class HttpLinkLauncher
	{
		/// <summary>
		/// Opens the address with the system's handler; a blank address opens nothing.
		/// </summary>
		public static void OpenLink(string url)
		{
			if (string.IsNullOrWhiteSpace(url))
				return;
			Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
		}
	}
}
