/*
 * Handles mouse release, double-click, key and pointer enter/leave input for the plot, turning
 * each into changes of shared state (keyMode, operationMode, ryubokuMoveInfo, the selection
 * polygon and its vertex list, the measure list) and into raised events. A mouse release takes one
 * of three paths: it finishes an Alt-drag move of a Ryuboku; in SelectionOnly mode it runs hit
 * tests and either reports what was hit or records measurement endpoints; otherwise it completes
 * the current left-button operation (rectangle, ellipse, polygon vertex, vertex drag, area move,
 * pan). Key handlers move keyMode between 0, 2 and 4, toggle scan-line drawing and clear
 * measurements. Leaving the control cancels panning, measuring and any unfinished move.
 */
using NetTopologySuite.Geometries;
using OWLManager.Acquisition;
using OWLManager.UT;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuPlot : Control
    {
        /// <summary>
        /// Both the display point and its converted position are stored first, because the move
        /// branch, the hit tests and the right-button checks all read getPointUp.
        /// </summary>
        private void OWLRyubokuPlot_MouseUp(object sender, MouseEventArgs e)
        {
            this.zahyoMovePointUp = new PointF(e.X, e.Y);
            this.getPointUp = this.GetPositionM(this.zahyoMovePointUp);
            // Selection and left-button handling is skipped only while keyMode is 2 with ryubokuMoveInfo set. The
            // right-button handling below still runs.
            if (this.keyMode == 2 && this.ryubokuMoveInfo != null && e.Button == MouseButtons.Left)
            {
                // Releasing the moved tree puts it at the release point.
                this.ryubokuMoveInfo.SetNewPosition(this.getPointUp.X, this.getPointUp.Y);
                RyubokuMoveEndEventArgs moveArgs = new RyubokuMoveEndEventArgs();
                moveArgs.Ryuboku = this.ryubokuMoveInfo.MoveRyuboku;
                this.ryubokuMoveInfo = null;
                this.Invalidate();
                this.RyubokuMoveEndHandler?.Invoke(this, moveArgs);
            }
            if (this.keyMode != 2 || this.ryubokuMoveInfo == null)
            {
                if (this.SelectionOnly)
                {
                    List<int> ryubokuHits = this.SearchRyubokuIndex(this.getPointUp, false, this.keyMode != 4);
                    List<int> kuiHits = this.SearchKui(false).Select(k => k.KuiId).ToList();
                    List<int> pointHits = this.SearchVertexIndex(false);
                    // In measuring mode the first hit is used with priority Ryuboku, then scan
                    // position, then Kui. With no hit the method returns, which also skips the
                    // right-button handling at the end.
                    if (this.keyMode == 4)
                    {
                        float x;
                        float y;
                        float z;
                        if (ryubokuHits.Count > 0)
                        {
                            // First needs an entry in ryubokuList whose id matches the hit;
                            // SearchRyubokuIndex is taken to return ids here, as the lookup
                            // compares RyubokuId.
                            Ryuboku ryuboku = this.ryubokuList.First(r => r.RyubokuId == ryubokuHits[0]);
                            x = ryuboku.PosX;
                            y = ryuboku.PosY;
                            z = ryuboku.GroundZ;
                        }
                        else if (pointHits.Count > 0)
                        {
                            PointF point = this.scanPosXYList[pointHits[0]];
                            x = point.X;
                            y = point.Y;
                            z = this.scanPosZList[pointHits[0]];
                        }
                        else if (kuiHits.Count > 0)
                        {
                            Kui kui = this.kuiList.First(k => k.KuiId == kuiHits[0]);
                            x = kui.PosX;
                            y = kui.PosY;
                            z = kui.GroundZ;
                        }
                        else
                        {
                            return;
                        }
                        // Clicks fill measurements in turn: if the last entry is not completed
                        // this click gives its end point, otherwise a new measurement starts at
                        // the clicked point. For example, with an empty list the first click adds
                        // an entry, and the second click sets that entry's end.
                        int count = this.measure2PointDistanceList.Count;
                        if (count > 0 && !this.measure2PointDistanceList[count - 1].IsCompleted)
                            this.measure2PointDistanceList[count - 1].SetEndPoint(x, y, z);
                        else
                            this.measure2PointDistanceList.Add(new Measure2PointDistance(x, y, z));
                    }
                    else if (ryubokuHits.Count > 0)
                    {
                        RyubokuHitTestEventArgs hitArgs = new RyubokuHitTestEventArgs(ryubokuHits);
                        hitArgs.IsCtrlKeyDown = this.IsControlKeyDown(false);
                        hitArgs.IsShiftKeyDown = this.IsShiftKeyDown(false);
                        // The same hit event is raised for keyMode 3, flagged as a copy.
                        hitArgs.IsQKeyDown = this.keyMode == 3;
                        this.RyubokuHitTestHandler?.Invoke(this, hitArgs);
                    }
                    else if (!this.IsShiftKeyDown(false) && this.keyMode == 0 && kuiHits.Count > 0)
                    {
                        KuiHitTestEventArgs kuiArgs = new KuiHitTestEventArgs();
                        kuiArgs.Indices = kuiHits;
                        kuiArgs.Kui = this.kuiList.First(k => k.KuiId == kuiHits[0]);
                        this.KuiHitTestHandler?.Invoke(this, kuiArgs);
                    }
                    else if (this.keyMode == 0 && pointHits.Count > 0)
                    {
                        // A click on a scan position reports it (positions are list indices).
                        ScanPosHitTestEventArgs scanArgs = new ScanPosHitTestEventArgs();
                        scanArgs.SelectedScanPosList = pointHits;
                        // ChosaXYList holds the positions in the same order as the indices in
                        // SelectedScanPosList.
                        scanArgs.ChosaXYList = pointHits.ConvertAll(i => this.scanPosXYList[i]);
                        this.ScanPosHitTestHandler?.Invoke(this, scanArgs);
                    }
                }
                else if (e.Button == MouseButtons.Left)
                {
                    this.zahyoMovePointUp = new PointF(e.X, e.Y);
                    this.getPointUp = this.GetPositionM(this.zahyoMovePointUp);
                    if (this.OperationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_RECTANGLE)
                    {
                        // The selection shape is built only once per drag: no polygon may exist
                        // yet and the press must have been recorded in isLeftButtonDown.
                        if (this.ryubokuSelectPolygon == null && this.isLeftButtonDown)
                        {
                            RectangleF rect = this.CreateRyubokuSelectingPolygon(this.getPointDown, this.getPointUp);
                            // Shift turns the rectangle into a square with the larger side. When
                            // the shorter side is stretched, the origin moves back by the
                            // difference: width 2, height 5 with the pointer left of the press
                            // point gives size 5 and X moved 3 to the left. The direction test
                            // reads getPointNow, not getPointUp.
                            if (this.IsShiftKeyDown(false))
                            {
                                float size = Math.Max(rect.Width, rect.Height);
                                if (this.getPointNow.X < this.getPointDown.X && rect.Width < rect.Height)
                                    rect.X = rect.X - (rect.Height - rect.Width);
                                if (this.getPointNow.Y > this.getPointDown.Y && rect.Height < rect.Width)
                                    rect.Y = rect.Y - (rect.Width - rect.Height);
                                rect.Width = size;
                                rect.Height = size;
                            }
                            // Corners go in the order location, top-right, bottom-right,
                            // bottom-left, so the ring walks around the rectangle without
                            // crossing.
                            List<PointF> points = new List<PointF>();
                            points.Add(rect.Location);
                            points.Add(new PointF(rect.Right, rect.Top));
                            points.Add(new PointF(rect.Right, rect.Bottom));
                            points.Add(new PointF(rect.Left, rect.Bottom));
                            Polygon polygon = this.GetRyubokuPointsPF(points, true);
                            // A click with no drag gives zero area; no selection is made and
                            // rectangle mode stays active for the next drag.
                            if (polygon.Area > 0.0)
                            {
                                this.ryubokuSelectPolygon = polygon;
                                this.polygonVertexArea = (float)this.ryubokuSelectPolygon.Area;
                                this.Invalidate();
                                this.OnSelectedEnd();
                                // Once the shape exists the control switches to vertex editing, so
                                // its corners can be dragged.
                                this.ChangeOperationMode(OWLRyubokuPlot.MouseMode.MOUSEMODE_EDITVERTEX, false);
                            }
                        }
                    }
                    else if (this.operationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_ELLIPSE)
                    {
                        if (this.ryubokuSelectPolygon == null && this.isLeftButtonDown)
                        {
                            RectangleF worldRect = this.CreateRyubokuSelectingPolygon(this.getPointDown, this.getPointUp);
                            // Width and height are halved into radii, so without Alt a 10 by 6
                            // rectangle gives radii 5 and 3; Alt doubles them to 10 and 6.
                            float width = worldRect.Width * (this.IsAltKeyDown(false) ? 2 : 1);
                            float height = worldRect.Height * (this.IsAltKeyDown(false) ? 2 : 1);
                            // Shift makes both radii equal to the larger one, giving a circle.
                            if (this.IsShiftKeyDown(false))
                            {
                                float size = Math.Max(width, height);
                                width = size;
                                height = size;
                            }
                            Polygon ellipse = this.CreateEllipse(worldRect.X, worldRect.Y, width / 2f, height / 2f, 36);
                            if (ellipse.Area > 0.0)
                            {
                                this.ryubokuSelectPolygon = ellipse;
                                this.polygonVertexArea = (float)this.ryubokuSelectPolygon.Area;
                                this.Invalidate();
                                this.OnSelectedEnd();
                                this.ChangeOperationMode(OWLRyubokuPlot.MouseMode.MOUSEMODE_EDITVERTEX, false);
                            }
                        }
                    }
                    else if (this.operationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_POLYGON && !this.IsAltKeyDown(true))
                    {
                        // A new vertex is rejected when the edge from the last vertex to the
                        // release point meets any existing edge, keeping the outline from crossing
                        // itself. With fewer than two vertices the loop does not run, so the first
                        // two clicks always add a vertex.
                        bool canAdd = true;
                        for (int i = 0; i < this.polygonVertexList.Count - 1; i++)
                        {
                            if (this.SegmentsIntersect(this.polygonVertexList[i], this.polygonVertexList[i + 1], this.polygonVertexList[this.polygonVertexList.Count - 1], this.getPointUp))
                            {
                                canAdd = false;
                                break;
                            }
                        }
                        if (canAdd)
                        {
                            this.polygonVertexList.Add(this.getPointUp);
                            this.RefreshDrawingPolygon(this.polygonVertexList);
                        }
                    }
                    else if (this.operationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_EDITVERTEX)
                    {
                        // vertexMoveIndex is the index of the vertex being dragged; -1 means none.
                        if (this.vertexMoveIndex >= 0)
                        {
                            // A polygon's coordinates end with a copy of the first point to close
                            // the ring, so only count - 1 vertices are rebuilt.
                            int count = this.ryubokuSelectPolygon.Coordinates.Length;
                            List<PointF> points = new List<PointF>();
                            for (int i = 0; i < count - 1; i++)
                            {
                                // The dragged vertex takes the release point in display
                                // coordinates. The other vertices are converted from world to
                                // display coordinates, with the control height added to Y, so all
                                // points reach GetRyubokuPointsPX in the same display form.
                                if (i == this.vertexMoveIndex)
                                    points.Add(new PointF(this.zahyoMovePointUp.X, this.zahyoMovePointUp.Y));
                                else
                                    points.Add(new PointF(this.ConvWorldToDisplayX((float)this.ryubokuSelectPolygon.Coordinates[i].X), this.ConvWorldToDisplayY((float)this.ryubokuSelectPolygon.Coordinates[i].Y) + this.Height));
                            }
                            Polygon polygon = this.GetRyubokuPointsPX(points, true);
                            // An invalid reshaped polygon is discarded and the area keeps its old
                            // shape. vertexMoveIndex is reset either way.
                            if (polygon.IsValid)
                            {
                                this.ryubokuSelectPolygon = this.GetRyubokuPointsPX(points, true);
                                // The delegate is created once and cached in a static field; it
                                // runs ResetRyubokuFlag on every Ryuboku before those inside the
                                // new polygon are flagged SELECTED.
                                if (OWLRyubokuPlot.resetRyubokuFlagAction == null)
                                    OWLRyubokuPlot.resetRyubokuFlagAction = new Action<Ryuboku>(OWLRyubokuPlot.ResetRyubokuFlag);
                                this.ryubokuList.ForEach(OWLRyubokuPlot.resetRyubokuFlagAction);
                                this.selectedFeatureArea = (float)this.ryubokuSelectPolygon.Area;
                                this.FlagRyubokuInPolygon(this.ryubokuSelectPolygon, Ryuboku.Flag.SELECTED);
                                // The event carries the whole Ryuboku list with the updated flags
                                // and sets IsVertexEdit so receivers can tell a reshape from a
                                // first selection.
                                RyubokuFeatureSelectEndEventArgs selectArgs = new RyubokuFeatureSelectEndEventArgs();
                                selectArgs.RyubokuList = this.ryubokuList;
                                selectArgs.RyubokuSelectPolygon = this.ryubokuSelectPolygon;
                                selectArgs.DisplayArea = this.ryubokuSelectPolygon.Area;
                                selectArgs.IsVertexEdit = true;
                                this.RyubokuFeatureSelectEndHandler?.Invoke(this, selectArgs);
                            }
                            this.vertexMoveIndex = -1;
                        }
                    }
                    else if (this.operationMode == OWLRyubokuPlot.MouseMode.AREA_MOVE)
                    {
                        // Releasing the button ends the move; the moved area is reported and its
                        // corners can be dragged again.
                        this.OnSelectedEnd();
                        this.ChangeOperationMode(OWLRyubokuPlot.MouseMode.AREA_EDIT, false);
                    }
                    else if (this.operationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_PAN)
                    {
                        // Panning lasts only while the button is held, and release restores the
                        // mode saved in previousOperationMode.
                        this.ChangeOperationMode(this.previousOperationMode, false);
                    }
                    // Every left release in this block repaints and clears isLeftButtonDown, so
                    // the next shape needs a new press.
                    this.Invalidate();
                    this.isLeftButtonDown = false;
                }
            }
            // Only right-button releases go on from here.
            if (e.Button != MouseButtons.Right)
                return;
            // A right click in rectangle mode cancels the drag and zeroes polygonVertexArea.
            if (this.OperationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_RECTANGLE)
            {
                this.isLeftButtonDown = false;
                this.polygonVertexArea = 0f;
                return;
            }
            // In polygon mode a right click removes the last vertex, but only while the polygon is
            // still being drawn (no selection polygon yet).
            if (this.operationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_POLYGON && this.polygonVertexList.Count > 0 && this.ryubokuSelectPolygon == null)
            {
                this.polygonVertexList.RemoveAt(this.polygonVertexList.Count - 1);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Double-click either reports a Ryuboku hit, asks for one to be added at the clicked world
        /// point, or clears all measurements when measuring.
        /// </summary>
        private void OWLRyubokuPlot_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PointF viewPoint = new PointF(e.X, e.Y);
            PointF worldPoint = this.GetPositionM(viewPoint);
            // A left double-click while drawing a polygon does nothing here.
            if (this.operationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_POLYGON && e.Button == MouseButtons.Left)
                return;
            // In normal mode outside measuring only keyMode 0 reports a hit. Other keyMode values just
            // return.
            if (this.controlMode == OWLRyubokuPlot.ControlMode.CONTROLMODE_NONE && this.keyMode != 4 && this.operationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_NORMAL && e.Button == MouseButtons.Left)
            {
                if (this.keyMode == 0)
                {
                    // The second argument is true here, unlike the single-click search in MouseUp.
                    List<int> hits = this.SearchRyubokuIndex(worldPoint, true);
                    if (hits.Count > 0)
                    {
                        RyubokuHitTestEventArgs hitArgs = new RyubokuHitTestEventArgs(hits);
                        hitArgs.IsCtrlKeyDown = this.IsControlKeyDown(false);
                        hitArgs.IsShiftKeyDown = this.IsShiftKeyDown(false);
                        this.RyubokuHitTestHandler?.Invoke(this, hitArgs);
                    }
                    else
                    {
                        // A double click where no tree stands asks to plant (add) one there.
                        this.RyubokuShokurinHandler?.Invoke(this, new RyubokuShokurinEventArgs(worldPoint));
                    }
                }
                return;
            }
            // In measuring mode a double-click clears every measurement, finished or not.
            if (this.controlMode == OWLRyubokuPlot.ControlMode.CONTROLMODE_NONE && this.keyMode == 4)
            {
                this.measure2PointDistanceList.Clear();
                this.RemoveUnfixedMeasures(true);
            }
        }

        /// <summary>
        /// Modifier keys only trigger repaints; Alt, G and M change state.
        /// </summary>
        private void OWLRyubokuPlot_KeyDown(object sender, KeyEventArgs e)
        {
            // In normal mode outside drawing, Shift or Ctrl just repaints. In other modes the
            // vertex edit state is recomputed and the control repaints only if it changed.
            if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey)
            {
                if (this.controlMode != OWLRyubokuPlot.ControlMode.CONTROLMODE_DRAWING && this.OperationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_NORMAL)
                {
                    this.Invalidate();
                    return;
                }
                // vertexEditState is copied first so the comparison uses the value held before
                // GetVertexEditState runs. The control repaints only on a change.
                OWLRyubokuPlot.VERTEX_EDIT_STATE state = this.vertexEditState;
                if (this.GetVertexEditState() != state)
                    this.Invalidate();
                return;
            }
            // Alt starts the tree move (keyMode 2) outside other sub-modes; releasing it ends the move.
            if (e.KeyCode == Keys.Menu)
            {
                // Alt starts the move only from keyMode 0, so it cannot interrupt measuring
                // (keyMode 4) or keyMode 3.
                if (this.keyMode == 0)
                    this.keyMode = 2;
                return;
            }
            if (e.KeyCode == Keys.G)
            {
                // Scan lines can be toggled only for the two display types that draw them; G is
                // ignored for the others.
                if (this.owlNoShowType == OWLRyubokuPlot.OWLNO_SHOW_TYPE.FILE_NAME_WITH_LINE || this.owlNoShowType == OWLRyubokuPlot.OWLNO_SHOW_TYPE.SCAN_ODER_WITH_LINE)
                {
                    this.isScanLineVisible = !this.isScanLineVisible;
                    this.Invalidate();
                }
                return;
            }
            // Every key other than Shift, Ctrl, Alt, G and M is ignored on key down.
            if (e.KeyCode != Keys.M)
                return;
            // Ctrl+M clears all measurements and does not enter measuring mode.
            if (e.Control)
            {
                this.measure2PointDistanceList.Clear();
                this.RemoveUnfixedMeasures(true);
                return;
            }
            // M enters measuring mode (keyMode 4) only in normal mode outside drawing; the mode
            // stays after M is released until Escape, C or leaving the control resets keyMode.
            if (this.controlMode != OWLRyubokuPlot.ControlMode.CONTROLMODE_DRAWING && this.OperationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_NORMAL)
            {
                this.keyMode = 4;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Key release ends the key modes set on key down, or recomputes the vertex edit state for
        /// Shift and Ctrl.
        /// </summary>
        private void OWLRyubokuPlot_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey)
            {
                if (this.controlMode != OWLRyubokuPlot.ControlMode.CONTROLMODE_DRAWING && this.OperationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_NORMAL)
                {
                    this.Invalidate();
                    return;
                }
                OWLRyubokuPlot.VERTEX_EDIT_STATE state = this.vertexEditState;
                if (this.GetVertexEditState() != state)
                    this.Invalidate();
                return;
            }
            // Escape returns to keyMode 0 from any mode, but unlike releasing Alt it leaves
            // ryubokuMoveInfo as it is.
            if (e.KeyCode == Keys.Escape)
            {
                this.keyMode = 0;
                this.Invalidate();
                return;
            }
            // Releasing Alt leaves keyMode 2 and cancels ryubokuMoveInfo, and only does so when keyMode is 2.
            if (e.KeyCode == Keys.Menu)
            {
                if (this.keyMode != 2)
                    return;
                this.keyMode = 0;
                if (this.ryubokuMoveInfo != null)
                {
                    this.ryubokuMoveInfo.ResetPosition();
                    this.ryubokuMoveInfo = null;
                }
                this.Invalidate();
                return;
            }
            // Releasing C also resets keyMode to 0 from any mode.
            if (e.KeyCode == Keys.C)
            {
                this.keyMode = 0;
                this.Invalidate();
                return;
            }
            // Releasing M updates the measure state but leaves keyMode unchanged.
            if (e.KeyCode == Keys.M)
                this.RemoveUnfixedMeasures(false);
        }

        private void OWLRyubokuPlot_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Leaving the control ends panning by restoring the saved mode; ChangeOperationMode is
        /// taken to repaint, since only the other branch calls Invalidate.
        /// </summary>
        private void OWLRyubokuPlot_MouseLeave(object sender, EventArgs e)
        {
            this.isMouseInside = false;
            if (this.operationMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_PAN)
                this.ChangeOperationMode(this.previousOperationMode, false);
            else
                this.Invalidate();
            // Measuring is ended before keyMode is reset, since the check needs the old value.
            if (this.keyMode == 4)
                this.RemoveUnfixedMeasures(false);
            // Leaving the control always drops back to keyMode 0 and cancels any ryubokuMoveInfo.
            this.keyMode = 0;
            if (this.ryubokuMoveInfo != null)
            {
                this.ryubokuMoveInfo.ResetPosition();
                this.ryubokuMoveInfo = null;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Entering sets isMouseInside and repaints so the view can reflect the pointer being over
        /// it.
        /// </summary>
        private void OWLRyubokuPlot_MouseEnter(object sender, EventArgs e)
        {
            this.isMouseInside = true;
            this.Invalidate();
        }
    }
}
