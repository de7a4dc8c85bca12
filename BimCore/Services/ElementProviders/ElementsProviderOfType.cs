/*
 * Returns a Revit document's elements for a System.Type fixed at construction, handing the lookup
 * to CollectorUtils.GetElementsOfCategoryClass.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using JaltaRia.Common.ValueProviders.Interfaces;
using JaltaRia.ElementUtils;

namespace JaltaRia.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private System.Type _type;

        public ElementsProviderOfType(System.Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Calls the collector on every Provide call; this class keeps no list between calls.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
