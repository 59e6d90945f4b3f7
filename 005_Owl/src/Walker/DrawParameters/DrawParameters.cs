using System.Xml.Serialization;

namespace Owl.Walker.DrawParameters
{
    /// <summary>
    /// 樹林情報表示に関するバンドプロパティクラスです。
    /// </summary>
    public class TreeInfoBandProperty
    {
        /// <summary>
        /// 使用有無フラグを取得・設定します。
        /// </summary>
        [XmlElement("UseFlag")]
        public bool UseFlag { get; set; }
        /// <summary>
        /// 背景色を取得・設定します。
        /// </summary>
        [XmlElement("BackgroundColor")]
        public string BackgroundColor { get; set; }
        /// <summary>
        /// 文字色を取得・設定します。
        /// </summary>
        [XmlElement("TextColor")]
        public string TextColor { get; set; }
    }

    /// <summary>
    /// ラインに関するプロパティクラスです。
    /// </summary>
    public class LineProperty
    {
        /// <summary>
        /// 線色を取得・設定します。
        /// </summary>
        [XmlElement("LineColor")]
        public string LineColor { get; set; }
        /// <summary>
        /// 線の太さを取得・設定します。
        /// </summary>
        [XmlElement("LineWidth")]
        public float LineWidth { get; set; }
        /// <summary>
        /// 線種の変更を行うかどうかのフラグを取得・設定します。
        /// </summary>
        [XmlElement("ChangeLineTypeFlag")]
        public bool ChangeLineTypeFlag { get; set; }
        /// <summary>
        /// 線種のピッチを取得・設定します。
        /// </summary>
        [XmlElement("StippleFactor")]
        public int StippleFactor { get; set; }
        /// <summary>
        /// 線種のパターンを取得・設定します。
        /// </summary>
        [XmlElement("StipplePattern")]
        public string StipplePattern { get; set; }
    }

    /// <summary>
    /// 歩行者視点の描画パラメータクラスです。
    /// </summary>
    [XmlRoot("Parameters")]
    public class DrawParameters
    {
        /// <summary>
        /// ソフトのバージョンを取得・設定します。
        /// </summary>
        [XmlElement("SoftwareVersion")]
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// 背景色を取得・設定します。
        /// </summary>
        [XmlElement("BackgroundColor")]
        public string BackgroundColor { get; set; }

        /// <summary>
        /// 点群データを表示するまでに画面を何等分に分けるかを取得・設定します。
        /// </summary>
        [XmlElement("PCD_DivisionNumber")]
        public int PCD_DivisionNumber { get; set; }

        /// <summary>
        /// 調査範囲描画プロパティを取得・設定します。
        /// </summary>
        [XmlElement("ChosaAreaLineProperty")]
        public LineProperty ChosaAreaLineProperty { get; set; }

        /// <summary>
        /// 地盤描画プロパティを取得・設定します。
        /// </summary>
        [XmlElement("GroundLineProperty")]
        public LineProperty GroundLineProperty { get; set; }

        /// <summary>
        /// 等高線描画プロパティを取得・設定します。
        /// </summary>
        [XmlElement("ContourLineProperty")]
        public LineProperty ContourLineProperty { get; set; }

        /// <summary>
        /// 等高線細かすぎ抑制距離[cm]を取得・設定します。
        /// </summary>
        [XmlElement("ContourIgnoredLength")]
        public float ContourIgnoredLength { get; set; }

        /// <summary>
        /// 中心点線の太さを取得・設定します。
        /// </summary>
        [XmlElement("HosoriLineLineWidth")]
        public float HosoriLineLineWidth { get; set; }

        /// <summary>
        /// 判定円線の太さを取得・設定します。
        /// </summary>
        [XmlElement("HosoriCircleLineWidth")]
        public float HosoriCircleLineWidth { get; set; }

        /// <summary>
        /// 樹林情報（存在）帯プロパティを取得・設定します。
        /// </summary>
        [XmlElement("TreeNumberExistBandProperty")]
        public TreeInfoBandProperty TreeNumberExistBandProperty { get; set;}
    }
}
