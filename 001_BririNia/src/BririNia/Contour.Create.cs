using System;
using System.Collections.Generic;
using System.Drawing;
using OpenTK;

namespace BririNia
{
    public partial class Contour
    {
        /// <summary>
        /// 等高線を生成する
        /// Every triangle is cut by the level planes at referencePointGroundHeight + n * contourInterval
        /// (0 + n * contourInterval without a reference height), and the cut segments of one level are
        /// chained into lines. A closed line repeats its first point at its end. Points are the
        /// horizontal coordinates that GroundHeight takes, (x, y) = (X, -Z) of the mesh, and
        /// GroundHeight is the mesh height Y. In polygon mode lines shorter than ContourIgnoredLength
        /// are left out.
        /// </summary>
        private List<ContourLine> CreateContourLineList(GroundVtk groundVtk, float contourInterval, bool isPolyline, float? referencePointGroundHeight)
        {
            if (!groundVtk.CheckReadGroundVtkData() || !(contourInterval > 0))
            {
                throw new ArgumentException("The ground mesh was not read or the contour interval is not positive.");
            }

            float baseHeight = referencePointGroundHeight ?? 0f;
            var endsByStep = new SortedDictionary<int, List<KeyValuePair<long, Vector3>>>();
            for (int i = 0; i < groundVtk.GetTriangleCount(); i++)
            {
                int[] indices = groundVtk.GetCellIndices(i);
                Vector3[] vertices = groundVtk.GetTriangle(i);
                int[] order = { 0, 1, 2 };
                Array.Sort(order, (a, b) => comp(vertices[a], vertices[b]));
                int low = order[0], middle = order[1], high = order[2];
                int firstStep = (int)Math.Floor((vertices[low].Y - baseHeight) / contourInterval);
                int lastStep = (int)Math.Ceiling((vertices[high].Y - baseHeight) / contourInterval);
                for (int step = firstStep; step <= lastStep; step++)
                {
                    float height = baseHeight + (step * contourInterval);
                    // A corner at the level counts as above it, so neighbouring triangles agree.
                    if (vertices[low].Y >= height || vertices[high].Y < height)
                    {
                        continue;
                    }

                    List<KeyValuePair<long, Vector3>> ends;
                    if (!endsByStep.TryGetValue(step, out ends))
                    {
                        endsByStep[step] = ends = new List<KeyValuePair<long, Vector3>>();
                    }

                    var endA = this.CutEdge(indices, vertices, low, high, height);
                    var endB = vertices[middle].Y < height
                        ? this.CutEdge(indices, vertices, middle, high, height)
                        : this.CutEdge(indices, vertices, low, middle, height);
                    if (endA.Key != endB.Key)
                    {
                        ends.Add(endA);
                        ends.Add(endB);
                    }
                }
            }

            var lineList = new List<ContourLine>();
            foreach (var level in endsByStep)
            {
                foreach (List<Vector3> chain in ChainSegments(level.Value))
                {
                    var line = new ContourLine();
                    line.GroundHeight = baseHeight + (level.Key * contourInterval);
                    line.IsReferenceHeightLine = referencePointGroundHeight.HasValue && level.Key == 0;
                    line.Points = chain.ConvertAll(p => new PointF(p.X, -p.Z)).ToArray();
                    float length = 0f;
                    for (int i = 1; i < line.Points.Length; i++)
                    {
                        length += (float)Math.Sqrt(Math.Pow(line.Points[i].X - line.Points[i - 1].X, 2) + Math.Pow(line.Points[i].Y - line.Points[i - 1].Y, 2));
                    }

                    if (isPolyline || length >= ContourIgnoredLength)
                    {
                        lineList.Add(line);
                    }
                }
            }

            return lineList;
        }

        /// <summary>
        /// The point where the level crosses the edge from the lower corner to the higher one, keyed by
        /// the edge's mesh indices (or by the corner's index when the corner lies on the level).
        /// </summary>
        private KeyValuePair<long, Vector3> CutEdge(int[] indices, Vector3[] vertices, int lower, int higher, float height)
        {
            if (vertices[higher].Y == height)
            {
                return new KeyValuePair<long, Vector3>(((long)indices[higher] << 32) | (uint)indices[higher], vertices[higher]);
            }

            long key = ((long)Math.Min(indices[lower], indices[higher]) << 32) | (uint)Math.Max(indices[lower], indices[higher]);
            return new KeyValuePair<long, Vector3>(key, this.FetchPoint(vertices, lower, higher, height));
        }

        /// <summary>
        /// Segment s has its ends at 2s and 2s+1; segments sharing a key are joined.
        /// </summary>
        private static List<List<Vector3>> ChainSegments(List<KeyValuePair<long, Vector3>> ends)
        {
            var byKey = new Dictionary<long, List<int>>();
            for (int i = 0; i < ends.Count; i++)
            {
                List<int> list;
                if (!byKey.TryGetValue(ends[i].Key, out list))
                {
                    byKey[ends[i].Key] = list = new List<int>();
                }

                list.Add(i);
            }

            var used = new bool[ends.Count / 2];
            var chains = new List<List<Vector3>>();
            for (int s = 0; s < used.Length; s++)
            {
                if (used[s])
                {
                    continue;
                }

                used[s] = true;
                List<Vector3> forward = Walk(2 * s + 1, ends, byKey, used);
                List<Vector3> chain = Walk(2 * s, ends, byKey, used);
                chain.Reverse();
                chain.AddRange(forward);
                chains.Add(chain);
            }

            return chains;
        }

        private static List<Vector3> Walk(int end, List<KeyValuePair<long, Vector3>> ends, Dictionary<long, List<int>> byKey, bool[] used)
        {
            var points = new List<Vector3> { ends[end].Value };
            while (true)
            {
                List<int> candidates = byKey[ends[end].Key];
                int at = candidates.FindIndex(other => !used[other / 2]);
                if (at < 0)
                {
                    return points;
                }

                int next = candidates[at];
                used[next / 2] = true;
                end = next ^ 1;
                points.Add(ends[end].Value);
            }
        }
    }
}
