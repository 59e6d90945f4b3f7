using System.Windows.Forms;
using OWLManager.OWLControl;
using OWLManager.TreeNodeItem;

namespace OWLManager
{
    public partial class MainForm
    {
        /// <summary>A survey's tab holds its chart; a middle click on the tab saves and closes it (OWLRyubokuChart.Remove).</summary>
        private void OpenChosaChart(TabPage tabPage, OWLChosaNode chosaNode)
        {
            OWLRyubokuChart chart = new OWLRyubokuChart(tabPage, chosaNode);
            tabPage.Controls.Add(chart);
        }

        private void ChosaTab_MouseUp(object sender, MouseEventArgs e)
        {
            for (int i = 0; e.Button == MouseButtons.Middle && i < this.tabControl.TabCount; i++)
            {
                if (this.tabControl.GetTabRect(i).Contains(e.Location) && this.tabControl.TabPages[i].Controls.Count > 0
                    && this.tabControl.TabPages[i].Controls[0] is OWLRyubokuChart chart)
                {
                    chart.Save();
                    chart.Remove(true);
                    return;
                }
            }
        }
    }
}
