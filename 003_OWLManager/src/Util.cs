using System.Windows.Forms;

namespace OWLManager
{
    /// <summary>画面部品の補助</summary>
    public static class Util
    {
        /// <summary>
        /// 進捗バーに値を設定する ( 範囲外の値はバーの最小値・最大値に収める )
        /// </summary>
        public static void setProgressValue(ProgressBar progressBar, int value)
        {
            progressBar.Value = System.Math.Min(progressBar.Maximum, System.Math.Max(progressBar.Minimum, value));
        }
    }
}
