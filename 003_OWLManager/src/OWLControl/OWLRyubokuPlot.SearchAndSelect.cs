/*
 * Hit-tests, selects and summarizes standing trees for a plot control, and draws its added stakes.
 * Point and cursor searches build an inclusive box from searchRange divided by mapScale, then test
 * either ryubokuList (setting the HILIGHT flag) or scanPosXYList. Area selection works on shared
 * state: CreateRyubokuSelectingPolygonAndCalc needs RyubokuSelectedPolygon already set. It
 * converts that polygon to plot coordinates and passes it to CalcSelectRyubokuInfo, which flags
 * SELECTED trees and raises the selecting event with totals. OnSelectedEnd then reports the
 * finished ryubokuSelectPolygon, or signals an invalid end, and ResetRyubokuSelect clears the
 * flags and geometry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using NetTopologySuite.Geometries;

using OWLManager.Acquisition;

namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuPlot : Control
    {
        #region イベント

        /// <summary>
        /// Apply and cancel make the same call and differ only in the second argument, which is
        /// false here and true in the cancel handler.
        /// </summary>
        private void RyubokuEditApplyClick(object sender, System.EventArgs e)
        {
            SetVertexEditMode(true, false);
        }

        private void RyubokuEditCancelClick(object sender, System.EventArgs e)
        {
            SetVertexEditMode(true, true);
        }
        #endregion
        #region メソッド
        /// <summary>
        /// 編集可能判定
        /// </summary>
        /// <returns>true:編集可能 false:編集不可</returns>
        private bool CheckEditModeOverCursorRyuboku()
        {
            // Only TREE mode can return true; every other mode reaches default and returns false.
            switch (controlMode)
            {
                case ControlMode.TREE: // 立木編集モード
                    // Editing is offered only once the mouse state has reached CLICKED.
                    if (operationMode != MouseMode.CLICKED)
                    {
                        return false;
                    }
                    // Shift and Ctrl must each be pressed alone. Shift+Ctrl together fails both
                    // checks unless keyMode is 3 or 4.
                    if (!IsShiftKeyDown(true) &&
                        !IsControlKeyDown(true) &&
                        keyMode != 3 &&
                        keyMode != 4)
                    {
                        return false;
                    }
                    if (!isMouseInside)
                    {
                        return false;
                    }
                    // When the mode, mouse state, keys and cursor position all pass,
                    // CheckRyubokuEditMenu makes the final decision.
                    return CheckRyubokuEditMenu();
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// 指定座標の範囲内にある立木検索
        /// </summary>
        /// <param name="point">指定座標</param>
        /// <param name="isCenter">true:指定座標を中心とする範囲 false:指定座標を角とする範囲</param>
        /// <returns>範囲内にある立木の番号リスト</returns>
        private List<int> SearchStackTreeIndex(PointF point, bool isCenter = false)
        {
            // Always turns HILIGHT on for the matches; to turn it off, call SearchRyubokuIndex
            // with isOn false.
            return SearchRyubokuIndex(point, isCenter, true);
        }

        /// <summary>
        /// 指定座標の範囲内にある立木検索
        /// </summary>
        /// <param name="point">指定座標</param>
        /// <param name="isCenter">true:指定座標を中心とする範囲 false:指定座標を角とする範囲</param>
        /// <param name="isOn">立木に設定するフラグの状態</param>
        /// <returns>範囲内にある立木の番号リスト</returns>
        private List<int> SearchRyubokuIndex(PointF point, bool isCenter = false, bool isOn = true)
        {
            // The box starts as the bare point and is then widened. All bounds are inclusive.
            float minX = point.X;
            float maxX = point.X;
            float minY = point.Y;
            float maxY = point.Y;
            // Centered box: point (100,50) with searchRange 10 gives X 95..105 and Y 45..55.
            if (isCenter)
            {
                float half = searchRange / mapScale / 2f;
                minX -= half;
                maxX += half;
                maxY += half;
                minY -= half;
            }
            else
            {
                // In corner mode the point is the high-X, low-Y corner. For example, point
                // (100,50), searchRange 10 and mapScale 2 give r = 5, so X runs 95..100 and Y runs
                // 50..55. A larger mapScale shrinks the box in plot units.
                minX -= searchRange / mapScale;
                maxY += searchRange / mapScale;
            }

            List<int> searchList = new List<int>();
            // Only trees inside the box have their flag changed; trees outside keep their current
            // HILIGHT state. An empty ryubokuList returns an empty list.
            for (int i = 0; i < ryubokuList.Count; i++)
            {
                if (ryubokuList[i].PosX >= minX &&
                    ryubokuList[i].PosX <= maxX &&
                    ryubokuList[i].PosY <= maxY &&
                    ryubokuList[i].PosY >= minY)
                {
                    // Adds the tree's own Index, not its position in ryubokuList.
                    searchList.Add(ryubokuList[i].RyubokuId);
                    ryubokuList[i].SetStatusFlag(Ryuboku.Flag.HILIGHT, isOn);
                }
            }
            return searchList;
        }

        /// <summary>
        /// マウス位置の範囲内にある頂点検索
        /// </summary>
        /// <param name="isCenter">true:マウス位置を中心とする範囲 false:マウス位置を角とする範囲</param>
        /// <returns>範囲内にある頂点の添字リスト</returns>
        private List<int> SearchVertexIndex(bool isCenter = false)
        {
            // Searches around the stored getPointDown position rather than a passed-in point.
            float minX = getPointDown.X;
            float maxX = getPointDown.X;
            float maxY = getPointDown.Y;
            float minY = getPointDown.Y;
            if (isCenter)
            {
                // Vertices use a quarter of searchRange, half the tree box. With searchRange 10, that is ±2.5
                // around the cursor.
                float range = searchRange / mapScale / 4f;
                minX -= range;
                maxX += range;
                maxY += range;
                minY -= range;
            }
            else
            {
                // Same corner box as the tree search, with the full searchRange.
                minX -= searchRange / mapScale;
                maxY += searchRange / mapScale;
            }

            List<int> searchList = new List<int>();
            // Tests the X and Y values of scanPosXYList, not tree positions, and sets no flags.
            for (int i = 0; i < scanPosXYList.Count; i++)
            {
                if (scanPosXYList[i].X >= minX &&
                    scanPosXYList[i].X <= maxX &&
                    scanPosXYList[i].Y <= maxY &&
                    scanPosXYList[i].Y >= minY)
                {
                    // Adds the list position, so the result goes stale if scanPosXYList is reordered or
                    // shortened.
                    searchList.Add(i);
                }
            }
            return searchList;
        }

        /// <summary>
        /// Shiftキー押下判定
        /// </summary>
        /// <param name="isOnly">true:Shiftキーのみ押下 false:他キーとの同時押下を含む</param>
        /// <returns>true:押下中 false:非押下</returns>
        private bool IsShiftKeyDown(bool isOnly = true)
        {
            // With isOnly true, Shift must be the only modifier held, so Shift+Ctrl returns false;
            // with isOnly false, the same combination returns true. ModifierKeys reads the
            // keyboard state at the time of the call.
            if (isOnly)
            {
                return Control.ModifierKeys == Keys.Shift;
            }
            return (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
        }

        /// <summary>
        /// Ctrlキー押下判定
        /// </summary>
        /// <param name="isOnly">true:Ctrlキーのみ押下 false:他キーとの同時押下を含む</param>
        /// <returns>true:押下中 false:非押下</returns>
        private bool IsControlKeyDown(bool isOnly = true)
        {
            if (isOnly)
            {
                return Control.ModifierKeys == Keys.Control;
            }
            return (Control.ModifierKeys & Keys.Control) == Keys.Control;
        }

        /// <summary>
        /// Altキー押下判定
        /// </summary>
        /// <param name="isOnly">true:Altキーのみ押下 false:他キーとの同時押下を含む</param>
        /// <returns>true:押下中 false:非押下</returns>
        private bool IsAltKeyDown(bool isOnly = true)
        {
            if (isOnly)
            {
                return Control.ModifierKeys == Keys.Alt;
            }
            return (Control.ModifierKeys & Keys.Alt) == Keys.Alt;
        }

        /// <summary>
        /// 範囲選択終了イベント送出
        /// </summary>
        /// <returns>true:選択あり false:選択なし</returns>
        private bool OnSelectedEnd()
        {
            // The in-progress polygon is cleared first, so it is gone whether the selection is
            // accepted or rejected.
            RyubokuSelectingPolygon = null;
            // FlagRyubokuInPolygon runs before the area test because of the && order, so trees are
            // flagged even when a zero-area polygon, such as one with collinear points, is then
            // rejected.
            if (FlagRyubokuInPolygon(ryubokuSelectPolygon, Ryuboku.Flag.SELECTED) > 0 &&
                ryubokuSelectPolygon.Area > 0.0)
            {
                RyubokuFeatureSelectEndEventArgs select = new RyubokuFeatureSelectEndEventArgs();
                // Handlers receive the whole ryubokuList, not only the matches, and must use the
                // SELECTED flag to find the chosen trees.
                select.RyubokuList = ryubokuList;
                select.RyubokuSelectPolygon = ryubokuSelectPolygon;
                select.DisplayArea = ryubokuSelectPolygon.Area;
                RyubokuFeatureSelectEndHandler?.Invoke(this, select);
                return true;
            }
            // The invalid-end event is raised with null event arguments.
            RyubokuFeatureSelectInvalidEndHandler?.Invoke(this, null);
            return false;
        }

        /// <summary>
        /// 選択範囲に含まれる立木を算出
        /// </summary>
        /// <param name="polygon">対象の多角形</param>
        /// <returns>true:選択あり false:選択なし</returns>
        private bool CalcSelectRyubokuInfo(Polygon polygon)
        {
            bool result = true;
            RyubokuFeatureSelectingEventArgs args = new RyubokuFeatureSelectingEventArgs();
            int selectCount = FlagRyubokuInPolygon(polygon, Ryuboku.Flag.SELECTED);
            // Area and Length are filled in every case, and the selecting event below is raised
            // even when result is false. In that case the count, volume and range keep their
            // defaults.
            args.Area = polygon.Area;
            args.Length = polygon.Length;

            if (selectCount > 0 && polygon.Area > 0.0)
            {
                List<Ryuboku> search = ryubokuList.Where(r => r.IsSelected()).ToList();
                // Sorting by RyubokuId puts the selected trees in a fixed order before
                // CalcReferenceRange uses them.
                search.Sort((a, b) => a.RyubokuId.CompareTo(b.RyubokuId));

                if (search.Count >= 2)
                {
                    args.ReferenceRange = CalcReferenceRange(search);
                }
                else
                {
                    // With fewer than two selected trees no range is computed, so zero is
                    // reported.
                    args.ReferenceRange = 0.0;
                }

                double volumeTotal = 0.0;
                double sashigusaTotal = 0.0;
                int total = 0;
                for (int i = 0; i < search.Count; i++)
                {
                    Ryuboku ryuboku = search[i];
                    // Trees without a measured value, deleted trees and trees of unknown species
                    // are not counted. For example, three selected trees with one deleted give
                    // RyubokuNum 2.
                    if (!ryuboku.EnableJisokuValue ||
                        ryuboku.IsDeleted() ||
                        ryuboku.JyushuId == Const.RYUBOKU_JYUSHU_FUMEI)
                    {
                        continue;
                    }

                    // Only the normal status and BYOCHUGAI status are counted; trees with any
                    // other status are left out of both totals.
                    if (ryuboku.StatusId != Const.RYUBOKU_STATUS_NORMAL &&
                        ryuboku.StatusId != Const.RYUBOKU_STATUS_BYOCHUGAI)
                    {
                        continue;
                    }

                    volumeTotal += ryuboku.Zaiseki;
                    sashigusaTotal += ryuboku.KatuyakuZaiseki;
                    total++;
                }
                args.RyubokuNum = total;

                // Both totals are always computed, and isEnableKatuyaku chooses which one is
                // reported as ZaisekiSum.
                if (isEnableKatuyaku)
                {
                    args.ZaisekiSum = sashigusaTotal;
                }
                else
                {
                    args.ZaisekiSum = volumeTotal;
                }
            }
            else
            {
                result = false;
            }

            if (RyubokuFeatureSelectingHandler != null)
            {
                RyubokuFeatureSelectingHandler(this, args);
            }
            return result;
        }

        /// <summary>
        /// 範囲選択された立木位置ポリゴンの生成
        /// </summary>
        /// <returns>算出された選択範囲ポリゴン</returns>
        public Polygon CreateRyubokuSelectingPolygonAndCalc()
        {
            // Returns null when no finished selection polygon has been stored.
            if (RyubokuSelectedPolygon == null)
            {
                return null;
            }

            int count = RyubokuSelectedPolygon.Coordinates.Length;
            List<PointF> points = new List<PointF>();
            // Stops at count - 1 because a closed ring repeats its first coordinate at the end.
            // For example, a square with 5 coordinates yields 4 points.
            for (int i = 0; i < count - 1; i++)
            {
                // Converts each view coordinate to plot coordinates and shifts Y by Height
                // to line up with the cursor.
                points.Add(new PointF(
                    ConvWorldToDisplayX((float)RyubokuSelectedPolygon.Coordinates[i].X),
                    ConvWorldToDisplayY((float)RyubokuSelectedPolygon.Coordinates[i].Y) +
                    Height));
            }
            RyubokuSelectingPolygon = GetRyubokuPointsPX(points, true);
            CalcSelectRyubokuInfo(RyubokuSelectingPolygon);
            // Returns a copy so that callers cannot change the stored RyubokuSelectingPolygon.
            return RyubokuSelectingPolygon.Copy() as Polygon;
        }

        /// <summary>
        /// 範囲選択矩形の生成
        /// </summary>
        /// <param name="startPoint">始点座標</param>
        /// <param name="endPoint">終点座標</param>
        /// <returns>範囲選択矩形</returns>
        private RectangleF CreateRyubokuSelectingPolygon(PointF startPoint, PointF endPoint)
        {
            // Turns a drag in any direction into a rectangle with positive size. For example,
            // start (30,40) and end (10,50) give X 10, Y 40, width 20 and height 10.
            RectangleF rect = new RectangleF();
            rect.X = Math.Min(startPoint.X, endPoint.X);
            rect.Y = Math.Min(startPoint.Y, endPoint.Y);
            rect.Width = Math.Abs(endPoint.X - startPoint.X);
            rect.Height = Math.Abs(endPoint.Y - startPoint.Y);
            return rect;
        }

        /// <summary>
        /// 立木の選択状態を解除
        /// </summary>
        public void ResetRyubokuSelect()
        {
            // Clears only the SELECTED flag; HILIGHT flags set by the searches are left as they
            // are.
            for (int i = 0; i < ryubokuList.Count; i++)
            {
                ryubokuList[i].SetStatusFlag(Ryuboku.Flag.SELECTED, false);
            }
            // Besides the tree flags, this clears the stored selection geometry and sets polygonVertexArea back
            // to 1.
            polygonVertexList.Clear();
            ryubokuSelectPolygon = null;
            ryubokuSelectingPolygon = null;
            polygonVertexArea = 1f;
            // Requests a repaint so the cleared selection disappears from the screen.
            Invalidate();
        }

        /// <summary>
        /// 頂点編集モードに設定
        /// </summary>
        public void SetVertexEditMode()
        {
            // Switches the mouse mode to MOVE_VETEX through ChangeOperationMode, passing false.
            ChangeOperationMode(MouseMode.MOVE_VETEX, false);
        }

        /// <summary>
        /// 連続する同一座標の頂点を削除
        /// </summary>
        /// <param name="points">頂点リスト</param>
        private void RemoveDuplicatePoints(List<PointF> points)
        {
            // Walks backward so that RemoveAt does not shift indices not yet visited. Only
            // adjacent duplicates are removed, so A,A,B,A becomes A,B,A and a closing point that
            // equals the first is kept. Lists with zero or one item are left unchanged.
            for (int i = points.Count - 1; i > 0; i--)
            {
                if (points[i].X == points[i - 1].X &&
                    points[i].Y == points[i - 1].Y)
                {
                    points.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// 連続する同一座標の頂点を削除
        /// </summary>
        /// <param name="vertexes">頂点リスト</param>
        private void RemoveDuplicateVertexes(List<VertexList> vertexes)
        {
            // Uses the same backward pass as RemoveDuplicatePoints, comparing PosX and PosY.
            for (int i = vertexes.Count - 1; i > 0; i--)
            {
                if (vertexes[i].PosX == vertexes[i - 1].PosX &&
                    vertexes[i].PosY == vertexes[i - 1].PosY)
                {
                    vertexes.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// 追加杭描画
        /// </summary>
        /// <param name="g">描画先</param>
        /// <param name="viewRegionRect">表示範囲</param>
        private void DrawAdditionalKui(Graphics g, Rectangle viewRegionRect)
        {
            // KuiSize is used in display pixels after ConvWorldToDisplay, so the stake size does
            // not change with zoom.
            float size = owlSetting.KuiSize;
            float half = size / 2f;
            for (int i = 0; i < kuiList.Count; i++)
            {
                if (!kuiList[i].Visible)
                {
                    continue;
                }

                // Stakes outside the view are skipped. Their positions are truncated to int for
                // this test only.
                if (!CheckViewRegionRect(viewRegionRect, (int)kuiList[i].PosX, (int)kuiList[i].PosY, 2))
                {
                    continue;
                }

                PointF pos = ConvWorldToDisplay(kuiList[i].PosX, kuiList[i].PosY);
                // Centers the circle on the stake: size 10 at (50,60) draws in the rectangle
                // (45,55,10,10).
                float left = pos.X - half;
                float top = pos.Y - half;
                // The fill is half transparent (alpha 128) with a 2-pixel white outline. The brush
                // and pen are created and disposed on each pass of the loop.
                SolidBrush brush = new SolidBrush(Color.FromArgb(128, owlSetting.KuiColor));
                g.FillEllipse(brush, left, top, size, size);
                Pen pen = new Pen(Color.White, 2f);
                g.DrawEllipse(pen, left, top, size, size);
                brush.Dispose();
                pen.Dispose();
            }
        }
        #endregion
    }
}
