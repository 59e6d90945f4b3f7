using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OWLManager;
using OWLManager.Acquisition;
using OWLManager.OWLControl;
using OWLManager.TreeNodeItem;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Import list, analysis through the engine stand-in, survey view. One class: the
    /// analysis works in the program folder, so these run one after another.
    /// </summary>
    public class ImportTests : IDisposable
    {
        const string ScanA = "R 0\nP \"0\",\"a\",1.5,2.5,0\nS 0,150,250,10,\"a\"\n"
            + "T 0 100 -200 254 1830 30 0 10 0 0 0\nT 1 300 -400 180 1500 25 0 12 0 0 1\nT 2 500 -100 90 800 10 -1 11 0 0 0\n"
            + "K 50 -60 120 140 9\nG 0 10\n";
        const string ScanB = "R {0}\nP \"1\",\"b\",4,5,0\nS 1,400,500,10,\"b\"\nT 5 800 -900 320 2100 40 0 15 0 0 0\nK 70 -80 100 120 8\nG 1 12\n";

        readonly string work = Path.Combine(Path.GetTempPath(), "owl-import-" + Guid.NewGuid().ToString("N"));

        public ImportTests()
        {
            Directory.CreateDirectory(this.work);
            OWLSetting setting = OWLSetting.Load();
            setting.IsExcludeNoise = true;
            setting.IsCandidateAsTree = false;
            setting.IsMinDbh = false;
            setting.IsMinHeight = false;
        }

        public void Dispose()
        {
            Directory.Delete(this.work, true);
            // what the analysis leaves in the program folder
            string calc = Utility.GetCalcWorkFolderPath();
            foreach (string folder in Directory.GetDirectories(calc, Const.CALC_SINGLEPOS_FOLDERNAME).Concat(new[] { Path.Combine(calc, Const.CALC_SCANMATCHTREES_FOLDERNAME) }).Where(Directory.Exists))
            {
                Directory.Delete(folder, true);
            }
            foreach (string log in new[] { Const.CALC_SINGLEPOS_LOG_FILENAME, Const.CALC_SCANMATCHTREES_LOG_FILENAME, Const.CALC_NUMBERING_FILENAME })
            {
                File.Delete(Path.Combine(calc, log));
            }
        }

        /// <summary>Two made-up scans in a scan folder; region of the second one given.</summary>
        string MakeScans(string regionOfB)
        {
            string scans = Directory.CreateDirectory(Path.Combine(this.work, "scans")).FullName;
            File.WriteAllText(Path.Combine(scans, "a.low"), ScanA);
            File.WriteAllText(Path.Combine(scans, "b.low"), string.Format(ScanB, regionOfB));
            return scans;
        }

        static readonly System.Collections.Concurrent.BlockingCollection<Action> UiQueue = StartUiThread();

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext posts every callback (the worker's progress and completion
        /// among them) through one control made on the first thread of the process that creates a control; the
        /// other tests' threads end with their test. The test run starts this thread first, so that control is
        /// made here, where the dialogs that wait for those posts pump.
        /// </summary>
        internal static void StartUiThreadFirst()
        {
            using (ManualResetEvent ready = new ManualResetEvent(false))
            {
                UiQueue.Add(() => ready.Set());
                ready.WaitOne();
            }
        }

        /// <summary>
        /// One STA thread for every dialog of these tests: the worker's progress and completion are
        /// posted to the thread the dialog was made on, which must stay the same under Mono.
        /// </summary>
        static System.Collections.Concurrent.BlockingCollection<Action> StartUiThread()
        {
            var queue = new System.Collections.Concurrent.BlockingCollection<Action>();
            Thread thread = new Thread(() =>
            {
                // Mono's WindowsFormsSynchronizationContext posts through one control made on the
                // first thread that used WinForms in the process (another test's); the worker's
                // progress and completion are posted through a control of this thread instead.
                Control parking = new Control();
                parking.CreateControl();
                SynchronizationContext.SetSynchronizationContext(new ControlContext(parking));
                foreach (Action action in queue.GetConsumingEnumerable()) action();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            return queue;
        }

        sealed class ControlContext : SynchronizationContext
        {
            readonly Control control;

            public ControlContext(Control control)
            {
                this.control = control;
            }

            public override void Post(SendOrPostCallback callback, object state) => this.control.BeginInvoke(callback, state);

            public override void Send(SendOrPostCallback callback, object state) => this.control.Invoke(callback, state);

            public override SynchronizationContext CreateCopy() => this;
        }

        static void OnSta(Action action)
        {
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                UiQueue.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                // The calling thread keeps its own windows' messages moving meanwhile (Mono hands
                // some of them on through the first thread that used WinForms).
                while (!done.WaitOne(10))
                {
                    Application.DoEvents();
                }
            }
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>Answers the dialogs that come up on this thread: region choice OK, message boxes closed.</summary>
        System.Windows.Forms.Timer AnswerDialogs()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form is SelectCreateChosaData select)
                    {
                        select.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    }
                    else if (form.GetType().Name.Contains("MessageBox"))
                    {
                        form.Close();
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Runs the analysis as the import dialog's Execute does; returns the surveys' folders.</summary>
        List<DirectoryInfo> Analyse(OWLNode node, string scans, bool kuiToRyuboku, ChosaData chosaData)
        {
            List<DirectoryInfo> made = null;
            OnSta(() =>
            {
                ArrayList behavior = new ArrayList { new object[] { Const.REFLECTER_BEHAVIOR_PENDING, "" }, new object[] { 0, "" }, new object[] { 0, "" } };
                using (System.Windows.Forms.Timer timer = this.AnswerDialogs())
                using (OwlAnalysisDialog dialog = new OwlAnalysisDialog())
                {
                    dialog.Initialize(chosaData, node, "", "", scans, "plot", new List<string> { "a.low", "b.low" }, null,
                        130, 130, false, behavior, new OwlAnalysisTimeCount(), kuiToRyuboku, false);
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                    made = dialog.DirectoryInfoList;
                }
            });
            return made;
        }

        static ChosaData Survey(DirectoryInfo folder)
        {
            return ChosaData.LoadFile(Path.Combine(folder.FullName, folder.Name + "[ChosaDataFileExtension]"));
        }

        [Fact]
        public void ImportList_ListsTheDataFoldersInTheirAnalysisOrder()
        {
            string calc = Utility.GetCalcWorkFolderPath();
            string[] folders = Enumerable.Range(0, 13).Select(n => Path.Combine(calc, "SinglePos_" + n)).ToArray();
            try
            {
                for (int n = 0; n < 12; n++)
                {
                    Directory.CreateDirectory(folders[n]);
                    File.WriteAllText(Path.Combine(folders[n], "[ProcessEndFileName]"), (n == 11 ? "scan-x" : n.ToString()) + "\ncomment " + n + "\n");
                }
                Directory.CreateDirectory(folders[12]); // no info file: not a data folder
                OnSta(() =>
                {
                    using (DataImportDialog dialog = new DataImportDialog())
                    {
                        dialog.Initialize(new OWLChildNode(this.work));
                        DataGridView grid = OwlTests.ChartMenuTests.Field<DataGridView>(dialog, "dgvDataList");
                        List<DataGridViewRow> rows = grid.Rows.Cast<DataGridViewRow>().ToList();
                        Assert.Equal(folders.Take(12).Select(Path.GetFileName), rows.Select(r => Path.GetFileName((string)r.Cells[5].Value)));
                        Assert.Equal(7, rows[7].Cells[4].Value);
                        Assert.Null(rows[11].Cells[4].Value);
                        Assert.Equal("comment 11", rows[11].Cells[3].Value);
                        Assert.All(rows, r => Assert.False(string.IsNullOrEmpty((string)r.Cells[1].Value)));
                    }
                });
            }
            finally
            {
                Array.ForEach(folders, f => Directory.Delete(f, true));
            }
        }

        [Fact]
        public void Analysis_OfTwoScans_BuildsTheSurveyTheFilesHold()
        {
            ChosaData chosaData = new ChosaData();
            chosaData.OptionData[Const.OPTION_DATA_KEY_JYUSHU] = "スギ";
            List<DirectoryInfo> made = this.Analyse(new OWLChildNode(this.work), this.MakeScans("0"), false, chosaData);

            DirectoryInfo plot = Assert.Single(made);
            Assert.Equal(Path.Combine(this.work, "plot"), plot.FullName);
            ChosaData survey = Survey(plot);
            Assert.Equal(new[] { "a.low", "b.low" }, survey.DataFileNameList);
            // the noise row is left out; ids are 1-based; x/100, -y/100, dbh/10, height/100
            Assert.Equal(new[] { 1, 2, 6 }, survey.RyubokuList.Select(r => r.RyubokuId));
            Ryuboku first = survey.RyubokuList[0];
            Assert.Equal(new[] { 1f, 2f, 25.4f, 18.3f }, new[] { first.PosX, first.PosY, first.Chokei, first.Jyuko });
            Assert.Equal(1, first.JyushuId);
            Assert.True(first.Zaiseki > 0);
            Assert.True(survey.RyubokuList[1].IsPending());
            // stakes: x/100, -y/100, height/100, z/100
            Assert.Equal(new[] { 1, 2 }, survey.KuiList.Select(k => k.KuiId));
            Assert.Equal(new[] { 0.5f, 0.6f, 1.4f, 0.09f }, new[] { survey.KuiList[0].PosX, survey.KuiList[0].PosY, survey.KuiList[0].Height, survey.KuiList[0].GroundZ });
            // stems (one per scan position); each scan position stands at its stem, in the trees' frame (x, -y)
            Assert.Equal(2, survey.ContourPointList.Count);
            Assert.Equal(new[] { 1.5, -2.5, 4, -5 }, survey.PositionList.SelectMany(c => new[] { c.X, c.Y }));
            // the tree output keeps every row but the noise, the last one included
            string[] output = File.ReadAllLines(Path.Combine(plot.FullName, "[TreeOutputFileName]"));
            Assert.Equal(new[] { "0", "1", "5" }, output.Select(l => l.Split(',')[0]));
            Assert.True(File.Exists(Path.Combine(plot.FullName, Const.PCD_FILENAME)));
            // the position folders are listed for a later import
            Assert.True(File.Exists(Path.Combine(Utility.GetCalcWorkFolderPath(), "SinglePos_1", "[ProcessEndFileName]")));
        }

        [Fact]
        public void Analysis_OfListedDataFolders_MergesThemAgain()
        {
            string calc = Utility.GetCalcWorkFolderPath();
            string[] folders = { Path.Combine(calc, "SinglePos_r1"), Path.Combine(calc, "SinglePos_r2") };
            try
            {
                Directory.CreateDirectory(folders[0]);
                File.WriteAllText(Path.Combine(folders[0], "scan.low"), ScanA);
                Directory.CreateDirectory(folders[1]);
                File.WriteAllText(Path.Combine(folders[1], "scan.low"), string.Format(ScanB, "0"));
                List<DirectoryInfo> made = null;
                OnSta(() =>
                {
                    ArrayList behavior = new ArrayList { new object[] { 0, "" }, new object[] { 0, "" }, new object[] { 0, "" } };
                    using (System.Windows.Forms.Timer timer = this.AnswerDialogs())
                    using (OwlAnalysisDialog dialog = new OwlAnalysisDialog())
                    {
                        dialog.Initialize(new ChosaData(), new OWLChildNode(this.work), "", "", "", "again", new List<string> { "a.low", "b.low" },
                            folders.ToList(), 130, 130, false, behavior, new OwlAnalysisTimeCount(), false, false);
                        Assert.Equal(DialogResult.OK, dialog.DialogResult);
                        made = dialog.DirectoryInfoList;
                    }
                });
                Assert.Equal(new[] { 1, 2, 6 }, Survey(Assert.Single(made)).RyubokuList.Select(r => r.RyubokuId));
            }
            finally
            {
                Array.ForEach(folders, f => Directory.Delete(f, true));
            }
        }

        [Fact]
        public void Analysis_TurnsStakesIntoTreesWithTheirSize()
        {
            List<DirectoryInfo> made = this.Analyse(new OWLChildNode(this.work), this.MakeScans("0"), true, new ChosaData());
            ChosaData survey = Survey(Assert.Single(made));
            Assert.Empty(survey.KuiList);
            Ryuboku[] stakes = survey.RyubokuList.Where(r => r.RyubokuId > 6).ToArray();
            Assert.Equal(new[] { 7, 8 }, stakes.Select(r => r.RyubokuId));
            Assert.Equal(new[] { 12f, 1.4f }, new[] { stakes[0].Chokei, stakes[0].Jyuko });
        }

        /// <summary>The import dialog on the work folder as the user runs it: a name, the scan folder, Execute; then after.</summary>
        void ImportThroughTheDialog(string scans, Action<DataImportDialog> after)
        {
            OnSta(() =>
            {
                using (System.Windows.Forms.Timer timer = this.AnswerDialogs())
                using (DataImportDialog dialog = new DataImportDialog())
                {
                    dialog.Initialize(new OWLChildNode(this.work));
                    OwlTests.ChartMenuTests.Field<TextBox>(dialog, "txtChosaName").Text = "plot";
                    OwlTests.ChartMenuTests.Field<TextBox>(dialog, "txtFolderPath").Text = scans;
                    dialog.Show();
                    OwlTests.ChartMenuTests.Field<Button>(dialog, "btnExecute").PerformClick();
                    after(dialog);
                }
            });
        }

        [Fact]
        public void Import_OfSeveralRegions_MakesASurveyPerRegionWithItsOwnScanFiles_BesideExistingOnes()
        {
            Directory.CreateDirectory(Path.Combine(this.work, "[PlotNamePrefix]1(a.low)"));
            List<DirectoryInfo> made = null;
            this.ImportThroughTheDialog(this.MakeScans("1"), dialog => made = dialog.ChosaDataDirectoryInfoList);

            Assert.Equal(new[] { "[PlotNamePrefix]1(a.low)_1", "[PlotNamePrefix]2(b.low)" }, made.Select(d => d.Name));
            Assert.Equal(new[] { 1, 2 }, Survey(made[0]).RyubokuList.Select(r => r.RyubokuId));
            Assert.Equal(new[] { 6 }, Survey(made[1]).RyubokuList.Select(r => r.RyubokuId));
            // the files the survey view lists
            Assert.Equal(new[] { "a.low" }, Survey(made[0]).ImportedDataNames);
            Assert.Equal(new[] { "b.low" }, Survey(made[1]).ImportedDataNames);
        }

        [Fact]
        public void Import_WithoutScanFiles_RunsNoAnalysis()
        {
            string empty = Directory.CreateDirectory(Path.Combine(this.work, "empty")).FullName;
            this.ImportThroughTheDialog(empty, dialog =>
            {
                Application.DoEvents();
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                Assert.Empty(dialog.ChosaDataDirectoryInfoList);
                dialog.DialogResult = DialogResult.OK;
            });
            Assert.False(Directory.Exists(Path.Combine(this.work, "plot")));
        }

        [Fact]
        public void ImportOnABlock_TakesTheSpeciesListKeyAndTheSpeciesFromItsInheritFile()
        {
            string inherit = Directory.CreateDirectory(Path.Combine(this.work, Const.OPTION_INHERIT_DATA_FOLDERNAME)).FullName;
            File.WriteAllText(Path.Combine(inherit, Const.OWL_INFO_FILENAME),
                "<?xml version=\"1.0\"?><InheritInfo><JyushuListKey>長野県</JyushuListKey><Jyushu>ヒノキ</Jyushu></InheritInfo>");
            OnSta(() =>
            {
                using (DataImportDialog dialog = new DataImportDialog())
                {
                    dialog.Initialize(new OWLNode(this.work, Const.NODE_LEVEL_BLOCK));
                    Assert.Equal("長野県", OwlTests.ChartMenuTests.Field<string>(dialog, "mJyushuListKey"));
                    ListView options = OwlTests.ChartMenuTests.Field<ListView>(dialog, "lvOptionItems");
                    Assert.Contains(options.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "ヒノキ");
                }
            });
        }

        [Fact]
        public void SurveyView_ShowsWhatTheSurveyHolds()
        {
            string folder = Directory.CreateDirectory(Path.Combine(this.work, "survey1")).FullName;
            ChosaData data = new ChosaData { ChosaName = "survey1", ImportedDataNames = new List<string> { "a.low", "b.low" } };
            data.OptionData[Const.OPTION_DATA_KEY_JYUSHU] = "ヒノキ";
            data.Save(Path.Combine(folder, Const.CHOSA_DATA_FILENAME));
            OnSta(() =>
            {
                using (DataImportDialog dialog = new DataImportDialog())
                {
                    dialog.Initialize(new OWLChosaNode(folder));
                    Assert.Equal("survey1", OwlTests.ChartMenuTests.Field<TextBox>(dialog, "txtChosaName").Text);
                    DataGridView grid = OwlTests.ChartMenuTests.Field<DataGridView>(dialog, "dgvDataList");
                    Assert.Equal(new[] { "a.low", "b.low" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value));
                    ListView options = OwlTests.ChartMenuTests.Field<ListView>(dialog, "lvOptionItems");
                    Assert.Contains(options.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "ヒノキ");
                    Assert.False(grid.Columns[0].Visible);
                }
            });
        }
    }
}
