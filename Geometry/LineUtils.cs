using Autodesk.Revit.DB;

namespace JaltaRia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Two lines are equal when their start points and their end points coincide within
        /// Revit's tolerance; a reversed line is not equal.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            return CurveUtils.GetEndPoint(first, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(second, 0))
                && CurveUtils.GetEndPoint(first, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(second, 1));
        }
    }
}
