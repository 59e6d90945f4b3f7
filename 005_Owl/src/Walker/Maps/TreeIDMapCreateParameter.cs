namespace Owl.Walker.Maps
{
    /// <summary>
    /// 樹木IDマップの作成に使用するパラメータクラス
    /// </summary>
    public class TreeIDMapCreateParameter
    {
        /// <summary>
        /// 木の半径をかける比率(半径)配列
        /// </summary>
        public float[] TreeRegionRadRatioArray_ToTreeRad = new float[2] { 3.0f,9.0f};

        /// <summary>
        /// 木の半径をかける比率の配列の変更を行なわない高さ
        /// </summary>
        public float[] ChangeHeightMaxArray_TreeRegionRadRatio = new float[2] { 3.0f,float.MaxValue};

        /// <summary>
        /// 樹木IDマップの作成キャンセルモード
        /// </summary>
        public bool ProcessCancelEnableFlag = true;

        /// <summary>
        /// 樹木IDマップの作成キャンセル時間(msec)
        /// </summary>
        public int ProcessCancelTime_ms = 60000;

        /// <summary>
        /// 木 回避領域用格子の幅
        /// </summary>
        public float MeshDivWidth = 0.1f;
    }
}
