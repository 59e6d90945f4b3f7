/*
 * Finds the Y value of a triangle's plane at a point's X and Z, ignoring the point's own Y.
 * ClipPolygonDistance builds the three edges and uses Intersects, which calls TryRayHit, to test
 * whether the point lies on an edge line seen from above. If it does, PlaneDistance interpolates
 * along that edge. Otherwise PolygonDepth solves plane weights in the XZ plane. All methods are
 * static and share only Tolerance.
 */
using System;
using OpenTK;

namespace BririNia
{
    public class MathFunction
    {
        // Below this a cross product or an edge's X extent counts as zero.
        private const float Tolerance = 1e-6f;

        /// <summary>
        /// Only the first three vertices are used, and each edge runs from one vertex to the next,
        /// wrapping around.
        /// </summary>
        internal static float ClipPolygonDistance(Vector3[] triangle, Vector3 point)
        {
            Vector3[] points = new Vector3[3];
            // triangle must have at least as many elements as points, or the copy throws
            // IndexOutOfRangeException.
            for (int i = 0; i < points.Length; i += 1)
            {
                points[i] = triangle[i];
            }

            Vector3[] firstEdge = new Vector3[2];
            firstEdge[0] = points[0];
            firstEdge[1] = points[1];

            Vector3[] secondEdge = new Vector3[2];
            secondEdge[0] = points[1];
            secondEdge[1] = points[2];

            Vector3[] thirdEdge = new Vector3[2];
            thirdEdge[0] = points[2];
            thirdEdge[1] = points[0];

            bool onFirst = Intersects(firstEdge, point);
            bool onSecond = Intersects(secondEdge, point);
            bool onThird = Intersects(thirdEdge, point);

            // All three tests run first, but the first edge that matches wins, in the order first,
            // second, third.
            if (onFirst)
            {
                return PlaneDistance(firstEdge, point);
            }
            if (onSecond)
            {
                return PlaneDistance(secondEdge, point);
            }
            if (onThird)
            {
                return PlaneDistance(thirdEdge, point);
            }
            return PolygonDepth(points, point);
        }

        internal static bool TryRayHit(Vector3[] points, Vector3 point, out float distance)
        {
            // For example, with an edge from (0,_,0) to (2,_,2) and a point at (1,_,1), this gives
            // 2*1 - 2*1 = 0, which counts as a hit.
            Vector3 edge = Vector3.Subtract(points[1], points[0]);
            Vector3 offset = Vector3.Subtract(point, points[0]);
            // This is the cross product of the edge and the offset projected onto the XZ plane. It
            // is near zero when point lies on the line through the edge, seen from above.
            distance = edge.X * offset.Z - edge.Z * offset.X;
            return Math.Abs(distance) < Tolerance;
        }

        internal static bool Intersects(Vector3[] points, Vector3 point)
        {
            float distance = 0f;
            // Only the hit result is returned. The distance that TryRayHit writes is discarded.
            return TryRayHit(points, point, out distance);
        }

        /// <summary>
        /// The height is interpolated linearly along the edge's line. For example, with p0=(0,1,0),
        /// p1=(2,5,0) and point.X=1, the slope is 2, so the result is 1 + 2*1 = 3.
        /// </summary>
        internal static float PlaneDistance(Vector3[] points, Vector3 point)
        {
            Vector3 edge = Vector3.Subtract(points[1], points[0]);
            // When the edge runs along Z, the slope is taken against Z instead. If the Z extent is
            // also zero, the float division gives Infinity or NaN rather than throwing.
            if (Math.Abs(edge.X) < Tolerance)
            {
                float slopeZ = edge.Y / edge.Z;
                return points[0].Y + slopeZ * (point.Z - points[0].Z);
            }
            float slopeX = edge.Y / edge.X;
            return points[0].Y + slopeX * (point.X - points[0].X);
        }

        internal static float PolygonDepth(Vector3[] points, Vector3 point)
        {
            Vector3 crossSecond = CrossProduct(
                Vector3.Subtract(points[2], points[0]),
                Vector3.Subtract(point, points[0]));
            Vector3 crossFirst = CrossProduct(
                Vector3.Subtract(points[1], points[0]),
                Vector3.Subtract(point, points[0]));
            // The two denominators are negatives of each other, so each weight solves offset =
            // wFirst*edge1 + wSecond*edge2 in XZ. A triangle that is collinear seen from above
            // gives a zero denominator here.
            Vector3 denominatorFirst = CrossProduct(
                Vector3.Subtract(points[2], points[0]),
                Vector3.Subtract(points[1], points[0]));
            Vector3 denominatorSecond = CrossProduct(
                Vector3.Subtract(points[1], points[0]),
                Vector3.Subtract(points[2], points[0]));

            float weightFirst = crossSecond.Y / denominatorFirst.Y;
            float weightSecond = crossFirst.Y / denominatorSecond.Y;

            Vector3 firstEdge = Vector3.Subtract(points[1], points[0]);
            Vector3 secondEdge = Vector3.Subtract(points[2], points[0]);

            // For example, with p0=(0,0,0), p1=(1,2,0), p2=(0,4,1) and the point at X=Z=0.5, both
            // weights are 0.5, giving 0.5*2 + 0.5*4 = 3.
            float offset = weightFirst * firstEdge.Y + weightSecond * secondEdge.Y;
            return points[0].Y + offset;
        }

        /// <summary>
        /// This is the standard right-handed cross product. PolygonDepth reads only its Y
        /// component, which depends only on X and Z.
        /// </summary>
        internal static Vector3 CrossProduct(Vector3 a, Vector3 b)
        {
            float crossX = a.Y * b.Z - a.Z * b.Y;
            float crossY = a.Z * b.X - a.X * b.Z;
            float crossZ = a.X * b.Y - a.Y * b.X;
            return new Vector3(crossX, crossY, crossZ);
        }
    }
}
