using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BririNia;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using OpenTK.Platform;
using Owl.Walker.Data;

namespace Owl.Walker
{
    /// <summary>
    /// 描画: the OpenGL context on the control and the frame.
    /// </summary>
    public partial class View3D
    {
        private GraphicsContext m_Context;
        private IWindowInfo m_WindowInfo;

        internal int m_TreeLineVbo, m_TreeLineColorVbo, m_TreeLineIndexVbo, m_TreeLineVertexCount;
        internal int m_SpecialTreeLineVbo, m_SpecialTreeLineColorVbo, m_SpecialTreeLineIndexVbo, m_SpecialTreeLineVertexCount;
        internal int m_TreeHeightVbo, m_TreeHeightColorVbo, m_TreeHeightIndexVbo, m_TreeHeightVertexCount;
        internal int m_SpecialTreeHeightVbo, m_SpecialTreeHeightColorVbo, m_SpecialTreeHeightIndexVbo, m_SpecialTreeHeightVertexCount;
        internal int m_ScanPosMarkerVbo, m_ScanPosMarkerColorVbo, m_ScanPosMarkerIndexVbo, m_ScanPosMarkerVertexCount;
        internal float m_ScanPosMarkerSize = 1.0f;
        private int m_GroundVbo, m_GroundColorVbo, m_GroundLineIndexVbo, m_GroundLineIndexCount, m_GroundTriangleIndexVbo, m_GroundTriangleIndexCount;
        private volatile bool m_TreeBuffersDirty = true, m_ScanPosBuffersDirty = true, m_GroundBuffersDirty = true;
        private List<ContourLine> m_ContourLines;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            try
            {
                CreateContext();
            }
            catch (Exception)
            {
                m_Context = null;
            }
        }

        /// <summary>
        /// Windows gives the window info from the handle; under Mono's X11 driver the display,
        /// screen and root window are read from XplatUIX11.
        /// </summary>
        private void CreateContext()
        {
            Toolkit.Init();
            if (Configuration.RunningOnWindows)
            {
                m_WindowInfo = Utilities.CreateWindowsWindowInfo(Handle);
            }
            else
            {
                Type xplat = Type.GetType("System.Windows.Forms.XplatUIX11, System.Windows.Forms");
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
                IntPtr display = (IntPtr)xplat.GetField("DisplayHandle", flags).GetValue(null);
                IntPtr root = (IntPtr)xplat.GetField("RootWindow", flags).GetValue(null);
                int screen = (int)xplat.GetField("ScreenNo", flags).GetValue(null);
                m_WindowInfo = Utilities.CreateX11WindowInfo(display, screen, Handle, root, IntPtr.Zero);
            }
            m_Context = new GraphicsContext(GraphicsMode.Default, m_WindowInfo);
            m_Context.MakeCurrent(m_WindowInfo);
            m_Context.LoadAll();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            Running = false;
            if (m_Context != null)
            {
                m_Context.Dispose();
                m_Context = null;
            }
            base.OnHandleDestroyed(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_Context == null)
            {
                e.Graphics.Clear(ConvertBackgroundColor(m_DrawParameters.BackgroundColor));
                return;
            }
            Render();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (m_Context != null) m_Context.Update(m_WindowInfo);
            Invalidate();
        }

        internal Matrix4 ModelViewMatrix()
        {
            return Matrix4.CreateTranslation(m_Position) * Matrix4.CreateRotationY(-m_Camera.RotH) * Matrix4.CreateRotationX(-m_Camera.RotV);
        }

        internal Matrix4 ProjectionMatrix()
        {
            float aspect = Height > 0 ? (float)Width / Height : 1f;
            float far = Math.Max(FarClip, 0.01f) * 1000f;
            if (Show2D)
            {
                float h = 20f * m_ZoomRate;
                return Matrix4.CreateOrthographic(2f * h * aspect, 2f * h, -far, far);
            }
            float near = NearClip[Math.Max(0, Math.Min(NearClip.Length - 1, NearClipIndex))];
            float fovy = MathHelper.DegreesToRadians(Math.Min(120f, 45f * Math.Max(m_ZoomRate, 0.1f)));
            return Matrix4.CreatePerspectiveFieldOfView(fovy, aspect, Math.Max(near, 0.01f), Math.Max(far, near + 1f));
        }

