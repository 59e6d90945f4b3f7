using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using OWLManager.Acquisition;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 胸高直径ヒストグラム: number of trees per DBH class (cm) of one survey. Deleted trees are not
    /// counted; with the 2 cm rounding the class is the tree's rounded (括約) diameter.
    /// </summary>
    public class ChokeiHistgramDialog : Form
    {
        private Chart chart;

        public ChokeiHistgramDialog()
        {
            this.chart = new Chart();
            this.chart.Dock = DockStyle.Fill;
            ChartArea area = new ChartArea("Main");
            area.AxisX.Title = "DBH (cm)";
            area.AxisX.Interval = 2;
            area.AxisY.Title = "本数";
            this.chart.ChartAreas.Add(area);
            this.Controls.Add(this.chart);
            this.ClientSize = new Size(480, 320);
            this.ShowIcon = false;
            this.Text = "胸高直径ヒストグラム";
        }

        /// <summary>The series shown: DBH class → number of trees.</summary>
        public Series Histgram
        {
            get { return this.chart.Series.Count > 0 ? this.chart.Series[0] : null; }
        }

        public void SetChosaData(ChosaData chosaData, bool isKatuyaku)
        {
            Ryuboku.KatuyakuType type = (Ryuboku.KatuyakuType)chosaData.Katuyaku;
            var classes = chosaData.RyubokuList
                .Where(r => !r.IsDeleted())
                .GroupBy(r => isKatuyaku ? r.GetKatuyakuChokei(type) : (int)r.GetFloorChokei())
                .OrderBy(g => g.Key);
            Series series = new Series("DBH");
            series.ChartType = SeriesChartType.Column;
            foreach (var group in classes)
            {
                series.Points.AddXY(group.Key, group.Count());
            }
            this.chart.Series.Clear();
            this.chart.Series.Add(series);
        }
    }
}
