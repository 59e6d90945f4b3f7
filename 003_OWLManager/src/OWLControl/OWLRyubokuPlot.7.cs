using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GeoAPI.Geometries;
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
            euq = new PointF(euo.X, euo.Y);
            // The previous screen and world positions are saved before any branch runs, so
            // area-move can work out the world-space delta from the last event.
            eur = new PointF(eup.X, eup.Y);

            // 地図移動モード
            if (eub == MouseMode.MOVE_MAP)
            {
                euo = new System.Drawing.Point(e.X, e.Y);
                eup = GetReverseScreenPointF(euo);

                // 移動対象の流木情報があれば位置を更新
                if (eti == 2 && ety != null)
                {
                    ety.SetPosition(eup.X, eup.Y);
                    Refresh();
                    return;
                }

                // 左ドラッグで地図を移動
                if (e.Button == MouseButtons.Left)
                {
                    // The Y delta is reversed relative to X (old minus new), because screen Y
                    // grows downward while the map's Y axis grows upward.
                    euh.Translate(e.X - euk.X, euk.Y - e.Y);
                    euk = new System.Drawing.Point(e.X, e.Y);
                    PaintMap(true, false);
                    return;
                }

                if (IsGridVisible(true) || IsImageVisible(true))
                {
                    Refresh();
                    return;
                }

                if (ett == ControlMode.EDIT)
                {
                    Refresh();
                }
                return;
            }

            // 左ドラッグで地図を移動
            if (e.Button == MouseButtons.Left)
            {
                // Panning only happens when no vertex is being dragged (etv < 0) and no point-edit
                // press has set eus.
                if (IsMapMovable(false) && etv < 0)
                {
                    if (!eus)
                    {
                        euh.Translate(e.X - euk.X, euk.Y - e.Y);
                        euk = new System.Drawing.Point(e.X, e.Y);
                        PaintMap(true, false);
                        return;
                    }
                }
            }

            // マウス位置の更新のみ行うモード
            if (eub == MouseMode.NO_OPERATION || eub == MouseMode.POINT_EDIT_MAP_MODEL || eub == MouseMode.POINT_EDIT_BASE || eub == MouseMode.AREA_RANGE_CALC || eub == MouseMode.AREA_RECT_CALC)
            {
                euo = GetScreenPointF(e.X, e.Y);
                eup = GetReverseScreenPointF(euo);
                PaintMap(e.Button == MouseButtons.Left, true);
                return;
            }

            // 範囲編集モード
            if (eub == MouseMode.AREA_EDIT)
            {
                euo = GetScreenPointF(e.X, e.Y);
                eup = GetReverseScreenPointF(euo);

                // In area-edit mode, a left drag that did not start on a vertex pans the map
                // instead of editing the shape.
                if (e.Button == MouseButtons.Left && etv < 0)
                {
                    euh.Translate(e.X - euk.X, euk.Y - e.Y);
                    euk = new System.Drawing.Point(e.X, e.Y);
                    PaintMap(true, false);
                    return;
                }

                // 頂点ドラッグ中
                if (etv >= 0)
                {
                    int count = TargetGeometry.Coordinates.Length;
                    List<PointF> points = new List<PointF>();
                    // The last coordinate repeats the first, so it is skipped here and
                    // CreateScreenPolygon is asked to close the ring again.
                    for (int i = 0; i < count - 1; i++)
                    {
                        if (i == etv)
                        {
                            points.Add(new PointF(euo.X, euo.Y));
                        }
                        else
                        {
                            // GetCoordinateHeight is added to the screen Y in the same way as in
                            // GetSnapVartexIndex, so the drawn vertices line up with the snap
                            // test.
                            points.Add(new PointF(GetScreenX((float)TargetGeometry.Coordinates[i].X), GetScreenY((float)TargetGeometry.Coordinates[i].Y) + GetCoordinateHeight()));
                        }
                    }
                    SetDisplayGeometry(CreateScreenPolygon(points, true));
                    UpdateGeometryInfo(euf);
                    PaintMap(true, false);
                    return;
                }

                UpdateCursor();
                Refresh();
                return;
            }

            // 範囲移動モード
            if (eub != MouseMode.AREA_MOVE)
                return;

            euo = GetScreenPointF(e.X, e.Y);
            eup = GetReverseScreenPointF(euo);
            // World-space delta since the previous move event. For example, a previous world X of
            // 100.0 and a current one of 102.5 shift every vertex by 2.5.
            float moveX = eup.X - eur.X;
            float moveY = eup.Y - eur.Y;
            List<PointF> movedPoints = new List<PointF>();
            int coordinateCount = TargetGeometry.Coordinates.Length;
            for (int i = 0; i < coordinateCount; i++)
            {
                // The closing coordinate is shifted as well, because the loop runs over all
                // coordinates, and the ring stays closed only if it moves by the same delta as the
                // first point.
                TargetGeometry.Coordinates[i].X += moveX;
                TargetGeometry.Coordinates[i].Y += moveY;
                movedPoints.Add(new PointF(GetScreenX((float)TargetGeometry.Coordinates[i].X), GetScreenY((float)TargetGeometry.Coordinates[i].Y) + GetCoordinateHeight()));
            }
            SetDisplayGeometry(CreateScreenPolygon(movedPoints, true));
            UpdateGeometryInfo(euf);
            PaintMap(true, false);
        }

        /// <summary>
        /// 描画対象のポリゴンへのスナップポイントを求めスナップ先の頂点を返します。
        /// </summary>
        /// <remarks></remarks>
        private int GetSnapVartexIndex(PointF screenPos, Polygon targetStage, int radius = 10)
        {
            // 戻り値
            int returnValue = -1;
            // 多角形の頂点数
            int count = targetStage.Coordinates.Length;
            // 多角形の頂点Listのインデックス(閉じる点は除く)
            for (int i = 0; i < count - 1; i++)
            {
                // スクリーン座標に変換
                var vertexPoint = new PointF(GetScreenX((float)targetStage.Coordinates[i].X), GetScreenY((float)targetStage.Coordinates[i].Y) + GetCoordinateHeight());
                // 対象の座標が探索ポイントの上下左右radius(初期値10)px以内にあれば
                if (vertexPoint.X >= screenPos.X - radius && vertexPoint.X <= screenPos.X + radius && vertexPoint.Y >= screenPos.Y - radius && vertexPoint.Y <= screenPos.Y + radius)
                {
                    // The first vertex within the square box wins, so when vertices overlap on
                    // screen the lowest index is returned.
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
        private VERTEX_EDIT_STATE CheckNotOnGeometryBorder()
        {
            if (!IsImageVisible(true))
            {
                etx = VERTEX_EDIT_STATE.NO_EDIT;
                return etx;
            }

            if (TargetGeometry != null)
            {
                int vertexIndex = GetSnapVartexIndex(euo, TargetGeometry);
                if (vertexIndex < 0)
                {
                    // 辺上かどうか判定
                    GeometryFactory factory = GeometryFactory.Default;
                    var point = (NetTopologySuite.Geometries.Point)factory.CreatePoint(new Coordinate(eup.X, eup.Y));
                    // Within distance eth of the outline but not on a vertex means the user can
                    // insert a new corner there.
                    if (TargetGeometry.ExteriorRing.IsWithinDistance(point, eth))
                        etx = VERTEX_EDIT_STATE.ADD_VERTEX;
                    else
                        etx = VERTEX_EDIT_STATE.NO_EDIT;
                    return etx;
                }

                // A ring of fewer than 5 coordinates is a triangle (3 corners plus the closing
                // point), so its corners are not offered for dragging.
                if (TargetGeometry.Coordinates.Length < 5)
                {
                    etx = VERTEX_EDIT_STATE.NO_EDIT;
                    Cursor.Current = Cursors.Default;
                    return etx;
                }

                // 頂点上
                etx = VERTEX_EDIT_STATE.MOVE_VERTEX;
                Cursor.Current = Cursors.SizeAll;
                return etx;
            }

            etx = VERTEX_EDIT_STATE.NO_EDIT;
            return etx;
        }

        /// <summary>
        /// マウス押下時処理
        /// </summary>
        /// <remarks></remarks>
        private void RyubokuPlot_MouseDown(object sender, MouseEventArgs e)
        {
            euk = GetScreenPointF(e.X, e.Y);
            eul = GetReverseScreenPointF(euk);
            Focus();

            if (e.Button != MouseButtons.Left)
                return;

            if (eti == 1)
                return;

            GeometryFactory factory = GeometryFactory.Default;

            // 頂点編集
            if (IsImageVisible(true) && TargetGeometry != null)
            {
                int count = TargetGeometry.Coordinates.Length;
                var clickPoint = (NetTopologySuite.Geometries.Point)factory.CreatePoint(new Coordinate(eul.X, eul.Y));
                int vertexIndex = GetSnapVartexIndex(euk, TargetGeometry);

                if (vertexIndex >= 0)
                {
                    // 頂点削除
                    if (count <= 4)
                        return;

                    Coordinate[] coordinates = new Coordinate[count - 1];
                    int index = 0;
                    // The closing coordinate is copied too, so when an inner vertex is removed the
                    // result is still closed and has count - 1 entries.
                    for (int i = 0; i < count; i++)
                    {
                        if (i != vertexIndex)
                        {
                            coordinates[index] = new Coordinate(TargetGeometry.Coordinates[i]);
                            index += 1;
                        }
                    }
                    // When vertex 0 is removed, the old closing point (a copy of vertex 0) is left
                    // at the end. It is replaced with the new first vertex so the ring closes
                    // again.
                    if (vertexIndex == 0)
                    {
                        coordinates[index - 1] = new Coordinate(coordinates[0]);
                    }

                    var newPolygon = (Polygon)factory.CreatePolygon(coordinates);
                    // The removal is rejected if the result self-intersects or encloses less than
                    // 1 square unit.
                    if (newPolygon.IsValid && newPolygon.Area >= 1.0)
                    {
                        TargetGeometry = (Polygon)factory.CreatePolygon(coordinates);
                        UpdateGeometryInfo(TargetGeometry);
                        Refresh();
                        return;
                    }
                    MessageBox.Show("頂点を削除できません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                euk = new System.Drawing.Point(e.X, e.Y);
                eul = GetReverseScreenPointF(euk);

                // 辺上なら頂点を追加
                if (TargetGeometry.ExteriorRing.IsWithinDistance(clickPoint, eth))
                {
                    int insertIndex = 0;
                    int nearestSegment = -1;
                    double nearestDistance = double.MaxValue;
                    LineString segment = null;
                    NetTopologySuite.Geometries.Point insertPoint = null;
                    Coordinate[] segmentCoordinates = null;
                    for (int i = 0; i < TargetGeometry.Coordinates.Length - 1; i++)
                    {
                        segmentCoordinates = new Coordinate[2];
                        segmentCoordinates[0] = new Coordinate(TargetGeometry.Coordinates[i]);
                        segmentCoordinates[1] = new Coordinate(TargetGeometry.Coordinates[i + 1]);
                        segment = new LineString(segmentCoordinates);
                        // Of all the edges within eth of the click, the nearest one receives the
                        // new vertex.
                        if (segment.IsWithinDistance(clickPoint, eth))
                        {
                            double distance = segment.Distance(clickPoint);
                            if (distance < nearestDistance)
                            {
                                // Intersecting the click point with the buffered edge gives back
                                // the click point itself, so the new corner is placed exactly
                                // where the user clicked.
                                insertPoint = (NetTopologySuite.Geometries.Point)segment.Buffer(eth).Intersection(clickPoint);
                                nearestSegment = i;
                                nearestDistance = distance;
                            }
                        }
                    }

                    // One more slot than before: the original corners, the inserted corner, and
                    // the closing point set after the loop.
                    Coordinate[] newCoordinates = new Coordinate[count + 1];
                    for (int i = 0; i < TargetGeometry.Coordinates.Length - 1; i++)
                    {
                        newCoordinates[insertIndex] = new Coordinate(TargetGeometry.Coordinates[i]);
                        insertIndex += 1;
                        if (nearestSegment == i)
                        {
                            newCoordinates[insertIndex] = new Coordinate(insertPoint.X, insertPoint.Y);
                            insertIndex += 1;
                        }
                    }
                    // The ring is closed again by copying the first coordinate into the last slot.
                    newCoordinates[insertIndex] = new Coordinate(newCoordinates[0]);
                    TargetGeometry = (Polygon)factory.CreatePolygon(newCoordinates);
                    UpdateGeometryInfo(TargetGeometry);
                    Refresh();
                    return;
                }

                // 範囲移動モードへ
                SetMouseMode(MouseMode.AREA_MOVE, false);
                PaintMap(true, false);
                return;
            }

            if (CurrentMouseMode == MouseMode.POINT_EDIT_MAP_MODEL || CurrentMouseMode == MouseMode.POINT_EDIT_BASE)
            {
                if (TargetGeometry == null)
                {
                    eus = true;
                    PaintMap(true, false);
                    return;
                }
            }

            // 円領域の作成
            if (CurrentMouseMode == MouseMode.AREA_RANGE_CALC)
            {
                // Only one area can be created at a time; once eue is set, further clicks do not
                // open the dialog.
                if (eue != null)
                    return;

                ChosaAreaCircleInput circleInput = new ChosaAreaCircleInput();
                if (circleInput.ShowDialog() != DialogResult.OK)
                    return;

                // The circle is centred on the clicked world position. For example, a diameter of
                // 10 gives a box from the click minus 5 to the click plus 5 on each axis.
                RectangleF circleRect = GetRectangleF(new PointF(eul.X - (float)circleInput.Diameter / 2f, eul.Y - (float)circleInput.Diameter / 2f), new PointF(eul.X + (float)circleInput.Diameter / 2f, eul.Y + (float)circleInput.Diameter / 2f));
                RectangleF bounds = GetNormalizedRectangleF(circleRect);
                eue = GetCircularGeometry(bounds.X, bounds.Y, bounds.Width / 2f, bounds.Height / 2f, DIV_DEGREE);
                evb = (float)eue.Area;
                Refresh();
                // euf is built as a second, separate geometry from the same bounds, so that
                // editing euf does not change eue, which holds the original area in evb.
                euf = GetCircularGeometry(bounds.X, bounds.Y, bounds.Width / 2f, bounds.Height / 2f, DIV_DEGREE);
                UpdateGeometryInfo(euf);
                RaiseAreaChanged();
                SetMouseMode(MouseMode.AREA_EDIT, false);
                return;
            }

            // 範囲編集モード
            if (eub == MouseMode.AREA_EDIT)
            {
                eus = true;
                euk = new System.Drawing.Point(e.X, e.Y);
                eul = GetReverseScreenPointF(euk);
                // The vertex under the cursor is recorded here; MouseMove then drags that vertex
                // for as long as etv stays 0 or more.
                etv = GetSnapVartexIndex(euk, TargetGeometry);
                if (etv < 0)
                    return;
                PaintMap(true, false);
                return;
            }

            // 矩形領域の作成
            if (CurrentMouseMode != MouseMode.AREA_RECT_CALC)
                return;

            if (eue != null)
                return;

            ChosaAreaRectangleInput rectInput = new ChosaAreaRectangleInput();
            if (rectInput.ShowDialog() != DialogResult.OK)
                return;

            // The rectangle extends right and downward in world Y from the click, which is why the
            // height is subtracted.
            RectangleF rect = GetRectangleF(eul, new PointF(eul.X + (float)rectInput.Width, eul.Y - (float)rectInput.Height));
            List<PointF> rectPoints = new List<PointF>();
            rectPoints.Add(rect.Location);
            rectPoints.Add(new PointF(rect.Right, rect.Top));
            rectPoints.Add(new PointF(rect.Right, rect.Bottom));
            rectPoints.Add(new PointF(rect.Left, rect.Bottom));
            eue = CreatePolygon(rectPoints, true);
            evb = (float)eue.Area;
            UpdateGeometryInfo(eue);
            RaiseAreaChanged();
            SetMouseMode(MouseMode.AREA_EDIT, false);
        }
    }
}
