using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Owl.Walker.Data;

namespace Owl.Walker.Maps
{
    public partial class TreeIDMap
    {
        /// <summary>
        /// Marks each tree's circles in the ID map of their height band. A cell holds an index
        /// into TreeIndicesList: index i is tree i alone, later entries are sets of trees sharing
        /// cells. The height maps keep the lowest tree base and the highest tree top per cell.
        /// </summary>
        private void FillTreeRegionMap(List<TreeInfo> treeInfos, TreeCicleList[] treeCircleListArray)
        {
            int treeCount = treeInfos.Count;
            this.TreeIndicesList = new List<int[]>();
            this.treeRegionIndexListArray = new List<int>[treeCount];
            for (int i = 0; i < treeCount; i++)
            {
                this.TreeIndicesList.Add(new int[] { i });
                this.treeRegionIndexListArray[i] = new List<int> { i };
            }

            int bandCount = this.treeRegionIDMapArray.Length;
            for (int treeIndex = 0; treeIndex < treeCount; treeIndex++)
            {
                TreeInfo treeInfo = treeInfos[treeIndex];
                float bottom = treeInfo.Z;
                float top = treeInfo.Z + Math.Max(treeInfo.Height, this.CreateParameter.ChangeHeightMaxArray_TreeRegionRadRatio[0]);
                foreach (TreeCircle circle in treeCircleListArray[treeIndex].CircleList)
                {
                    CheckTimeOut();
                    int band = this.GetTreeRegionRadRatioArrayIndex(circle.Takasa);
                    if (band < 0) band = bandCount - 1;
                    ScalarMap<int> map = this.treeRegionIDMapArray[band];
                    MeshFunction.MeshInfo meshInfo = map.MeshInfo;
                    PointF center = new PointF(circle.Center.X, circle.Center.Z);
                    MeshFunction.GetMeshIndex(meshInfo, new PointF(center.X - circle.Radius, center.Y - circle.Radius), out Point from);
                    MeshFunction.GetMeshIndex(meshInfo, new PointF(center.X + circle.Radius, center.Y + circle.Radius), out Point to);
                    for (int x = from.X; x <= to.X; x++)
                    {
                        for (int y = from.Y; y <= to.Y; y++)
                        {
                            Point cell = new Point(x, y);
                            PointF cellPos = MeshFunction.GetMeshPosition(meshInfo, cell);
                            float dx = cellPos.X - center.X, dy = cellPos.Y - center.Y;
                            if (dx * dx + dy * dy > circle.Radius * circle.Radius) continue;
                            if (!map.GetValue(cell, out int region)) continue;

                            if (region < 0)
                            {
                                map.SetValue(x, y, treeIndex);
                            }
                            else if (!this.TreeIndicesList[region].Contains(treeIndex))
                            {
                                int[] merged = this.TreeIndicesList[region].Concat(new[] { treeIndex }).ToArray();
                                this.GetTreeRegionIndex(merged, out int mergedRegion);
                                map.SetValue(x, y, mergedRegion);
                            }

                            this.maxTakasaMap.GetValue(cell, out float low);
                            this.maxTakasa2Map.GetValue(cell, out float high);
                            this.maxTakasaMap.SetValue(x, y, Math.Min(low, bottom));
                            this.maxTakasa2Map.SetValue(x, y, Math.Max(high, top));
                        }
                    }
                }
            }
        }
    }
}
