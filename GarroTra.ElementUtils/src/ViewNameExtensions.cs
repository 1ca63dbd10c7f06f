using System;
using Autodesk.Revit.DB;

namespace GarroTra.ElementUtils
{
    public static class ViewNameExtensions
    {
        /// <summary>
        /// Renames the view. A name the host refuses (taken or invalid) leaves the old name and gives false.
        /// </summary>
        public static bool SetViewName(this View view, string name)
        {
            try
            {
                view.Name = name;
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        public static string GetViewName(this View view) => view.Name;
    }
}
