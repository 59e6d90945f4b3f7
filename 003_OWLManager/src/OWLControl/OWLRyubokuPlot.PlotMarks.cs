using OWLManager.Acquisition;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OWLManager.OWLControl
{
    public partial class OWLRyubokuPlot : Control
    {
        /// <summary>
        /// Draws a cross mark at every plotted point
        /// </summary>
        void DrawGrid(Graphics g)
        {
            // Create the pen
            Pen PenAxis = null;

            // Number of plotted points
            int PointCount;

            // Index of the plotted point
            int PointIndex;

            // Without plot data there is nothing to draw
            if (PlotData == null)
            {
                return;
            }

            // Pen for drawing the marks
            PenAxis = new Pen(EDIT_COLOR_MEN_MAIN);

            // Pen width specification
            PenAxis.Width = 3f;

            // PlotData.Coordinates is assumed non-null once PlotData is set; a null array would throw
            // here.
            PointCount = PlotData.Coordinates.Length;

            // Draw a mark for each point
            for (PointIndex = 0; PointIndex < PointCount; PointIndex++)
            {
                DrawLine(g, PointIndex, PenAxis);
            }

            // The pen is disposed only on normal exit; an exception in DrawLine would leave it to
            // the finalizer.
            PenAxis.Dispose();
        }

        /// <summary>
        /// Draws a cross mark at a plotted point
        /// </summary>
        /// <param name="g">Graphics object for drawing</param>
        /// <param name="nIndexNo">Index of the plotted point</param>
        /// <param name="MyPen">Drawing pen object</param>
        void DrawLine(Graphics g, int nIndexNo, Pen MyPen)
        {
            if (PlotData == null)
            {
                return;
            }

            // Marker size
            float MarkerSize = owlSetting.GraphLineWidth;

            // Coordinate conversion
            PointF pointScreen = new PointF(ConvWorldToDisplayX((float)PlotData.Coordinates[nIndexNo].X),
                                            ConvWorldToDisplayY((float)PlotData.Coordinates[nIndexNo].Y) + Height);

            // Draw a cross
            g.DrawLine(MyPen, pointScreen.X - MarkerSize, pointScreen.Y - MarkerSize, pointScreen.X + MarkerSize, pointScreen.Y + MarkerSize);
            // Two diagonals from opposite corners form an X whose half-width is GraphLineWidth,
            // e.g. width 4 spans 8 pixels each way.
            g.DrawLine(MyPen, pointScreen.X - MarkerSize, pointScreen.Y + MarkerSize, pointScreen.X + MarkerSize, pointScreen.Y - MarkerSize);
        }

        /// <summary>
        /// Draws a cross mark at a screen point
        /// </summary>
        /// <param name="g">Graphics object for drawing</param>
        /// <param name="pointScreen">Screen point</param>
        /// <param name="MyPen">Drawing pen object</param>
        void PaintMarkerPoint(Graphics g, PointF pointScreen, Pen MyPen)
        {
            // Without plot data there is nothing to draw
            if (PlotData == null)
            {
                return;
            }

            // Marker size
            float MarkerSize = owlSetting.GraphLineWidth;

            // Draw a cross
            g.DrawLine(MyPen, pointScreen.X - MarkerSize, pointScreen.Y - MarkerSize, pointScreen.X + MarkerSize, pointScreen.Y + MarkerSize);
            g.DrawLine(MyPen, pointScreen.X - MarkerSize, pointScreen.Y + MarkerSize, pointScreen.X + MarkerSize, pointScreen.Y - MarkerSize);
        }

        /// <summary>
        /// Plotted data painting
        /// </summary>
        /// <param name="g">Graphics object for drawing</param>
        /// <param name="pFPosition">Position on the axes</param>
        void DrawPlotData(Graphics g, PointF pFPosition)
        {
            // Origin
            PointF pointScreen = this.ConvWorldToDisplay(pFPosition.X, pFPosition.Y);

            float MarkerBase = 1f;
            // Width and height scale with mapScale, but PaintFillElipse ignores them and sizes the
            // circle by MarkerSize only.
            float MarkerWidth = MarkerBase * mapScale;
            float MarkerHeight = MarkerBase * mapScale;

            // Marker size
            float MarkerSize = owlSetting.GraphLineWidth;

            // The centre point is passed, and PaintFillElipse subtracts half the diameter to get
            // the top-left corner.
            PaintFillElipse(g, pointScreen.X, pointScreen.Y, MarkerSize, MarkerWidth, MarkerHeight);
        }

        /// <summary>
        /// Method called when plotting tree information
        /// </summary>
        /// <param name="g">Graphics object for drawing</param>
        /// <param name="RyubokuBar">Tree information</param>
        void DrawPlottedTreeData(Graphics g, Ryuboku RyubokuBar)
        {
            // Trees of unknown species are not drawn
            if (RyubokuBar.JyushuId == Const.RYUBOKU_JYUSHU_FUMEI)
            {
                return;
            }

            if (jyushuList == null)
            {
                return;
            }

            // Species group of the tree
            int SpeciesGroup = -1;
            // Jyushu is treated as 1-based, so the species at index Jyushu - 1 is used; a value of
            // 0 or past the end of jyushuList would throw here.
            string SpeciesName = jyushuList[RyubokuBar.JyushuId - 1].ToString();
            if (SpeciesName == "SpeciesGroup1")
            {
                SpeciesGroup = 0;
            }
            else if (SpeciesName == "SpeciesGroup2")
            {
                SpeciesGroup = 1;
            }
            else
            {
                // Only the two named species groups have crown coefficients; any other species is
                // skipped rather than drawn with a zero-sized crown.
                return;
            }

            // Stroke size
            float DiameterBreastHeightSize = RyubokuBar.Chokei;

            // Coefficients of the crown size formula
            double Exponent = 0.0;
            double Coefficient = 0.0;
            if (SpeciesGroup == 0)
            {
                Exponent = 0.5;
                Coefficient = 1.0;
            }
            else if (SpeciesGroup == 1)
            {
                Exponent = 0.6;
                Coefficient = 0.8;
            }
            // Crown size is Coefficient * Diameter ^ Exponent, e.g. group 0 with diameter 16 gives
            // 1.0 * 16^0.5 = 4, and group 1 with diameter 32 gives 0.8 * 32^0.6 = 6.4; it is later
            // scaled by mapScale to screen units.
            float CrownSize = (float)(Coefficient * Math.Pow(DiameterBreastHeightSize, Exponent));

            // Drawing color determination
            Color LineColor = owlSetting.ColorRyubokuJissoku;
            // Estimated takes precedence over status, so an estimated dead tree gets the estimated
            // colour but still the hatched fill below.
            if (RyubokuBar.EnableJisokuValue == false)
            {
                LineColor = owlSetting.ColorRyubokuEstimated;
            }
            else if (RyubokuBar.StatusId == Const.RYUBOKU_STATUS_KOSON)
            {
                LineColor = owlSetting.ColorRyubokuKoson;
            }
            else if (RyubokuBar.StatusId == Const.RYUBOKU_STATUS_BYOCHUGAI)
            {
                LineColor = owlSetting.ColorRyubokuVermin;
            }

            // Alpha 150 keeps overlapping crown outlines visible through each other.
            Pen PenL = new Pen(Color.FromArgb(150, LineColor));
            Brush Brush;
            float[] arrPenPattern;
            if (RyubokuBar.StatusId == Const.RYUBOKU_STATUS_KOSON)
            {
                // Dashed outline and hatched area for dead trees
                arrPenPattern = new float[2];
                // A pattern of 5 on, 3 off, in multiples of the pen width.
                arrPenPattern[1] = 3;
                arrPenPattern[0] = 5;
                PenL.DashPattern = arrPenPattern;
                // The hatch background has alpha 0, so only the diagonal lines are painted and
                // anything under the crown stays visible.
                Brush = new HatchBrush(HatchStyle.DarkDownwardDiagonal, Color.FromArgb(50, LineColor), Color.FromArgb(0, LineColor));
            }
            else
            {
                // Estimated living trees get the same dashed outline as dead trees but keep a
                // solid fill, which tells the two apart.
                if (RyubokuBar.EnableJisokuValue == false)
                {
                    arrPenPattern = new float[2];
                    arrPenPattern[1] = 3;
                    arrPenPattern[0] = 5;
                    PenL.DashPattern = arrPenPattern;
                }
                Brush = new SolidBrush(Color.FromArgb(50, LineColor));
            }

            // Convert tree information coordinates to screen coordinates
            PointF position = ConvWorldToDisplay(RyubokuBar.PosX, RyubokuBar.PosY);

            float MarkSizeX = CrownSize * mapScale;
            float MarkSizeY = CrownSize * mapScale;

            // The rectangle is offset by half the size on each axis so the ellipse is centred on
            // the tree position.
            g.FillEllipse(Brush, position.X - MarkSizeX / 2, position.Y - MarkSizeY / 2, MarkSizeX, MarkSizeY);
            g.DrawEllipse(PenL, position.X - MarkSizeX / 2, position.Y - MarkSizeY / 2, MarkSizeX, MarkSizeY);

            // Pen and brush wrap GDI handles and are released on every paint, since this runs once
            // per tree.
            PenL.Dispose();
            Brush.Dispose();
        }

        /// <summary>
        /// Painting a filled marker circle
        /// </summary>
        //  float x, float y:
        //  Screen (GDI) coordinates
        /// <param name="graphics"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="diameter"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        void PaintFillElipse(Graphics graphics, float x, float y, float diameter, float width, float height)
        {
            if (!owlSetting.IsDispPlotMark)
            {
                return;
            }

            // Determination of mark color
            SolidBrush MyBrush = new SolidBrush(Color.FromArgb(38, owlSetting.ColorPlotMark));

            // Alpha 38 keeps the marker faint so points beneath it stay readable.
            graphics.FillEllipse(MyBrush, x - diameter / 2, y - diameter / 2, diameter, diameter);

            MyBrush.Dispose();
        }

        /// <summary> 
        /// Painting tree number (diameter)
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="XY"></param>
        /// <param name="iDiameter"></param>
        void PaintText(Graphics graphics, PointF XY, int iDiameter)
        {
            PaintTextString(graphics, XY, $"{iDiameter}");
        }

        /// <summary>
        /// Painting a text below the marker of a point on the axes
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="XY"></param>
        /// <param name="Text"></param>
        void PaintTextString(Graphics graphics, PointF XY, string Text)
        {
            if (!owlSetting.IsDispPlotMark)
            {
                return;
            }

            PointF pointScreen = ConvWorldToDisplay(XY.X, XY.Y);
            // The label is pushed down past the marker's half-size plus a 2-pixel gap, so text
            // does not overlap the cross.
            pointScreen.Y = pointScreen.Y + (owlSetting.GraphLineWidth + 2);

            PaintTextString(graphics, pointScreen.X, pointScreen.Y, Text, owlSetting.TextSizeMarkerDataNumber);
        }

        /// <summary>
        /// Painting a text at screen coordinates
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="Text"></param>
        /// <param name="FontSize"></param>
        void PaintTextString(Graphics graphics, float x, float y, string Text, float FontSize)
        {
            // Character style definition
            Font TreeBarFont = new Font(fontName, FontSize, FontStyle.Bold);

            // The text is measured with the same font so it can be centred horizontally on x.
            Size TextSize = TextRenderer.MeasureText(Text, TreeBarFont);

            Brush TextBrush = new SolidBrush(Color.FromArgb(140, owlSetting.ColorPlotMark));

            // Character plotting
            graphics.DrawString(Text, TreeBarFont, TextBrush,
                                new Point((int)x - TextSize.Width / 2 + 2, (int)y - 3));

            TextBrush.Dispose();
            TreeBarFont.Dispose();
        }

        /// <summary>
        /// Painting a text centered on a point on the axes
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="Text"></param>
        /// <param name="FontSize"></param>
        void PaintAxisTextString(Graphics graphics, float x, float y, string Text, float FontSize)
        {
            PointF pointScreen = ConvWorldToDisplay(x, y);
            Font TreeBarFont = new Font(fontName, FontSize, FontStyle.Bold);

            Size TextSize = TextRenderer.MeasureText(Text, TreeBarFont);
            // Both axes are centred on the point, unlike PaintTextString, which places the text
            // below it.
            TextRenderer.DrawText(graphics, Text, TreeBarFont,
                                  new Point((int)pointScreen.X - TextSize.Width / 2 + 2, (int)pointScreen.Y - TextSize.Height / 2 + 2),
                                  Color.Black, Color.Transparent);

            // Fonts are created per call and disposed right after to avoid leaking GDI handles
            // during repeated painting.
            TreeBarFont.Dispose();
        }

        /// <summary>
        /// Painting a colored text centered on a point on the axes
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="Text"></param>
        /// <param name="FontSize"></param>
        /// <param name="LineColor"></param>
        void PaintTextString(Graphics graphics, float x, float y, string Text, float FontSize, Color LineColor)
        {
            PointF pointScreen = ConvWorldToDisplay(x, y);
            Font TreeBarFont = new Font(fontName, FontSize, FontStyle.Bold);

            Size TextSize = TextRenderer.MeasureText(Text, TreeBarFont);
            TextRenderer.DrawText(graphics, Text, TreeBarFont,
                                  new Point((int)pointScreen.X - TextSize.Width / 2 + 2, (int)pointScreen.Y - TextSize.Height / 2 + 2),
                                  LineColor, Color.Transparent);

            TreeBarFont.Dispose();
        }
    }
}
