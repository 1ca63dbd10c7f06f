/*
 * Same pattern as the end-faces tab: a MouseMoveChangeImageTabBase whose constructor passes the
 * four weak delegates through and then sets its own tag and image.
 */
using System.Runtime.InteropServices;
using GarroTra.CommonControls.UI.TreeConfiguration.Classes;

using GarroTra.Wpf.Extensions.EventsHandlers.WeakAction;
using GarroTra.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using Brushes = System.Windows.Media.Brushes;

namespace GarroTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class PointSideFacesTab : MouseMoveChangeImageTabBase
	{
		#region [Methods]

		/// <summary>
		/// Declares GDI DeleteObject from gdi32.dll; a true result means the handle was released.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern bool DeleteObject(System.IntPtr hObject);

		#endregion
		#region [Constructors]

		public PointSideFacesTab(
			WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
			WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
			WeakFunc<bool> canAddTab,
			WeakFunc<bool> canRemoveTab)
			: base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			// The tag text matches the class name.
			TAG = "PointSideFacesTab";
			// Image path is this assembly's Tabs resource folder plus the result of
			// GetLocalizedFileName for the side-faces tree image name.
			TabInnerImage = "pack://application:,,,/GarroTra.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + GarroTra.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
		}

		#endregion
	}
}
