/*
 * Handles this user control's menu, button and checkbox events and keeps its data grid emb in step
 * with the nodes of ChosaData (ekr). Grid rows are matched to nodes by parsing the integer in
 * column ejo and comparing it with node.Sta. Methods that rewrite many cells switch grid
 * autosizing off first, then restore AllCells and sort. Most checkbox handlers push their state
 * into the plot control elo and copy it onto a ToolStripMenuItem kept in the checkbox's Tag.
 * Changes to the data are recorded through SetChanged(true).
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DotSpatial.Projections;
using OWLManager.Acquisition;
using OWLManager.Utility;
using OWLManager.TreeNodeItem;
using OWLSerialization.Desirialize;
using DotSpatial.Topology.Utilities;
using System.Windows.Forms.DataVisualization.Charting;

namespace OWLManager.OWLControl
{
	public partial class OWLRyubokuChart : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Rebuilds the grid's checked state. The ejp column is checked for each displayed node,
		/// and the grid is then sorted by ejt or ejq. elf is false for the whole rebuild and
		/// becomes true only after sorting and styling finish.
		/// </summary>
		private void InitDataTable() {
			bool isEndFirst = false;
			this.elf = false;
			// Autosizing stays off while cells are written so column widths are not recalculated
			// on every write; AllCells is restored before the sort.
			this.SetDataGridAutoSizeColumnsMode(DataGridViewAutoSizeColumnsMode.None);

			for (Int32 row = 0; row < this.emb.Rows.Count; ++row) {
				this.InitDataGridRow(this.emb.Rows[row]);
				// Every row starts unchecked, so only rows of displayed nodes end up checked.
				this.emb[ejp, row].Value = false;
			}

			Int32 count = this.ekr.CountOfOWLRyubokuNode;
			for (Int32 i = 0; i < count; ++i) {
				var node = this.ekr.OWLRyubokuNodes[i];
				if (node.IsDisplay) {
					DataGridViewRow rn = null;
					// Every row's ejo cell must hold integer text, because Int32.Parse runs on
					// each row the query visits.
					var target = from DataGridViewRow row in this.emb.Rows
								 where Int32.Parse(row.Cells[ejo].Value.ToString()) == node.Sta
								 select row;

					// With no matching row, the node is left unmarked.
					rn = target.FirstOrDefault();
					if (rn != null) {
						rn.Cells[ejp].Value = true;
					}
				}

				// After one match, the lookup is skipped for the remaining nodes. Example: if the
				// first node's ejt is -1 and the second's is 3, the second node sets isEndFirst
				// and the grid sorts by ejt.
				if (!isEndFirst) {
					// The grid row is found through the node number in column ejo. A node with no
					// row is skipped. One value of zero or more is enough to sort by ejt;
					// otherwise the sort uses ejq.
					var endRow = this.emb.Rows.Cast<DataGridViewRow>()
						.FirstOrDefault(r => Int32.Parse(r.Cells[ejo].Value.ToString()) == node.Sta);
					if (endRow != null && Int32.Parse(endRow.Cells[ejt].Value.ToString()) >= 0) {
						isEndFirst = true;
					}
				}
			}

			this.SetDataGridAutoSizeColumnsMode(DataGridViewAutoSizeColumnsMode.AllCells);

			String sortColumnName;
			if (isEndFirst) {
				sortColumnName = ejt;
			} else {
				sortColumnName = ejq;
			}

			// Sorting happens after autosizing is restored, then styles are reapplied to the
			// reordered rows.
			this.emb.Sort(this.emb.Columns[sortColumnName], System.ComponentModel.ListSortDirection.Ascending);
			this.RefreshDataGridStyle();
			this.emb.Invalidate();
			this.elf = true;
		}

		public String GetPhysicalPath()
		{
			return elc.PhysicalPath;
		}

		public void ChangeChosaDataName(String newName) {
			ekr.Name = newName;
		}

		private void btnMenuOpenChosaFloder_Click(Object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("explorer.exe", Const.EXPLORER_OPEN_COMMANDLINE + " * \n" + this.elc.PhysicalPath + " * \n");
		}
		private void btnMenuOpenWalkthrough_Click(Object sender, EventArgs e)
		{
			// Any earlier walkthrough temp file in the control's folder is deleted before
			// OutputWalkthrough(true) is called.
			var walkThroughOpenPath = Path.Combine(this.elc.PhysicalPath, OWLRyubokuChart.WALKTHROUGH_TMP_FILENAME);

			if (File.Exists(walkThroughOpenPath))
			{
				File.Delete(walkThroughOpenPath);
			}

			this.OutputWalkthrough(true);
		}
		private void mnuExportRyubokuStateWalkPNG_Click(Object sender, EventArgs e)
		{
			OWLRyubokuPlot.OutputAllRyubokuStateOneCycle(this.elo);
		}
		private void btnMenuExportRyubokuControlBMP_Click(Object sender, EventArgs e)
		{

			// The export uses fixed default dimensions from CommonConst, not the plot's on-screen
			// size.
			this.elo.SavePic(
				CommonConst.RYUBOKU_EXPORT_CONTROL_BMP_DEFAULT_WIDTH,
				CommonConst.RYUBOKU_EXPORT_CONTROL_BMP_DEFAULT_HEIGHT,
				true
				);

		}
		private void chkShowInfo_CheckedChanged(Object sender, EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			this.elo.InfoVisible = chk.Checked;
			// elw is usable only while the info overlay is visible.
			this.elw.Enabled = chk.Checked;

			var menuItem = chk.Tag as ToolStripMenuItem;
			if (menuItem != null) {
				menuItem.Checked = chk.Checked;
			}
		}
		private void chkShowAttribute_CheckedChanged(Object sender, EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			this.elo.AttributeVisible = chk.Checked;
		}
		private void chkShowCenterLine_CheckedChanged(Object sender, EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			this.elo.VerticalCenterLineNo = chk.Checked;

			var menuItem = chk.Tag as ToolStripMenuItem;
			if (menuItem != null) {
				menuItem.Checked = chk.Checked;
			}
		}
		private void btnMenuSetRyubokuHistgram_Click(Object sender, EventArgs e)
		{
			// A count of zero or less shows a message and opens no dialog.
			var result = this.ekr.GetRyubokuNodeCount(true);
			if (result <= 0)
			{
				MessageBox.Show("There is no data to display.", "Histogram", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			// The previous histogram dialog is closed before a new one is made, so eld always
			// refers to the latest dialog.
			if (this.eld != null)
			{
				this.eld.Close();
			}

			this.eld = new ChokeiHistgramDialog();
			// The dialog gets the data and the current checked state of emd.
			this.eld.SetChosaData(this.ekr, this.emd.Checked);
			this.eld.Text = this.eld.Text + " 仱仦偑默媣旣俹俔俸偟偰偄傑偡" + this.ekq.Text + " 仱仦偺挷嵏僨乕僞傪悊嬈中偱兟偟偡俹俔俸偣傜傟偡";
			this.eld.Show();
		}
		private void mnuFillHistgramMatrix_Click(Object sender, EventArgs e) {
		    // This handler and mnuExportHighByVoxel_Click differ only in the argument they pass: 1
		    // here, -1 there.
		    this.elo.Fill_Histgram_Matrix(1);
		}
		private void mnuExportHighByVoxel_Click(Object sender, EventArgs e) {
		    this.elo.Fill_Histgram_Matrix(-1);
		}
		private void btnMenuSwitchDrawingStyle_Click(Object sender, EventArgs e) {
			// Advances to the next drawing style and then redraws the plot.
			this.elo.DrawingStyle = OWLRyubokuPlot.GetNextDrawingStyle(this.elo.DrawingStyle);
			this.elo.Refresh();
		}

		public Bitmap GetRyubokuProtControlBitmap() {
			// The bitmap matches the control's current size. The caller owns the returned Bitmap
			// and disposes it.
			Bitmap bitmap = new Bitmap(elo.Width, elo.Height);
			this.elo.DrawToBitmap(bitmap, new Rectangle(0, 0, this.elo.Width, this.elo.Height));
			return bitmap;
		}

		public Bitmap GetChosaInfoListViewControlBitmap() {
			Bitmap bitmap = new Bitmap(elr.Width, elr.Height);
			this.elr.DrawToBitmap(bitmap, new Rectangle(0, 0, this.elr.Width, this.elr.Height));
			return bitmap;
		}

		public Bitmap GetRyubokuDataGridViewControlBitmap() {
			Bitmap bitmap = new Bitmap(emb.Width, emb.Height);
			this.emb.DrawToBitmap(bitmap, new Rectangle(0, 0, this.emb.Width, this.emb.Height));
			return bitmap;
		}

		public void CollapseRyubokuListSplitContainer(Boolean isCollapse) {
			this.ema.Panel1Collapsed = isCollapse;
		}
		public void OWLRyubokuPlotRefresh() {
			this.elo.Refresh();
		}
		/// <summary>
		/// Passes both flags straight to the plot's own Refresh overload.
		/// </summary>
		public void OWLRyubokuPlotRefresh(Boolean isLiteDrawRequest, Boolean setDelayRefreshTimer) {
			this.elo.Refresh(isLiteDrawRequest, setDelayRefreshTimer);
		}
		private void chkShowPoints_CheckedChanged(Object sender, EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			chk.BackColor = chk.Checked ? Color.LightSkyBlue : SystemColors.Control;
			this.elo.PointsVisible = ((CheckBox)sender).Checked;
			this.elo.Refresh();

			var menuItem = chk.Tag as ToolStripMenuItem;
			if (menuItem != null) {
				menuItem.Checked = chk.Checked;
			}
		}
		/// <summary>
		/// Switches initial filtering in a fixed order: the data flag, the changed mark, the emq
		/// state, column visibility, refiltering, then the plot. ejq and eka are shown while it is
		/// off; ejr and ekb are shown while it is on.
		/// </summary>
		private void ctxPlot_LinkedWithInitialFilteringChanged(Object sender, System.EventArgs e)
		{
			CheckBox chk = (CheckBox)sender;
			chk.BackColor = chk.Checked ? Color.LightPink : SystemColors.Control;

			this.ChosaData.IsInitialFilteringActive = chk.Checked;
			this.SetChanged(true);

			this.emq.Enabled = chk.Checked;
			this.emq.BackColor = chk.Checked ? Color.LightYellow : SystemColors.Control;

			// Column visibility changes only when the grid has rows.
			if (this.emb.Rows.Count > 0) {
				bool isChecked = chk.Checked;
				this.emb.Columns[ejq].Visible = !isChecked;
				this.emb.Columns[eka].Visible = !isChecked;
				this.emb.Columns[ejr].Visible = isChecked;
				this.emb.Columns[ekb].Visible = isChecked;
			}

			// Refilters using the current minimum and maximum of the three range controls, plus
			// the new filtering state.
			this.FilterRyuboku(
				this.emn.RangeMinimum, this.emn.RangeMaximum,
				this.emm.RangeMinimum, this.emm.RangeMaximum,
				this.emr.RangeMinimum, this.emr.RangeMaximum,
				chk.Checked, true);

			this.elo.InitialFiltering = chk.Checked;
			this.elo.Invalidate();

			var menuItem = chk.Tag as ToolStripMenuItem;
			if (menuItem != null) {
				menuItem.Checked = chk.Checked;
			}
		}

		/// <summary>
		/// AssignYachoRyubokuNo sets each node's Yacho, and the loop then copies it into ejt of the
		/// row with the same node number. The inner loop stops at the first match. Rows with no
		/// matching node keep their old ejt text.
		/// </summary>
		public void SetDataGridYachoRyubokuNo()
		{
			Cursor.Current = Cursors.WaitCursor;
			this.SetDataGridAutoSizeColumnsMode(DataGridViewAutoSizeColumnsMode.None);
			this.AssignYachoRyubokuNo();

			for (Int32 row = 0; row < this.emb.RowCount; ++row)
			{
				var ashiValue = Int32.Parse(this.emb[ejo, row].Value.ToString());
				for (Int32 pos = 0; pos < this.ChosaData.OWLRyubokuNodes.Count; ++pos)
				{
					var node = this.ChosaData.OWLRyubokuNodes[pos];
					if (ashiValue == node.Sta)
					{
						this.emb.Rows[row].Cells[ejt].Value = node.Yacho.ToString();
						break;
					}
				}
			}

			this.SetDataGridAutoSizeColumnsMode(DataGridViewAutoSizeColumnsMode.AllCells);
			// After the copy, the grid is sorted by ejt, emc is checked and the data is marked
			// changed.
			this.emb.Sort(this.emb.Columns[ejt], System.ComponentModel.ListSortDirection.Ascending);
			this.emc.Checked = true;
			this.UpdateYachoRyubokuNoColumn();
			this.SetChanged(true);
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Writes isState into the flag's column for every row whose ejo number equals id, and
		/// records that column name in elg. An unrecognised flag changes nothing, and no row
		/// matching also changes nothing.
		/// </summary>
		public void SetDataGridFlag(Int32 id, Int32 flag, Boolean isState) {

			this.SetDataGridAutoSizeColumnsMode(DataGridViewAutoSizeColumnsMode.None);

			for (Int32 row = 0; row < this.emb.RowCount; ++row)
			{
				var ashiValue = Int32.Parse(this.emb[ejo, row].Value.ToString());
				if (ashiValue == id)
				{
					switch (flag)
					{
						case OWLFlag.MesenNashi:
							this.elg = eki;
							this.emb[eki, row].Value = isState;
							break;
						case OWLFlag.Asthori:
							this.elg = ekf;
							this.emb[ekf, row].Value = isState;
							break;
						case OWLFlag.Bowshin:
							this.elg = ekg;
							this.emb[ekg, row].Value = isState;
							break;
						case OWLFlag.KouchiBeta:
							this.elg = ekh;
							this.emb[ekh, row].Value = isState;
							break;
						default:
							break;
					}
				}
			}

			this.SetDataGridAutoSizeColumnsMode(DataGridViewAutoSizeColumnsMode.AllCells);
		}

		private void btnMenuSwitchNoShowType_Click(Object sender, EventArgs e)
		{
			this.elo.BowshinOweri = this.elo.BowshinOweri + 1;
			// The value wraps through the enum's values. With three values, 2 becomes 3 and then
			// 0. The wrap holds when the values run from 0 to n-1.
			this.elo.BowshinOweri = (OWLRyubokuPlot.OWLNO_SHOW_TYPE)((Int32)this.elo.BowshinOweri % Enum.GetValues(typeof(OWLRyubokuPlot.OWLNO_SHOW_TYPE)).Length);
			this.elo.Refresh();
			// The chosen type is stored as an integer in ChosaData and the data is marked changed.
			this.ChosaData.NoShowType = (Int32)this.elo.BowshinOweri;
			this.SetChanged(true);
		}
	}
}
