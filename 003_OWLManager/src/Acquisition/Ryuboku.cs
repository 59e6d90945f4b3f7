using System;

namespace OWLManager.Acquisition
{
	/// <summary>
	/// リレースの本数材積を管理するロジック資料クラス
	/// </summary>
	public partial class Ryuboku
	{
		/// <summary>コメントの文字列長</summary>
		public static int RYUBOKU_COMMENT_MAX = 64;

		#region プロパティ

		/// <summary>長径算出時の小数桁数</summary>
		private int chokeiDigit = 1;
		/// <summary>樹高算出時の小数桁数</summary>
		private int jyukoDigit = 1;
		/// <summary>枝下高算出時の小数桁数</summary>
		private int edashitakoDigit = 1;
		/// <summary>矢高算出時の小数桁数</summary>
		private int yadakaDigit = 1;
		/// <summary>材積算出時の小数桁数</summary>
		private int zaisekiDigit = 4;
		/// <summary>生物量算出時の小数桁数</summary>
		private int biomassDigit = 2;
		/// <summary>末木枝蓄積算出時の小数桁数</summary>
		private int mikisyuDigit = 1;

		/// <summary>
		/// 長径算出時の桁数を取得する。
		/// </summary>
		public int ChokeiDigit
		{
			// Only BiomassDigit has a setter; the other digit counts stay at their defaults for
			// the life of the object.
			get { return chokeiDigit; }
		}

		/// <summary>
		/// 樹高算出時の桁数を取得する。
		/// </summary>
		public int JyukoDigit
		{
			get { return jyukoDigit; }
		}

		/// <summary>
		/// 枝下高算出時の桁数を取得する。
		/// </summary>
		public int EdashitakoDigit
		{
			get { return edashitakoDigit; }
		}

		/// <summary>
		/// 矢高算出時の桁数を取得する。
		/// </summary>
		public int YadakaDigit
		{
			get { return yadakaDigit; }
		}

		/// <summary>
		/// 材積算出時の桁数を取得する
		/// </summary>
		public int ZaisekiDigit
		{
			get { return zaisekiDigit; }
		}

		/// <summary>
		/// 生物量算出時の桁数を取得する
		/// </summary>
		public int BiomassDigit
		{
			// Changing this affects both GetFloorBiomass and GetFloorKatuyakuBiomass and their
			// string forms.
			get { return biomassDigit; }
			set { biomassDigit = value; }
		}

		/// <summary>
		/// 末木枝蓄積算出時の桁数を取得する
		/// </summary>
		public int MikisyuDigit
		{
			get { return mikisyuDigit; }
		}

		/// <summary>
		/// リレース本数ID
		/// </summary>
		private int ryubokuId;

		/// <summary>
		/// リレース本数IDを取得もしくは設定する。
		/// </summary>
		public int RyubokuId
		{
			get { return ryubokuId; }
			set { ryubokuId = value; }
		}

		/// <summary>
		/// 樹種名
		/// </summary>
		private string jyushuName = string.Empty;

		/// <summary>
		/// 樹種名を取得もしくは設定する。
		/// </summary>
		public string JyushuName
		{
			get { return jyushuName; }
			set { jyushuName = value; }
		}

		/// <summary>
		/// リレース本数情報のX座標
		/// </summary>
		private float posX;

		/// <summary>
		/// リレース本数情報のX座標を取得もしくは設定する。
		/// </summary>
		public float PosX
		{
			get { return posX; }
			set { posX = value; }
		}

		/// <summary>
		/// リレース本数情報のY座標
		/// </summary>
		private float posY;

		/// <summary>
		/// リレース本数情報のy座標を取得もしくは設定する。
		/// </summary>
		public float PosY
		{
			get { return posY; }
			set { posY = value; }
		}

		/// <summary>
		/// リレース本数情報の移動中のX座標
		/// </summary>
		private float movingPosX;

		/// <summary>
		/// リレース本数情報の移動中のX座標を取得もしくは設定する。
		/// </summary>
		public float MovingPosX
		{
			get { return movingPosX; }
			set { movingPosX = value; }
		}

		/// <summary>
		/// リレース本数情報の移動中のY座標
		/// </summary>
		private float movingPosY;

