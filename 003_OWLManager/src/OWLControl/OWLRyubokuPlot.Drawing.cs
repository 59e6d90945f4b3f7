using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NetTopologySuite.Geometries;
using OWLManager.Acquisition;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// The members that the other parts of the plot call and that no part declared: the drawing entry,
    /// the view (origin, scale limits), the selection and geometry helpers.
    /// </summary>
    public partial class OWLRyubokuPlot : Control
    {
        public enum RyubokuColorMode { Kind, Status }

        // 0 normal, 2 moving a tree (Alt), 3 copy, 4 measuring (M key)
        private int keyMode;
        private List<PointF> snapPointList = new List<PointF>();
        private float snapRange = 8f;
        private float zoomStep = 1.25f;
        private bool isMouseInside;
        private string fontName = SystemFonts.DefaultFont.FontFamily.Name;
        // side of the search box round the cursor, in pixels
        private static float searchRange;
        private int ghostAlpha = 96;
        private bool isScanLineVisible = true;
        private bool isShowInsertIcon;
        private bool isCountRyuboku;
        private PointF getPointUp;
        private static Action<Ryuboku> resetRyubokuFlagAction;

        private const float MaxScale = 200f;
        private const float MinZoomScale = 0.05f;
        private const float DefaultZoomScale = 1f;
        private const float SnapScaleThreshold = 20f;
        private const int DIV_DEGREE = 18;

        public RyubokuColorMode ColorMode { get; set; }
        public bool IsVerifyMode { get; set; }
        public bool IsShowVolume { get; set; }
        /// <summary>Markers sized by diameter (直径画像), doubled with the second switch.</summary>
        public bool IsRyubokuSizeByMenseki => showChokeiImage || showChokei2Image;
        public bool IsRyubokuSizeDouble => showChokei2Image;
        public bool IsShowRyuboku { get; set; } = true;
        public bool IsShowRyubokuLabel { get; set; } = true;
        public bool IsShowScale { get; set; }
        public bool IsEditable { get => controlMode == ControlMode.Edit; set => controlMode = value ? ControlMode.Edit : ControlMode.Normal; }
        public bool IsContinuousSelect { get; set; }

        /// <summary>Clicks are hit tests while no area tool is chosen.</summary>
        private bool SelectionOnly => operationMode == MouseMode.Nop;

        /// <summary>The scan positions as points, for the cross marks of DrawGrid.</summary>
        private MultiPoint PlotData => scanPosXYList.Count == 0 ? null
            : GeometryFactory.Default.CreateMultiPointFromCoords(scanPosXYList.Select(p => new Coordinate(p.X, p.Y)).ToArray());

        private bool IsScaleLimit(bool _) => mapScale >= MaxScale || mapScale <= MinZoomScale;
        private bool IsPlotOverflow(bool _) => float.IsNaN(drawOrigin.X) || float.IsInfinity(drawOrigin.X) || float.IsNaN(drawOrigin.Y) || float.IsInfinity(drawOrigin.Y);
        private bool IsMapMovable(bool _) => ryubokuMoveInfo == null;
        private bool isHiddenScale(float scale) => mapScale < scale;

        /// <summary>
        /// Puts world point (x, y) at the centre of the view at the current scale.
        /// </summary>
        private void SetOrigin(float x, float y, bool isInvalidate)
        {
            transform.Reset();
            transform.Translate(-(x * mapScale - Width / 2f), -(y * mapScale - Height / 2f));
            drawOrigin = new PointF(-transform.OffsetX / mapScale, -transform.OffsetY / mapScale);
            if (isInvalidate)
                Invalidate();
        }

        /// <summary>
        /// Repaint after the view matrix moved: the origin follows the matrix.
        /// </summary>
        public void UpdatePlot(bool isLiteDrawRequest, bool setDelayRefreshTimer)
        {
            drawOrigin = new PointF(-transform.OffsetX / mapScale, -transform.OffsetY / mapScale);
            Invalidate(isLiteDrawRequest, setDelayRefreshTimer);
        }

        /// <summary>
        /// Ellipse in world coordinates in the box from (x, y) with radii rx, ry; n vertices a quarter.
        /// </summary>
        private Polygon CreateEllipse(float x, float y, float rx, float ry, int n)
        {
            Collection<Coordinate> coordinates = new Collection<Coordinate>();
            for (int i = 0; i < 4 * n; i++)
            {
                double a = Math.PI / 2 / n * i;
                coordinates.Add(new Coordinate(x + rx + Math.Cos(a) * rx, y + ry + Math.Sin(a) * ry));
            }
            coordinates.Add(new Coordinate(coordinates[0]));
            return GeometryFactory.Default.CreatePolygon(coordinates.ToArray());
        }

        private RectangleF GetNormalizedRectangleF(RectangleF r) => CreateRyubokuSelectingPolygon(r.Location, new PointF(r.Right, r.Bottom));

        private void drawShape(Graphics g, PointF p, float size, int shape, Color c, bool correction, bool lost, bool ignored, bool opaque)
            => drawShape(g, p.X, p.Y, size, shape, c, correction, lost, opaque && !ignored);

        private void drawImageInsertIcon(Graphics g, Ryuboku r)
        {
            if (!r.IsAdded())
                return;
            PointF p = ConvWorldToDisplay(r.PosX, r.PosY);
            g.DrawString("+", DefaultFont, Brushes.Black, p.X + owlSetting.RyubokuSize / 2, p.Y - owlSetting.RyubokuSize);
        }

        private static void ResetRyubokuFlag(Ryuboku r) => r.SetStatusFlag(Ryuboku.Flag.SELECTED, false);

        /// <summary>
        /// Whether segment p1-p2 crosses segment p3-p4; segments that only share an end do not cross.
        /// </summary>
        private bool SegmentsIntersect(PointF p1, PointF p2, PointF p3, PointF p4)
        {
            Func<PointF, PointF, PointF, double> side = (a, b, c) => (double)(b.X - a.X) * (c.Y - a.Y) - (double)(b.Y - a.Y) * (c.X - a.X);
            double d1 = side(p3, p4, p1), d2 = side(p3, p4, p2), d3 = side(p1, p2, p3), d4 = side(p1, p2, p4);
            return d1 * d2 < 0 && d3 * d4 < 0;
        }

        /// <summary>
        /// After a vertex is added: the outline so far is measured, and a click on the first vertex
        /// closes it into the selected area.
        /// </summary>
        private void RefreshDrawingPolygon(List<PointF> points)
        {
            if (points.Count < 4)
            {
                Invalidate();
                return;
            }
            PointF first = ConvWorldToDisplay(points[0]), last = ConvWorldToDisplay(points[points.Count - 1]);
            bool isClosed = Math.Abs(first.X - last.X) <= snapRange && Math.Abs(first.Y - last.Y) <= snapRange;
            List<PointF> ring = isClosed ? points.GetRange(0, points.Count - 1) : points;
            ryubokuSelectingPolygon = GetRyubokuPointsPF(ring, true);
            polygonVertexArea = (float)ryubokuSelectingPolygon.Area;
            CalcSelectRyubokuInfo(ryubokuSelectingPolygon);
            if (isClosed)
            {
                ryubokuSelectPolygon = ryubokuSelectingPolygon;
                OnSelectedEnd();
                ChangeOperationMode(MouseMode.AREA_EDIT, false);
            }
            Invalidate();
        }

        /// <summary>
        /// Mean distance from each tree to its nearest neighbour.
        /// </summary>
        private double CalcReferenceRange(List<Ryuboku> list)
        {
            return list.Average(a => list.Where(b => b != a).Min(b => Math.Sqrt(Math.Pow(a.PosX - b.PosX, 2) + Math.Pow(a.PosY - b.PosY, 2))));
        }

        /// <summary>
        /// Whether world point (x, y) lies on screen within the rectangle grown by margin pixels.
        /// </summary>
        private bool CheckViewRegionRect(Rectangle viewRegionRect, int x, int y, int margin)
        {
            Rectangle r = Rectangle.Inflate(viewRegionRect, margin, margin);
            return r.Contains(System.Drawing.Point.Round(ConvWorldToDisplay(x, y)));
        }

        private bool CheckRyubokuEditMenu() => ryubokuList.Any(r => r.IsHIlight());

        public void SetVertexEditMode(bool isEnd, bool isCancel)
        {
            if (isCancel)
                ResetRyubokuSelect();
            else
                OnSelectedEnd();
            ChangeOperationMode(isEnd ? MouseMode.Nop : MouseMode.AREA_EDIT, false);
        }

        private void UpdateCursor()
        {
            VERTEX_EDIT_STATE state = GetVertexEditState();
            Cursor = state == VERTEX_EDIT_STATE.MOVE_VERTEX ? Cursors.SizeAll : state == VERTEX_EDIT_STATE.ADD_VERTEX ? Cursors.Cross : Cursors.Default;
        }

        private Size lastSize;

        /// <summary>
        /// The world point at the centre stays at the centre when the control is resized.
        /// </summary>
        private void OWLRyubokuPlot_SizeChanged(object sender, EventArgs e)
        {
            PointF origin = new PointF(-transform.OffsetX / mapScale, -transform.OffsetY / mapScale);
            if (Width == 0 || Height == 0)
                return;
            if (!lastSize.IsEmpty)
                SetOrigin(origin.X + GetScaleX(lastSize.Width / 2f), origin.Y + GetScaleY(lastSize.Height / 2f), true);
            lastSize = Size;
            // The first real size: the data is fitted now, as a fit before layout has no room.
            if (!fitted)
                SetExtent();
        }

        private bool fitted;

        private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // No menu while an area is being drawn or a distance measured.
            e.Cancel = isLeftButtonDown || keyMode == 4;
        }

        /// <summary>
        /// Draws the plot: scan positions, crowns, trees with labels, stakes, the selection and the
        /// selected area, and the distances measured.
        /// </summary>
        private void DrawPlot(Graphics g)
        {
            drawOrigin = new PointF(-transform.OffsetX / mapScale, -transform.OffsetY / mapScale);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            bool withLine = owlNoShowType == OWLNO_SHOW_TYPE.FILE_NAME_WITH_LINE || owlNoShowType == OWLNO_SHOW_TYPE.SCAN_ODER_WITH_LINE;
            if (withLine && isScanLineVisible && scanPosXYList.Count > 1)
            {
                using (Pen pen = new Pen(EDIT_COLOR_MEN_MAIN, EDIT_WIDTH_MAIN))
                    g.DrawLines(pen, scanPosXYList.Select(p => ConvWorldToDisplay(p)).ToArray());
            }
            DrawGrid(g);
            for (int i = 0; i < scanPosXYList.Count; i++)
            {
                DrawPlotData(g, scanPosXYList[i]);
                if (owlNoShowType == OWLNO_SHOW_TYPE.SCAN_ODER || owlNoShowType == OWLNO_SHOW_TYPE.SCAN_ODER_WITH_LINE)
                    PaintText(g, scanPosXYList[i], i + 1);
                else if (owlNoShowType != OWLNO_SHOW_TYPE.NONE && i < edaList.Count)
                    PaintTextString(g, scanPosXYList[i], edaList[i]);
            }
            if (ShowJyukanhaba)
                ryubokuList.ForEach(r => DrawPlottedTreeData(g, r));
            if (IsShowRyuboku)
            {
                foreach (Ryuboku r in ryubokuList)
                {
                    if (r.IsMoving())
                        drawRyuboku(g, r, true);
                    drawRyuboku(g, r);
                }
            }
            if (ShowKui)
                DrawAdditionalKui(g, ClientRectangle);
            DoRyubokuPlot(g);
            if (ryubokuSelectPolygon != null && ryubokuSelectingPolygon != null && vertexMoveIndex >= 0)
            {
                using (Pen pen = new Pen(owlSetting.LinerE) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                    DrawPolygon(g, ryubokuSelectingPolygon, pen);
            }
            foreach (Measure2PointDistance m in measure2PointDistanceList)
            {
                PointF start = ConvWorldToDisplay(m.StartX, m.StartY);
                PointF end = m.IsCompleted ? ConvWorldToDisplay(m.EndX, m.EndY) : ConvWorldToDisplay(getPointNow);
                using (Pen pen = new Pen(EDIT_COLOR_LINE_MAIN, 2f))
                    g.DrawLine(pen, start, end);
                if (m.IsCompleted)
                    PaintTextString(g, (start.X + end.X) / 2, (start.Y + end.Y) / 2, string.Format("{0:0.00}m", m.HorizontalDistance), owlSetting.FontSize);
            }
        }
    }
}
