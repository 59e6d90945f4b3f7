namespace Owl.Walker.Data
{
    /// <summary>
    /// スキャン位置 (metres, survey axes)
    /// </summary>
    public class ScanPosition
    {
        public int Id;
        public string PosName;
        public float X;
        public float Y;
        public float Z;
        /// <summary>Route this position belongs to; below 0 until a route takes it.</summary>
        public int MergeRouteIndex = -1;
        public int RouteScanPointIndex = -1;
    }
}
