/*
 * Bundles a Revit dimension with an independent tag so that both can be passed or returned
 * together as one value.
 */
using Autodesk.Revit.DB;

namespace JaltaRia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both references exactly as given, with no null check.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
