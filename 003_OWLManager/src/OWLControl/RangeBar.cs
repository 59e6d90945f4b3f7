/*
 * A Windows Forms control that draws a horizontal bar and two round thumbs marking a selected
 * sub-range between Minimum and Maximum, and lets the user drag either thumb with the left mouse
 * button. Layout values (bar width, bar height, pixels per value) are recomputed on resize and on
 * every Refresh, and painting and hit-testing both convert between values and x positions through
 * calculateThumbX and calculateThumbValue. The mouse handlers share hover and clicked flags:
 * MouseDown picks a thumb, MouseMove updates hover state and moves the picked thumb in Step
 * increments, and MouseUp or re-entering the control reports the release and clears the flags.
 * Setters that raise PropertyChanged also repaint the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;


namespace OWLManager.OWLControl
{
    #region Event, Delegates and EventArgs

    /// <summary>
    /// Payload of ThumbMouseUp: which thumb was released and the value it held at that moment.
    /// </summary>
    public class RangeBarThumbMouseUpEventArgs : EventArgs
    {
        /// <summary>
        /// Members start at 1, so a default-constructed Thumb of 0 matches no named member.
        /// </summary>
        public enum ThumbType
        {
            Min = 1,
            Max = 2
        }

        public ThumbType Thumb
        {
            get;
            set;
        }

        public int Value
        {
            get;
            set;
        }
    }
    public delegate void RangeBarDoubleClickEventHandler(object sender, MouseEventArgs e);
    public delegate void RangeBarThumbMouseUpEventHandler(object sender, RangeBarThumbMouseUpEventArgs e);
    public delegate void RangeBarValueChangedEventHandler(object sender, EventArgs e);
    #endregion //Event, Delegates and EventArgs

    public class RangeBar : Control, INotifyPropertyChanged
    {
        #region Property Trigger
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion // Property Trigger
        #region Handler Trigger
        public event RangeBarDoubleClickEventHandler RangeBarDoubleClick;
        public event RangeBarThumbMouseUpEventHandler ThumbMouseUp;
        public event RangeBarValueChangedEventHandler RangeBarValueChanged;
        #endregion //Handler Trigger
        #region Global const variables
        /// <summary>
        /// Pixel layout: the bar starts 28 px from the left and 20 px from the top, and below it
        /// sits a row of 13 px thumbs followed by 20 px of bottom space.
        /// </summary>
        private static readonly int ControlPaddingLeft = 28;
        private static readonly int ControlPaddingRight = 28;
        private static readonly int ControlPaddingTop = 20;
        private static readonly int ThumbHeight = 13;
        private static readonly int ThumbBottomPadding = 20;
        #endregion
        #region Global variables

        private int minimum;
        private int maximum;
        /// <summary>
        /// Selected range; nothing here clamps it, so callers keep Minimum &lt;= MinValue &lt;=
        /// MaxValue &lt;= Maximum themselves.
        /// </summary>
        private int minValue;
        private int maxValue;
        private int step;
        /// <summary>
        /// Display-only scale applied when the range string and tooltip are formatted; dragging and
        /// layout ignore it.
        /// </summary>
        private double valueRatio;
        private Color outsideColor;
        private Color insideColor;
        private bool visibleRangeString;
        private bool visibleThumbToolTip;
        private string toolTipFormat;
        private string toolTipUnit;

        /// <summary>
        /// Used as a power of ten to divide displayed values, e.g. MinValue 125 with ratio 1.0 and
        /// decimal 1 shows 12.5.
        /// </summary>
        private int toolTipDecimal;
        /// <summary>
        /// Both -1 until refreshGlobalVariable first runs, which happens when iniControl sets the
        /// size during construction.
        /// </summary>
        private int barWidth;
        private int barHeight;
        private double pixelsPerValue;
        /// <summary>
        /// Hover flags are rewritten on every mouse move; clicked flags persist from MouseDown
        /// until iniValue clears them.
        /// </summary>
        private bool isMouseOverMinThumb;
        private bool isMouseOverMaxThumb;
        private bool isMinThumbClicked;
        private bool isMaxThumbClicked;
        /// <summary>
        /// Drag anchor x; -1 means no drag is anchored.
        /// </summary>
        private int previousMouseX;
        private IContainer components = null;
        private PictureBox pictureBox;
        #endregion // Global variables
        /// <summary>
        /// Keep Minimum below Maximum, because refreshGlobalVariable divides the bar width by their
        /// difference.
        /// </summary>
        public int Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
                this.OnPropertyChanged("Minimum");
            }
        }
        public int Maximum
        {
            get
            { return maximum; }
            set
            {
                maximum = value;
                this.OnPropertyChanged("Maximum");
            }
        }
        /// <summary>
        /// Unlike most setters this raises no PropertyChanged and does not repaint; call Refresh
        /// after setting it from code.
        /// </summary>
        public int MinValue
        {
            get { return minValue; }
            set
            {
                minValue = value;
            }
        }
        public int MaxValue
        {
            get { return maxValue; }
            set
            {
                maxValue = value;
            }
        }
        /// <summary>
        /// Non-positive steps become 1, which also keeps the modulo in mouseDrag from dividing by
        /// zero.
        /// </summary>
        public int Step
        {
            get { return step; }
            set
            {
                if (value <= 0) { value = 1; }
                step = value;
                this.OnPropertyChanged("Step");
            }
        }
        public double ValueRatio
        {
            get { return valueRatio; }
            set { valueRatio = value; }
        }
        public Color OutsideColor
        {
            get { return outsideColor; }
            set { outsideColor = value; this.OnPropertyChanged("OutsideColor"); }
        }
        public Color InsideColor
        {
            get { return insideColor; }
            set { insideColor = value; this.OnPropertyChanged("InsideColor"); }
        }
        public bool VisibleRangeString
        {
            get { return visibleRangeString; }
            set { visibleRangeString = value; this.OnPropertyChanged("VisibleRangeString"); }
        }
        public bool VisibleThumbToolTip
        {
            get { return visibleThumbToolTip; }
            set { visibleThumbToolTip = value; this.OnPropertyChanged("VisibleThumbToolTip"); }
        }
        /// <summary>
        /// Null or empty falls back to the standard numeric format "N".
        /// </summary>
        public string ToolTipFormat
        {
            get { return toolTipFormat; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    value = "N";
                toolTipFormat = value; this.OnPropertyChanged("ToolTipFormat");
            }
        }
        public string ToolTipUnit
        {
            get { return toolTipUnit; }
            set { toolTipUnit = value; this.OnPropertyChanged("ToolTipUnit"); }
        }
        public int ToolTipDecimal
        {
            get { return toolTipDecimal; }
            set { toolTipDecimal = value; this.OnPropertyChanged("ToolTipDecimal"); }
        }

        /// <summary>
        /// Fields are set directly, so construction raises no PropertyChanged; Minimum stays at its
        /// default 0, giving a 0..60 range with both thumbs at the ends.
        /// </summary>
        public RangeBar()
        {
            maximum = 60;
            maxValue = 60;
            step = 1;
            valueRatio = 1.0;
            outsideColor = Color.Black;
            insideColor = Color.DarkOrange;
            visibleRangeString = true;
            visibleThumbToolTip = true;
            toolTipFormat = "N";
            toolTipUnit = string.Empty;
            barWidth = -1;
            barHeight = -1;
            pixelsPerValue = 1.0;
            previousMouseX = -1;
            this.iniControl();
            this.DoubleBuffered = true;
        }
        #region Events
        /// <summary>
        /// Draws with the layout values last computed by refreshGlobalVariable; painting does not
        /// recompute them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            this.paintRangeBar(e.Graphics);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.refreshGlobalVariable();
        }
        /// <summary>
        /// Recomputes layout before the synchronous repaint, so a changed Minimum or Maximum is
        /// reflected in pixelsPerValue.
        /// </summary>
        public override void Refresh()
        {
            this.refreshGlobalVariable();
            base.Refresh();
        }
        /// <summary>
        /// Handlers run first, then the control repaints at once, so every setter that calls this
        /// redraws immediately.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
            this.Refresh();
        }
        #endregion //Events

        #region PrivateMethod

        #region Event
        /// <summary>
        /// MouseDown handler: chooses which thumb a left press grabs, using the hover flags set by
        /// the last mouse move.
        /// </summary>
        private void mouseDownThumb(object sender, MouseEventArgs e)
        {
            MouseButtons button = e.Button;
            if (button != MouseButtons.Left)
            {
                return;
            }

            bool preferMaxThumb = false;
            // Half the thumb width expressed in values; at the default 358 px width pixelsPerValue
            // is about 5.03, so 6.5 / 5.03 truncates to 1.
            int halfThumbValue = (int)(1.0 / pixelsPerValue * ThumbHeight / 2.0);
            // When MaxValue sits within half a thumb of Minimum the thumbs overlap at the left
            // end; the min thumb cannot move further left or pass MaxValue, so the max thumb is
            // grabbed instead so the overlap can still be dragged apart.
            if (Minimum + halfThumbValue >= maxValue)
            {
                preferMaxThumb = true;
            }

            // The anchor is set only when a thumb is under the pointer, so presses on empty areas
            // leave previousMouseX at -1.
            if (isMouseOverMinThumb || isMouseOverMaxThumb)
            {
                previousMouseX = e.X;
            }

            if (preferMaxThumb)
            {
                if (isMouseOverMaxThumb)
                {
                    isMaxThumbClicked = true;
                }
                else if (isMouseOverMinThumb)
                {
                    isMinThumbClicked = true;
                }
            }
            else
            {
                if (isMouseOverMinThumb)
                {
                    isMinThumbClicked = true;
                }
                else if (isMouseOverMaxThumb)
                {
                    isMaxThumbClicked = true;
                }
            }
        }
        /// <summary>
        /// A left release always raises ThumbMouseUp, even with no thumb held, in which case
        /// handlers see Thumb 0 and Value 0; the clear must follow because raiseThumbMouseUp reads
        /// the clicked flags.
        /// </summary>
        private void mouseUpThumb(object sender, MouseEventArgs e)
        {
            MouseButtons button = e.Button;
            if (button == MouseButtons.Left)
            {
                this.raiseThumbMouseUp();
                this.iniValue();
            }
        }
        /// <summary>
        /// MouseMove handler: updates hover flags by hit-testing, moves a held thumb, raises
        /// RangeBarValueChanged on each accepted change and repaints when needed.
        /// </summary>
        private void mouseDrag(object sender, MouseEventArgs e)
        {
            bool needRefresh = false;
            int minThumbX = calculateThumbX(MinValue);
            int maxThumbX = calculateThumbX(MaxValue);
            int thumbTop = ControlPaddingTop + barHeight + 3;
            int thumbBottom = thumbTop + ThumbHeight;
            int halfThumb = ThumbHeight / 2;

            // A thumb is hit only inside the thumb row and within 6 px of its centre; both flags
            // can be true when the thumbs overlap.
            if (e.Y < thumbTop || e.Y > thumbBottom)
            {
                isMouseOverMinThumb = false;
                isMouseOverMaxThumb = false;
            }
            else
            {
                isMouseOverMinThumb = e.X >= minThumbX - halfThumb && e.X <= minThumbX + halfThumb;
                isMouseOverMaxThumb = e.X >= maxThumbX - halfThumb && e.X <= maxThumbX + halfThumb;
            }

            // With tooltips on, every move repaints so the hover tooltip appears and disappears as
            // the pointer crosses a thumb.
            if (VisibleThumbToolTip)
            {
                needRefresh = true;
            }

            MouseButtons button = e.Button;
            if (button == MouseButtons.Left)
            {
                if (isMinThumbClicked)
                {
                    // The candidate position is the thumb's x plus the pointer travel since the
                    // anchor; since an accepted change resets the anchor to the thumb's new x,
                    // later moves place the candidate at the pointer x itself.
                    int tempMinThumbX = calculateThumbX(MinValue) + (e.X - previousMouseX);
                    int currentMaxValue = MaxValue;
                    int tempMinValue = calculateThumbValue(tempMinThumbX);
                    // Clamps between Minimum and the current MaxValue, so the min thumb can meet
                    // the max thumb but never pass it.
                    if (tempMinValue <= Minimum)
                    {
                        tempMinValue = Minimum;
                    }
                    else if (tempMinValue >= currentMaxValue)
                    {
                        tempMinValue = currentMaxValue;
                    }
                    // The change is applied only when it is a whole multiple of Step measured from
                    // the current value; with Step 5 and MinValue 10 a candidate of 13 is dropped
                    // and 15 accepted, and a clamped candidate at Minimum is also dropped unless
                    // its distance is a multiple of Step.
                    if ((MinValue - tempMinValue) % Step == 0 && MinValue != tempMinValue)
                    {
                        MinValue = tempMinValue;
                        previousMouseX = calculateThumbX(MinValue);

                        if (RangeBarValueChanged != null)
                        {
                            RangeBarValueChanged(this, EventArgs.Empty);
                        }
                    }
                    needRefresh = true;
                }
                else if (isMaxThumbClicked)
                {
                    // Mirror of the min-thumb branch, clamped between the current MinValue and
                    // Maximum.
                    int tempMaxThumbX = calculateThumbX(MaxValue) + (e.X - previousMouseX);
                    int currentMinValue = MinValue;
                    int tempMaxValue = calculateThumbValue(tempMaxThumbX);
                    if (tempMaxValue >= Maximum)
                    {
                        tempMaxValue = Maximum;
                    }
                    else if (tempMaxValue <= currentMinValue)
                    {
                        tempMaxValue = currentMinValue;
                    }
                    // Same Step rule as the min thumb: with Step 5 and MaxValue 40, a candidate of
                    // 43 is ignored and 45 is applied.
                    if ((MaxValue - tempMaxValue) % Step == 0 && MaxValue != tempMaxValue)
                    {
                        MaxValue = tempMaxValue;
                        previousMouseX = calculateThumbX(MaxValue);

                        if (RangeBarValueChanged != null)
                        {
                            RangeBarValueChanged(this, EventArgs.Empty);
                        }
                    }
                    needRefresh = true;
                }
            }

            if (needRefresh)
            {
                this.Refresh();
            }
        }
        /// <summary>
        /// Forwards double clicks only when they land inside the bar rectangle; the thumb row below
        /// it is excluded.
        /// </summary>
        private void mouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.X < ControlPaddingLeft || e.X > ControlPaddingLeft + barWidth)
            {
                return;
            }
            if (e.Y < ControlPaddingTop || e.Y > ControlPaddingTop + barHeight)
            {
                return;
            }
            if (RangeBarDoubleClick != null)
            {
                RangeBarDoubleClick(this, e);
            }
        }
        private void mouseLeaveControl(object sender, EventArgs e)
        {
        }
        private void mouseEnterControl(object sender, EventArgs e)
        {
            // Entering the control clears any drag state left over from a release outside it. That
            // release is reported here when a thumb was held.
            if (this.isMinThumbClicked || this.isMaxThumbClicked)
                this.raiseThumbMouseUp();
            this.iniValue();
        }
        /// <summary>
        /// Any double click ends a drag and clears hover, so the next repaint shows no tooltip.
        /// </summary>
        private void thumbOnDoubleClick(object sender, EventArgs e)
        {
            this.iniValue();
        }
        private void leaveControl(object sender, EventArgs e)
        {
            this.Refresh();
        }
        private void enterControl(object sender, EventArgs e)
        {
            this.Refresh();
        }
        /// <summary>
        /// Returns all pointer state to idle and repaints.
        /// </summary>
        private void iniValue()
        {
            this.previousMouseX = -1;
            this.isMinThumbClicked = false;
            this.isMaxThumbClicked = false;
            this.isMouseOverMinThumb = false;
            this.isMouseOverMaxThumb = false;
            this.Refresh();
        }
        /// <summary>
        /// Reports the held thumb; it must run before iniValue, which clears the flags this reads.
        /// </summary>
        private void raiseThumbMouseUp()
        {
            if (ThumbMouseUp != null)
            {
                RangeBarThumbMouseUpEventArgs args = new RangeBarThumbMouseUpEventArgs();
                if (isMinThumbClicked)
                {
                    args.Thumb = RangeBarThumbMouseUpEventArgs.ThumbType.Min;
                    args.Value = this.MinValue;
                }
                else if (isMaxThumbClicked)
                {
                    args.Thumb = RangeBarThumbMouseUpEventArgs.ThumbType.Max;
                    args.Value = this.MaxValue;
                }
                ThumbMouseUp(this, args);

            }
        }
        /// <summary>
        /// With the default 358 x 61 size: barWidth 358 - 28 - 28 = 302, barHeight 61 - 20 - 20 -
        /// 13 = 8, pixelsPerValue 302 / 60 ≈ 5.03.
        /// </summary>
        private void refreshGlobalVariable()
        {
            barWidth = Width - ControlPaddingLeft - ControlPaddingRight;
            barHeight = Height - ControlPaddingTop - ThumbBottomPadding - ThumbHeight;
            pixelsPerValue = (double)barWidth / (Maximum - Minimum);
        }
        /// <summary>
        /// Value to pixel x, truncated; with the default layout value 30 maps to 28 + (int)(5.033 *
        /// 30) = 28 + 151 = 179.
        /// </summary>
        private int calculateThumbX(double value)
        {
            return ControlPaddingLeft + (int)(pixelsPerValue * (value - Minimum));
        }
        /// <summary>
        /// Inverse of calculateThumbX with truncation toward zero, e.g. x 100 gives (int)(72 /
        /// 5.033) = 14; callers clamp results outside Minimum..Maximum.
        /// </summary>
        private int calculateThumbValue(int locX)
        {
            return (int)(1.0 / pixelsPerValue * (locX - ControlPaddingLeft)) + Minimum;
        }
        #endregion // Event
        #region Initialize
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the control and wires every mouse and focus handler; setting Size here fires
        /// OnSizeChanged, which computes the first layout, and MinimumSize keeps barWidth at least
        /// 94 px.
        /// </summary>
        private void iniControl()
        {
            this.pictureBox = new PictureBox();
            ((ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // pictureBox
            //
            this.pictureBox.Location = new Point(1, 1);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(59, 150);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            //
            // RangeBar
            //
            this.BackColor = Color.White;
            this.MinimumSize = new Size(150, 61);
            this.Size = new Size(358, 61);
            this.DoubleClick += new EventHandler(this.thumbOnDoubleClick);
            this.Enter += new EventHandler(this.enterControl);
            this.Leave += new EventHandler(this.leaveControl);
            this.MouseDoubleClick += new MouseEventHandler(this.mouseDoubleClick);
            this.MouseDown += new MouseEventHandler(this.mouseDownThumb);
            this.MouseEnter += new EventHandler(this.mouseEnterControl);
            this.MouseLeave += new EventHandler(this.mouseLeaveControl);
            this.MouseMove += new MouseEventHandler(this.mouseDrag);
            this.MouseUp += new MouseEventHandler(this.mouseUpThumb);
            ((ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion // Initialize 
        #region Refresh & Paint
        /// <summary>
        /// Paints back to front: shadow (enabled only), full bar in OutsideColor, selected span in
        /// InsideColor, border, max thumb, min thumb so it lies on top when they overlap, and
        /// finally the tooltip above everything.
        /// </summary>
        private void paintRangeBar(Graphics g)
        {
            if (Enabled)
            {
                Brush shadowBrush = new SolidBrush(Color.Gray);
                // The gray rectangle is 2 px larger than the bar, so only its right and bottom
                // edges show as a shadow.
                g.FillRectangle(shadowBrush, ControlPaddingLeft, ControlPaddingTop, barWidth + 2, barHeight + 2);
                shadowBrush.Dispose();
            }

            Brush outsideBrush = new SolidBrush(this.OutsideColor);
            g.FillRectangle(outsideBrush, ControlPaddingLeft, ControlPaddingTop, barWidth, barHeight);
            outsideBrush.Dispose();

            Brush insideBrush = new SolidBrush(this.InsideColor);
            int minThumbX = calculateThumbX(MinValue);
            int maxThumbX = calculateThumbX(MaxValue);
            // Width is zero when both thumbs share a position, so no inside span shows.
            g.FillRectangle(insideBrush, minThumbX, ControlPaddingTop, maxThumbX - minThumbX, barHeight);
            insideBrush.Dispose();

            Pen borderPen = new Pen(Color.Silver);
            borderPen.LineJoin = LineJoin.Round;
            g.DrawRectangle(borderPen, ControlPaddingLeft - 1, ControlPaddingTop - 1, barWidth + 1, barHeight + 1);
            borderPen.Dispose();

            this.paintThumb(g, MaxValue);
            this.paintThumb(g, MinValue);

            if (VisibleThumbToolTip)
            {
                this.paintToolTip(g);
            }
        }
        /// <summary>
        /// Draws one thumb: a guide line from the bar top to the thumb, a shadow (enabled only),
        /// the body in InsideColor and a silver outline, then the control Text and the range string
        /// over the bar.
        /// </summary>
        private void paintThumb(Graphics g, double value)
        {
            int thumbX = calculateThumbX(value);
            int thumbY = ControlPaddingTop + barHeight + 3;
            int halfThumb = ThumbHeight / 2;

            Pen linePen = new Pen(Enabled ? Color.DimGray : Color.Black);
            g.DrawLine(linePen, thumbX, ControlPaddingTop, thumbX, thumbY);
            linePen.Dispose();

            if (Enabled)
            {
                Brush shadowBrush = new SolidBrush(Color.Gray);
                g.FillEllipse(shadowBrush, thumbX - halfThumb + 1, thumbY + 1, ThumbHeight, ThumbHeight);
                shadowBrush.Dispose();
            }

            Brush thumbBrush = new SolidBrush(this.InsideColor);
            g.FillEllipse(thumbBrush, thumbX - halfThumb, thumbY, ThumbHeight, ThumbHeight);
            thumbBrush.Dispose();

            if (Enabled)
            {
                Pen thumbPen = new Pen(Color.Silver);
                g.DrawEllipse(thumbPen, thumbX - halfThumb, thumbY, ThumbHeight, ThumbHeight);
                thumbPen.Dispose();
            }

            if (!string.IsNullOrEmpty(this.Text))
            {
                Size textSize = TextRenderer.MeasureText(this.Text, Font);
                // Alpha 140 makes the text translucent over the bar colours.
                Brush textBrush = new SolidBrush(Color.FromArgb(140, Enabled ? Color.DimGray : Color.DarkGray));
                g.DrawString(this.Text, Font, textBrush, new Point(ControlPaddingLeft + 20,
                    ControlPaddingTop + barHeight / 2 - textSize.Height / 2 + 1));
                textBrush.Dispose();
            }

            if (VisibleRangeString)
            {
                // Example: MinValue 0, MaxValue 60, ratio 1.0, decimal 0 and format "N" give "0.00
                // ~ 60.00" under a culture whose default is two decimals, centred on the bar.
                double divisor = Math.Pow(10.0, ToolTipDecimal);
                double minDisplayValue = MinValue * ValueRatio / divisor;
                double maxDisplayValue = MaxValue * ValueRatio / divisor;
                string fullText = string.Concat(minDisplayValue.ToString(ToolTipFormat), " ~ ",
                    maxDisplayValue.ToString(ToolTipFormat), ToolTipUnit);
                Size size = TextRenderer.MeasureText(fullText, Font);
                Brush rangeBrush = new SolidBrush(Color.FromArgb(140, Enabled ? Color.DimGray : Color.DarkGray));
                g.DrawString(fullText, Font, rangeBrush, new Point(ControlPaddingLeft + barWidth / 2 - size.Width / 2,
                    ControlPaddingTop + barHeight / 2 - size.Height / 2 + 1));
                rangeBrush.Dispose();
            }
        }
        /// <summary>
        /// Chooses one thumb: a held thumb wins, and when both are only hovered the min thumb is
        /// shown; with neither, the text is empty at x 0.
        /// </summary>
        private void paintToolTip(Graphics g)
        {
            int thumbX = 0;
            double divisor = Math.Pow(10.0, ToolTipDecimal);
            string toolTipText = string.Empty;

            if (!isMaxThumbClicked && (isMouseOverMinThumb || isMinThumbClicked))
            {
                thumbX = calculateThumbX(MinValue);
                double displayValue = MinValue * ValueRatio / divisor;
                toolTipText = string.Concat(displayValue.ToString(ToolTipFormat), ToolTipUnit);
            }
            else if (!isMinThumbClicked && (isMouseOverMaxThumb || isMaxThumbClicked))
            {
                thumbX = calculateThumbX(MaxValue);
                double displayValue = MaxValue * ValueRatio / divisor;
                toolTipText = string.Concat(displayValue.ToString(ToolTipFormat), ToolTipUnit);
            }

            Size size = TextRenderer.MeasureText(g, toolTipText, Font);
            int textX = thumbX - size.Width / 2;
            int textY = ControlPaddingTop + barHeight - size.Height - 2;
            // Centres the tooltip on the thumb but clamps it to the control's left edge and right
            // edge.
            if (textX > 0)
            {
                if (textX + size.Width >= Width)
                {
                    textX = Width - size.Width;
                }
            }
            else
            {
                textX = 0;
            }

            // The first draw, offset one pixel up and left on a gray background, acts as a shadow
            // under the second draw in the system tooltip colours.
            TextRenderer.DrawText(g, toolTipText, Font, new Point(textX - 1, textY - 1), SystemColors.InfoText, Color.Gray);
            TextRenderer.DrawText(g, toolTipText, Font, new Point(textX, textY), SystemColors.InfoText, SystemColors.Info);
        }
        #endregion // Refresh & Paint

        #endregion //PrivateMethod
    };
}