		/// <summary>
		/// リレース本数情報の移動中のY座標を取得もしくは設定する。
		/// </summary>
		public float MovingPosY
		{
			get { return movingPosY; }
			set { movingPosY = value; }
		}

		/// <summary>
		/// リレース本数情報の経度
		/// </summary>
		private double lon;

		/// <summary>
		/// リレース本数情報の経度を取得もしくは設定する。
		/// </summary>
		public double Lon
		{
			get { return lon; }
			set { lon = value; }
		}

		/// <summary>
		/// リレース本数情報の緯度
		/// </summary>
		private double lat;

		/// <summary>
		/// リレース本数情報の緯度を取得もしくは設定する。
		/// </summary>
		public double Lat
		{
			get { return lat; }
			set { lat = value; }
		}

		/// <summary>
		/// リレース本数情報の経度(平面直角座標系-トータルステーションが取得した値)
		/// </summary>
		private double mx;

		/// <summary>
		/// リレース本数情報の経度(平面直角座標系-トータルステーションが取得した値)を取得もしくは設定する。
		/// </summary>
		public double Mx
		{
			get { return mx; }
			set { mx = value; }
		}

		/// <summary>
		/// リレース本数情報の緯度(平面直角座標系-トータルステーションが取得した値)
		/// </summary>
		private double my;

		/// <summary>
		/// リレース本数情報の緯度(平面直角座標系-トータルステーションが取得した値)を取得もしくは設定する。
		/// </summary>
		public double My
		{
			get { return my; }
			set { my = value; }
		}

		/// <summary>
		/// リレース本数情報の算出対象区域中心からの長径
		/// </summary>
		private float chokei;

		/// <summary>
		/// リレース本数情報の算出対象区域中心からの長径を取得もしくは設定する。
		/// </summary>
		public float Chokei
		{
			get { return chokei; }
			set { chokei = value; }
		}

		/// <summary>
		/// リレース本数情報の樹高
		/// </summary>
		private float jyuko;

		/// <summary>
		/// リレース本数情報の樹高を取得もしくは設定する。
		/// </summary>
		public float Jyuko
		{
			get { return jyuko; }
			set { jyuko = value; }
		}

		/// <summary>
		/// リレース本数情報の枝下高
		/// </summary>
		private float edashitako;

		/// <summary>
		/// リレース本数情報の枝下高を取得もしくは設定する。
		/// </summary>
		public float Edashitako
		{
			get { return edashitako; }
			set { edashitako = value; }
		}

		/// <summary>
		/// リレース本数情報の矢高
		/// </summary>
		private float yadaka;

		/// <summary>
		/// リレース本数情報の矢高を取得もしくは設定する。
		/// </summary>
		public float Yadaka
		{
			get { return yadaka; }
			set { yadaka = value; }
		}

		/// <summary>
		/// リレース本数情報の地上高
		/// </summary>
		private float groundZ;

		/// <summary>
		/// リレース本数情報の地上高を取得もしくは設定する。
		/// </summary>
		public float GroundZ
		{
			get { return groundZ; }
			set { groundZ = value; }
		}

		/// <summary>
		/// リレース本数情報の樹種ID
		/// </summary>
		private int jyushuId;

		/// <summary>
		/// リレース本数情報の樹種IDを取得もしくは設定する。
		/// </summary>
		public int JyushuId
		{
			get { return jyushuId; }
			set { jyushuId = value; }
		}

		/// <summary>
		/// リレース本数情報の状態ID
		/// </summary>
		private int statusId = Const.RYUBOKU_STATUS_NORMAL;

		/// <summary>
		/// リレース本数情報の状態IDを取得もしくは設定する。
		/// </summary>
		public int StatusId
		{
			// Holds one status ID, separate from the bit flags in StatusFlag.
			get { return statusId; }
			set { statusId = value; }
		}

		/// <summary>
		/// リレース本数情報の材積
		/// </summary>
		private float zaiseki;

		/// <summary>
		/// リレース本数情報の材積を取得もしくは設定する。
		/// </summary>
		public float Zaiseki
		{
			get { return zaiseki; }
			set { zaiseki = value; }
		}

		/// <summary>
		/// リレース本数情報の活立木材積
		/// </summary>
		private float katuyakuZaiseki;

