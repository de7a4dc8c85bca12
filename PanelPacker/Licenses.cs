namespace JaltaRia.PanelPacker
{
    class Licenses
    {
        /// <summary>
        /// The product must be correctly installed and its software licensed.
        /// </summary>
        public static bool CheckForPanelPackerLicense()
        {
            return CheckCurrentPackageAndSoftware.Check() && CurrentPackage.CheckLicence();
        }
    }
}
