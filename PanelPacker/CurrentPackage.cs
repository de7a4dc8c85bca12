/*
 * Loads the product package once in a static constructor and then finds the installed copy that
 * matches the executing assembly's location, throwing if either is missing. CheckLicence passes
 * both, with the component id, to the licence manager.
 */
using Ac.Products;
using System;
using System.Reflection;
using Ac.Products.Licence;

namespace JaltaRia.PanelPacker
{
    class CurrentPackage
    {
        public static Package Package;
        public static InstalledPackageBase InstalledPackage;

        static CurrentPackage()
        {
            Package = Package.Load();
            if (Package == null)
            {
                throw new Exception("Failed to load product information for software '" + CurrentComponentId.Id + "')");
            }

            // Resolved from this assembly's file location, so Package must already be loaded.
            InstalledPackage = InstalledPackageAnalizer.GetInstalledPackage(Package, Assembly.GetExecutingAssembly().Location);
            if (InstalledPackage == null)
            {
                throw new Exception("Failed to load installed product information for software '" + CurrentComponentId.Id + "')");
            }
        }

        /// <summary>
        /// Checks if the Software has a valid licence
        /// </summary>
        public static bool CheckLicence()
        {
            return Manager.CheckLicence(Package, InstalledPackage, CurrentComponentId.Id);
        }
    }
}
