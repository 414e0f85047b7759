/*
 * Lets Revit lines act as hash-set or dictionary keys, with equality decided by LineUtils and
 * hashing by both endpoints' text.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PritaDex.Geometry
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
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // Reached only when reading an endpoint throws; then the line object's own hash is
            // used.
            return obj.GetHashCode();
        }
    }
}