		/// <summary>
		/// リレース本数情報の活立木材積を取得もしくは設定する。
		/// </summary>
		public float KatuyakuZaiseki
		{
			get { return katuyakuZaiseki; }
			set { katuyakuZaiseki = value; }
		}

		/// <summary>
		/// リレース本数情報の状態フラグ
		/// </summary>
		private uint statusFlag;

		/// <summary>
		/// リレース本数情報の状態フラグを取得もしくは設定する。
		/// </summary>
		public uint StatusFlag
		{
			// Bit set of Flag values. Change it through SetStatusFlag so that other bits are kept.
			get { return statusFlag; }
			set { statusFlag = value; }
		}
        /// <summary>
        /// The values are single bits that can be combined. Declared as int but stored in a uint,
        /// so every test casts to uint.
        /// </summary>
        public enum Flag : int
        {
            /// <summary>フラグなし</summary>
            CLEAR = 0x00,
            /// <summary>モデル上のモノを線で囲む</summary>
            HILIGHT = 0x01,
            /// <summary>点線で囲む選択状態</summary>
            SELECTED = 0x02,
            /// <summary>完了印</summary>
            KANBATU = 0x04,
            /// <summary>選択中 / 選択していない</summary>
            SELECTING = 0x08,
            /// <summary>削除状態の木 削除・選択中 / 削除・非選択中</summary>
            DELETE = 0x10,
            /// <summary>保留状態の木 保留・未選択中 / 保留･非選択中</summary>
            PENDING = 0x20,
            /// <summary>境界状態の木 境界・選択中 / 境界・非選択中</summary>
            KYOKAI = 0x40,
            /// <summary>絞込み対象外(DBH)状態 </summary>
            FILTER_DBH = 0x80,
            /// <summary>絞込み対象外(樹高)状態 </summary>
            FILTER_HEIGHT = 0x100,
            /// <summary>絞込み対象外(矢高)状態 </summary>
            FILTER_YADAKA = 0x200,
            /// <summary>移動中(ドラッグ中)</summary>
            MOVING = 0x400,
            /// <summary>反射鏡</summary>
            REFLECTOR = 0x1000,
            /// <summary>追加した物</summary>
            ADDED = 0x2000,
            /// <summary>杭から作った木</summary>
            KUI = 0x4000,
            /// <summary>
            /// These bits are combined with the others in the same way; IsJoso, IsKaso and IsHiatu
            /// test them.
            /// </summary>
            SHISHO = 0x8000,
            JOSO = 0x10000,
            KASO = 0x20000,
            HIATU = 0x40000
        }
		/// <summary>
		/// リレース本数情報の実測長径
		/// </summary>
		private float measuredChokei;

		/// <summary>
		/// リレース本数情報の実測長径を取得もしくは設定する。
		/// </summary>
		public float MeasuredChokei
		{
			get { return measuredChokei; }
			set { measuredChokei = value; }
		}

		/// <summary>
		/// リレース本数情報の積み込まれている矢帳のID
		/// </summary>
		private int yachoRyubokuNo = -1;

		/// <summary>
		/// リレース本数情報の積み込まれている矢帳のIDを取得もしくは設定する。
		/// </summary>
		public int YachoRyubokuNo
		{
			// Starts at -1, which means the tree has not yet been assigned to a yacho.
			get { return yachoRyubokuNo; }
			set { yachoRyubokuNo = value; }
		}

		/// <summary>
		/// リレース本数情報の簡易DBH
		/// </summary>
		private float rinjyakuCho;

		/// <summary>
		/// リレース本数情報の簡易DBHを取得もしくは設定する。
		/// </summary>
		public float RinjyakuCho
		{
			get { return rinjyakuCho; }
			set { rinjyakuCho = value; }
		}

		/// <summary>
		/// リレース本数情報の簡易DBH(短径側)
		/// </summary>
		private float rinjyakuTan;

		/// <summary>
		/// リレース本数情報の簡易DBH(短径側)を取得もしくは設定する。
		/// </summary>
		public float RinjyakuTan
		{
			get { return rinjyakuTan; }
			set { rinjyakuTan = value; }
		}

		/// <summary>
		/// リレース本数情報のコメント
		/// </summary>
		private string comment = string.Empty;

