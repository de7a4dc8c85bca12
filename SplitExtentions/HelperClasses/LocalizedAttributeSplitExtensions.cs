/*
 * Description attribute that keeps a lookup key and default text and, on every read, wraps the
 * Localization.GetString result in a prefix and postfix.
 */
using Ac.Mui;

using System.ComponentModel;
using System.Text;

namespace JaltaRia.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        string _defaultValue;
        string _postfix;
        string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unchanged.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
        {
        }

        public override string Description
        {
            get
            {
                // DescriptionValue holds the key passed to the base constructor.
                return _prefix + Localization.GetString(base.DescriptionValue, this._defaultValue) + _postfix;
            }
        }
    }
}
