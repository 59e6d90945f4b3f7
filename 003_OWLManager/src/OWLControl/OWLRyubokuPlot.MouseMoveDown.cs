/*
 * Mouse handling for the drift-wood plot control: pressing and dragging pans the map, moves a
 * picked tree, or edits the selected area polygon, and clicks in the area modes create a circle or
 * rectangle from a dialog. MouseDown records the press point in screen pixels (zahyoMovePointDown)
 * and world units (getPointDown), and in AREA_EDIT it records the grabbed vertex in
 * vertexMoveIndex. MouseMove reads that state, so a press must come before any drag logic can
 * work. Panning moves the transform by the screen delta and then resets zahyoMovePointDown, so
 * each move event applies only the movement since the previous event. Vertex dragging reshapes
 * ryubokuSelectingPolygon. Moving the whole area and Ctrl-click vertex deletion or insertion
 * change ryubokuSelectPolygon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NetTopologySuite.Geometries;
using OWLManager.OWLForms;

namespace OWLManager.OWLControl
{
    /// <summary>
    /// 流木分布調査画面に配置する座標コントロールです。
    /// </summary>
    /// <remarks></remarks>
    public partial class OWLRyubokuPlot : Control
    {
        /// <summary>
        /// マウスムーブ時処理
        /// </summary>
        /// <remarks></remarks>
        private void RyubokuPlot_MouseMove(object sender, MouseEventArgs e)
        {
            // 前回のマウス位置を保持
            getPointBeenOld = new PointF(zahyoMovePointMove.X, zahyoMovePointMove.Y);
            // getPointBeen keeps the previous world position, so the AREA_MOVE branch below can
            // shift the polygon by the difference between two consecutive move events.
            getPointBeen = new PointF(getPointNow.X, getPointNow.Y);

            // 地図移動モード
            if (operationMode == MouseMode.MOVE_MAP)
            {
                // The type is fully qualified as System.Drawing.Point because
                // NetTopologySuite.Geometries also has a Point type.
                zahyoMovePointMove = new System.Drawing.Point(e.X, e.Y);
                getPointNow = GetPositionM(zahyoMovePointMove);

                // 移動対象の流木情報があれば位置を更新
                if (keyMode == 2 && ryubokuMoveInfo != null)
                {
                    // While a tree is being dragged in Alt mode (keyMode 2), only its position
                    // follows the cursor, and the early return stops the map from panning at the
                    // same time.
                    ryubokuMoveInfo.SetMovingPosition(getPointNow.X, getPointNow.Y);
                    Refresh();
                    return;
                }

                // 左ドラッグで地図を移動
                if (e.Button == MouseButtons.Left)
                {
                    // Screen Y grows downward, so the Y delta is negated. A press at (100,200)
                    // followed by a move to (110,190) translates by (10,10).
                    transform.Translate(e.X - zahyoMovePointDown.X, zahyoMovePointDown.Y - e.Y);
                    // The press point is moved to the current position, so the next event
                    // translates only by the new movement and not again by the whole drag.
                    zahyoMovePointDown = new System.Drawing.Point(e.X, e.Y);
                    UpdatePlot(true, false);
                    return;
                }

                // With Shift or Ctrl held, a button-less move only repaints, without panning or
                // changing the plot.
                if (IsShiftKeyDown(true) || IsControlKeyDown(true))
                {
                    Refresh();
                    return;
                }

                // Outside EDIT mode, a plain hover in MOVE_MAP causes no repaint at all.
                if (controlMode == ControlMode.EDIT)
                {
                    Refresh();
                }
                return;
            }

            // 左ドラッグで地図を移動
            if (e.Button == MouseButtons.Left)
            {
                // Panning only happens when no vertex is being dragged (vertexMoveIndex < 0) and no point-edit
                // press has set isLeftButtonDown.
                if (IsMapMovable(false) && vertexMoveIndex < 0)
                {
                    // The pan here works like the MOVE_MAP pan above: translate by the delta, then
                    // reset the press point.
                    if (!isLeftButtonDown)
                    {
                        transform.Translate(e.X - zahyoMovePointDown.X, zahyoMovePointDown.Y - e.Y);
                        zahyoMovePointDown = new System.Drawing.Point(e.X, e.Y);
                        UpdatePlot(true, false);
                        return;
                    }
                }
            }

            // マウス位置の更新のみ行うモード
            if (operationMode == MouseMode.NO_OPERATION || operationMode == MouseMode.PolygonShape || operationMode == MouseMode.POINT_EDIT_MAP_MODEL || operationMode == MouseMode.POINT_EDIT_BASE || operationMode == MouseMode.AREA_RANGE_CALC || operationMode == MouseMode.AREA_RECT_CALC)
            {
                // These modes only track the cursor. UpdatePlot receives whether the left button
                // is held together with true.
                zahyoMovePointMove = new PointF(e.X, e.Y);
                getPointNow = GetPositionM(zahyoMovePointMove);
                UpdatePlot(e.Button == MouseButtons.Left, true);
                return;
            }

            // 範囲編集モード
            if (operationMode == MouseMode.AREA_EDIT)
            {
                zahyoMovePointMove = new PointF(e.X, e.Y);
                getPointNow = GetPositionM(zahyoMovePointMove);

                // In area edit, a left drag that did not start on a vertex pans the map instead of
                // reshaping the area.
                if (e.Button == MouseButtons.Left && vertexMoveIndex < 0)
                {
                    transform.Translate(e.X - zahyoMovePointDown.X, zahyoMovePointDown.Y - e.Y);
                    zahyoMovePointDown = new System.Drawing.Point(e.X, e.Y);
                    UpdatePlot(true, false);
                    return;
                }

                // 頂点ドラッグ中
                if (vertexMoveIndex >= 0)
                {
                    // Coordinates repeats the first point at the end to close the ring, so the
                    // loop stops at count-1. A square with 5 coordinates gives 4 screen points.
                    int count = ryubokuSelectPolygon.Coordinates.Length;
                    List<PointF> points = new List<PointF>();
                    for (int i = 0; i < count - 1; i++)
                    {
                        if (i == vertexMoveIndex)
                        {
                            points.Add(new PointF(zahyoMovePointMove.X, zahyoMovePointMove.Y));
                        }
                        else
                        {
                            // GetCoordinateHeight is added to the screen Y in the same way as in
                            // GetSnapVertexIndex, so the drawn vertices line up with the snap
                            // test.
                            points.Add(new PointF(ConvWorldToDisplayX((float)ryubokuSelectPolygon.Coordinates[i].X), ConvWorldToDisplayY((float)ryubokuSelectPolygon.Coordinates[i].Y) + Height));
                        }
                    }
                    // The result goes into the selecting polygon only. ryubokuSelectPolygon keeps
                    // its coordinates, so GetSnapVertexIndex on later presses still tests the
                    // shape as it was before the drag.
                    RyubokuSelectingPolygon = GetRyubokuPointsPX(points, true);
                    CalcSelectRyubokuInfo(ryubokuSelectingPolygon);
                    UpdatePlot(true, false);
                    return;
                }

                // A hover with no drag only updates the cursor and repaints.
                UpdateCursor();
                Refresh();
                return;
            }

            // 範囲移動モード
            if (operationMode != MouseMode.AREA_MOVE)
                return;

            // Every move shifts the area by the world delta since the last event. A previous point
            // of (10,20) and a current point of (12,19) shift each coordinate by (2,-1).
            zahyoMovePointMove = new PointF(e.X, e.Y);
            getPointNow = GetPositionM(zahyoMovePointMove);
            float moveX = getPointNow.X - getPointBeen.X;
            float moveY = getPointNow.Y - getPointBeen.Y;
            List<PointF> movedPoints = new List<PointF>();
            int coordinateCount = ryubokuSelectPolygon.Coordinates.Length;
            // This loop runs over all coordinates including the closing one, so the first and last
            // points move together and the ring stays closed.
            for (int i = 0; i < coordinateCount; i++)
            {
                ryubokuSelectPolygon.Coordinates[i].X += moveX;
                ryubokuSelectPolygon.Coordinates[i].Y += moveY;
                movedPoints.Add(new PointF(ConvWorldToDisplayX((float)ryubokuSelectPolygon.Coordinates[i].X), ConvWorldToDisplayY((float)ryubokuSelectPolygon.Coordinates[i].Y) + Height));
            }
            // The coordinates were moved in place, so the cached envelope is dropped.
            ryubokuSelectPolygon.GeometryChanged();
            // The moved outline is also turned into the selecting polygon, so the displayed shape
            // and the tree selection follow the move.
            RyubokuSelectingPolygon = GetRyubokuPointsPX(movedPoints, true);
            CalcSelectRyubokuInfo(ryubokuSelectingPolygon);
            UpdatePlot(true, false);
        }

        /// <summary>
        /// 描画対象のポリゴンへのスナップポイントを求めスナップ先の頂点を返します。
        /// </summary>
        /// <remarks></remarks>
        private int GetSnapVertexIndex(PointF screenPos, Polygon targetPolygon, int radius = 10)
        {
            // 戻り値
            int returnValue = -1;
            // 多角形の頂点数
            int count = targetPolygon.Coordinates.Length;
            // 多角形の頂点Listのインデックス(閉じる点は除く)
            for (int i = 0; i < count - 1; i++)
            {
                // スクリーン座標に変換
                var vertexPoint = new PointF(ConvWorldToDisplayX((float)targetPolygon.Coordinates[i].X), ConvWorldToDisplayY((float)targetPolygon.Coordinates[i].Y) + Height);
                // 対象の座標が探索ポイントの上下左右radius(初期値10)px以内にあれば
                if (vertexPoint.X >= screenPos.X - radius && vertexPoint.X <= screenPos.X + radius && vertexPoint.Y >= screenPos.Y - radius && vertexPoint.Y <= screenPos.Y + radius)
                {
                    // The first vertex in index order that falls inside the square box wins, not
                    // the nearest one. With radius 10 and the cursor at (100,100), a vertex at
                    // (108,95) matches. If nothing is inside the box, -1 is returned.
                    returnValue = i;
                    break;
                }
            }
            // 戻り値
            return returnValue;
        }

        /// <summary>
        /// マウス位置が編集対象ポリゴンの頂点上・辺上にあるかを判定します。
        /// </summary>
        /// <remarks></remarks>
        private VERTEX_EDIT_STATE GetVertexEditState()
        {
            // Vertex editing is only offered while Ctrl is held. Without it, the state is always
            // NO_EDIT.
            if (!IsControlKeyDown(true))
            {
                vertexEditState = VERTEX_EDIT_STATE.NO_EDIT;
                return vertexEditState;
            }

            if (ryubokuSelectPolygon != null)
            {
                // The snap test uses the last hover position in screen pixels, while the edge test
                // below uses the same position in world units.
                int vertexIndex = GetSnapVertexIndex(zahyoMovePointMove, ryubokuSelectPolygon);
                if (vertexIndex < 0)
                {
                    // 辺上かどうか判定
                    GeometryFactory factory = GeometryFactory.Default;
                    // The point is built from the world position, because HIT_TEST_KYOKAI_HABA is
                    // compared against distances in polygon coordinates.
                    var point = factory.CreatePoint(new Coordinate(getPointNow.X, getPointNow.Y));
                    // Within distance HIT_TEST_KYOKAI_HABA of the outline but not on a vertex means the user can
                    // insert a new corner there.
                    if (ryubokuSelectPolygon.ExteriorRing.IsWithinDistance(point, HIT_TEST_KYOKAI_HABA))
                        vertexEditState = VERTEX_EDIT_STATE.ADD_VERTEX;
                    else
                        vertexEditState = VERTEX_EDIT_STATE.NO_EDIT;
                    return vertexEditState;
                }

                // Fewer than 5 coordinates means a triangle plus its closing point. MouseDown
                // refuses to delete from such a shape, so the move cursor is not offered.
                if (ryubokuSelectPolygon.Coordinates.Length < 5)
                {
                    vertexEditState = VERTEX_EDIT_STATE.NO_EDIT;
                    Cursor.Current = Cursors.Default;
                    return vertexEditState;
                }

                // 頂点上
                vertexEditState = VERTEX_EDIT_STATE.MOVE_VERTEX;
                // SizeAll signals that a Ctrl-click here will act on this vertex. In MouseDown,
                // that click deletes the vertex.
                Cursor.Current = Cursors.SizeAll;
                return vertexEditState;
            }

            vertexEditState = VERTEX_EDIT_STATE.NO_EDIT;
            return vertexEditState;
        }

        /// <summary>
        /// マウス押下時処理
        /// </summary>
        /// <remarks></remarks>
        private void RyubokuPlot_MouseDown(object sender, MouseEventArgs e)
        {
            // The press is recorded in screen and world form before any mode check, so later pans
            // and dialogs use this point.
            zahyoMovePointDown = new PointF(e.X, e.Y);
            getPointDown = GetPositionM(zahyoMovePointDown);
            // Focus is taken on every press, including non-left buttons, before the early returns.
            Focus();

            if (e.Button != MouseButtons.Left)
                return;

            // In keyMode 1, a left press does nothing beyond recording the position.
            if (keyMode == 1)
                return;

            // With Alt held (keyMode 2) a press on a tree starts moving it.
            if (keyMode == 2)
            {
                // Only the first hit is picked up. A press on empty ground leaves ryubokuMoveInfo
                // as it was.
                List<int> hits = SearchRyubokuIndex(getPointDown, false, false);
                if (hits.Count > 0)
                    ryubokuMoveInfo = new RyubokuMoveInfo(ryubokuList.First(r => r.RyubokuId == hits[0]));
                return;
            }

            GeometryFactory factory = GeometryFactory.Default;

            // 頂点編集
            if (IsControlKeyDown(true) && ryubokuSelectPolygon != null)
            {
                // count includes the repeated closing coordinate, so 4 means a triangle.
                int count = ryubokuSelectPolygon.Coordinates.Length;
                var clickPoint = factory.CreatePoint(new Coordinate(getPointDown.X, getPointDown.Y));
                int vertexIndex = GetSnapVertexIndex(zahyoMovePointDown, ryubokuSelectPolygon);

                // A Ctrl-click on a vertex deletes it. A Ctrl-click near an edge inserts a vertex.
                // A Ctrl-click anywhere else starts moving the area.
                if (vertexIndex >= 0)
                {
                    // 頂点削除
                    if (count <= 4)
                        return;

                    // The copy skips the chosen vertex. From [A,B,C,D,A], deleting index 1 gives
                    // [A,C,D,A].
                    Coordinate[] coordinates = new Coordinate[count - 1];
                    int index = 0;
                    for (int i = 0; i < count; i++)
                    {
                        if (i != vertexIndex)
                        {
                            coordinates[index] = new Coordinate(ryubokuSelectPolygon.Coordinates[i]);
                            index += 1;
                        }
                    }
                    // Deleting index 0 keeps the old closing copy of A at the end, so it is
                    // replaced by the new first point. [A,B,C,D,A] becomes [B,C,D,A] and then
                    // [B,C,D,B].
                    if (vertexIndex == 0)
                    {
                        coordinates[index - 1] = new Coordinate(coordinates[0]);
                    }

                    var newPolygon = factory.CreatePolygon(coordinates);
                    // The reduced shape is kept only if it is valid and has an area of at least
                    // 1.0. Otherwise the user gets a warning and the polygon is left unchanged.
                    if (newPolygon.IsValid && newPolygon.Area >= 1.0)
                    {
                        ryubokuSelectPolygon = factory.CreatePolygon(coordinates);
                        CalcSelectRyubokuInfo(ryubokuSelectPolygon);
                        Refresh();
                        return;
                    }
                    MessageBox.Show("頂点を削除できません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The press point is stored again as an integer pixel point before the edge and
                // move handling.
                zahyoMovePointDown = new System.Drawing.Point(e.X, e.Y);
                getPointDown = GetPositionM(zahyoMovePointDown);

                // 辺上なら頂点を追加
                if (ryubokuSelectPolygon.ExteriorRing.IsWithinDistance(clickPoint, HIT_TEST_KYOKAI_HABA))
                {
                    // Among the edges within the hit width, the loop keeps the index of the
                    // closest one and the point at which the new vertex goes.
                    int insertIndex = 0;
                    int nearestSegment = -1;
                    double nearestDistance = double.MaxValue;
                    LineString segment = null;
                    NetTopologySuite.Geometries.Point insertPoint = null;
                    Coordinate[] segmentCoordinates = null;
                    for (int i = 0; i < ryubokuSelectPolygon.Coordinates.Length - 1; i++)
                    {
                        segmentCoordinates = new Coordinate[2];
                        segmentCoordinates[0] = new Coordinate(ryubokuSelectPolygon.Coordinates[i]);
                        segmentCoordinates[1] = new Coordinate(ryubokuSelectPolygon.Coordinates[i + 1]);
                        segment = new LineString(segmentCoordinates);
                        // Of all the edges within HIT_TEST_KYOKAI_HABA of the click, the nearest one receives the
                        // new vertex.
                        if (segment.IsWithinDistance(clickPoint, HIT_TEST_KYOKAI_HABA))
                        {
                            double distance = segment.Distance(clickPoint);
                            if (distance < nearestDistance)
                            {
                                // The click lies within the buffered edge, so the intersection is
                                // the click position itself. The new vertex therefore sits where
                                // the user clicked, not projected onto the line.
                                insertPoint = (NetTopologySuite.Geometries.Point)segment.Buffer(HIT_TEST_KYOKAI_HABA).Intersection(clickPoint);
                                nearestSegment = i;
                                nearestDistance = distance;
                            }
                        }
                    }

                    // The loop copies the vertices without the closing point and inserts the new
                    // point right after vertex nearestSegment. [A,B,C,D,A] with edge 1 (B–C)
                    // becomes [A,B,P,C,D,A]. The last slot then repeats the first point.
                    Coordinate[] newCoordinates = new Coordinate[count + 1];
                    for (int i = 0; i < ryubokuSelectPolygon.Coordinates.Length - 1; i++)
                    {
                        newCoordinates[insertIndex] = new Coordinate(ryubokuSelectPolygon.Coordinates[i]);
                        insertIndex += 1;
                        if (nearestSegment == i)
                        {
                            newCoordinates[insertIndex] = new Coordinate(insertPoint.X, insertPoint.Y);
                            insertIndex += 1;
                        }
                    }
                    newCoordinates[insertIndex] = new Coordinate(newCoordinates[0]);
                    ryubokuSelectPolygon = factory.CreatePolygon(newCoordinates);
                    CalcSelectRyubokuInfo(ryubokuSelectPolygon);
                    Refresh();
                    return;
                }

                // 範囲移動モードへ
                ChangeOperationMode(MouseMode.AREA_MOVE, false);
                UpdatePlot(true, false);
                return;
            }

            // In point-edit modes without an area, the press sets isLeftButtonDown. MouseMove
            // checks that flag and does not pan.
            if (OperationMode == MouseMode.POINT_EDIT_MAP_MODEL || OperationMode == MouseMode.POINT_EDIT_BASE)
            {
                if (ryubokuSelectPolygon == null)
                {
                    isLeftButtonDown = true;
                    UpdatePlot(true, false);
                    return;
                }
            }

            // 円領域の作成
            if (OperationMode == MouseMode.AREA_RANGE_CALC)
            {
                // Only one area can be created at a time; once ryubokuSelectPolygon is set, further clicks do not
                // open the dialog.
                if (ryubokuSelectPolygon != null)
                    return;

                ChosaAreaCircleInput circleInput = new ChosaAreaCircleInput();
                if (circleInput.ShowDialog() != DialogResult.OK)
                    return;

                // The square bounds span the entered diameter, centred on the pressed world point.
                // A diameter of 10 at (50,50) gives corners (45,45) and (55,55).
                RectangleF circleRect = CreateRyubokuSelectingPolygon(new PointF(getPointDown.X - (float)circleInput.Diameter / 2f, getPointDown.Y - (float)circleInput.Diameter / 2f), new PointF(getPointDown.X + (float)circleInput.Diameter / 2f, getPointDown.Y + (float)circleInput.Diameter / 2f));
                RectangleF bounds = GetNormalizedRectangleF(circleRect);
                // The circle is approximated by CreateEllipse, using half the bounds as radii and
                // DIV_DEGREE.
                ryubokuSelectPolygon = CreateEllipse(bounds.X, bounds.Y, bounds.Width / 2f, bounds.Height / 2f, DIV_DEGREE);
                // polygonVertexArea records the area of the created shape when it is made.
                polygonVertexArea = (float)ryubokuSelectPolygon.Area;
                Refresh();
                // ryubokuSelectingPolygon is built as a second, separate geometry from the same bounds, so that
                // editing ryubokuSelectingPolygon does not change ryubokuSelectPolygon, which holds the original area in polygonVertexArea.
                ryubokuSelectingPolygon = CreateEllipse(bounds.X, bounds.Y, bounds.Width / 2f, bounds.Height / 2f, DIV_DEGREE);
                CalcSelectRyubokuInfo(ryubokuSelectingPolygon);
                // After the selection is calculated, listeners are notified and the control
                // switches to area editing, so the next presses reshape this circle.
                OnSelectedEnd();
                ChangeOperationMode(MouseMode.AREA_EDIT, false);
                return;
            }

            // 範囲編集モード
            if (operationMode == MouseMode.AREA_EDIT)
            {
                // isLeftButtonDown stays set after this press. MouseMove tests it before panning.
                isLeftButtonDown = true;
                zahyoMovePointDown = new System.Drawing.Point(e.X, e.Y);
                getPointDown = GetPositionM(zahyoMovePointDown);
                // The vertex under the cursor is recorded here; MouseMove then drags that vertex
                // for as long as vertexMoveIndex stays 0 or more.
                vertexMoveIndex = GetSnapVertexIndex(zahyoMovePointDown, ryubokuSelectPolygon);
                // A press away from every vertex leaves vertexMoveIndex at -1, so MouseMove pans
                // instead of dragging a vertex.
                if (vertexMoveIndex < 0)
                    return;
                UpdatePlot(true, false);
                return;
            }

            // 矩形領域の作成
            if (OperationMode != MouseMode.AREA_RECT_CALC)
                return;

            // Only one rectangle can exist. Once ryubokuSelectPolygon is set, the dialog is not
            // opened again.
            if (ryubokuSelectPolygon != null)
                return;

            ChosaAreaRectangleInput rectInput = new ChosaAreaRectangleInput();
            if (rectInput.ShowDialog() != DialogResult.OK)
                return;

            // The rectangle starts at the press point and extends AreaWidth in +X and AreaHeight
            // in -Y, in world units.
            RectangleF rect = CreateRyubokuSelectingPolygon(getPointDown, new PointF(getPointDown.X + (float)rectInput.AreaWidth, getPointDown.Y - (float)rectInput.AreaHeight));
            List<PointF> rectPoints = new List<PointF>();
            // The corners are added in ring order: location, top-right, bottom-right, bottom-left.
            rectPoints.Add(rect.Location);
            rectPoints.Add(new PointF(rect.Right, rect.Top));
            rectPoints.Add(new PointF(rect.Right, rect.Bottom));
            rectPoints.Add(new PointF(rect.Left, rect.Bottom));
            ryubokuSelectPolygon = GetRyubokuPointsPF(rectPoints, true);
            // As with the circle, the area is recorded, the selection is calculated, listeners are
            // notified, and the control switches to AREA_EDIT.
            polygonVertexArea = (float)ryubokuSelectPolygon.Area;
            CalcSelectRyubokuInfo(ryubokuSelectPolygon);
            OnSelectedEnd();
            ChangeOperationMode(MouseMode.AREA_EDIT, false);
        }
    }
}
