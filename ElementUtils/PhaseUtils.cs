/*
 * Reads all phases of a Revit document into a list.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace JaltaRia.ElementUtils
{
    public static class PhaseUtils
    {
        /// <summary>
        /// The document's phases.
        /// </summary>
        public static List<Phase> GetPhasesFromDocument(Document doc)
        {
            // OfClass(typeof(Phase)) yields only Phase elements, so the Cast cannot fail.
            return new FilteredElementCollector(doc).OfClass(typeof(Phase)).Cast<Phase>().ToList();
        }
    }
}
