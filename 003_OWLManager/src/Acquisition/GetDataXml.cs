using System.Collections.Generic;
using System.Drawing;
using OWLManager.UT;

namespace OWLManager.Acquisition
{
    /// <summary>
    /// The plot's view of a survey's data: trees, scan positions, GPS data, stakes and the survey area.
    /// </summary>
    public static class GetDataXml
    {
        public static List<Ryuboku> GetRyubokuList(ChosaData cd) => cd.RyubokuList;

        /// <summary>Scan positions (world X, Y).</summary>
        public static List<PointF> GetRyubokuXOZList(ChosaData cd) => cd.PositionList.ConvertAll(c => new PointF((float)c.X, (float)c.Y));

        /// <summary>Heights of the scan positions.</summary>
        public static List<float> GetRyubokuDOZList(ChosaData cd) => cd.PositionList.ConvertAll(c => double.IsNaN(c.Z) ? 0f : (float)c.Z);

        public static List<GpsData> GetGpsDataList(ChosaData cd) => cd.gpsDataList;

        public static List<Kui> GetKuiList(ChosaData cd) => cd.KuiList;

        public static List<string> GetEdaList(ChosaData cd) => cd.DataFileNameList;

        /// <summary>Vertices of the stored survey area (world X, Y) as a closed ring.</summary>
        public static List<PointF> GetRinkoZahyoList(ChosaData cd)
        {
            List<PointF> points = cd.getGeometryInfos()?.ConvertAll(v => new PointF(v.PosX, v.PosY));
            if (points != null && points.Count > 0 && points[0] != points[points.Count - 1])
                points.Add(points[0]);
            return points;
        }
    }
}
