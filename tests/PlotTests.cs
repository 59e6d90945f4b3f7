using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OWLManager.Acquisition;
using OWLManager.OWLControl;
using Xunit;

namespace OwlTests
{
    /// <summary>
    /// The tree map as the chart and the survey-area dialog use it: a 400 x 400 plot fitted to a
    /// survey of nine trees 5 m apart, (0,0) … (10,10); scale 400 / 10 / 1.25 = 32 px per metre, the
    /// centre (5,5) at pixel (200,200).
    /// </summary>
    public class PlotTests : IDisposable
    {
        private readonly Form form = new Form { ClientSize = new Size(400, 400) };
        private readonly OWLRyubokuPlot plot = new OWLRyubokuPlot { Location = new Point(0, 0), Size = new Size(400, 400) };
        private readonly List<EventArgs> selectEnds = new List<EventArgs>();

        public PlotTests()
        {
            form.Controls.Add(plot);
            form.Show();
        }

        public void Dispose() => form.Dispose();

        private void Open(bool withTrees = true, Action<ChosaData> more = null)
        {
            ChosaData cd = new ChosaData();
            more?.Invoke(cd);
            if (withTrees)
            {
                int id = 1;
                for (int y = 0; y <= 10; y += 5)
                    for (int x = 0; x <= 10; x += 5)
                        cd.RyubokuList.Add(new Ryuboku(x, y, 20f) { RyubokuId = id++, JyushuId = 1, EnableJisokuValue = true });
            }
            plot.Initialize(cd, OWLRyubokuPlot.ControlMode.Normal, null);
            if (withTrees)
                plot.SetExtent();
            else
                plot.SetExtent(0, 10, 0, 10);
            plot.RyubokuFeatureSelectEndHandler += (s, e) => selectEnds.Add(e);
        }

        private static Point Px(float x, float y) => new Point((int)Math.Round(200 + (x - 5) * 32), (int)Math.Round(200 - (y - 5) * 32));

        internal static void Mouse(Control target, string what, Point p, MouseButtons button = MouseButtons.Left, int delta = 0)
        {
            ChartMenuTests.Call(target, what, what == "OnMouseEnter" ? (object)EventArgs.Empty : new MouseEventArgs(button, 1, p.X, p.Y, delta));
        }

        private void Click(Point p)
        {
            Mouse(plot, "OnMouseDown", p);
            Mouse(plot, "OnMouseUp", p);
        }

        internal static void Drag(Control target, Point from, Point to)
        {
            Mouse(target, "OnMouseDown", from);
            Mouse(target, "OnMouseMove", to);
            Mouse(target, "OnMouseUp", to);
        }

        private int SelectedCount() => ((RyubokuFeatureSelectEndEventArgs)selectEnds.Last()).RyubokuList.Count(r => r.IsSelected());

        [Fact]
        public void TreesAreDrawnAtTheirScreenPlaces()
        {
            Open(true, cd => cd.RyubokuList.Add(new Ryuboku(7.5f, 7.5f, 20f) { RyubokuId = 10, JyushuId = 1 }));
            // a tree outside the chart's range filter is not drawn
            plot.RyubokuViewState = OWLRyubokuPlot.RyubokuView.Mark;
            ChartMenuTests.Field<List<Ryuboku>>(plot, "ryubokuList").Single(r => r.RyubokuId == 10).SetStatusFlag(Ryuboku.Flag.FILTER_DBH, true);
            using (Bitmap bmp = new Bitmap(400, 400))
            {
                plot.DrawToBitmap(bmp, new Rectangle(0, 0, 400, 400));
                foreach (Point p in new[] { Px(0, 0), Px(10, 0), Px(5, 5), Px(0, 10) })
                    Assert.Equal(Color.ForestGreen.ToArgb(), bmp.GetPixel(p.X, p.Y).ToArgb());
                foreach (Point p in new[] { Px(2.5f, 2.5f), Px(7.5f, 7.5f) })
                    Assert.Equal(plot.BackColor.ToArgb(), bmp.GetPixel(p.X, p.Y).ToArgb());
            }
        }

