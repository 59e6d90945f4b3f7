/*
 * Answers ground-height queries at a horizontal x, y position. Every overload funnels into
 * CanGetGroundHeight taking a GroundData. That method finds the triangle under the point through
 * the bitmap lookup, then passes the triangle and point to MathFunction.ClipPolygonDistance for
 * the height. GetGroundHeight drops the success flag and returns 0 on failure, which looks the
 * same as a real height of 0, so use the out overloads when the difference matters. The file-path
 * overloads build a new GroundData, and with it a new bitmap, on each call.
 */
using OpenTK;

namespace BririNia
{
    public class GroundHeight
    {
        /// <summary>
        /// VTKファイルから任意の座標の地面の高さを取得します。
        /// 取得出来なかった場合、戻り値は0になります。
        /// </summary>
        /// <param name="vtkFilePath">VTKファイルの場所</param>
        /// <param name="x">x座標</param>
        /// <param name="y">y座標</param>
        /// <returns>地面の高さ</returns>
        public static float GetGroundHeight(string vtkFilePath, float x, float y)
        {
            float groundHeight;
            // The success flag is ignored here; on failure the callee has already set groundHeight
            // to 0.
            CanGetGroundHeight(vtkFilePath, x, y, out groundHeight);
            return groundHeight;
        }

        /// <summary>
        /// GroundDataから任意の座標の地面の高さを取得します。
        /// 取得出来なかった場合、戻り値は0になります。
        /// </summary>
        /// <param name="groundData">地面のデータ</param>
        /// <param name="x">x座標</param>
        /// <param name="y">y座標</param>
        /// <returns>地面の高さ</returns>
        public static float GetGroundHeight(GroundData groundData, float x, float y)
        {
            float groundHeight;
            CanGetGroundHeight(groundData, x, y, out groundHeight);
            return groundHeight;
        }

        /// <summary>
        /// VTKファイルから任意の座標の地面の高さを正常に取得できたかを調査します。
        /// </summary>
        /// <param name="vtkFilePath">VTKファイルの場所</param>
        /// <param name="x">x座標</param>
        /// <param name="y">y座標</param>
        /// <returns>正常に取得出来たかどうか</returns>
        public static bool CanGetGroundHeight(string vtkFilePath, float x, float y)
        {
            float groundHeight;
            return CanGetGroundHeight(vtkFilePath, x, y, out groundHeight);
        }

        /// <summary>
        /// GroudDataから任意の座標の地面の高さを正常に取得できたかを調査します。
        /// </summary>
        /// <param name="groundData">地面のデータ</param>
        /// <param name="x">x座標</param>
        /// <param name="y">y座標</param>
        /// <returns>正常に取得出来たかどうか</returns>
        public static bool CanGetGroundHeight(GroundData groundData, float x, float y)
        {
            float groundHeight;
            return CanGetGroundHeight(groundData, x, y, out groundHeight);
        }

        /// <summary>
        /// VTKファイルから任意の座標の地面の高さを取得します。
        /// 取得出来なかった場合、戻り値はfalseを返しgroundHeightは0になります。
        /// </summary>
        /// <param name="vtkFilePath">VTKファイルの場所</param>
        /// <param name="x">x座標</param>
        /// <param name="y">y座標</param>
        /// <param name="groundHeight">取得出来た地面の高さ</param>
        /// <returns>正常に取得出来たかどうか</returns>
        public static bool CanGetGroundHeight(string vtkFilePath, float x, float y, out float groundHeight)
        {
            // A new GroundData is built on every call, so repeated queries should share one
            // GroundData through the other overload.
            GroundData groundData = new GroundData(vtkFilePath);
            return CanGetGroundHeight(groundData, x, y, out groundHeight);
        }

        /// <summary>
        /// GroudDataから任意の座標の地面の高さを取得します。
        /// 取得出来なかった場合、戻り値はfalseを返しgroundHeigtは0になります。
        /// </summary>
        /// <param name="groundData">地面のデータ</param>
        /// <param name="x">x座標</param>
        /// <param name="y">y座標</param>
        /// <param name="groundHeight">取得出来た地面の高さ</param>
        /// <returns>正常に取得出来たかどうか</returns>
        public static bool CanGetGroundHeight(GroundData groundData, float x, float y, out float groundHeight)
        {
            // Set first because an out parameter must be assigned on every return path, and so
            // every failure reports 0.
            groundHeight = 0f;
            if (groundData==null)
            {
                return false;
            }
            GroundVtk groundVtk = groundData.GroundVtkData;
            GroundBitmap groundBitmap = groundData.GroundBitmapData;
            // Both are null when the VTK file could not be read.
            if (groundVtk == null || groundBitmap == null)
            {
                return false;
            }
            // y becomes negative Z because the map is laid out in X and Z. For example, x=5, y=3
            // is looked up at (5, 0, -3).
            Vector3 nowPosition = new Vector3(x, 0f, -y);
            int triangleIndex = groundBitmap.FindBitmapIndex(groundVtk, nowPosition);
            // A negative index means the point is outside the map, on an uncovered pixel, or not a
            // valid triangle.
            if (triangleIndex < 0)
            {
                return false;
            }
            groundHeight = GetNowPositionGroundHeight(groundVtk, nowPosition, triangleIndex);
            return true;
        }

        /// <summary>
        /// VTKの三角形から地面の高さを取得します。
        /// </summary>
        /// <param name="groundVtk">VTKのデータ</param>
        /// <param name="nowPosition">現在の座標</param>
        /// <param name="triangleIndex">三角形の番号</param>
        /// <returns>地面の高さ</returns>
        private static float GetNowPositionGroundHeight(GroundVtk groundVtk, Vector3 nowPosition, int triangleIndex)
        {
            // The index was already checked against the triangle count in FindBitmapIndex.
            Vector3[] nowTriangleArray = groundVtk.GetTriangle(triangleIndex);
            return MathFunction.ClipPolygonDistance(nowTriangleArray, nowPosition);
        }
    }
}
