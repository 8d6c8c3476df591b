using Autodesk.Revit.DB;

namespace GalraLor.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// Throws where the curve has no end points, as an unbound line.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }

        public static bool AreLinesEqual(this Line line, Line other)
        {
            return GetEndPoint(line, 0).IsAlmostEqualTo(GetEndPoint(other, 0))
                && GetEndPoint(line, 1).IsAlmostEqualTo(GetEndPoint(other, 1));
        }
    }
}