		/// <summary>
		/// リレース本数情報のコメントを取得もしくは設定する。
		/// </summary>
		public string Comment
		{
			get { return comment; }
			set 
			{
				// Truncated in the setter, so the stored text is never longer than
				// RYUBOKU_COMMENT_MAX; 70 characters become the first 64. Null is kept as null.
				comment = value;
				if (comment != null)
				{
					if (comment.Length > Ryuboku.RYUBOKU_COMMENT_MAX)
					{
						comment = comment.Substring(0, Ryuboku.RYUBOKU_COMMENT_MAX);
					}
				}
			}

		}

		/// <summary>
		/// 生物量
		/// </summary>
		private float biomass;

		/// <summary>
		/// 生物量を取得もしくは設定する。
		/// </summary>
		public float Biomass
		{
			get { return biomass; }
			set { biomass = value; }
		}

		/// <summary>
		/// 活立木生物量
		/// </summary>
		private float katuyakuBiomass;

		/// <summary>
		/// 活立木生物量を取得もしくは設定する。
		/// </summary>
		public float KatuyakuBiomass
		{
			get { return katuyakuBiomass; }
			set { katuyakuBiomass = value; }
		}

		/// <summary>
		/// リレース本数情報のマーカー
		/// </summary>
		private int markCount;

		/// <summary>
		/// リレース本数情報のマーカーを取得もしくは設定する。
		/// </summary>
		public int MarkCount
		{
			get { return markCount; }
			set { markCount = value; }
		}

		/// <summary>
		/// 杭への変換対象
		/// </summary>
		private bool convertRyubokuToKui;

		/// <summary>
		/// 杭への変換対象を取得もしくは設定する。
		/// </summary>
		public bool ConvertRyubokuToKui
		{
			get { return convertRyubokuToKui; }
			set { convertRyubokuToKui = value; }
		}

		/// <summary>
		/// 実測樹高
		/// </summary>
		private float measuredJyuko;

		/// <summary>
		/// 実測樹高を取得もしくは設定する。
		/// </summary>
		public float MeasuredJyuko
		{
			get { return measuredJyuko; }
			set { measuredJyuko = value; }
		}

		/// <summary>
		/// 補正樹高
		/// </summary>
		private float hoseiJyuko;

		/// <summary>
		/// 補正樹高を取得もしくは設定する。
		/// </summary>
		public float HoseiJyuko
		{
			get { return hoseiJyuko; }
			set { hoseiJyuko = value; }
		}

		/// <summary>
		/// 実測値を参照
		/// </summary>
		private bool enableJisokuValue;

