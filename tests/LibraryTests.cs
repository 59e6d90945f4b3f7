using System;
using System.IO;
using System.Linq;
using BririNia;
using OWLHeight;
using Xunit;

namespace OwlTests
{
    public class LibraryTests : IDisposable
    {
        private readonly System.Collections.Generic.List<string> files = new System.Collections.Generic.List<string>();

        public void Dispose() { files.ForEach(File.Delete); }

        // A VTK grid; points are (x, y, z) in file units, which the reader divides by 1000.
        private string WriteVtk(Func<int, int, float> height, int cells, float cellSize)
        {
            return Tests.ViewerSurvey.WriteVtkGrid(WriteFile(""), height, cells, cellSize);
        }

        private string WriteFile(string text)
        {
            string path = Path.GetTempFileName();
            files.Add(path);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void VtkFileIsReadIntoSceneCoordinates()
        {
            var vtk = new GroundVtk(WriteVtk((i, j) => 300 * i + 100 * j, 1, 1000));
            Assert.True(vtk.CheckReadGroundVtkData());
            Assert.Equal(4, vtk.Points.Length);
            Assert.Equal(2, vtk.NumElement);
            // file (x, y, z) = (1000, 1000, 400) becomes (x, z, -y) / 1000
            Assert.Equal(new OpenTK.Vector3(1f, 0.4f, -1f), vtk.Points[3]);
        }

        [Fact]
        public void VtkFileIsReadAndWrittenWithDotDecimalsUnderACommaCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                var vtk = new GroundVtk(WriteVtk((i, j) => 1234.5f * i + 0.5f, 1, 1000.5f));
                Assert.Equal(1.0005f, vtk.Points[3].X, 5);
                Assert.Equal(1.235f, vtk.Points[3].Y, 5);
                string written = WriteFile("");
                OwlTests.ChartMenuTests.Call(vtk, "WriteVtkFile", written);
                Assert.Contains("1000.5", File.ReadAllText(written));
                Assert.Equal(vtk.Points, new GroundVtk(written).Points);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void VtkFileThatCannotBeWrittenFailsToTheCaller()
        {
            var vtk = new GroundVtk(WriteVtk((i, j) => 0, 1, 1000));
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "ground.vtk");
            var e = Assert.Throws<System.Reflection.TargetInvocationException>(() => OwlTests.ChartMenuTests.Call(vtk, "WriteVtkFile", path));
            Assert.IsType<DirectoryNotFoundException>(e.InnerException);
        }

        [Fact]
        public void GroundHeightOnAPlane()
        {
            // z = 0.1 x + 0.2 y + 5 in scene units over a 100 x 100 square
            var ground = new GroundData(WriteVtk((i, j) => 100 * 0.1f * 1000 * i + 100 * 0.2f * 1000 * j + 5000, 1, 100000));
            float height;
            Assert.True(GroundHeight.CanGetGroundHeight(ground, 30, 60, out height));
            Assert.Equal(0.1f * 30 + 0.2f * 60 + 5, height, 3);
        }

        [Fact]
        public void ContourLinesOnASlope()
        {
            // height = 0.05 x over x, y in 0..120, grid step 40: levels at grid heights 2, 4, 6
            string path = WriteVtk((i, j) => 0.05f * 40000 * i, 3, 40000);
            var lines = new Contour(path, 2f, true).LineList;
            Assert.Equal(new[] { 2f, 4f, 6f }, lines.Select(l => l.GroundHeight));
            foreach (var line in lines)
            {
                Assert.All(line.Points, p => Assert.Equal(line.GroundHeight / 0.05f, p.X, 3));
                Assert.Equal(0f, line.Points.Min(p => p.Y), 3);
                Assert.Equal(120f, line.Points.Max(p => p.Y), 3);
                Assert.False(line.IsReferenceHeightLine);
            }

            // from a reference height, between the grid heights
            lines = new Contour(new GroundData(path), 1f, true, 0.5f).LineList;
            Assert.Equal(6, lines.Count);
            Assert.Equal(new[] { true, false, false, false, false, false }, lines.Select(l => l.IsReferenceHeightLine));
            Assert.Equal(10f, lines[0].Points.Average(p => p.X), 3);
            Assert.Equal(120f, lines[0].Points.Max(p => p.Y), 3);

            // polygon mode leaves out lines shorter than ContourIgnoredLength (these are 120 long)
            Assert.Equal(3, new Contour(path, 2f, false).LineList.Count);
            Contour.SetContourIgnoredLength(200f);
            try
            {
                Assert.Empty(new Contour(path, 2f, false).LineList);
            }
            finally
            {
                Contour.SetContourIgnoredLength(15f);
            }
        }

