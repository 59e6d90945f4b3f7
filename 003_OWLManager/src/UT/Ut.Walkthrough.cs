using System.Globalization;
using System.IO;
using System.Linq;
using OWLManager.Acquisition;
using OwlMessaging;

namespace OWLManager.UT
{
    public static partial class Ut
    {
        /// <summary>
        /// Writes the survey's temporary tree file where the walk-through viewer reads it (the
        /// survey folder), one tree a line: id, X, Y, diameter, height, -, -, Z (millimetres),
        /// marker count, tree number, status flag (Ryuboku.Flag bits). The survey keeps Y
        /// negated and lengths in metres, the diameter in centimetres (the analysis import);
        /// the viewer takes the analysis' own frame in millimetres.
        /// </summary>
        public static string WriteWalkthroughFile(string folderPath, ChosaData chosaData)
        {
            string path = Path.Combine(folderPath, Owl.Walker.FormMain.RYUBOKU_INFO_TEMP_FILENAME);
            CultureInfo c = CultureInfo.InvariantCulture;
            File.WriteAllLines(path, new[] { "id,x,y,dbh,height,,,z,markers,number,status" }.Concat(chosaData.RyubokuList.Select(r => string.Join(",",
                r.RyubokuId, (r.PosX * 1000).ToString(c), (-r.PosY * 1000).ToString(c), (r.Chokei * 10).ToString(c), (r.Jyuko * 1000).ToString(c),
                "", "", (r.GroundZ * 1000).ToString(c), r.MarkCount, r.YachoRyubokuNo < 0 ? "" : r.YachoRyubokuNo.ToString(), (int)r.StatusFlag))));
            return path;
        }

        /// <summary>
        /// Opens a survey folder in the walk-through viewer: the running viewer is asked to open
        /// it; when none runs, or it does not answer OK, the viewer is started on it.
        /// </summary>
        public static void OpenWalkThrough(string folderPath)
        {
            if (!IsWalkerAlive() || WalkerClient.AskOpenFile(folderPath, 180) != WalkerClient.ansKind.OK)
            {
                WalkThroughViewer(folderPath, false);
            }
        }
    }
}
