/*
 * Holds the line-drawing settings as one object that XmlSerializer can read and write. The class
 * maps to a root element named Parameters, and each public property maps to an element of the same
 * name. Every property is a plain get/set over its backing field with no checks, so values stay
 * exactly as LineParamXML.setInitialParameters or the serialized data supplies them.
 */
using System.Xml.Serialization;

namespace Owl.Walker.DrawParameters
{
    /// <summary>等高線分割指示線イメージの設定値=SingleDrawPropertiesの値</summary>
    [XmlRoot("Parameters")]
    public class LineParameters
    {
        /// <summary>調査範囲線のイメージ</summary>
        private LineProperty _ChosaAreaLineProperty;
        /// <summary>
        /// Changing an element name here changes the XML shape, so data written under the old name
        /// would no longer be read into this property.
        /// </summary>
        [XmlElement("ChosaAreaLineProperty")]
        public LineProperty ChosaAreaLineProperty
        {
            get { return _ChosaAreaLineProperty; }
            set { _ChosaAreaLineProperty = value; }
        }

        /// <summary>標準断面設計図の地盤高のイメージ</summary>
        private LineProperty _GroundLineProperty;
        [XmlElement("GroundLineProperty")]
        public LineProperty GroundLineProperty
        {
            get { return _GroundLineProperty; }
            set { _GroundLineProperty = value; }
        }

        /// <summary>等高線投影図の等高線分割指示線のイメージ</summary>
        private LineProperty _ContourLineProperty;
        [XmlElement("ContourLineProperty")]
        public LineProperty ContourLineProperty
        {
            get { return _ContourLineProperty; }
            set { _ContourLineProperty = value; }
        }

        /// <summary>分割線を引かない部分の長さ（単位：cm）＊ダイアログの大きさは等高線版PCDの方で調整</summary>
        private float _ContourIgnoredLength;
        [XmlElement("ContourIgnoredLength")]
        public float ContourIgnoredLength
        {
            get { return _ContourIgnoredLength; }
            set { _ContourIgnoredLength = value; }
        }

        /// <summary>PCD調査対象線の分割数</summary>
        private int _PCD_DivisionNumber;
        /// <summary>
        /// The value must be an integer in the XML, because XmlSerializer fails when reading text
        /// it cannot parse as int.
        /// </summary>
        [XmlElement("PCD_DivisionNumber")]
        public int PCD_DivisionNumber
        {
            get { return _PCD_DivisionNumber; }
            set { _PCD_DivisionNumber = value; }
        }

        /// <summary>断面図ビューの横線の線の太さ</summary>
        private float _HosoriLineLineWidth;
        [XmlElement("HosoriLineLineWidth")]
        public float HosoriLineLineWidth
        {
            get { return _HosoriLineLineWidth; }
            set { _HosoriLineLineWidth = value; }
        }

        /// <summary>計画平面想線（円）の線の太さ</summary>
        private float _HosoriCircleLineWidth;
        [XmlElement("HosoriCircleLineWidth")]
        public float HosoriCircleLineWidth
        {
            get { return _HosoriCircleLineWidth; }
            set { _HosoriCircleLineWidth = value; }
        }

        /// <summary>PCD背景色</summary>
        private string _BackgroundColor;
        /// <summary>
        /// Kept as text rather than as System.Drawing.Color, so the serialized value is whatever
        /// string was assigned, such as the ToString form of a Color.
        /// </summary>
        [XmlElement("BackgroundColor")]
        public string BackgroundColor
        {
            get { return _BackgroundColor; }
            set { _BackgroundColor = value; }
        }
    }
}