		/// <summary>
		/// 実測値を参照を取得もしくは設定する。
		/// </summary>
		public bool EnableJisokuValue
		{
			get { return enableJisokuValue; }
			set { enableJisokuValue = value; }
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// Ryubokuクラスの新しいインスタンスを初期化する
		/// </summary>
		public Ryuboku() { }

		/// <summary>
		/// Ryubokuクラスの新しいインスタンスを初期化する
		/// </summary>
		/// <param name="posX">X座標を示す値</param>
		/// <param name="posY">Y座標を示す値</param>
		/// <param name="chokei">長径を示す値</param>
		/// <param name="jyuko">樹高を示す値</param>
		public Ryuboku(float posX, float posY, float chokei, float jyuko)
			: this(posX, posY, chokei)
		{
			// Chained to the three-argument constructor, so the position and chokei are set before
			// jyuko.
			this.jyuko = jyuko;
		}

		#endregion

		#region メソッド

		/// <summary>
		/// 本数の選択状態を判定する。
		/// </summary>
		/// <returns>true：選択中、またはfalse：未選択</returns>
		public bool IsSelected()
		{
            // Masks a single bit, so other flags that are set do not change the result. The other
            // Is* tests work the same way.
            return ((statusFlag &
                (uint)Ryuboku.Flag.SELECTED) == (uint)Ryuboku.Flag.SELECTED);
		}

		/// <summary>
		/// 本数の選択中状態を判定する。
		/// </summary>
		/// <returns>true：選択中、またはfalse：未選択</returns>
		public bool IsSelecting()
		{
            return ((statusFlag &
                (uint)Ryuboku.Flag.SELECTING) == (uint)Ryuboku.Flag.SELECTING);
		}

		/// <summary>
		/// 本数の完了状態を判定する。
		/// </summary>
		/// <returns>true：完了印、またはfalse：未完</returns>
		public bool IsKanbatu()
		{
            return ((statusFlag &
                (uint)Ryuboku.Flag.KANBATU) == (uint)Ryuboku.Flag.KANBATU);
		}

		/// <summary>
		/// 本数の状態がハイライト状態か判定する。
		/// </summary>
		/// <returns>true：ハイライト、またはfalse：非ハイライト</returns>
		public bool IsHIlight()
		{
            return ((statusFlag &
                (uint)Ryuboku.Flag.HILIGHT) == (uint)Ryuboku.Flag.HILIGHT);
		}

		/// <summary>
		/// 本数の削除状態かどうかを判定する。
		/// </summary>
		/// <returns>true：削除印、またはfalse：非削除</returns>
		public bool IsDeleted()
		{
            return ((statusFlag &
                (uint)Ryuboku.Flag.DELETE) == (uint)Ryuboku.Flag.DELETE);
		}

		/// <summary>
		/// 保留状態かどうかを判定する。
		/// </summary>
		/// <returns>true：保留、またはfalse：非保留</returns>
		public bool IsPending()
		{
            return ((statusFlag &
                (uint)Ryuboku.Flag.PENDING) == (uint)Ryuboku.Flag.PENDING);
		}

		/// <summary>
		/// 境界状態かどうかを判定する。
		/// </summary>
		/// <returns>true：境界、またはfalse：非境界</returns>
		public bool IsKyokai()
		{
            return ((statusFlag &
                (uint)Ryuboku.Flag.KYOKAI) == (uint)Ryuboku.Flag.KYOKAI);
		}

		/// <summary>
		/// DBH絞り込み対象外かどうかを判定する。
		/// </summary>
		/// <returns>true：DBH絞込み対象外、またはfalse：非対象外</returns>
		public bool IsFilterDBH()
		{
            return ((statusFlag &
                (uint)Ryuboku.Flag.FILTER_DBH) == (uint)Ryuboku.Flag.FILTER_DBH);
		}

		/// <summary>
		/// height絞り込み対象外かどうかを判定する。
		/// </summary>
		/// <returns>true：height絞込み対象外、またはfalse：非対象外</returns>
		public bool IsFilterHeight()
		{
            return ((statusFlag &
                (uint)Ryuboku.Flag.FILTER_HEIGHT) == (uint)Ryuboku.Flag.FILTER_HEIGHT);
		}

		/// <summary>
		/// 矢高絞り込み対象外かどうかを判定する。
		/// </summary>
		/// <returns>true：矢高絞込み対象外、またはfalse：非対象外</returns>
		public bool IsFilterYadaka()
		{
            return ((statusFlag &
                (uint)Ryuboku.Flag.FILTER_YADAKA) == (uint)Ryuboku.Flag.FILTER_YADAKA);
		}

		/// <summary>
		/// 絞り込み対象かどうかを判定する
		/// </summary>
		/// <returns>true：絞り込み除外対象 false：絞込み対象</returns>
		public bool IsFilter()
		{
			// 削除・保留対象を除く
			if (this.IsDeleted() || this.IsPending())
			{
				// The order matters: deleted or pending trees are always excluded, even when KASO
				// is also set.
				return true;
			}

			// KASO状態の場合は絞込み対象とする
			if (this.IsKaso())
			{
				// A KASO tree skips the DBH, height and yadaka filter bits, so it stays in the
				// result whatever those bits are.
				return false;
			}

			// DBH、樹高、矢高の３種で絞込み判定を行う
			return (this.IsFilterDBH() || this.IsFilterHeight() || this.IsFilterYadaka());
		}

		/// <summary>
		/// 反射鏡かどうか判定する。
		/// </summary>
		/// <returns>true：反射鏡、またはfalse：非反射鏡</returns>
		public bool IsReflector()
		{
            return ((statusFlag &
                (uint)Ryuboku.Flag.REFLECTOR) == (uint)Ryuboku.Flag.REFLECTOR);
		}

		/// <summary>
		/// 手動追加かどうか判定する。
		/// </summary>
		/// <returns>true：手動追加、またはfalse：手動追加以外</returns>
		public bool IsAdded()
		{
            return ((statusFlag &
                (uint)Ryuboku.Flag.ADDED) == (uint)Ryuboku.Flag.ADDED);
		}

		/// <summary>
		/// 摘まんでいるかどうか判定する。
		/// </summary>
		/// <returns>true：摘まんでいる、またはfalse：摘まんでいない</returns>
		public bool IsMoving()
		{
            return ((statusFlag &
                (uint)Ryuboku.Flag.MOVING) == (uint)Ryuboku.Flag.MOVING);
		}

		/// <summary>
		/// HIATU状態かどうかを判断する
		/// </summary>
		/// <returns></returns>
		public bool IsHiatu()
		{
			return ((statusFlag &
				(uint)Ryuboku.Flag.HIATU) == (uint)Ryuboku.Flag.HIATU);
		}

		/// <summary>
		/// JOSO状態かどうかを判断する
		/// </summary>
		/// <returns></returns>
		public bool IsJoso()
		{
			return ((statusFlag &
				(uint)Ryuboku.Flag.JOSO) == (uint)Ryuboku.Flag.JOSO);
		}

		/// <summary>
		/// KASO状態かどうかを判断する
		/// </summary>
		/// <returns></returns>
		public bool IsKaso()
		{
			return ((statusFlag &
				(uint)Ryuboku.Flag.KASO) == (uint)Ryuboku.Flag.KASO);
		}

		/// <summary>
		/// リレース本数情報の状態を設定する。
		/// </summary>
		/// <param name="flagType">設定する状態の種類</param>
		/// <param name="isState">指定するフラグの状態(true：ON、またはfalse：OFF)</param>
		public void SetStatusFlag(Ryuboku.Flag flagType, bool isState)
		{
			// Only the bits in flagType change. Passing combined flags turns all of them on or off
			// together.
			if (isState)
			{
				// ONにする
				this.statusFlag |= (uint)flagType;
			}
			else
			{
				// OFFにする
				this.statusFlag &= ~((uint)flagType);
			}
			return;

		}

		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorChokei()
		{
			// Truncates rather than rounds: 12.37 with 1 digit gives 12.3.
			return Floor(chokei, this.chokeiDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorChokeiString()
		{
			float wk = this.GetFloorChokei();
			// The "f" format pads to a fixed number of decimals, so 12 becomes "12.0". The decimal
			// separator follows the current culture.
			return wk.ToString("f" + this.chokeiDigit);
		}

		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorJyuko()
		{
			return Floor(jyuko, this.jyukoDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorJyukoString()
		{
			float wk = this.GetFloorJyuko();
			return wk.ToString("f" + this.jyukoDigit);
		}

		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorEdashitako()
		{
			return Floor(edashitako, this.edashitakoDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorEdashitakoString()
		{
			float wk = this.GetFloorEdashitako();
			return wk.ToString("f" + this.edashitakoDigit);
		}

		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorMeasuredChokei()
		{
			// The measured and simple DBH values below use chokeiDigit as well, so they truncate
			// exactly like Chokei.
			return Floor(measuredChokei, this.chokeiDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorMeasuredChokeiString()
		{
			float wk = this.GetFloorMeasuredChokei();
			return wk.ToString("f" + this.chokeiDigit);
		}

		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorRinjyakuCho()
		{
			return Floor(rinjyakuCho, this.chokeiDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorRinjyakuChoString()
		{
			float wk = this.GetFloorRinjyakuCho();
			return wk.ToString("f" + this.chokeiDigit);
		}

		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorRinjyakuTan()
		{
			return Floor(rinjyakuTan, this.chokeiDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorRinjyakuTanString()
		{
			float wk = this.GetFloorRinjyakuTan();
			return wk.ToString("f" + this.chokeiDigit);
		}

		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorZaiseki()
		{
			return Floor(zaiseki, this.zaisekiDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorZaisekiString()
		{
			float wk = this.GetFloorZaiseki();
			return wk.ToString("f" + this.zaisekiDigit);
		}

		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorKatuyakuZaiseki()
		{
			return Floor(katuyakuZaiseki, this.zaisekiDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorKatuyakuZaisekiString()
		{
			float wk = this.GetFloorKatuyakuZaiseki();
			return wk.ToString("f" + this.zaisekiDigit);
		}

		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorYadaka()
		{
			return Floor(yadaka, this.yadakaDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorYadakaString()
		{
			float wk = this.GetFloorYadaka();
			return wk.ToString("f" + this.yadakaDigit);
		}

		/// <summary>
		/// 括約長径の丸め指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public int GetKatuyakuChokei(KatuyakuType katuyakuType)
		{
			// The diameter is truncated to chokeiDigit before it is put into a class, so 13.99
			// counts as 13.9 and then as 13.
			return CalcKatuyakuChokei(this.GetFloorChokei(), katuyakuType);
		}

		/// <summary>
		/// 括約長径を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetKatuyakuChokeiString(KatuyakuType katuyakuType)
		{
			int wk = this.GetKatuyakuChokei(katuyakuType);
			return wk.ToString("d");
		}

        public enum KatuyakuType
        {
            Katuyaku = 0,
            KatuyakuKirisute = 1,
            KatuyakuKirisute14 = 2
        }

        /// <summary>
		/// 括約長径の丸め指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public static int CalcKatuyakuChokei(float chokei, KatuyakuType katuyakuType)
        {
            // Returns 0 for a KatuyakuType value that is not listed.
            int ret = 0;
            switch (katuyakuType)
            {
                case KatuyakuType.Katuyaku:
                    // Rounds odd whole centimetres up to the next even class. 13.8 becomes 13 and
                    // then 14; 14.5 becomes 14. For negatives the C# remainder is negative, so -3
                    // gives -4.
                    ret = (int)chokei + (int)chokei % 2;
                    break;
                case KatuyakuType.KatuyakuKirisute:
                    // Drops odd whole centimetres down to the even class below: 13.8 becomes 12,
                    // 15.2 becomes 14.
                    ret = (int)chokei - (int)chokei % 2;
                    break;
                case KatuyakuType.KatuyakuKirisute14:
                    // Up to and including 14 the whole centimetre is kept as it is, odd or even:
                    // 13.9 gives 13, and 14.0 gives 14. Above 14 the value goes down to the even
                    // class: 15.2 gives 14.
                    if (14 < chokei)
                    {
                        ret = (int)chokei - (int)chokei % 2;
                    }
                    else
                    {
                        ret = (int)chokei;
                    }
                    break;
            }

            return ret;
        }


		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorBiomass()
		{
			return Floor(biomass, this.biomassDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorBiomassString()
		{
			float wk = this.GetFloorBiomass();
			return wk.ToString("f" + this.biomassDigit);
		}

		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorKatuyakuBiomass()
		{
			return Floor(katuyakuBiomass, this.biomassDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorKatuyakuBiomassString()
		{
			float wk = this.GetFloorKatuyakuBiomass();
			return wk.ToString("f" + this.biomassDigit);
		}

		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorMeasuredJyuko()
		{
			return Floor(measuredJyuko, this.jyukoDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorMeasuredJyukoString()
		{
			float wk = this.GetFloorMeasuredJyuko();
			return wk.ToString("f" + this.jyukoDigit);
		}

		/// <summary>
		/// 切り捨て指定への対応を行う
		/// </summary>
		/// <returns></returns>
		public float GetFloorHoseiJyuko()
		{
			return Floor(hoseiJyuko, this.jyukoDigit);
		}

		/// <summary>
		/// 切捨て指定した値を文字列で取得する
		/// </summary>
		/// <returns></returns>
		public string GetFloorHoseiJyukoString()
		{
			float wk = this.GetFloorHoseiJyuko();
			return wk.ToString("f" + this.jyukoDigit);
		}

		/// <summary>
		/// 指定された桁で切捨てを行う
		/// </summary>
		/// <param name="value"></param>
		/// <param name="digit"></param>
		/// <returns></returns>
		public static float Floor(float value, int digit)
		{
			// Example: value 1.23456 with 4 digits gives 12345.6, which becomes 12345 and then
			// 1.2345. The int cast truncates toward zero, so -1.25 with 1 digit gives -1.2.
			float wk = (float)Math.Pow(10d, digit);
			// value times wk must fit in an int; a float cannot hold every decimal exactly, so a
			// stored 0.3 may floor to 0.29999 at some digit counts.
			return (int)(value * wk) / wk;
		}

		#endregion

	}
}
