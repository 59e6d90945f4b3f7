using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using BririNia;
using OWLHeight.HosoriData;
using Owl.Walker;
using Owl.Walker.Data;

namespace Tests
{
    /// <summary>
    /// A survey made by hand: a 40 m x 40 m ground VTK sloping up 4 m to the north with a bump,
    /// nine trees, four scan positions on one route and cross-sections of three trees.
    /// </summary>
    internal static class ViewerSurvey
    {
        public static float GroundZ(float x, float y)
        {
            return 0.1f * y + 1.5f * (float)Math.Exp(-((x - 20) * (x - 20) + (y - 20) * (y - 20)) / 60.0);
        }

        /// <summary>File coordinates are millimetres (x, y, z up).</summary>
        public static string WriteGroundVtk(string folder)
        {
            return WriteVtkGrid(Path.Combine(folder, "ground.vtk"), (i, j) => (int)(GroundZ(i * 4, j * 4) * 1000), 10, 4000);
        }

        /// <summary>
        /// A legacy ASCII VTK file: a grid of cells x cells squares of cellSize, two triangles each; point (i, j) is
        /// (i * cellSize, j * cellSize, height(i, j)) in file units.
        /// </summary>
        public static string WriteVtkGrid(string path, Func<int, int, float> height, int cells, float cellSize)
        {
            var text = new StringBuilder("# vtk DataFile Version 3.0\ng\nASCII\nDATASET POLYDATA\n");
            int n = cells + 1;
            text.AppendLine("POINTS " + (n * n) + " float");
            for (int j = 0; j < n; j++)
                for (int i = 0; i < n; i++)
                    text.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", i * cellSize, j * cellSize, height(i, j)));
            text.AppendLine("POLYGONS " + (2 * cells * cells) + " " + (8 * cells * cells));
            for (int j = 0; j < cells; j++)
                for (int i = 0; i < cells; i++)
                {
                    int a = j * n + i;
                    text.AppendLine("3 " + a + " " + (a + 1) + " " + (a + n + 1));
                    text.AppendLine("3 " + a + " " + (a + n + 1) + " " + (a + n));
                }
            File.WriteAllText(path, text.ToString());
            return path;
        }

        public static List<TreeInfo> Trees()
        {
            var trees = new List<TreeInfo>();
            float[,] xy = { { 8, 8 }, { 14, 10 }, { 22, 9 }, { 30, 12 }, { 10, 20 }, { 26, 22 }, { 12, 30 }, { 20, 32 }, { 32, 30 } };
            for (int i = 0; i < xy.GetLength(0); i++)
            {
                float x = xy[i, 0], y = xy[i, 1];
                trees.Add(new TreeInfo { Id = i, Name = "T" + (i + 1), Number = (i + 1).ToString(), X = x, Y = y, Z = GroundZ(x, y),
                    Height = 14f + i, Diameter = 0.25f + 0.03f * i, NumMarker = i % 3, StatusFlag = i == 4 ? 4 : 0 });
            }
            return trees;
        }

        public static List<ScanPosition> ScanPositions()
        {
            float[,] xy = { { 6, 14 }, { 18, 16 }, { 28, 18 }, { 24, 28 } };
            var list = new List<ScanPosition>();
            for (int i = 0; i < 4; i++)
            {
                float x = xy[i, 0], y = xy[i, 1];
                list.Add(new ScanPosition { Id = i, PosName = "[" + (i + 1) + "]", X = x, Y = y, Z = GroundZ(x, y) + 1.5f, MergeRouteIndex = 0, RouteScanPointIndex = i });
            }
            return list;
        }

        /// <summary>Sections at 1.2, 4 and 8 m (millimetres in the file's shape).</summary>
        public static Hosori Hosori()
        {
            var hosori = new Hosori();
            foreach (int id in new[] { 0, 2, 5 })
            {
                TreeInfo tree = Trees()[id];
                var item = new HosoriItem(id);
                foreach (float h in new[] { 1.2f, 4f, 8f })
                    item.TakasaChokeis.Add(new TakasaChokei(h * 1000, (tree.Diameter - 0.02f * h) * 1000, 0f, tree.X * 1000 + 50 * h, tree.Y * 1000, (tree.Z + h) * 1000));
                hosori.HosoriItems.Add(item);
            }
            return hosori;
        }

        /// <summary>Loads the survey into the view the way the main window hands it over.</summary>
        public static void Load(View3D view, string folder)
        {
            view.GroundVtkData = new GroundVtk(WriteGroundVtk(folder));
            view.TreeInfos = Trees();
            view.ScanPositions = ScanPositions();
            var route = new MergeRoute();
            route.ScanPointIndexList.AddRange(new[] { 0, 1, 2, 3 });
            view.MergeRouteList = new List<MergeRoute> { route };
            view.Hosori = Hosori();
            view.UpdateHosoriVertex(view.Hosori);
        }
    }
}
