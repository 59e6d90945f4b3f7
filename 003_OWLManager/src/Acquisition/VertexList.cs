/*
 * Stores one ground point as a plane X and Y, a longitude and latitude, a Mercator X and Y, and an
 * elevation. The two-float constructor sets only the plane position. Longitude, latitude, the
 * Mercator pair and the elevation stay at zero until assigned. Properties store whatever they
 * receive, with no range checks.
 */
namespace OWLManager.Acquisition
{
    /// <summary>
    /// クリックで取得した地面情報を格納するクラス
    /// </summary>
    public class VertexList
    {
        /// <summary>
        /// The explicit zero initializers give the same value a float or double field gets by
        /// default. A zero therefore cannot be told apart from a value that was never set.
        /// </summary>
        private float _posX = 0;        // X座標
        private float _posY = 0;        // Y座標
        private double _lon = 0;        // 経度
        private double _lat = 0;        // 緯度
        private double _mx = 0;         // メルカトルX
        private double _my = 0;         // メルカトルY
        private float _height = 0;      // 標高

        /// <summary>
        /// X座標を取得もしくは設定する
        /// </summary>
        public float PosX
        {
            get { return _posX; }
            set { _posX = value;}
        }

        /// <summary>
        /// Y座標を取得もしくは設定する
        /// </summary>
        public float PosY
        {
            get { return _posY; }
            set { _posY = value; }
        }

        /// <summary>
        /// 経度を取得もしくは設定する
        /// </summary>
        public double Lon
        {
            get { return _lon; }
            set { _lon = value; }
        }

        /// <summary>
        /// 緯度を取得もしくは設定する
        /// </summary>
        public double Lat
        {
            get { return _lat; }
            set { _lat = value; }
        }

        /// <summary>
        /// メルカトルXを取得もしくは設定する
        /// </summary>
        public double Mx
        {
            get { return _mx; }
            set { _mx = value; }
        }

        /// <summary>
        /// メルカトルYを取得もしくは設定する
        /// </summary>
        public double My
        {
            get { return _my; }
            set { _my = value; }
        }

        /// <summary>
        /// 標高を取得もしくは設定する
        /// </summary>
        public float Height
        {
            get { return _height; }
            set { _height = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VertexList(float posX, float posY)
        {
            // Goes through the property setters. Lon, Lat, Mx, My and Height keep their zero
            // defaults.
            this.PosX = posX;
            this.PosY = posY;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VertexList()
        {
        }
    }
}
