using System;
using System.Drawing;

namespace Owl.Walker.Maps
{
    /// <summary>
    /// 格子 (mesh) の位置とインデックスの変換
    /// </summary>
    public static class MeshFunction
    {
        public class MeshInfo
        {
            public PointF PosMin { get; private set; }
            public PointF PosMax { get; private set; }
            /// <summary>Number of cells along X and Y.</summary>
            public Point Counts { get; private set; }

            public MeshInfo(PointF posMin, PointF posMax, Point counts)
            {
                PosMin = new PointF(Math.Min(posMin.X, posMax.X), Math.Min(posMin.Y, posMax.Y));
                PosMax = new PointF(Math.Max(posMin.X, posMax.X), Math.Max(posMin.Y, posMax.Y));
                Counts = counts;
            }
        }

        public static bool CheckIfIndexIsIncludedMeshRange(MeshInfo meshInfo, Point meshIndex)
        {
            return meshIndex.X >= 0 && meshIndex.Y >= 0 && meshIndex.X < meshInfo.Counts.X && meshIndex.Y < meshInfo.Counts.Y;
        }

        /// <summary>Cell holding the position; false (index still given) when it lies outside the mesh.</summary>
        public static bool GetMeshIndex(MeshInfo meshInfo, PointF position, out Point meshIndex)
        {
            float width = meshInfo.PosMax.X - meshInfo.PosMin.X;
            float height = meshInfo.PosMax.Y - meshInfo.PosMin.Y;
            int x = width > 0f ? (int)Math.Floor((position.X - meshInfo.PosMin.X) / width * meshInfo.Counts.X) : 0;
            int y = height > 0f ? (int)Math.Floor((position.Y - meshInfo.PosMin.Y) / height * meshInfo.Counts.Y) : 0;
            meshIndex = new Point(x, y);
            return CheckIfIndexIsIncludedMeshRange(meshInfo, meshIndex);
        }

        /// <summary>Centre of a cell.</summary>
        public static PointF GetMeshPosition(MeshInfo meshInfo, Point meshIndex)
        {
            float cellX = (meshInfo.PosMax.X - meshInfo.PosMin.X) / Math.Max(1, meshInfo.Counts.X);
            float cellY = (meshInfo.PosMax.Y - meshInfo.PosMin.Y) / Math.Max(1, meshInfo.Counts.Y);
            return new PointF(meshInfo.PosMin.X + (meshIndex.X + 0.5f) * cellX, meshInfo.PosMin.Y + (meshIndex.Y + 0.5f) * cellY);
        }
    }
}
