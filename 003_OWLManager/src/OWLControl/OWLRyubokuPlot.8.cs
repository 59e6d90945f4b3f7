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
        private void OWLRyubokuPlot_MouseUp(object sender, MouseEventArgs e)
        {
            this.eum = new PointF(e.X, e.Y);
            this.eun = this.ScreenToWorld(this.eum);
            // Selection and left-button handling is skipped only while eti is 2 with ety set. The
            // right-button handling below still runs.
            if (this.eti != 2 || this.ety == null)
            {
                if (this.SelectionOnly)
                {
                    List<int> ryubokuHits = this.HitTestRyuboku(this.eun, false, this.eti != 4);
                    List<int> kuiHits = this.HitTestKui(false);
                    List<int> pointHits = this.HitTestPoints(false);
                    if (this.eti == 4)
                    {
                        float x;
                        float y;
                        float z;
                        if (ryubokuHits.Count > 0)
                        {
                            // Ryuboku and kui hits are matched by No and First throws when no item
                            // has that No. Point hits below are used directly as list indices
                            // instead.
                            Ryuboku ryuboku = this.euu.First(r => r.No == ryubokuHits[0]);
                            x = ryuboku.X;
                            y = ryuboku.Y;
                            z = ryuboku.Z;
                        }
                        else if (pointHits.Count > 0)
                        {
                            PointF point = this.euv[pointHits[0]];
                            x = point.X;
                            y = point.Y;
                            z = this.euw[pointHits[0]];
                        }
                        else if (kuiHits.Count > 0)
                        {
                            Kui kui = this.evh.First(k => k.No == kuiHits[0]);
                            x = kui.X;
                            y = kui.Y;
                            z = kui.Z;
                        }
                        else
                        {
                            // Clicking empty space while measuring returns at once, so the
                            // right-button handling at the end of this method is skipped too.
                            return;
                        }
                        // Clicks alternate: a trailing incomplete measure takes this hit as its
                        // end point, otherwise the hit starts a new measure.
                        int count = this.evs.Count;
                        if (count > 0 && !this.evs[count - 1].IsCompleted)
                            this.evs[count - 1].SetEndPoint(x, y, z);
                        else
                            this.evs.Add(new Measure2PointDistance(x, y, z));
                    }
                    else if (ryubokuHits.Count > 0)
                    {
                        RyubokuHitTestEventArgs hitArgs = new RyubokuHitTestEventArgs(ryubokuHits);
                        hitArgs.IsControl = this.IsControlDown(false);
                        hitArgs.IsShift = this.IsShiftDown(false);
                        // The same hit event is raised for eti 3, flagged as a copy.
                        hitArgs.IsCopy = this.eti == 3;
                        this.eto(this, hitArgs);
                    }
                    else if (!this.IsShiftDown(false) && this.eti == 0 && kuiHits.Count > 0)
                    {
                        KuiHitTestEventArgs kuiArgs = new KuiHitTestEventArgs();
                        kuiArgs.Indices = kuiHits;
                        this.etr(this, kuiArgs);
                    }
                }
                else if (e.Button == MouseButtons.Left)
                {
                    // Outside selection-only mode the cursor is recomputed through ToViewPoint,
                    // replacing the raw values set at the top.
                    this.eum = this.ToViewPoint(e.X, e.Y);
                    this.eun = this.ScreenToWorld(this.eum);
                    if (this.CurrentMouseMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_RECTANGLE)
                    {
                        // A new area is built only when none exists and a drag was started.
                        if (this.eue == null && this.eus)
                        {
                            RectangleF rect = this.MakeRectangle(this.eul, this.eun);
                            if (this.IsShiftDown(false))
                            {
                                float size = Math.Max(rect.Width, rect.Height);
                                // With Shift the drag becomes a square of the longer side. When
                                // the drag runs left, X moves back by the difference so the right
                                // edge stays put. For example, width 4 and height 10 give size 10
                                // and X shifted 6 left, and the right edge is still X+4.
                                if (this.eup.X < this.eul.X && rect.Width < rect.Height)
                                    rect.X = rect.X - (rect.Height - rect.Width);
                                if (this.eup.Y > this.eul.Y && rect.Height < rect.Width)
                                    rect.Y = rect.Y - (rect.Width - rect.Height);
                                rect.Width = size;
                                rect.Height = size;
                            }
                            List<PointF> points = new List<PointF>();
                            points.Add(rect.Location);
                            points.Add(new PointF(rect.Right, rect.Top));
                            points.Add(new PointF(rect.Right, rect.Bottom));
                            points.Add(new PointF(rect.Left, rect.Bottom));
                            Polygon polygon = this.CreatePolygon(points, true);
                            // A click without a drag yields zero area and is ignored, leaving the
                            // mode unchanged.
                            if (polygon.Area > 0.0)
                            {
                                this.eue = polygon;
                                this.evb = (float)this.eue.Area;
                                this.Invalidate();
                                this.UpdateSelection();
                                // Once an area exists, the control switches to vertex editing so
                                // its corners can be dragged.
                                this.SetMouseMode(OWLRyubokuPlot.MouseMode.MOUSEMODE_EDITVERTEX, false);
                            }
                        }
                    }
                    else if (this.eub == OWLRyubokuPlot.MouseMode.MOUSEMODE_ELLIPSE)
                    {
                        if (this.eue == null && this.eus)
                        {
                            RectangleF screenRect = this.MakeRectangle(this.eul, this.eup);
                            RectangleF worldRect = this.ScreenRectToWorld(screenRect);
                            // Alt doubles both axes before halving into radii. A world rectangle 8
                            // by 4 gives radii 8 and 4 with Alt, and 4 and 2 without.
                            float width = worldRect.Width * (this.IsAltDown(false) ? 2 : 1);
                            float height = worldRect.Height * (this.IsAltDown(false) ? 2 : 1);
                            if (this.IsShiftDown(false))
                            {
                                float size = Math.Max(width, height);
                                width = size;
                                height = size;
                            }
                            Polygon ellipse = this.CreateEllipse(worldRect.X, worldRect.Y, width / 2f, height / 2f, 36);
                            if (ellipse.Area > 0.0)
                            {
                                this.eue = ellipse;
                                this.evb = (float)this.eue.Area;
                                this.Invalidate();
                                this.UpdateSelection();
                                this.SetMouseMode(OWLRyubokuPlot.MouseMode.MOUSEMODE_EDITVERTEX, false);
                            }
                        }
                    }
                    else if (this.eub == OWLRyubokuPlot.MouseMode.MOUSEMODE_POLYGON && !this.IsAltDown(true))
                    {
                        bool canAdd = true;
                        for (int i = 0; i < this.eva.Count - 1; i++)
                        {
                            // The new edge from the last vertex to the click is tested against
                            // every existing edge, so a self-crossing outline is refused. With
                            // fewer than two vertices the loop is empty and the click is always
                            // added.
                            if (this.SegmentsIntersect(this.eva[i], this.eva[i + 1], this.eva[this.eva.Count - 1], this.eun))
                            {
                                canAdd = false;
                                break;
                            }
                        }
                        if (canAdd)
                        {
                            this.eva.Add(this.eun);
                            this.RefreshDrawingPolygon(this.eva);
                        }
                    }
                    else if (this.eub == OWLRyubokuPlot.MouseMode.MOUSEMODE_EDITVERTEX)
                    {
                        if (this.etv >= 0)
                        {
                            int count = this.SelectionArea.Coordinates.Length;
                            List<PointF> points = new List<PointF>();
                            // The closed ring repeats its first coordinate at the end, so the last
                            // one is dropped. Points are rebuilt in screen space, and only the
                            // dragged vertex takes the cursor position.
                            for (int i = 0; i < count - 1; i++)
                            {
                                if (i == this.etv)
                                    points.Add(new PointF(this.eum.X, this.eum.Y));
                                else
                                    points.Add(new PointF(this.WorldToScreenX((float)this.SelectionArea.Coordinates[i].X), this.WorldToScreenY((float)this.SelectionArea.Coordinates[i].Y) + this.VerticalOffset));
                            }
                            Polygon polygon = this.CreatePolygonFromScreen(points, true);
                            // An invalid reshaped polygon is discarded and the area keeps its old
                            // shape. etv is reset either way.
                            if (polygon.IsValid)
                            {
                                this.SelectionArea = this.CreatePolygonFromScreen(points, true);
                                if (OWLRyubokuPlot.evy == null)
                                    OWLRyubokuPlot.evy = new Action<Ryuboku>(OWLRyubokuPlot.ResetRyubokuFlag);
                                // Every flag is cleared before flagging those inside the area, so
                                // items left outside lose their selection.
                                this.euu.ForEach(OWLRyubokuPlot.evy);
                                this.evj = (float)this.eue.Area;
                                this.SetFlagInArea(this.eue, Ryuboku.Flag.Selected);
                                RyubokuFeatureSelectEndEventArgs selectArgs = new RyubokuFeatureSelectEndEventArgs();
                                selectArgs.Ryubokus = this.euu;
                                selectArgs.Polygon = this.eue;
                                selectArgs.Area = this.eue.Area;
                                selectArgs.IsEdit = true;
                                this.etl(this, selectArgs);
                            }
                            this.etv = -1;
                        }
                    }
                    else if (this.eub == OWLRyubokuPlot.MouseMode.MOUSEMODE_PAN)
                    {
                        // Panning lasts only while the button is held, and release restores the
                        // mode saved in euc.
                        this.SetMouseMode(this.euc, false);
                    }
                    this.Invalidate();
                    // The drag flag is cleared after every left release, whatever the mode.
                    this.eus = false;
                }
            }
            if (e.Button != MouseButtons.Right)
                return;
            // A right click in rectangle mode cancels the drag and zeroes evb.
            if (this.CurrentMouseMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_RECTANGLE)
            {
                this.eus = false;
                this.evb = 0f;
                return;
            }
            // A right click removes the last polygon vertex, but only before an area has been
            // created.
            if (this.eub == OWLRyubokuPlot.MouseMode.MOUSEMODE_POLYGON && this.eva.Count > 0 && this.eue == null)
            {
                this.eva.RemoveAt(this.eva.Count - 1);
                this.Invalidate();
            }
        }

        private void OWLRyubokuPlot_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PointF viewPoint = this.ToViewPoint(e.X, e.Y);
            PointF worldPoint = this.ScreenToWorld(viewPoint);
            // A left double click in polygon mode is ignored here.
            if (this.eub == OWLRyubokuPlot.MouseMode.MOUSEMODE_POLYGON && e.Button == MouseButtons.Left)
                return;
            // In normal mode outside measuring only eti 0 reports a hit. Other eti values just
            // return.
            if (this.ett == OWLRyubokuPlot.ControlMode.CONTROLMODE_NONE && this.eti != 4 && this.eub == OWLRyubokuPlot.MouseMode.MOUSEMODE_NORMAL && e.Button == MouseButtons.Left)
            {
                if (this.eti == 0)
                {
                    List<int> hits = this.HitTestRyuboku(worldPoint, true);
                    if (hits.Count > 0)
                    {
                        RyubokuHitTestEventArgs hitArgs = new RyubokuHitTestEventArgs(hits);
                        hitArgs.IsControl = this.IsControlDown(false);
                        hitArgs.IsShift = this.IsShiftDown(false);
                        this.eto(this, hitArgs);
                    }
                }
                return;
            }
            // A double click while measuring clears every measure.
            if (this.ett == OWLRyubokuPlot.ControlMode.CONTROLMODE_NONE && this.eti == 4)
            {
                this.evs.Clear();
                this.UpdateMeasureState(true);
            }
        }

        private void OWLRyubokuPlot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey)
            {
                // Outside drawing in normal mode, Shift or Ctrl always repaints.
                if (this.ett != OWLRyubokuPlot.ControlMode.CONTROLMODE_DRAWING && this.CurrentMouseMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_NORMAL)
                {
                    this.Invalidate();
                    return;
                }
                // etx is copied first so the comparison uses the value held before
                // GetVertexEditState runs. The control repaints only on a change.
                OWLRyubokuPlot.VERTEX_EDIT_STATE state = this.etx;
                if (this.GetVertexEditState() != state)
                    this.Invalidate();
                return;
            }
            if (e.KeyCode == Keys.G)
            {
                if ((int)this.DisplayMode == 1 || (int)this.DisplayMode == 3)
                {
                    this.evg = !this.evg;
                    this.Invalidate();
                }
                return;
            }
            if (e.KeyCode != Keys.M)
                return;
            // Ctrl+M clears measures. Plain M starts measuring only outside drawing in normal
            // mode.
            if (e.Control)
            {
                this.evs.Clear();
                this.UpdateMeasureState(true);
                return;
            }
            if (this.ett != OWLRyubokuPlot.ControlMode.CONTROLMODE_DRAWING && this.CurrentMouseMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_NORMAL)
            {
                this.eti = 4;
                this.Invalidate();
            }
        }

        private void OWLRyubokuPlot_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey)
            {
                if (this.ett != OWLRyubokuPlot.ControlMode.CONTROLMODE_DRAWING && this.CurrentMouseMode == OWLRyubokuPlot.MouseMode.MOUSEMODE_NORMAL)
                {
                    this.Invalidate();
                    return;
                }
                OWLRyubokuPlot.VERTEX_EDIT_STATE state = this.etx;
                if (this.GetVertexEditState() != state)
                    this.Invalidate();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.eti = 0;
                this.Invalidate();
                return;
            }
            // Releasing Alt leaves eti 2 and cancels ety, and only does so when eti is 2.
            if (e.KeyCode == Keys.Menu)
            {
                if (this.eti != 2)
                    return;
                this.eti = 0;
                if (this.ety != null)
                {
                    this.ety.Cancel();
                    this.ety = null;
                }
                this.Invalidate();
                return;
            }
            if (e.KeyCode == Keys.C)
            {
                this.eti = 0;
                this.Invalidate();
                return;
            }
            // Releasing M updates the measure state but leaves eti unchanged.
            if (e.KeyCode == Keys.M)
                this.UpdateMeasureState(false);
        }

        private void OWLRyubokuPlot_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void OWLRyubokuPlot_MouseLeave(object sender, EventArgs e)
        {
            this.euz = false;
            if (this.eub == OWLRyubokuPlot.MouseMode.MOUSEMODE_PAN)
                this.SetMouseMode(this.euc, false);
            else
                this.Invalidate();
            // Measuring is ended before eti is reset, since the check needs the old value.
            if (this.eti == 4)
                this.UpdateMeasureState(false);
            // Leaving the control always drops back to eti 0 and cancels any ety.
            this.eti = 0;
            if (this.ety != null)
            {
                this.ety.Cancel();
                this.ety = null;
                this.Invalidate();
            }
        }

        private void OWLRyubokuPlot_MouseEnter(object sender, EventArgs e)
        {
            this.euz = true;
            this.Invalidate();
        }
    }
}
