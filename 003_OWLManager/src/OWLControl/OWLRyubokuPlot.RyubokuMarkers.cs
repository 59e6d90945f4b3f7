/*
 * Renders each Ryuboku item on the plot as a marker with an optional text label, and flags items
 * that lie near a polygon. drawRyuboku picks the position, size, color and shape from the item's
 * state, the color mode and owlSetting, draws the marker layers, then builds one or two label
 * lines from the current RyubokuView state. drawShape paints a circle, triangle, square or cross
 * around a given centre: a halo and a full-width crosshair for items under correction, only a
 * white outline for lost items, and an optional offset shadow. FlagRyubokuInPolygon walks
 * ryubokuList and rewrites one status flag on every item.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using OWLManager.UT;
using OWLManager.Acquisition;
using NetTopologySuite.Geometries;

namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuPlot : Control   
    {
        /// <summary>流木を描画する</summary>
        private void drawRyuboku(Graphics g, Ryuboku r, bool ghost = false)
        {
            // Ignored items (deleted, pending or outside the chart's range filters) are skipped unless showDeleteRyuboku is set. When showDeleteRyuboku is set they are still drawn,
            // but with no number dot and no label.
            if (r.IsFilter() && !showDeleteRyuboku) { return; }

            // The role instance is needed later, for the volume label and for the verify-role
            // check in the Verify view.
            Owl.Walker.Role.RoleManager role = Owl.Walker.Role.RoleManager.GetInstance();

            PointF p;

            // A ghost is drawn at the item's moving position and a normal marker at its stored
            // position, both converted from world to display coordinates.
            if (ghost)
                p = ConvWorldToDisplay(r.MovingPosX, r.MovingPosY);
            else
                p = ConvWorldToDisplay(r.PosX, r.PosY);
            float radius = owlSetting.RyubokuSize;
            
            if (IsRyubokuSizeByMenseki)
            {
                // The marker size scales with Menseki relative to RYUBOKU_SIZE_MAX. For example,
                // Menseki 30 with a maximum of 60 and mapScale 20 gives a radius of 10, or 20 when
                // doubled.
                radius = r.Chokei / Const.RYUBOKU_SIZE_MAX * mapScale;

                // Doubling applies only to the area-scaled size, not to the fixed RyubokuSize.
                if (IsRyubokuSizeDouble)
                {
                    radius *= 2;
                }
            }
            
            // shape_radius is used only to place the label just below the marker.
            float shape_radius = radius / 2;

            bool lost = r.IsPending();
            bool juyo = r.IsSelected();
            bool simple = r.IsHIlight();
            int shape = 0;
            Color c = owlSetting.RyubokuColor;

            // In every mode except Kind, the selection colors are applied before the type and
            // status checks below, so those checks can override them. Simple is applied after
            // juyo, so it wins when both are set.
            if (ColorMode != RyubokuColorMode.Kind)
            {
                if (juyo)
                {
                    c = owlSetting.RyubokuJuyoColor;
                }
                if (simple)
                {
                    c = owlSetting.RyubokuSimpleColor;
                }
            }

            // Kanbatu takes priority over the unknown-species branch. That branch also switches to
            // a triangle and shrinks the marker. For example, radius 12 with a rate of 2 becomes
            // 6, and shape_radius becomes 3.
            if (r.IsKanbatu())
            {
                c = owlSetting.KinubariColor;
            }
            else if (r.JyushuId == Const.RYUBOKU_JYUSHU_FUMEI)
            {
                c = owlSetting.FumeiColor;
                shape = 1;
                radius /= Const.RYUBOKU_FUMEI_RATE;
                shape_radius = radius / 2;
            }

            // Status is checked after species, so a Koson or Byochugai status replaces the kanbatu
            // or unknown-species color. An unknown-species item keeps its reduced radius.
            if (r.StatusId == Const.RYUBOKU_STATUS_KOSON)
            {
                c = owlSetting.KosonColor;
                shape = 1;
            } else if (r.StatusId == Const.RYUBOKU_STATUS_BYOCHUGAI)
            {
                c = owlSetting.ByochuColor;
                shape = 1;
            }

            // This condition is true for every mode except Status. Outside Status mode the
            // selection colors therefore win over every type and status color. In Status mode the
            // status colors stay.
            if (ColorMode == RyubokuColorMode.Kind || ColorMode != RyubokuColorMode.Status)
            {
                if (juyo)
                {
                    c = owlSetting.RyubokuJuyoColor;
                }
                if (simple)
                {
                    c = owlSetting.RyubokuSimpleColor;
                }
            }

            // The insert icon is painted before the marker, so the marker lies on top of it.
            if (isShowInsertIcon)
            {
                if (!isHiddenScale(Const.RYUBOKU_TEXT_SCALE)) {
                    drawImageInsertIcon(g, r);
                }
            }

            bool correction = r.IsMoving();
            bool ignored = r.IsFilter();
            // Ghost markers use RYUBOKU_GHOST_ALPHA for every layer. The item's own flags still
            // choose the halo, lost outline and ignored styling.
            int alpha = ghost ? Const.RYUBOKU_GHOST_ALPHA : Const.RYUBOKU_ALPHA;

            // Kyokai and reflector items always use shape 2 with their fixed colors, so the color
            // and shape chosen above are not used for them.
            if (r.IsKyokai())
            {
                drawShape(g, p, radius, 2, Color.FromArgb(alpha, owlSetting.SuidouColor), correction, lost, ignored, true);
            } else if (r.IsReflector())
            {
                drawShape(g, p, radius, 2, Color.FromArgb(alpha, owlSetting.DamColor), correction, lost, ignored, true);
            } else
            {
                drawShape(g, p, radius, shape, Color.FromArgb(alpha, c), correction, lost, ignored, true);
            }
            
            // The kanbatu cross is a second layer, drawn over the base marker in its own mark
            // color.
            if (r.IsKanbatu())
            {
                drawShape(g, p, radius, 3, Color.FromArgb(alpha, owlSetting.KinubariMarkColor), correction, lost, ignored, true);
            }

            // Items with a YachoRyubokuNo get a small centre dot, radius / RYUBOKU_SIZE_ROD, drawn
            // last so it sits on top.
            if (r.YachoRyubokuNo > 0 && !ignored)
            {
                drawShape(g, p, radius / Const.RYUBOKU_SIZE_ROD, 0, Color.FromArgb(alpha, EDIT_COLOR_LINE_MAIN), correction, lost, false, true);
            }

            // At scales where text is hidden the marker is drawn but no label.
            if (isHiddenScale(Const.RYUBOKU_TEXT_SCALE))
            {
                return;
            }

            if (_RyubokuViewState == RyubokuView.None || ignored || !IsShowRyubokuLabel)
            {
                return;
            }

            String prefix = "";
            // In verify mode the prefix is the mark count, or empty when MarkCount is negative.
            // Otherwise it is the item's number.
            if (IsVerifyMode)
            {
                if (r.MarkCount >= 0)
                {
                    prefix = r.MarkCount + "-";
                }
                else
                {
                    prefix = "";
                }
            }
            else
            {
                // YachoRyubokuNo replaces RyubokuId only when the option is on and the number is
                // positive. For example, 0 falls back to the RyubokuId.
                int number = isShowYachoRyubokuNo && r.YachoRyubokuNo > 0 ? r.YachoRyubokuNo : r.RyubokuId;
                prefix = number + "-";
            }

            String label = "";
            String secondLine = "";

            if (_RyubokuViewState == RyubokuView.Number)
            {
                // The Number view shows only the prefix with its trailing dash, such as "12-".
                label = prefix;
            }
            else if (_RyubokuViewState == RyubokuView.Diameter)
            {
                // "{0:#}" rounds to a whole number and prints no digits for zero, so a Chokei of 0
                // gives just "cm".
                label = prefix + String.Format("{0:#}cm", r.Chokei);
            }
            else if (_RyubokuViewState == RyubokuView.Volume)
            {
                // Volume is shown only when IsShowVolume is set or the role is in develop mode.
                // Otherwise the diameter is shown instead.
                if (IsShowVolume || role.CurrentMode == Owl.Walker.Role.RoleManager.MODE_DEVELOP)
                {
                    label = prefix + String.Format("{0:0.00}m3", r.Zaiseki);
                }
                else
                {
                    label = prefix + String.Format("{0:#}cm", r.Chokei);
                }
            }
            else if (_RyubokuViewState == RyubokuView.Length)
            {
                label = prefix + String.Format("{0:0.0}m", r.Jyuko);
            }
            else if (_RyubokuViewState == RyubokuView.Measured)
            {
                label = prefix + String.Format("{0:#}cm", r.MeasuredChokei);
            }
            else if (_RyubokuViewState == RyubokuView.Difference)
            {
                // Without a positive measured value the label stays empty. For example, Chokei 30
                // and measured 27 give diff 3: that is above 2, so orange (red beyond
                // RYUBOKU_DIFF_LIMIT), with the label text "+3". The color change affects only the
                // label, because the marker is already drawn.
                if (r.MeasuredChokei > 0)
                {
                    float diff = r.Chokei - r.MeasuredChokei;
                    float diff_abs = Math.Abs(diff);
                    if (diff_abs > 2)
                    {
                        c = Color.Orange;
                        if (diff_abs > Const.RYUBOKU_DIFF_LIMIT)
                        {
                            c = Color.Red;
                        }
                    }
                    label = prefix + diff.ToString("+0;-0");
                }
            }
            else if (_RyubokuViewState == RyubokuView.Verify)
            {
                // size holds volume or diameter. It is used on the second line, or appended to the
                // first line in verify mode.
                String size = String.Empty;
                if (IsShowVolume)
                {
                    size = String.Format("{0:0.00}m3", r.Zaiseki);
                }
                else
                {
                    size = String.Format("{0:#}cm", r.Chokei);
                }
                label = prefix;
                // Without the verify role, and also with the role outside verify mode, the second
                // line shows size and length.
                if (!role.RoleCheck(Owl.Walker.Role.RoleManager.ROLE_ENABLE_VERIFY))
                {
                    secondLine = size;
                    secondLine = secondLine + String.Format(" {0:0.0}m", r.Jyuko);
                }
                else if (IsVerifyMode)
                {
                    // In verify mode only an item with a positive measured diameter gets text. The
                    // first line becomes the prefix plus size, and the second line holds the
                    // measured diameter, mark count and comment.
                    float last = r.MeasuredChokei;
                    if (last > 0)
                    {
                        label = label + size;
                        secondLine = String.Format("{0:#}cm", r.MeasuredChokei);
                        secondLine = secondLine + String.Format(" {0}", r.MarkCount);
                        secondLine = secondLine + String.Format(" {0}", r.Comment);
                    }
                }
                else
                {
                    secondLine = size;
                    secondLine = secondLine + String.Format(" {0:0.0}m", r.Jyuko);
                }
            }

            // The label starts 2 pixels below the marker's half-radius.
            p.Y = p.Y + (shape_radius + 2);
            Font font = new Font(fontName, owlSetting.FontSize, FontStyle.Bold);
            // Lost items use the edge color. Other items use c, which in the Difference view may
            // be orange or red.
            Color labelColor = lost ? owlSetting.RyubokuEdgeColor : c;

            Size tSize = TextRenderer.MeasureText(label, font);
            Size t2Size = TextRenderer.MeasureText(secondLine, font);

            // Correction items draw their label with the ghostAlpha alpha instead of the normal one.
            Brush labelBrush = new SolidBrush(Color.FromArgb(r.IsMoving() ? ghostAlpha : Const.RYUBOKU_ALPHA, labelColor));
            // The first line is centred horizontally on the marker with a 2-pixel shift to the
            // right.
            g.DrawString(label, font, labelBrush, new System.Drawing.Point((int)p.X - tSize.Width / 2 + 2, (int)p.Y));
            if (!string.IsNullOrEmpty(secondLine))
            {
                // The second line sits one text height below the first, minus 1 pixel, and is
                // centred by its own width.
                g.DrawString(secondLine, font, labelBrush, new System.Drawing.Point((int)p.X - t2Size.Width / 2, (int)p.Y + t2Size.Height - 1));
            }
            // The font and brush are created on every call and released here.
            labelBrush.Dispose();
            font.Dispose();
        }

        /// <summary>
        /// In area mode this returns the same value as the scaled radius in drawRyuboku, without
        /// doubling. For example, Chokei 30, maximum 60 and mapScale 20 give 10. In fixed mode it
        /// returns half of RyubokuSize.
        /// </summary>
        private float getRradius(Ryuboku e)
        {
            if (IsRyubokuSizeByMenseki)
            {
                return e.Chokei / Const.RYUBOKU_SIZE_MAX * mapScale;
            } else
            {
                return owlSetting.RyubokuSize / 2;
            }
        }

        /// <summary>
        /// size is the full width of the marker. shape 0 is a circle, 1 a triangle, 2 a square and
        /// 3 a cross. opaque set to false drops the black outline and the shadow, and uses
        /// ghostAlpha for the edge color.
        /// </summary>
        private void drawShape(Graphics g, float x, float y, float size, int shape, Color c, bool correction, bool lost, bool opaque = true)
        {
            // Markers are never drawn smaller than EDIT_WIDTH_MAIN, so tiny items stay visible.
            if (size < EDIT_WIDTH_MAIN)
            {
                size = EDIT_WIDTH_MAIN;
            }
            float radius = size / 2;
            // The correction halo is RYUBOKU_CORRECTION_RATE times the marker size, drawn around
            // the same centre.
            float outer_size = size * Const.RYUBOKU_CORRECTION_RATE;
            float outer_radius = outer_size / 2;
            float shadowOffset = 2;
            Pen border = new Pen(owlSetting.CorrectionLineColor);
            border.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            border.Width = 2;
            Color edgeColor = Color.FromArgb(opaque ? Const.RYUBOKU_ALPHA : ghostAlpha, owlSetting.RyubokuEdgeColor);
            SolidBrush fillBrush = new SolidBrush(c);
            SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(ghostAlpha, owlSetting.RyubokuEdgeColor));
            // The halo pen's width scales with the radius, so larger markers get thicker triangle
            // and square halos.
            Pen haloPen = new Pen(edgeColor, radius / Const.RYUBOKU_LOST_WIDTH_RATE);
            Pen lostPen = new Pen(Color.White, Const.RYUBOKU_LOST_EDGE_WIDTH);
            float left, top;

            if (shape == 0)
            {
                // For example, x = y = 20 and size 10 give radius 5, so the circle's box starts at
                // 15,15 and is 10 wide.
                left = x - radius;
                top = y - radius;

                if (!lost)
                {
                    // A correction item gets a filled halo behind it and dashed lines through its
                    // centre across the whole control. Because this is an else-if, it never gets a
                    // shadow.
                    if (correction)
                    {
                        Brush haloBrush = new SolidBrush(edgeColor);
                        g.FillEllipse(haloBrush, x - outer_radius, y - outer_radius, outer_size, outer_size);
                        g.DrawLine(border, 0, y, Width, y);
                        g.DrawLine(border, x, 0, x, Height);
                        haloBrush.Dispose();
                    }
                    else if (owlSetting.IsShadow && opaque)
                    {
                        // The shadow is the same shape offset by shadowOffset (2 px) down-right, filled
                        // before the marker so that it lies underneath.
                        g.FillEllipse(shadowBrush, left + shadowOffset, top + shadowOffset, size, size);
                    }
                    g.FillEllipse(fillBrush, left, top, size, size);
                    if (opaque)
                    {
                        g.DrawEllipse(Pens.Black, left, top, size, size);
                    }
                }
                else
                {
                    // A lost item gets only a white outline and no fill, so the map shows through.
                    g.DrawEllipse(lostPen, left, top, size, size);
                }
            }
            else if (shape == 1)
            {
                // The triangle points up: apex above the centre and base below, with the first
                // point repeated to close the outline.
                PointF[] triangle = new PointF[4];
                triangle[0] = new PointF(x, y - radius);
                triangle[1] = new PointF(x + radius, y + radius);
                triangle[2] = new PointF(x - radius, y + radius);
                triangle[3] = new PointF(triangle[0].X, triangle[0].Y);

                if (!lost)
                {
                    if (correction)
                    {
                        PointF[] haloTriangle = new PointF[4];
                        haloTriangle[0] = new PointF(x, y - outer_radius);
                        // The halo triangle's base corners are raised by RYUBOKU_LOST_EDGE_WIDTH.
                        haloTriangle[1] = new PointF(x + outer_radius, y + outer_radius - Const.RYUBOKU_LOST_EDGE_WIDTH);
                        haloTriangle[2] = new PointF(x - outer_radius, y + outer_radius - Const.RYUBOKU_LOST_EDGE_WIDTH);
                        haloTriangle[3] = new PointF(haloTriangle[0].X, haloTriangle[0].Y);
                        g.DrawPolygon(haloPen, haloTriangle);
                        g.DrawLine(border, 0, y, Width, y);
                        g.DrawLine(border, x, 0, x, Height);
                    }
                    else if (owlSetting.IsShadow && opaque)
                    {
                        // x and y are moved only for the shadow. The marker points in triangle were
                        // built before this shift.
                        x += shadowOffset;
                        y += shadowOffset;
                        PointF[] shadowTriangle = new PointF[4];
                        shadowTriangle[0] = new PointF(x, y - radius);
                        shadowTriangle[1] = new PointF(x + radius, y + radius);
                        shadowTriangle[2] = new PointF(x - radius, y + radius);
                        shadowTriangle[3] = new PointF(shadowTriangle[0].X, shadowTriangle[0].Y);
                        g.FillPolygon(shadowBrush, shadowTriangle);
                    }
                    g.FillPolygon(fillBrush, triangle);
                    if (opaque)
                    {
                        g.DrawPolygon(Pens.Black, triangle);
                    }
                }
                else
                {
                    g.DrawPolygon(lostPen, triangle);
                }
            }
            else if (shape == 2)
            {
                left = x - radius;
                top = y - radius;
                if (!lost)
                {
                    if (correction)
                    {
                        // The square halo is an outline drawn with haloPen, not a filled shape
                        // like the circle's halo.
                        g.DrawRectangle(haloPen, x - outer_radius, y - outer_radius, outer_size, outer_size);
                        g.DrawLine(border, 0, y, Width, y);
                        g.DrawLine(border, x, 0, x, Height);
                    }
                    else if (owlSetting.IsShadow && opaque)
                    {
                        g.FillRectangle(shadowBrush, left + shadowOffset, top + shadowOffset, size, size);
                    }
                    g.FillRectangle(fillBrush, left, top, size, size);
                    if (opaque)
                    {
                        g.DrawRectangle(Pens.Black, left, top, size, size);
                    }
                }
                else
                {
                    g.DrawRectangle(lostPen, left, top, size, size);
                }
            }
            else if (shape == 3 && !lost)
            {
                // The cross is drawn only for items that are not lost. Shape values other than 0
                // to 3 draw nothing.
                Pen crossPen = new Pen(c);
                crossPen.Width = 2;
                g.DrawLine(crossPen, x - radius, y - radius, x + radius, y + radius);
                g.DrawLine(crossPen, x - radius, y + radius, x + radius, y - radius);
                crossPen.Dispose();
            }
            // Every pen and brush is created per call and disposed on all paths, including shapes
            // that draw nothing.
            haloPen.Dispose();
            lostPen.Dispose();
            border.Dispose();
            fillBrush.Dispose();
            shadowBrush.Dispose();
        }

        /// <summary>
        /// Every item in ryubokuList has the flag rewritten: true when it is within RYUBOKU_LAT_SPLIT of the
        /// polygon, false otherwise. The return value is the number set true, and is 0 for an empty
        /// list.
        /// </summary>
        private int FlagRyubokuInPolygon(Polygon polygon, Ryuboku.Flag flag)
        {
            int count = 0;
            GeometryFactory factory = GeometryFactory.Default;

            // Every item is visited, so a flag from an earlier polygon is cleared on items that
            // are no longer near.
            for (int i = 0; i < ryubokuList.Count; i++)
            {
                // The point uses the plot's world X and Y, the axes the polygons are built in.
                NetTopologySuite.Geometries.Point point = factory.CreatePoint(new Coordinate(ryubokuList[i].PosX, ryubokuList[i].PosY));
                // Points inside the polygon are at distance 0 and always count. The
                // RYUBOKU_LAT_SPLIT margin also counts points just outside the edge.
                if (polygon.IsWithinDistance(point, Const.RYUBOKU_LAT_SPLIT))
                {
                    ryubokuList[i].SetStatusFlag(flag, true);
                    count++;
                }
                else
                {
                    ryubokuList[i].SetStatusFlag(flag, false);
                }
            }

            return count;
        }
    }
}
