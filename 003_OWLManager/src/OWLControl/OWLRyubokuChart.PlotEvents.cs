/*
 * Event handlers for the chart control's menus, buttons, species combo box and plot. The copy
 * items put a captured bitmap of the chart, plot or grid on the clipboard, and the toggle items
 * flip check states on other menu items. Plot events edit ChosaData's Ryuboku list or Kui set, or
 * open a ScanPos dialog. After each edit the handler redraws elo and calls RefreshSummary(false)
 * so the summary stays current. When a new Ryuboku is added, it is given volume and weight
 * figures, a group number taken from the nearest existing entry, and an in-area flag tested
 * against elo.AreaGeometry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OWLManager;
using OWLManager.Acquisition;
using NetTopologySuite.Geometries;
using GeoAPI.Geometries;
using System.Windows.Forms.DataVisualization.Charting;
using OWLManager.TreeNodeItem;
using OWLManager.UI;
using static OWLManager.UT.Ut;

namespace OWLManager.OWLControl
{
	/// <summary>
	/// 流木カルテを表示するためのユーザーコントロール。
	/// </summary>
	public partial class OWLRyubokuChart : UserControl
	{
		private void OpenChosaMenu_Click(object sender, EventArgs e)
		{
			OpenChosaForm(elc.Text, 0, true);
		}

		/// <summary>
		/// The captured bitmap is disposed right after it is handed to the clipboard, so each click
		/// releases its own image.
		/// </summary>
		private void CopyChartImageMenu_Click(object sender, EventArgs e)
		{
			Bitmap image = CaptureChartImage();
			Clipboard.SetImage(image);
			image.Dispose();
		}

		private void CopyPlotImageMenu_Click(object sender, EventArgs e)
		{
			Bitmap image = CapturePlotImage();
			Clipboard.SetImage(image);
			image.Dispose();
		}

		private void CopyGridImageMenu_Click(object sender, EventArgs e)
		{
			Bitmap image = CaptureGridImage();
			Clipboard.SetImage(image);
			image.Dispose();
		}

		private void ToggleDisplay1_Click(object sender, EventArgs e)
		{
			elm.Checked = !elm.Checked;
		}

		private void ToggleDisplay4_Click(object sender, EventArgs e)
		{
			emf.Checked = !emf.Checked;
		}

		private void ToggleDisplay2_Click(object sender, EventArgs e)
		{
			emc.Checked = !emc.Checked;
		}

		private void GridMenuItem_Click(object sender, EventArgs e)
		{
			// The clicked item's check state is toggled first, and then that new state is passed
			// on to set grid visibility.
			ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
			menuItem.Checked = !menuItem.Checked;
			OWLGridVisible(menuItem.Checked);
		}

		private void ToggleDisplay3_Click(object sender, EventArgs e)
		{
			emd.Checked = !emd.Checked;
		}

		private void LabelMenu_Click(object sender, EventArgs e)
		{
			// The plot's label setting is copied into ChosaData so the data keeps the same value
			// as the plot.
			elo.ShowLabel = !elo.ShowLabel;
			ChosaData.ShowLabel = elo.ShowLabel;
		}

		private void ScaleButton_Click(object sender, EventArgs e)
		{
			ShowButtonMenu(elq);
		}

		private void SelectTreeNodeMenu_Click(object sender, EventArgs e)
		{
			TreeView treeView = elc.TreeView;
			// When elc is not attached to a TreeView, a message is shown and nothing gets
			// selected.
			if (treeView == null)
			{
				MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			elc.TreeView.Focus();
			elc.TreeView.SelectedNode = elc;
		}

		private void MapButton_Click(object sender, EventArgs e)
		{
			ShowButtonMenu(eme);
		}

		private void GeneralInfoButton_Click(object sender, EventArgs e)
		{
			ShowButtonMenu(ell);
		}

		private void HinsyuCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Column 1 of the selected DataRowView row is read as the new Katuyaku value and is
			// cast to KatuyakuType for the plot and for the rank lookup.
			ekr.Katuyaku = (int)((DataRowView)emq.SelectedItem).Row[1];
			elo.AddPlot((KatuyakuType)ekr.Katuyaku);
			ResizeGraphSlots(emn.RangeStart, emn.RangeEnd, emm.RangeStart, emm.RangeEnd, emr.RangeStart, emr.RangeEnd, emd.Checked, false);
			MarkModified(true);
			// Column auto-sizing stays off while the loop writes rank cells and is switched back
			// to AllCells after it, so the columns are sized once.
			SetGridAutoSizeMode(DataGridViewAutoSizeColumnsMode.None);

			DataGridView grid = emb;
			for (int row = 0; row < grid.RowCount; row++)
			{
				float value;
				// If the cell is null or does not parse, TryParse leaves value at 0, and the row
				// gets the rank for 0.
				float.TryParse((string)grid[ejq, row].Value, out value);
				int rank = KatuyakuFunc.GetRank(value, (KatuyakuType)ekr.Katuyaku);
				grid[ejr, row].Value = rank;
			}

			SetGridAutoSizeMode(DataGridViewAutoSizeColumnsMode.AllCells);
			elo.Refresh();
			RefreshSummary(false);
		}

		//' <summary>
		//' ScanPosHitTestEvent発生時に実行。
		//' </summary>
		private void Plot_ScanPosHitTest(object sender, EventArgs e)
		{
			// In read-only mode, clicking a scan position opens no dialog.
			if (IsReadOnly)
			{
				return;
			}

			ScanPosHitTestEventArgs args = (ScanPosHitTestEventArgs)e;
			ScanPosProperty property = new ScanPosProperty();
			// If Initialize returns false, a warning is shown and no dialog opens.
			if (!property.Initialize(this, args.ScanPos, elc.Text))
			{
				MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			if (property.ShowDialog() == DialogResult.OK)
			{
				RefreshSummary(false);
			}
		}

		//' <summary>
		//' KuiClickEvent発生時に実行。
		//' </summary>
		private void Plot_KuiClick(object sender, EventArgs e)
		{
			if (IsReadOnly)
			{
				return;
			}

			// The Kui is removed only after the user answers Yes. Any other answer leaves the data
			// unchanged.
			DialogResult result = MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result != DialogResult.Yes)
			{
				return;
			}

			KuiHitTestEventArgs args = (KuiHitTestEventArgs)e;
			RemoveKui(args.Kui);
			OnDataChanged();
			elo.Invalidate();
			RefreshSummary(false);
		}

		//' <summary>
		//' RyubokuShokurinEvent発生時に実行。
		//' </summary>
		private void Plot_RyubokuShokurin(object sender, EventArgs e)
		{
			RyubokuShokurinEventArgs args = (RyubokuShokurinEventArgs)e;

			// The new number is one more than the largest No in the list, counting deleted
			// entries. For example, Nos 3 and 7 give 8, and an empty list gives 1.
			int newNo = 1;
			if (ChosaData.RyubokuList.Count > 0)
			{
				newNo = ChosaData.RyubokuList.Select(r => r.No).Max() + 1;
			}

			RyubokuPropertyDialog dialog = new RyubokuPropertyDialog();
			dialog.Initialize(newNo, args.Location, elb);
			dialog.Text = elc.Text + "";
			// Plot events stay off while the modal dialog is open and are turned back on at the
			// end for both OK and cancel.
			EnablePlotEvents(false);
			DialogResult result = dialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				Ryuboku ryuboku = dialog.RyubokuList[0];
				double zaiseki = 0.0;
				double katuyakuZaiseki = 0.0;
				double jyuryo = 0.0;
				double katuyakuJyuryo = 0.0;
				ZaisekiCalcManager calcManager = new ZaisekiCalcManager();

				// When the species is RYUBOKU_JYUSHU_FUMEI, all four volume and weight values stay
				// 0.0. Otherwise Jyushu is a 1-based index into elb.
				if (ryuboku.Jyushu != Const.RYUBOKU_JYUSHU_FUMEI)
				{
					string jyushuName = Convert.ToString(elb[ryuboku.Jyushu - 1]);
					calcManager.CalcZaiseki(ekw, ekx, jyushuName, ryuboku.Diameter, ryuboku.Length, ref zaiseki);
					// The second volume uses the diameter for the current Katuyaku type, and each
					// weight is computed from its matching volume.
					calcManager.CalcZaiseki(ekw, ekx, jyushuName, ryuboku.GetKatuyakuDiameter((KatuyakuType)ChosaData.Katuyaku), ryuboku.Length, ref katuyakuZaiseki);
					calcManager.CalcJyuryo(zaiseki, 0, jyushuName, ref jyuryo);
					calcManager.CalcJyuryo(katuyakuZaiseki, 0, jyushuName, ref katuyakuJyuryo);
				}

				ryuboku.Zaiseki = (float)zaiseki;
				ryuboku.KatuyakuZaiseki = (float)katuyakuZaiseki;
				ryuboku.Jyuryo = (float)jyuryo;
				ryuboku.KatuyakuJyuryo = (float)katuyakuJyuryo;

				GeometryFactory factory = new GeometryFactory();
				NetTopologySuite.Geometries.Point point = (NetTopologySuite.Geometries.Point)factory.CreatePoint(new Coordinate(ryuboku.X, ryuboku.Y));

				// Distances are measured from the new point to every existing entry, before the
				// new entry is added to the list.
				List<RyubokuDistance> distances = new List<RyubokuDistance>();
				for (int i = 0; i < ChosaData.RyubokuList.Count; i++)
				{
					Ryuboku other = ChosaData.RyubokuList[i];
					NetTopologySuite.Geometries.Point otherPoint = (NetTopologySuite.Geometries.Point)factory.CreatePoint(new Coordinate(other.X, other.Y));
					RyubokuDistance distance = new RyubokuDistance();
					distance.Distance = point.Distance(otherPoint);
					distance.Ryuboku = other;
					distances.Add(distance);
				}

				if (distances.Count > 0)
				{
					IEnumerable<RyubokuDistance> candidates = distances.Where(d => !d.Ryuboku.IsDeleted);
					if (candidates.Any())
					{
						// The minimum is taken over entries that are not deleted. For example,
						// with distances of 2.0 and 5.0 the new entry takes the GroupNo of the 2.0
						// entry. If every entry is deleted, GroupNo is left as the dialog set it.
						double minDistance = candidates.Min(d => d.Distance);
						RyubokuDistance nearest = distances.First(d => d.Distance == minDistance);
						ryuboku.GroupNo = nearest.Ryuboku.GroupNo;
					}
				}

				ryuboku.SetFlag(Ryuboku.Flag.Added, true);
				ChosaData.RyubokuList.Add(ryuboku);

				bool inArea = false;
				// IsWithinDistance with 0.0 is true when the point lies inside or on the area
				// geometry. When there is no area, the entry counts as outside.
				if (elo.AreaGeometry != null && elo.AreaGeometry.IsWithinDistance(point, 0.0))
				{
					inArea = true;
				}

				SetRyubokuInArea(ryuboku, inArea);
				RefreshGrid();
				elo.Invalidate();
				RefreshSummary(false);
			}

			EnablePlotEvents(true);
		}

		//' <summary>
		//' RyubokuMoveEndEvent発生時に実行。
		//' </summary>
		private void Plot_RyubokuMoveEnd(object sender, RyubokuMoveEndEventArgs e)
		{
			Ryuboku ryuboku = e.Ryuboku;
			// The in-area state before the move is compared with the result after the move, and
			// the flag is set and OnDataChanged raised only when the two differ.
			bool wasInArea = ryuboku.IsInArea;
			bool inArea = false;

			GeometryFactory factory = new GeometryFactory();
			NetTopologySuite.Geometries.Point point = (NetTopologySuite.Geometries.Point)factory.CreatePoint(new Coordinate(ryuboku.X, ryuboku.Y));

			if (elo.AreaGeometry != null && elo.AreaGeometry.IsWithinDistance(point, 0.0))
			{
				inArea = true;
			}

			if (wasInArea != inArea)
			{
				ryuboku.SetFlag(Ryuboku.Flag.InArea, inArea);
				OnDataChanged();
			}

			elo.Invalidate();
			RefreshSummary(false);
		}

		//' <summary>
		//' QuickChange発生時に実行。
		//' </summary>
		private void Plot_RyubokuQuickChange(object sender, RyubokuQuickChangeEventArgs e)
		{
			string message = string.Empty;
			List<Ryuboku> targets = new List<Ryuboku>();
			RyubokuQuickChangeType changeType = e.QuickChangeType;

			if (changeType == RyubokuQuickChangeType.All)
			{
				message = "";
				// The All case uses the list itself as the target collection, while the other
				// cases build filtered copies.
				targets = ChosaData.RyubokuList;
			}
			else if (e.QuickChangeType == RyubokuQuickChangeType.Checked)
			{
				message = "";
				targets = ChosaData.RyubokuList.Where(r => r.IsChecked).ToList();
			}
			else if (e.QuickChangeType == RyubokuQuickChangeType.Unchecked && ekr.RyubokuList.Any(r => r.IsLocked || r.IsChecked))
			{
				message = "";
				targets = ChosaData.RyubokuList.Where(r => !r.IsChecked).ToList();
			}
			else if (e.QuickChangeType == RyubokuQuickChangeType.InArea && elo.AreaGeometry != null)
			{
				message = "";
				targets = ChosaData.RyubokuList.Where(r => r.IsInArea).ToList();
			}
			else if (e.QuickChangeType == RyubokuQuickChangeType.OutOfArea && elo.AreaGeometry != null)
			{
				message = "";
				targets = ChosaData.RyubokuList.Where(IsOutOfAreaTarget).ToList();
			}

			// When no case matched or the filter returned nothing, targets stays empty and no
			// prompt is shown. Otherwise ChangeRyuboku runs only after the user answers Yes.
			if (targets.Any())
			{
				if (MessageBox.Show(message + "", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					ChangeRyuboku(targets, false);
				}
			}
		}
	}
}
