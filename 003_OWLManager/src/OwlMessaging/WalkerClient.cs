namespace OwlMessaging
{
    /// <summary>
    /// Manager side of the viewer messaging (the chart tells a running viewer about status changes).
    /// The service contract between the two programs is not in the sources; until it is joined, this
    /// stand-in answers NG to AskOpenFile, so the chart starts the viewer with the survey itself
    /// (Ut.WalkThroughViewer), and SetRyubokuStatus sends nothing.
    /// </summary>
    public static partial class WalkerClient
    {
        public enum ansKind { OK, NG }

        public static ansKind AskOpenFile(string path, int timeoutSec)
        {
            return ansKind.NG;
        }

        public static void SetRyubokuStatus(int ryubokuId, int statusFlag, int timeoutSec)
        {
        }
    }
}
