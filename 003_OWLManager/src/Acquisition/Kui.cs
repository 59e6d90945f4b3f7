namespace OWLManager.Acquisition
{
	/// <summary>
	/// 杭情報を格納するクラス
	/// </summary>
	public class Kui
	{
		/// <summary>
		/// KuiId has no default, so a new stake has id 0 until one is assigned.
		/// </summary>
		private int kuiId;
		private float posX;
		private float posY;
		private double lon;
		private double lat;
		private double mx;
		private double my;
		private float height;
		private float groundZ;
		private bool visible;

		/// <summary>
		/// 杭IDを取得もしくは設定する
		/// </summary>
		public int KuiId
		{
			get { return kuiId; }
			set { kuiId = value; }
		}

		/// <summary>
		/// X座標を取得もしくは設定する
		/// </summary>
		public float PosX
		{
			get { return posX; }
			set { posX = value; }
		}

		/// <summary>
		/// Y座標を取得もしくは設定する
		/// </summary>
		public float PosY
		{
			get { return posY; }
			set { posY = value; }
		}

		/// <summary>
		/// 経度を取得もしくは設定する
		/// </summary>
		public double Lon
		{
			get { return lon; }
			set { lon = value; }
		}

		/// <summary>
		/// 緯度を取得もしくは設定する
		/// </summary>
		public double Lat
		{
			get { return lat; }
			set { lat = value; }
		}

		/// <summary>
		/// メルカトルXを取得もしくは設定する
		/// </summary>
		public double Mx
		{
			get { return mx; }
			set { mx = value; }
		}

		/// <summary>
		/// メルカトルYを取得もしくは設定する
		/// </summary>
		public double My
		{
			get { return my; }
			set { my = value; }
		}

		/// <summary>
		/// 高さを取得もしくは設定する
		/// </summary>
		public float Height
		{
			get { return height; }
			set { height = value; }
		}

		/// <summary>
		/// 地上高を取得もしくは設定する
		/// </summary>
		public float GroundZ
		{
			get { return groundZ; }
			set { groundZ = value; }
		}

		/// <summary>
		/// 表示状態を取得もしくは設定する
		/// </summary>
		public bool Visible
		{
			get { return visible; }
			set { visible = value; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Kui()
		{
			// A new stake is shown by default; every other field starts at 0.
			this.visible = true;
		}
	}
}
