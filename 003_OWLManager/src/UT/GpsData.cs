using System;
using System.Runtime.InteropServices;

namespace OWLManager.UT
{
	/// <summary>
	/// GPSデータを管理するクラス
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public class GpsData
	{
		#region 定数・変数定義

		/// <summary>経度</summary>
		private double x;
		/// <summary>緯度</summary>
		private double y;
		/// <summary>メルカトルX</summary>
		private double mx;
		/// <summary>メルカトルY</summary>
		private double my;
		/// <summary>方向[degree]</summary>
		private double direction;
		/// <summary>海面高</summary>
		private double seaLevel;

		#endregion

		#region プロパティ

		/// <summary>
		/// 経度を取得もしくは設定する
		/// </summary>
		public double X
		{
			get
			{
				return x;
			}
			set
			{
				x = value;
			}
		}

		/// <summary>
		/// 緯度を取得もしくは設定する
		/// </summary>
		public double Y
		{
			get
			{
				return y;
			}
			set
			{
				y = value;
			}
		}

		/// <summary>
		/// メルカトルXを取得もしくは設定する
		/// </summary>
		public double Mx
		{
			get
			{
				return mx;
			}
			set
			{
				mx = value;
			}
		}

		/// <summary>
		/// メルカトルYを取得もしくは設定する
		/// </summary>
		public double My
		{
			get
			{
				return my;
			}
			set
			{
				my = value;
			}
		}

		/// <summary>
		/// 方向[degree]を取得もしくは設定する
		/// </summary>
		public double Direction
		{
			get
			{
				return direction;
			}
			set
			{
				direction = value;
			}
		}

		/// <summary>
		/// 海面高を取得もしくは設定する
		/// </summary>
		public double SeaLevel
		{
			get
			{
				return seaLevel;
			}
			set
			{
				seaLevel = value;
			}
		}

		#endregion

		#region コンストラクタ


		/// <summary>
		/// コメント
		/// </summary>
		public string Comment { get; set; } = string.Empty;


		/// <summary>
		/// GpsDataクラスの新しいインスタンスを初期化する
		/// </summary>
		public GpsData() 
		{
			// Direction and SeaLevel are left at 0 here, like the coordinates.
			this.X = 0;
			this.Y = 0;
		}

		/// <summary>
		/// GpsDataクラスの新しいインスタンスを初期化する
		/// </summary>
		/// <param name="x">経度</param>
		/// <param name="y">緯度</param>
		public GpsData(double x, double y)
		{
			// Direction and SeaLevel stay 0 with this constructor; use the four-argument one to
			// set them.
			this.X = x;
			this.Y = y;
		}

		/// <summary>
		/// GpsDataクラスの新しいインスタンスを初期化する
		/// </summary>
		/// <param name="x">経度</param>
		/// <param name="y">緯度</param>
		/// <param name="direction">方向</param>
		/// <param name="seaLevel">海面高</param>
		public GpsData(double x, double y, double direction, double seaLevel)
		{
			this.X = x;
			this.Y = y;
			this.Direction = direction;
			this.SeaLevel = seaLevel;
		}

		#endregion
	}
}
