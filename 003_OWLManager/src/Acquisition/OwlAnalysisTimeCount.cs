using System.Collections.Generic;
using System.Linq;

namespace OWLManager.Acquisition
{
    /// <summary>
    /// 解析にかかる時間の見積り: the sizes of the scan files and the seconds the analysis of that
    /// much data is expected to take.
    /// </summary>
    public class OwlAnalysisTimeCount
    {
        /// <summary>樹木重複除去解析で1秒に処理するバイト数</summary>
        private const long TanbokuBytesPerSecond = 2 * 1024 * 1024;
        /// <summary>マージ解析で1秒に処理するバイト数</summary>
        private const long MergeBytesPerSecond = 8 * 1024 * 1024;

        /// <summary>解析するファイルのサイズ ( 位置の順 )</summary>
        public List<long> FileSizeList = new List<long>();

        /// <summary>
        /// 樹木重複除去解析の秒数。Positions run side by side, so the largest file sets the pace
        /// as soon as there are more processors than files.
        /// </summary>
        public int analysisTimeTanboku(long totalFileSize)
        {
            long largest = this.FileSizeList.Count > 0 ? this.FileSizeList.Max() : totalFileSize;
            int parallelNum = System.Math.Max(1, System.Environment.ProcessorCount - 1);
            long paced = System.Math.Max(largest, totalFileSize / parallelNum);
            return (int)(paced / TanbokuBytesPerSecond);
        }

        /// <summary>マージ解析の秒数</summary>
        public int analysisTimeMerge(long totalFileSize)
        {
            return (int)(totalFileSize / MergeBytesPerSecond);
        }
    }
}
