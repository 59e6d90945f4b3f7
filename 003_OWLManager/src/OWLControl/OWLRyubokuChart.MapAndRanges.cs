/*
 * Rotates the map's stored coordinates and applies the three range bars as filters on the drift
 * items (Ryuboku). MapRotate overwrites the positions of drift items, cycle points, Kui, survey
 * points, move points, river and bank geometry and Giku lines. It then records the new angle and
 * redraws. setRyubokuList loads the visibility flags and saved range positions from ChosaData into
 * the checkboxes and the xLabel, yLabel1 and yLabel2 range bars, and attaches their events.
 * setValueChanges marks each drift item as inside or outside each enabled range, refreshes the
 * grid rows and redraws. The checkbox handlers store the new visibility in ChosaData and rerun
 * that flagging.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OWLManager.Acquisition;
using OWLManager.UT;
using System.Drawing.Drawing2D;
namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuChart : UserControl
    {

        #region public
        /// <summary>
        /// Rotation is relative to the angle currently shown, and every coordinate is overwritten
        /// in place. So ChosaData.DisplayAngle must always describe the current state of the stored
        /// points, or the next call rotates by the wrong amount.
        /// </summary>
        public void MapRotate(double newAngle)
        //地図回転
        {
            PointF TransPoint;
            // Scratch outputs shared by every loop below; utmToWorldCoord writes them on each
            // call, so no value carries over between points.
            double X_new = 0;
            double Y_new = 0;
            // The degree difference becomes radians. For example, DisplayAngle 30 and newAngle 90
            // give (30 - 90) × π / 180 = -π/3.
            double angle = Math.PI * (ChosaData.DisplayAngle - newAngle) / 180.0;

            for (int i = 0; i < ChosaData.RyubokuList.Count; i++)
            {
                utmToWorldCoord(ChosaData.RyubokuList[i].X, ChosaData.RyubokuList[i].Y, angle, ref X_new, ref Y_new);
                ChosaData.RyubokuList[i].X = (float)X_new;
                ChosaData.RyubokuList[i].Y = (float)Y_new;
            }

            for (int i = 0; i < ChosaData.CyclePointList.Count; i++)
            {
                utmToWorldCoord(ChosaData.CyclePointList[i].X, ChosaData.CyclePointList[i].Y, angle, ref X_new, ref Y_new);
                // The list element is a PointF struct, so the indexer returns a copy; the copy is
                // changed and written back, otherwise the list would keep the old point.
                TransPoint = ChosaData.CyclePointList[i];
                TransPoint.X = (float)X_new;
                TransPoint.Y = (float)Y_new;
                ChosaData.CyclePointList[i] = TransPoint;
            }

            for (int i = 0; i < ChosaData.KuiList.Count; i++)
            {
                utmToWorldCoord(ChosaData.KuiList[i].X, ChosaData.KuiList[i].Y, angle, ref X_new, ref Y_new);
                ChosaData.KuiList[i].X = (float)X_new;
                ChosaData.KuiList[i].Y = (float)Y_new;
            }

            if (plot.RiverGeometry != null)
            {
                // Geometry coordinates are doubles set directly on the array elements, so no float
                // cast or write-back is needed, unlike the point lists.
                int length = plot.RiverGeometry.Coordinates.Length;
                for (int i = 0; i < length; i++)
                {
                    utmToWorldCoord(plot.RiverGeometry.Coordinates[i].X, plot.RiverGeometry.Coordinates[i].Y, angle, ref X_new, ref Y_new);
                    plot.RiverGeometry.Coordinates[i].X = X_new;
                    plot.RiverGeometry.Coordinates[i].Y = Y_new;
                }
            }

            if (plot.BankGeometry != null)
            {
                int length = plot.BankGeometry.Coordinates.Length;
                for (int i = 0; i < length; i++)
                {
                    utmToWorldCoord(plot.BankGeometry.Coordinates[i].X, plot.BankGeometry.Coordinates[i].Y, angle, ref X_new, ref Y_new);
                    plot.BankGeometry.Coordinates[i].X = X_new;
                    plot.BankGeometry.Coordinates[i].Y = Y_new;
                }
            }

            for (int i = 0; i < plot.MovePointList.Count; i++)
            {
                utmToWorldCoord(plot.MovePointList[i].X, plot.MovePointList[i].Y, angle, ref X_new, ref Y_new);
                TransPoint = plot.MovePointList[i];
                TransPoint.X = (float)X_new;
                TransPoint.Y = (float)Y_new;
                plot.MovePointList[i] = TransPoint;
            }

            for (int i = 0; i < ChosaData.ChosaPointList.Count; i++)
            {
                utmToWorldCoord(ChosaData.ChosaPointList[i].X, ChosaData.ChosaPointList[i].Y, angle, ref X_new, ref Y_new);
                ChosaData.ChosaPointList[i].X = (float)X_new;
                ChosaData.ChosaPointList[i].Y = (float)Y_new;
            }

            //工区図形の配列をくるくる
            for (int i = 0; i < plot.GikuLineList.Count; i++)
            {
                // A Giku line is rotated by transforming its start and end points separately with
                // the same angle.
                utmToWorldCoord(plot.GikuLineList[i].StartX, plot.GikuLineList[i].StartY, angle, ref X_new, ref Y_new);
                plot.GikuLineList[i].StartX = X_new;
                plot.GikuLineList[i].StartY = Y_new;
                utmToWorldCoord(plot.GikuLineList[i].EndX, plot.GikuLineList[i].EndY, angle, ref X_new, ref Y_new);
                plot.GikuLineList[i].EndX = X_new;
                plot.GikuLineList[i].EndY = Y_new;
            }

            // Updated only after all collections are rotated, so the stored angle matches the
            // coordinates that redrawMap then draws.
            ChosaData.DisplayAngle = newAngle;
            this.redrawMap(true, true);
        }

        public void isCycleDGVEditedStart() 
        {
            // Set and cleared as a pair by callers around an edit of the cycle grid.
            dgvEdited = true;
        }

        public void isCycleDGVEditedEnd() 
        {
            dgvEdited = false;
        }
        #endregion

        #region private

        /// <summary>
        /// 列の自動でのリサイズの有無を切り替える.
        /// </summary>
        /// <param name="e">列の自動でのリサイズの有無を表すDataGridViewAutoSizeColumnsMode列挙型の値。</param>
        private void setAutoResizeColumns(DataGridViewAutoSizeColumnsMode e)
        {
            // The columns are sized once for the given mode; row auto-sizing and header resizing
            // are then switched off so later data changes do not resize them.
            this.cycleData.AutoResizeColumns(e);
            this.cycleData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.cycleData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        }

        private void HandofChartAndCycleData_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;

            // When checked, the plot panel is hidden and the x and y1 bars are set to their
            // maximum; unchecking only shows the panel again and leaves the bars as they are.
            if (cb.Checked) 
            {
                this.PlotPanel.Hide();
                this.xLabel.SetMax();
                this.yLabel1.SetMax();
            }
            else
            {
                this.PlotPanel.Show();
            }
        }

        private void clearRyubokuAlert_Click(object sender, EventArgs e)
        {
            // Only unchecks the alert box; the box colour is set separately in
            // setRyubokuAlertColor.
            ryubokuAlertCheckBox.Checked = false;
        }

        private void setRyubokuList() 
        {
            this.isRyubokuVisible.Checked = this.ChosaData.IsRyubokuVisible;
            this.isCycleVisible.Checked = this.ChosaData.IsCycleDataVisible;
            this.isKNSKNVisible.Checked = this.ChosaData.IsKnsknRangeVisible;
            // The bars are enabled from the checkbox states before any values are loaded, which
            // also sets all-range mode if every box is off.
            this.setRangeEnabled(isRyubokuVisible.Checked, isCycleVisible.Checked, isKNSKNVisible.Checked);

            // A negative saved position means nothing was saved and the bar keeps its own limit.
            // Otherwise the max bottom position is capped at the saved bottom value, e.g. saved 50
            // with bottom value 20 gives 20.
            if (ChosaData.XMaxBottomPosition >= 0) this.xLabel.MaxBottomPosition = ChosaData.XMaxBottomPosition >= ChosaData.XBottomValue ? ChosaData.XBottomValue : ChosaData.XMaxBottomPosition;
            // The max top position is never below the saved top value, e.g. saved 80 with top
            // value 100 gives 100.
            if (ChosaData.XMaxTopPosition >= 0) this.xLabel.MaxTopPosition = ChosaData.XMaxTopPosition <= ChosaData.XTopValue ? ChosaData.XTopValue : ChosaData.XMaxTopPosition;
            if (ChosaData.Y1MaxBottomPosition >= 0) this.yLabel1.MaxBottomPosition = ChosaData.Y1MaxBottomPosition >= ChosaData.Y1BottomValue ? ChosaData.Y1BottomValue : ChosaData.Y1MaxBottomPosition;
            if (ChosaData.Y1MaxTopPosition >= 0) this.yLabel1.MaxTopPosition = ChosaData.Y1MaxTopPosition <= ChosaData.Y1TopValue ? ChosaData.Y1TopValue : ChosaData.Y1MaxTopPosition;

            // 
            // xLabel
            // 
            if (ChosaData.XTopValue == 0) ChosaData.XTopValue = xLabel.Max;
            // A saved top of 0 has already been replaced by the bar's Max. Below, a bottom or top
            // of 0 or less falls back to Min or Max, and a top above Max is capped at Max.
            this.xLabel.BottomValue = ChosaData.XBottomValue;
            this.xLabel.TopValue = ChosaData.XTopValue;
            if (this.xLabel.BottomValue <= 0) this.xLabel.BottomValue = this.xLabel.Min;
            if (this.xLabel.TopValue <= 0) this.xLabel.TopValue = this.xLabel.Max;
            if (this.xLabel.TopValue >= this.xLabel.Max) this.xLabel.TopValue = this.xLabel.Max;
            // Handlers are attached only after the bar values are set, so loading does not fire
            // xLabel_ValueChanged.
            this.xLabel.ValueChanged += new RangeBarValueChangedEventHandler(xLabel_ValueChanged);
            this.xLabel.ThumbMouseUp += new RangeBarThumbMouseUpEventHandler(xLabel_ThumbMouseUp);
            this.xLabel.RangeBarDoubleClick += new RangeBarDoubleClickEventHandler(xLabel_DoubleClick);

            // 
            // yLabel1
            // 
            if (ChosaData.Y1TopValue == 0) ChosaData.Y1TopValue = yLabel1.Max;
            this.yLabel1.BottomValue = ChosaData.Y1BottomValue;
            this.yLabel1.TopValue = ChosaData.Y1TopValue;
            if (this.yLabel1.BottomValue <= 0) this.yLabel1.BottomValue = this.yLabel1.Min;
            if (this.yLabel1.TopValue <= 0) this.yLabel1.TopValue = this.yLabel1.Max;
            if (this.yLabel1.TopValue >= this.yLabel1.Max) this.yLabel1.TopValue = this.yLabel1.Max;
            this.yLabel1.ValueChanged += new RangeBarValueChangedEventHandler(yLabel1_ValueChanged);
            this.yLabel1.ThumbMouseUp += new RangeBarThumbMouseUpEventHandler(yLabel1_ThumbMouseUp);
            this.yLabel1.RangeBarDoubleClick += new RangeBarDoubleClickEventHandler(yLabel1_DoubleClick);

            // At this point yLabel2 still holds its previous values, because it is loaded
            // afterwards; the second call at the end flags again with all three loaded ranges.
            this.setValueChanges(xLabel.BottomValue, xLabel.TopValue,
                yLabel1.BottomValue, yLabel1.TopValue,
                yLabel2.BottomValue, yLabel2.TopValue,
                plot.isGikuChartMode, true);
            this.setAllRangeMode(false);

            // 
            // yLabel2
            // 
            if (ChosaData.Y2TopValue == 0) ChosaData.Y2TopValue = yLabel2.Max;
            this.yLabel2.BottomValue = ChosaData.Y2BottomValue;
            this.yLabel2.TopValue = ChosaData.Y2TopValue;
            if (this.yLabel2.BottomValue <= 0) this.yLabel2.BottomValue = this.yLabel2.Min;
            if (this.yLabel2.TopValue <= 0) this.yLabel2.TopValue = this.yLabel2.Max;
            if (this.yLabel2.TopValue >= this.yLabel2.Max) this.yLabel2.TopValue = this.yLabel2.Max;
            this.yLabel2.ValueChanged += new RangeBarValueChangedEventHandler(yLabel2_ValueChanged);
            this.yLabel2.ThumbMouseUp += new RangeBarThumbMouseUpEventHandler(yLabel2_ThumbMouseUp);
            this.yLabel2.RangeBarDoubleClick += new RangeBarDoubleClickEventHandler(yLabel2_DoubleClick);

            this.setValueChanges(xLabel.BottomValue, xLabel.TopValue,
                yLabel1.BottomValue, yLabel1.TopValue,
                yLabel2.BottomValue, yLabel2.TopValue,
                plot.isGikuChartMode, true);
            this.setAllRangeMode(false);
        }

        /// <summary>
        /// Each bar's Enabled state follows its checkbox; all-range mode is switched on only when
        /// all three bars are disabled.
        /// </summary>
        private void setRangeEnabled(bool xEnabled, bool y1Enabled, bool y2Enabled)
        {
            xLabel.Enabled = xEnabled;
            yLabel1.Enabled = y1Enabled;
            yLabel2.Enabled = y2Enabled;

            this.setAllRangeMode(!xEnabled && !y1Enabled && !y2Enabled);
        }

        private void setRyubokuAlertColor(bool isReset = false)
        {
            Color color = SystemColors.Control;
            // Red when any drift item passes isAlertRyuboku; isReset forces the default control
            // colour regardless of the list.
            if (chosaData.RyubokuList.Any(isAlertRyuboku) && !isReset)
            {
                color = Color.Red;
            }
            ryubokuAlertCheckBox.BackColor = color;
        }

        #region private method

        /// <summary>
        /// 範囲外の流木のフラグの更新.
        /// </summary>
        /// <param name="xminPosition"></param>
        /// <param name="xmaxPosition"></param>
        /// <param name="y1minPosition"></param>
        /// <param name="y1maxPosition"></param>
        /// <param name="y2minPosition"></param>
        /// <param name="y2maxPosition"></param>
        /// <param name="isGikuChartMode">工区表示なら活躍種別の値で判定</param>
        /// <param name="isRedraw">再描画の有無</param>
        private void setValueChanges(double xminPosition, double xmaxPosition,
             double y1minPosition, double y1maxPosition,
             double y2minPosition, double y2maxPosition, bool isGikuChartMode, bool isRedraw = true)
        {
            // The loop bound comes from chosaData.RyubokuCount while items are read from
            // RyubokuList, so the two must agree in size.
            int count = chosaData.RyubokuCount;
            for (int i = 0; i < count; i++)
            {
                Ryuboku ryuboku = chosaData.RyubokuList[i];

                // In Giku chart mode the x test uses the item's integer value for the current
                // KatuyakuType instead of its Distance.
                if (isGikuChartMode)
                {
                    int xValue = ryuboku.GetKatuyakuValue(ChosaData.KatuyakuType);
                    // Each flag can be true only while its checkbox is checked, so a hidden axis
                    // never marks an item out of range.
                    ryuboku.SetFlag(Ryuboku.Flag.OutOfXRange,
                        isRyubokuVisible.Checked && (xValue < (float)xminPosition || xValue > (float)xmaxPosition));
                }
                else
                {
                    float xValue = ryuboku.Distance;
                    ryuboku.SetFlag(Ryuboku.Flag.OutOfXRange,
                        isRyubokuVisible.Checked && (xValue < (float)xminPosition || xValue > (float)xmaxPosition));
                }

                // Y1 and Y2 bounds are bar positions scaled by the bar's Magnification, e.g. range
                // 2 to 5 with Magnification 10 flags values below 20 or above 50.
                float y1Value = getCycleValue(ryuboku);
                ryuboku.SetFlag(Ryuboku.Flag.OutOfY1Range,
                    isCycleVisible.Checked && (y1Value < (float)y1minPosition * yLabel1.Magnification || y1Value > (float)y1maxPosition * yLabel1.Magnification));

                float y2Value = ryuboku.KnsknValue;
                ryuboku.SetFlag(Ryuboku.Flag.OutOfY2Range,
                    isKNSKNVisible.Checked && (y2Value < (float)y2minPosition * yLabel2.Magnification || y2Value > (float)y2maxPosition * yLabel2.Magnification));
            }

            // Runs once after every item's three flags are set.
            this.updateRyubokuFlag();

            // Row visibility is left untouched in copy mode.
            if (!copyMode)
            {
                for (int i = 0; i < cycleData.Rows.Count; i++)
                {
                    this.setCycleRowVisible(cycleData.Rows[i]);
                }
            }

            if (isRedraw)
            {
                // The chart is drawn first and then the plot is refreshed.
                this.drawChart(false);
                this.refreshPlot();
            }
        }

        private void changeRyubokuToKui(Ryuboku ryuboku, int rowIndex)
        {
            Kui kui = new Kui();
            int kuiNo = 1;
            if (chosaData.KuiList.Count > 0)
            {
                // The new number is one more than the highest existing Kui number, e.g. existing 1
                // and 4 give 5; with no Kui the number is 1.
                kuiNo = chosaData.KuiList.Max(getKuiNo) + 1;
            }
            kui.No = kuiNo;
            // The Kui takes the drift item's position, which is in the same rotated coordinates as
            // every other list.
            kui.X = ryuboku.X;
            kui.Y = ryuboku.Y;
            kui.Z = ryuboku.Z;
            chosaData.KuiList.Add(kui);

            // Removes the item by reference, so every occurrence of that object leaves the list;
            // rowIndex must point at the grid row showing this same item.
            chosaData.RyubokuList.RemoveAll(r => r == ryuboku);
            cycleData.Rows.Remove(cycleData.Rows[rowIndex]);
        }

        #endregion

        #region checkboxevent
        private void IsRyubokuVisible_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;

            // The choice is stored in ChosaData first, so setRyubokuList can restore it later.
            // Flags are then recomputed with the current bar values before the bar is enabled or
            // disabled and the chart updated.
            ChosaData.IsRyubokuVisible = cb.Checked;

            this.setValueChanges(xLabel.BottomValue, xLabel.TopValue, yLabel1.BottomValue,
                yLabel1.TopValue, yLabel2.BottomValue, yLabel2.TopValue, plot.isGikuChartMode, true);

            this.setRangeEnabled(cb.Checked, isCycleVisible.Checked, isKNSKNVisible.Checked);
            this.updateChart(true);
        }

        private void IsCycleVisible_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;

            // Same order as the drift item box, applied to the cycle (y1) range.
            ChosaData.IsCycleDataVisible = cb.Checked;

            this.setValueChanges(xLabel.BottomValue, xLabel.TopValue, yLabel1.BottomValue,
                yLabel1.TopValue, yLabel2.BottomValue, yLabel2.TopValue, plot.isGikuChartMode, true);

            this.setRangeEnabled(isRyubokuVisible.Checked, cb.Checked, isKNSKNVisible.Checked);
            this.updateChart(true);
        }

        private void IsKNSKNVisible_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;

            // Same order again, for the KNSKN (y2) range.
            ChosaData.IsKnsknRangeVisible = cb.Checked;

            this.setValueChanges(xLabel.BottomValue, xLabel.TopValue, yLabel1.BottomValue,
                yLabel1.TopValue, yLabel2.BottomValue, yLabel2.TopValue, plot.isGikuChartMode, true);

            this.setRangeEnabled(isRyubokuVisible.Checked, isCycleVisible.Checked, cb.Checked);
            this.updateChart(true);
        }


        #endregion

        #endregion
    }
}
