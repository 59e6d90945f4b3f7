namespace Owl.Walker.Properties {
    /// <summary>
    /// Images of the viewer. The image files are not in the sources; every image is the blank
    /// placeholder Blank.png embedded beside this class.
    /// </summary>
    internal class Resources {

        internal Resources() {
        }

        private static global::System.Drawing.Bitmap Blank() {
            using (global::System.IO.Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("Owl.Walker.Properties.Blank.png")) {
                return new global::System.Drawing.Bitmap(stream);
            }
        }

        internal static global::System.Drawing.Bitmap HideContour { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap HideGround { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap HideHosoriCircle { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap HideHosoriLine { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap HidePointCloud { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap HideScanPos { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap HideScanPosConnectLine { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap HideTreeInfo { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap KeybordImage_BasicOperation { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap KeybordImage_BasicOperation_Demo { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap KeybordImage_SlicePointCloud { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap KeybordImage_TreeOperation { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap LargeMinus { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap LargePlus { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap NotWalkAlongGround { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap NotWalkAndTurnWalkThrough { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap Orthographic { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap Perspective { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap ShowContour { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap ShowGround { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap ShowHosoriCircle { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap ShowHosoriLine { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap ShowPointCloud { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap ShowScanPos { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap ShowScanPosConnectLine { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap ShowTreeInfo { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap SmallMinus { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap SmallPlus { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap WalkAlongGround { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap WalkAndTurnWalkThrough { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap walkpause { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap walkplay { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap walkstop { get { return Blank(); } }
    }
}
