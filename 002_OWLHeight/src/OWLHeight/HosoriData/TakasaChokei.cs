/*
 * Holds one measurement row: a height, a major diameter, a measured major diameter, an X, Y, Z
 * position, and four text values. The six float properties are public read/write, so XmlSerializer
 * writes and reads them. The four string properties carry XmlIgnore, so XML output leaves them out
 * and they come back null after deserialization. XmlSerializer builds instances through the
 * parameterless constructor, while the six-argument constructor fills only the floats.
 */
using System.Xml.Serialization;

namespace OWLHeight.HosoriData
{
	/// <summary>
	/// 高さごとの長径を格納するクラス
	/// </summary>
	public class TakasaChokei
	{
		private float takasa;
		private float chokei;
		private float jissokuChokei;
		private float x;
		private float y;
		private float z;
		/// <summary>
		/// The text fields have no initializer and stay null until a caller sets them. Nothing in
		/// this class derives them from the float values.
		/// </summary>
		private string chokeiSa;
		private string takasaString;
		private string chokeiString;
		private string jissokuChokeiString;

		/// <summary>
		/// 高さを取得もしくは設定する
		/// </summary>
		public float Takasa
		{
			get { return takasa; }
			set { takasa = value; }
		}

		/// <summary>
		/// 長径を取得もしくは設定する
		/// </summary>
		public float Chokei
		{
			get { return chokei; }
			set { chokei = value; }
		}

		/// <summary>
		/// 実測長径を取得もしくは設定する
		/// </summary>
		public float JissokuChokei
		{
			get { return jissokuChokei; }
			set { jissokuChokei = value; }
		}

		/// <summary>
		/// X座標を取得もしくは設定する
		/// </summary>
		public float X
		{
			get { return x; }
			set { x = value; }
		}

		/// <summary>
		/// Y座標を取得もしくは設定する
		/// </summary>
		public float Y
		{
			get { return y; }
			set { y = value; }
		}

		/// <summary>
		/// Z座標を取得もしくは設定する
		/// </summary>
		public float Z
		{
			get { return z; }
			set { z = value; }
		}

		/// <summary>
		/// 長径差を取得もしくは設定する
		/// </summary>
		[XmlIgnore]
		public string ChokeiSa
		{
			get { return chokeiSa; }
			set { chokeiSa = value; }
		}

		/// <summary>
		/// 高さの文字列を取得もしくは設定する
		/// </summary>
		[XmlIgnore]
		public string TakasaString
		{
			get { return takasaString; }
			set { takasaString = value; }
		}

		/// <summary>
		/// 長径の文字列を取得もしくは設定する
		/// </summary>
		[XmlIgnore]
		public string ChokeiString
		{
			get { return chokeiString; }
			set { chokeiString = value; }
		}

		/// <summary>
		/// 実測長径の文字列を取得もしくは設定する
		/// </summary>
		[XmlIgnore]
		public string JissokuChokeiString
		{
			get { return jissokuChokeiString; }
			set { jissokuChokeiString = value; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TakasaChokei() { }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TakasaChokei(float takasa, float chokei, float jissokuChokei, float x, float y, float z)
		{
			// Assigns through the property setters, which store each value unchanged. The string
			// properties are left null.
			this.Takasa = takasa;
			this.Chokei = chokei;
			this.JissokuChokei = jissokuChokei;
			this.X = x;
			this.Y = y;
			this.Z = z;
		}
	}
}
