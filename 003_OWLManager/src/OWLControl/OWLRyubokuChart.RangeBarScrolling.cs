/*
 * Keeps three range bars (emn, emm and emr) in step with the chart and with ekr, and holds a few
 * small helpers for sorting, marking and a context menu. Each bar has three handlers. While a
 * thumb moves, updateRange gets the new pair with the other two bars' current pairs, ekr gets the
 * selection, and only the columns are redrawn. On thumb release the chart is redrawn and
 * renewDispCSV runs. The drag button opens RangeBarSettingDialog and applies its values to the
 * bar, the chart and ekr. The emm and emr values are scaled by MagnificationRate for the dialog
 * and scaled back after it.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OWLManager.Acquisition;
using OWLManager.Util;

#endregion

namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuChart : UserControl
    {
        /// <summary>
        ///     コンボボックス列のセルで編集を開始し、ドロップダウンを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void dlvCellBeginEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The cast throws if the handler is attached to anything other than a DataGridView.
            var dlvData = (DataGridView) sender;

            // The CurrentCell check keeps BeginEdit from running when no cell is current;
            // non-combo columns are left to the default editing behaviour.
            if (dlvData.CurrentCell != null
                && dlvData.Columns[e.ColumnIndex].GetType() == typeof (DataGridViewComboBoxColumn))
            {
                dlvData.BeginEdit(true);

                // The as-cast gives null when no combo editing control exists, for example if
                // editing did not start, so the dropdown step is skipped.
                var combobox = dlvData.EditingControl as DataGridViewComboBoxEditingControl;

                if (combobox != null)
                {
                    // Opening the list straight away lets one click both enter the cell and show
                    // its choices.
                    combobox.DroppedDown = true;
                }
            }
        }

        /// <summary>
        /// Orders ascending by Volume scaled by 10000 and truncated, so volumes closer than 0.0001
        /// compare equal: 1.23456 against 1.23450 gives 0.6, cast to 0.
        /// </summary>
        private static int ryubokuSortByVolume(Ryuboku a, Ryuboku b)
        {
            return (int) (a.Volume*10000 - b.Volume*10000);
        }

        /// <summary>
        ///     X方向の値変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void thbChangeValueOfXScrolling(object sender, EventArgs e)
        {
            var thb = (RangeBar) sender;

            // Only the X pair comes from the moved bar; the bucket and R pairs are read from emm
            // and emr so updateRange always gets all three ranges.
            updateRange(thb.From, thb.To, emm.From, emm.To, emr.From, emr.To, elo.DrawBucket, true);
            ekr.SelectedFromSScanIndex = thb.From;
            ekr.SelectedToSScanIndex = thb.To;
            // Only the columns are redrawn during dragging; the full chart waits for thumb release
            // in thbSlideOfXScrolling.
            drawColumn(true);
            setModified(true);
        }

        /// <summary>
        ///     RangeBarのスライダを離したら、チャートを描画する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void thbSlideOfXScrolling(object sender, RangeBarThumbMouseUpEventArgs e)
        {
            // Only the left and right thumbs trigger a redraw here, whereas the bucket and R
            // release handlers redraw on any thumb.
            if (e.Thumb == RangeBarThumbKind.RightThumb || e.Thumb == RangeBarThumbKind.LeftThumb)
            {
                drawChart(true);
                renewDispCSV();
            }
        }

        /// <summary>
        ///     X方向ボタンドラック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void thbDragButtonOfXScrolling(object sender, MouseEventArgs e)
        {
            // All six shown properties are set before ShowDialog, so no value from an earlier use
            // of the dialog carries over to this bar.
            RangeBarSettingDialog form = RangeBarSettingDialog.GetInstance();

            form.Text = "RangeSettingX";
            form.LinesColor = emn.RangeBarColor;
            form.FromValue = emn.From;
            form.ToValue = emn.To;
            form.MinimumValue = emn.Minimum;
            form.MaximumValue = emn.Maximum;

            // On any result other than OK the bar, the chart and ekr stay unchanged.
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The dialog values are cast to int, which drops any fraction before they reach
                // emn.
                emn.From = (int) form.FromValue;
                emn.To = (int) form.ToValue;
                emn.Minimum = (int) form.MinimumValue;
                emn.Maximum = (int) form.MaximumValue;
                // The bar is refreshed first so it shows the new limits before the range and chart
                // are recomputed.
                emn.Refresh();
                updateRange(emn.From, emn.To, emm.From, emm.To, emr.From, emr.To, elo.DrawBucket, true);
                drawColumn(true);
                drawChart(true);
                renewDispCSV();
                setModified(true);
                // Unlike the value-change handler, this path also stores the new minimum and
                // maximum in ekr, not just the selection.
                ekr.SelectedFromSScanIndex = emn.From;
                ekr.SelectedToSScanIndex = emn.To;
                ekr.MinSScanIndex = emn.Minimum;
                ekr.MaxSScanIndex = emn.Maximum;
            }
        }

        /// <summary>
        ///     カラム範囲の変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void thbChangeValueOfYScrolling(object sender, EventArgs e)
        {
            var thb = (RangeBar) sender;

            // Here the bucket pair is the one taken from the moved bar.
            updateRange(emn.From, emn.To, thb.From, thb.To, emr.From, emr.To, elo.DrawBucket, true);
            ekr.SelectedFromBucketIndex = thb.From;
            ekr.SelectedToBucketIndex = thb.To;
            drawColumn(true);
            setModified(true);
        }

        /// <summary>
        ///     カラムのRangeBarのスライダを離したら、チャートを描画する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void thbSlideOfYScrolling(object sender, RangeBarThumbMouseUpEventArgs e)
        {
            // Every thumb release redraws, with no check on the thumb kind.
            drawChart(true);
            renewDispCSV();
        }

        /// <summary>
        ///     カラムのRangeBarのボタンドラック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void thbDragButtonOfYScrolling(object sender, MouseEventArgs e)
        {
            RangeBarSettingDialog form = RangeBarSettingDialog.GetInstance();

            form.Text = "RangeSettingBucket";
            form.LinesColor = emm.RangeBarColor;
            // The dialog shows values multiplied by MagnificationRate; the product is truncated to
            // int, so at rate 0.5 a From of 3 shows as 1 and comes back as 2 after OK.
            form.FromValue = (int) (emm.From*emm.MagnificationRate);
            form.ToValue = (int) (emm.To*emm.MagnificationRate);
            form.MinimumValue = (int) (emm.Minimum*emm.MagnificationRate);
            form.MaximumValue = (int) (emm.Maximum*emm.MagnificationRate);

            if (form.ShowDialog() == DialogResult.OK)
            {
                // Dividing by the same rate turns dialog units back into bar units before the int
                // cast.
                emm.From = (int) (form.FromValue/emm.MagnificationRate);
                emm.To = (int) (form.ToValue/emm.MagnificationRate);
                emm.Minimum = (int) (form.MinimumValue/emm.MagnificationRate);
                emm.Maximum = (int) (form.MaximumValue/emm.MagnificationRate);
                emm.Refresh();
                updateRange(emn.From, emn.To, emm.From, emm.To, emr.From, emr.To, elo.DrawBucket, true);
                drawColumn(true);
                drawChart(true);
                renewDispCSV();
                setModified(true);
                // ekr receives the bar values in bar units, not the scaled dialog values.
                ekr.SelectedFromBucketIndex = emm.From;
                ekr.SelectedToBucketIndex = emm.To;
                ekr.MinBucketIndex = emm.Minimum;
                ekr.MaxBucketIndex = emm.Maximum;
            }
        }

        /// <summary>
        ///     X方向の右のボタン値の変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void thbChangeValueOfRScrolling(object sender, EventArgs e)
        {
            var thb = (RangeBar) sender;

            // Here the R pair comes from the moved bar, and ekr gets the R selection.
            updateRange(emn.From, emn.To, emm.From, emm.To, thb.From, thb.To, elo.DrawBucket, true);
            ekr.SelectedFromRIndex = thb.From;
            ekr.SelectedToRIndex = thb.To;
            drawColumn(true);
            setModified(true);
        }

        /// <summary>
        ///     X方向の右のRangeBarのスライダを離したら、チャートを描画する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void thbSlideOfRScrolling(object sender, RangeBarThumbMouseUpEventArgs e)
        {
            drawChart(true);
            renewDispCSV();
        }

        /// <summary>
        ///     X方向の右のボタンドラック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void thbDragButtonOfRScrolling(object sender, MouseEventArgs e)
        {
            RangeBarSettingDialog form = RangeBarSettingDialog.GetInstance();

            form.Text = "RangeSettingR";
            form.LinesColor = emr.RangeBarColor;
            // Same scaling round trip as the bucket dialog, using emr's own MagnificationRate.
            form.FromValue = (int) (emr.From*emr.MagnificationRate);
            form.ToValue = (int) (emr.To*emr.MagnificationRate);
            form.MinimumValue = (int) (emr.Minimum*emr.MagnificationRate);
            form.MaximumValue = (int) (emr.Maximum*emr.MagnificationRate);

            if (form.ShowDialog() == DialogResult.OK)
            {
                emr.From = (int) (form.FromValue/emr.MagnificationRate);
                emr.To = (int) (form.ToValue/emr.MagnificationRate);
                emr.Minimum = (int) (form.MinimumValue/emr.MagnificationRate);
                emr.Maximum = (int) (form.MaximumValue/emr.MagnificationRate);
                emr.Refresh();
                // After OK the same redraw sequence runs as for the other two bars, then ekr gets
                // the R selection and limits.
                updateRange(emn.From, emn.To, emm.From, emm.To, emr.From, emr.To, elo.DrawBucket, true);
                drawColumn(true);
                drawChart(true);
                renewDispCSV();
                setModified(true);
                ekr.SelectedFromRIndex = emr.From;
                ekr.SelectedToRIndex = emr.To;
                ekr.MinRIndex = emr.Minimum;
                ekr.MaxRIndex = emr.Maximum;
            }
        }

        /// <summary>
        /// A Ryuboku counts as marked if either the IsMarked() method or the IsMakred flag says so.
        /// </summary>
        private static bool isMarked(Ryuboku ryuboku)
        {
            return ryuboku.IsMarked() || ryuboku.IsMakred;
        }

        /// <summary>
        /// Overloads for Kui and Ryuboku both return whatever AdvancedSortUtil.OrderByNumericAsc
        /// gives for the item.
        /// </summary>
        private static int compareRyubokus(Kui e)
        {
            return AdvancedSortUtil.OrderByNumericAsc(e);
        }

        private static int compareRyubokus(Ryuboku e)
        {
            return AdvancedSortUtil.OrderByNumericAsc(e);
        }

        /// <summary>
        /// Pairs a Ryuboku with a volume through get and set methods; neither setter checks its
        /// value, and a new instance holds 0 and null.
        /// </summary>
        internal class RyubokuVolume
        {
            private double volume;
            private Ryuboku ryuboku;

            public double GetVolume()
            {
                return volume;
            }

            public void SetVolume(double aVolume)
            {
                volume = aVolume;
            }

            public Ryuboku GetRyuboku()
            {
                return ryuboku;
            }

            public void SetRyuboku(Ryuboku aRyuboku)
            {
                ryuboku = aRyuboku;
            }
        }

        /// <summary>
        /// The three menu items and the owning chart must be assigned before OnOpening runs, since
        /// it reads all four without null checks.
        /// </summary>
        internal sealed class ContextMenuState
        {
            public ToolStripMenuItem CheckItem;
            public ToolStripMenuItem SelectionItem;
            public ToolStripMenuItem OptionItem;
            public OWLRyubokuChart Owner;

            public void OnOpening(object sender, System.ComponentModel.CancelEventArgs e)
            {
                // The selection item is enabled only while elo has a SelectedId.
                SelectionItem.Enabled = Owner.elo.SelectedId != null;
                OptionItem.Enabled = Owner.chkOption.Checked == true;
                // The check mark is recomputed on every opening from elo.IsThumbTextDisp, so it
                // never shows a stale state.
                CheckItem.Checked = Owner.elo.IsThumbTextDisp;
            }
        }

        internal sealed partial class RyubokuListContext
        {
            /// <summary>
            /// Holds the Ryuboku list together with the owning chart; other members of this partial
            /// class are defined elsewhere.
            /// </summary>
            public List<Ryuboku> Ryubokus;
            public OWLRyubokuChart Owner;
        }
    }
}
