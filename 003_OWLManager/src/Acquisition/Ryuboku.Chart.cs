using System.Xml.Serialization;

namespace OWLManager.Acquisition
{
    /// <summary>
    /// Members the survey chart uses (OWLRyubokuChart.cs row style, OWLRyubokuChart.Recalculation.cs shape
    /// ratio) under the tree's existing flags and digits.
    /// </summary>
    public partial class Ryuboku
    {
        /// <summary>形状比 (height / diameter) of the entered diameter.</summary>
        public double ShapeRatio { get; set; }

        /// <summary>形状比 of the usable (katuyaku) diameter.</summary>
        public double KatuyakuShapeRatio { get; set; }

        public string GetFloorShapeRatioString() => Floor((float)this.ShapeRatio, 1).ToString();

        public string GetFloorKatuyakuShapeRatioString() => Floor((float)this.KatuyakuShapeRatio, 1).ToString();

        // Row style of the chart: red text = deleted, blue = made from a stake, gray = pending,
        // shaded background = thinning (kanbatu) done.
        [XmlIgnore] public bool IsHoribetsu => this.IsDeleted();
        [XmlIgnore] public bool IsRyubokuKui => (this.StatusFlag & (uint)Flag.KUI) != 0;
        [XmlIgnore] public bool IsAutoLevel => this.IsPending();
        [XmlIgnore] public bool IsVerify => this.IsKanbatu();
    }
}
