using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OWLManager;
using OWLManager.Acquisition;
using OWLManager.OWLControl;
using OWLManager.UT;
using Xunit;

// The manager's settings (work folder) are one static object; its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OwlTests
{
    /// <summary>The survey chart as the main window opens it from the survey tree.</summary>
    public class ChartTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "charttest_" + Guid.NewGuid().ToString("N"));
        readonly MainForm form;
        readonly OWLRyubokuChart chart;
        readonly DataGridView grid;

        public ChartTests()
        {
            ChosaData data = new ChosaData { ChosaName = "Plot1", KatuyakuType = (int)Ryuboku.KatuyakuType.Katuyaku };
            data.OptionData[Const.OPTION_DATA_KEY_JYUSHU] = "スギ";
            data.RyubokuList.Add(new Ryuboku(1f, 2f, 20f, 15f) { RyubokuId = 1, JyushuId = 1 });
            data.RyubokuList.Add(new Ryuboku(5f, 6f, 31f, 22f) { RyubokuId = 2, JyushuId = 2 });
            data.RyubokuList.Add(new Ryuboku(9f, 3f, 9f, 9f) { RyubokuId = 3, JyushuId = 1 });
            data.Save(Path.Combine(this.dir, "BlockA", "Plot1", Const.CHOSA_DATA_FILENAME));
            data.Save(Path.Combine(this.dir, "BlockA", "Plot2", Const.CHOSA_DATA_FILENAME));
            OWLSettingHelper.GetInstance().Setting = new OWLSetting { WorkFolder = this.dir };
            this.form = new MainForm();
            this.chart = ChartMenuTests.OpenChart(this.form);
            this.grid = ChartMenuTests.Field<DataGridView>(this.chart, "dataGridView");
        }

        public void Dispose()
        {
            this.form.Dispose();
            Directory.Delete(this.dir, true);
        }

        Ryuboku Tree(int row) => (Ryuboku)this.grid.Rows[row].Tag;

        /// <summary>Edits a cell through its editing control, as the user does; false when the grid refuses the edit.</summary>
        bool Edit(string column, int row, Action<Control> type)
        {
            this.form.Show();
            this.grid.CurrentCell = this.grid[column, row];
            this.grid.BeginEdit(true);
            type(this.grid.EditingControl);
            return this.grid.EndEdit();
        }

        [Fact]
        public void ASpeciesChosenFromItsListCommitsAndRecalculates()
        {
            Assert.True(this.Edit(Const.DATAGRID_COLUMN_JYUSHU, 0, control =>
            {
                ComboBox box = (ComboBox)control;
                Assert.Equal("スギ", box.Text);
                box.SelectedIndex = box.FindStringExact("ヒノキ");
            }));
            Assert.Equal(2, Tree(0).JyushuId);
            Assert.Equal("ヒノキ", Tree(0).JyushuName);
            Assert.True(Tree(0).Zaiseki > 0f);
        }

        [Fact]
        public void ANumberCellRefusesTextAndKeepsATypedCamber()
        {
            Assert.False(this.Edit(Const.DATAGRID_COLUMN_JYUKO, 0, control => control.Text = "abc"));
            this.grid.CancelEdit();
            Assert.Equal(15f, Tree(0).Jyuko);
            Assert.True(this.Edit(Const.DATAGRID_COLUMN_YADAKA, 0, control => control.Text = "1.5"));
            Assert.Equal(1.5f, Tree(0).Yadaka);
        }

        /// <summary>Starts typing text into a cell, as the user does: the cell's editing control has the focus.</summary>
        static void TypeInto(DataGridView grid, string column, int row, string text)
        {
            grid.Focus();
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            Assert.True(grid.EditingControl.Focused);
        }

        /// <summary>A middle click on the first tab.</summary>
        void MiddleClickTheFirstTab()
        {
            TabControl tabs = ChartMenuTests.Field<TabControl>(this.form, "tabControl");
            System.Drawing.Rectangle tab = tabs.GetTabRect(0);
            ChartMenuTests.Call(tabs, "OnMouseUp", new MouseEventArgs(MouseButtons.Middle, 1, tab.X + tab.Width / 2, tab.Y + tab.Height / 2, 0));
        }

        ChosaData Saved(string plot) => ChosaData.LoadFile(Path.Combine(this.dir, "BlockA", plot, Const.CHOSA_DATA_FILENAME));

        [Fact]
        public void ClosingTabsWithACellInEditSavesWhatTheCellTakes()
        {
            this.form.Show();
            TabControl tabs = ChartMenuTests.Field<TabControl>(this.form, "tabControl");
            this.form.OpenChosa(ChartMenuTests.SurveyNode(this.form, 1));
            tabs.SelectedIndex = 0;
            // text the cell refuses is not saved; the other survey's chart shows
            TypeInto(this.grid, Const.DATAGRID_COLUMN_JYUKO, 0, "abc");
            this.MiddleClickTheFirstTab();
            OWLRyubokuChart other = (OWLRyubokuChart)tabs.SelectedTab.Controls[0];
            Assert.True(other.Visible);
            // the last tab closes with a cell in edit, and what was typed is saved
            TypeInto(ChartMenuTests.Field<DataGridView>(other, "dataGridView"), Const.DATAGRID_COLUMN_JYUKO, 0, "16.6");
            this.MiddleClickTheFirstTab();
            Assert.Equal(0, tabs.TabCount);
            Assert.Equal(15f, Saved("Plot1").RyubokuList[0].Jyuko);
            Assert.Equal(16.6f, Saved("Plot2").RyubokuList[0].Jyuko);
        }

        [Fact]
        public void ACommentEditAloneIsSaved()
        {
            this.form.Show();
            TypeInto(this.grid, Const.DATAGRID_COLUMN_COMMENT, 0, "zz");
            this.MiddleClickTheFirstTab();
            Assert.Equal("zz", Saved("Plot1").RyubokuList[0].Comment);
        }

        [Fact]
        public void AClickOnACellGivesTheGridBackTheFocusAfterEscape()
        {
            this.form.Show();
            TypeInto(this.grid, Const.DATAGRID_COLUMN_JYUKO, 0, "12");
            ChartMenuTests.Call(this.grid, "ProcessEscapeKey", Keys.Escape);
            ChartMenuTests.ClickCell(this.grid, Const.DATAGRID_COLUMN_JYUKO, 1);
            Assert.True(this.grid.Focused);
            Assert.Equal(15f, Tree(0).Jyuko);
        }

        [Fact]
        public void OpeningASurveyShowsItsTreesInTheGrid()
        {
            Assert.Equal(3, this.grid.Rows.Count);
            Assert.Equal("31.0", this.grid[Const.DATAGRID_COLUMN_CHOKEI, 1].Value);
            Assert.Same(this.chart.ChosaData.RyubokuList[2], Tree(2));
            Assert.Equal("ヒノキ", this.grid[Const.DATAGRID_COLUMN_JYUSHU, 1].FormattedValue);
        }

        [Fact]
        public void EditingADiameterRecalculatesTheRow()
        {
            this.grid[Const.DATAGRID_COLUMN_CHOKEI, 0].Value = "25.0";
            Ryuboku tree = Tree(0);
            Assert.Equal(25f, tree.Chokei);
            Assert.Equal(26, this.grid[Const.DATAGRID_COLUMN_KATUYAKU_CHOKEI, 0].Value);
            Assert.Equal(78.5f, this.grid[Const.DATAGRID_COLUMN_MIKISYU, 0].Value);
            // the volume plug-in (stand-in) gives the thicker tree more volume and biomass; the row shows them
            float volume = tree.Zaiseki, biomass = tree.Biomass;
            this.grid[Const.DATAGRID_COLUMN_CHOKEI, 0].Value = "30.0";
            Assert.True(tree.Zaiseki > volume && tree.Biomass > biomass);
            Assert.Equal(tree.GetFloorZaisekiString(), this.grid[Const.DATAGRID_COLUMN_ZAISEKI, 0].Value);
            Assert.True(this.chart.IsEdited);
        }

        [Fact]
        public void AnEmptiedCellKeepsItsOwnValueBeforeTheEdit()
        {
            ChartMenuTests.Call(this.chart, "DataGridView_CellBeginEdit", this.grid, new DataGridViewCellCancelEventArgs(this.grid.Columns[Const.DATAGRID_COLUMN_JYUKO].Index, 1));
            this.grid[Const.DATAGRID_COLUMN_JYUKO, 1].Value = null;
            Assert.Equal(22f, Tree(1).Jyuko);
            Assert.Equal(31f, Tree(1).Chokei);
        }

        [Fact]
        public void TickingDeleteSetsTheFlagAndTheRowStyle()
        {
            this.form.Show();
            ChartMenuTests.ClickCell(this.grid, Const.DATAGRID_COLUMN_DELETE, 1);
            Assert.True(Tree(1).IsDeleted());
            Assert.Equal(System.Drawing.Color.Red, this.grid.Rows[1].DefaultCellStyle.ForeColor);
            Assert.False(Tree(0).IsDeleted());
        }

        [Fact]
        public void ADiameterFilterHidesTreesOutsideItsRange()
        {
            RangeBar bar = ChartMenuTests.Field<RangeBar>(this.chart, "rangeBar1");
            bar.MinValue = 15;
            bar.MaxValue = 25;
            ChartMenuTests.Field<CheckBox>(this.chart, "ExclusionCheckBox").Checked = true;
            Assert.Equal(new[] { true, false, false }, this.grid.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));
            Assert.True(Tree(1).IsFilterDBH() && Tree(2).IsFilterDBH() && !Tree(0).IsFilterDBH());
            // a redisplay (here a tree added) keeps the chosen range
            this.chart.AddRyuboku(new Ryuboku(4f, 4f, 40f, 20f) { RyubokuId = 4, JyushuId = 1 });
            Assert.Equal(new[] { true, false, false, false }, this.grid.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));
            ChartMenuTests.Field<CheckBox>(this.chart, "ExclusionCheckBox").Checked = false;
            Assert.All(this.grid.Rows.Cast<DataGridViewRow>(), r => Assert.True(r.Visible));
        }

        [Fact]
        public void TheSummaryListShowsTheSurveyItems()
        {
            ListView list = ChartMenuTests.Field<ListView>(this.chart, "ListViewEquipment");
            Assert.Equal(4, list.Items.Count);
            Assert.Equal("スギ", list.Items[Const.OPTION_DATA_KEY_JYUSHU].SubItems[1].Text);
        }

        void ClickHeader(string column)
        {
            ChartMenuTests.Call(this.grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(this.grid.Columns[column].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        int[] Ids() => this.grid.Rows.Cast<DataGridViewRow>().Select(r => ((Ryuboku)r.Tag).RyubokuId).ToArray();

        [Fact]
        public void AHeaderClickSortsConfirmedTreesFirstAndASecondClickReverses()
        {
            this.grid[Const.DATAGRID_COLUMN_CHOKEI, 0].Value = "20.5";
            this.grid[Const.DATAGRID_COLUMN_CHOKEI, 2].Value = "20.2";
            this.grid[Const.DATAGRID_COLUMN_KAKUTEI, 1].Value = true;
            this.ClickHeader(Const.DATAGRID_COLUMN_CHOKEI);
            Assert.Equal(new[] { 2, 3, 1 }, this.Ids());
            Assert.Equal(SortOrder.Ascending, this.grid.Columns[Const.DATAGRID_COLUMN_CHOKEI].HeaderCell.SortGlyphDirection);
            // trees of equal diameter keep their places
            this.grid[Const.DATAGRID_COLUMN_CHOKEI, 1].Value = "20.5";
            this.ClickHeader(Const.DATAGRID_COLUMN_CHOKEI);
            Assert.Equal(new[] { 2, 3, 1 }, this.Ids());
            Assert.Equal(SortOrder.Descending, this.grid.Columns[Const.DATAGRID_COLUMN_CHOKEI].HeaderCell.SortGlyphDirection);
            // a species column sorts by the species, not by the names' text as numbers
            this.grid[Const.DATAGRID_COLUMN_KAKUTEI, 0].Value = false;
            this.ClickHeader(Const.DATAGRID_COLUMN_JYUSHU);
            Assert.Equal(new[] { 3, 1, 2 }, this.Ids());
            Assert.Equal(SortOrder.None, this.grid.Columns[Const.DATAGRID_COLUMN_CHOKEI].HeaderCell.SortGlyphDirection);
        }

        [Fact]
        public void MapAndGridSelectEachOther()
        {
            OWLRyubokuPlot plot = ChartMenuTests.Field<OWLRyubokuPlot>(this.chart, "RyubokuPlot");
            ChartMenuTests.Call(this.chart, "RyubokuPlot_RyubokuHitTest", plot, new RyubokuHitTestEventArgs(new System.Collections.Generic.List<int> { 3 }));
            Assert.True(this.grid.Rows[2].Selected);
            this.grid.CurrentCell = this.grid[Const.DATAGRID_COLUMN_ID, 1];
            ChartMenuTests.Call(this.chart, "DataGridView_CellMouseDoubleClick", this.grid, new DataGridViewCellMouseEventArgs(0, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            System.Drawing.PointF center = plot.GetCenterM();
            Assert.Equal(5f, center.X, 2);
            Assert.Equal(6f, center.Y, 2);
        }

        /// <summary>Moves the tree at (x0, y0) to (x1, y1) on the map with Alt+drag, as the user does.</summary>
        void AltDrag(float x0, float y0, float x1, float y1)
        {
            this.form.Show();
            OWLRyubokuPlot plot = ChartMenuTests.Field<OWLRyubokuPlot>(this.chart, "RyubokuPlot");
            System.Drawing.PointF origin = plot.GetPositionM(new System.Drawing.PointF(0, 0));
            float scale = 100 / (plot.GetPositionM(new System.Drawing.PointF(100, 0)).X - origin.X);
            Func<float, float, System.Drawing.Point> pixel = (x, y) => new System.Drawing.Point((int)Math.Round((x - origin.X) * scale), (int)Math.Round((origin.Y - y) * scale));
            ChartMenuTests.Call(plot, "OnKeyDown", new KeyEventArgs(Keys.Menu));
            PlotTests.Drag(plot, pixel(x0, y0), pixel(x1, y1));
        }

        [Fact]
        public void AMoveOnTheMapKeepsTheRangeFilterInTheGrid()
        {
            ChartMenuTests.Field<RangeBar>(this.chart, "rangeBar1").MinValue = 15;
            ChartMenuTests.Field<CheckBox>(this.chart, "ExclusionCheckBox").Checked = true;
            this.AltDrag(5f, 6f, 7f, 8f);
            Assert.True(Math.Abs(Tree(1).PosX - 7f) < 0.2f && Math.Abs(Tree(1).PosY - 8f) < 0.2f);
            Assert.Equal(new[] { true, true, false }, this.grid.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));
        }

        [Fact]
        public void AMiddleClickOnTheTabSavesATreeMovedOnTheMap()
        {
            this.AltDrag(5f, 6f, 7f, 8f);
            this.MiddleClickTheFirstTab();
            Assert.Equal(0, ChartMenuTests.Field<TabControl>(this.form, "tabControl").TabCount);
            Ryuboku saved = Saved("Plot1").RyubokuList[1];
            Assert.True(Math.Abs(saved.PosX - 7f) < 0.2f && Math.Abs(saved.PosY - 8f) < 0.2f);
        }

        [Fact]
        public void RecalculationRules()
        {
            // a field-note number that does not parse stays undefined (-1)
            this.grid[Const.DATAGRID_COLUMN_YACHO_RYUBOKU_NO, 0].Value = "x";
            Assert.Equal(-1, Tree(0).YachoRyubokuNo);
            // an unknown species has no volume or biomass
            this.grid[Const.DATAGRID_COLUMN_CHOKEI, 1].Value = "30.0";
            Assert.True(Tree(1).Zaiseki > 0f);
            this.grid[Const.DATAGRID_COLUMN_JYUSHU, 1].Value = Const.RYUBOKU_JYUSHU_FUMEI;
            Assert.Equal(0f, Tree(1).Zaiseki);
            Assert.Equal(0f, Tree(1).Biomass);
            Assert.Equal(string.Empty, Tree(1).JyushuName);
        }
    }
}
