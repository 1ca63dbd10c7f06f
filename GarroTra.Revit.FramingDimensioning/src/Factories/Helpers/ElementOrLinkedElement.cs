namespace GarroTra.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;

/// <summary>
/// An element of the host document, or one from a linked model together with its link.
/// </summary>
public class ElementOrLinkedElement
{
}