        /// <summary>
        /// Draws one frame of what is loaded and switched on. Runs on the control's thread; other
        /// threads ask for frames through the render loop.
        /// </summary>
        public void Render()
        {
            m_RedrawSignal.Pending = false;
            m_RenderPosted = false;
            if (!Running && KeyPressed == eKeyOpe.STOP) ViewOperations.UpdateNavigation(this);
            if (InvokeRequired)
            {
                BeginInvoke(new System.Windows.Forms.MethodInvoker(Render));
                return;
            }
            if (m_Context == null || IsDisposed || Width <= 0 || Height <= 0) return;
            m_Context.MakeCurrent(m_WindowInfo);
            RebuildDirtyBuffers();

            Color background = ConvertBackgroundColor(m_DrawParameters.BackgroundColor);
            GL.Viewport(0, 0, Width, Height);
            GL.ClearColor(background);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            GL.Enable(EnableCap.DepthTest);
            GL.MatrixMode(MatrixMode.Projection);
            Matrix4 projection = ProjectionMatrix();
            GL.LoadMatrix(ref projection);
            GL.MatrixMode(MatrixMode.Modelview);
            Matrix4 modelView = ModelViewMatrix();
            GL.LoadMatrix(ref modelView);

            if (ShowGround && m_GroundMesh != null)
            {
                GL.Enable(EnableCap.PolygonOffsetFill);
                GL.PolygonOffset(1f, 1f);
                DrawBuffers(m_GroundVbo, m_GroundColorVbo, m_GroundTriangleIndexVbo, m_GroundTriangleIndexCount, PrimitiveType.Triangles, 1f);
                GL.Disable(EnableCap.PolygonOffsetFill);
                SetColor(m_DrawParameters.GroundLineProperty.LineColor);
                DrawBuffers(m_GroundVbo, 0, m_GroundLineIndexVbo, m_GroundLineIndexCount, PrimitiveType.Lines, m_DrawParameters.GroundLineProperty.LineWidth);
            }
            if (ShowContour && m_ContourLines != null)
            {
                SetColor(m_DrawParameters.ContourLineProperty.LineColor);
                GL.LineWidth(m_DrawParameters.ContourLineProperty.LineWidth);
                foreach (ContourLine line in m_ContourLines)
                {
                    GL.Begin(PrimitiveType.LineStrip);
                    foreach (PointF p in line.Points) GL.Vertex3(p.X, line.GroundHeight + 0.02f, -p.Y);
                    GL.End();
                }
            }
            if (EnableGrid) DrawGrid();
            if (ShowOWLManagerZahyouZiku) DrawAxes();
            DrawAreaLine();
            DrawTrees();
            DrawScanPositions();
            DrawHosori();

            GL.Flush();
            m_Context.SwapBuffers();
        }

        private void SetColor(string htmlColor)
        {
            GL.Color3(ConvertBackgroundColor(htmlColor));
        }

        private static void DrawBuffers(int vbo, int colorVbo, int indexVbo, int count, PrimitiveType type, float lineWidth)
        {
            if (count <= 0) return;
            GL.LineWidth(lineWidth);
            GL.EnableClientState(ArrayCap.VertexArray);
            GL.BindBuffer(BufferTarget.ArrayBuffer, vbo);
            GL.VertexPointer(3, VertexPointerType.Float, 0, IntPtr.Zero);
            if (colorVbo != 0)
            {
                GL.EnableClientState(ArrayCap.ColorArray);
                GL.BindBuffer(BufferTarget.ArrayBuffer, colorVbo);
                GL.ColorPointer(3, ColorPointerType.UnsignedByte, 0, IntPtr.Zero);
            }
            GL.BindBuffer(BufferTarget.ElementArrayBuffer, indexVbo);
            GL.DrawElements(type, count, DrawElementsType.UnsignedInt, IntPtr.Zero);
            GL.BindBuffer(BufferTarget.ElementArrayBuffer, 0);
            GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
            GL.DisableClientState(ArrayCap.ColorArray);
            GL.DisableClientState(ArrayCap.VertexArray);
        }

        private void RebuildDirtyBuffers()
        {
            if (m_GroundBuffersDirty)
            {
                m_GroundBuffersDirty = false;
                RebuildGroundBuffers();
            }
            if (m_TreeBuffersDirty)
            {
                m_TreeBuffersDirty = false;
                ViewOperations.RebuildTreeVertexBuffers(this);
            }
            if (m_ScanPosBuffersDirty)
            {
                m_ScanPosBuffersDirty = false;
                ViewOperations.RebuildScanPosMarkerBuffers(this);
            }
        }