        [Fact]
        public void DragPansAndWheelZoomsAboutTheCursor()
        {
            Open();
            plot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.Nop, false);
            Drag(plot, new Point(200, 200), new Point(264, 200));
            Assert.Equal(3f, plot.GetCenterM().X, 3);
            Assert.Equal(5f, plot.GetCenterM().Y, 3);

            Point cursor = new Point(300, 100);
            PointF before = plot.GetPositionM(cursor);
            Mouse(plot, "OnMouseEnter", cursor);
            Mouse(plot, "OnMouseMove", cursor, MouseButtons.None);
            Mouse(plot, "OnMouseWheel", cursor, MouseButtons.None, 120);
            PointF after = plot.GetPositionM(cursor);
            Assert.Equal(before.X, after.X, 3);
            Assert.Equal(before.Y, after.Y, 3);
            // zoomed in by 1.25: 100 px from the cursor now spans 2.5 m instead of 3.125 m
            Assert.Equal(2.5f, plot.GetPositionM(new PointF(400, 100)).X - after.X, 3);
        }

        [Fact]
        public void RectangleSelectionCountsTheTreesInside()
        {
            Open();
            plot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.Rectangle, true);
            Drag(plot, Px(-1, 6), Px(6, -1));
            Assert.Equal(4, SelectedCount());
            Assert.Equal(49.0, plot.RyubokuSelectPolygon.Area, 1);
            Assert.Equal(OWLRyubokuPlot.MouseMode.VertexEdit, plot.OperationMode);
        }

        [Fact]
        public void CircleSelectionCountsTheTreesInTheEllipse()
        {
            Open();
            plot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.Circle, true);
            Drag(plot, Px(-1, 11), Px(11, -1));
            // radius 6 about (5,5): the middle cross of five trees, not the corners (7.07 m away)
            Assert.Equal(5, SelectedCount());
            Assert.Equal(Math.PI * 36, plot.RyubokuSelectPolygon.Area, 0);
        }

        [Fact]
        public void PolygonSelectionClosesOnTheFirstVertexAndCounts()
        {
            Open();
            plot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.PolygonShape, true);
            foreach (Point p in new[] { Px(-1, -1), Px(11, -1), Px(11, 6), Px(-1, 6), Px(-1, -1) })
                Click(p);
            Assert.Equal(6, SelectedCount());
            Assert.Equal(84.0, plot.RyubokuSelectPolygon.Area, 1);
        }

        [Fact]
        public void PolygonEdgeCrossingAnotherIsRefused()
        {
            Open();
            plot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.PolygonShape, true);
            foreach (Point p in new[] { Px(0, 0), Px(10, 10), Px(10, 0), Px(0, 10) })
                Click(p);
            Assert.Equal(3, plot.PolygonVertexList.Count);
            Assert.Null(plot.RyubokuSelectPolygon);
        }

        [Fact]
        public void DraggingAVertexChangesTheArea()
        {
            Open();
            plot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.Rectangle, true);
            Drag(plot, Px(-1, 6), Px(6, -1));
            selectEnds.Clear();
            Drag(plot, Px(6, 6), Px(11, 6));
            RyubokuFeatureSelectEndEventArgs args = (RyubokuFeatureSelectEndEventArgs)selectEnds.Single();
            Assert.True(args.IsVertexEdit);
            Assert.Equal(66.5, args.DisplayArea, 1);
            Assert.Equal(5, args.RyubokuList.Count(r => r.IsSelected()));
        }

        [Fact]
        public void ClickRaisesTheHitTestForTheTreeUnderIt()
        {
            Open();
            List<int> hits = null;
            plot.RyubokuHitTestHandler += (s, e) => hits = ((RyubokuHitTestEventArgs)e).SelectedRyubokuList;
            plot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.Nop, false);
            Click(Px(5, 5));
            Assert.Equal(new List<int> { 5 }, hits);

            // a double click where no tree stands asks to plant one there
            PointF? planted = null;
            plot.RyubokuShokurinHandler += (s, e) => planted = ((RyubokuShokurinEventArgs)e).AddPos;
            Mouse(plot, "OnMouseDoubleClick", Px(7.5f, 2.5f));
            Assert.Equal(new PointF(7.5f, 2.5f), planted);
        }

        [Fact]
        public void ClickOnAStakeOrAScanPositionRaisesItsHitTest()
        {
            Open(true, cd =>
            {
                cd.KuiList.Add(new Kui { KuiId = 7, PosX = 2.5f, PosY = 2.5f });
                cd.PositionList.Add(new NetTopologySuite.Geometries.CoordinateZM(7.5, 7.5, 0, 0));
            });
            KuiHitTestEventArgs kui = null;
            ScanPosHitTestEventArgs scan = null;
            plot.KuiHitTestHandler += (s, e) => kui = (KuiHitTestEventArgs)e;
            plot.ScanPosHitTestHandler += (s, e) => scan = (ScanPosHitTestEventArgs)e;
            plot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.Nop, false);
            Click(Px(2.5f, 2.5f));
            Assert.Equal(7, kui.Kui.KuiId);
            Click(Px(7.5f, 7.5f));
            Assert.Equal(new List<int> { 0 }, scan.SelectedScanPosList);
        }

        [Fact]
        public void MeasureGivesTheDistanceBetweenTwoTrees()
        {
            Open();
            plot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.Nop, false);
            ChartMenuTests.Call(plot, "OnKeyDown", new KeyEventArgs(Keys.M));
            Click(Px(0, 0));
            Click(Px(10, 5));
            Measure2PointDistance m = plot.Measure2PointDistanceList.Single();
            Assert.True(m.IsCompleted);
            Assert.Equal(Math.Sqrt(125), m.HorizontalDistance, 3);
        }

        [Fact]
        public void AltDragMovesTheTreeUnderTheCursor()
        {
            Open();
            Ryuboku moved = null;
            plot.RyubokuMoveEndHandler += (s, e) => moved = e.Ryuboku;
            ChartMenuTests.Call(plot, "OnKeyDown", new KeyEventArgs(Keys.Menu));
            Drag(plot, Px(5, 5), Px(7, 8));
            Assert.Equal(5, moved.RyubokuId);
            Assert.Equal(7f, moved.PosX, 3);
            Assert.Equal(8f, moved.PosY, 3);
            Assert.False(moved.IsMoving());
        }

        [Fact]
        public void SelectionWithNoTreesReportsNothingSelected()
        {
            Open(false);
            bool invalid = false;
            plot.RyubokuFeatureSelectInvalidEndHandler += (s, e) => invalid = true;
            plot.ChangeOperationMode(OWLRyubokuPlot.MouseMode.Rectangle, true);
            Drag(plot, Px(1, 9), Px(9, 1));
            Assert.True(invalid);
            Assert.Empty(selectEnds);
        }
    }
}

