/*
 * Holds the values a tree property dialog shows and returns: diameters, heights, a field-note
 * number, status flags, species and status indices, a comment and whether to convert the tree to a
 * Kui. Every member is a plain field behind a get/set property with no validation, so any value is
 * kept as given, including negative sizes or out-of-range indices.
 */
namespace OWLManager.OWLControl
{
    /// <summary>
    /// ダイアログ出力項目コンテナ。
    /// </summary>
    public class RyubokuPropertyContainer
    {
        // 直径
        private float chokei;
        /// <summary>
        /// Kept separate from JisokuChokei; nothing here copies one into the other, and both start
        /// at 0.
        /// </summary>
        public float Chokei
        {
            get
            {
                return this.chokei;
            }

            set
            {
                this.chokei = value;
            }
        }

        // 実測直径
        private float jisokuChokei;
        public float JisokuChokei
        {
            get
            {
                return this.jisokuChokei;
            }

            set
            {
                this.jisokuChokei = value;
            }
        }

        /// <summary>
        /// RinjyakuCho and RinjyakuTan are plain float slots starting at 0, with no relation
        /// enforced between them or to the other sizes.
        /// </summary>
        private float rinjyakuCho;
        public float RinjyakuCho
        {
            get
            {
                return this.rinjyakuCho;
            }

            set
            {
                this.rinjyakuCho = value;
            }
        }

        private float rinjyakuTan;
        public float RinjyakuTan
        {
            get
            {
                return this.rinjyakuTan;
            }

            set
            {
                this.rinjyakuTan = value;
            }
        }

        /// <summary>
        /// 野帳立木番号
        /// </summary>
        private int yachoRYubokuNo = -1;
        /// <summary>
        /// 野帳立木番号取得・設定プロパティ
        /// </summary>
        public int YachoRYubokuNo
        {
            // Starts at -1 rather than 0, so a container that never had a number set can be told
            // apart from one holding number 0.
            get { return this.yachoRYubokuNo; }
            set { this.yachoRYubokuNo = value; }
        }

        // 樹高
        private float jyuko;
        /// <summary>
        /// Jyuko and Yadaka both start at 0 and are independent of each other.
        /// </summary>
        public float Jyuko
        {
            get
            {
                return this.jyuko;
            }

            set
            {
                this.jyuko = value;
            }
        }

        // 矢高
        private float yadaka;
        public float Yadaka
        {
            get
            {
                return this.yadaka;
            }

            set
            {
                this.yadaka = value;
            }
        }

        // 間伐
        private bool isKanbatu;
        /// <summary>
        /// IsKanbatu, IsPending, IsKyokai and IsDelete are independent booleans that start false,
        /// and nothing here stops several of them being true at once.
        /// </summary>
        public bool IsKanbatu
        {
            get
            {
                return this.isKanbatu;
            }

            set
            {
                this.isKanbatu = value;
            }
        }

        // 保留
        private bool isPending;
        public bool IsPending
        {
            get
            {
                return this.isPending;
            }

            set
            {
                this.isPending = value;
            }
        }

        // 境界
        private bool isKyokai;
        public bool IsKyokai
        {
            get
            {
                return this.isKyokai;
            }

            set
            {
                this.isKyokai = value;
            }
        }

        // 削除
        private bool isDelete;
        public bool IsDelete
        {
            get
            {
                return this.isDelete;
            }

            set
            {
                this.isDelete = value;
            }
        }

        // 樹種インデックス
        private int jyushuIndex;
        /// <summary>
        /// JyushuIndex and StatusIndex both start at 0, which is also a valid index. Unlike
        /// YachoRYubokuNo, an unset value therefore cannot be told apart from an explicit 0.
        /// </summary>
        public int JyushuIndex
        {
            get
            {
                return this.jyushuIndex;
            }

            set
            {
                this.jyushuIndex = value;
            }
        }

        // ステータスインデックス
        private int statusIndex;
        public int StatusIndex
        {
            get
            {
                return this.statusIndex;
            }

            set
            {
                this.statusIndex = value;
            }
        }

        // コメント
        private string comment = string.Empty;
        /// <summary>
        /// Starts as an empty string, so reads never return null unless a caller assigns null.
        /// </summary>
        public string Comment
        {
            get
            {
                return this.comment;
            }

            set
            {
                this.comment = value;
            }
        }

        // 立木を杭に変換するか
        private bool convertRyubokuToKui;
        /// <summary>
        /// False unless set; this class only stores the choice.
        /// </summary>
        public bool ConvertRyubokuToKui
        {
            get
            {
                return this.convertRyubokuToKui;
            }

            set
            {
                this.convertRyubokuToKui = value;
            }
        }
    }
}
