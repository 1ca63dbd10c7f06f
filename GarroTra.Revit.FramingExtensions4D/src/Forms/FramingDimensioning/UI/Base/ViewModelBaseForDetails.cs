using System;

namespace GarroTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

/// <summary>
/// Base of the dialog view models: raising Close asks the view to close with that dialog result.
/// </summary>
public abstract class ViewModelBaseForDetails
{
    public event Action<bool> Close;

    /// <summary>
    /// Raises Close with the dialog result.
    /// </summary>
    public void CloseView(bool result) => Close?.Invoke(result);
}