namespace OwlTests
{
    public class RangeBarTests
    {
        [Fact]
        public void DraggingTheLowerThumbSetsItsValueAndReportsTheRelease()
        {
            // 356 px wide: a 300 px bar for 0..60, 5 px a value; the thumbs' row is at y 31..44.
            RangeBar bar = new RangeBar { Size = new Size(356, 61) };
            int changes = 0;
            List<RangeBarThumbMouseUpEventArgs> ups = new List<RangeBarThumbMouseUpEventArgs>();
            bar.RangeBarValueChanged += (s, e) => changes++;
            bar.ThumbMouseUp += (s, e) => ups.Add(e);
            PlotTests.Mouse(bar, "OnMouseMove", new Point(28, 37), MouseButtons.None);
            PlotTests.Mouse(bar, "OnMouseDown", new Point(28, 37));
            PlotTests.Mouse(bar, "OnMouseMove", new Point(78, 37));
            PlotTests.Mouse(bar, "OnMouseUp", new Point(78, 37));
            Assert.Equal(10, bar.MinValue);
            Assert.Equal(1, changes);
            Assert.Equal(RangeBarThumbMouseUpEventArgs.ThumbType.Min, ups.Single().Thumb);
            Assert.Equal(10, ups.Single().Value);
            // entering the bar with no thumb held reports no release
            PlotTests.Mouse(bar, "OnMouseEnter", Point.Empty);
            Assert.Single(ups);
        }
    }
}
