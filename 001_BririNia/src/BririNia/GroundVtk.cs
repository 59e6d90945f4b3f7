/*
 * Loads a ground surface mesh from a legacy ASCII VTK polydata file, keeps it in memory and can
 * write it back out. The constructor reads a POINTS block, turning each file point into internal
 * coordinates by swapping and negating axes and dividing by ADJ. It then reads a cell block whose
 * polygons are stored in Indices as edge index pairs. Assigning Points recomputes PosMin and
 * PosMax, which GetCoordinateWidth reads when writing. The accessor methods decode the edge-pair
 * layout into triangle or quad corners, splitting each quad into two triangles, and WriteVtkFile
 * reverses the point conversion and writes every cell as a POLYGONS entry.
 */
namespace BririNia
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using OpenTK;

    public class GroundVtk
    {
        private const float ADJ = 1000; // m to km conversion factor
        /// <summary>
        /// Used as the one-decimal number format for written coordinates; its length minus one (two
        /// characters, the point and the decimal) is also added to the digit count in
        /// GetCoordinateWidth.
        /// </summary>
        private const string SPLITTER = "0.0";
        public string VtkFilePath { get; private set; }
        /// <summary>
        /// Every assignment runs FindMinMaxPos, so PosMin and PosMax match the array just set;
        /// assigning null throws there, because the scan reads Length.
        /// </summary>
        public Vector3[] Points
        {
            get { return this.points; }
            private set
            {
                this.points = value;
                this.FindMinMaxPos();
            }
        }
        public int[] Indices { get; private set; }
        public Vector3 PosMin { get; private set; }
        public Vector3 PosMax { get; private set; }
        /// <summary>
        /// Counts cells (triangles or quads), not triangles; GetTriangleCount doubles it for quads.
        /// </summary>
        public int NumElement { get; private set; }
        public eShape MeshShape { get; private set; }

        private Vector3[] points;
        /// <summary>
        /// Header keywords indexed by eVtkDataType value, so their order here must match the enum;
        /// slot 0 stands for NOTDATA and is skipped when matching.
        /// </summary>
        private static string[] stringDataType;

        static GroundVtk()
        {
            stringDataType = new string[4];
            stringDataType[0] = "";
            stringDataType[1] = "POINTS";
            stringDataType[2] = "TRIANGLE_STRIPS";
            stringDataType[3] = "POLYGONS";
        }

        /// <summary>
        /// Parsing errors do not reach the caller: the object is still created, with whatever
        /// properties were set before the error.
        /// </summary>
        public GroundVtk(string path)
        {
            this.ParseVTK(path);
        }

        /// <summary>
        /// Triangle is 0, so a mesh whose vertex count is neither 3 nor 4 keeps the default
        /// Triangle shape.
        /// </summary>
        public enum eShape
        {
            Triangle = 0,
            Quad = 1,
        }

        private enum eVtkDataType
        {
            NOTDATA = 0,
            POINTS = 1,
            TRIANGLE_STRIPS = 2,
            POLYGONS = 3,
        }

        /// <summary>
        /// Works as a two-state loop: while isHeadered is false, each line is checked for a block
        /// keyword and its count; once one is found, the next pass consumes exactly that many data
        /// lines. Lines without a keyword, such as the VTK header and the DATASET line, are read
        /// and discarded.
        /// </summary>
        private void ParseVTK(string path)
        {
            char[] splitter = new char[] { ' ' };
            bool isHeadered = false;
            eVtkDataType dataType = eVtkDataType.NOTDATA;
            int numPoint = 0;
            string[] elements = null;
            string strData = null;
            float val1, val2, val3;
            try
            {
                // Any exception, a missing file included, ends in the empty outer catch, so a
                // failed read leaves Points or Indices null unless they were assigned before the
                // error, which CheckReadGroundVtkData detects.
                StreamReader sr = File.OpenText(path);
                try
                {
                    string data;
                    while (sr.EndOfStream == false)
                    {
                        if (isHeadered == false)
                        {
                            // Header lines are split on single spaces with empty entries kept, so
                            // the keyword must be the first token and the count the second, e.g.
                            // 'POINTS 2500 float' gives numPoint 2500.
                            data = sr.ReadLine().Trim();
                            elements = data.Split(splitter);
                            strData = elements[0].Trim();
                            dataType = this.GetVtkDataType(strData);
                            // Only a recognised keyword switches to data mode; every other line is
                            // dropped here.
                            isHeadered = !(dataType == eVtkDataType.NOTDATA);
                            switch (dataType)
                            {
                                case eVtkDataType.POINTS:
                                    numPoint = int.Parse(elements[1].Trim());
                                    break;

                                case eVtkDataType.TRIANGLE_STRIPS:
                                case eVtkDataType.POLYGONS:
                                    this.NumElement = int.Parse(elements[1].Trim());
                                    break;
                            }
                        }
                        else
                        {
                            switch (dataType)
                            {
                                case eVtkDataType.POINTS:
                                    var points = new Vector3[numPoint];
                                    for (var i = 0; i < numPoint; i++)
                                    {
                                        data = sr.ReadLine();
                                        // Data lines drop empty entries, so runs of spaces between
                                        // values are accepted; parsing uses the invariant culture
                                        // so the decimal separator is '.'.
                                        var numbers = data.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                                        val1 = float.Parse(numbers[0], CultureInfo.InvariantCulture);
                                        val2 = float.Parse(numbers[1], CultureInfo.InvariantCulture);
                                        val3 = float.Parse(numbers[2], CultureInfo.InvariantCulture);
                                        // Example: the file line '1500 2000 30' becomes (1500, 30,
                                        // -2000) and then (1.5, 0.03, -2.0) after dividing by ADJ;
                                        // file Y turns into -Z and file Z into Y, which
                                        // WriteVtkFile undoes.
                                        points[i] = new Vector3(val1, val3, -val2);
                                        points[i] /= ADJ;
                                    }

                                    // Assigned once after the loop so the min/max scan covers the
                                    // complete array; resetting isHeadered lets the next keyword,
                                    // such as the cell block, be found.
                                    this.Points = points;
                                    isHeadered = false;
                                    break;

                                case eVtkDataType.TRIANGLE_STRIPS:
                                case eVtkDataType.POLYGONS:
                                    // TRIANGLE_STRIPS cells are read as exactly three indices
                                    // each; for POLYGONS the vertex count is taken from the first
                                    // cell line and used for every later line.
                                    int numVertex = 0;
                                    if (dataType == eVtkDataType.TRIANGLE_STRIPS)
                                    {
                                        numVertex = 3;
                                    }

                                    var ind = new List<int>();
                                    for (var i = 0; i < this.NumElement; i++)
                                    {
                                        data = sr.ReadLine();
                                        elements = data.Split(splitter, StringSplitOptions.RemoveEmptyEntries);
                                        if (dataType == eVtkDataType.POLYGONS && i == 0)
                                        {
                                            numVertex = int.Parse(elements[0]);
                                        }

                                        var numbers = new int[numVertex];
                                        bool isOpenPolygon = false;
                                        for (var j = 0; j < numVertex; j++)
                                        {
                                            // elements[0] holds the per-cell count, so the indices
                                            // start at elements[1].
                                            numbers[j] = int.Parse(elements[j + 1]);

                                            // a negative index marks an open polygon,
                                            // which is not added to the mesh
                                            if (numbers[j] < 0)
                                            {
                                                isOpenPolygon = true;
                                                break;
                                            }
                                        }

                                        if (isOpenPolygon == false)
                                        {
                                            // Stores each edge of the cell as a pair of indices,
                                            // wrapping the last corner back to the first. Example:
                                            // '3 10 11 12' adds 10,11, 11,12, 12,10, so each cell
                                            // takes 2 * numVertex entries, the layout
                                            // GetCellIndices and GetTriangleIndices rely on.
                                            for (var j = 0; j < numVertex; j++)
                                            {
                                                var k = j + 1;
                                                if (k >= numVertex)
                                                {
                                                    k = 0;
                                                }

                                                ind.Add(numbers[j]);
                                                ind.Add(numbers[k]);
                                            }
                                        }
                                    }

                                    this.Indices = ind.ToArray();
                                    // Dropped open polygons are not counted, so the count matches the stored indices.
                                    this.NumElement = numVertex > 0 ? ind.Count / (2 * numVertex) : 0;

                                    // A vertex count other than 3 or 4 leaves MeshShape unchanged.
                                    if (numVertex == 3)
                                    {
                                        this.MeshShape = eShape.Triangle;
                                    }

                                    if (numVertex == 4)
                                    {
                                        this.MeshShape = eShape.Quad;
                                    }

                                    break;
                            }
                        }
                    }

                    // Reached only when the loop finishes without an exception, so a set
                    // VtkFilePath means the file was read to its end.
                    this.VtkFilePath = path;
                }
                finally
                {
                    if (sr != null)
                    {
                        sr.Close();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the first keyword in stringDataType contained in the token, trying POINTS, then
        /// TRIANGLE_STRIPS, then POLYGONS. Contains is used rather than equality, so a token that
        /// merely includes a keyword also matches; index 0 is skipped, leaving NOTDATA as the
        /// result when nothing matches.
        /// </summary>
        private eVtkDataType GetVtkDataType(string str)
        {
            eVtkDataType dataType = eVtkDataType.NOTDATA;
            int i;
            int length = Enum.GetNames(typeof(eVtkDataType)).Length;
            for (i = 0; i < length; i++)
            {
                if (i != 0 && str.Contains(stringDataType[i]))
                {
                    dataType = (eVtkDataType)i;
                    break;
                }
            }

            return dataType;
        }

        /// <summary>
        /// Runs two checks in order and returns true only if both the points array and Indices are
        /// non-null; counts and index ranges are not checked.
        /// </summary>
        public bool CheckReadGroundVtkData()
        {
            var isValid = true;
            int step = 0;
            while (step < 3)
            {
                switch (step)
                {
                    case 0:

                        // points and indices must be not null
                        isValid &= (this.points == null) ? false : true;
                        step = 1;
                        break;
                    case 1:
                        isValid &= (this.Indices == null) ? false : true;
                        step = 2;
                        break;
                    case 2:
                        return isValid;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Indices must use the same edge-pair layout ParseVTK builds, 6 entries per triangle or 8
        /// per quad, and numElement must count cells, or the accessors and WriteVtkFile index the
        /// wrong entries.
        /// </summary>
        internal void SetMesh(
            eShape meshShape, Vector3[] points, int[] indices, int numElement)
        {
            this.MeshShape = meshShape;
            this.Indices = indices;
            this.NumElement = numElement;
            this.Points = points; // also updates PosMin and PosMax
        }
        
        /// <summary>
        /// Keeps Indices as they are, so the new array needs at least as many points as the largest
        /// stored index refers to.
        /// </summary>
        internal void SetPoints(Vector3[] points)
        {
            this.Points = points;
        }

        /// <summary>
        /// Scans each axis on its own, so PosMin and PosMax bound a box whose corners need not be
        /// actual points. The start values are int.MaxValue / ADJ and (int.MinValue + 1) / ADJ,
        /// about ±2147483.6; an empty array keeps them, leaving PosMin above PosMax.
        /// </summary>
        private void FindMinMaxPos()
        {
            Vector3 tmpMax = new Vector3((int.MinValue + 1)/ADJ);
            Vector3 tmpMin = new Vector3(int.MaxValue/ADJ);
            for (var i = 0; i < this.Points.Length; i++)
            {
                Vector3 tmpV3 = this.points[i];
                if (tmpV3.X < tmpMin.X)
                {
                    tmpMin.X = tmpV3.X;
                }

                if (tmpV3.X > tmpMax.X)
                {
                    tmpMax.X = tmpV3.X;
                }

                if (tmpV3.Y < tmpMin.Y)
                {
                    tmpMin.Y = tmpV3.Y;
                }

                if (tmpV3.Y > tmpMax.Y)
                {
                    tmpMax.Y = tmpV3.Y;
                }

                if (tmpV3.Z < tmpMin.Z)
                {
                    tmpMin.Z = tmpV3.Z;
                }

                if (tmpV3.Z > tmpMax.Z)
                {
                    tmpMax.Z = tmpV3.Z;
                }
            }

            this.PosMax = tmpMax;
            this.PosMin = tmpMin;
        }

        /// <summary>
        /// polyId is a cell number here; the result holds three corners for a triangle mesh and
        /// four for a quad mesh.
        /// </summary>
        internal int[] GetElementIndices(int polyId)
        {
            switch (this.MeshShape)
            {
                case eShape.Triangle:
                    return this.GetCellIndices(polyId);

                case eShape.Quad:
                    return this.GetTriangleIndices(polyId);

                default:
                    return null;
            }
        }

        // each edge is stored as a pair of indices:
        // 6 entries per triangle, 8 entries per quad
        internal int[] GetCellIndices(int polyId)
        {
            // A triangle stored as a,b, b,c, c,a yields a, b and c from offsets 0, 1 and 3. For
            // quad meshes polyId counts triangles, two per quad, so it runs from 0 to
            // GetTriangleCount() - 1.
            var indices = new int[3];

            if (this.MeshShape == eShape.Triangle)
            {
                indices[0] = this.Indices[polyId * 6];
                indices[1] = this.Indices[(polyId * 6) + 1];
                indices[2] = this.Indices[(polyId * 6) + 3];
            }

            if (this.MeshShape == eShape.Quad)
            {
                int realIndex =
                    polyId / 2; // one quad is split into 2 triangles
                // With a quad stored as a,b, b,c, c,d, d,a (offsets 0, 1, 3, 5 give a, b, c, d),
                // an even polyId gives triangle a,b,c and an odd one c,d,a; e.g. polyId 5 is the
                // second triangle of quad 2.
                if (polyId % 2 == 0)
                {
                    indices[0] = this.Indices[realIndex * 8];
                    indices[1] = this.Indices[(realIndex * 8) + 1];
                    indices[2] = this.Indices[(realIndex * 8) + 3];
                }

                if (polyId % 2 == 1)
                {
                    indices[0] = this.Indices[(realIndex * 8) + 3];
                    indices[1] = this.Indices[(realIndex * 8) + 5];
                    indices[2] = this.Indices[realIndex * 8];
                }
            }

            return indices;
        }

        internal int[] GetTriangleIndices(int polyId)
        {
            // Reads corners a, b, c, d of quad polyId from offsets 0, 1, 3 and 5; for a triangle
            // mesh the array stays all zeros.
            var indices = new int[4];

            if (this.MeshShape == eShape.Quad)
            {
                indices[0] = this.Indices[polyId * 8];
                indices[1] = this.Indices[(polyId * 8) + 1];
                indices[2] = this.Indices[(polyId * 8) + 3];
                indices[3] = this.Indices[(polyId * 8) + 5];
            }

            return indices;
        }

        /// <summary>
        /// Resolves the GetCellIndices corners to positions in internal, scaled coordinates; polyId
        /// is a triangle number as GetCellIndices counts it.
        /// </summary>
        internal Vector3[] GetTriangle(int polyId)
        {
            int[] indices = this.GetCellIndices(polyId);
            var positions = new Vector3[indices.Length];
            for (var i = 0; i < indices.Length; i++)
            {
                var index = indices[i];
                positions[i] = this.Points[index];
            }

            return positions;
        }

        // get corner positions for each quad - four points
        internal Vector3[] GetStripPoints(int elementId)
        {
            // On a triangle mesh GetTriangleIndices returns zeros, so all four positions come out
            // as Points[0].
            int[] indices = this.GetTriangleIndices(elementId);
            var positions = new Vector3[indices.Length];
            for (var i = 0; i < indices.Length; i++)
            {
                var index = indices[i];
                positions[i] = this.Points[index];
            }

            return positions;
        }

        /// <summary>
        /// Counts triangles the way GetCellIndices numbers them: one per cell for triangles, two
        /// per quad, e.g. 50 quads give 100.
        /// </summary>
        internal int GetTriangleCount()
        {
            int numVisElements = 0;
            if (this.MeshShape == eShape.Triangle)
            {
                numVisElements = this.NumElement;
            }

            if (this.MeshShape == eShape.Quad)
            {
                numVisElements = this.NumElement * 2;
            }

            return numVisElements;
        }

        /// <summary>
        /// Writes a legacy ASCII VTK polydata file: header, a POINTS block in file units, then
        /// every cell as a POLYGONS line, whatever block type the mesh was read from. Column widths
        /// are computed once beforehand so all rows line up.
        /// </summary>
        internal void WriteVtkFile(string filePath)
        {
            StreamWriter sw = null;
            try
            {
                int coordWidth = this.GetCoordinateWidth();
                int indexWidth = this.GetIndexWidth();

                int numMeshData = 0;
                if (this.MeshShape == eShape.Triangle)
                {
                    numMeshData = 3;
                }

                if (this.MeshShape == eShape.Quad)
                {
                    numMeshData = 4;
                }

                // The file is written as plain ASCII. A failed write removes the partial file and
                // is passed on to the caller.
                sw = new StreamWriter(filePath, false, Encoding.GetEncoding("us-ascii"));

                sw.WriteLine("# vtk DataFile Version 2.0");
                sw.WriteLine("D3D Ground Vtk");
                sw.WriteLine("ASCII");
                sw.WriteLine("DATASET POLYDATA");
                sw.Flush();

                int numPoints = this.Points.Length;
                sw.WriteLine(stringDataType[(int)eVtkDataType.POINTS] + " " + numPoints + " float");

                for (var i = 0; i < numPoints; i++)
                {
                    // The axis swap inverts ParseVTK's: internal (1.5, 0.03, -2.0) becomes (1500,
                    // 2000, 30) again, then each value is rounded to one decimal.
                    Vector3 v3 = this.Points[i];
                    Vector3 v3_wGISDefault =
                        new Vector3(v3.X, -v3.Z, v3.Y) * ADJ; // convert back with 1000
                    string x = this.FormatCoordinate(v3_wGISDefault.X, coordWidth);
                    string y = this.FormatCoordinate(v3_wGISDefault.Y, coordWidth);
                    string z = this.FormatCoordinate(v3_wGISDefault.Z, coordWidth);
                    sw.WriteLine(x + " " + y + " " + z);
                }

                sw.Flush();

                string shapeStr = stringDataType[(int)eVtkDataType.POLYGONS];
                // The VTK size field counts every integer in the block, each leading vertex count
                // included: 20 triangles give 4 * 20 = 80.
                int size = (numMeshData + 1) * this.NumElement;
                sw.WriteLine(shapeStr + " " + this.NumElement + " " + size);

                // Triangles come from GetCellIndices and quads from GetTriangleIndices, so each
                // line holds numMeshData corners, e.g. '3 10 11 12' with each index padded to
                // indexWidth.
                for (var j = 0; j < this.NumElement; j++)
                {
                    int[] indices = null;
                    if (this.MeshShape == eShape.Triangle)
                    {
                        indices = this.GetCellIndices(j);
                    }

                    if (this.MeshShape == eShape.Quad)
                    {
                        indices = this.GetTriangleIndices(j);
                    }

                    string output = numMeshData.ToString();
                    for (var k = 0; k < numMeshData; k++)
                    {
                        string indexStr = this.FormatIndex(indices[k], indexWidth);
                        output = output + " " + indexStr;
                    }

                    sw.WriteLine(output);
                }

                // Disposing flushes the remaining rows and closes the file.
                sw.Dispose();
            }
            catch
            {
                if (sw != null)
                {
                    sw.Dispose();
                    File.Delete(filePath);
                }

                throw;
            }
        }

        /// <summary>
        /// Takes the smallest component of PosMin and the largest of PosMax over all axes, scaled
        /// back by ADJ, and returns the longer text length. Length is integer digits plus two for
        /// the point and decimal plus one for a minus sign: -1234.5 has 4 digits, giving 4 + 2 + 1
        /// = 7, the length of '-1234.5'.
        /// </summary>
        private int GetCoordinateWidth()
        {
            int maxLength = -1;

            float minValue = int.MaxValue / ADJ;
            if (this.PosMin.X < minValue)
            {
                minValue = this.PosMin.X;
            }

            if (this.PosMin.Y < minValue)
            {
                minValue = this.PosMin.Y;
            }

            if (this.PosMin.Z < minValue)
            {
                minValue = this.PosMin.Z;
            }

            float maxValue = (int.MinValue + 1) / ADJ;
            if (this.PosMax.X > maxValue)
            {
                maxValue = this.PosMax.X;
            }

            if (this.PosMax.Y > maxValue)
            {
                maxValue = this.PosMax.Y;
            }

            if (this.PosMax.Z > maxValue)
            {
                maxValue = this.PosMax.Z;
            }

            var values = new float[2];
            values[0] = minValue;
            values[1] = maxValue;
            for (var i = 0; i < values.Length; i++)
            {
                values[i] *= ADJ;
                int intPart = (int)Math.Abs(values[i]);
                // Log10 of zero is undefined, so an integer part of 0 counts as one digit, as in
                // '0.4'.
                int length = intPart != 0 ? (int)Math.Log10(intPart) + 1 : 1;
                length += SPLITTER.Length - 1;
                if (values[i] < 0)
                {
                    length += 1;
                }

                if (length > maxLength)
                {
                    maxLength = length;
                }
            }

            return maxLength;
        }

        /// <summary>
        /// Rounds to one decimal with the invariant culture and right-aligns to width, e.g. 1500 at
        /// width 7 gives ' 1500.0'.
        /// </summary>
        private string FormatCoordinate(float value, int width)
        {
            string format = "{0," + width + "}";
            string text = value.ToString(SPLITTER, CultureInfo.InvariantCulture);
            return string.Format(format, text);
        }

        /// <summary>
        /// Width is at least 8 and grows with the digit count of the point total, e.g. 123456789
        /// points give 9.
        /// </summary>
        private int GetIndexWidth()
        {
            int maxLength = 8;
            int numPoints = this.Points.Length;
            int length = numPoints != 0 ? (int)Math.Log10(numPoints) + 1 : 1;
            if (length > maxLength)
            {
                maxLength = length;
            }

            return maxLength;
        }

        /// <summary>
        /// Pads the index on the left to width, so 42 at width 8 becomes six spaces followed by 42.
        /// </summary>
        private string FormatIndex(int value, int width)
        {
            string format = "{0," + width + "}";
            string text = value.ToString();
            return string.Format(format, text);
        }
    }
}
