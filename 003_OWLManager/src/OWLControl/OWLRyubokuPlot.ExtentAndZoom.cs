/*
 * Converts between world coordinates and control pixels, fits or zooms the plot's view, and snaps
 * mouse positions to a grid or to nearby plotted points. mapScale (pixels per world unit) and
 * drawOrigin (the world point drawn at the control's bottom-left corner) are the shared state:
 * SetExtent and ZoomUpDown change them and then call SetOrigin to recentre, while the conversion
 * helpers only read them, so conversions reflect whichever update ran last. The extent helpers
 * compute a bounding box from data lists, which callers can pass to SetExtent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using NetTopologySuite.Geometries;

using OWLManager.Acquisition;

namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuPlot : Control
    {
        #region Extent and zoom
        /// <summary>
        /// Corners may arrive in either order and are first sorted into min and max. ratio is world
        /// size divided by current visible size on the tighter axis, so dividing mapScale by it
        /// makes that axis fill the control. For example, an extent 200 wide where the control
        /// currently shows 100 gives ratio 2, halving mapScale before the extra zoomStep division.
        /// </summary>
        public void SetExtent(float xMin, float xMax, float yMin, float yMax)
        {
            // Before layout there is no room to fit into; the first resize fits the data.
            if (Width == 0 || Height == 0)
                return;
            fitted = true;
            float xLow = Math.Min(xMin, xMax);
            xMax = Math.Max(xMin, xMax);
            xMin = xLow;
            float yLow = Math.Min(yMin, yMax);
            yMax = Math.Max(yMin, yMax);
            yMin = yLow;
            float viewW = Math.Abs(xMax - xMin);
            float viewH = Math.Abs(yMax - yMin);
            // GetScaleX(0) is 0, so this is the control width in world units at the current scale.
            float controlW = GetScaleX(Width) - GetScaleX(0);     // コントロール幅
            float controlH = GetScaleY(Height) - GetScaleY(0);    // コントロール高さ
            float ratioW = viewW / controlW;
            float ratioH = viewH / controlH;
            float ratio = Math.Max(ratioW, ratioH);
            // A zero-size extent, such as a single point, gives ratio 0; using 1 avoids dividing
            // mapScale by zero and leaves only the zoomStep change.
            if (ratio == 0)
                ratio = 1;
            ratio *= zoomStep;
            mapScale /= ratio;
            if (mapScale >= MaxScale)
                mapScale = MaxScale;
            // drawOrigin is reset from the transform's translation, converted to world units at
            // the new scale, before SetOrigin centres the view on the middle of the extent.
            PointF mtxElement = GetScale(transform.OffsetX, transform.OffsetY);
            drawOrigin.X = -mtxElement.X;
            drawOrigin.Y = -mtxElement.Y;
            SetOrigin(xMin + viewW / 2, yMin + viewH / 2, true);
        }
        public void SetExtent(Polygon poly)
        {
            // A null polygon falls back to the parameterless SetExtent; otherwise its envelope is
            // used, narrowed from double to float.
            if (poly == null)
            {
                SetExtent();
                return;
            }
            SetExtent((float)poly.EnvelopeInternal.MinX, (float)poly.EnvelopeInternal.MaxX,
                      (float)poly.EnvelopeInternal.MinY, (float)poly.EnvelopeInternal.MaxY);
        }
        /// <summary>
        /// Bounding box over chosaXYList, ryubokuList and kuiList, skipping deleted ryuboku unless
        /// includeDeletedRyuboku is set. If no point is counted, the result stays inverted (mins at
        /// float.MaxValue, maxes at float.MinValue).
        /// </summary>
        public void GetScanPosRyubokuDataExtent(List<PointF> chosaXYList, List<Ryuboku> ryubokuList, List<Kui> kuiList,
            out float xMin, out float xMax, out float yMin, out float yMax, float offsetM = 0,
            bool includeDeletedRyuboku = false)
        {
            // 初期化
            xMin = float.MaxValue;
            // Starting from the opposite extremes lets the first point counted set all four
            // bounds.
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
                if (includeDeletedRyuboku == false && ryubokuList[i].IsDeleted() == true)
                    continue;
                if (ryubokuList[i].PosX <= xMin)
                    xMin = ryubokuList[i].PosX;
                if (ryubokuList[i].PosY <= yMin)
                    yMin = ryubokuList[i].PosY;
                if (ryubokuList[i].PosX > xMax)
                    xMax = ryubokuList[i].PosX;
                if (ryubokuList[i].PosY > yMax)
                    yMax = ryubokuList[i].PosY;
            }
            // 杭位置の範囲取得
            for (int i = 0; i < kuiList.Count; i ++)
            {
                if (kuiList[i].PosX <= xMin)
                    xMin = kuiList[i].PosX;
                if (kuiList[i].PosY <= yMin)
                    yMin = kuiList[i].PosY;
                if (kuiList[i].PosX > xMax)
                    xMax = kuiList[i].PosX;
                if (kuiList[i].PosY > yMax)
                    yMax = kuiList[i].PosY;
            }
            // The margin is added on every side only when offsetM is positive; zero or negative
            // leaves the box as found. For example, x 0 to 10 with offsetM 2 becomes -2 to 12.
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
        /// Same bounding box as GetScanPosRyubokuDataExtent but over ryubokuList alone.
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
                if (includeDeletedRyuboku == false && ryubokuList[i].IsDeleted() == true)
                    continue;
                if (ryubokuList[i].PosX <= xMin)
                    xMin = ryubokuList[i].PosX;
                if (ryubokuList[i].PosY <= yMin)
                    yMin = ryubokuList[i].PosY;
                if (ryubokuList[i].PosX > xMax)
                    xMax = ryubokuList[i].PosX;
                if (ryubokuList[i].PosY > yMax)
                    yMax = ryubokuList[i].PosY;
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
        /// <summary>
        /// Converts a pixel length into world units.
        /// </summary>
        private float GetScaleX(float x)
        {
            return x / mapScale;
        }
        private float GetScaleY(float y)
        {
            return y / mapScale;
        }
        private PointF GetScale(float x, float y)
        {
            return new PointF(GetScaleX(x), GetScaleY(y));
        }
        /// <summary>
        /// Pixel X of a world X, measured from drawOrigin.
        /// </summary>
        private float ConvWorldToDisplayX(float x)
        {
            return (float)((x - drawOrigin.X) * mapScale);
        }
        /// <summary>
        /// The subtraction is reversed because world Y grows upward while screen Y grows downward.
        /// </summary>
        private float ConvWorldToDisplayY(float y)
        {
            return (float)((drawOrigin.Y - y) * mapScale);
        }
        private PointF ConvWorldToDisplay(float x, float y)
        {
            PointF pt = new PointF(
                ConvWorldToDisplayX(x),
                ConvWorldToDisplayY(y));
            // Adding Height puts drawOrigin.Y on the bottom edge. For example, with mapScale 2,
            // drawOrigin (10, 5) and Height 400, world (15, 20) maps to x 10 and y 370.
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
        /// <summary>
        /// Because of the Y flip, ptMin's display Y is larger than ptMax's; both display corners go
        /// to CreateRyubokuSelectingPolygon to build the rectangle.
        /// </summary>
        private RectangleF ConvPointFToRectangleF(PointF ptMin, PointF ptMax)
        {
            PointF ptMin1 = ConvWorldToDisplay(ptMin.X, ptMin.Y),
                ptMax1 = ConvWorldToDisplay(ptMax.X, ptMax.Y);
            return CreateRyubokuSelectingPolygon(ptMin1, ptMax1);
        }
        /// <summary>
        /// rect is read as a world rectangle, with X and Y as its minimum corner and Right and
        /// Bottom as its maximum.
        /// </summary>
        private RectangleF ConvPointFToRectangleF(RectangleF rect)
        {
            PointF ptMin = new PointF(rect.X, rect.Y),
                ptMax = new PointF(rect.Right, rect.Bottom);
            return ConvPointFToRectangleF(ptMin, ptMax);
        }
        /// <summary>
        /// Zooms about the current view centre.
        /// </summary>
        public void ZoomUpDown(int delta)
        {
            ZoomUpDown(GetCenterM(), delta);
        }
        // マウスホイールによるズーム処理
        public void ZoomUpDown(PointF zoomUpDownPointM, int delta)
        {
            // A delta of 0 takes the zoom-in path, since only a negative delta inverts the factor.
            float divide = zoomStep;
            if (delta < 0)  // 引き
                divide = 1 / divide;
            float scale = mapScale * divide;
            // A step past MinZoomScale or reaching MaxScale is refused outright rather than
            // clamped, so the view does not move at all.
            if (delta < 0 && scale < MinZoomScale)
                return;
            if (delta > 0 && scale >= MaxScale)
                return;
            PointF current = GetCenterM();
            // The point under the cursor stays put: the centre moves towards it by 1 / divide.
            float x = zoomUpDownPointM.X + (current.X - zoomUpDownPointM.X) / divide;
            // For example, zoom point 0, centre 10 and divide 2 give a new centre of 5; at double
            // the scale the zoom point stays at the same pixel.
            float y = zoomUpDownPointM.Y + (current.Y - zoomUpDownPointM.Y) / divide;
            mapScale *= divide;
            SetOrigin(x, y, true);
            // When IsScaleLimit and IsPlotOverflow both report true for the new view, the scale
            // resets to DefaultZoomScale before the redraw.
            if (IsScaleLimit(true) && IsPlotOverflow(true))
                mapScale = DefaultZoomScale;
            UpdatePlot(true, true);
        }
        #endregion
        #region Overrided events
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (DesignMode)
                return;
            DrawPlot(pe.Graphics);
            // Stop then Start restarts the countdown, so pointsResetTimer fires only once painting
            // has paused for its whole interval.
            if (setDelayRefreshTimer)
            {
                pointsResetTimer.Stop();
                pointsResetTimer.Start();
            }
        }
        /// <summary>
        /// Zooms only while isMouseInside, about the stored position zahyoMovePointMove, using the
        /// event's Delta.
        /// </summary>
        private void OnMouseMoveEvent(object sender, MouseEventArgs mea)
        {
            if (isMouseInside)
            {
                PointF pt = GetPositionM(zahyoMovePointMove);
                // マウスホイール引き操作
                ZoomUpDown(pt, mea.Delta);
            }
        }
        #endregion
        #region Helper methods
        /// <summary>
        /// Returns display pixels, not world coordinates. The grid-snapped cursor is the default;
        /// every scan position, ryuboku, kui and vertex of either polygon within snapRange
        /// overrides it, and the nearest one wins. Deleted ryuboku are not filtered here.
        /// </summary>
        private PointF SnappedPointWorld(int x, int y)
        {
            PointF ptRet = GetSnapPoint(new System.Drawing.Point(x, y), mapScale > SnapScaleThreshold);
            // snapPointList is a shared field, so it is cleared to keep candidates from an earlier
            // call out of this one.
            snapPointList.Clear();
            for (int i = 0; i < scanPosXYList.Count; i ++)
            {
                PointF ptDisp = ConvWorldToDisplay(scanPosXYList[i].X, scanPosXYList[i].Y);
                // The hit test is a square with a half-width of snapRange pixels around the cursor, not
                // a circle. A point on the edge still counts.
                if (x - snapRange <= ptDisp.X && x + snapRange >= ptDisp.X &&
                    y - snapRange <= ptDisp.Y && y + snapRange >= ptDisp.Y)
                {
                    snapPointList.Add(ptDisp);
                }
            }
            for (int i = 0; i < ryubokuList.Count; i ++)
            {
                PointF ptRyubokuDisp = ConvWorldToDisplay(ryubokuList[i].PosX, ryubokuList[i].PosY);
                if (x - snapRange <= ptRyubokuDisp.X && x + snapRange >= ptRyubokuDisp.X &&
                    y - snapRange <= ptRyubokuDisp.Y && y + snapRange >= ptRyubokuDisp.Y)
                {
                    snapPointList.Add(ptRyubokuDisp);
                }
            }
            for (int i = 0; i < kuiList.Count; i ++)
            {
                PointF ptKuiDisp = ConvWorldToDisplay(kuiList[i].PosX, kuiList[i].PosY);
                if (x - snapRange <= ptKuiDisp.X && x + snapRange >= ptKuiDisp.X &&
                    y - snapRange <= ptKuiDisp.Y && y + snapRange >= ptKuiDisp.Y)
                {
                    snapPointList.Add(ptKuiDisp);
                }
            }
            if (RyubokuSelectedPolygon != null)
            {
                for (int i = 0; i < RyubokuSelectedPolygon.Coordinates.Length; i ++)
                {
                    // Polygon vertices use the same formula as ConvWorldToDisplay, inlined.
                    PointF ptDisp = new PointF(ConvWorldToDisplayX((float)RyubokuSelectedPolygon.Coordinates[i].X),
                        ConvWorldToDisplayY((float)RyubokuSelectedPolygon.Coordinates[i].Y) + Height);
                    if (x - snapRange <= ptDisp.X && x + snapRange >= ptDisp.X &&
                        y - snapRange <= ptDisp.Y && y + snapRange >= ptDisp.Y)
                    {
                        snapPointList.Add(ptDisp);
                    }
                }
            }
            if (RyubokuSelectPolygon != null)
            {
                for (int i = 0; i < RyubokuSelectPolygon.Coordinates.Length; i ++)
                {
                    PointF ptDisp = new PointF(ConvWorldToDisplayX((float)RyubokuSelectPolygon.Coordinates[i].X),
                        ConvWorldToDisplayY((float)RyubokuSelectPolygon.Coordinates[i].Y) + Height);
                    if (x - snapRange <= ptDisp.X && x + snapRange >= ptDisp.X &&
                        y - snapRange <= ptDisp.Y && y + snapRange >= ptDisp.Y)
                    {
                        snapPointList.Add(ptDisp);
                    }
                }
            }
            if (snapPointList.Count == 1)
            {
                ptRet = new PointF(snapPointList[0].X, snapPointList[0].Y);
            }
            else if (snapPointList.Count > 1)
            {
                int distIndex = -1;
                double dist = double.MaxValue;
                for (int i = 0; i < snapPointList.Count; i ++)
                {
                    double diff = Math.Sqrt(Math.Pow(snapPointList[i].X - x, 2) + Math.Pow(snapPointList[i].Y - y, 2));
                    // The strict comparison keeps the earliest of equally near candidates, in list
                    // order: scan positions, ryuboku, kui, selected polygon, then select polygon.
                    if (dist > diff)
                    {
                        dist = diff;
                        distIndex = i;
                    }
                }
                ptRet = new PointF(snapPointList[distIndex].X, snapPointList[distIndex].Y);
            }
            // Side effect: getPointNow is refreshed from zahyoMovePointMove on every call.
            getPointNow = GetPositionM(zahyoMovePointMove);
            return ptRet;
        }
        /// <summary>
        /// Returns the cursor unchanged when grid snapping is off; otherwise it rounds the world
        /// position to the nearest multiple of gridSize and converts back to display pixels.
        /// </summary>
        private PointF GetSnapPoint(System.Drawing.Point pt, bool isFine = true)
        {
            PointF ptRet = new PointF(pt.X, pt.Y);
            if (!enableGridSpap)
                return ptRet;
            float gridSize = isFine ? 0.5f : 1f;
            int gridUnit = (int)(MaxScale * gridSize);
            float worldX = GetScaleX(pt.X) + drawOrigin.X;
            // Adding half a grid step away from zero and then truncating rounds to the nearest
            // grid line. For example, if MaxScale is 100 with gridSize 0.5, gridUnit is 50, and
            // 3.3 becomes 355, then 7, then 3.5; -3.3 becomes -3.5.
            worldX = (worldX + 0.5f * gridSize * (worldX < 0 ? -1f : 1f)) * MaxScale;
            float snapX = (int)(worldX / gridUnit) * gridUnit / MaxScale;
            // Height - pt.Y turns screen Y back into an upward distance from the bottom edge.
            float worldY = GetScaleY(Height - pt.Y) + drawOrigin.Y;
            // The sign expression adds half a step for positive Y and subtracts it for negative Y,
            // matching the X rounding.
            worldY = (worldY - 0.5f * gridSize * (worldY < 0 ? 1f : -1f)) * MaxScale;
            float snapY = (int)(worldY / gridUnit) * gridUnit / MaxScale;
            ptRet = new PointF(ConvWorldToDisplayX(snapX), ConvWorldToDisplayY(snapY) + Height);
            return ptRet;
        }
        #endregion
    }
}
