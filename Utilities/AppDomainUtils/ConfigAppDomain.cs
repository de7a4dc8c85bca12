/*
 * Keeps the add-in's settings as strings in the current AppDomain's data under fixed keys, so code
 * anywhere in that domain reads what one place wrote. InitAppDomain writes the five application
 * values at once, and the two setters add the component's name and library path. Get reads any key
 * back and gives null for a key never set.
 */
using System;

namespace JaltaRia.Utilities.AppDomainUtils
{
    /// <summary>
    /// The add-in's settings, kept in the AppDomain's data so that every library of the add-in
    /// reads the same ones.
    /// </summary>
    public static class ConfigAppDomain
    {
        /// <summary>
        /// These names tie writers to readers; renaming one hides values stored under the old name.
        /// </summary>
        public const string LanguageKey = "JaltaRia.Language";
        public const string ProductKey = "JaltaRia.ApplicationData.Product";
        public const string SubProductKey = "JaltaRia.ApplicationData.SubProduct";
        public const string HelpUrlKey = "JaltaRia.HelpUrl";
        public const string DisplayNameKey = "JaltaRia.DisplayName";
        public const string ComponentNameKey = "JaltaRia.ComponentName";
        public const string ComponentLibraryPathKey = "JaltaRia.ComponentLibraryPath";

        /// <summary>
        /// The language already set for the AppDomain, else the default.
        /// </summary>
        public static string GetDesiredLanguage(string defaultLanguage)
        {
            // Only null falls back: an empty language string stored in the domain is returned as
            // is.
            return Get(LanguageKey) ?? defaultLanguage;
        }

        public static void InitAppDomain(string language, string product, string subProduct, string helpUrl, string displayName)
        {
            // SetData replaces earlier values, so a second call overwrites all five, nulls
            // included.
            AppDomain.CurrentDomain.SetData(LanguageKey, language);
            AppDomain.CurrentDomain.SetData(ProductKey, product);
            AppDomain.CurrentDomain.SetData(SubProductKey, subProduct);
            AppDomain.CurrentDomain.SetData(HelpUrlKey, helpUrl);
            AppDomain.CurrentDomain.SetData(DisplayNameKey, displayName);
        }

        public static void SetComponentName(string name)
        {
            AppDomain.CurrentDomain.SetData(ComponentNameKey, name);
        }

        public static void SetComponentLibaryPath(string path)
        {
            AppDomain.CurrentDomain.SetData(ComponentLibraryPathKey, path);
        }

        public static string Get(string key)
        {
            // The as-cast gives null for a value that is not a string, rather than throwing.
            return AppDomain.CurrentDomain.GetData(key) as string;
        }
    }
}
