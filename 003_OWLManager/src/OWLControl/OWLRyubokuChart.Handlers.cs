using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// Compiling placeholders for the context-menu handlers of OWLRyubokuChart.cs:209–252, whose
    /// jobs are issue 8 (OWLRyubokuChart.Menus.cs, helper "menus"); drop this file when that one
    /// joins the build.
    /// </summary>
    public partial class OWLRyubokuChart
    {
        private void ChosaContextMenuStrip_Opening(ToolStripMenuItem kokeisuItem, ToolStripMenuItem kizyuntenItem, ToolStripMenuItem measureItem, CancelEventArgs e) { }
        private void subMenuWalkThroughDeploy_Click(object sender, EventArgs e) { this.OutputWalkthrough(true); }
        private void CSVOutputFunctionListOnClick(object sender, EventArgs e) { }
        private void mi_PrintOutput_Click(object sender, EventArgs e) { }
        private void mi_DataOutput_Click(object sender, EventArgs e) { }
        private void mi_DisplayLength_Click(object sender, EventArgs e) { }
        private void mi_DisplayDiameter_Click(object sender, EventArgs e) { }
        private void mi_DisplayTree_Click(object sender, EventArgs e) { }
        private void mi_DisplayLengthColumn_Click(object sender, EventArgs e) { }
        private void mi_DisplayDiameterColumn_Click(object sender, EventArgs e) { }
        private void subMenuKokeisuMenu_Open(object sender, EventArgs e) { }
        private void mi_PermitNotEditKizyunten_Click(object sender, EventArgs e) { }
        private void mi_PermitNotEditMenu_Click(object sender, EventArgs e) { }
        private void subMenuShowChokeiHistogram_Click(object sender, EventArgs e) { }
        private void ShowMeasureChosaDataMenuOnClick(object sender, EventArgs e) { }
    }
}