        /// <summary>Ground: the mesh edges as lines and its cells as triangles (two per quad), coloured by height.</summary>
        private void RebuildGroundBuffers()
        {
            ReleaseBuffer(m_GroundVbo); ReleaseBuffer(m_GroundColorVbo);
            ReleaseBuffer(m_GroundLineIndexVbo); ReleaseBuffer(m_GroundTriangleIndexVbo);
            m_GroundVbo = m_GroundColorVbo = m_GroundLineIndexVbo = m_GroundTriangleIndexVbo = 0;
            m_GroundLineIndexCount = m_GroundTriangleIndexCount = 0;
            m_ContourLines = null;
            GroundVtk mesh = m_GroundMesh;
            if (mesh == null || !mesh.CheckReadGroundVtkData()) return;

            var points = new List<Vector3>(mesh.Points);
            var colors = new List<byte>();
            float span = Math.Max(mesh.PosMax.Y - mesh.PosMin.Y, 0.01f);
            foreach (Vector3 p in points)
            {
                float t = (p.Y - mesh.PosMin.Y) / span;
                colors.Add((byte)(60 + 80 * t)); colors.Add((byte)(90 + 60 * t)); colors.Add((byte)(50 + 30 * t));
            }
            var lines = new List<int>(mesh.Indices);
            var triangles = new List<int>();
            int stride = mesh.MeshShape == GroundVtk.eShape.Quad ? 8 : 6;
            for (int i = 0; i + stride <= lines.Count; i += stride)
            {
                triangles.Add(lines[i]); triangles.Add(lines[i + 2]); triangles.Add(lines[i + 4]);
                if (stride == 8)
                {
                    triangles.Add(lines[i + 4]); triangles.Add(lines[i + 6]); triangles.Add(lines[i]);
                }
            }
            VBOCreateFunction.CreateVertex(points, colors, lines, out m_GroundVbo, out m_GroundColorVbo, out m_GroundLineIndexVbo);
            m_GroundLineIndexCount = lines.Count;
            GL.GenBuffers(1, out m_GroundTriangleIndexVbo);
            VBOCreateFunction.UpdateVBOData(m_GroundTriangleIndexVbo, triangles, VBOCreateFunction.eVBODataType.Index, false);
            m_GroundTriangleIndexCount = triangles.Count;

            if (m_GroundData != null && ContourStep > 0f)
            {
                m_ContourLines = new Contour(m_GroundData, ContourStep, true).LineList;
            }
        }

        private void DrawGrid()
        {
            float y = m_GroundMesh != null ? m_GroundMesh.PosMin.Y : 0f;
            GL.LineWidth(1f);
            GL.Color3(0.45f, 0.45f, 0.45f);
            GL.Begin(PrimitiveType.Lines);
            for (int i = -50; i <= 50; i += 5)
            {
                GL.Vertex3(i, y, -50); GL.Vertex3(i, y, 50);
                GL.Vertex3(-50, y, i); GL.Vertex3(50, y, i);
            }
            GL.End();
        }

        /// <summary>The manager's axes: survey X red, Y green, Z (up) blue.</summary>
        private void DrawAxes()
        {
            GL.LineWidth(3f);
            GL.Begin(PrimitiveType.Lines);
            GL.Color3(1f, 0f, 0f); GL.Vertex3(0, 0, 0); GL.Vertex3(5, 0, 0);
            GL.Color3(0f, 1f, 0f); GL.Vertex3(0, 0, 0); GL.Vertex3(0, 0, -5);
            GL.Color3(0f, 0f, 1f); GL.Vertex3(0, 0, 0); GL.Vertex3(0, 5, 0);
            GL.End();
        }

        private void DrawAreaLine()
        {
            Vector3[] area = AreaLinePoints;
            if (area == null || area.Length < 2) return;
            SetColor(m_DrawParameters.ChosaAreaLineProperty.LineColor);
            GL.LineWidth(m_DrawParameters.ChosaAreaLineProperty.LineWidth);
            GL.Begin(PrimitiveType.LineLoop);
            foreach (Vector3 p in area) GL.Vertex3(p.X, p.Y + 0.05f, p.Z);
            GL.End();
        }

