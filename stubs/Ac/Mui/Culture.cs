// Stand-in for the maker's culture utilities (Ac.Mui.Utils.Culture): a small working replacement
// that sets the current thread's culture.
using System.Globalization;
using System.Threading;

namespace Ac.Mui.Utils
{
    public static class Culture
    {
        private static readonly CultureInfo _original = Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// Back to the culture that the thread had when this class was first used.
        /// </summary>
        public static void ResetCurrentCultureToOriginal()
        {
            Thread.CurrentThread.CurrentCulture = _original;
        }

        /// <summary>
        /// Keeps the current culture, but with a point as decimal and a comma as group separator.
        /// </summary>
        public static void SetEnglishDecimalNumberFormat()
        {
            var culture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = ".";
            culture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }
}
