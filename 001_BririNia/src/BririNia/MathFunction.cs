using OpenTK;

namespace BririNia
{
    public class MathFunction
    {
        /// <summary>
        /// The first edge that contains the point wins, so a point on a shared vertex is measured
        /// along the earlier edge. If no edge contains it, the height comes from the whole face.
        /// </summary>
        internal static float ClipPolygonDistance(Vector3[] x, Vector3 y)
        {
            Vector3[] points = new Vector3[ResourceData.IntAt(3)];
            // x must have at least as many elements as points, or the copy throws
            // IndexOutOfRangeException.
            for (int i = ResourceData.IntAt(0); i < points.Length; i += ResourceData.IntAt(1))
            {
                points[i] = x[i];
            }

            Vector3[] firstEdge = new Vector3[ResourceData.IntAt(5)];
            firstEdge[ResourceData.IntAt(0)] = points[ResourceData.IntAt(0)];
            firstEdge[ResourceData.IntAt(1)] = points[ResourceData.IntAt(1)];

            Vector3[] secondEdge = new Vector3[ResourceData.IntAt(5)];
            secondEdge[ResourceData.IntAt(0)] = points[ResourceData.IntAt(1)];
            secondEdge[ResourceData.IntAt(1)] = points[ResourceData.IntAt(5)];

            Vector3[] thirdEdge = new Vector3[ResourceData.IntAt(5)];
            thirdEdge[ResourceData.IntAt(0)] = points[ResourceData.IntAt(5)];
            thirdEdge[ResourceData.IntAt(1)] = points[ResourceData.IntAt(0)];

            bool onFirst = PlaneTests.Contains(firstEdge, y);
            bool onSecond = PlaneTests.Contains(secondEdge, y);
            bool onThird = PlaneTests.Contains(thirdEdge, y);

            if (onFirst)
            {
                return TriangleMath.Distance(firstEdge, y);
            }
            if (onSecond)
            {
                return TriangleMath.Distance(secondEdge, y);
            }
            if (onThird)
            {
                return TriangleMath.Distance(thirdEdge, y);
            }
            return PolygonMath.Distance(points, y);
        }

        internal static bool TryRayHit(Vector3[] x, Vector3 y, out float distance)
        {
            Vector3 edge = VectorMath.Subtract(x[ResourceData.IntAt(1)], x[ResourceData.IntAt(0)]);
            Vector3 offset = VectorMath.Subtract(y, x[ResourceData.IntAt(0)]);
            // This is the cross product of the edge and the offset projected onto the XZ plane. It
            // is near zero when y lies on the line through the edge, seen from above.
            distance = edge.X * offset.Z - edge.Z * offset.X;
            return ExponentCalculator.Abs(distance) < ResourceData.DoubleAt(0);
        }

        internal static bool Intersects(Vector3[] x, Vector3 y)
        {
            float distance = 0f;
            // Only the hit result is returned. The distance that Intersect writes is discarded.
            return IntersectionTests.Intersect(x, y, ref distance);
        }

        internal static float PlaneDistance(Vector3[] x, Vector3 y)
        {
            Vector3[] points = x;
            Vector3 point = y;
            Vector3 edge = VectorMath.Subtract(points[ResourceData.IntAt(1)], points[ResourceData.IntAt(0)]);
            // A near-vertical edge in X would make the X slope blow up, so the Z axis is used
            // instead. If the edge is also flat in Z, the float division gives Infinity or NaN
            // rather than throwing.
            if (ExponentCalculator.Abs(edge.X) < ResourceData.DoubleAt(0))
            {
                float slopeZ = edge.Y / edge.Z;
                return points[ResourceData.IntAt(0)].Y + slopeZ * (point.Z - points[ResourceData.IntAt(0)].Z);
            }
            float slopeX = edge.Y / edge.X;
            return points[ResourceData.IntAt(0)].Y + slopeX * (point.X - points[ResourceData.IntAt(0)].X);
        }

        internal static float PolygonDepth(Vector3[] x, Vector3 y)
        {
            Vector3[] points = x;
            Vector3 point = y;

            // Each Y component here is a 2D cross product in XZ, a.Z*b.X - a.X*b.Z, so the weights
            // below are area ratios of the triangle's footprint.
            Vector3 crossSecond = VectorOps.Cross(
                VectorMath.Subtract(points[ResourceData.IntAt(5)], points[ResourceData.IntAt(0)]),
                VectorMath.Subtract(point, points[ResourceData.IntAt(0)]));
            Vector3 crossFirst = VectorOps.Cross(
                VectorMath.Subtract(points[ResourceData.IntAt(1)], points[ResourceData.IntAt(0)]),
                VectorMath.Subtract(point, points[ResourceData.IntAt(0)]));
            Vector3 denominatorFirst = VectorOps.Cross(
                VectorMath.Subtract(points[ResourceData.IntAt(5)], points[ResourceData.IntAt(0)]),
                VectorMath.Subtract(points[ResourceData.IntAt(1)], points[ResourceData.IntAt(0)]));
            Vector3 denominatorSecond = VectorOps.Cross(
                VectorMath.Subtract(points[ResourceData.IntAt(1)], points[ResourceData.IntAt(0)]),
                VectorMath.Subtract(points[ResourceData.IntAt(5)], points[ResourceData.IntAt(0)]));

            // A footprint with zero area makes these denominators zero and the result Infinity or
            // NaN.
            float weightFirst = crossSecond.Y / denominatorFirst.Y;
            float weightSecond = crossFirst.Y / denominatorSecond.Y;

            Vector3 firstEdge = VectorMath.Subtract(points[ResourceData.IntAt(1)], points[ResourceData.IntAt(0)]);
            Vector3 secondEdge = VectorMath.Subtract(points[ResourceData.IntAt(5)], points[ResourceData.IntAt(0)]);

            float offset = weightFirst * firstEdge.Y + weightSecond * secondEdge.Y;
            return points[ResourceData.IntAt(0)].Y + offset;
        }

        internal static Vector3 CrossProduct(Vector3 x, Vector3 y)
        {
            // Right-handed result, e.g. (1,0,0) x (0,1,0) = (0,0,1).
            float crossX = x.Y * y.Z - x.Z * y.Y;
            float crossY = x.Z * y.X - x.X * y.Z;
            float crossZ = x.X * y.Y - x.Y * y.X;
            return new Vector3(crossX, crossY, crossZ);
        }
    }
}
