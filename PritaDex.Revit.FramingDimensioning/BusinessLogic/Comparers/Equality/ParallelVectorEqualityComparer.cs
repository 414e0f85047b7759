using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace PritaDex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors that are parallel, in either sense, are equal.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;
        private const int HashDigits = 6;

        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() <= Tolerance;
        }

        public int GetHashCode(XYZ vector)
        {
            // Both senses hash alike: the unit vector is turned so that its first non-zero
            // coordinate is positive. Adding 0.0 turns a rounded -0 into 0.
            var unit = vector.Normalize();
            var first = Math.Abs(unit.X) > Tolerance ? unit.X : Math.Abs(unit.Y) > Tolerance ? unit.Y : unit.Z;
            if (first < 0)
                unit = -unit;
            return (Math.Round(unit.X, HashDigits) + 0.0).GetHashCode() * 397
                ^ (Math.Round(unit.Y, HashDigits) + 0.0).GetHashCode() * 31
                ^ (Math.Round(unit.Z, HashDigits) + 0.0).GetHashCode();
        }
    }
}
