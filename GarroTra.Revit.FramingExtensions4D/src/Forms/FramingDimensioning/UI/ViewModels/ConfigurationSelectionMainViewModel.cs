using GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// Picks a dimensioning configuration; closes its dialog through the inherited Close event.
/// </summary>
public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
{
}
