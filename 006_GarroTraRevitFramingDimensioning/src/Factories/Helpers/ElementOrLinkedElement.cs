using Autodesk.Revit.DB;

namespace GarroTra.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;

/// <summary>
/// An element of the host document, or one from a linked model together with its link.
/// </summary>
public class ElementOrLinkedElement
{
    public Element Element { get; set; }

    /// <summary>
    /// Null for an element of the host document.
    /// </summary>
    public RevitLinkInstance LinkInstance { get; set; }
}
