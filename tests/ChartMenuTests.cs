using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetTopologySuite.Geometries;
using OWLHeight.HosoriData;
using OWLManager;
using OWLManager.Acquisition;
using OWLManager.OWLControl;
using OWLManager.TreeNodeItem;
using OWLManager.UT;
using OWLSerialization;
using Xunit;

namespace OwlTests
{
    /// <summary>
    /// The survey chart's menu jobs, on a chart opened from the main window: a survey of three
    /// trees (10,0), (0,10), (30,30), two stakes and two scan positions.
    /// </summary>
    public class ChartMenuTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "menutest_" + Guid.NewGuid().ToString("N"));
        readonly MainForm form;
        readonly OWLRyubokuChart chart;
        readonly string surveyFolder;

        public ChartMenuTests()
        {
            ChosaData data = new ChosaData { ChosaName = "Plot1" };
            data.RyubokuList.Add(new Ryuboku(10f, 0f, 24.3f, 18f) { RyubokuId = 1, JyushuName = "スギ" });
            data.RyubokuList.Add(new Ryuboku(0f, 10f, 31f, 21.5f) { RyubokuId = 2 });
            data.RyubokuList.Add(new Ryuboku(30f, 30f, 12f, 9f) { RyubokuId = 5 });
            data.KuiList.Add(new Kui { KuiId = 1, PosX = 5f, PosY = 5f, GroundZ = 1.5f });
            data.KuiList.Add(new Kui { KuiId = 2, PosX = -5f, PosY = 2f });
            data.gpsDataList.Add(new GpsData(139.7, 35.6));
            data.gpsDataList.Add(new GpsData(139.8, 35.7));
            data.PositionList.Add(new CoordinateZM(10, 0, 0, 0));
            this.surveyFolder = Path.Combine(this.dir, "Block", "Plot1");
            data.Save(Path.Combine(this.surveyFolder, Const.CHOSA_DATA_FILENAME));
            OWLSettingHelper.GetInstance().Setting = new OWLSetting { WorkFolder = this.dir };
            this.form = new MainForm();
            this.form.Show();
            this.chart = OpenChart(this.form);
        }

        public void Dispose()
        {
            this.form.Dispose();
            Directory.Delete(this.dir, true);
        }

        internal static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Calls a non-public instance method: an event handler, or a control's OnMouseDown etc. as the user's input raises it.</summary>
        internal static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>The index-th survey of the first block in the main window's tree (work folder/block/survey).</summary>
        internal static OWLChosaNode SurveyNode(MainForm form, int index = 0)
        {
            return (OWLChosaNode)Field<TreeView>(form, "treeView").Nodes[0].Nodes[0].Nodes[index];
        }

        /// <summary>Opens the first survey from the main window's tree; returns its chart, the first tab.</summary>
        internal static OWLRyubokuChart OpenChart(MainForm form)
        {
            form.OpenChosa(SurveyNode(form));
            return (OWLRyubokuChart)Field<TabControl>(form, "tabControl").TabPages[0].Controls[0];
        }

        /// <summary>A left click in the middle of a grid cell, as the user ticks a check box.</summary>
        internal static void ClickCell(DataGridView grid, string column, int row)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                Call(grid, name, click);
        }

        /// <summary>Runs open; the first idle turn with a modal dialog of type T open hands it to drive.</summary>
        static void WithDialog<T>(Action<T> drive, Action open) where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal);
                if (dialog == null)
                    return;
                Application.Idle -= idle;
                drive(dialog);
            };
            Application.Idle += idle;
            try { open(); }
            finally { Application.Idle -= idle; }
        }

        /// <summary>
        /// Drags a rectangle about (x0, y0) (x1, y1) on the survey-area dialog's map and presses OK;
        /// returns the upper-left and lower-right points the drag ran between, in metres.
        /// </summary>
        System.Drawing.PointF[] SetArea(float x0, float y0, float x1, float y1)
        {
            System.Drawing.PointF[] corners = null;
            WithDialog<ChosaAreaDialog>(dialog =>
            {
                OWLRyubokuPlot map = Field<OWLRyubokuPlot>(dialog, "ryubokuPlot");
                Field<RadioButton>(dialog, "radio_rectangle").Checked = true;
                System.Drawing.PointF w0 = map.GetPositionM(new System.Drawing.PointF(0, 0));
                float scale = 100 / (map.GetPositionM(new System.Drawing.PointF(100, 0)).X - w0.X);
                System.Drawing.Point from = new System.Drawing.Point((int)((x0 - w0.X) * scale), (int)((w0.Y - y1) * scale));
                System.Drawing.Point to = new System.Drawing.Point((int)((x1 - w0.X) * scale), (int)((w0.Y - y0) * scale));
                corners = new[] { map.GetPositionM(from), map.GetPositionM(to) };
                PlotTests.Drag(map, from, to);
                Field<Button>(dialog, "button_ok").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }, () => this.chart.SetChosaArea());
            return corners;
        }

        [Fact]
        public void CsvOutputWritesEachKindWithHeaderAndOneRowPerItem()
        {
            string output = Path.Combine(this.dir, "csv");
            this.chart.OutputCSV(output, true, true, true, true, true);

            string[] trees = File.ReadAllLines(Path.Combine(output, "TreeList.csv"));
            Assert.Equal(4, trees.Length);
            Assert.StartsWith("ID,野帳立木No,X(m),Y(m)", trees[0]);
            Assert.StartsWith("1,", trees[1]);
            Assert.Contains(",スギ,24.3,", trees[1]);
            Assert.Equal(new[] { "ID,樹高(m),胸高直径(cm)", "1,18.0,24.3", "2,21.5,31.0", "5,9.0,12.0" },
                File.ReadAllLines(Path.Combine(output, "HeightDiameter.csv")));
            string[] kuis = File.ReadAllLines(Path.Combine(output, "StakePos.csv"));
            Assert.Equal(3, kuis.Length);
            Assert.StartsWith("1,5.00,5.00,1.50,", kuis[1]);
            string[] scans = File.ReadAllLines(Path.Combine(output, "ScanPos.csv"));
            Assert.Equal(3, scans.Length);
            Assert.StartsWith("2,139.80000000,35.70000000,", scans[2]);
            Assert.Equal("項目,値", File.ReadAllLines(Path.Combine(output, "SurveyStatus.csv"))[0]);
        }

        [Fact]
        public void SurveyAreaIsSetThroughTheDialogAndDeleted()
        {
            System.Drawing.PointF[] corners = this.SetArea(-1f, -1f, 15f, 15f);

            List<VertexList> area = this.chart.ChosaData.GeometryInfos;
            Assert.Equal(4, area.Count);
            Assert.Equal(corners[0].X, area.Min(v => v.PosX), 3);
            Assert.Equal(corners[1].X, area.Max(v => v.PosX), 3);
            Assert.Equal(corners[1].Y, area.Min(v => v.PosY), 3);
            Assert.Equal(corners[0].Y, area.Max(v => v.PosY), 3);
            Assert.True(this.chart.IsEdited);
            string output = Path.Combine(this.dir, "csv");
            this.chart.OutputCSV(output, true, false, false, false, false);
            Assert.Equal(new[] { "TreeList.csv" }, Directory.GetFiles(output).Select(Path.GetFileName));
            // 調査範囲 column: the first two trees are inside, the third outside.
            int column = File.ReadAllLines(Path.Combine(output, "TreeList.csv"))[0].Split(',').ToList().IndexOf("調査範囲");
            Assert.Equal(new[] { "1", "1", "0" }, File.ReadAllLines(Path.Combine(output, "TreeList.csv")).Skip(1).Select(l => l.Split(',')[column]));

            this.chart.DeleteChosaArea(false);
            Assert.Empty(this.chart.ChosaData.GeometryInfos);
            Assert.Null(this.chart.GetChosaAreaPolygon());
        }

        [Fact]
        public void TheAreaSizeBoxSwitchesTheSizeBoxesAndGivesTheArea()
        {
            WithDialog<ChosaAreaDialog>(dialog =>
            {
                CheckBox inputArea = Field<CheckBox>(dialog, "checkBox_inputArea");
                TextBox width = Field<TextBox>(dialog, "textBox_width"), depth = Field<TextBox>(dialog, "textBox_depth");
                ListViewItem area = Field<ListView>(dialog, "listView_result").Items[1];
                inputArea.Checked = true;
                Assert.True(width.Enabled && depth.Enabled && Field<Button>(dialog, "button_ok").Enabled);
                width.Text = "10";
                depth.Text = "20";
                // unticked: no area selected; ticked again: the sizes' area
                inputArea.Checked = false;
                Assert.False(width.Enabled || depth.Enabled);
                Assert.Equal("", area.SubItems[1].Text);
                inputArea.Checked = true;
                Assert.Equal("200.00", area.SubItems[1].Text);
                Field<Button>(dialog, "button_ok").PerformClick();
            }, () => this.chart.SetChosaArea());
            Assert.True(this.chart.ChosaData.IsInputArea);
            Assert.Equal(10f, this.chart.ChosaData.InputAreaWidth);
        }

        [Fact]
        public void RotationTurnsTheMapAndKeepsTheNorthAngle()
        {
            Ryuboku tree = this.chart.ChosaData.RyubokuList[0];
            WithDialog<MapRotateDialog>(d =>
            {
                Field<TrackBar>(d, "trackBar1").Value = 90;
                Field<Button>(d, "buttonOK").PerformClick();
            }, () => this.chart.ShowMapRotateDialog());
            Assert.Equal(0f, tree.PosX, 3);
            Assert.Equal(-10f, tree.PosY, 3);
            Assert.Equal(5f, this.chart.ChosaData.KuiList[0].PosX, 3);
            Assert.Equal(-5f, this.chart.ChosaData.KuiList[0].PosY, 3);
            Assert.Equal(-10.0, this.chart.ChosaData.PositionList[0].Y, 3);
            Assert.Equal(90.0, this.chart.ChosaData.NorthAngle);
            Assert.True(this.chart.IsEdited);

            // Cancel turns the map back to where the dialog started.
            WithDialog<MapRotateDialog>(d =>
            {
                Field<TrackBar>(d, "trackBar1").Value = 180;
                Assert.Equal(-10f, tree.PosX, 3);
                Assert.Equal(0f, tree.PosY, 3);
                Field<Button>(d, "buttonCancel").PerformClick();
            }, () => this.chart.ShowMapRotateDialog());
            Assert.Equal(90.0, this.chart.ChosaData.NorthAngle);
            Assert.Equal(-10f, tree.PosY, 3);
        }

        [Fact]
        public void QuickChangeSetsTheFlagsOfTheTreesInTheSurveyArea()
        {
            this.SetArea(-1f, -1f, 15f, 15f);
            RyubokuQuickChangePanel panel = Field<RyubokuQuickChangePanel>(this.chart, "QuickChangePanel");
            Field<RadioButton>(panel, "notAllocatedRadioButton").Checked = true;
            Field<CheckBox>(panel, "enableOnlySomeSensorsCheckBox").Checked = true;

            Assert.True(this.chart.QuickChange(RyubokuQuickChangeType.INSIDE_CHOSA_AREA, false));

            Assert.Equal(new[] { true, true, false }, this.chart.ChosaData.RyubokuList.Select(r => r.IsKanbatu()));
            Assert.True(this.chart.QuickChange(RyubokuQuickChangeType.OUTSIDE_CHOSA_AREA, false));
            Assert.True(this.chart.ChosaData.RyubokuList[2].IsKanbatu());
            // the status mode sets the status chosen in its list, here "not specified" (0)
            this.chart.ChosaData.RyubokuList[0].StatusId = 2;
            Field<RadioButton>(panel, "onlyUsingSensorsRadioButton").Checked = true;
            Assert.True(this.chart.QuickChange(RyubokuQuickChangeType.ALL, false));
            Assert.Equal(0, this.chart.ChosaData.RyubokuList[0].StatusId);
        }

        [Fact]
        public void QuickChangeWithoutASurveyAreaOrModeChangesNothing()
        {
            RyubokuQuickChangePanel panel = Field<RyubokuQuickChangePanel>(this.chart, "QuickChangePanel");
            Assert.False(this.chart.QuickChange(RyubokuQuickChangeType.ALL, false));
            Field<RadioButton>(panel, "notAllocatedRadioButton").Checked = true;
            Field<CheckBox>(panel, "onlyUsingTheBackSensorsCheckBox").Checked = true;
            WithDialog<Form>(d => d.Close(),
                () => Assert.False(this.chart.QuickChange(RyubokuQuickChangeType.INSIDE_CHOSA_AREA, false)));
            Assert.True(this.chart.QuickChange(RyubokuQuickChangeType.ALL, false));
            Assert.All(this.chart.ChosaData.RyubokuList, r => Assert.True(r.IsDeleted()));
        }

        [Fact]
        public void StakesBecomeTreesAndATreeAStake()
        {
            this.chart.ConvertAllKuisToRyubokus(false);

            Assert.Empty(this.chart.ChosaData.KuiList);
            Ryuboku fromStake = this.chart.ChosaData.RyubokuList.Single(r => r.RyubokuId == 6);
            Assert.Equal(5f, fromStake.PosX);
            Assert.Equal(1.5f, fromStake.GroundZ);
            Assert.True(fromStake.IsAdded());
            Assert.Equal(7, this.chart.ChosaData.RyubokuList.Max(r => r.RyubokuId));

            this.chart.Save();
            Assert.Equal(5, ChosaData.Load(this.surveyFolder).RyubokuList.Count);

            DataGridView grid = Field<DataGridView>(this.chart, "dataGridView");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Tag == fromStake).Cells[0];
            this.chart.ConvertSelectedRyubokuToKui();
            Assert.Equal(5f, this.chart.ChosaData.KuiList.Single().PosX);
            Assert.DoesNotContain(fromStake, this.chart.ChosaData.RyubokuList);
        }

        static void Answer(Form box, DialogResult result)
        {
            // Mono's message box: buttons named by their text.
            box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == result.ToString()).PerformClick();
        }

        void Raise(string handler, EventArgs args)
        {
            Call(this.chart, handler, null, args);
        }

        [Fact]
        public void ATreeIsAddedWhereTheMapWasClickedAndAStakeDeleted()
        {
            WithDialog<RyubokuPropertyDialog>(d =>
            {
                TextBox[] boxes = d.Controls[0].Controls.OfType<TextBox>().ToArray();
                boxes[0].Text = "22.5";
                boxes[1].Text = "17";
                d.Controls[0].Controls.OfType<ComboBox>().Single().SelectedIndex = 1;
                d.AcceptButton.PerformClick();
            }, () => this.Raise("Plot_RyubokuShokurin", new RyubokuShokurinEventArgs(new System.Drawing.PointF(3f, 4f))));
            Ryuboku added = this.chart.ChosaData.RyubokuList.Last();
            Assert.Equal(6, added.RyubokuId);
            Assert.Equal(3f, added.PosX);
            Assert.Equal(22.5f, added.Chokei);
            Assert.True(added.IsAdded());
            // volume, biomass and shape ratio as a grid edit gives them
            Assert.True(added.Zaiseki > 0f && added.Biomass > 0f && added.ShapeRatio > 0);

            Kui kui = this.chart.ChosaData.KuiList[0];
            WithDialog<Form>(box => Answer(box, DialogResult.No), () => this.Raise("Plot_KuiClick", new KuiHitTestEventArgs { Kui = kui }));
            Assert.Contains(kui, this.chart.ChosaData.KuiList);
            WithDialog<Form>(box => Answer(box, DialogResult.Yes), () => this.Raise("Plot_KuiClick", new KuiHitTestEventArgs { Kui = kui }));
            Assert.DoesNotContain(kui, this.chart.ChosaData.KuiList);
            this.chart.Save();
            Assert.Equal(1, ChosaData.Load(this.surveyFolder).KuiList.Count);
        }

        [Fact]
        public void AScanPositionsPropertiesAreEditedAndAnUnknownOneRefused()
        {
            WithDialog<ScanPosProperty>(d =>
            {
                TextBox[] boxes = d.Controls[0].Controls.OfType<TextBox>().ToArray();
                Assert.Equal("139.8", boxes[0].Text);
                boxes[4].Text = "北の杭";
                d.AcceptButton.PerformClick();
            }, () => this.Raise("Plot_ScanPosHitTest", new ScanPosHitTestEventArgs { SelectedScanPosList = new List<int> { 1 } }));
            Assert.Equal("北の杭", this.chart.ChosaData.gpsDataList[1].Comment);
            Assert.True(this.chart.IsEdited);

            bool refused = false;
            WithDialog<Form>(box => { refused = !(box is ScanPosProperty); box.Close(); },
                () => this.Raise("Plot_ScanPosHitTest", new ScanPosHitTestEventArgs { SelectedScanPosList = new List<int> { 5 } }));
            Assert.True(refused);
        }

        [Fact]
        public void NumberingFollowsTheDialogsOptions()
        {
            List<Ryuboku> trees = this.chart.ChosaData.RyubokuList;
            trees[1].SetStatusFlag(Ryuboku.Flag.DELETE, true);
            WithDialog<RyubokuNumberingDialog>(d =>
            {
                Field<RadioButton>(d, "DefaultNumberingRadioButton").Checked = true;
                Field<RadioButton>(d, "Digit4RadioButton").Checked = true;
                Field<TextBox>(d, "NumberTextBox").Text = "7";
                Field<Button>(d, "NumberingExcuteButton").PerformClick();
            }, () => this.chart.SetDataGridYachoRyubokuNo());
            Assert.Equal(new[] { 70001, -1, 70002 }, trees.Select(r => r.YachoRyubokuNo));

            WithDialog<RyubokuNumberingDialog>(d =>
            {
                Field<RadioButton>(d, "CreateFromOneNoRadioButton").Checked = true;
                Field<Button>(d, "NumberingExcuteButton").PerformClick();
            }, () => this.chart.SetDataGridYachoRyubokuNo());
            Assert.Equal(new[] { 1, -1, 5 }, trees.Select(r => r.YachoRyubokuNo));
        }

        [Fact]
        public void HistogramCountsTheUndeletedTreesPerDiameterClass()
        {
            this.chart.ChosaData.RyubokuList[2].SetStatusFlag(Ryuboku.Flag.DELETE, true);
            ChokeiHistgramDialog dialog = this.chart.ShowChokeiHistgram();
            Assert.Equal(new Dictionary<int, int> { { 24, 1 }, { 31, 1 } }, dialog.Histgram);
            dialog.Close();
        }

        [Fact]
        public void DisplayTogglesChangeTheMapAndList()
        {
            DataGridView grid = Field<DataGridView>(this.chart, "dataGridView");
            OWLRyubokuPlot plot = Field<OWLRyubokuPlot>(this.chart, "RyubokuPlot");
            this.chart.ChosaData.RyubokuList[1].SetStatusFlag(Ryuboku.Flag.DELETE, true);
            ContextMenuStrip menu = plot.ContextMenuStrip;
            ToolStripMenuItem length = (ToolStripMenuItem)menu.Items[6], treeOnly = (ToolStripMenuItem)menu.Items[8];
            Assert.True(plot.ShowChokei2Image);
            RangeBar lowest = Field<RangeBar>(this.chart, "rangeBar3");
            Assert.All(new[] { "DisplayLengthCheckBox", "DisplayDiameterCheckBox", "DisplayTreeOnlyCheckBox" },
                box => Assert.False(Field<CheckBox>(this.chart, box).Bounds.IntersectsWith(lowest.Bounds)));

            plot.ShowKui = false;
            length.PerformClick();
            Assert.False(plot.ShowKui);
            plot.ShowKui = true;
            treeOnly.PerformClick();

            Assert.False(length.Checked);
            Assert.False(plot.ShowChokei2Image);
            Assert.True(treeOnly.Checked);
            Assert.False(plot.ShowKui);
            Assert.False(grid.Rows.Cast<DataGridViewRow>().Single(r => r.Tag == this.chart.ChosaData.RyubokuList[1]).Visible);
        }

        ToolStripMenuItem DisplayMenuItem(int index)
        {
            return (ToolStripMenuItem)((ContextMenuStrip)Call(this.chart, "CreateButtonMenu", Field<Button>(this.chart, "button4"))).Items[index];
        }

        [Fact]
        public void TheDisplayMenuShowsAndHidesTreeNumbersAndTheQuickChangePanel()
        {
            OWLRyubokuPlot plot = Field<OWLRyubokuPlot>(this.chart, "RyubokuPlot");
            RyubokuQuickChangePanel panel = Field<RyubokuQuickChangePanel>(this.chart, "QuickChangePanel");
            foreach (bool shown in new[] { true, false })
            {
                DisplayMenuItem(2).PerformClick();
                DisplayMenuItem(4).PerformClick();
                Assert.Equal(shown, plot.RyubokuViewState == OWLRyubokuPlot.RyubokuView.Number);
                Assert.Equal(shown, panel.Visible);
                Assert.Equal(shown, DisplayMenuItem(2).Checked && DisplayMenuItem(4).Checked);
            }
        }

        [Fact]
        public void EditLocksStopEdits()
        {
            DataGridView grid = Field<DataGridView>(this.chart, "dataGridView");
            this.chart.SetEditLock(true);
            Assert.True(grid.ReadOnly);
            this.chart.SetKizyuntenLock(true);
            Assert.True(this.chart.IsReadOnly);
            this.Raise("Plot_KuiClick", new KuiHitTestEventArgs { Kui = this.chart.ChosaData.KuiList[0] });
            Assert.Equal(2, this.chart.ChosaData.KuiList.Count);
        }

        [Fact]
        public void MapAndListsAreSavedAsImages()
        {
            string output = Path.Combine(this.dir, "img");
            Directory.CreateDirectory(output);
            this.chart.SaveImages(output);
            Assert.Equal(3, Directory.GetFiles(output, "Plot1_*.png").Length);
            // the survey-status list's rows are in its picture (dark text below the header)
            using (System.Drawing.Bitmap list = new System.Drawing.Bitmap(Directory.GetFiles(output, "Plot1_*.png").Single(f => f.Contains("調査状況"))))
                Assert.Contains(Enumerable.Range(30, list.Height - 30), y => Enumerable.Range(0, list.Width).Any(x => list.GetPixel(x, y).GetBrightness() < 0.3f));
        }

        [Fact]
        public void CrossSectionDialogSavesTheEditedDiameters()
        {
            Hosori hosori = new Hosori();
            HosoriItem item = new HosoriItem(2);
            item.TakasaChokeis.Add(new TakasaChokei(8f, 120f, 3f, 0f, 0f, 0f));
            item.TakasaChokeis.Add(new TakasaChokei(16f, 100f, 11f, 0f, 0f, 0f));   // shown rounded as 2.8, not edited
            hosori.HosoriItems.Add(item);
            string path = Path.Combine(this.surveyFolder, Owl.Walker.FormMain.HOSORI_FILENAME);
            Serializer.Save(path, typeof(Hosori), hosori, "");
            DataGridView grid = Field<DataGridView>(this.chart, "dataGridView");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((Ryuboku)r.Tag).RyubokuId == 2).Cells[0];

            WithDialog<HosoriDataDialog>(d =>
            {
                DataGridView rows = Field<DataGridView>(d, "dataGridViewChosaData");
                Assert.Equal("30", rows[1, 0].Value);
                rows[2, 0].Value = "25";
                Field<Button>(d, "buttonUpdate").PerformClick();
                d.Close();
            }, () => this.chart.ShowHosoriDataDialog());

            Hosori saved = (Hosori)Serializer.Deserialize(path, typeof(Hosori));
            Assert.Equal(100f, saved.HosoriItems[0].TakasaChokeis[0].JissokuChokei);
            Assert.Equal(11f, saved.HosoriItems[0].TakasaChokeis[1].JissokuChokei);
        }
    }
}
