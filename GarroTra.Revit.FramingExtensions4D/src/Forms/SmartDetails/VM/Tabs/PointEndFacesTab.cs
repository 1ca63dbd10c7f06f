/*
 * Tab view model built on MouseMoveChangeImageTabBase; the constructor forwards the add/remove
 * weak delegates to the base, then sets the tab's tag and inner image.
 */
using System.Runtime.InteropServices;
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;

using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;
using GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using Brushes = System.Windows.Media.Brushes;

namespace GarroTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class PointEndFacesTab : MouseMoveChangeImageTabBase
	{
		#region [Methods]

		/// <summary>
		/// Binds the Win32 GDI DeleteObject function, which frees a GDI object handle and returns
		/// false when the handle is invalid or still selected into a device context.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern bool DeleteObject(System.IntPtr hObject);

		#endregion
		#region [Constructors]

		public PointEndFacesTab(
			WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
			WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
			WeakFunc<bool> canAddTab,
			WeakFunc<bool> canRemoveTab)
			: base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			TAG = "PointEndFacesTab";
			// Pack URI into this assembly's embedded resources; the file name goes through
			// GetLocalizedFileName before it is appended to the folder path.
			TabInnerImage = "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + GarroTra.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
		}

		#endregion
	}
}
