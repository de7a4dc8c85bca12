namespace JaltaRia.Utilities.AppDomainUtils
{
    public static class GlobalErrorHandler
    {
        /// <summary>
        /// True when the AppDomain lacks a setting that the add-in cannot run without: its
        /// language, its component's name or its installed library's folder.
        /// </summary>
        public static bool HaveGlobalErrors()
        {
            return string.IsNullOrEmpty(ConfigAppDomain.Get(ConfigAppDomain.LanguageKey))
                || string.IsNullOrEmpty(ConfigAppDomain.Get(ConfigAppDomain.ComponentNameKey))
                || string.IsNullOrEmpty(ConfigAppDomain.Get(ConfigAppDomain.ComponentLibraryPathKey));
        }
    }
}
