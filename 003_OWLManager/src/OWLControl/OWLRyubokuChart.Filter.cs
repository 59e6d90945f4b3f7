using System;
using System.Linq;
using System.Windows.Forms;
using OWLManager.Acquisition;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// The range filter (one job that the parts call FilterRyuboku, ResizeGraphSlots, updateRange
    /// and setValueChanges; the body follows OWLRyubokuChart.MapAndRanges.cs:271 setValueChanges, which is out
    /// of the build): rangeBar2 = height (ChameCheckBox), rangeBar1 = diameter (ExclusionCheckBox),
    /// rangeBar3 = camber/yadaka (NotChokeiCheckBox). A tree outside an enabled range gets its
    /// FILTER_* flag, its row is hidden and the map redrawn.
    /// </summary>
    public partial class OWLRyubokuChart
    {
        private void SetupRangeBars()
        {
            SetupRangeBar(this.rangeBar1, r => r.Chokei);
            SetupRangeBar(this.rangeBar2, r => r.Jyuko);
            SetupRangeBar(this.rangeBar3, r => r.Yadaka);
            this.FilterRyuboku();
        }

        private void SetupRangeBar(RangeBar rangeBar, Func<Ryuboku, float> value)
        {
            int max = this.m_ChosaData.RyubokuList.Count == 0 ? 1 : (int)Math.Ceiling(this.m_ChosaData.RyubokuList.Max(value)) + 1;
            // the first display chooses the full range; later displays keep the chosen range and widen the limits to the data
            rangeBar.Minimum = 0;
            if (this.m_IsInitializing)
            {
                rangeBar.Maximum = max;
                rangeBar.MinValue = 0;
                rangeBar.MaxValue = max;
            }
            else
            {
                rangeBar.Maximum = Math.Max(rangeBar.Maximum, max);
            }
            rangeBar.Refresh();
        }

        private void RangeBar_ValueChanged(object sender, EventArgs e)
        {
            this.FilterRyuboku();
        }

        /// <summary>Sets the trees' filter flags from the three ranges, hides filtered rows and redraws.</summary>
        public void FilterRyuboku()
        {
            if (this.m_ChosaData == null)
            {
                return;
            }
            foreach (Ryuboku ryuboku in this.m_ChosaData.RyubokuList)
            {
                ryuboku.SetStatusFlag(Ryuboku.Flag.FILTER_HEIGHT,
                    this.ChameCheckBox.Checked && (ryuboku.Jyuko < this.rangeBar2.MinValue || ryuboku.Jyuko > this.rangeBar2.MaxValue));
                ryuboku.SetStatusFlag(Ryuboku.Flag.FILTER_DBH,
                    this.ExclusionCheckBox.Checked && (ryuboku.Chokei < this.rangeBar1.MinValue || ryuboku.Chokei > this.rangeBar1.MaxValue));
                ryuboku.SetStatusFlag(Ryuboku.Flag.FILTER_YADAKA,
                    this.NotChokeiCheckBox.Checked && (ryuboku.Yadaka < this.rangeBar3.MinValue || ryuboku.Yadaka > this.rangeBar3.MaxValue));
            }
            this.dataGridView.CurrentCell = null;
            foreach (DataGridViewRow row in this.dataGridView.Rows)
            {
                Ryuboku ryuboku = (Ryuboku)row.Tag;
                row.Visible = !(ryuboku.IsFilterDBH() || ryuboku.IsFilterHeight() || ryuboku.IsFilterYadaka());
            }
            this.RyubokuPlot.Invalidate();
        }
    }
}
