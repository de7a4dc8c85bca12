using System;
using System.Collections.Generic;

namespace JaltaRia.Common.Filtering.Implementations.RevitFilter
{
    /// <summary>
    /// A filter that can be picked: the parameter that it reads from an element, and the values
    /// that the document's elements have for it.
    /// </summary>
    public class AvailableFilter<TElem, TParam, TValue>
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public Func<TElem, TParam> GetParameter { get; set; }
        public Func<TParam, TValue> GetValue { get; set; }
        public List<TValue> Values { get; set; } = new List<TValue>();
    }
}
