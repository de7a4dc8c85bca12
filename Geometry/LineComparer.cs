/*
 * Lets Revit lines serve as keys in hashed collections, with equality from LineUtils and hashing
 * from the text of both endpoints.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace JaltaRia.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }
        public int GetHashCode(Line obj)
        {
            try
            {
                // The text of endpoint 0 comes before that of endpoint 1, and the combined string
                // is hashed.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // Reached only when reading an endpoint throws; the line's own hash is used instead.
            return obj.GetHashCode();
        }
    }
}
