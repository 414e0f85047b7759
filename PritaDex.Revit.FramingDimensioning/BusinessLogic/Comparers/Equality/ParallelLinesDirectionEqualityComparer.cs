/*
 * Compares Revit lines only by their Direction vectors, delegating to
 * ParallelVectorEqualityComparer, so position and length play no part.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace PritaDex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        /// <summary>
        /// Public, so calling it again swaps in a fresh inner comparer.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Hashes the same Direction that Equals compares, so lines it calls equal share a hash
            // bucket.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
