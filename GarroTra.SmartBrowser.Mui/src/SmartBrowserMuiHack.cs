/*
 * Forwards string lookups and control-text updates to Ac.Mui.Localization, handing each string
 * lookup an assembly taken from the call stack.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GarroTra.SmartBrowser.Mui;

public static class SmartBrowserMui
{
	[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
	public static string GetString(string mlCode, string defaultValue = "")
	{
		// Passes this assembly, whereas the array overload passes its caller's assembly.
		return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
	}

	/// <summary>
	/// NoInlining keeps this frame on the stack, so GetCallingAssembly returns the direct caller's
	/// assembly rather than one further up.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
	public static string GetString(string name, object[] arguments)
	{
		return Ac.Mui.Localization.GetString(Assembly.GetCallingAssembly(), name, arguments, null, null, false, false);
	}

	public static void SetControlsText(Control container)
	{
		Ac.Mui.Localization.SetControlsText(container);
	}
}

public class SmartBrowserMuiHack
{
	public SmartBrowserMuiHack()
	{
	}
}
