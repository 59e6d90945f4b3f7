/*
 * Describes a tree as circles. TreeCircle holds a 3D centre, a height value and a radius, and
 * TreeCicleList collects circles in a public list to which AddTreeCircle appends a newly built
 * circle.
 */
using System.Collections.Generic;

namespace Owl.Walker.Maps
{
    /// <summary>
    /// 樹木の半径情報管理クラス
    /// </summary>
    public class TreeCircle
    {
        /// <summary>
        /// 中心位置
        /// </summary>
        public OpenTK.Vector3 Center { get; set; }
        /// <summary>
        /// 高さ
        /// </summary>
        public float Takasa { get; set; }
    /// <summary>
        /// 半径
        /// </summary>
        public float Radius { get; set; }
    /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="center"></param>
        /// <param name="takasa"></param>
        /// <param name="radius"></param>
        public TreeCircle(OpenTK.Vector3 center,float takasa,float radius)
        {
            this.Center = center;
            this.Takasa = takasa;
            this.Radius = radius;
        }
        public TreeCircle Clone()
        {
            OpenTK.Vector3 center = this.Center;
            float takasa = this.Takasa;
            float radius = this.Radius;
            // Three matches the number of properties this class declares and copies here: Center,
            // Takasa and Radius.
            int numPropetries = 3;

            string methodName = (string)Owl.Walker2.StringTable.DecodeString200();
            ClassFunction.CheckEqualToNumProperties<TreeCircle>(this, methodName, numPropetries);

            // Vector3 is a struct, so the clone shares no state with this circle, and its radius
            // can be changed without affecting the original.
            TreeCircle clone = new TreeCircle(center, takasa, radius);
            return clone;
        }
    }

    public class TreeCicleList
    {
        /// <summary>
        /// Circles stay in the order callers leave them; nothing here sorts or deduplicates them.
        /// </summary>
        public List<TreeCircle> CircleList = new List<TreeCircle>();

        public void AddTreeCircle(OpenTK.Vector3 center, float takasa,float radius)
        {
            TreeCircle treeCircle = new TreeCircle(center, takasa, radius);
            CircleList.Add(treeCircle);
        }
    }
}
