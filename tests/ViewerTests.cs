using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using Owl.Walker;
using Owl.Walker.Data;
using Owl.Walker.FormParameters;
using Owl.Walker.Maps;
using Owl.Walker.SideMenu;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The 3D viewer: loading and drawing a survey (needs a display: run under xvfb-run),
    /// navigation, walk-through, display switches, saved side-menu settings and the tree-region map.
    /// </summary>
    [Collection("Viewer")]
    public class ViewerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ViewerTests_" + Guid.NewGuid().ToString("N"));

        public ViewerTests() { Directory.CreateDirectory(folder); }

        public void Dispose() { try { Directory.Delete(folder, true); } catch (IOException) { } }

        private View3D LoadedView()
        {
            var view = new View3D();
            ViewerSurvey.Load(view, folder);
            return view;
        }

        private static void Tick(View3D view, int count)
        {
            for (int i = 0; i < count; i++) View3D.ViewOperations.UpdateNavigation(view);
        }

        private static Vector3 Eye(View3D view) { return -view.m_Position; }

        /// <summary>Runs body on an STA thread with the view shown in a form, so it has a GL context.</summary>
        private static void WithShownView(View3D view, Action<Form> body)
        {
            RunSta(() =>
            {
                using (var form = new Form { Width = 640, Height = 480, StartPosition = FormStartPosition.Manual })
                {
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    Application.DoEvents();
                    body(form);
                }
            });
        }

        /// <summary>Pixels of the frame on screen that differ from the background colour.</summary>
        private static int DrawnPixels(View3D view)
        {
            view.Render();
            Application.DoEvents();
            int count = 0;
            using (var bitmap = new System.Drawing.Bitmap(view.Width, view.Height))
            {
                using (var g = System.Drawing.Graphics.FromImage(bitmap))
                {
                    g.CopyFromScreen(view.PointToScreen(System.Drawing.Point.Empty), System.Drawing.Point.Empty, bitmap.Size);
                }
                for (int y = 0; y < bitmap.Height; y += 2)
                    for (int x = 0; x < bitmap.Width; x += 2)
                    {
                        System.Drawing.Color c = bitmap.GetPixel(x, y);
                        if (Math.Abs(c.R - 0x1E) > 8 || Math.Abs(c.G - 0x28) > 8 || Math.Abs(c.B - 0x32) > 8) count++;
                    }
            }
            return count * 4;
        }

        private static void LookAtSurvey(View3D view)
        {
            view.m_Position = -new Vector3(-10f, 14f, 10f);
            view.m_Camera.RotH = -MathHelper.PiOver4;
            view.m_Camera.RotV = -0.35f;
        }

        [Fact]
        public void ViewLoadsSurveyAndDrawsIt()
        {
            View3D view = LoadedView();
            Assert.Equal(9, view.TreeInfos.Count);
            Assert.NotNull(view.AreaLinePoints);
            WithShownView(view, form =>
            {
                Assert.NotNull(OwlTests.ChartMenuTests.Field<object>(view, "m_Context"));
                LookAtSurvey(view);
                int drawn = DrawnPixels(view);
                Assert.Equal(ErrorCode.NoError, GL.GetError());
                Assert.True(drawn > view.Width * view.Height / 10, "drawn pixels: " + drawn);
                // every tree got its two line vertices (ground to eye level)
                Assert.Equal(2 * 8, view.m_TreeLineVertexCount);
                Assert.Equal(2 * 1, view.m_SpecialTreeLineVertexCount);
                Assert.Equal(6 * 4, view.m_ScanPosMarkerVertexCount);
            });
        }

        [Fact]
        public void DisplaySwitchChangesWhatIsDrawn()
        {
            View3D view = LoadedView();
            WithShownView(view, form =>
            {
                LookAtSurvey(view);
                view.ShowGround = true;
                int withGround = DrawnPixels(view);
                view.ShowGround = false;
                int withoutGround = DrawnPixels(view);
                Assert.True(withGround > 2 * withoutGround, withGround + " vs " + withoutGround);
            });
        }

        [Fact]
        public void ForwardAlongGroundMovesTheCameraAndKeepsItsHeightAboveGround()
        {
            View3D view = LoadedView();
            view.m_Position = -new Vector3(20f, ViewerSurvey.GroundZ(20, 4) + 1.2f, -4f);
            float ground0;
            Assert.True(view.TryGetGroundHeight(Eye(view), out ground0));
            float above0 = Eye(view).Y - ground0;

            view.KeyPressed = View3D.eKeyOpe.MOVE_FORWARD_ALONG_GROUND;
            view.MoveUnitVec = new Vector3(0f, 0f, 1f);
            Tick(view, 200);
            Vector3 eye = Eye(view);
            // facing north (scene -Z), the eye has walked 0.03 m per tick up the slope
            Assert.Equal(20f, eye.X, 3);
            Assert.Equal(-4f - 200 * 0.03f, eye.Z, 2);
            float ground;
            Assert.True(view.TryGetGroundHeight(eye, out ground));
            Assert.True(ground > ground0);
            Assert.Equal(above0, eye.Y - ground, 2);

            view.KeyPressed = View3D.eKeyOpe.NONE;
            Tick(view, 1);
            Assert.Equal(View3D.eStatus.PREPARE, view.Status);
        }

        [Fact]
        public void TurningChangesTheDirectionOfTheNextMove()
        {
            var view = new View3D();
            view.KeyPressed = View3D.eKeyOpe.CAMERA_LEFT;
            Tick(view, 90);
            view.KeyPressed = View3D.eKeyOpe.MOVE_FORWARD;
            view.MoveUnitVec = new Vector3(0f, 0f, 1f);
            Vector3 before = Eye(view);
            Tick(view, 10);
            Vector3 moved = Eye(view) - before;
            // 90 degrees left of north is west (scene -X)
            Assert.Equal(-0.3f, moved.X, 3);
            Assert.Equal(0f, moved.Z, 3);
        }

        [Fact]
        public void MovingToATreeStopsThereAndTheStatusKeyActsOnThatTree()
        {
            View3D view = LoadedView();
            view.SelectedTreeID = 3;
            view.KeyPressed = View3D.eKeyOpe.MOVE_TREE;
            Tick(view, 1);
            Assert.Equal(View3D.eStatus.GOPOS_WALK, view.Status);
            Tick(view, 400);
            Assert.Equal(View3D.eStatus.STOP, view.Status);
            Assert.Equal(View3D.eCurrentPositionType.Tree, view.CurrentPositionType);
            TreeInfo tree = view.TreeInfos[3];
            Assert.Equal(new Vector3(tree.X, tree.Z + 1.2f, -tree.Y), Eye(view));
            // the status key acts on the tree the camera stands at
            view.SelectedTreeID = 0;
            view.ChangeRyubokuStatus();
            Assert.Equal(4, view.TreeInfos[3].StatusFlag);
            Assert.Equal(0, view.TreeInfos[0].StatusFlag);
        }

        [Fact]
        public void TemporaryTreeIsAddedAtTheGroundPointWhileItsKeyIsHeld()
        {
            View3D view = LoadedView();
            var added = new List<TreeInfo>();
            view.SetFormMainFunction(null, t => added.Add(t), null, null);
            view.m_GroundPoint = new Vector3(5f, ViewerSurvey.GroundZ(5f, 6f), -6f);
            view.PressTreeAddKey = true;
            view.StartTreeAdd();
            Assert.True(view.IsTreeAdding);
            TreeInfo tree = Assert.Single(added);
            Assert.Same(tree, view.TreeInfos.Last());
            Assert.Equal(9, tree.Id);
            Assert.Equal(new Vector3(5f, 6f, ViewerSurvey.GroundZ(5f, 6f)), new Vector3(tree.X, tree.Y, tree.Z));
            view.PressTreeAddKey = false;
            view.TreeOperationKeyUpEvent();
            Assert.False(view.IsTreeOprating);
            Assert.Equal(10, view.TreeInfos.Count);
        }

        [Fact]
        public void WalkThroughVisitsTheScanPositionsInRouteOrderAndStops()
        {
            View3D view = LoadedView();
            view.WalkThroughType = View3D.eWalkThroughType.ScanPosition;
            view.SpeedIndex = view.SpeedIndexMax;
            Assert.True(view.IsExistWalkThroughPoint());
            view.KeyPressed = View3D.eKeyOpe.RUN;
            Tick(view, 1);
            Assert.True(view.WalkThroughIsRun());
            List<ScanPosition> scanPositions = view.ScanPositions;
            var visited = new List<int>();
            for (int i = 0; i < 5000 && view.WalkThroughIsRun(); i++)
            {
                Tick(view, 1);
                Vector3 eye = Eye(view);
                for (int k = 0; k < scanPositions.Count; k++)
                {
                    var p = new Vector3(scanPositions[k].X, scanPositions[k].Z + 1.2f, -scanPositions[k].Y);
                    if ((p - eye).Length < 0.01f && (visited.Count == 0 || visited.Last() != k)) visited.Add(k);
                }
            }
            Assert.Equal(new[] { 0, 1, 2, 3 }, visited);
            Assert.False(view.WalkThroughIsRun());
            Assert.Equal(View3D.eStatus.STOP, view.Status);
        }

        [Fact]
        public void PausedWalkThroughHoldsItsPlaceAndResumes()
        {
            View3D view = LoadedView();
            view.KeyPressed = View3D.eKeyOpe.RUN;
            Tick(view, 60);
            view.KeyPressed = View3D.eKeyOpe.PAUSE;
            Tick(view, 1);
            Vector3 paused = Eye(view);
            Assert.True(view.WalkThroughIsPause());
            Tick(view, 20);
            Assert.Equal(paused, Eye(view));
            view.KeyPressed = View3D.eKeyOpe.PAUSE;
            Tick(view, 20);
            Assert.True(view.WalkThroughIsRun());
            Assert.NotEqual(paused, Eye(view));
            view.KeyPressed = View3D.eKeyOpe.STOP;
            Tick(view, 1);
            Assert.False(view.WalkThroughIsRun() || view.WalkThroughIsPause());
        }

        [Fact]
        public void PlayAfterAWalkThroughTypeChangeLeavesOneLoopRunning()
        {
            View3D view = LoadedView();
            RunSta(() =>
            {
                using (var menu = new FormViewSetting())
                {
                    menu.SetView3D(view);
                    view.KeyPressed = View3D.eKeyOpe.RUN;
                    view.threadStart();
                    Assert.True(ViewerMainTests.PumpUntil(() => view.KeyPressed == View3D.eKeyOpe.NONE));
                    var first = OwlTests.ChartMenuTests.Field<Thread>(view, "m_RenderThread");
                    // the play button stops the walk of the old type first, then plays again
                    view.ChangeWalkThroughType = true;
                    OwlTests.ChartMenuTests.Call(menu, "wallThroughPlayOrStop_Button_Click", menu, EventArgs.Empty);
                    Assert.False(first.IsAlive);
                    Assert.True(view.Running);
                    view.Running = false;
                }
            });
        }

        [Fact]
        public void SideMenuSettingsAreSavedAndReadBack()
        {
            WithConfigFolder(() => RunSta(() =>
                {
                    var view = new View3D();
                    using (var menu = new FormViewSetting())
                    {
                        menu.SetView3D(view);
                        menu.SetViewSettingParametersValueToControl();
                        // no file yet: the defaults
                        Assert.Equal(0.3f, view.ContourStep);
                        Assert.Equal(1.5f, view.FarClip);
                        view.ContourStep = 2.5f;
                        view.SpeedIndex = 3;
                        view.WalkThroughType = View3D.eWalkThroughType.ChosaAreaLine;
                        view.WalkThroughAlongGroundFlag = true;
                        menu.SaveViewSettingParametersToFile();
                    }
                    var view2 = new View3D();
                    using (var menu2 = new FormViewSetting())
                    {
                        menu2.SetView3D(view2);
                        menu2.SetViewSettingParametersValueToControl();
                    }
                    Assert.Equal(2.5f, view2.ContourStep);
                    Assert.Equal(3, view2.SpeedIndex);
                    Assert.Equal(View3D.eWalkThroughType.ChosaAreaLine, view2.WalkThroughType);
                    Assert.True(view2.WalkThroughAlongGroundFlag);
                }));
        }

        [Fact]
        public void UnreadableSettingsFileGivesTheDefaultsAndIsLeftAsItIs()
        {
            WithConfigFolder(() =>
            {
                ViewSettingParamXML.SetViewSettingParameters();
                string file = Directory.GetFiles(folder, "SideParameters.xml", SearchOption.AllDirectories).Single();
                File.WriteAllText(file, "<Parameters><ContourStep>x</ContourStep>");
                ViewSettingParameters parameters = ViewSettingParamXML.SetViewSettingParameters();
                Assert.Equal(0.3f, parameters.ContourStep);
                Assert.Equal(1.5f, parameters.FarClip);
                Assert.Equal("<Parameters><ContourStep>x</ContourStep>", File.ReadAllText(file));
            });
        }

        /// <summary>Settings go to the application-data folder, here a folder of the test.</summary>
        private void WithConfigFolder(Action body)
        {
            string configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            try { body(); }
            finally { Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome); }
        }

        internal static void RunSta(Action body)
        {
            Exception failure = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { failure = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw new Exception("UI thread failed", failure);
        }

        [Fact]
        public void TreeRegionMapFindsTheTreeAroundAPoint()
        {
            var view = new View3D();
            view.TreeInfos = new List<TreeInfo>
            {
                new TreeInfo { Id = 0, X = 0f, Y = 0f, Z = 0f, Height = 10f, Diameter = 0.4f },
                new TreeInfo { Id = 1, X = 10f, Y = 0f, Z = 0f, Height = 10f, Diameter = 0.4f },
                new TreeInfo { Id = 2, X = 10.8f, Y = 0f, Z = 0f, Height = 10f, Diameter = 0.4f },
            };
            var map = new TreeIDMap();
            map.Create(view);
            Assert.False(map.CreateErrorFlag);
            // below 3 m a region is 3 x the trunk radius (0.6 m); above, 9 x (1.8 m)
            Assert.Equal(new[] { 0 }, Trees(map, view, new Vector3(0.5f, 1.2f, 0f)));
            Assert.Empty(Trees(map, view, new Vector3(0.8f, 1.2f, 0f)));
            Assert.Equal(new[] { 0 }, Trees(map, view, new Vector3(1.5f, 6f, 0f)));
            Assert.Empty(Trees(map, view, new Vector3(0f, 12f, 0f)));
            Assert.Equal(new[] { 1, 2 }, Trees(map, view, new Vector3(10.4f, 1.2f, 0f)));
            Assert.Equal(0, view.TreeAt(new Vector3(0.2f, 1.2f, -0.2f)));
            Assert.Equal(-1, view.TreeAt(new Vector3(10.4f, 1.2f, 0f)));
        }

        private static int[] Trees(TreeIDMap map, View3D view, Vector3 point)
        {
            int region = map.GetTreeRegionIndex(view.TreeInfos, point);
            return region < 0 ? new int[0] : map.TreeIndicesList[region].OrderBy(i => i).ToArray();
        }

        [Fact]
        public void RemovingATreeKeepsIdsAndSelectionInStep()
        {
            View3D view = LoadedView();
            view.SelectedTreeID = 5;
            View3D.ViewOperations.RemoveTreeAt(view, 2);
            Assert.Equal(8, view.TreeInfos.Count);
            Assert.Equal(Enumerable.Range(0, 8), view.TreeInfos.Select(t => t.Id));
            Assert.Equal(4, view.SelectedTreeID);
            View3D.ViewOperations.RemoveTreeAt(view, 4);
            Assert.Equal(-1, view.SelectedTreeID);
        }

        [Fact]
        public void HelpSwallowsOnlyAltTab()
        {
            RunSta(() =>
            {
                using (var help = new Owl.Walker.Help.FormHelp())
                {
                    Func<Keys, bool> swallows = keys => (bool)OwlTests.ChartMenuTests.Call(help, "ProcessDialogKey", keys);
                    Assert.True(swallows(Keys.Alt | Keys.Tab));
                    Assert.False(swallows(Keys.I));
                    Assert.False(swallows(Keys.Alt | Keys.F));
                }
            });
        }
    }
}