        private void DrawTrees()
        {
            List<TreeInfo> trees = m_TreeInfos;
            if (trees == null) return;
            DrawBuffers(m_TreeHeightVbo, m_TreeHeightColorVbo, m_TreeHeightIndexVbo, m_TreeHeightVertexCount, PrimitiveType.Lines, 2f);
            DrawBuffers(m_SpecialTreeHeightVbo, m_SpecialTreeHeightColorVbo, m_SpecialTreeHeightIndexVbo, m_SpecialTreeHeightVertexCount, PrimitiveType.Lines, 2f);
            DrawBuffers(m_TreeLineVbo, m_TreeLineColorVbo, m_TreeLineIndexVbo, m_TreeLineVertexCount, PrimitiveType.Lines, 5f);
            DrawBuffers(m_SpecialTreeLineVbo, m_SpecialTreeLineColorVbo, m_SpecialTreeLineIndexVbo, m_SpecialTreeLineVertexCount, PrimitiveType.Lines, 5f);

            for (int i = 0; i < trees.Count; i++)
            {
                TreeInfo tree = trees[i];
                if (DeleteNon && OWLHeight.CheckRyubokuStatusFlag.IsDeleted((uint)tree.StatusFlag)) continue;
                Vector3 basePos = new Vector3(tree.X, tree.Z, -tree.Y);
                bool selected = i == SelectedTreeID;
                GL.LineWidth(selected ? 3f : 1.5f);
                if (selected) GL.Color3(1f, 1f, 0f);
                else GL.Color3(ConvertBackgroundColor(GetMarkerStyle(GetTreeKind(tree), tree.NumMarker).BackgroundColor));
                // trunk at breast height
                DrawCircle(basePos + new Vector3(0, Kyouko, 0), tree.Diameter / 2f);
                if (ShowJyukoPos) DrawCircle(basePos + new Vector3(0, Kyouko, 0), tree.Diameter);
                if (ShowTreeInfo || selected)
                {
                    // the info band at the crown top
                    float top = tree.Z + Math.Max(tree.Height, m_EyeHeight);
                    GL.PointSize(selected ? 12f : 8f);
                    GL.Begin(PrimitiveType.Points);
                    GL.Vertex3(tree.X, top, -tree.Y);
                    GL.End();
                }
            }
        }

        private static void DrawCircle(Vector3 center, float radius)
        {
            GL.Begin(PrimitiveType.LineLoop);
            for (int k = 0; k < 24; k++) GL.Vertex3(center + CirclePoint(radius, k, 24));
            GL.End();
        }

        private void DrawScanPositions()
        {
            List<ScanPosition> scanPositions = m_ScanPositions;
            if (scanPositions == null) return;
            if (ShowScanPos)
            {
                DrawBuffers(m_ScanPosMarkerVbo, m_ScanPosMarkerColorVbo, m_ScanPosMarkerIndexVbo, m_ScanPosMarkerVertexCount, PrimitiveType.Lines, 2f);
                if (SelectedScanPositionIndex >= 0 && SelectedScanPositionIndex < scanPositions.Count)
                {
                    ScanPosition s = scanPositions[SelectedScanPositionIndex];
                    GL.Color3(1f, 1f, 0f);
                    GL.LineWidth(2f);
                    DrawCircle(new Vector3(s.X, s.Z, -s.Y), m_ScanPosMarkerSize / 2f);
                }
            }
            if (ShowScanPosConnectLine && MergeRouteList != null)
            {
                GL.Color3(0f, 0.8f, 1f);
                GL.LineWidth(1.5f);
                foreach (MergeRoute route in MergeRouteList)
                {
                    GL.Begin(PrimitiveType.LineStrip);
                    foreach (int index in route.ScanPointIndexList)
                    {
                        if (index < 0 || index >= scanPositions.Count) continue;
                        ScanPosition s = scanPositions[index];
                        GL.Vertex3(s.X, s.Z, -s.Y);
                    }
                    GL.End();
                }
            }
        }

        private void DrawHosori()
        {
            GL.Color3(1f, 0.3f, 0.3f);
            if (ShowHosoriLine) DrawList(m_HosoriLines, m_DrawParameters.HosoriLineLineWidth);
            GL.Color3(0.3f, 1f, 0.6f);
            if (ShowHosoriCircle) DrawList(m_HosoriCircles, m_DrawParameters.HosoriCircleLineWidth);
            GL.Color3(0.6f, 0.6f, 1f);
            if (ShowHosoriPipe) DrawList(m_HosoriPipe, 1f);
        }

        private static void DrawList(List<Vector3> segments, float width)
        {
            if (segments.Count == 0) return;
            GL.LineWidth(width);
            GL.Begin(PrimitiveType.Lines);
            foreach (Vector3 v in segments) GL.Vertex3(v);
            GL.End();
        }

        private static void ReleaseBuffer(int id)
        {
            if (id != 0) GL.DeleteBuffer(id);
        }

        internal static void ReleaseTreeLineVertexBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseTreeLineColorBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseTreeLineIndexBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseSpecialTreeLineVertexBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseSpecialTreeLineColorBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseSpecialTreeLineIndexBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseTreeHeightVertexBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseTreeHeightColorBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseTreeHeightIndexBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseSpecialTreeHeightVertexBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseSpecialTreeHeightColorBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseSpecialTreeHeightIndexBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseScanPosMarkerVertexBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseScanPosMarkerColorBuffer(int id) { ReleaseBuffer(id); }
        internal static void ReleaseScanPosMarkerIndexBuffer(int id) { ReleaseBuffer(id); }
    }
}
