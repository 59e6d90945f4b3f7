using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using OpenTK;
using OWLHeight.HosoriData;
using OWLSerialization;
using Owl.Walker;
using Owl.Walker.Properties;
using OwlMessaging;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The viewer's main window: opening a survey folder made by hand, keys, the tree combo, the
    /// IOwlWalker service through WalkerClient, and the branches they rest on. Needs a display
    /// (xvfb-run).
    /// </summary>
    [Collection("Viewer")]
    public class ViewerMainTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ViewerMainTests_" + Guid.NewGuid().ToString("N"));
        private readonly string address = Settings.Default.WalkerServiceAddress;

        public ViewerMainTests()
        {
            Settings.Default.WalkerServiceAddress = FreeAddress();
        }

        public void Dispose()
        {
            Settings.Default.WalkerServiceAddress = address;
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        /// <summary>A survey folder as the viewer reads it (the hidden sub-folder name is blank, so the files sit at its top).</summary>
        private string MakeSurvey(bool trees = true, bool ground = true, bool scanPositions = false, int version = 1)
        {
            Directory.CreateDirectory(folder);
            if (ground) ViewerSurvey.WriteGroundVtk(folder);
            if (trees)
            {
                File.WriteAllLines(Path.Combine(folder, FormMain.RYUBOKU_INFO_TEMP_FILENAME),
                    new[] { "id,x,y,dbh,height,crown,kind,z,markers,number,status" }.Concat(ViewerSurvey.Trees().Select(t => string.Join(",",
                        t.Id, (int)(t.X * 1000), (int)(t.Y * 1000), (int)(t.Diameter * 1000), (int)(t.Height * 1000), 0, 0, (int)(t.Z * 1000), t.NumMarker, t.Number, t.StatusFlag))));
            }
            if (scanPositions)
            {
                File.WriteAllLines(Path.Combine(folder, "MesPos.csv"), new[] { "id,name,x,y,z" }.Concat(ViewerSurvey.ScanPositions().Select(p => string.Join(",",
                    p.Id, p.PosName, (int)(p.X * 1000), (int)(p.Y * 1000), (int)(p.Z * 1000)))));
            }
            using (var stream = File.Create(Path.Combine(folder, FormMain.HOSORI_FILENAME)))
            {
                new XmlSerializer(typeof(Hosori)).Serialize(stream, ViewerSurvey.Hosori());
            }
            File.WriteAllText(Path.Combine(folder, OWLSerializer.CHOSA_DATA_FILENAME), "<?xml version=\"1.0\"?><ChosaData><Version>" + version + "</Version></ChosaData>");
            return folder;
        }

        internal static void WithMainForm(Action<FormMain, View3D> body)
        {
            ViewerTests.RunSta(() =>
            {
                using (var form = new FormMain())
                {
                    form.Show();
                    Application.DoEvents();
                    body(form, OwlTests.ChartMenuTests.Field<View3D>(form, "view3D"));
                    form.Close();
                }
            });
        }

        /// <summary>Pumps the UI thread until done() holds or the time runs out.</summary>
        internal static bool PumpUntil(Func<bool> done, int milliseconds = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        private static void RaiseKey(View3D view, string method, Keys key)
        {
            OwlTests.ChartMenuTests.Call(view, method, new KeyEventArgs(key));
        }

        /// <summary>A service address on 127.0.0.1 and a free port.</summary>
        internal static string FreeAddress()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "net.tcp://127.0.0.1:" + port + "/OwlWalker";
        }

        [Fact]
        public void OpeningASurveyFolderLoadsTreesGroundAndCrossSections()
        {
            string survey = MakeSurvey();
            WithMainForm((form, view) =>
            {
                Assert.True(form.OpenChosaData(survey));
                Assert.Equal(9, view.TreeInfos.Count);
                Assert.Equal(30f, view.TreeInfos[3].X, 3);
                Assert.Equal("3", view.TreeInfos[2].Number);
                Assert.Equal(4, view.TreeInfos[4].StatusFlag);
                Assert.NotNull(view.GroundVtkData);
                Assert.NotNull(view.AreaLinePoints);
                Assert.Equal(3, view.Hosori.HosoriItems.Count);
            });
        }

        [Fact]
        public void ScanPositionsAreReadAndTheHiddenColumnNamesStopTheOpenAtTheirCombo()
        {
            string survey = MakeSurvey(scanPositions: true);
            WithMainForm((form, view) =>
            {
                Assert.False(form.OpenChosaData(survey));
                Assert.Equal(4, view.ScanPositions.Count);
                Assert.Equal("[2]", view.ScanPositions[1].PosName);
                Assert.Equal(18f, view.ScanPositions[1].X, 3);
                Assert.Equal(0, view.ScanPositions[3].MergeRouteIndex);
                Assert.Equal(3, view.ScanPositions[3].RouteScanPointIndex);
                // the ground is read after the scan-position combo, which the blank table stops
                Assert.Null(view.GroundVtkData);
            });
        }

        [Fact]
        public void WKeyWalksTheCamera()
        {
            string survey = MakeSurvey();
            WithMainForm((form, view) =>
            {
                Assert.True(form.OpenChosaData(survey));
                Assert.True(PumpUntil(() => !view.Running));
                Vector3 before = view.m_Position;
                RaiseKey(view, "OnKeyDown", Keys.W);
                PumpUntil(() => (view.m_Position - before).Length > 0.2f, 3000);
                RaiseKey(view, "OnKeyUp", Keys.W);
                Assert.True((view.m_Position - before).Length > 0.2f);
                Assert.Equal(View3D.eKeyOpe.NONE, view.KeyPressed);
            });
        }

        [Fact]
        public void ChoosingATreeInTheTreeComboMovesTheCameraToIt()
        {
            string survey = MakeSurvey();
            WithMainForm((form, view) =>
            {
                Assert.True(form.OpenChosaData(survey));
                // CreateRyubokuIDComboBox cannot fill the combo (its column names are hidden strings), so the ids are listed here
                var ryubokuIDComboBox = OwlTests.ChartMenuTests.Field<ToolStripComboBox>(form, "ryubokuIDComboBox");
                ryubokuIDComboBox.Items.AddRange(view.TreeInfos.Select(t => (object)t.Id).ToArray());
                ryubokuIDComboBox.SelectedIndex = 3;
                Assert.Equal(3, view.SelectedTreeID);
                var tree = view.TreeInfos[3];
                Assert.True(PumpUntil(() => new Vector2(-view.m_Position.X - tree.X, view.m_Position.Z - tree.Y).Length < 0.1f));
            });
        }

        [Fact]
        public void CaptureToClipboardHoldsTheViewWithoutTheMenu()
        {
            string survey = MakeSurvey();
            WithMainForm((form, view) =>
            {
                Assert.True(form.OpenChosaData(survey));
                Assert.True(PumpUntil(() => !view.Running));
                var capture = (ToolStripMenuItem)OwlTests.ChartMenuTests.Field<MenuStrip>(form, "menuStrip").Items[0];
                capture.ShowDropDown();
                Application.DoEvents();
                Clipboard.Clear();
                capture.DropDownItems[1].PerformClick();
                // Mono's Clipboard.GetImage gives nothing back in the process that set it; its X11 driver's store holds the image
                object store = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Clipboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                Assert.True(PumpUntil(() => OwlTests.ChartMenuTests.Field<Image>(store, "image_source") != null));
                var image = (Bitmap)OwlTests.ChartMenuTests.Field<Image>(store, "image_source");
                // the drop-down hung over the view's top left corner, where the view shows only its sky
                Color sky = image.GetPixel(0, 40);
                for (int x = 0; x < 200; x++)
                    for (int y = 0; y < 30; y++)
                        Assert.Equal(sky, image.GetPixel(x, y));
            });
        }

        [Fact]
        public void WalkerClientOpensASurveyAndDeletesATreeThatShiftDHidesWhole()
        {
            string survey = MakeSurvey();
            WithMainForm((form, view) =>
            {
                var open = Task.Run(() => WalkerClient.AskOpenFile(survey, 30));
                Assert.True(PumpUntil(() => open.IsCompleted, 30000));
                Assert.Equal(WalkerClient.ansKind.OK, open.Result);
                Assert.Equal(9, view.TreeInfos.Count);

                var status = Task.Run(() => WalkerClient.SetRyubokuStatus(2, 0x10, 30));
                Assert.True(PumpUntil(() => status.IsCompleted, 30000));
                Assert.Equal(WalkerClient.ansKind.OK, status.Result);
                Assert.Equal(0x10, view.TreeInfos[2].StatusFlag);

                // Shift+D: the deleted tree loses its lines too (eight normal trees, one of them deleted), and gets them back
                RaiseKey(view, "OnKeyDown", Keys.Shift | Keys.D);
                Assert.True(PumpUntil(() => view.m_TreeLineVertexCount == 2 * 7 && view.m_TreeHeightVertexCount == 2 * 7));
                RaiseKey(view, "OnKeyDown", Keys.Shift | Keys.D);
                Assert.True(PumpUntil(() => view.m_TreeLineVertexCount == 2 * 8 && view.m_TreeHeightVertexCount == 2 * 8));
            });
        }

        [Fact]
        public void WalkerClientAnswersNoAnswerWhenNoViewerListens()
        {
            Assert.Equal(WalkerClient.ansKind.NoAnswer, WalkerClient.AskOpenFile(folder, 2));
            Assert.Equal(WalkerClient.ansKind.NoAnswer, WalkerClient.SetRyubokuStatus(1, 4, 2));
        }

        [Fact]
        public void MissingTreeOrGroundFileLeavesThatPartEmpty()
        {
            string survey = MakeSurvey(trees: false);
            WithMainForm((form, view) =>
            {
                // the read-error message comes from the hidden message table, so the open stops there
                Assert.False(form.OpenChosaData(survey));
                Assert.Empty(view.TreeInfos);
                Assert.False(OwlTests.ChartMenuTests.Field<ToolStripComboBox>(form, "ryubokuIDComboBox").Enabled);

                File.Delete(Path.Combine(survey, "ground.vtk"));
                MakeSurvey(ground: false);
                Assert.False(form.OpenChosaData(survey));
                Assert.Equal(9, view.TreeInfos.Count);
                Assert.Null(view.GroundVtkData);
            });
        }

        [Fact]
        public void VersionCheckRefusesNewerSurveyData()
        {
            OWLSerializer.DECRYPT_STATUS status;
            OWLSerializer.DecryptCurrentFolder(folder, out status);
            Assert.Equal(OWLSerializer.DECRYPT_STATUS.NOT_FOUND, status);
            OWLSerializer.DecryptCurrentFolder(MakeSurvey(version: 1), out status);
            Assert.Equal(OWLSerializer.DECRYPT_STATUS.SUCCESS, status);
            File.WriteAllText(Path.Combine(folder, OWLSerializer.CHOSA_DATA_FILENAME), "<ChosaData><Version>x");
            OWLSerializer.DecryptCurrentFolder(folder, out status);
            Assert.Equal(OWLSerializer.DECRYPT_STATUS.EVERY_ERROR, status);

            string survey = MakeSurvey(version: 2);
            OWLSerializer.DecryptCurrentFolder(survey, out status);
            Assert.Equal(OWLSerializer.DECRYPT_STATUS.EXCLUDE_VERSION, status);
            WithMainForm((form, view) =>
            {
                Assert.False(form.OpenChosaData(survey));
                Assert.Null(view.TreeInfos);
            });
        }

        [Fact]
        public void TreeOperationTabShowsAndChangesTheChosenTreeWhereTheRoleAllowsIt()
        {
            string survey = MakeSurvey();
            var roleManager = Owl.Walker.Role.RoleManager.GetInstance();
            roleManager.SetFeature((int)Owl.Walker.Role.RoleManager.FeatureValue.FeatureStandard);
            try
            {
                WithMainForm((form, view) =>
                {
                    var treeOperation = (FormTreeOperation)OwlTests.ChartMenuTests.Field<Owl.Walker.SideMenu.SideMenuContainer>(form, "sideMenuContainer").FormTreeOperation;
                    Assert.True(form.OpenChosaData(survey));
                    var ryubokuIDComboBox = OwlTests.ChartMenuTests.Field<ToolStripComboBox>(form, "ryubokuIDComboBox");
                    ryubokuIDComboBox.Items.AddRange(view.TreeInfos.Select(t => (object)t.Id).ToArray());
                    ryubokuIDComboBox.SelectedIndex = 2;
                    var textBoxHeight = OwlTests.ChartMenuTests.Field<TextBox>(treeOperation, "textBoxHeight");
                    Assert.Equal(view.TreeInfos[2].Height.ToString("0.00"), textBoxHeight.Text);
                    // the user turns to the tree-operation tab
                    ((TabControl)treeOperation.Parent.Parent).SelectedTab = (TabPage)treeOperation.Parent;
                    Application.DoEvents();
                    textBoxHeight.Text = "21.5";
                    OwlTests.ChartMenuTests.Field<Button>(treeOperation, "buttonApply").PerformClick();
                    Assert.Equal(21.5f, view.TreeInfos[2].Height);
                    // with the tree-operation tab shown, I no longer turns the camera up
                    RaiseKey(view, "OnKeyDown", Keys.I);
                    Assert.Equal(View3D.eKeyOpe.NONE, view.KeyPressed);
                });
            }
            finally
            {
                roleManager.SetFeature((int)Owl.Walker.Role.RoleManager.FeatureValue.FeatureDemo);
            }
        }
    }
}
