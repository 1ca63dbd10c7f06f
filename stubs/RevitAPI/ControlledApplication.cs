// Stand-in for the CAD host's API (assembly RevitAPI): the application's library path list.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private Dictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        /// <summary>A copy: changes count only once handed back to SetLibraryPaths.</summary>
        public IDictionary<string, string> GetLibraryPaths() => new Dictionary<string, string>(_libraryPaths);

        public void SetLibraryPaths(IDictionary<string, string> paths)
        {
            if (paths == null) throw new ArgumentNullException(nameof(paths));
            _libraryPaths = new Dictionary<string, string>(paths);
        }
    }
}
