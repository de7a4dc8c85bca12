/*
 * Builds placeholder ParamInfo entries for special items in a parameter list, each tagged with a
 * fixed GUID string as its Uid. Matching string extension methods let callers tell whether a
 * selected uid is one of these entries rather than a real parameter.
 */
using JaltaRia.BimCore.Enums;
using JaltaRia.BimCore.Models.Parameters;
using JaltaRia.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace JaltaRia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }
        /// <summary>
        /// Uses the same pattern as the configuration entry but with CreateSharedParamGuid and its
        /// own caption key.
        /// </summary>
        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        /// <summary>
        /// These fields are public and not readonly, so assigning them changes the uid that both
        /// the constructors and the Is… checks use.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
        /// <summary>
        /// Marks the sort mark number as a built-in, read-only integer parameter.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.BuiltIn,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true
            };
        }

        /// <summary>
        /// String == is ordinal and case-sensitive, so a lowercase copy of the GUID returns false,
        /// and so does a null uid.
        /// </summary>
        public static bool IsByConfigParam(this string uid)
        {
            return uid == ByConfigParamGuid;
        }
        public static bool IsCreateSharedParamGuid(this string uid)
        {
            return uid == CreateSharedParamGuid;
        }
        public static bool IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }
    }
}
