namespace OWLHeight
{
    using System.Collections.Generic;

    /// <summary>
    /// 実測データ (the measured sample trees a height curve is fitted to)
    /// </summary>
    public class JissokuData
    {
        /// <summary>
        /// 実測木のリスト
        /// </summary>
        public List<JissokuDataItem> ItemList { get; set; } = new List<JissokuDataItem>();

        /// <summary>
        /// 実測木の樹種名のリスト
        /// </summary>
        public List<string> JyushuNameList { get; set; } = new List<string>();
    }

    /// <summary>
    /// 実測木1本
    /// </summary>
    public class JissokuDataItem
    {
        /// <summary>
        /// 胸高直径 {cm}
        /// </summary>
        public float KyoukoChokei { get; set; }

        /// <summary>
        /// 樹高 {m}
        /// </summary>
        public float Jyuko { get; set; }
    }
}
