// Stand-in for Revit's geometry types (Autodesk.Revit.DB): a plain replacement of the host
// program's API with only the members that the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        private const double Tolerance = 1.0e-9;

        public static XYZ Zero { get; } = new XYZ(0, 0, 0);

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);

        public XYZ Normalize()
        {
            double length = GetLength();
            return length < Tolerance ? Zero : this * (1 / length);
        }

        public bool IsAlmostEqualTo(XYZ source) => IsAlmostEqualTo(source, Tolerance);

        public bool IsAlmostEqualTo(XYZ source, double tolerance)
        {
            return Math.Abs(X - source.X) <= tolerance && Math.Abs(Y - source.Y) <= tolerance && Math.Abs(Z - source.Z) <= tolerance;
        }

        public static XYZ operator +(XYZ left, XYZ right) => new XYZ(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
        public static XYZ operator -(XYZ left, XYZ right) => new XYZ(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        public static XYZ operator *(XYZ point, double value) => new XYZ(point.X * value, point.Y * value, point.Z * value);
        public static XYZ operator *(double value, XYZ point) => point * value;

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
        }
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);

        /// <summary>
        /// A reference to one end of the curve, which a dimension can measure to.
        /// </summary>
        public Reference GetEndPointReference(int index)
        {
            // Revit gives null when the curve has no reference to that end, as with a line made by
            // CreateBound; this stub always returns a reference at the end point.
            return new Reference(GetEndPoint(index));
        }
    }

    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end)
        {
            _start = start;
            _end = end;
        }

        /// <summary>
        /// Here only coordinates within 1e-9 count as coinciding, whereas Revit refuses any line
        /// shorter than its short curve tolerance, so this stub accepts short lines that Revit
        /// rejects.
        /// </summary>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            // Revit refuses a line whose ends coincide.
            if (endpoint1.IsAlmostEqualTo(endpoint2))
            {
                throw new ArgumentException("The end points are too close to each other.");
            }
            return new Line(endpoint1, endpoint2);
        }

        public XYZ Direction => (_end - _start).Normalize();

        public override XYZ GetEndPoint(int index)
        {
            switch (index)
            {
                case 0: return _start;
                case 1: return _end;
                default: throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
    }

    public abstract class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; set; }
    }

    public class Reference
    {
        internal Reference(XYZ point)
        {
            GlobalPoint = point;
        }

        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray : IEnumerable<Reference>
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;

        public void Append(Reference reference) => _references.Add(reference);

        public IEnumerator<Reference> GetEnumerator() => _references.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Rectangle
    {
        public Rectangle(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
    }
}
