namespace Owl.Walker.Data
{
    /// <summary>
    /// 立木情報 (scene units: metres; X, Y horizontal survey axes, Z the base height)
    /// </summary>
    public class TreeInfo
    {
        public int Id;
        public string Number;
        public string Name;
        public float X;
        public float Y;
        public float Z;
        public float Height;
        public float Diameter;
        public int NumMarker;
        /// <summary>Status bits as in the manager's Ryuboku.Flag (0x04 KANBATU, 0x10 DELETE).</summary>
        public int StatusFlag;
    }
}
