/*
 * Draws the driftwood selection overlays on the plot control and converts between screen pixels,
 * metre coordinates and NetTopologySuite polygons. DoRyubokuPlot is the paint step. It outlines a
 * fixed limit polygon, then does one of two things: it previews the selection being dragged in
 * rectangle, ellipse or click-by-click polygon mode, or it outlines the finished selection polygon
 * with a cross at its centroid. While previewing, it rebuilds ryubokuSelectingPolygon in metres
 * each time it runs and passes it to CalcSelectRyubokuInfo, so the area and selection figures
 * follow the mouse. The three polygon builders differ only in where their coordinates come from,
 * and RyubokuAllSelect, SetCenterM and SetExtent set the selection or the view from the data.
 */
using NetTopologySuite.Geometries;
using OWLManager.Acquisition;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Point = NetTopologySuite.Geometries.Point;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// Ryubokuデータをプロットする自由定義コントロール
    /// </summary>
    public partial class OWLRyubokuPlot : Control
    {
        // 流木領域プロット
        private void DoRyubokuPlot(Graphics g)
        {
            // 更新制限領域が指定されていれば、その領域をプロットする
            if (ryubokuSelectedPolygon != null)
            {
                // The limit outline uses the NoHit colour in View mode and the Shapefile colour in
                // every other mode, so it stands apart from the dashed LinerE preview pen.
                Pen limitPen = new Pen(controlMode == ControlMode.View ? owlSetting.NoHit : owlSetting.Shapefile);
                limitPen.DashStyle = DashStyle.Solid;
                limitPen.Width = 2;

                // 更新制限領域のポリゴンをプロットする
                DrawPolygon(g, ryubokuSelectedPolygon, limitPen);

                // 重心に十字を描く
                Point limitPoint = ryubokuSelectedPolygon.Centroid as Point;
                // The centroid is in metres and must be converted to display pixels before the
                // cross is drawn around it.
                PointF limitCenter = ConvWorldToDisplay((float)limitPoint.X, (float)limitPoint.Y);
                // Each stroke of the cross reaches 4 pixels either side of the centroid, giving an
                // 8-pixel plus sign.
                int limitCrossSize = 4;
                g.DrawLine(limitPen, limitCenter.X, limitCenter.Y - limitCrossSize, limitCenter.X, limitCenter.Y + limitCrossSize);
                g.DrawLine(limitPen, limitCenter.X - limitCrossSize, limitCenter.Y, limitCenter.X + limitCrossSize, limitCenter.Y);

                // The pen is created on each call, so it is disposed here rather than kept.
                limitPen.Dispose();
            }

            // 選択領域が未確定ならば、マウスで選択中の領域を表示する
            if (ryubokuSelectPolygon == null)
            {
                // vertexSize is the diameter in pixels of the dots drawn on clicked polygon
                // vertices.
                int vertexSize = 5;
                Pen pen = new Pen(owlSetting.LinerE);
                pen.DashStyle = DashStyle.Dash;
                pen.Width = 2;

                // Rectangle and ellipse previews only appear while the left button is held;
                // getPointDown is where the drag began and getPointNow is the current mouse
                // position.
                if (OperationMode == MouseMode.RectangleSelect)
                {
                    if (isLeftButtonDown)
                    {
                        RectangleF rect = CreateRyubokuSelectingPolygon(getPointDown, getPointNow);
                        RectangleF drawRect = ConvPointFToRectangleF(rect);

                        // 正方形で選択する
                        if (IsShiftKeyDown(false))
                        {
                            // Shift turns the rectangle into a square whose side is the longer
                            // edge. When dragging toward smaller X with a rectangle taller than
                            // wide, X moves left by the difference so the right edge stays put: X
                            // 50, width 20, height 60 becomes X 10, width 60, and the right edge
                            // is still 70. The Y shift does the same for the bottom edge when the
                            // drag goes toward larger Y and the rectangle is wider than tall.
                            float size = Math.Max(drawRect.Width, drawRect.Height);
                            if (getPointNow.X < getPointDown.X && drawRect.Width < drawRect.Height)
                            {
                                drawRect.X = drawRect.X - (drawRect.Height - drawRect.Width);
                            }
                            if (getPointNow.Y > getPointDown.Y && drawRect.Height < drawRect.Width)
                            {
                                drawRect.Y = drawRect.Y - (drawRect.Width - drawRect.Height);
                            }
                            drawRect.Width = size;
                            drawRect.Height = size;
                        }

                        g.DrawRectangle(pen, drawRect.X, drawRect.Y, drawRect.Width, drawRect.Height);

                        // 矩形から選択領域の設定
                        List<PointF> points = new List<PointF>();
                        // The corners are in display pixels; GetRyubokuPointsPX turns each into
                        // metres and closes the ring, so the selection polygon and its area are in
                        // metric units rather than pixels.
                        points.Add(drawRect.Location);
                        points.Add(new PointF(drawRect.Right, drawRect.Top));
                        points.Add(new PointF(drawRect.Right, drawRect.Bottom));
                        points.Add(new PointF(drawRect.Left, drawRect.Bottom));
                        Polygon polygon = GetRyubokuPointsPX(points, true);
                        // polygonVertexArea holds the area of the polygon being dragged,
                        // ryubokuSelectingPolygon is replaced each time this runs, and
                        // CalcSelectRyubokuInfo recomputes the selection figures from it.
                        polygonVertexArea = (float)polygon.Area;
                        ryubokuSelectingPolygon = polygon;
                        CalcSelectRyubokuInfo(ryubokuSelectingPolygon);
                    }
                }
                else if (OperationMode == MouseMode.EllipseSelect)
                {
                    if (isLeftButtonDown)
                    {
                        RectangleF rect = CreateRyubokuSelectingPolygon(getPointDown, getPointNow);
                        RectangleF drawRect = ConvPointFToRectangleF(rect);
                        // Alt doubles both extents, so the ellipse keeps the drag's top-left
                        // corner and reaches twice as far: a 40 by 30 drag gives an 80 by 60
                        // ellipse.
                        float width = drawRect.Width * (IsAltKeyDown(false) ? 2 : 1);
                        float height = drawRect.Height * (IsAltKeyDown(false) ? 2 : 1);

                        // 正円で選択する
                        if (IsShiftKeyDown(false))
                        {
                            // With Shift the ellipse becomes a circle whose diameter is the larger
                            // of the possibly doubled extents, while the X and Y shifts use the
                            // undoubled drawRect sides, as in the rectangle case.
                            float size = Math.Max(width, height);
                            if (getPointNow.X < getPointDown.X && drawRect.Width < drawRect.Height)
                            {
                                drawRect.X = drawRect.X - (drawRect.Height - drawRect.Width);
                            }
                            if (getPointNow.Y > getPointDown.Y && drawRect.Height < drawRect.Width)
                            {
                                drawRect.Y = drawRect.Y - (drawRect.Width - drawRect.Height);
                            }
                            width = size;
                            height = size;
                        }

                        // The ellipse is drawn in the box at drawRect.X, drawRect.Y of size width
                        // by height; the polygon is built from that same box, using half of each
                        // size as its radii.
                        g.DrawEllipse(pen, new RectangleF(drawRect.X, drawRect.Y, width, height));

                        // 楕円を近似する多角形から選択領域の設定
                        Polygon polygon = CreateEllipsePolygonPX(drawRect.X, drawRect.Y, width / 2, height / 2, 18);
                        // CreateEllipsePolygonPX with 18 edges per quarter gives 72 points 5
                        // degrees apart, plus a closing point, so the area is that of the
                        // inscribed 72-sided shape, slightly less than the true ellipse.
                        polygonVertexArea = (float)polygon.Area;
                        ryubokuSelectingPolygon = polygon;
                        CalcSelectRyubokuInfo(ryubokuSelectingPolygon);
                    }
                }
                else if (OperationMode == MouseMode.PolygonSelect && polygonVertexList.Count > 0)
                {
                    // 指定済みの頂点を線で結ぶ
                    for (int i = 0; i < polygonVertexList.Count - 1; i++)
                    {
                        // Clicked vertices are kept in world coordinates and converted to display
                        // pixels at draw time, so the outline uses the current view.
                        PointF pointStart = ConvWorldToDisplay(polygonVertexList[i].X, polygonVertexList[i].Y);
                        PointF pointEnd = ConvWorldToDisplay(polygonVertexList[i + 1].X, polygonVertexList[i + 1].Y);
                        g.DrawLine(pen, pointStart, pointEnd);
                    }

                    // 最後の頂点からマウス位置まで線を引く
                    if (polygonVertexList.Count > 0)
                    {
                        // A rubber-band line joins the last vertex to the mouse; this block always
                        // runs, because the enclosing branch already requires at least one vertex.
                        PointF pointLast = ConvWorldToDisplay(polygonVertexList[polygonVertexList.Count - 1]);
                        PointF pointMouse = ConvWorldToDisplay(getPointNow);
                        g.DrawLine(pen, pointLast, pointMouse);
                    }

                    // 頂点を描く
                    SolidBrush brush = new SolidBrush(owlSetting.LinerE);
                    // Each dot is centred on its vertex by offsetting by half of vertexSize, 2.5
                    // pixels.
                    for (int i = 0; i < polygonVertexList.Count; i++)
                    {
                        PointF pointVertex = ConvWorldToDisplay(polygonVertexList[i]);
                        g.FillEllipse(brush, pointVertex.X - vertexSize / 2f, pointVertex.Y - vertexSize / 2f, vertexSize, vertexSize);
                    }
                    brush.Dispose();
                    // A polygon still being clicked out has no closed area yet, so the area is
                    // reported as 0.
                    polygonVertexArea = 0;
                }

                pen.Dispose();
                // Returning here skips the confirmed-selection outline, which is drawn only once
                // ryubokuSelectPolygon is set.
                return;
            }

            // 選択領域をプロットする
            Pen areaPen;
            // The confirmed selection is red only when operationMode is RyubokuAllSelect;
            // otherwise it uses the preview's LinerE colour, but with a solid line.
            if (operationMode == MouseMode.RyubokuAllSelect)
            {
                areaPen = new Pen(Color.Red);
            }
            else
            {
                areaPen = new Pen(owlSetting.LinerE);
            }

            areaPen.DashStyle = DashStyle.Solid;
            areaPen.Width = 2;

            DrawPolygon(g, ryubokuSelectPolygon, areaPen);

            // 重心に十字を描く
            Point areaPoint = ryubokuSelectPolygon.Centroid as Point;
            PointF areaCenter = ConvWorldToDisplay((float)areaPoint.X, (float)areaPoint.Y);
            int areaCrossSize = 4;
            g.DrawLine(areaPen, areaCenter.X, areaCenter.Y - areaCrossSize, areaCenter.X, areaCenter.Y + areaCrossSize);
            g.DrawLine(areaPen, areaCenter.X - areaCrossSize, areaCenter.Y, areaCenter.X + areaCrossSize, areaCenter.Y);

            areaPen.Dispose();
        }

        //コントロール形状のPolygon
        private void DrawPolygon(Graphics g, Polygon poly, Pen pen)
        {
            // Each metric coordinate of the polygon, including the closing one, becomes a pixel
            // point, with the control Height added to each converted Y before the outline is
            // drawn.
            PointF[] pointFs;
            int n = 0;
            int count = poly.Coordinates.Length;

            pointFs = new PointF[count];
            for (n = 0; n < count; n++)
            {
                // 座標をピクセル座標に変換し、座標配列に格納
                pointFs[n] = new PointF(ConvWorldToDisplayX((float)poly.Coordinates[n].X),
                                        ConvWorldToDisplayY((float)poly.Coordinates[n].Y) + Height);
            }

            g.DrawPolygon(pen, pointFs);
        }

        //楕円を近似する多角形の作成
        private Polygon CreateEllipsePolygonPX(float posX, float posY, float width, float height, int edge)
        {
            // The inputs are display pixels: posX and posY give the top-left of the bounding box,
            // and width and height are the radii, so the centre lies at posX + width, posY +
            // height.
            Collection<Coordinate> coordinateList = new Collection<Coordinate>();

            double angle = 0;
            // edge is the number of segments per quarter turn; with 18 the step is 5 degrees, and
            // 72 points cover the full turn, each converted to metres by GetPositionM.
            double angleStep = (Math.PI / 2) / edge;
            int count = 4 * edge;
            for (int i = 0; i < count; i++)
            {
                PointF pointF = GetPositionM(new PointF((float)((posX + width) + (Math.Cos(angle) * width)), (float)((posY + height) + (Math.Sin(angle) * height))));
                Point point = new Point(pointF.X, pointF.Y);
                coordinateList.Add(point.Coordinate);
                angle += angleStep;
            }

            // The first point is repeated at the end because a LinearRing must be closed, so 72
            // points become a ring of 73 coordinates.
            coordinateList.Add(new Coordinate(coordinateList[0].X, coordinateList[0].Y));
            LinearRing linearRing = new LinearRing(coordinateList.ToArray());

            return new Polygon(linearRing);
        }

        //位置座標から多角形の作成
        private Polygon GetRyubokuPointsPF(List<PointF> pointList, bool ringFlag)
        {
            // The points are taken as already in metres and are not converted. With ringFlag true
            // a copy of the first point closes the ring; otherwise the list must already end where
            // it begins for CreatePolygon to accept it.
            GeometryFactory geometryFactory = new GeometryFactory();

            Coordinate[] coordinates;
            coordinates = new Coordinate[pointList.Count + (ringFlag ? 1 : 0)];
            for (int index = 0; index < pointList.Count; index++)
            {
                coordinates[index] = new Coordinate(pointList[index].X, pointList[index].Y);
            }

            if (ringFlag)
            {
                coordinates[coordinates.Length - 1] = new Coordinate(coordinates[0].X, coordinates[0].Y);
            }

            return geometryFactory.CreatePolygon(coordinates);
        }

        //緯度経度から多角形の作成
        private Polygon GetRyubokuPointsDeg(List<VertexList> vertexList, bool ringFlag)
        {
            // Longitude becomes X and latitude becomes Y, and closing works as in
            // GetRyubokuPointsPF.
            GeometryFactory geometryFactory = new GeometryFactory();
            Coordinate[] coordinates;
            coordinates = new Coordinate[vertexList.Count() + (ringFlag ? 1 : 0)];
            for (int i = 0; i < vertexList.Count(); i++)
            {
                coordinates[i] = new Coordinate(vertexList[i].Lon, vertexList[i].Lat);
            }

            if (ringFlag)
            {
                coordinates[coordinates.Length - 1] = new Coordinate(coordinates[0].X, coordinates[0].Y);
            }

            return geometryFactory.CreatePolygon(coordinates);
        }

        //画面座標から多角形の作成
        private Polygon GetRyubokuPointsPX(List<PointF> pointList, bool ringFlag)
        {
            // Each screen point is converted to metres with GetPositionM before it becomes a
            // coordinate, so the result is in the same metric space as polygons from
            // GetRyubokuPointsPF.
            GeometryFactory geometryFactory = new GeometryFactory();

            Coordinate[] coordinates;
            coordinates = new Coordinate[pointList.Count() + (ringFlag ? 1 : 0)];
            for (int i = 0; i < pointList.Count(); i++)
            {
                PointF pointF = GetPositionM(pointList[i]);
                coordinates[i] = new Coordinate(pointF.X, pointF.Y);
            }

            if (ringFlag)
            {
                coordinates[coordinates.Length - 1] = new Coordinate(coordinates[0].X, coordinates[0].Y);
            }

            return geometryFactory.CreatePolygon(coordinates);
        }

        /// <summary>
        /// すべて選択
        /// </summary>
        public void RyubokuAllSelect()
        {
            // These starting values are replaced through the out parameters before they are used.
            float minX = float.MaxValue;
            float maxX = float.MinValue;
            float minY = float.MaxValue;
            float maxY = float.MinValue;

            // 流木データの範囲を求める
            GetRyubokuDataExtent(ryubokuList, out minX, out maxX, out minY, out maxY, 1f, false);
            // With no trees there is no extent to select.
            if (minX > maxX)
                return;

            // The extent is in metres, so its corners go to GetRyubokuPointsPF, which keeps them
            // as they are, rather than to GetRyubokuPointsPX, which would convert them as pixels.
            RectangleF rect;
            rect = CreateRyubokuSelectingPolygon(new PointF(minX, minY), new PointF(maxX, maxY));

            // 範囲の四隅を点の配列に加える
            List<PointF> points = new List<PointF>();
            points.Add(rect.Location);
            points.Add(new PointF(rect.Right, rect.Top));
            points.Add(new PointF(rect.Right, rect.Bottom));
            points.Add(new PointF(rect.Left, rect.Bottom));

            // 矩形から選択領域の設定
            ryubokuSelectPolygon = GetRyubokuPointsPF(points, true);
            // Setting ryubokuSelectPolygon makes the next paint draw the confirmed outline instead
            // of a preview; Focus gives the control keyboard input and Invalidate requests that
            // paint.
            Focus();
            Invalidate();
        }

        /// <summary>
        /// 画面中心のメートル座標を取得
        /// </summary>
        /// <returns>メートル座標</returns>
        public PointF GetCenterM()
        {
            // The half-size screen position is converted to an offset and then shifted by drawOrigin to
            // give an absolute metric centre.
            return new PointF(GetScaleX(Width / 2f) + drawOrigin.X, GetScaleY(Height / 2f) + drawOrigin.Y);
        }

        /// <summary>
        /// 画面中心メートル座標の設定
        /// </summary>
        /// <param name="position">中心座標</param>
        /// <param name="isInvalidate">再描画フラグ</param>
        public void SetCenterM(PointF position, bool isInvalidate = true)
        {
            // Forwards to the float overload with the same repaint choice.
            SetCenterM(position.X, position.Y, isInvalidate);
        }

        /// <summary>
        /// 画面中心メートル座標の設定
        /// </summary>
        /// <param name="posX">中心X座標</param>
        /// <param name="posY">中心Y座標</param>
        /// <param name="isInvalidate">再描画フラグ</param>
        public void SetCenterM(float posX, float posY, bool isInvalidate = true)
        {
            float widthHalf;
            float heightHalf;
            PointF positionPreviewCenter = GetCenterM();

            // The gap between the current and requested centres is measured in display pixels and
            // passed to transform.Translate. X is current minus target and Y is target minus
            // current, because display Y runs opposite to metric Y. For example, a current centre
            // at x 300 and a target at x 340 give widthHalf -40.
            widthHalf = ConvWorldToDisplayX(positionPreviewCenter.X) - ConvWorldToDisplayX(posX);
            heightHalf = ConvWorldToDisplayY(posY) - ConvWorldToDisplayY(positionPreviewCenter.Y);

            // 移動行列を平行移動する
            transform.Translate(widthHalf, heightHalf);

            // With isInvalidate false only the transform changes, and the redraw is left to the
            // caller.
            if (isInvalidate)
            {
                UpdatePlot(true, true);
            }
        }

        /// <summary>
        /// Meter座標へ描画座標から変換
        /// </summary>
        /// <param name="pointPx">描画座標</param>
        /// <returns>メートル座標</returns>
        public PointF GetPositionM(PointF pointPx)
        {
            // Screen Y grows downward, so it is measured from the bottom edge before conversion,
            // then offset by drawOrigin.
            return new PointF(GetScaleX(pointPx.X) + drawOrigin.X, GetScaleY(Height - pointPx.Y) + drawOrigin.Y);
        }

        /// <summary>
        /// データの範囲から表示範囲を設定する
        /// </summary>
        public void SetExtent()
        {
            // The extent covers scan positions, trees and kuiList together, with no margin. Each
            // bound is rounded with Math.Round, which rounds halves to even (12.5 becomes 12 and
            // 13.5 becomes 14), before the float overload fits the view.
            float minX = float.MaxValue;
            float maxX = float.MinValue;
            float minY = float.MaxValue;
            float maxY = float.MinValue;

            // データの範囲を求める
            GetScanPosRyubokuDataExtent(scanPosXYList, ryubokuList, kuiList, out minX, out maxX, out minY, out maxY, 0f, false);
            // With nothing plotted the view keeps its extent.
            if (minX > maxX)
                return;

            // データを画面に収めるデフォルト倍率の算出
            SetExtent((float)Math.Round(minX), (float)Math.Round(maxX), (float)Math.Round(minY), (float)Math.Round(maxY));
        }
    }
}
