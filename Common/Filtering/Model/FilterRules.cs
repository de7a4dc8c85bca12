using System.Collections.Generic;

namespace JaltaRia.Common.Filtering.Model
{
    /// <summary>
    /// The saved filter slots of one kind of element, in slot order; an empty slot is null.
    /// </summary>
    public class FilterRules
    {
        public List<PersistedFilter> Filters { get; set; }
    }
}
