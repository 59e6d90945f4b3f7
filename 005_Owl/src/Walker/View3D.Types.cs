using System;
using System.Drawing;
using OpenTK;

// The THETA image viewer that the code links to is not part of these sources; the view only
// names its namespace.
namespace Owl.TheTHETA { }

namespace Owl.Walker
{
    public partial class View3D
    {
        /// <summary>キー操作</summary>
        public enum eKeyOpe
        {
            NONE,
            CAMERA_UP, CAMERA_DOWN, CAMERA_LEFT, CAMERA_RIGHT, CAMERA_ORIGINAL,
            WALK_FORWARD, WALK_BACKWARD, TURN_LEFT, TURN_RIGHT,
            RUN, PAUSE, STOP,
            POSITION_ORIGINAL, POSITION_TREE, POSITION_SAVE, POSITION_LOAD,
            MOVE_RIGHT, MOVE_LEFT, MOVE_UP, MOVE_DOWN, MOVE_FORWARD, MOVE_BACKWARD,
            MOVE_FORWARD_ALONG_GROUND, MOVE_GROUNDPOINT, MOVE_SCANPOS, MOVE_TREE
        }

        /// <summary>
        /// 動作状態. The idle state has three names in the callers (PREPARE in the main window,
        /// STOP in the view, eDrivingStatus.STOP in the side menu); they are one value.
        /// </summary>
        public enum eStatus
        {
            STOP,
            PREPARE = STOP,
            MOVE_START, TOUR_START, TOUR_TURN, TOUR_WALK, TOUR_WALK_AND_TURN, TOUR_RETURN,
            GOPOS_WALK, JUMP_TO_POS
        }

        /// <summary>The side menu's name for the idle state.</summary>
        public static class eDrivingStatus
        {
            public const eStatus STOP = eStatus.STOP;
        }

        public enum eCurrentPositionType { Unknown, Tree, ScanPostion, ScanPostionConnectLine, Other }
        public enum eHosoriType { Original, Hosei }
        public enum eWalkThroughType { ScanPosition, ChosaAreaLine }
        public enum eGoPosWalkType { GroundPoint, ScanPostion, Tree }
        public enum eJumpToPosType { Origin, Tree, LoadPostion }
        public enum TreeEditMode { None, Add, Move, Edit }
        public enum TreeKind { Normal, Special }

        public delegate void ReflectSelectedScanPosIndexToComboBoxDelegate(bool comboSelectEventFlag);
        public delegate void UpdateTHETAImageDelegate();
        public delegate void PendingAction();

        /// <summary>木の帯 (marker) の表示スタイル</summary>
        public class MarkerStyle
        {
            public string BackgroundColor;
        }

        /// <summary>カメラ角度 (radians): RotH turns about the vertical axis, RotV tilts.</summary>
        internal class Camera
        {
            public float RotH;
            public float RotV;
            public void AddRotH(float d) { RotH += d; }
            public void AddRotV(float d) { RotV = MathHelper.Clamp(RotV + d, -MathHelper.PiOver2, MathHelper.PiOver2); }
        }

        /// <summary>Redraw request set by the navigation step and taken by the render loop.</summary>
        internal class RedrawSignal
        {
            public volatile bool Pending;
        }
    }

    /// <summary>頂点色 (RGBA bytes)</summary>
    public struct ByteColor
    {
        public byte R, G, B, A;

        public ByteColor(byte r, byte g, byte b, byte a)
        {
            R = r; G = g; B = b; A = a;
        }

        public static ByteColor ConvertToByteColor(Color color)
        {
            return new ByteColor(color.R, color.G, color.B, color.A);
        }

        public byte[] GetRGBArray()
        {
            return new byte[] { R, G, B };
        }
    }

    /// <summary>
    /// 点群上面メッシュ. The viewer reads no point cloud, so the mesh is never usable and the
    /// callers fall back as they do for a survey without points.
    /// </summary>
    public class PointCloudTopMesh
    {
        private static readonly PointCloudTopMesh instance = new PointCloudTopMesh();

        public static PointCloudTopMesh GetInstance() { return instance; }

        public bool IsUseable { get { return false; } }

        /// <summary>Highest point inside the circle, or -1 when there is none.</summary>
        public float GetTopHeightInCircle(Vector3 center, float radius, View3D view)
        {
            return -1f;
        }
    }
}
