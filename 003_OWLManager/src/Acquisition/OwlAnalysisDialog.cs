/*
 * Runs a two-stage tree analysis behind a modal progress dialog. An external assembly, reached by
 * reflection, first analyzes each data file in parallel and then merges the per-position results;
 * the merge output becomes plot folders and saved survey data. Initialize records the inputs,
 * estimates the run time, starts the first stage on a single BackgroundWorker and blocks in
 * ShowDialog. The first stage's completion handler swaps the worker's handlers and starts the
 * merge. The merge's completion handler builds each chosen plot through createChosaData,
 * readKuiFile, copyResultFile and createHosoriFile, and the run ends in notifyDataMergeEnd, whose
 * handler sets DialogResult and closes the dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using OWLHeight.HosoriData;
using OWLManager.Acquisition;
using OWLManager.OWLControl;
using OWLManager.TreeNodeItem;
using OWLManager.UT.Serialize;
using static OWLManager.UT.Ut;
using OWLManager.UT.Util;

namespace OWLManager.Acquisition
{
    /// <summary>
    /// OWL解析ダイアログ
    /// </summary>
    public partial class OwlAnalysisDialog : Form
    {
        #region 定数
        /// <summary>パス区切り</summary>
        private const string PathSeparator = @"\";
        /// <summary>パス区切り文字</summary>
        private const char PathSeparatorChar = '\\';
        /// <summary>CSV区切り</summary>
        private const string CsvSeparator = ",";
        /// <summary>CSV区切り文字</summary>
        private const char CsvSeparatorChar = ',';
        /// <summary>空白区切り文字</summary>
        private const char SpaceSeparatorChar = ' ';
        /// <summary>ファイル名の区切り文字</summary>
        private const char FileNameSeparatorChar = '_';
        /// <summary>コメント行の先頭</summary>
        private const string CommentPrefix = "#";
        /// <summary>コメント行の先頭文字</summary>
        private const char CommentChar = '#';
        /// <summary>除去する引用符</summary>
        private const string QuoteText = "\"";
        /// <summary>括弧 ( 開き )</summary>
        private const string BracketOpen = "(";
        /// <summary>括弧 ( 閉じ )</summary>
        private const string BracketClose = ")";
        /// <summary>プロット名の連番区切り</summary>
        private const string PlotNameSuffixSeparator = "_";
        /// <summary>ファイルのエンコーディング</summary>
        private const string FileEncoding = "Shift_JIS";

        /// <summary>プロット名の接頭辞</summary>
        private const string PlotNamePrefix = "[PlotNamePrefix]";
        /// <summary>位置フォルダー名の接頭辞</summary>
        private const string PositionFolderPrefix = "[PositionFolderPrefix]";
        /// <summary>マージ結果フォルダーの検索パターン</summary>
        private const string MergeFolderPattern = "[MergeFolderPattern]";
        /// <summary>細り結果ファイルの検索パターン</summary>
        private const string HosoriFilePattern = "[HosoriFilePattern]";
        /// <summary>位置解析の終了ファイル名</summary>
        internal const string ProcessEndFileName = "[ProcessEndFileName]";
        /// <summary>細りファイル名</summary>
        private const string HosoriFileName = "[HosoriFileName]";
        /// <summary>細りファイルのシリアライズ名</summary>
        private const string HosoriSerializeName = "[HosoriSerializeName]";
        /// <summary>調査データファイルの拡張子</summary>
        internal const string ChosaDataFileExtension = "[ChosaDataFileExtension]";

        /// <summary>樹木種別 ( ノイズ )</summary>
        private const string TreeKindNoise = "-1";
        /// <summary>樹木種別 ( 立木 )</summary>
        private const string TreeKindTree = "0";
        /// <summary>樹木種別 ( 候補 )</summary>
        private const string TreeKindCandidate = "1";
        /// <summary>樹木種別 ( ノイズ ) の値</summary>
        private const int TreeKindNoiseValue = -1;
        /// <summary>樹木種別 ( 立木 ) の値</summary>
        private const int TreeKindTreeValue = 0;
        /// <summary>樹木種別 ( 候補 ) の値</summary>
        private const int TreeKindCandidateValue = 1;

        /// <summary>解析DLLの型名</summary>
        private const string DllTypeName = "TanbokuDllProcessor.Program";
        /// <summary>単木解析のメソッド名</summary>
        private const string MethodTanbokuProcess = "TanbokuProcess";
        /// <summary>マージ解析のメソッド名</summary>
        private const string MethodTanbokuProcessMerge = "TanbokuProcessMerge";
        /// <summary>マージ結果更新のメソッド名</summary>
        private const string MethodUpdateDataLog = "UpdateDataLog";
        /// <summary>単木解析ログ開始のメソッド名</summary>
        private const string MethodOpenTanbokuLog = "[MethodOpenTanbokuLog]";
        /// <summary>単木解析ログ終了のメソッド名</summary>
        private const string MethodCloseTanbokuLog = "[MethodCloseTanbokuLog]";
        /// <summary>高さ範囲設定のメソッド名</summary>
        private const string MethodSetHeightRange = "[MethodSetHeightRange]";
        /// <summary>位置解析終了のメソッド名</summary>
        private const string MethodEndPositionProcess = "[MethodEndPositionProcess]";
        /// <summary>マージ解析ログ開始のメソッド名</summary>
        private const string MethodOpenMergeLog = "[MethodOpenMergeLog]";
        /// <summary>マージ解析ログ終了のメソッド名</summary>
        private const string MethodCloseMergeLog = "[MethodCloseMergeLog]";
        /// <summary>マージ解析のモード引数</summary>
        private const string MergeModeArgument = "[MergeModeArgument]";
        /// <summary>高さ範囲設定の検証オプション</summary>
        private const uint VerifyHeightOption = 7;

        /// <summary>単木解析のみの時のタイトル</summary>
        private const string TitleTanbokuOnly = "[TitleTanbokuOnly]";
        /// <summary>入力ファイルがない時のメッセージ</summary>
        private const string MessageInputFileNotFound = "[MessageInputFileNotFound]";
        /// <summary>入力ファイルがない時のタイトル</summary>
        private const string CaptionInputFileNotFound = "[CaptionInputFileNotFound]";
        /// <summary>単木解析開始のメッセージ</summary>
        private const string MessageTanbokuStart = "[MessageTanbokuStart]";
        /// <summary>単木解析中のメッセージ</summary>
        private const string MessageTanbokuProgress = "[MessageTanbokuProgress]";
        /// <summary>マージ解析開始のメッセージ</summary>
        private const string MessageMergeStart = "[MessageMergeStart]";
        /// <summary>マージ解析中のメッセージ</summary>
        private const string MessageMergeProcess = "[MessageMergeProcess]";
        /// <summary>マージ結果更新中のメッセージ</summary>
        private const string MessageMergeUpdate = "[MessageMergeUpdate]";
        /// <summary>マージ解析終了のメッセージ</summary>
        private const string MessageMergeEnd = "[MessageMergeEnd]";
        /// <summary>単木解析のみの終了メッセージ</summary>
        private const string MessageTanbokuOnlyEnd = "[MessageTanbokuOnlyEnd]";

        /// <summary>単木解析の進捗の上限</summary>
        private const int ProgressTanbokuEnd = 50;
        /// <summary>マージ解析後の進捗</summary>
        private const int ProgressMergeProcess = 90;
        /// <summary>マージ結果更新後の進捗</summary>
        private const int ProgressMergeUpdate = 95;
        /// <summary>終了時の進捗</summary>
        private const int ProgressEnd = 100;

        /// <summary>1秒のミリ秒数</summary>
        private const int MillisecondsPerSecond = 1000;
        /// <summary>1分の秒数</summary>
        private const int SecondsPerMinute = 60;
        /// <summary>胸高直径の換算値</summary>
        private const float DbhScale = 10f;
        /// <summary>長さの換算値</summary>
        private const float LengthScale = 100f;
        /// <summary>胸高直径の上限</summary>
        private const float MaxDbh = 300f;
        /// <summary>反射材の最大数</summary>
        private const int MaxReflecterNum = 3;
        #endregion

        #region ファイル名
        /// <summary>単木解析結果ファイル名</summary>
        private static readonly string TanbokuResultFileName = "[TanbokuResultFileName]";
        /// <summary>地盤情報ファイル名</summary>
        private static readonly string GroundInfoFileName = "[GroundInfoFileName]";
        /// <summary>幹ファイル名</summary>
        private static readonly string StemFileName = "[StemFileName]";
        /// <summary>樹木情報ファイル名</summary>
        private static readonly string TreeInfoFileName = "[TreeInfoFileName]";
        /// <summary>樹木出力ファイル名</summary>
        private static readonly string TreeOutputFileName = "[TreeOutputFileName]";
        /// <summary>樹木一覧ファイル名</summary>
        private static readonly string TreeListFileName = "[TreeListFileName]";
        /// <summary>杭ファイル名</summary>
        private static readonly string KuiFileName = "[KuiFileName]";
        /// <summary>位置ログファイル名</summary>
        private static readonly string PositionLogFileName = "[PositionLogFileName]";
        /// <summary>地盤ファイル名</summary>
        private static readonly string GroundFileName = "[GroundFileName]";
        #endregion

        /// <summary>樹木重複除去解析のログファイル名</summary>
        public static string TanbokuProcessLogFile = Application.StartupPath + PathSeparator + Const.CALC_SINGLEPOS_LOG_FILENAME;

        /// <summary>樹木重複除去解析の設定ファイル名</summary>
        public static string TanbokuProcessConfigFile = Application.StartupPath + PathSeparator + Const.CALC_SINGLEPOS_CFG_FILENAME;

        /// <summary>樹木重複除去解析の出力フォルダー名フォーマット</summary>
        public static string TanbokuProcessOutputFormat = Application.StartupPath + PathSeparator + Const.CALC_SINGLEPOS_FOLDERNAME_FORMAT;

        /// <summary>樹木重複除去マージ解析のログファイル名</summary>
        public static string TanbokuMergeProcessLogFile = Application.StartupPath + PathSeparator + Const.CALC_SCANMATCHTREES_LOG_FILENAME;

        /// <summary>樹木重複除去マージ解析の設定ファイル名</summary>
        public static string TanbokuMergeProcessConfigFile = Application.StartupPath + PathSeparator + Const.CALC_SCANMATCHTREES_CFG_FILENAME;

        /// <summary>樹木重複除去マージ解析の出力フォルダー名</summary>
        public static string TanbokuMergeProcessOutputFolder = Application.StartupPath + PathSeparator + Const.CALC_SCANMATCHTREES_FOLDERNAME;

        /// <summary>樹木重複除去（公園）解析の設定ファイル名</summary>
        public static string ParkTanbokuProcessConfigFile = Application.StartupPath + PathSeparator + Const.CALC_SINGLEPOS_CFG_P_FILENAME;

        /// <summary>樹木重複除去マージ（公園）解析の設定ファイル名</summary>
        public static string ParkTanbokuMergeProcessConfigFile = Application.StartupPath + PathSeparator + Const.CALC_SCANMATCHTREES_CFG_P_FILENAME;

        /// <summary>マージ解析の引数</summary>
        private MergeProcessArgs _mergeArgs;
        /// <summary>解析時の胸高直径</summary>
        private double _analyzeDbh;
        /// <summary>基準胸高直径</summary>
        private double _baseDbh;
        /// <summary>反射材の動作</summary>
        private ArrayList _reflecterBehavior;
        /// <summary>概算時間 ( 秒 )</summary>
        private int _estimatedTime;
        /// <summary>解析したファイル数</summary>
        private int _fileCount;
        /// <summary>計測開始時刻</summary>
        private int _startTickCount;
        /// <summary>呼び出し元ノード</summary>
        private OWLNode _callerNode;
        /// <summary>調査データ</summary>
        private ChosaData _chosaData;
        /// <summary>都道府県</summary>
        private string _prefecture;
        /// <summary>地方自治体</summary>
        private string _city;
        /// <summary>.lowファイル名一覧</summary>
        private List<string> _dataFileNameList;
        /// <summary>樹木重複除去解析をしただけなのかどうか</summary>
        private bool _isTanbokuOnly;
        /// <summary>杭を立木に変更するかどうか</summary>
        private bool _kuiToRyuboku;
        /// <summary>杭から作る立木の胸高直径</summary>
        private float _kuiDbh;
        /// <summary>杭から作る立木の樹高</summary>
        private float _kuiHeight;
        /// <summary>レイヤ重ね合わせ処理を行うかどうか</summary>
        private bool _isReflectMergeMode;
        /// <summary>解析処理</summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>.lowファイルのパス一覧</summary>
        private string[] _dataFilePaths;
        /// <summary>DataフォルダListから選択した全てのディレクトリ</summary>
        private List<string> _tanbokuDataDirList;

        /// <summary>樹木重複除去解析のエラーコード</summary>
        private int _tanbokuProcessErrorCode;
        /// <summary>樹木重複除去解析のエラーコード</summary>
        public int TanbokuProcessErrorCode
        {
            // Written only inside the per-position loop, when cancellation is pending and the
            // stored value is not negative. notifyDataMergeEnd copies it into the event arguments
            // so listeners see it along with the cancel and error flags.
            get
            {
                return this._tanbokuProcessErrorCode;
            }
        }

        /// <summary>樹木重複除去マージ解析のエラーコード</summary>
        private int _tanbokuMergeProcessErrorCode;
        /// <summary>樹木重複除去マージ解析のエラーコード</summary>
        public int TanbokuMergeProcessErrorCode
        {
            // Copied into DataMergeEndEventArgs by notifyDataMergeEnd together with the
            // first-stage code, so a listener receives both codes with every end notification.
            get
            {
                return this._tanbokuMergeProcessErrorCode;
            }
        }

        /// <summary>データマージ解析の終了</summary>
        public event EventHandler DataMergeEndEventHandler;

        /// <summary>樹木重複除去解析部分の経過時間 ( 秒 )</summary>
        private int _tanbokuAnalyzeTime;
        /// <summary>樹木重複除去解析部分の経過時間 ( 秒 )</summary>
        public int TanbokuAnalyzeTime
        {
            // Whole seconds from _startTickCount to the first stage's completion, using integer
            // division: 125,400 ms gives 125. It is reset to 0 when that stage fails or is
            // cancelled, so a nonzero value means the stage ran through.
            get
            {
                return this._tanbokuAnalyzeTime;
            }
        }

        /// <summary>マージ解析部分の経過時間 ( 秒 )</summary>
        private int _mergeAnalyzeTime;
        /// <summary>マージ解析部分の経過時間 ( 秒 )</summary>
        public int MergeAnalyzeTime
        {
            // Timed from the tick count reset when the first stage completes, so it covers the
            // merge assembly run, any wait on the region selection dialog and all plot file
            // writing. It is 0 after an error, a cancel or a missing merge folder, and it is left
            // unchanged in the analysis-only path.
            get
            {
                return this._mergeAnalyzeTime;
            }
        }

        /// <summary>解析に用いた総ファイル数</summary>
        private int _analyzeFileNum;
        /// <summary>解析に用いた総ファイル数</summary>
        public int AnalyzeFileNum
        {
            // Taken from the count of the file name list given to Initialize. It is set when the
            // first stage completes, before its error check, and set again after a successful
            // merge.
            get
            {
                return this._analyzeFileNum;
            }
        }

        /// <summary>解析に用いた総ファイルサイズ</summary>
        private long _analyzeTotalFileSize = 0;
        /// <summary>解析に用いた総ファイルサイズ</summary>
        public long AnalyzeTotalFileSize
        {
            // Initialize overwrites whatever was set here. With fresh data files it holds the sum
            // of their sizes. When existing position folders are reused, it holds the sum of the
            // sizes looked up by folder number.
            get
            {
                return this._analyzeTotalFileSize;
            }
            // A value set before Initialize is replaced there, so setting it only matters after
            // the dialog has been initialized.
            set
            {
                this._analyzeTotalFileSize = value;
            }
        }

        /// <summary>アウトプットDirectory一覧</summary>
        private List<DirectoryInfo> _directoryInfoList;
        /// <summary>アウトプットDirectory一覧</summary>
        public List<DirectoryInfo> DirectoryInfoList
        {
            // Filled with the plot folders created in the merge completion handler. The end
            // handler deletes every entry recursively when the run is cancelled or fails, so a
            // replaced list changes which folders get removed.
            get
            {
                return this._directoryInfoList;
            }
            // The list set here is the one the end handler walks when it deletes folders after a
            // cancel or an error.
            set
            {
                this._directoryInfoList = value;
            }
        }

        /// <summary>LOWファイルのマージ処理の終了時刻</summary>
        private int _dataMergeEndTickCount;
        /// <summary>LOWファイルのマージ処理の終了時刻</summary>
        public int DataMergeEndTickCount
        {
            // Environment.TickCount taken as soon as the merge worker completes, before the error
            // check, so it is set even when the merge failed. TickCount wraps around, so
            // differences taken against it should stay within one wrap period.
            get
            {
                return this._dataMergeEndTickCount;
            }
        }

        /// <summary>
        /// ダイアログを作成する
        /// </summary>
        public OwlAnalysisDialog()
        {
            // The designer controls must exist before Initialize touches the labels. The worker
            // gets its handlers later, in workerTanbokuProcess_Start.
            this.InitializeComponent();
            // One worker serves both stages. Its DoWork and RunWorkerCompleted handlers are
            // swapped between the runs instead of a second worker being created.
            this.backgroundWorker = new BackgroundWorker();
            // Created here so the end handler can walk it even when the run stops before any plot
            // folder has been made.
            this._directoryInfoList = new List<DirectoryInfo>();
        }

        /// <summary>
        /// メッセージを表示する
        /// </summary>
        /// <param name="message">メッセージ</param>
        private void SetMessage(string message)
        {
            // Invoke runs the delegate on the dialog's UI thread and waits for it to finish. The
            // IsDisposed check inside skips the label update once the form has been torn down.
            this.Invoke((MethodInvoker)delegate()
            {
                if (!this.IsDisposed)
                {
                    this.label1.Text = message;
                }
            }
            );
        }

        /// <summary>
        /// 進捗を更新する
        /// </summary>
        /// <param name="val">進捗</param>
        private void SetProgress(int val)
        {
            // Marshals the progress update to the UI thread in the same way as SetMessage. The
            // update is skipped if the form has been disposed by the time the delegate runs.
            this.Invoke((MethodInvoker)delegate()
            {
                if (!this.IsDisposed)
                {
                    Util.setProgressValue(this.progressBar1, val);
                }
            }
            );
        }

        /// <summary>
        /// ダイアログを初期化して解析を開始する
        /// </summary>
        /// <param name="chosaData">調査データ</param>
        /// <param name="callerNode">呼び出し元ノード</param>
        /// <param name="prefecture">都道府県</param>
        /// <param name="city">地方自治体</param>
        /// <param name="dataFilefolderPath">.lowファイルを含んだ親フォルダのパス</param>
        /// <param name="dataName">プロット名</param>
        /// <param name="dataFileNameList">.lowファイル名一覧</param>
        /// <param name="tanbokuDataDirList">DataフォルダListから選択した全てのディレクトリ</param>
        /// <param name="analyzeDbh">胸高直径</param>
        /// <param name="baseDbh">基準胸高直径</param>
        /// <param name="isTanbokuOnly">樹木重複除去解析をしただけなのかどうか</param>
        /// <param name="reflecterBefavior">反射材の動作</param>
        /// <param name="analysysTimeCount">解析にかかる時間</param>
        /// <param name="kuiToRyuboku">杭を立木に変更するかどうか</param>
        /// <param name="isReflectMergeMode">レイヤ重ね合わせ処理を行うかどうか</param>
        public void Initialize(ChosaData chosaData, OWLNode callerNode, string prefecture, string city
            , string dataFilefolderPath, string dataName, List<string> dataFileNameList
            , List<string> tanbokuDataDirList, double analyzeDbh, double baseDbh, bool isTanbokuOnly
            , ArrayList reflecterBefavior, OwlAnalysisTimeCount analysysTimeCount
            , bool kuiToRyuboku, bool isReflectMergeMode)
        {
            // The wait cursor covers the file size scan and the worker start-up. It is reset just
            // before ShowDialog blocks.
            Cursor.Current = Cursors.WaitCursor;

            #region 初期表示
            // The caller's node and survey data object are kept for the completion handlers. Later
            // steps change the data object's plot name, file list and tree lists, and they resolve
            // plot folders through the node.
            this._callerNode = callerNode;
            this._chosaData = chosaData;
            this._dataFileNameList = dataFileNameList;
            this._prefecture = prefecture;
            this._city = city;

            // label2 appears only after the interrupt button is pressed, and label3 only when a
            // positive time estimate exists.
            this.label2.Hide();
            this.label3.Hide();

            this._analyzeDbh = analyzeDbh;
            this._baseDbh = baseDbh;
            this._isTanbokuOnly = isTanbokuOnly;
            this._reflecterBehavior = reflecterBefavior;
            this._kuiToRyuboku = kuiToRyuboku;
            this._isReflectMergeMode = isReflectMergeMode;

            if (this._isTanbokuOnly)
            {
                this.Text = TitleTanbokuOnly;
            }
            // The plot name set here names the plot folder when the merge yields a single region.
            // With several regions, each selected folder's name replaces it later.
            chosaData.PlotName = dataName;
            #endregion

            long totalFileSize = 0;
            this._tanbokuDataDirList = tanbokuDataDirList;
            this._fileCount = dataFileNameList.Count;
            // A null directory list means new data files are analyzed: their full paths are built
            // and sized here. Otherwise _dataFilePaths stays null, which the rest of the class
            // reads as "reuse existing position folders". In that case the first stage does no
            // analysis.
            if (this._tanbokuDataDirList == null)
            {
                // The size list is rebuilt in file order, so entry i is the size of data file i.
                // This is the order the reuse branch below relies on when it looks sizes up by
                // folder number.
                analysysTimeCount.FileSizeList = new List<long>();
                this._dataFilePaths = new string[dataFileNameList.Count()];
                for (int i = 0; i < dataFileNameList.Count(); i++)
                {
                    this._dataFilePaths[i] = dataFilefolderPath + PathSeparator + dataFileNameList[i];
                    // FileInfo.Length throws when a listed file is missing. The exception leaves
                    // Initialize before the dialog is shown.
                    FileInfo fileInfo = new FileInfo(this._dataFilePaths[i]);
                    analysysTimeCount.FileSizeList.Add(fileInfo.Length);
                    totalFileSize += fileInfo.Length;
                }
            }

            // For an analysis-only run the estimate covers only the first stage. In reuse mode
            // totalFileSize is still 0 here.
            if (this._isTanbokuOnly)
            {
                this._analyzeTotalFileSize = totalFileSize;
                this._estimatedTime = analysysTimeCount.analysisTimeTanboku(this._analyzeTotalFileSize);
            }
            else
            {
                if (this._dataFilePaths != null)
                {
                    this._analyzeTotalFileSize = totalFileSize;
                    int tanbokuTime = analysysTimeCount.analysisTimeTanboku(this._analyzeTotalFileSize);
                    int mergeTime = analysysTimeCount.analysisTimeMerge(this._analyzeTotalFileSize);
                    // The combined estimate is used only when both parts are positive. Otherwise
                    // _estimatedTime stays 0 and the estimate label remains hidden.
                    if (tanbokuTime > 0 && mergeTime > 0)
                    {
                        this._estimatedTime = tanbokuTime + mergeTime;
                    }
                }
                else
                {
                    #region 樹木がない時の計算
                    // In reuse mode the estimate comes from the sizes of the folders chosen for
                    // the merge. The number after PositionFolderPrefix in each folder's last path
                    // segment indexes the stored size list. For example, a folder ending in that
                    // prefix followed by 3 adds FileSizeList[3] when the list has at least four
                    // entries.
                    long mergeFileSize = 0;
                    if (analysysTimeCount.FileSizeList.Count() > 0)
                    {
                        for (int i = 0; i < this._tanbokuDataDirList.Count; i++)
                        {
                            string[] splits = this._tanbokuDataDirList[i].Split(PathSeparatorChar);
                            if (splits.Length <= 0)
                            {
                                break;
                            }
                            string countStr = splits[splits.Length - 1];
                            countStr = countStr.Replace(PositionFolderPrefix, "");
                            // A segment that does not parse as an integer, or a number past the
                            // end of the size list, adds nothing. The folder still takes part in
                            // the merge.
                            int count = -1;
                            if (int.TryParse(countStr, out count)
                                && analysysTimeCount.FileSizeList.Count() > count)
                            {
                                mergeFileSize += analysysTimeCount.FileSizeList[count];
                            }
                        }
                    }
                    this._analyzeTotalFileSize = mergeFileSize;
                    this._estimatedTime = analysysTimeCount.analysisTimeMerge(this._analyzeTotalFileSize);
                    #endregion
                }
            }

            // The estimate is split into minutes and seconds: 125 seconds shows as 2 minutes 5
            // seconds.
            if (this._estimatedTime > 0)
            {
                this.label3.Show();
                this.label3.Text = "概算時間: " + (this._estimatedTime / SecondsPerMinute) + "分" + (this._estimatedTime % SecondsPerMinute) + "秒";
            }

            // The handler must be attached before any stage can finish, because this handler is
            // what sets DialogResult and closes the dialog.
            this.DataMergeEndEventHandler += new EventHandler(this.OwlAnalysisDialog_DataMergeEnd);
            // The worker starts before ShowDialog. Its completion events come back on this UI
            // thread, so they are handled while the modal loop below is running.
            this.workerTanbokuProcess_Start();

            Cursor.Current = Cursors.Default;

            // ShowDialog blocks until the end handler calls Close. Its return value is not used
            // here; the outcome stays in DialogResult for the caller.
            this.ShowDialog();
        }

        /// <summary>
        /// 樹木重複除去解析立ち上げ
        /// </summary>
        private void workerTanbokuProcess_Start()
        {
            // The start tick is reset again when this stage completes, so it only times the first
            // stage.
            this._startTickCount = Environment.TickCount;

            // These subscriptions are for the first stage. The first stage's completion handler
            // replaces the DoWork and completion handlers before the merge run.
            this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new DoWorkEventHandler(this.workerTanbokuProcess_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.workerTanbokuProcess_RunWorkerCompleted);

            TanbokuProcessArgs args = new TanbokuProcessArgs();
            // Reflect-merge mode switches to the park configuration. The same flag also picks the
            // park assembly in both DoWork methods.
            args.ConfigFile = this._isReflectMergeMode ? ParkTanbokuProcessConfigFile : TanbokuProcessConfigFile;
            args.LogFile = TanbokuProcessLogFile;
            args.OutputFormat = TanbokuProcessOutputFormat;

            if (this._dataFilePaths != null)
            {
                // Item i keeps the index i. The DoWork loop formats its output folder from that
                // index, and the completion handler builds the same folder names for the merge.
                args.Items = new PositionItem[this._dataFilePaths.GetLength(0)];
                for (int i = 0; i < this._dataFilePaths.Length; i++)
                {
                    PositionItem item = new PositionItem();
                    item.Index = i;
                    item.FilePath = this._dataFilePaths[i];
                    args.Items[i] = item;
                }
            }
            else
            {
                // An empty item array in reuse mode. DoWork returns before reading it anyway.
                args.Items = new PositionItem[0];
            }

            // RunWorkerAsync throws if the worker is already running, so the run starts only when
            // the worker is idle.
            if (!this.backgroundWorker.IsBusy)
            {
                this.backgroundWorker.RunWorkerAsync(args);
            }
        }

        /// <summary>
        /// 樹木重複除去解析の終了
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="completedArgs">イベント情報</param>
        private void workerTanbokuProcess_RunWorkerCompleted(
            object sender, RunWorkerCompletedEventArgs completedArgs)
        {
            // Elapsed whole seconds for the first stage. The tick is reset right after, so the
            // merge time is measured from here.
            this._tanbokuAnalyzeTime = (Environment.TickCount - this._startTickCount) / MillisecondsPerSecond;
            this._analyzeFileNum = this._fileCount;
            this._startTickCount = Environment.TickCount;

            // An exception thrown in DoWork, including one gathered by Parallel.For, arrives here
            // as Error. Notifying first closes the dialog with DialogResult.No, and the message
            // box appears after that.
            if (completedArgs.Error != null)
            {
                this._tanbokuAnalyzeTime = 0;
                this.notifyDataMergeEnd(false, true);
                MessageBox.Show(completedArgs.Error.ToString());
                return;
            }

            try
            {
                // Lets queued window messages, such as pending progress updates, be handled before
                // the stage switch.
                Application.DoEvents();

                // Cancelled reflects e.Cancel being set in DoWork after the interrupt button
                // called CancelAsync. The end handler then closes with DialogResult.Cancel.
                if (completedArgs.Cancelled)
                {
                    this._tanbokuAnalyzeTime = 0;
                    this.notifyDataMergeEnd(true, false);
                }
                else
                {
                    // The merge stage never checks for cancellation, so the interrupt button is
                    // disabled before it starts.
                    this.buttonInterrupt.Enabled = false;

                    // Pauses the UI thread for one second before the merge is set up.
                    Thread.Sleep(MillisecondsPerSecond);

                    // マージ解析へ切り替える
                    this.backgroundWorker.ProgressChanged -= new ProgressChangedEventHandler(this.worker_ProgressChanged);
                    // Removing a freshly built delegate works because delegates with the same
                    // target and method compare equal. Removing and re-adding leaves exactly one
                    // progress handler attached.
                    this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
                    this.backgroundWorker.WorkerReportsProgress = true;
                    // Without removing the first stage's DoWork, both DoWork handlers would run on
                    // the next RunWorkerAsync.
                    this.backgroundWorker.DoWork -= new DoWorkEventHandler(this.workerTanbokuProcess_DoWork);
                    this.backgroundWorker.DoWork += new DoWorkEventHandler(this.workerDataMerge_DoWork);
                    // The same swap applies to completion: the merge's result must reach
                    // workerDataMerge_RunWorkerCompleted rather than re-enter this method.
                    this.backgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(this.workerTanbokuProcess_RunWorkerCompleted);
                    this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.workerDataMerge_RunWorkerCompleted);

                    MergeProcessArgs args = new MergeProcessArgs();
                    args.ConfigFile = this._isReflectMergeMode ? ParkTanbokuMergeProcessConfigFile : TanbokuMergeProcessConfigFile;
                    args.LogFile = TanbokuMergeProcessLogFile;
                    args.OutputFolder = TanbokuMergeProcessOutputFolder;

                    // With fresh files the folder list repeats the output format used per
                    // position, so folder i holds the results for data file i. In reuse mode the
                    // chosen directories are passed on in their given order.
                    string[] positionFolders = null;
                    if (this._dataFilePaths != null)
                    {
                        positionFolders = new string[this._dataFilePaths.GetLength(0)];
                        for (int i = 0; i < this._dataFilePaths.Length; i++)
                        {
                            positionFolders[i] = string.Format(TanbokuProcessOutputFormat, i);
                        }
                    }
                    else
                    {
                        positionFolders = new string[this._tanbokuDataDirList.Count];
                        for (int i = 0; i < this._tanbokuDataDirList.Count; i++)
                        {
                            positionFolders[i] = this._tanbokuDataDirList[i];
                        }
                    }
                    args.PositionFolders = positionFolders;

                    if (!this.backgroundWorker.IsBusy)
                    {
                        this.backgroundWorker.RunWorkerAsync(args);
                    }
                }

                // Reached on both the cancel and the merge-start paths, so the wait cursor is
                // cleared either way.
                this.UseWaitCursor = false;
            }
            catch (Exception e)
            {
                // A failure while preparing the merge is reported as an error, which closes the
                // dialog before the message box is shown.
                this._tanbokuAnalyzeTime = 0;
                this.notifyDataMergeEnd(false, true);
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// データマージ解析の終了
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="completedArgs">イベント情報</param>
        private void workerDataMerge_RunWorkerCompleted(
            object sender, RunWorkerCompletedEventArgs completedArgs)
        {
            // Taken first, so the end time is recorded whatever the outcome.
            this._dataMergeEndTickCount = Environment.TickCount;

            if (completedArgs.Error != null)
            {
                this._mergeAnalyzeTime = 0;
                this.notifyDataMergeEnd(false, true);
                MessageBox.Show(completedArgs.Error.ToString());
                return;
            }

            try
            {
                Application.DoEvents();

                if (completedArgs.Cancelled)
                {
                    this._mergeAnalyzeTime = 0;
                    this.notifyDataMergeEnd(true, false);
                }
                else if (this._isTanbokuOnly)
                {
                    this.notifyDataMergeEnd(false, false);
                }
                else
                {
                    #region 領域情報の読込
                    // The region file lists, for each region, indexes into the data file name
                    // list. Each non-comment line is split on spaces, the first two columns are
                    // dropped, and the rest are indexes. For example, "0 2 1 3" becomes the names
                    // of files 1 and 3 joined by a comma, stored under the next region number from
                    // 0.
                    string regionInfoPath = string.Concat(new string[] {
                        Application.StartupPath, PathSeparator, Const.CALC_SCANMATCHTREES_FOLDERNAME,
                        PathSeparator, Const.CALC_REGIONINFO_FILENAME });
                    Dictionary<int, string> regionFileNames = new Dictionary<int, string>();
                    using (StreamReader reader = new StreamReader(regionInfoPath, Encoding.GetEncoding(FileEncoding)))
                    {
                        int regionIndex = 0;
                        string line = "";
                        while ((line = reader.ReadLine()) != null)
                        {
                            if (line.StartsWith(CommentPrefix))
                            {
                                continue;
                            }

                            List<string> columns = line.Split(SpaceSeparatorChar).Where(s => s != "").ToList();
                            // A line with fewer than two columns makes RemoveAt throw. The line
                            // ends up in the catch below and the run ends as an error.
                            columns.RemoveAt(0);
                            columns.RemoveAt(0);

                            string fileNames = string.Empty;
                            for (int i = 0; i < columns.Count; i++)
                            {
                                fileNames += this._dataFileNameList[int.Parse(columns[i])];
                                fileNames += CsvSeparator;
                            }
                            // Substring drops the trailing comma. A line that had only two columns
                            // leaves an empty string, and Substring(0, -1) throws.
                            regionFileNames.Add(regionIndex, fileNames.Substring(0, fileNames.Length - 1));
                            regionIndex++;
                        }
                    }
                    #endregion

                    List<int> regionStartIndexList = new List<int>();
                    List<int> selectedRegionList = new List<int>();
                    // Merge result folders are searched at every depth under the merge output
                    // folder. Later, region number n uses the n-th folder in this array.
                    string[] mergeFolders = Directory.GetDirectories(TanbokuMergeProcessOutputFolder, MergeFolderPattern, System.IO.SearchOption.AllDirectories);
                    // With no merge result folder the run ends as an error before any plot folder
                    // is created.
                    if (mergeFolders == null || mergeFolders.Length == 0)
                    {
                        this._mergeAnalyzeTime = 0;
                        this.notifyDataMergeEnd(false, true);
                        this.UseWaitCursor = false;
                        return;
                    }

                    #region 作成するプロットの選択
                    // With several regions, each gets a proposed folder name built from
                    // PlotNamePrefix, its number from 1 and its file list in brackets. The user
                    // then picks which regions to create.
                    if (regionFileNames.Count > 1)
                    {
                        List<string> plotFolderList = new List<string>();
                        for (int i = 0; i < regionFileNames.Count; i++)
                        {
                            string plotName = string.Concat(new object[] {
                                PlotNamePrefix, i + 1, BracketOpen, regionFileNames[i], BracketClose });
                            string plotFolder = this._callerNode.getPlotFolderPath(plotName);

                            if (i == 0)
                            {
                                regionStartIndexList.Add(0);
                            }
                            else
                            {
                                // Start offsets are running totals of region file counts. Regions
                                // with 3, 2 and 4 files start at 0, 3 and 5. The offsets index the
                                // merge position folder list when the position logs are written.
                                regionStartIndexList.Add(regionStartIndexList[i - 1]
                                    + regionFileNames[i - 1].Split(CsvSeparatorChar).Length);
                            }

                            // An existing folder gets a numbered suffix. If the base name is
                            // taken, the name plus separator and 1 is tried, then 2, and so on
                            // until a free folder path is found.
                            if (Directory.Exists(plotFolder))
                            {
                                int suffix = 0;
                                do
                                {
                                    suffix++;
                                    plotFolder = this._callerNode.getPlotFolderPath(plotName + PlotNameSuffixSeparator + suffix);
                                } while (Directory.Exists(plotFolder));
                            }
                            plotFolderList.Add(plotFolder);
                        }

                        // The dialog returns the chosen region numbers and their folder paths as
                        // two lists read at the same index. Each path is created here and recorded
                        // for removal on failure.
                        SelectCreateChosaData selectDialog = new SelectCreateChosaData();
                        selectDialog.Initialize(plotFolderList, regionFileNames);
                        DialogResult result = selectDialog.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            selectedRegionList = selectDialog.SelectedIndexList;
                            for (int i = 0; i < selectedRegionList.Count; i++)
                            {
                                // CreateDirectory also returns the folder's DirectoryInfo, which
                                // is added so the end handler can delete the folder if the run
                                // fails later.
                                this._directoryInfoList.Add(Directory.CreateDirectory(selectDialog.SelectedPathList[i]));
                            }
                        }
                    }
                    else
                    {
                        // A single region is region 0, starting at offset 0, and its folder is
                        // named after the plot name set in Initialize.
                        regionStartIndexList.Add(0);
                        selectedRegionList.Add(0);
                        this._directoryInfoList.Add(Directory.CreateDirectory(this._callerNode.getPlotFolderPath(this._chosaData.PlotName)));
                    }
                    #endregion

                    // The selected region numbers and the created folders were appended in the
                    // same order, so entry i of each list describes the same plot.
                    for (int i = 0; i < this._directoryInfoList.Count; i++)
                    {
                        int regionIndex = selectedRegionList[i];
                        string plotFullPath = this._directoryInfoList[i].FullName;
                        string plotName = this._directoryInfoList[i].Name;
                        // The shared survey data object is reused for each region. Its plot name
                        // and file list are replaced before the files for that plot are written.
                        this._chosaData.PlotName = plotName;
                        this._chosaData.DataFileNameList = regionFileNames[regionIndex].Split(CsvSeparatorChar).ToList();
                        int fileNum = this._chosaData.DataFileNameList.Count;

                        #region 位置ログの作成
                        // The position log has one line per data file j in the region. Each line
                        // holds j and three fields from the fourth line of that position's result
                        // file, with quotes stripped, in the order column 3, column 2, column 4.
                        // createChosaData reads this log back for the same plot.
                        string positionLogPath = this._callerNode.getPlotFolderPath(plotName) + PathSeparator + PositionLogFileName;
                        StreamWriter positionWriter = new StreamWriter(positionLogPath);
                        for (int j = 0; j < fileNum; j++)
                        {
                            // The position folder for file j of a region sits at that region's
                            // start offset plus j. _mergeArgs was set by the merge DoWork.
                            string resultPath = this._mergeArgs.PositionFolders[regionStartIndexList[regionIndex] + j]
                                + PathSeparator + TanbokuResultFileName;
                            if (File.Exists(resultPath))
                            {
                                StreamReader resultReader = new StreamReader(resultPath);
                                // Only an empty result file is skipped. A file shorter than four
                                // lines leaves positionLine null, Replace throws, and the run ends
                                // as an error.
                                if (!resultReader.EndOfStream)
                                {
                                    resultReader.ReadLine();
                                    resultReader.ReadLine();
                                    resultReader.ReadLine();
                                    string positionLine = resultReader.ReadLine();
                                    string[] positions = positionLine.Replace(QuoteText, "").Split(CsvSeparatorChar);
                                    positionWriter.WriteLine(string.Concat(new object[] {
                                        j, CsvSeparator, positions[3], CsvSeparator, positions[2], CsvSeparator, positions[4] }));
                                }
                                resultReader.Close();
                            }
                        }
                        positionWriter.Close();
                        #endregion

                        // The merge result folder is chosen by region number, matching the array
                        // order from the directory search.
                        string mergeFolder = mergeFolders[regionIndex];
                        // A false result means a required input was missing and was already
                        // reported. The remaining outputs for this plot are skipped, and the loop
                        // goes on to the next region.
                        if (this.createChosaData(mergeFolder, plotFullPath, plotName))
                        {
                            // Runs after createChosaData because stakes turned into trees take IDs
                            // above the existing maximum. It saves the survey data file again, now
                            // including stake data.
                            this.readKuiFile(mergeFolder + PathSeparator + KuiFileName, this._kuiToRyuboku, plotFullPath, plotName);

                            // The height offset is the base diameter height minus the analysis
                            // one. It is added to raw heights before scaling: with base 130,
                            // analysis 120 and a raw height of 1500, createChosaData gets (1500 +
                            // 10) / 100 = 15.1.
                            float heightOffset = (float)(this._baseDbh - this._analyzeDbh);
                            OWLSetting setting = OWLSetting.Load();

                            // Each result file is copied into the plot folder only when the source
                            // exists and the folder is there.
                            this.copyResultFile(mergeFolder + PathSeparator + Const.PCD_FILENAME
                                , this._callerNode.getPlotFolderPath(plotName) + PathSeparator + Const.PCD_FILENAME, plotName);
                            this.copyResultFile(mergeFolder + PathSeparator + GroundFileName
                                , this._callerNode.getPlotFolderPath(plotName) + PathSeparator + GroundFileName, plotName);

                            #region 樹木一覧の出力
                            // Leading comment lines are skipped, and the first non-comment line is
                            // kept in line for the loop below. Each data row drops noise when the
                            // setting excludes it, turns candidates into trees when the setting
                            // counts them as trees, gets the height offset added to column 4, and
                            // is written comma-separated.
                            string treeListPath = mergeFolder + PathSeparator + TreeListFileName;
                            string treeOutputPath = this._callerNode.getPlotFolderPath(plotName) + PathSeparator + TreeOutputFileName;
                            StreamWriter treeWriter = new StreamWriter(treeOutputPath);
                            StreamReader treeReader = new StreamReader(treeListPath);
                            if (!treeReader.EndOfStream)
                            {
                                string line = string.Empty;
                                while (!treeReader.EndOfStream)
                                {
                                    line = treeReader.ReadLine();
                                    if (line[0] != CommentChar)
                                    {
                                        break;
                                    }
                                }

                                while (line != null)
                                {
                                    string[] columns = line.Split(SpaceSeparatorChar).Where(s => s != "").ToArray();
                                    if (columns[6] != TreeKindNoise || !setting.IsExcludeNoise)
                                    {
                                        if (columns[6] == TreeKindCandidate && setting.IsCandidateAsTree)
                                        {
                                            columns[6] = TreeKindTree;
                                        }
                                        float height = float.Parse(columns[4]);
                                        height += heightOffset;
                                        // The adjusted height is written back raw, without the
                                        // scaling createChosaData applies.
                                        columns[4] = height.ToString();
                                        treeWriter.WriteLine(string.Join(CsvSeparator, columns));
                                    }
                                    line = treeReader.ReadLine();
                                }
                            }
                            treeReader.Close();
                            treeWriter.Close();
                            #endregion

                            #region 幹ファイルの出力
                            // Rewrites the stem file into the plot folder after skipping its
                            // header. Quotes are stripped from all but the last column, column 0
                            // becomes the row number, and the last column becomes the region's
                            // file name at that row in brackets. The second row gets 1 and the
                            // second file name.
                            string stemPath = mergeFolder + PathSeparator + StemFileName;
                            string stemOutputPath = this._callerNode.getPlotFolderPath(plotName) + PathSeparator + StemFileName;
                            StreamWriter stemWriter = new StreamWriter(stemOutputPath);
                            StreamReader stemReader = new StreamReader(stemPath);
                            if (!stemReader.EndOfStream)
                            {
                                stemReader.ReadLine();
                                int stemIndex = 0;
                                while (!stemReader.EndOfStream)
                                {
                                    string stemLine = stemReader.ReadLine();
                                    string[] stemColumns = stemLine.Split(CsvSeparatorChar);
                                    for (int k = 0; k < stemColumns.Length - 1; k++)
                                    {
                                        stemColumns[k] = stemColumns[k].Replace(QuoteText, "");
                                    }
                                    stemColumns[0] = stemIndex.ToString();
                                    // More stem rows than files in the region make the file name
                                    // lookup run out of range, and the run ends as an error.
                                    stemColumns[stemColumns.Length - 1] = BracketOpen
                                        + regionFileNames[regionIndex].Split(CsvSeparatorChar)[stemIndex] + BracketClose;
                                    stemIndex++;
                                    stemWriter.WriteLine(string.Join(CsvSeparator, stemColumns));
                                }
                            }
                            stemReader.Close();
                            stemWriter.Close();
                            #endregion

                            // Written last for the plot. It does nothing when the merge folder
                            // holds no matching files.
                            this.createHosoriFile(mergeFolder, this._callerNode.getPlotFolderPath(plotName));
                        }
                    }

                    // Measured from the tick reset when the first stage completed.
                    this._mergeAnalyzeTime = (Environment.TickCount - this._startTickCount) / MillisecondsPerSecond;
                    this._analyzeFileNum = this._fileCount;
                    this.notifyDataMergeEnd(false, false);
                }

                this.UseWaitCursor = false;
            }
            catch (Exception e)
            {
                // Unlike the other error paths, the message box here appears before the
                // notification closes the dialog.
                this._mergeAnalyzeTime = 0;
                MessageBox.Show(e.Message);
                this.notifyDataMergeEnd(false, true);
            }
        }

        /// <summary>
        /// データマージ解析の終了を通知する
        /// </summary>
        /// <param name="isCanceled">中断されたかどうか</param>
        /// <param name="isError">エラーが発生したかどうか</param>
        private void notifyDataMergeEnd(bool isCanceled, bool isError)
        {
            // The arguments carry the two flags and both error codes. The dialog's own handler
            // reads only the flags.
            DataMergeEndEventArgs args = new DataMergeEndEventArgs();
            args.IsCanceled = isCanceled;
            args.IsError = isError;
            args.TanbokuProcessErrorCode = this._tanbokuProcessErrorCode;
            args.TanbokuMergeProcessErrorCode = this._tanbokuMergeProcessErrorCode;

            // The event is raised on the calling thread and runs its handlers before returning, so
            // the dialog is already closed when this method returns.
            if (this.DataMergeEndEventHandler != null)
            {
                this.DataMergeEndEventHandler(this, args);
            }
        }

        /// <summary>
        /// 解析結果ファイルをプロットフォルダーへコピーする
        /// </summary>
        /// <param name="sourcePath">コピー元</param>
        /// <param name="destPath">コピー先</param>
        /// <param name="plotName">プロット名</param>
        private void copyResultFile(string sourcePath, string destPath, string plotName)
        {
            // The copy is skipped when the source is missing or the plot folder does not exist.
            if (File.Exists(sourcePath) && Directory.Exists(this._callerNode.getPlotFolderPath(plotName)))
            {
                // With UIOption.AllDialogs the copy shows progress, and it asks before overwriting
                // an existing destination. A cancel by the user throws, which ends the run through
                // the caller's catch as an error.
                FileSystem.CopyFile(sourcePath, destPath, UIOption.AllDialogs);
            }
        }

        /// <summary>
        /// データマージ解析が終了したとき
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">引数</param>
        private void OwlAnalysisDialog_DataMergeEnd(object sender, EventArgs e)
        {
            // Only DataMergeEndEventArgs are raised through this event in this class, so the cast
            // succeeds for them.
            DataMergeEndEventArgs args = e as DataMergeEndEventArgs;

            // Success leaves the created plot folders in place and returns OK.
            if (!args.IsCanceled && !args.IsError)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // 作成したフォルダーを削除する
                foreach (DirectoryInfo directoryInfo in this._directoryInfoList)
                {
                    // Deletion is recursive and includes the written files. After a first-stage
                    // failure the list is still empty.
                    directoryInfo.Delete(true);
                }

                // A cancel gives Cancel and an error gives No, so the caller can tell the two
                // apart through DialogResult.
                if (args.IsCanceled)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
                else if (args.IsError)
                {
                    this.DialogResult = DialogResult.No;
                }
            }

            // Close ends the modal loop that Initialize is blocked in.
            this.Close();
        }

        /// <summary>
        /// 樹木重複除去解析
        /// </summary>
        private void workerTanbokuProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread, so progress goes through ReportProgress to the UI thread.
            // Progress starts at 0 with the start message.
            this.backgroundWorker.ReportProgress(0, MessageTanbokuStart);

            // In reuse mode nothing is analyzed. Returning normally leaves the stage not
            // cancelled, so the merge still starts.
            if (this._dataFilePaths == null)
            {
                return;
            }

            TanbokuProcessArgs args = (TanbokuProcessArgs)e.Argument;
            int positionNum = args.Items.GetLength(0);
            // Reflect-merge mode loads the park build of the analysis assembly. The merge DoWork
            // makes the same choice.
            string dllPath = this._isReflectMergeMode ? Const.OWL_ANALYSIS_DLL_PARK : Const.OWL_ANALYSIS_DLL;

            // "DLL"を取得
            Assembly assembly = Assembly.LoadFrom(dllPath);
            // This shared instance only opens and closes the analysis log around the loop. Each
            // position gets its own instance inside the loop.
            Module module = assembly.GetModule(Const.OWL_ANALYSIS_DLL_MODULE_NAME);
            Type type = module.GetType(DllTypeName);
            // インスタンスを作成
            object obj = Activator.CreateInstance(type);

            // The log opens before any position runs and is closed on the same instance after all
            // positions have finished.
            MethodInfo openLogMethod = type.GetMethod(MethodOpenTanbokuLog);
            openLogMethod.Invoke(obj, new object[] { args.LogFile });

            // One core is left free, with a minimum of one: 8 cores run 7 positions at once, and 1
            // or 2 cores run one.
            int parallelNum = Environment.ProcessorCount - 1;
            if (parallelNum <= 0)
            {
                parallelNum = 1;
            }
            ParallelOptions options = new ParallelOptions();
            options.MaxDegreeOfParallelism = parallelNum;

            // The first half of the bar is spread over the positions by the count of finished
            // positions. For example, 4 positions report 12, 25, 37 and 50.
            int finishedNum = 0;

            // Exceptions from any iteration are gathered into an AggregateException, which reaches
            // the completion handler as Error.
            Parallel.For(0, positionNum, options, (index, state) =>
            {
                PositionItem item = args.Items[index];
                string[] pathParts = item.FilePath.Split(PathSeparatorChar);
                string fileName = pathParts[pathParts.Length - 1];

                // Stop keeps new iterations from starting, but the current iteration carries on
                // through its calls below.
                if (this.backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    state.Stop();
                }

                int errorCode = 0;
                // The output folder comes from the item's index, matching the folder list the
                // completion handler builds for the merge.
                string outputFolder = string.Format(args.OutputFormat, item.Index);

                // Each iteration creates its own instance of the analysis type, and all four calls
                // for that position go to it.
                Assembly positionAssembly = Assembly.LoadFrom(dllPath);
                Module positionModule = positionAssembly.GetModule(Const.OWL_ANALYSIS_DLL_MODULE_NAME);
                Type positionType = positionModule.GetType(DllTypeName);
                object positionObj = Activator.CreateInstance(positionType);

                MethodInfo processMethod = positionType.GetMethod(MethodTanbokuProcess);
                // The analysis gets the position index as a string, the configuration file and the
                // position's output folder.
                processMethod.Invoke(positionObj, new object[] { item.Index.ToString(), args.ConfigFile, outputFolder });

                if (this.backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    state.Stop();
                }

                OWLSetting setting = OWLSetting.Load();
                Owl.Walker.Role.RoleManager roleManager = Owl.Walker.Role.RoleManager.GetInstance();
                // With the verify role and outside reflect-merge mode, the four-argument overload
                // is called with VerifyHeightOption; otherwise the three-argument one is used.
                // Both get the minimum height and the span, not the maximum: a range of 0.5 to 2.0
                // passes 0.5 and 1.5.
                if (roleManager.RoleCheck(Owl.Walker.Role.RoleManager.ROLE_ENABLE_VERIFY) && !this._isReflectMergeMode)
                {
                    // GetMethod with a parameter type list picks exactly that overload. If the
                    // overload is missing, GetMethod returns null and the call throws.
                    MethodInfo heightMethod = positionType.GetMethod(MethodSetHeightRange
                        , new Type[] { typeof(string), typeof(double), typeof(double), typeof(uint) });
                    heightMethod.Invoke(positionObj, new object[] {
                        item.FilePath, setting.ScanMinHeight, setting.ScanMaxHeight - setting.ScanMinHeight, VerifyHeightOption });
                }
                else
                {
                    MethodInfo heightMethod = positionType.GetMethod(MethodSetHeightRange
                        , new Type[] { typeof(string), typeof(double), typeof(double) });
                    heightMethod.Invoke(positionObj, new object[] {
                        item.FilePath, setting.ScanMinHeight, setting.ScanMaxHeight - setting.ScanMinHeight });
                }

                // Ends processing for this position on its own instance, before progress is
                // reported.
                MethodInfo endMethod = positionType.GetMethod(MethodEndPositionProcess);
                endMethod.Invoke(positionObj, new object[0]);
                // Positions finish in any order, so the value counts finished positions, not their
                // index.
                int finished = Interlocked.Increment(ref finishedNum);
                this.backgroundWorker.ReportProgress(ProgressTanbokuEnd * finished / positionNum, MessageTanbokuProgress);

                if (this.backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    // A negative code already stored is kept. Otherwise this iteration's code is
                    // recorded.
                    if (this._tanbokuProcessErrorCode >= 0)
                    {
                        this._tanbokuProcessErrorCode = errorCode;
                    }
                    state.Stop();
                }

                // 処理済みのファイルを記録する
                StreamWriter writer = new StreamWriter(outputFolder + PathSeparator + ProcessEndFileName);
                // The marker file records the data file name and its last write time in the
                // position's output folder. It is written even when cancellation is pending, since
                // Stop does not leave the current iteration.
                writer.WriteLine(fileName);
                writer.WriteLine(File.GetLastWriteTime(item.FilePath));
                writer.Close();

                // Keeps the per-position instance reachable until all calls on it and the marker
                // write are done.
                GC.KeepAlive(positionObj);
            });

            // Runs after every started iteration has finished, because Parallel.For returns only
            // then.
            MethodInfo closeLogMethod = type.GetMethod(MethodCloseTanbokuLog);
            closeLogMethod.Invoke(obj, new object[0]);

            // A cancel requested after the last iteration still marks the stage as cancelled.
            if (this.backgroundWorker.CancellationPending)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// データマージ解析
        /// </summary>
        private void workerDataMerge_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!this._isTanbokuOnly)
            {
                // The merge starts at the 50 percent mark where the first stage ended. It then
                // reports 90, 95 and 100 after its steps.
                this.backgroundWorker.ReportProgress(ProgressTanbokuEnd, MessageMergeStart);

                // Stored in a field because the completion handler reads the position folders to
                // write position logs. In an analysis-only run it is never set, and that path does
                // not read it.
                this._mergeArgs = (MergeProcessArgs)e.Argument;
                string dllPath = this._isReflectMergeMode ? Const.OWL_ANALYSIS_DLL_PARK : Const.OWL_ANALYSIS_DLL;

                // "DLL"を取得
                Assembly assembly = Assembly.LoadFrom(dllPath);
                Module module = assembly.GetModule(Const.OWL_ANALYSIS_DLL_MODULE_NAME);
                Type type = module.GetType(DllTypeName);
                // インスタンスを作成
                object obj = Activator.CreateInstance(type);

                MethodInfo openLogMethod = type.GetMethod(MethodOpenMergeLog);
                openLogMethod.Invoke(obj, new object[] { this._mergeArgs.LogFile });

                #region マージ処理
                MethodInfo mergeMethod = type.GetMethod(MethodTanbokuProcessMerge);
                // The merge writes into the output folder, where the completion handler then looks
                // for the region information file and the merge result folders.
                mergeMethod.Invoke(obj, new object[] { MergeModeArgument, this._mergeArgs.ConfigFile, this._mergeArgs.OutputFolder });
                this.backgroundWorker.ReportProgress(ProgressMergeProcess, MessageMergeProcess);

                // The overload taking a string array and a double is selected explicitly. It is
                // given the position folders and the analysis diameter height.
                MethodInfo updateMethod = type.GetMethod(MethodUpdateDataLog, new Type[] { typeof(string[]), typeof(double) });
                updateMethod.Invoke(obj, new object[] { this._mergeArgs.PositionFolders, this._analyzeDbh });
                this.backgroundWorker.ReportProgress(ProgressMergeUpdate, MessageMergeUpdate);
                #endregion

                // The merge log is closed before the final progress report.
                MethodInfo closeLogMethod = type.GetMethod(MethodCloseMergeLog);
                closeLogMethod.Invoke(obj, new object[0]);
                this.backgroundWorker.ReportProgress(ProgressEnd, MessageMergeEnd);
                return;
            }

            // An analysis-only run just shows completion. The one-second sleep on the worker
            // thread keeps the finished bar visible before the dialog closes.
            this.backgroundWorker.ReportProgress(ProgressEnd, MessageTanbokuOnlyEnd);
            Thread.Sleep(MillisecondsPerSecond);
        }

        /// <summary>
        /// マージ結果から調査データを作成する
        /// </summary>
        /// <param name="mergeFolder">マージ結果フォルダー</param>
        /// <param name="plotFullPath">プロットフォルダーのフルパス</param>
        /// <param name="plotName">プロット名</param>
        /// <returns>作成できたかどうか</returns>
        private bool createChosaData(string mergeFolder, string plotFullPath, string plotName)
        {
            OWLSetting owlSetting = OWLSetting.Load();

            // The shared data object is cleared first because it is reused for each selected
            // region.
            this._chosaData.RyubokuList.Clear();
            this._chosaData.ContourPointList.Clear();
            this._chosaData.ContourRadiusList.Clear();
            this._chosaData.PositionList.Clear();

            // Only the tree list and tree info files are checked. A missing ground info file makes
            // its StreamReader throw, and the caller's catch ends the run as an error.
            string[] inputFiles = new string[3];
            inputFiles[0] = mergeFolder + PathSeparator + TreeListFileName;
            inputFiles[1] = mergeFolder + PathSeparator + TreeInfoFileName;
            inputFiles[2] = mergeFolder + PathSeparator + GroundInfoFileName;

            if (!File.Exists(inputFiles[0]) || !File.Exists(inputFiles[1]))
            {
                MessageBox.Show(MessageInputFileNotFound, CaptionInputFileNotFound, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #region 入力ファイルの読込
            string jyushuName = string.Empty;
            List<ArrayList> lineLists = new List<ArrayList>();
            List<List<string[]>> columnLists = new List<List<string[]>>();
            // All three files are read as Shift_JIS, and comment lines are dropped. Index 0 is the
            // tree list, 1 the tree info, 2 the ground info.
            for (int i = 0; i < inputFiles.Count(); i++)
            {
                lineLists.Add(new ArrayList());
                columnLists.Add(new List<string[]>());
                using (StreamReader reader = new StreamReader(inputFiles[i], Encoding.GetEncoding(FileEncoding)))
                {
                    string line = "";
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (!line.StartsWith(CommentPrefix))
                        {
                            lineLists[i].Add(line);
                        }
                    }
                }
            }
            #endregion

            // Without a species option, jyushuName stays null, so no species list entry matches
            // and every tree gets the unknown species.
            if (this._chosaData.OptionData.ContainsKey(Const.OPTION_DATA_KEY_JYUSHU))
            {
                jyushuName = this._chosaData.OptionData[Const.OPTION_DATA_KEY_JYUSHU];
            }
            else
            {
                jyushuName = null;
            }

            // Only the second column of the first ground info row is used below, as the ground
            // height for every tree. No ground rows while trees exist makes that lookup throw.
            for (int i = 0; i < lineLists[2].Count; i++)
            {
                columnLists[2].Add(lineLists[2][i].ToString().Split(SpaceSeparatorChar).Where(s => s != "").ToArray());
            }

            OWLSetting setting = OWLSetting.Load();
            // A disabled minimum becomes 0, which lets any non-negative value pass.
            float minDbh = setting.IsMinDbh ? setting.MinDbh : 0f;
            float minHeight = setting.IsMinHeight ? setting.MinHeight : 0f;
            float heightOffset = (float)(this._baseDbh - this._analyzeDbh);
            ZaisekiCalcManager zaisekiCalcManager = ZaisekiCalcManager.getInstance();
            ArrayList jyushuList = zaisekiCalcManager.getJyushuList(this._prefecture, this._city);

            #region 立木の作成
            // Tree rows are space-separated. Column 0 is used as the ID, 1 and 2 as position, 3 as
            // diameter, 4 as height, 5 as crown, 6 as the kind, 7 as ground Z and 10 as the mark
            // count.
            for (int i = 0; i < lineLists[0].Count; i++)
            {
                columnLists[0].Add(lineLists[0][i].ToString().Split(SpaceSeparatorChar).Where(s => s != "").ToArray());
                string[] columns = columnLists[0][i];

                if (int.Parse(columns[6]) == TreeKindNoiseValue && owlSetting.IsExcludeNoise)
                {
                    continue;
                }

                Ryuboku ryuboku = new Ryuboku();
                // Diameter is divided by 10 and height by 100 after adding the offset. A raw
                // diameter of 254 gives 25.4, and a raw height of 1830 with offset 0 gives 18.3.
                float dbh = float.Parse(columns[3]) / DbhScale;
                float height = (float.Parse(columns[4]) + heightOffset) / LengthScale;
                // Written as negated comparisons so a NaN from float.Parse fails each test and the
                // row is skipped, along with diameters over 300 and values under the minimums.
                if (!(dbh <= MaxDbh))
                {
                    continue;
                }
                if (!(dbh >= minDbh))
                {
                    continue;
                }
                if (!(height >= minHeight))
                {
                    continue;
                }

                // IDs become one-based. Y is negated here, as it is for stems, stakes and taper
                // points.
                ryuboku.RyubokuId = int.Parse(columns[0]) + 1;
                ryuboku.PosY = -float.Parse(columns[2]) / LengthScale;
                ryuboku.PosX = float.Parse(columns[1]) / LengthScale;
                ryuboku.Chokei = dbh;
                ryuboku.Jyuko = (float.Parse(columns[4]) + heightOffset) / LengthScale;
                ryuboku.CrownDiameter = float.Parse(columns[5]) / DbhScale;
                ryuboku.GroundZ = float.Parse(columns[7]) / LengthScale;
                ryuboku.GroundHeight = (float.Parse(columnLists[2][0][1]) + heightOffset) / LengthScale;
                ryuboku.MarkCount = int.Parse(columns[10]);

                int jyushuIndex = -1;
                int treeKind = int.Parse(columns[6]);
                // Volume is computed only for trees, and for candidates when the setting counts
                // them as trees. Noise and other kinds get the unknown species with zero volume.
                bool isJyushuTarget = treeKind == TreeKindTreeValue
                    || (treeKind == TreeKindCandidateValue && owlSetting.IsCandidateAsTree);

                if (isJyushuTarget)
                {
                    // With an empty species list the index stays -1, so the check below also sets
                    // the unknown species.
                    if (jyushuList.Count == 0)
                    {
                        ryuboku.JyushuId = Const.RYUBOKU_JYUSHU_FUMEI;
                    }
                    else
                    {
                        for (int j = 0; j < jyushuList.Count; j++)
                        {
                            if (jyushuList[j].ToString() == jyushuName)
                            {
                                jyushuIndex = j;
                                break;
                            }
                        }
                    }

                    // An unmatched species or a status other than normal gives the unknown species
                    // and zero volume.
                    if (jyushuIndex == -1 || ryuboku.StatusId != Const.RYUBOKU_STATUS_NORMAL)
                    {
                        ryuboku.JyushuId = Const.RYUBOKU_JYUSHU_FUMEI;
                        ryuboku.JyushuName = string.Empty;
                        ryuboku.Zaiseki = 0f;
                    }
                    else
                    {
                        #region 材積の計算
                        // Species IDs are one-based list positions. Volume is computed twice, once
                        // from the diameter returned for the survey's KatuyakuType and once from
                        // the plain diameter, and biomass is derived from each.
                        ryuboku.JyushuId = jyushuIndex + 1;
                        string jyushu = jyushuList[jyushuIndex].ToString();
                        double zaiseki = 0;
                        double katuyakuZaiseki = 0;
                        zaisekiCalcManager.calcZaiseki(this._prefecture, this._city, jyushu
                            , ryuboku.GetKatuyakuChokei((Ryuboku.KatuyakuType)this._chosaData.KatuyakuType), ryuboku.Jyuko, ref katuyakuZaiseki);
                        zaisekiCalcManager.calcZaiseki(this._prefecture, this._city, jyushu
                            , ryuboku.Chokei, ryuboku.Jyuko, ref zaiseki);
                        ryuboku.Zaiseki = (float)zaiseki;
                        ryuboku.KatuyakuZaiseki = (float)katuyakuZaiseki;
                        ryuboku.JyushuName = jyushu;

                        double biomass = 0;
                        double katuyakuBiomass = 0;
                        zaisekiCalcManager.calcBiomass(zaiseki, 0, jyushu, ref biomass);
                        zaisekiCalcManager.calcBiomass(katuyakuZaiseki, 0, jyushu, ref katuyakuBiomass);
                        ryuboku.Biomass = (float)biomass;
                        ryuboku.KatuyakuBiomass = (float)katuyakuBiomass;
                        #endregion
                    }
                }
                else
                {
                    ryuboku.JyushuId = Const.RYUBOKU_JYUSHU_FUMEI;
                    ryuboku.JyushuName = string.Empty;
                    ryuboku.Zaiseki = 0f;
                }

                #region 反射材の動作
                // Mark counts 1 to 3 choose entry count minus 1 of the behavior list; a count of 2
                // reads entry 1. Each entry is an object array whose first element is the behavior
                // code, and for the comment behavior the second element is the comment text.
                if (ryuboku.MarkCount > 0 && ryuboku.MarkCount <= MaxReflecterNum)
                {
                    object[] behavior = (object[])this._reflecterBehavior[ryuboku.MarkCount - 1];
                    if ((int)behavior[0] != Const.REFLECTER_BEHAVIOR_NONE)
                    {
                        if ((int)behavior[0] == Const.REFLECTER_BEHAVIOR_PENDING)
                        {
                            ryuboku.SetStatusFlag(Ryuboku.Flag.PENDING, true);
                        }
                        else if ((int)behavior[0] == Const.REFLECTER_BEHAVIOR_AREA)
                        {
                            ryuboku.SetStatusFlag(Ryuboku.Flag.KYOKAI, true);
                        }
                        else if ((int)behavior[0] == Const.REFLECTER_BEHAVIOR_KANBATSU)
                        {
                            ryuboku.SetStatusFlag(Ryuboku.Flag.KANBATU, true);
                        }
                        else if ((int)behavior[0] == Const.REFLECTER_BEHAVIOR_KOSON)
                        {
                            ryuboku.StatusId = Const.RYUBOKU_STATUS_KOSON;
                        }
                        else if ((int)behavior[0] == Const.REFLECTER_BEHAVIOR_BYOGAICHU)
                        {
                            ryuboku.StatusId = Const.RYUBOKU_STATUS_BYOCHUGAI;
                        }
                        else if ((int)behavior[0] == Const.REFLECTER_BEHAVIOR_COMMENT)
                        {
                            ryuboku.Comment = (string)behavior[1];
                        }
                        else if ((int)behavior[0] == Const.REFLECTER_BEHAVIOR_DELETE)
                        {
                            ryuboku.SetStatusFlag(Ryuboku.Flag.DELETE, true);
                        }
                    }
                }
                #endregion

                // Rows skipped above never reach the list, so tree IDs can have gaps.
                this._chosaData.RyubokuList.Add(ryuboku);
            }
            #endregion

            #region 幹の読込
            // Each stem row after the header adds a contour point with scaled X and negated,
            // scaled Y, a radius divided by 100, and a default position. The position log below
            // can replace that position at the same index.
            string stemPath = mergeFolder + PathSeparator + StemFileName;
            if (File.Exists(stemPath))
            {
                StreamReader stemReader = new StreamReader(stemPath);
                stemReader.ReadLine();
                while (!stemReader.EndOfStream)
                {
                    string stemLine = stemReader.ReadLine();
                    string[] stemColumns = stemLine.Split(CsvSeparatorChar);
                    PointF point = new PointF();
                    point.Y = -float.Parse(stemColumns[2]) / LengthScale;
                    point.X = float.Parse(stemColumns[1]) / LengthScale;
                    float radius = float.Parse(stemColumns[3]) / LengthScale;
                    this._chosaData.ContourPointList.Add(point);
                    this._chosaData.ContourRadiusList.Add(radius);
                    this._chosaData.PositionList.Add(new NetTopologySuite.Geometries.CoordinateZM());
                }
                stemReader.Close();
            }
            #endregion

            #region 位置の読込
            // The log written by the merge completion handler for this plot maps stem index to a
            // coordinate, with X and Y from columns 1 and 2, Z fixed at 0 and M from column 3. An
            // index beyond the stem count stops reading.
            string positionLogPath = this._callerNode.getPlotFolderPath(plotName) + PathSeparator + PositionLogFileName;
            if (File.Exists(positionLogPath))
            {
                StreamReader positionReader = new StreamReader(positionLogPath);
                while (!positionReader.EndOfStream)
                {
                    string positionLine = positionReader.ReadLine();
                    string[] positionColumns = positionLine.Split(CsvSeparatorChar);
                    int positionIndex = int.Parse(positionColumns[0]);
                    if (positionIndex > this._chosaData.PositionList.Count - 1)
                    {
                        break;
                    }
                    this._chosaData.PositionList[positionIndex] = new NetTopologySuite.Geometries.CoordinateZM(
                        double.Parse(positionColumns[1]), double.Parse(positionColumns[2]), 0.0, double.Parse(positionColumns[3]));
                }
                positionReader.Close();
            }
            #endregion

            this._chosaData.City = this._city;
            this._chosaData.Prefecture = this._prefecture;
            // The file is named after the plot inside its folder. readKuiFile saves to the same
            // path again.
            ChosaDataUtil.save(plotFullPath + PathSeparator + plotName + ChosaDataFileExtension, this._chosaData);

            return true;
        }

        /// <summary>
        /// 進捗が変わったとき
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">引数</param>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress can still arrive after the dialog has closed, so updates stop once it is
            // disposed.
            if (this.IsDisposed)
            {
                return;
            }

            this.SetProgress(e.ProgressPercentage);
            // Every ReportProgress call in this class passes a message string, so UserState is
            // set.
            this.SetMessage(e.UserState.ToString());
        }

        /// <summary>
        /// 中断ボタンをクリックしたときの処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">引数</param>
        private void buttonInterrupt_Click(object sender, EventArgs e)
        {
            // 解析が動いていたらそのスレッドを止める
            this.backgroundWorker.CancelAsync();
            ((Button)sender).Enabled = false;
            // The cancel request above only sets CancellationPending, which the per-position loop
            // checks. The button is disabled so it cannot be pressed again, and label2 shows the
            // waiting message.
            this.label2.Show();
        }

        /// <summary>
        /// 杭ファイルを読み込む
        /// </summary>
        /// <param name="kuiFilePath">杭ファイルのパス</param>
        /// <param name="kuiToRyuboku">杭を立木に変更するかどうか</param>
        /// <param name="plotFullPath">プロットフォルダーのフルパス</param>
        /// <param name="plotName">プロット名</param>
        private void readKuiFile(string kuiFilePath, bool kuiToRyuboku, string plotFullPath, string plotName)
        {
            // The stake list is cleared even when no stake file exists. In that case the method
            // returns without saving.
            List<Kui> kuiList = this._chosaData.KuiList;
            kuiList.Clear();

            if (!File.Exists(kuiFilePath))
            {
                return;
            }

            // Numbers count every non-comment line from 1, including lines turned into trees, so
            // stake IDs skip those numbers.
            int kuiNo = 0;
            using (StreamReader reader = new StreamReader(kuiFilePath))
            {
                string line = string.Empty;
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    if (line.StartsWith(CommentPrefix))
                    {
                        continue;
                    }
                    kuiNo = kuiNo + 1;

                    // Stake rows are space-separated. Column 0 is used as X, 1 as Y (negated), 2
                    // as diameter (divided by 10), 3 as height (plus the height offset, divided by
                    // 100) and 4 as ground Z.
                    string[] columns = line.Split(SpaceSeparatorChar).Where(s => s != "").ToArray();
                    float y = -float.Parse(columns[1]) / LengthScale;
                    float x = float.Parse(columns[0]) / LengthScale;
                    float z = float.Parse(columns[4]) / LengthScale;
                    float heightOffset = (float)(this._baseDbh - this._analyzeDbh);
                    float height = (float.Parse(columns[3]) + heightOffset) / LengthScale;
                    this._kuiDbh = float.Parse(columns[2]) / DbhScale;
                    this._kuiHeight = height;

                    // A stake becomes a tree with the next ID after the current maximum, or 1 when
                    // no trees exist. Trees with IDs 1 to 12 give 13, and the KUI flag marks its
                    // origin.
                    if (kuiToRyuboku)
                    {
                        #region 杭を立木にする
                        Ryuboku ryuboku = new Ryuboku();
                        int id = 1;
                        if (this._chosaData.RyubokuList.Count > 0)
                        {
                            id = this._chosaData.RyubokuList.Max(r => r.RyubokuId) + 1;
                        }
                        ryuboku.RyubokuId = id;
                        ryuboku.PosY = y;
                        ryuboku.PosX = x;
                        ryuboku.GroundZ = z;
                        ryuboku.Chokei = this._kuiDbh;
                        ryuboku.Jyuko = this._kuiHeight;
                        ryuboku.SetStatusFlag(Ryuboku.Flag.KUI, true);
                        this._chosaData.RyubokuList.Add(ryuboku);
                        #endregion
                        continue;
                    }

                    Kui kui = new Kui();
                    kui.KuiId = kuiNo;
                    kui.PosY = y;
                    kui.PosX = x;
                    kui.GroundZ = z;
                    kui.Height = height;
                    this._chosaData.KuiList.Add(kui);
                }
            }

            // Overwrites the file saved by createChosaData, adding the stakes or the trees made
            // from them.
            ChosaDataUtil.save(plotFullPath + PathSeparator + plotName + ChosaDataFileExtension, this._chosaData);
        }

        /// <summary>
        /// 細りファイルを作成する
        /// </summary>
        /// <param name="mergeFolder">マージ結果フォルダー</param>
        /// <param name="plotFolder">プロットフォルダー</param>
        private void createHosoriFile(string mergeFolder, string plotFolder)
        {
            // Only the merge folder itself is searched. No matching file means no taper file is
            // written.
            string[] hosoriFiles = Directory.GetFiles(mergeFolder, HosoriFilePattern);
            if (hosoriFiles.Count() == 0)
            {
                return;
            }

            Hosori hosori = new Hosori();
            foreach (string hosoriFile in hosoriFiles)
            {
                string[] nameParts = Path.GetFileNameWithoutExtension(hosoriFile).Split(FileNameSeparatorChar);
                // The number comes from the third underscore-separated part of the file name, plus
                // 1: a name whose parts are a, b and 4 gives 5. A name with fewer parts throws.
                int hosoriNo = int.Parse(nameParts[2]) + 1;
                HosoriItem hosoriItem = new HosoriItem(hosoriNo);

                using (StreamReader reader = new StreamReader(hosoriFile, Encoding.GetEncoding(FileEncoding)))
                {
                    string line = string.Empty;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.StartsWith(CommentPrefix))
                        {
                            continue;
                        }

                        // Each row gives height, diameter, X, negated Y and Z, unscaled. A row
                        // that fails to split or parse is skipped and the file goes on.
                        try
                        {
                            string[] columns = line.Split(SpaceSeparatorChar).Where(s => s != "").ToArray();
                            float takasa = float.Parse(columns[0]);
                            float chokei = float.Parse(columns[1]);
                            float y = -float.Parse(columns[3]);
                            float x = float.Parse(columns[2]);
                            float z = float.Parse(columns[4]);
                            hosoriItem.TakasaChokeis.Add(new TakasaChokei(takasa, chokei, 0f, x, y, z));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                hosori.HosoriItems.Add(hosoriItem);
            }

            // All taper items are written as one serialized file in the plot folder.
            SerializeUtil.serialize(plotFolder + PathSeparator + HosoriFileName, typeof(Hosori), hosori, HosoriSerializeName);
        }

        /// <summary>
        /// 位置ごとの解析対象
        /// </summary>
        internal class PositionItem
        {
            /// <summary>番号</summary>
            public int Index;
            /// <summary>ファイルのパス</summary>
            public string FilePath;
        }

        /// <summary>
        /// データマージ解析終了のイベント情報
        /// </summary>
        internal class DataMergeEndEventArgs : EventArgs
        {
            /// <summary>中断されたかどうか</summary>
            public bool IsCanceled { get; set; }
            /// <summary>エラーが発生したかどうか</summary>
            public bool IsError { get; set; }
            /// <summary>樹木重複除去解析のエラーコード</summary>
            public int TanbokuProcessErrorCode { get; set; }
            /// <summary>樹木重複除去マージ解析のエラーコード</summary>
            public int TanbokuMergeProcessErrorCode { get; set; }
        }

        /// <summary>
        /// 樹木重複除去解析の引数
        /// </summary>
        internal class TanbokuProcessArgs
        {
            /// <summary>設定ファイル</summary>
            public string ConfigFile;
            /// <summary>ログファイル</summary>
            public string LogFile;
            /// <summary>出力フォルダー名フォーマット</summary>
            public string OutputFormat;
            /// <summary>解析対象</summary>
            public PositionItem[] Items;
        }

        /// <summary>
        /// 樹木重複除去マージ解析の引数
        /// </summary>
        internal class MergeProcessArgs
        {
            /// <summary>設定ファイル</summary>
            public string ConfigFile;
            /// <summary>ログファイル</summary>
            public string LogFile;
            /// <summary>出力フォルダー</summary>
            public string OutputFolder;
            /// <summary>位置ごとの出力フォルダー</summary>
            public string[] PositionFolders;
        }
    }
}
