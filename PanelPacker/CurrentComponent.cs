/*
 * Resolves this software's component definition and its installed counterpart from CurrentPackage
 * by CurrentComponentId.Id, once per process in a static constructor. Each missing piece throws
 * with a message naming the id.
 */
using Ac.Products;
using System;

namespace JaltaRia.PanelPacker
{
    class CurrentComponent
    {
        public static Component Component;
        public static InstalledComponent InstalledComponent;

        /// <summary>
        /// Touching CurrentPackage first runs its own static constructor. An exception thrown here
        /// surfaces as a TypeInitializationException, and every later access to these fields fails
        /// the same way.
        /// </summary>
        static CurrentComponent()
        {
            if (CurrentPackage.Package == null)
            {
                throw new Exception("Failed to load product information for software '" + CurrentComponentId.Id + "')");
            }
            Component = CurrentPackage.Package.Components.GetComponent(CurrentComponentId.Id);

            if (Component == null)
            {
                throw new Exception("Software '" + CurrentComponentId.Id + "' not found in product '" + CurrentPackage.Package.Definition.Id + "')");
            }

            if (CurrentPackage.InstalledPackage == null)
            {
                throw new Exception("Failed to load installed product information for software '" + CurrentComponentId.Id + "')");
            }

            InstalledComponent = CurrentPackage.InstalledPackage.InstalledComponents.GetInstalledComponent(CurrentComponentId.Id);

            if (InstalledComponent == null)
            {
                throw new Exception("Installed Software '" + CurrentComponentId.Id + "' not found in product '" + CurrentPackage.InstalledPackage.Id + "')");
            }
        }
    }
}
