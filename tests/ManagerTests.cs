using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OWLManager;
using OWLManager.Acquisition;
using OWLManager.TreeNodeItem;
using OWLManager.UT;
using Xunit;

namespace OwlTests
{
    public class ManagerTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "mgrtest_" + Guid.NewGuid().ToString("N"));

        public ManagerTests()
        {
            Directory.CreateDirectory(this.dir);
        }

        public void Dispose()
        {
            Directory.Delete(this.dir, true);
        }

        string MakeSurvey(string relativeFolder, string name)
        {
            ChosaData data = new ChosaData { ChosaName = name };
            string folder = Path.Combine(this.dir, relativeFolder);
            data.Save(Path.Combine(folder, Const.CHOSA_DATA_FILENAME));
            return folder;
        }

        [Fact]
        public void MainWindowListsTheSurveysOfTheWorkFolder()
        {
            this.MakeSurvey("BlockA/Child1/Survey1", "Survey1");
            this.MakeSurvey("BlockA/Survey2", "Survey2");
            Directory.CreateDirectory(Path.Combine(this.dir, "BlockB"));
            OWLSettingHelper.GetInstance().Setting = new OWLSetting { WorkFolder = this.dir };

            using (MainForm form = new MainForm())
            {
                OWLNode root = (OWLNode)ChartMenuTests.Field<TreeView>(form, "treeView").Nodes.Cast<TreeNode>().Single();
                Assert.Equal(this.dir, root.FolderPath);
                Assert.Equal(new[] { "BlockA", "BlockB" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                OWLNode blockA = (OWLNode)root.Nodes[0];
                OWLChildNode child = Assert.IsType<OWLChildNode>(blockA.Nodes[0]);
                OWLChosaNode survey1 = Assert.IsType<OWLChosaNode>(child.Nodes[0]);
                OWLChosaNode survey2 = Assert.IsType<OWLChosaNode>(blockA.Nodes[1]);
                Assert.Equal("Survey1", survey1.ChosaData.ChosaName);
                Assert.Equal("Survey2", survey2.Text);

                form.OpenChosa(survey2);
                form.OpenChosa(survey2);
                Assert.Equal(survey2, ChartMenuTests.Field<TabControl>(form, "tabControl").TabPages.Cast<TabPage>().Single().Tag);
            }
        }

        [Fact]
        public void SettingsSaveAndLoad()
        {
            string path = Path.Combine(this.dir, "OWLSetting.xml");
            OWLSetting setting = OWLSetting.Load(path);
            Assert.Equal(1, setting.ImportMode);
            setting.WorkFolder = "/data/work";
            setting.ColumnTypeB = 3;
            setting.ScanMaxHeight = 1.8;
            setting.Save(path);

            OWLSetting loaded = OWLSetting.Load(path);

            Assert.Equal("/data/work", loaded.WorkFolder);
            Assert.Equal(3, loaded.ColumnTypeB);
            Assert.Equal(1.8, loaded.ScanMaxHeight);
        }

        /// <summary>Picks the offered folder in the folder dialog; returns the texts of the error boxes shown.</summary>
        static string ChooseWorkFolder(string folder, out bool accepted, out string newFolder)
        {
            OWLWorkFolderChange change = new OWLWorkFolderChange { IsErrorAbort = true };
            string messages = string.Empty;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    messages += text?.GetValue(form);
                    form.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            accepted = change.ShowChangeDialog(folder);
            timer.Stop();
            newFolder = change.NewWorkFolder;
            return messages;
        }

        [Fact]
        public void WorkFolderCheckRefusesMissingOrUnwritableFolders()
        {
            bool accepted;
            string newFolder;
            Assert.Equal("指定されたフォルダが見つかりません。", ChooseWorkFolder(Path.Combine(this.dir, "missing"), out accepted, out newFolder));
            Assert.False(accepted);
            Assert.Equal("指定されたフォルダに書き込む権限がありません。", ChooseWorkFolder("/proc", out accepted, out newFolder));
            Assert.False(accepted);
            Assert.Equal(string.Empty, ChooseWorkFolder(this.dir, out accepted, out newFolder));
            Assert.True(accepted);
            Assert.Equal(this.dir, newFolder);
        }

        [Fact]
        public void RyubokuFlagsChangeOnlyTheirBitsAndDecideTheFilter()
        {
            Ryuboku tree = new Ryuboku();
            tree.SetStatusFlag(Ryuboku.Flag.FILTER_DBH | Ryuboku.Flag.KASO, true);
            Assert.False(tree.IsFilter());
            tree.SetStatusFlag(Ryuboku.Flag.KASO, false);
            Assert.True(tree.IsFilter() && tree.IsFilterDBH());
            tree.SetStatusFlag(Ryuboku.Flag.FILTER_DBH, false);
            Assert.False(tree.IsFilter());
            tree.SetStatusFlag(Ryuboku.Flag.KASO | Ryuboku.Flag.PENDING, true);
            Assert.True(tree.IsFilter());
            Assert.False(tree.IsDeleted() || tree.IsKanbatu());
        }

        [Theory]
        [InlineData(13.8f, Ryuboku.KatuyakuType.Katuyaku, 14)]
        [InlineData(13.8f, Ryuboku.KatuyakuType.KatuyakuKirisute, 12)]
        [InlineData(13.9f, Ryuboku.KatuyakuType.KatuyakuKirisute14, 13)]
        [InlineData(15.2f, Ryuboku.KatuyakuType.KatuyakuKirisute14, 14)]
        public void KatuyakuDiameterClasses(float chokei, Ryuboku.KatuyakuType type, int expected)
        {
            Assert.Equal(expected, new Ryuboku(0f, 0f, chokei).GetKatuyakuChokei(type));
        }
    }
}
