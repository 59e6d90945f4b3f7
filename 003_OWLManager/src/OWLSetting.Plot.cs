using System.Drawing;
using System.Xml.Serialization;

namespace OWLManager
{
    /// <summary>
    /// Colours, sizes and switches of the tree map (OWLRyubokuPlot). The colours are not saved: XmlSerializer
    /// cannot write Color values.
    /// </summary>
    public partial class OWLSetting
    {
        [XmlIgnore] public Color LinerE { get; set; } = Color.Blue;
        [XmlIgnore] public Color RyubokuColor { get; set; } = Color.ForestGreen;
        [XmlIgnore] public Color RyubokuJuyoColor { get; set; } = Color.OrangeRed;
        [XmlIgnore] public Color RyubokuSimpleColor { get; set; } = Color.Gold;
        [XmlIgnore] public Color RyubokuEdgeColor { get; set; } = Color.DimGray;
        [XmlIgnore] public Color ColorPlotMark { get; set; } = Color.Navy;
        [XmlIgnore] public Color SuidouColor { get; set; } = Color.SteelBlue;
        [XmlIgnore] public Color DamColor { get; set; } = Color.SlateBlue;
        [XmlIgnore] public Color Shapefile { get; set; } = Color.DarkOrange;
        [XmlIgnore] public Color NoHit { get; set; } = Color.Gray;
        [XmlIgnore] public Color KuiColor { get; set; } = Color.Red;
        [XmlIgnore] public Color KosonColor { get; set; } = Color.SaddleBrown;
        [XmlIgnore] public Color ByochuColor { get; set; } = Color.Purple;
        [XmlIgnore] public Color KinubariColor { get; set; } = Color.DeepSkyBlue;
        [XmlIgnore] public Color KinubariMarkColor { get; set; } = Color.Black;
        [XmlIgnore] public Color FumeiColor { get; set; } = Color.LightGray;
        [XmlIgnore] public Color CorrectionLineColor { get; set; } = Color.Magenta;
        [XmlIgnore] public Color ColorRyubokuJissoku { get; set; } = Color.DarkGreen;
        [XmlIgnore] public Color ColorRyubokuEstimated { get; set; } = Color.OliveDrab;
        [XmlIgnore] public Color ColorRyubokuKoson { get; set; } = Color.SaddleBrown;
        [XmlIgnore] public Color ColorRyubokuVermin { get; set; } = Color.Purple;
        public float GraphLineWidth { get; set; } = 4f;
        public float TextSizeMarkerDataNumber { get; set; } = 8f;
        public float RyubokuSize { get; set; } = 10f;
        public float KuiSize { get; set; } = 10f;
        public float FontSize { get; set; } = 8f;
        public bool IsShadow { get; set; } = true;
        public bool IsDispPlotMark { get; set; } = true;
    }
}
