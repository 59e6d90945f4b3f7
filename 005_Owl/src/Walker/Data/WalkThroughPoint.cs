/*
 * Holds one walk-through point as a 3D position plus two route indices, both -1 until something
 * assigns them.
 */
using OpenTK;

namespace Owl.Walker.Data
{
    public class WalkThroughPoint
    {
        public Vector3 Pos;

        /// <summary>
        /// マージルートのインデックスを格納します。
        /// </summary>
        public int MergeRouteIndex = -1;

        /// <summary>
        /// 所属する区画ルートにおける、スキャン視点が格納されるインデックスを格納します。
        /// </summary>
        public int RouteScanPointIndex = -1;
    }
}
