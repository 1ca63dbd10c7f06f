using GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// Main dimension configuration dialog; its view calls Load once the window has loaded.
/// </summary>
public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
{
    public void Load()
    {
    }
}
