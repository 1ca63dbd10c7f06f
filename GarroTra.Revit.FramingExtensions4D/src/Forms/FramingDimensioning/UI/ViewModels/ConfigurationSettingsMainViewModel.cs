using GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// Edits the configuration settings; closes its dialog through the inherited Close event.
/// </summary>
public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
{
}
