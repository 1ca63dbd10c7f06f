using System.Collections.Generic;
using Autodesk.Revit.DB;
using GarroTra.Revit.FramingExtensions4D.WorkshopDrawings.Assembly.Log;

namespace GarroTra.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// Lines of the assembly error report shown to the user.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        public static List<string> Lines { get; } = new List<string>();

        /// <summary>
        /// Adds "type, element id: message" to the report.
        /// </summary>
        public static void Log(ReportItemType type, Element element, string message)
        {
            Lines.Add($"{type}, {element?.Id}: {message}");
        }
    }
}
