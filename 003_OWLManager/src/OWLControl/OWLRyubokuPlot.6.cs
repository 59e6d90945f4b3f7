using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using NetTopologySuite.Geometries;
using DotSpatial.Projections;

using OWLManager.Acquisition;

namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuPlot : Control
    {
        #region Extent and zoom
        public void SetExtent(float xMin, float xMax, float yMin, float yMax)
        {
            // Normalise the bounds so that min <= max even when the caller passes them reversed;
            // the width and height below rely on this.
            float xLow = Math.Min(xMin, xMax);
            xMax = Math.Max(xMin, xMax);
            xMin = xLow;
            float yLow = Math.Min(yMin, yMax);
            yMax = Math.Max(yMin, yMax);
            yMin = yLow;
            float viewW = Math.Abs(xMax - xMin);
            float viewH = Math.Abs(yMax - yMin);
            float controlW = GetScaleX(Width) - GetScaleX(0);     // コントロール幅
            float controlH = GetScaleY(Height) - GetScaleY(0);    // コントロール高さ
            // World units per pixel needed on each axis. The larger ratio is taken so that both
            // axes fit. For example, a 200 x 50 extent in a 400 x 400 area gives 0.5 and 0.125, so
            // 0.5 is used and the height is left with spare room.
            float ratioW = viewW / controlW;
            float ratioH = viewH / controlH;
            float ratio = Math.Max(ratioW, ratioH);
            // A zero-size extent, such as a single point or identical bounds, would give a zero
            // ratio and a division by zero in the scale update, so the scale is left unchanged.
            if (ratio == 0)
                ratio = 1;
            ratio *= eut;
            euj /= ratio;
            // Clamp so that fitting a very small extent never zooms in past MaxScale.
            if (euj >= MaxScale)
                euj = MaxScale;
            PointF mtxElement = GetScale(euh.OffsetX, euh.OffsetY);
            eui.X = -mtxElement.X;
            eui.Y = -mtxElement.Y;
            // Centre the view on the middle of the extent.
            SetOrigin(xMin + viewW / 2, yMin + viewH / 2, true);
        }
        public void SetExtent(Polygon poly)
        {
            // With no polygon there is no extent to fit, so the view falls back to its reset
            // state.
            if (poly == null)
            {
                ResetView();
                return;
            }
            SetExtent((float)poly.EnvelopeInternal.MinX, (float)poly.EnvelopeInternal.MaxX,
                      (float)poly.EnvelopeInternal.MinY, (float)poly.EnvelopeInternal.MaxY);
        }
        /// <summary>
        /// Bounds of every plotted position, each list given as world coordinates. If all lists are
        /// empty, or every tree is deleted and skipped, the outputs stay at MaxValue/MinValue with
        /// min &gt; max, and callers must check for that before fitting.
        /// </summary>
        public void GetScanPosRyubokuDataExtent(List<PointF> chosaXYList, List<Ryuboku> ryubokuList, List<Kui> kuiList,
            out float xMin, out float xMax, out float yMin, out float yMax, float offsetM = 0,
            bool includeDeletedRyuboku = false)
        {
            // 初期化
            xMin = float.MaxValue;
            yMin = float.MaxValue;
            xMax = float.MinValue;
            yMax = float.MinValue;
            // 調査位置の範囲取得
            for (int i = 0; i < chosaXYList.Count; i ++)
            {
                if (chosaXYList.ToArray()[i].X <= xMin)
                    xMin = chosaXYList.ToArray()[i].X;
                if (chosaXYList.ToArray()[i].Y <= yMin)
                    yMin = chosaXYList.ToArray()[i].Y;
                if (chosaXYList.ToArray()[i].X > xMax)
                    xMax = chosaXYList.ToArray()[i].X;
                if (chosaXYList.ToArray()[i].Y > yMax)
                    yMax = chosaXYList.ToArray()[i].Y;
            }
            // 立木位置の範囲取得
            for (int i = 0; i < ryubokuList.Count; i ++)
            {
                // 立木削除反映オプションが無効かつ立木削除フラグが有効な立木はスキップ
                if (includeDeletedRyuboku == false && ryubokuList[i].HasDeleted == true)
                    continue;
                if (ryubokuList[i].PieceX <= xMin)
                    xMin = ryubokuList[i].PieceX;
                if (ryubokuList[i].PieceY <= yMin)
                    yMin = ryubokuList[i].PieceY;
                if (ryubokuList[i].PieceX > xMax)
                    xMax = ryubokuList[i].PieceX;
                if (ryubokuList[i].PieceY > yMax)
                    yMax = ryubokuList[i].PieceY;
            }
            // 杭位置の範囲取得
            for (int i = 0; i < kuiList.Count; i ++)
            {
                if (kuiList[i].PieceX <= xMin)
                    xMin = kuiList[i].PieceX;
                if (kuiList[i].PieceY <= yMin)
                    yMin = kuiList[i].PieceY;
                if (kuiList[i].PieceX > xMax)
                    xMax = kuiList[i].PieceX;
                if (kuiList[i].PieceY > yMax)
                    yMax = kuiList[i].PieceY;
            }
            // Only a positive margin is applied. Zero or negative offsetM leaves the bounds tight.
            switch (offsetM > 0)
            {
                case true:
                    xMin -= offsetM;
                    yMin -= offsetM;
                    xMax += offsetM;
                    yMax += offsetM;
                    break;
            }
        }
        /// <summary>
        /// Same bounds rule as above, but over trees only.
        /// </summary>
        public void GetRyubokuDataExtent(List<Ryuboku> ryubokuList,
            out float xMin, out float xMax, out float yMin, out float yMax, float offsetM = 0, bool includeDeletedRyuboku = false)
        {
            // 初期化
            xMin = float.MaxValue;
            yMin = float.MaxValue;
            xMax = float.MinValue;
            yMax = float.MinValue;
            // 立木位置の範囲取得
            for (int i = 0; i < ryubokuList.Count; i ++)
            {
                // 立木削除反映オプションが無効かつ立木削除フラグが有効な立木はスキップ
                if (includeDeletedRyuboku == false && ryubokuList[i].HasDeleted == true)
                    continue;
                if (ryubokuList[i].PieceX <= xMin)
                    xMin = ryubokuList[i].PieceX;
                if (ryubokuList[i].PieceY <= yMin)
                    yMin = ryubokuList[i].PieceY;
                if (ryubokuList[i].PieceX > xMax)
                    xMax = ryubokuList[i].PieceX;
                if (ryubokuList[i].PieceY > yMax)
                    yMax = ryubokuList[i].PieceY;
            }
            switch (offsetM > 0)
            {
                case true:
                    xMin -= offsetM;
                    yMin -= offsetM;
                    xMax += offsetM;
                    yMax += offsetM;
                    break;
            }
        }
        private float GetScaleX(float x)
        {
            return x / euj;
        }
        private float GetScaleY(float y)
        {
            return y / euj;
        }
        private PointF GetScale(float x, float y)
        {
            return new PointF(GetScaleX(x), GetScaleY(y));
        }
        /// <summary>
        /// World to display: shift by the view origin, then multiply by the scale in pixels per
        /// world unit.
        /// </summary>
        private float ConvWorldToDisplayX(float x)
        {
            return (float)((x - eui.X) * euj);
        }
        private float ConvWorldToDisplayY(float y)
        {
            // Y is mirrored because world Y grows upward while screen Y grows downward.
            return (float)((eui.Y - y) * euj);
        }
        private PointF ConvWorldToDisplay(float x, float y)
        {
            PointF pt = new PointF(
                ConvWorldToDisplayX(x),
                ConvWorldToDisplayY(y));
            // Adding Height moves the mirrored Y so that the origin's Y sits on the bottom edge of
            // the control.
            pt.Y += Height;
            return pt;
        }
        private PointF ConvWorldToDisplay(PointF pt)
        {
            PointF ptOut = new PointF(
                ConvWorldToDisplayX(pt.X),
                ConvWorldToDisplayY(pt.Y));
            ptOut.Y += Height;
            return ptOut;
        }
        private RectangleF ConvPointFToRectangleF(PointF ptMin, PointF ptMax)
        {
            PointF ptMin1 = ConvWorldToDisplay(ptMin.X, ptMin.Y),
                ptMax1 = ConvWorldToDisplay(ptMax.X, ptMax.Y);
            return GetRectangleF(ptMin1, ptMax1);
        }
        private RectangleF ConvPointFToRectangleF(RectangleF rect)
        {
            PointF ptMin = new PointF(rect.X, rect.Y),
                ptMax = new PointF(rect.Right, rect.Bottom);
            return ConvPointFToRectangleF(ptMin, ptMax);
        }
        public void ZoomUpDown(int delta)
        {
            ZoomUpDown(Xy_Zero, delta);
        }
        // マウスホイールによるズーム処理
        public void ZoomUpDown(PointF zoomUpDownPointM, int delta)
        {
            float divide = eut;
            if (delta < 0)  // 引き
                divide = 1 / divide;
            float scale = euj * divide;
            // Refuse steps that would go below the minimum or reach the maximum scale, so the view
            // does not change at a limit.
            if (delta < 0 && scale < MinZoomScale)
                return;
            if (delta > 0 && scale >= MaxScale)
                return;
            PointF current = Xy_Zero;
            float x = (zoomUpDownPointM.X - (zoomUpDownPointM.X - current.X) / divide) * divide;
            float y = (zoomUpDownPointM.Y - (zoomUpDownPointM.Y - current.Y) / divide) * divide;
            SetOrigin(x, y, true);
            euj *= divide;
            // If the new scale hits a limit and the plot overflows, fall back to the default scale
            // instead of keeping the out-of-range one.
            if (IsScaleLimit(true) && IsPlotOverflow(true))
                euj = DefaultZoomScale;
            RefreshPlot(true, true);
        }
        #endregion
        #region Overrided events
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (IsDesignMode)
                return;
            DrawPlot(pe.Graphics);
            if (evv)
            {
                // Restart the timer on every paint so that it counts from the latest redraw.
                evi.Stop();
                evi.Start();
            }
        }
        private void OnMouseMoveEvent(object sender, MouseEventArgs mea)
        {
            if (euz)
            {
                PointF pt = ConvDisplayToWorld(euo);
                // マウスホイール引き操作
                ZoomUpDown(pt, mea.Delta);
            }
        }
        #endregion
        #region Helper methods
        private PointF SnappedPointWorld(int x, int y)
        {
            // The finer 0.5 grid is used only when the scale is above SnapScaleThreshold. The grid
            // result is kept if no plotted point lies within reach.
            PointF ptRet = GetSnapPoint(new Point(x, y), euj > SnapScaleThreshold);
            etu.Clear();
            for (int i = 0; i < euv.Count; i ++)
            {
                PointF ptDisp = ConvWorldToDisplay(euv[i].X, euv[i].Y);
                // The hit test is a square with a half-width of etw pixels around the cursor, not
                // a circle. A point on the edge still counts.
                if (x - etw <= ptDisp.X && x + etw >= ptDisp.X &&
                    y - etw <= ptDisp.Y && y + etw >= ptDisp.Y)
                {
                    etu.Add(ptDisp);
                }
            }
            for (int i = 0; i < euu.Count; i ++)
            {
                PointF ptRyubokuDisp = ConvWorldToDisplay(euu[i].PieceX, euu[i].PieceY);
                if (x - etw <= ptRyubokuDisp.X && x + etw >= ptRyubokuDisp.X &&
                    y - etw <= ptRyubokuDisp.Y && y + etw >= ptRyubokuDisp.Y)
                {
                    etu.Add(ptRyubokuDisp);
                }
            }
            for (int i = 0; i < evh.Count; i ++)
            {
                PointF ptKuiDisp = ConvWorldToDisplay(evh[i].PieceX, evh[i].PieceY);
                if (x - etw <= ptKuiDisp.X && x + etw >= ptKuiDisp.X &&
                    y - etw <= ptKuiDisp.Y && y + etw >= ptKuiDisp.Y)
                {
                    etu.Add(ptKuiDisp);
                }
            }
            if (ScanAreaGeometry != null)
            {
                for (int i = 0; i < ScanAreaGeometry.Coordinates.Length; i ++)
                {
                    // Height is added by hand here to match ConvWorldToDisplay for these
                    // coordinates.
                    PointF ptDisp = new PointF(ConvWorldToDisplayX((float)ScanAreaGeometry.Coordinates[i].X),
                        ConvWorldToDisplayY((float)ScanAreaGeometry.Coordinates[i].Y) + Height);
                    if (x - etw <= ptDisp.X && x + etw >= ptDisp.X &&
                        y - etw <= ptDisp.Y && y + etw >= ptDisp.Y)
                    {
                        etu.Add(ptDisp);
                    }
                }
            }
            if (ExtentGeometry != null)
            {
                for (int i = 0; i < ExtentGeometry.Coordinates.Length; i ++)
                {
                    PointF ptDisp = new PointF(ConvWorldToDisplayX((float)ExtentGeometry.Coordinates[i].X),
                        ConvWorldToDisplayY((float)ExtentGeometry.Coordinates[i].Y) + Height);
                    if (x - etw <= ptDisp.X && x + etw >= ptDisp.X &&
                        y - etw <= ptDisp.Y && y + etw >= ptDisp.Y)
                    {
                        etu.Add(ptDisp);
                    }
                }
            }
            // With one candidate, it is used as is. With several, the nearest by true distance is
            // used below.
            if (etu.Count == 1)
            {
                ptRet = new PointF(etu[0].X, etu[0].Y);
            }
            else if (etu.Count > 1)
            {
                int distIndex = -1;
                double dist = double.MaxValue;
                for (int i = 0; i < etu.Count; i ++)
                {
                    double diff = Math.Sqrt(Math.Pow(etu[i].X - x, 2) + Math.Pow(etu[i].Y - y, 2));
                    // Strict comparison, so on equal distances the first candidate found wins.
                    // Candidates are searched in the order positions, trees, stakes, scan area,
                    // extent.
                    if (dist > diff)
                    {
                        dist = diff;
                        distIndex = i;
                    }
                }
                ptRet = new PointF(etu[distIndex].X, etu[distIndex].Y);
            }
            eup = ConvDisplayToWorld(euo);
            return ptRet;
        }
        private PointF GetSnapPoint(Point pt, bool isFine = true)
        {
            PointF ptRet = new PointF(pt.X, pt.Y);
            // Without grid snap the raw cursor pixel is returned.
            if (!IsGridSnap)
                return ptRet;
            float gridSize = isFine ? 0.5f : 1f;
            int gridUnit = (int)(MaxScale * gridSize);
            float worldX = GetScaleX(pt.X) + eui.X;
            // Add half a grid step away from zero, then truncate toward zero in the next line,
            // which rounds to the nearest grid line. With a grid of 1: 1.3 becomes 1.8 and then 1,
            // 1.6 becomes 2.1 and then 2, and -1.6 becomes -2.1 and then -2. Scaling by MaxScale
            // lets the integer division work on a 0.5 grid.
            worldX = (worldX + 0.5f * gridSize * (worldX < 0 ? -1f : 1f)) * MaxScale;
            float snapX = (int)(worldX / gridUnit) * gridUnit / MaxScale;
            // Screen Y is measured from the top, so it is flipped to a distance from the bottom
            // before being converted to world Y.
            float worldY = GetScaleY(Height - pt.Y) + eui.Y;
            // Same half-step rounding away from zero as for X.
            worldY = (worldY - 0.5f * gridSize * (worldY < 0 ? 1f : -1f)) * MaxScale;
            float snapY = (int)(worldY / gridUnit) * gridUnit / MaxScale;
            ptRet = new PointF(ConvWorldToDisplayX(snapX), ConvWorldToDisplayY(snapY) + Height);
            return ptRet;
        }
        #endregion
    }
}
