/*
 * Holds a two-dimensional grid of values of one struct type laid over a rectangle, stored as a
 * jagged array indexed by X and then Y. The constructor derives the cell counts from the rectangle
 * and a cell width, builds the mesh description and then calls InitialzeValue. SetValue and
 * GetValue read and write single cells by integer index.
 */
using OpenTK.Graphics.OpenGL;
using System;
using System.Drawing;
using System.Security.Cryptography;
namespace Owl.Walker.Maps
{
    /// <summary>
    /// スカラーマップを管理するクラス
    /// </summary>
    /// <typeparam name="ValueType"></typeparam>
    public partial class ScalarMap<ValueType> where ValueType : struct,IComparable, IFormattable,
        IConvertible, IComparable<ValueType>, IEquatable<ValueType>
    {
        /// <summary>
        /// マップの各要素のメッシュ情報
        /// </summary>
        public MeshFunction.MeshInfo MeshInfo { get; private set; }
        /// <summary>
        ///ScalarMapクラスの初期化
        /// </summary>
        /// <param name="mapPosMin">スカラーマップの始点座標</param>
        /// <param name="mapPosMax">スカラーマップの終点座標</param>
        /// <param name="meshDivWidth">各要素の理想の横幅</param>
        /// <param name="meshInitialValue">各要素の初期値</param>
        /// 
        public ScalarMap(PointF mapPosMin, PointF mapPosMax, float meshDivWidth, ValueType meshInitialValue)
        {
            // Math.Abs makes the extent the same whichever corner is passed as min or max.
            float mapPosX = Math.Abs(mapPosMax.X - mapPosMin.X);
            float mapPosY = Math.Abs(mapPosMax.Y - mapPosMin.Y);

            // Cell counts round up so the grid covers the whole extent: an extent of 2.35 with
            // width 0.5 gives 4.7, so 5 cells on that axis.
            Point maxWidthXAndY = new Point(
                (int)(Math.Ceiling(mapPosX / meshDivWidth)),
            (int)(Math.Ceiling(mapPosY / meshDivWidth)));

            this.MeshInfo = new MeshFunction.MeshInfo(mapPosMin, mapPosMax, maxWidthXAndY);
            // The initial value is stored before InitialzeValue is called, so it is already set
            // during that call.
            this.meshInitialValue = meshInitialValue;
            this.InitialzeValue();
        }
        /// <summary>
        /// 格子点の値をセットする
        /// </summary>
        /// <param name="xIndex">格子点のXインデックス</param>
        /// <param name="yIndex">格子点のYインデックス</param>
        /// <param name="newValue">保存値</param>
        public void SetValue(int xIndex, int yIndex, ValueType newValue)
        {
            Point meshIndex = new Point(xIndex, yIndex);
            // Indices outside the mesh are dropped silently rather than throwing, so the caller
            // gets no signal that a write was ignored.
            bool inRangeFlag = MeshFunction.CheckIfIndexIsIncludedMeshRange(this.MeshInfo, meshIndex);
            if (!inRangeFlag)
            {
                //範囲外の場合は保存しない
                return;
            }

            this.valueMap[xIndex][yIndex] = newValue;
        }
        /// <summary>
        /// メッシュの値を取得する
        /// </summary>
        /// <param name="xIndex">格子点のXインデックス</param>
        /// <param name="yIndex">格子点のYインデックス</param>
        /// <param name="meshValue">取得したメッシュの値</param>
        /// <returns>取得成功</returns>
        public bool GetValue(int xIndex, int yIndex, out ValueType meshValue)
        {
            Point meshIndex = new Point(xIndex, yIndex);

            // Wraps the indices in a Point and forwards to the Point overload, returning its
            // success flag unchanged.
            bool retFlag = this.GetValue(meshIndex, out meshValue);
            return retFlag;
        }
        private ValueType[][] valueMap;
        private ValueType meshInitialValue;
    }
}
