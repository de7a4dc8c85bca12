/*
 * Collects every element of one Revit API class from a document into a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace JaltaRia.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// The document's elements of the class.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
        {
            // ToList copies the collected elements into a new list that the caller may change.
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }
    }
}
