/*
 * Bundles a Revit view, a list of element entries and a tagging configuration into one mutable
 * holder; nothing here sets defaults or checks for null.
 */
using System.Collections.Generic;
using GarroTra.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using GarroTra.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using Autodesk.Revit.DB;

namespace GarroTra.Revit.SmartTags
{
    internal class ElementsToTag
    {
        public View View { set; get; }
        public List<ElementOrLinkedElement> ElementsComb { set; get; }
        public TaggingConfiguration TagConfig { set; get; }
    }
}
