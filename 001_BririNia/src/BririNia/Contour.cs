/*
 * Builds a set of contour lines from ground height data loaded from a VTK file or taken from a
 * GroundData model. Every constructor hands its data, the interval, the polyline flag and an
 * optional reference height to CreateContourLineList, and stores the result in LineList. A static
 * ignored-length value is shared by all instances and is read when contours are built. FetchPoint
 * finds where a height crosses an edge, and comp orders vertices by height. Each ContourLine holds
 * 2D points, its height and a reference-line flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using OpenTK;
using OpenTK.Graphics.OpenGL4;

namespace BririNia
{
    public partial class Contour
    {
        public List<ContourLine> LineList { get; private set; }

        /// <summary>
        /// バイナリ（ポリゴン）動作用
        /// 等高線生成時に等間隔の等高線を生成するが、それらを精査し、特定の等高線を使用から排除する
        /// contourIgnoredLength: 等高線を排除する長さ。
        /// </summary>
        private static float contourIgnoredLength = 15.0f;
        /// <summary>
        /// One value is shared by every Contour. The private setter means outside code can change
        /// it only through SetContourIgnoredLength.
        /// </summary>
        public static float ContourIgnoredLength
        {
            get { return contourIgnoredLength; }
            private set { contourIgnoredLength = value; }
        }

        /// <param name="contourInterval">等高線間隔[m]</param>
        public Contour(string vtkFilePath, float contourInterval, bool isPolyline)
            : this(vtkFilePath, contourInterval, isPolyline, null) { }

        /// <summary>
        /// 基準点高さを与えて等高線を求める
        /// </summary>
        /// <param name="referencePointGroundHeight">基準点高さ。座標系はVTKの座標系に合わせること。ここから等高線生成する</param>
        public Contour(string vtkFilePath, float contourInterval, bool isPolyline, float? referencePointGroundHeight)
        {
            // The file path is parsed into a GroundVtk first. Only after that can the lines be
            // built from it.
            var groundVtk = new GroundVtk( vtkFilePath );
            this.LineList = CreateContourLineList(groundVtk, contourInterval, isPolyline, referencePointGroundHeight);
        }

        /// <summary>
        /// 分析用モデルのデータから等高線を求める
        /// </summary>
        public Contour(GroundData groundData, float contourInterval, bool isPolyline)
            : this(groundData, contourInterval, isPolyline, null) { }

        /// <summary>
        /// 分析用モデルのデータから等高線を求める
        /// 基準点高さを与えて等高線を求める
        /// </summary>
        public Contour(GroundData groundData, float contourInterval, bool isPolyline, float? referencePointGroundHeight)
        {
            this.LineList = CreateContourLineList(groundData.GroundVtkData, contourInterval, isPolyline, referencePointGroundHeight);
        }

        /// <summary>
        /// 指定した高さになるまで、頂点Aから頂点Bへ進んだ地点を、線形補間して、取得する
        /// </summary>
        private Vector3 FetchPoint(Vector3[] vertices, int vertexA, int vertexB, float tergetHeight)
        {
            var vertexBase = vertices[vertexA];
            var vertexTarget = vertices[vertexB];
            // baseToTarget.Y is the height change along the edge from A to B.
            var baseToTarget = vertexTarget - vertexBase;
            var ya = tergetHeight - vertexBase.Y;
            // t is the fraction of the edge from A to B. For example, with A.Y=2, B.Y=6 and a
            // target of 5, ya=3 and t=0.75. The target height lies between A and B only when t is
            // in the range 0 to 1.
            var t = ya / baseToTarget.Y;

            // The point moves from A by the fraction t along the edge, so X and Z are interpolated
            // by the same amount as Y.
            var result = (vertexBase + (t * baseToTarget));

            return result;
        }

        /// <summary>
        /// Returns -1, 0 or 1 by comparing Y only. This fits a Comparison&lt;Vector3&gt; for
        /// sorting vertices by height.
        /// </summary>
        private static int comp(Vector3 vertexA, Vector3 vertexB)
        {
            return Math.Sign(vertexA.Y - vertexB.Y);
        }

        /// <summary>
        /// バイナリ（ポリゴン）動作用
        /// 等高線を除去長さを書き換える。
        /// 変更されるのはコンストラクタ生成時なので、GroundDataの生成以降での呼び出しでは無意味。
        /// </summary>
        public static void SetContourIgnoredLength(float contourIgnoredLength)
        {
            // Goes through the private setter. The new value changes only Contour objects built
            // after this call.
            ContourIgnoredLength = contourIgnoredLength;
        }
    }

    /// <summary>
    /// 等高線
    /// </summary>
    public class ContourLine
    {
        /// <summary>
        /// Lines are not reference-height lines unless this flag is set later.
        /// </summary>
        private bool referenceHeightLine = false;
        public bool IsReferenceHeightLine
        {
            get { return referenceHeightLine; }
            set { referenceHeightLine = value; }
        }

        /// <summary>
        /// 等高線のPointFの配列
        /// </summary>
        public System.Drawing.PointF[] Points { get; set; }

        /// <summary>
        /// 等高線の高さ
        /// </summary>
        public float GroundHeight { get; set; }
    }
}