        private static JissokuData Samples(params float[] dbhAndHeight)
        {
            var data = new JissokuData();
            for (int i = 0; i < dbhAndHeight.Length; i += 2)
                data.ItemList.Add(new JissokuDataItem { KyoukoChokei = dbhAndHeight[i], Jyuko = dbhAndHeight[i + 1] });
            return data;
        }

        // h = 1.2 + (d / (0.03 + 0.13 d))^2, d in m
        private static float Naslund(float dbhCm)
        {
            float d = dbhCm / 100f;
            return 1.2f + (float)Math.Pow(d / (0.03f + 0.13f * d), 2);
        }

        [Fact]
        public void NaslundHeightCurveFitsSamples()
        {
            var curve = JyukoKyokusen.CreateNaslundJyukoKyokusen(Samples(10, Naslund(10), 20, Naslund(20), 30, Naslund(30), 40, Naslund(40)), 1.2f);
            Assert.True(curve.IsDecided);
            Assert.Equal(0.03f, curve.FirstCoefficient, 4);
            Assert.Equal(0.13f, curve.SecondCoefficient, 4);
            Assert.Equal(17.2f, curve.GetJyuko(25), 2);
        }

        [Fact]
        public void NaslundFitSkipsUnusableSamples()
        {
            // no diameter, no height, and a height not above breast height are skipped
            var curve = JyukoKyokusen.CreateNaslundJyukoKyokusen(Samples(10, Naslund(10), 0, 15, 25, 0, 30, 1.0f, 30, 1.2f, 40, Naslund(40)), 1.2f);
            Assert.True(curve.IsDecided);
            Assert.Equal(0.03f, curve.FirstCoefficient, 4);
            Assert.Equal(0.13f, curve.SecondCoefficient, 4);

            // one usable sample cannot fix a curve: no height is given
            curve = JyukoKyokusen.CreateNaslundJyukoKyokusen(Samples(20, Naslund(20), 30, 1.0f), 1.2f);
            Assert.False(curve.IsDecided);
            Assert.Equal(0f, curve.GetJyuko(25));
        }

        [Fact]
        public void TreeStatusFlagsAndSpecies()
        {
            Assert.True(CheckRyubokuStatusID.IsKoson(1));
            Assert.False(CheckRyubokuStatusID.IsKoson(2));
            // SELECTED 0x02 and DELETE 0x10 as the manager's Ryuboku.Flag sets them; 0x04 is KANBATU
            Assert.True(CheckRyubokuStatusFlag.IsSelected(0x12));
            Assert.True(CheckRyubokuStatusFlag.IsDeleted(0x12));
            Assert.False(CheckRyubokuStatusFlag.IsSelected(0x10));
            Assert.False(CheckRyubokuStatusFlag.IsDeleted(0x04));
            Assert.Equal("Buna", Jyushu.GetEnsureJyushName("Buna"));
            Assert.Equal(Jyushu.eJyushuType.Other, Jyushu.GetJyushuType("Buna"));
        }

        [Fact]
        public void RejectedVtkFileGivesNoGround()
        {
            string path = WriteFile("# vtk DataFile Version 3.0\ng\nASCII\nDATASET POLYDATA\nPOINTS 3 float\n0 0 0\n1000 x 0\n");
            Assert.False(new GroundVtk(path).CheckReadGroundVtkData());
            float height;
            Assert.False(GroundHeight.CanGetGroundHeight(path, 0.5f, 0.5f, out height));
            Assert.Throws<ArgumentException>(() => new Contour(path, 1f, true));
        }

        [Fact]
        public void PointOutsideTheGroundHasNoHeight()
        {
            // one triangle (0,0) (100,0) (100,100): the corner (10, 90) lies in its bounds but off it
            var ground = new GroundData(WriteFile("# vtk DataFile Version 3.0\ng\nASCII\nDATASET POLYDATA\nPOINTS 3 float\n0 0 7000\n100000 0 7000\n100000 100000 7000\nPOLYGONS 1 4\n3 0 1 2\n"));
            float height;
            Assert.True(GroundHeight.CanGetGroundHeight(ground, 90, 10, out height));
            Assert.Equal(7f, height, 3);
            Assert.False(GroundHeight.CanGetGroundHeight(ground, 10, 90, out height));
            Assert.False(GroundHeight.CanGetGroundHeight(ground, 150, 50, out height));
            Assert.Equal(0f, height);
        }
    }
}
