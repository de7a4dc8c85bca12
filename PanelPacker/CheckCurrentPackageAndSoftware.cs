using System;
using System.Windows.Forms;
using Ac.Gui.Forms;

namespace JaltaRia.PanelPacker
{
    /// <summary>
    /// Some things don't work on incorrectly installed packages.
    ///
    /// So in this case only a message and an Exception form with the details are shown.
    /// </summary>
    class CheckCurrentPackageAndSoftware
    {
        /// <summary>
        /// Reading the Ids forces the static constructors of CurrentPackage and CurrentComponent to
        /// run. If they throw, the error surfaces here as a TypeInitializationException.
        /// </summary>
        public static bool Check()
        {
            try
            {
                _ = CurrentPackage.Package.Definition.Id;
                _ = CurrentPackage.InstalledPackage.Id;
                _ = CurrentComponent.Component.Definition.Id;
                _ = CurrentComponent.InstalledComponent.Id;
                return true;
            }
            catch (Exception ex)
            {
                // A failed check shows a message and the exception details, then returns false
                // instead of throwing.
                MessageBox.Show("Unable to load product information." + Environment.NewLine + "Please try to reinstall this product.");
                ExceptionHandler.Show(ex);
                return false;
            }
        }
    }
}
