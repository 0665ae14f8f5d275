// Stand-in for the Revit host's API: Revit is a CAD host program that can't be had here, so these
// plain classes keep the library paths that an add-in sets while the host starts.
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// The host application as an add-in sees it on start-up.
    /// </summary>
    public class UIControlledApplication
    {
        public UIControlledApplication(Autodesk.Revit.ApplicationServices.ControlledApplication controlledApplication)
        {
            ControlledApplication = controlledApplication;
        }

        public Autodesk.Revit.ApplicationServices.ControlledApplication ControlledApplication { get; }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    /// <summary>
    /// The host's application settings, here its library paths by display name.
    /// </summary>
    public class ControlledApplication
    {
        private Dictionary<string, string> libraryPaths = new Dictionary<string, string>();

        /// <summary>
        /// A copy of the stored paths: changing it changes nothing until SetLibraryPaths.
        /// </summary>
        public IDictionary<string, string> GetLibraryPaths()
        {
            return new Dictionary<string, string>(libraryPaths);
        }

        public void SetLibraryPaths(IDictionary<string, string> paths)
        {
            libraryPaths = new Dictionary<string, string>(paths);
        }
    }
}
