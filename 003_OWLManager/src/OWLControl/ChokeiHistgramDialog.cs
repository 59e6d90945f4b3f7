using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OWLManager.Acquisition;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 胸高直径ヒストグラム: number of trees per DBH class (cm) of one survey, drawn as columns.
    /// Deleted trees are not counted; with the 2 cm rounding the class is the tree's rounded (括約)
    /// diameter.
    /// </summary>
    public class ChokeiHistgramDialog : Form
    {
        /// <summary>DBH class (cm) → number of trees.</summary>
        public SortedDictionary<int, int> Histgram { get; } = new SortedDictionary<int, int>();

        public ChokeiHistgramDialog()
        {
            this.ClientSize = new Size(480, 320);
            this.ShowIcon = false;
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.BackColor = Color.White;
            this.Text = "胸高直径ヒストグラム";
        }

        public void SetChosaData(ChosaData chosaData, bool isKatuyaku)
        {
            Ryuboku.KatuyakuType type = (Ryuboku.KatuyakuType)chosaData.KatuyakuType;
            this.Histgram.Clear();
            foreach (Ryuboku ryuboku in chosaData.RyubokuList.Where(r => !r.IsDeleted()))
            {
                int chokei = isKatuyaku ? ryuboku.GetKatuyakuChokei(type) : (int)ryuboku.GetFloorChokei();
                int count;
                this.Histgram.TryGetValue(chokei, out count);
                this.Histgram[chokei] = count + 1;
            }
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.Histgram.Count == 0)
                return;
            Rectangle area = new Rectangle(40, 20, this.ClientSize.Width - 60, this.ClientSize.Height - 60);
            int first = this.Histgram.Keys.First(), last = this.Histgram.Keys.Last();
            int max = this.Histgram.Values.Max();
            float width = (float)area.Width / (last - first + 1);
            e.Graphics.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            e.Graphics.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            e.Graphics.DrawString(max.ToString(), this.Font, Brushes.Black, 4, area.Top);
            foreach (KeyValuePair<int, int> pair in this.Histgram)
            {
                float height = (float)area.Height * pair.Value / max;
                float x = area.Left + (pair.Key - first) * width;
                e.Graphics.FillRectangle(Brushes.SteelBlue, x + 1, area.Bottom - height, width - 2, height);
                e.Graphics.DrawString(pair.Key.ToString(), this.Font, Brushes.Black, x, area.Bottom + 4);
            }
            e.Graphics.DrawString("DBH (cm)", this.Font, Brushes.Black, area.Right - 50, area.Bottom + 20);
        }
    }
}
