using System;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 立木面積処理中イベント引数クラス。
    /// </summary>
    public class RyubokuFeatureSelectingEventArgs : EventArgs
    {
        /// <summary>
        /// 傾斜
        /// 提案書EV01
        /// </summary>
        double angle;
        /// <summary>
        /// Every value here starts at zero and is set only through its setter; this class computes
        /// none of them.
        /// </summary>
        public double Angle
        {
            get
            {
                return this.angle;
            }

            set
            {
                this.angle = value;
            }
        }

        /// <summary>
        /// 面積
        /// </summary>
        private double area;
        public double Area
        {
            get
            {
                return this.area;
            }

            set
            {
                this.area = value;
            }
        }

        /// <summary>
        /// 立木本数（提案書 EV02、EV03、EV04、FO02、FO03、FO04)
        /// </summary>
        private int ryubokuNum;
        /// <summary>
        /// 立木本数取得・設定プロパティ
        /// </summary>
        public int RyubokuNum
        {
            // Zero until a setter assigns it, so a handler cannot tell an empty selection from an
            // unset value.
            get { return this.ryubokuNum; }
            set { this.ryubokuNum = value; }
        }

        /// <summary>
        /// 立木密度（提案書　EV06、EV07、FO06、FO07）
        /// </summary>
        private double ryubokuMitsudo;
        /// <summary>
        /// 立木密度取得・設定プロパティ
        /// </summary>
        public double RyubokuMitsudo
        {
            get { return this.ryubokuMitsudo; }
            set { this.ryubokuMitsudo = value; }
        }

        /// <summary>
        /// 材積合計（提案書　EV05、FO05)
        /// </summary>
        private double zaisekiSum;
        public double ZaisekiSum
        {
            get { return this.zaisekiSum; }
            set { this.zaisekiSum = value; }
        }

        /// <summary>
        /// 材積ha（提案書　EV08、EV09、EV10、FO08、FO09、FO10）
        /// </summary>
        private double zaisekiHa;
        /// <summary>
        /// Stored independently of ZaisekiSum and Area; nothing here keeps the three consistent.
        /// </summary>
        public double ZaisekiHa
        {
            get { return this.zaisekiHa; }
            set { this.zaisekiHa = value; }
        }

        /// <summary>Perimeter of the selected area.</summary>
        public double Length { get; set; }

        /// <summary>Mean distance between neighbouring selected trees (0 below two trees).</summary>
        public double ReferenceRange { get; set; }

        /// <summary>
        /// 立木面積処理中イベント引数クラスを初期化する。
        /// </summary>
        public RyubokuFeatureSelectingEventArgs()
        {
        }

    }
}
