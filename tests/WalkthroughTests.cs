using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using OWLManager;
using OWLManager.Acquisition;
using OWLManager.OWLControl;
using OWLManager.UT;
using Owl.Walker;
using Owl.Walker.Data;
using Owl.Walker.Properties;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The manager's side of the walk-through viewer: the temporary tree file, opening a survey
    /// in a running viewer (a FormMain hosting the service on 127.0.0.1 and a free port), a status
    /// ticked in the chart, and starting the viewer when the running one does not answer.
    /// </summary>
    [Collection("Viewer")]
    public class WalkthroughTests : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "WalkthroughTests_" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly string address = Settings.Default.WalkerServiceAddress;
        private static readonly FieldInfo walkerProcess = typeof(Ut).GetField("walkerProcess", BindingFlags.Static | BindingFlags.NonPublic);

        public WalkthroughTests()
        {
            Settings.Default.WalkerServiceAddress = ViewerMainTests.FreeAddress();
        }

        public void Dispose()
        {
            Settings.Default.WalkerServiceAddress = address;
            var started = (Process)walkerProcess.GetValue(null);
            if (started != null && started.Id != Process.GetCurrentProcess().Id && !started.HasExited) started.Kill();
            walkerProcess.SetValue(null, null);
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        /// <summary>Two trees as the analysis import leaves them (Y negated, metres, diameter in cm).</summary>
        private static ChosaData Survey()
        {
            var data = new ChosaData();
            data.RyubokuList.Add(new Ryuboku(1.5f, -2f, 20f) { RyubokuId = 1, Jyuko = 15f, GroundZ = 0.5f, MarkCount = 2 });
            var tree = new Ryuboku(3.5f, -7.25f, 24f) { RyubokuId = 12, Jyuko = 18.5f, GroundZ = 1.2f, MarkCount = 3, YachoRyubokuNo = 5 };
            tree.SetStatusFlag(Ryuboku.Flag.KANBATU, true);
            tree.SetStatusFlag(Ryuboku.Flag.DELETE, true);
            data.RyubokuList.Add(tree);
            return data;
        }

        /// <summary>
        /// Runs the manager (its main window on the survey's work folder) on a worker thread while
        /// a viewer hosts the service on this test's UI thread, as two programs would.
        /// </summary>
        private void WithManagerAndViewer(Action<MainForm, View3D> manager)
        {
            string survey = Directory.CreateDirectory(Path.Combine(folder, "BlockA", "Plot1")).FullName;
            Survey().Save(Path.Combine(survey, Const.CHOSA_DATA_FILENAME));
            ViewerSurvey.WriteGroundVtk(survey);
            OWLSettingHelper.GetInstance().Setting = new OWLSetting { WorkFolder = folder };
            walkerProcess.SetValue(null, Process.GetCurrentProcess());
            ViewerMainTests.WithMainForm((viewerForm, view) =>
            {
                var run = Task.Run(() =>
                {
                    using (var form = new MainForm())
                    {
                        manager(form, view);
                    }
                });
                Assert.True(ViewerMainTests.PumpUntil(() => run.IsCompleted, 60000));
                run.GetAwaiter().GetResult();
                Assert.Equal(Process.GetCurrentProcess().Id, ((Process)walkerProcess.GetValue(null)).Id);
            });
        }

        [Fact]
        public void NodeMenuOpensTheSurveyInTheRunningViewer()
        {
            WithManagerAndViewer((form, view) =>
            {
                OwlTests.ChartMenuTests.Field<TreeView>(form, "treeView").SelectedNode = OwlTests.ChartMenuTests.SurveyNode(form);
                OwlTests.ChartMenuTests.Field<ToolStripMenuItem>(form, "menuOpenWalkThrough").PerformClick();
                // the temporary tree file, read back by the viewer
                Assert.Equal(new[] { 1, 12 }, view.TreeInfos.ConvertAll(t => t.Id));
                Assert.Equal("", view.TreeInfos[0].Number);
                TreeInfo tree = view.TreeInfos[1];
                Assert.Equal(new object[] { 12, 3.5f, 7.25f, 0.24f, 18.5f, 1.2f, 3, "5", 0x14 }, new object[] { tree.Id, tree.X, tree.Y,
                    (float)Math.Round(tree.Diameter, 4), tree.Height, (float)Math.Round(tree.Z, 4), tree.NumMarker, tree.Number, tree.StatusFlag });
            });
        }

        [Fact]
        public void AStatusTickedInTheChartReachesTheViewer()
        {
            WithManagerAndViewer((form, view) =>
            {
                OWLRyubokuChart chart = OwlTests.ChartMenuTests.OpenChart(form);
                OwlTests.ChartMenuTests.Call(chart, "subMenuWalkThroughDeploy_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 0, 0x14 }, view.TreeInfos.ConvertAll(t => t.StatusFlag));

                form.Show();
                var grid = OwlTests.ChartMenuTests.Field<DataGridView>(chart, "dataGridView");
                Action<int, string> tick = (id, column) =>
                    OwlTests.ChartMenuTests.ClickCell(grid, column, grid.Rows.Cast<DataGridViewRow>().First(r => ((Ryuboku)r.Tag).RyubokuId == id).Index);
                tick(1, Const.DATAGRID_COLUMN_PENDING);
                // the second tick reopens the survey in the viewer: the first one must stay
                tick(12, Const.DATAGRID_COLUMN_KYOKAI);
                Assert.Equal(new[] { (int)Ryuboku.Flag.PENDING, 0x54 }, view.TreeInfos.ConvertAll(t => t.StatusFlag));
            });
        }

        [Fact]
        public void AViewerThatDoesNotAnswerIsStartedAgainOnTheSurvey()
        {
            walkerProcess.SetValue(null, Process.GetCurrentProcess());
            Ut.OpenWalkThrough(folder);
            var started = (Process)walkerProcess.GetValue(null);
            Assert.NotEqual(Process.GetCurrentProcess().Id, started.Id);
            Assert.Contains(Path.Combine(Path.GetDirectoryName(typeof(Ut).Assembly.Location), Ut.WALKER_EXE_FILENAME), started.StartInfo.Arguments);
            Assert.Contains(folder, started.StartInfo.Arguments);
            Assert.False(started.WaitForExit(3000));
        }
    }
}
