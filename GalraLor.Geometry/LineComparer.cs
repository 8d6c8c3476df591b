/*
 * Lets hash-based collections compare Revit lines, passing equality to AreLinesEqual and hashing
 * the text of both end points.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace GalraLor.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return x.AreLinesEqual(y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {

            }
            // Reached only when reading an end point throws; falls back to the line object's own
            // hash.
            return obj.GetHashCode();
        }
    }
}
