using System.Diagnostics;

namespace GarroTra.Utilities.WebUtils
{
	public static class HttpLinkLauncher
	{
		/// <summary>
		/// Opens the address with the system's handler.
		/// </summary>
		public static void OpenLink(string url)
		{
			Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
		}
	}
}
