// Stand-in for the CAD host's API (assembly RevitAPIUI): the application object handed to add-ins.
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public UIControlledApplication(ControlledApplication controlledApplication) { ControlledApplication = controlledApplication; }

        public ControlledApplication ControlledApplication { get; }
    }
}
