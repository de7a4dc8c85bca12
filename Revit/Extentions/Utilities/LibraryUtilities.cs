using System.IO;

namespace JaltaRia.Revit.Extentions.Utilities
{
    public static class LibraryUtilities
    {
        /// <summary>
        /// The folder of the installed library file; null when the location is unknown or the
        /// file is not there.
        /// </summary>
        public static string GetInstalledLibraryLocation(string libraryLocation)
        {
            return File.Exists(libraryLocation) ? Path.GetDirectoryName(Path.GetFullPath(libraryLocation)) : null;
        }
    }
}
