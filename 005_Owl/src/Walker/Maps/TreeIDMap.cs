/*
 * Builds grids over the ground plane (X and Z) from the tree list of a View3D, recording which
 * trees' enlarged circles cover each cell, and answers which tree group a 3D point falls in.
 * Create starts a background timer thread and runs CreateFunction. CreateFunction resolves the
 * height band limits, turns each tree into height-sorted circles whose radii are scaled per band,
 * and allocates one ID map per band plus two height-limit maps over the combined bounds. An
 * exception during the build sets CreateErrorFlag and clears the maps. The public
 * GetTreeRegionIndex query reads those maps and TreeIndicesList, merging tree sets into new list
 * entries when needed.
 */
using OpenTK.Graphics.OpenGL;
using OpenTK;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Threading;
using OWLHeight.HosoriData;
using Owl.Walker.Data;

namespace Owl.Walker.Maps
{
    /// <summary>
    /// 樹木IDの管理クラス
    /// </summary>
    public partial class TreeIDMap
    {
        #region Public Properties (0) 
        /// <summary>
        /// 回力マップ作成パラメーター
        /// </summary>
        public TreeIDMapCreateParameter CreateParameter 
        {
            get 
            {
                return this.createParameter;
            }
            set 
            {
                // A new parameter object brings a new array reference, so CreateFunction takes its
                // height limits as a fresh source instead of the previously resolved copy.
                this.createParameter = value;
            }
        }
        /// <summary> 
        /// 樹木ID作成中にエラーが発生したかどうか
        /// </summary>
        public bool CreateErrorFlag { get; private set; }
        /// <summary>
        /// Each entry is a sorted set of tree indices. The query reads the numbers stored in the ID
        /// maps as positions in this list.
        /// </summary>
        public List<int[]> TreeIndicesList { get;private set; }

        #endregion Public Properties 

        #region Fields (9) 

        /// <summary>
        /// Set by the monitor thread when the time budget runs out and read by CheckTimeOut on the
        /// building thread. Create clears it before each build.
        /// </summary>
        private bool timeOutErrorFlag = false;
        private static readonly float MaxTakasaUndefined = float.MaxValue;
        /// <summary>
        /// One int map per entry of TreeRegionRadRatioArray_ToTreeRad, all built with the same
        /// bounds and cell width. Cells start at TreeRegionIndiceUndefined.
        /// </summary>
        private ScalarMap<int>[] treeRegionIDMapArray;
        /// <summary>
        /// The query treats this map as the lowest allowed height per cell and maxTakasa2Map as the
        /// highest. With their starting values of float.MaxValue and float.MinValue, a cell that is
        /// never written rejects every height.
        /// </summary>
        private ScalarMap<float> maxTakasaMap;
        private ScalarMap<float> maxTakasa2Map;
        private static readonly float DefaultTreeRegionRadRatioToTreeRad = 0.25f;
        /// <summary>
        /// Indexed by tree index. Each list holds the numbers of the TreeIndicesList entries that
        /// contain that tree, so a set lookup scans only the candidates sharing its smallest tree
        /// index.
        /// </summary>
        List<int>[] treeRegionIndexListArray;
        private static readonly int TreeRegionIndiceUndefined = -1;
        float[] dummyTreeRegionRadRatioToTreeRadArray;
        /// <summary>
        /// sourceChangeHeightMaxArray keeps the limits as the caller supplied them, possibly
        /// negative. resolvedChangeHeightMaxArray is the copy with negatives replaced, which is
        /// written back into CreateParameter.
        /// </summary>
        private float[] sourceChangeHeightMaxArray;
        private float[] resolvedChangeHeightMaxArray;

        private TreeIDMapCreateParameter createParameter = new TreeIDMapCreateParameter();
        #endregion Fields 

        #region Constructors (1) 

        public TreeIDMap()
        {
        }

        #endregion Constructors 

        #region Methods (10) 

        // Private Methods (10) 
        /// <summary>
        /// 樹木ID作成時キャンセル処理のためのスレッド関数
        /// </summary>
        /// <param name="ar"></param>
        private void MonitorTimeOut(object ar)
        {
            // With cancelling disabled the thread returns at once and the flag is never set.
            if (this.CreateParameter.ProcessCancelEnableFlag)
            {
                //作成時間監視開始

                View3D parameterView3D = (View3D)(ar);

                long timeOutTime_ms = this.CreateParameter.ProcessCancelTime_ms;

                //終了予定時刻まで待機
                long nowProcessTime = parameterView3D.ReadProcessStopwatch.ElapsedMilliseconds;
                // The budget counts from the View3D stopwatch, not from thread start: with 60000
                // ms allowed and 15000 ms elapsed, the thread sleeps 45000 ms. If the budget is
                // already spent, the flag is set immediately.
                long restTime = timeOutTime_ms - nowProcessTime;

                if (restTime > 0)
                {
                    //作成途中で強制中断処理がかかっていない場合
                    //他のスレッドからの強制中断処理があれば強制中断されるため、そのまま実行する。
                    Thread.Sleep((int)restTime);
                }

                //完了せずにここにきたらタイムアウトと判定する
                this.timeOutErrorFlag = true;
            }

            return;
        }
        /// <summary>
        /// タイムアウトしていた場合、例外を投げて作成処理を中断する。
        /// </summary>
        private void CheckTimeOut()
        {
            // The build calls this only at loop heads, so a timeout takes effect after the current
            // step finishes. The thrown exception lands in the catch of Create.
            if (this.timeOutErrorFlag)
            {
                //強制中断によって特定の例外がでるので、それをキャッチし終了処理を行う。
                //この例外がキャッチされなかった場合、中断時のエラー発生になるとおもわれる。
                throw new Exception();
            }
        }
        /// <summary>
        /// 初期化を実行する関数
        /// </summary>
        /// <param name="view3D"></param>
        public void Create(View3D view3D)
        {
            this.CreateErrorFlag = false;
            // Cleared before the monitor thread starts, so a flag left by an earlier timed-out
            // build cannot cancel this one.
            this.timeOutErrorFlag = false;

            //樹木情報が存在しない場合は作成しない。
            List<TreeInfo> treeInfos = view3D.TreeInfos;
            if (treeInfos == null || treeInfos.Count < 1)
            {
                // Returning here starts no monitor thread and leaves the maps from any earlier
                // build in place.
                return;
            }

            // The smallest ratio is copied into every slot of
            // dummyTreeRegionRadRatioToTreeRadArray: with the defaults {3, 9} it becomes {3, 3}.
            // An empty ratio array gives a zero-length array.
            float minTreeRegionRadRatioArrayElement = float.MaxValue;
            int treeRegionRadRatioArrayElementLength = this.CreateParameter.TreeRegionRadRatioArray_ToTreeRad.Length;
            foreach(float treeRegionRadRatioArrayElement in this.CreateParameter.TreeRegionRadRatioArray_ToTreeRad)
            {
                if (treeRegionRadRatioArrayElement < minTreeRegionRadRatioArrayElement)
                {
                    minTreeRegionRadRatioArrayElement = treeRegionRadRatioArrayElement;
                }
            }

            this.dummyTreeRegionRadRatioToTreeRadArray = new float[treeRegionRadRatioArrayElementLength];
            for(int index =0;index< treeRegionRadRatioArrayElementLength; index++)
            {
                this.dummyTreeRegionRadRatioToTreeRadArray[index] = minTreeRegionRadRatioArrayElement;
            }

            //タイムアウト監視スレッドを起動
            Thread monitorThread = new Thread(this.MonitorTimeOut);
            // As a background thread, the monitor does not keep the process alive.
            monitorThread.IsBackground = true;
            monitorThread.Start(view3D);

            //作成中に強制中断された場合は空で作成しリターン
            try
            {
                // Any exception, not only the timeout one, is caught below.
                this.CreateFunction(view3D);
            }
            catch 
            {
                //これらの処理(一行目以外)でエラー発生時、強制中断されたため、何もしない処理をする。
                this.CreateErrorFlag = true;

                //すべて空にしてリターンする
                this.treeRegionIDMapArray = null;
                // The query checks CreateErrorFlag and the ID map array before touching these, so
                // after a failed build it answers -1.
                this.maxTakasaMap = null;
                this.maxTakasa2Map = null;
            }

            //監視スレッドを終了
            if (monitorThread.IsAlive)
            {
                // Aborting the monitor when the build finishes first keeps it from setting the
                // flag later. IsAlive is false once the monitor has returned.
                monitorThread.Abort();
            }
        }
        /// <summary>
        /// 初期化を実態に実行する関数
        /// </summary>
        /// <param name="view3D"></param>
        private void CreateFunction(View3D view3D)
        {
            List<TreeInfo> treeInfoList = view3D.TreeInfos;
            if (treeInfoList == null || treeInfoList.Count < 1)
            {
                return;
            }

            //高さの上限に負の値が設定されている場合は基準の高さに置き換える
            float[] changeHeightMaxArray = this.CreateParameter.ChangeHeightMaxArray_TreeRegionRadRatio;
            // This is a reference comparison. After a build, CreateParameter holds the resolved
            // copy, so the next build reuses the original source and re-resolves negatives against
            // the current Kyouko. Assigning any other array makes that array the new source.
            if (changeHeightMaxArray != this.resolvedChangeHeightMaxArray)
            {
                this.sourceChangeHeightMaxArray = changeHeightMaxArray;
            }
            // Working on a clone keeps the source intact: a source of {-1, MaxValue} with Kyouko
            // 2.5 resolves here to {2.5, MaxValue}, while the source keeps -1.
            changeHeightMaxArray = (float[])this.sourceChangeHeightMaxArray.Clone();
            int changeHeightMaxArrayLength = changeHeightMaxArray.Length;
            float heightOffset = view3D.Kyouko;
            // Negative limits are replaced by view3D.Kyouko in a copy of the given array, which
            // then becomes the parameter array for this build.
            for (int index = 0; index < changeHeightMaxArrayLength; index++)
            {
                if (changeHeightMaxArray[index] < 0f)
                {
                    changeHeightMaxArray[index] = heightOffset;
                }
            }
            // Written back before the circle lists are built, because CreateTreeCicleListArray and
            // GetTreeRegionRadRatioArrayIndex read the limits from CreateParameter.
            this.CreateParameter.ChangeHeightMaxArray_TreeRegionRadRatio = changeHeightMaxArray;
            this.resolvedChangeHeightMaxArray = changeHeightMaxArray;

            TreeCicleList[] treeCircleListArray = this.CreateTreeCicleListArray(view3D,
                out OpenTK.Vector3 min, out OpenTK.Vector3 max);

            // The bounds cover every scaled circle in X and Z. Y is dropped because the grids lie
            // in the ground plane.
            PointF min2d = this.Convert2Point(min);
            PointF max2d = this.Convert2Point(max);
            float meshDivWidth = this.CreateParameter.MeshDivWidth;

            //木下の領域取得マップの作成(格子ごとの領域取得リスト）
            int treeRegionRadRatioArrayLength = this.CreateParameter.TreeRegionRadRatioArray_ToTreeRad.Length;
            // A circle's band index from the height limits is used directly as an index into the
            // ratio array, so the two arrays are indexed in step.
            this.treeRegionIDMapArray = new ScalarMap<int>[treeRegionRadRatioArrayLength];
            for (int chehaIndex = 0; chehaIndex < treeRegionRadRatioArrayLength; chehaIndex++)
            {
                //キャンセル有効の場合、キャンセルされたかチェックする
                CheckTimeOut();

                //初期値を-1(不正値）として、値がきまっていない場合の不正判定を行う。
                int initialValue = TreeIDMap.TreeRegionIndiceUndefined;
                  
                //回避マップの作成
                this.treeRegionIDMapArray[chehaIndex] = new ScalarMap<int>(min2d, max2d, meshDivWidth, initialValue);
            }

            //回高さ(最大値)マップの作成
            this.maxTakasaMap = new ScalarMap<float>(min2d, max2d, meshDivWidth, float.MaxValue);
            // Every map is built from the same min, max and width, so one MeshInfo gives the cell
            // index for all of them, which the query relies on.
            this.maxTakasa2Map = new ScalarMap<float>(min2d, max2d, meshDivWidth, float.MinValue);

            //樹木ごとに格子の回避領域の積算を行う。
            FillTreeRegionMap(view3D.TreeInfos,treeCircleListArray);
        }
        /// <summary>
        /// 樹木円リスト配列を作成する。
        /// </summary>
        /// <param name="view3D"></param>
        /// <returns></returns>
        private TreeCicleList[] CreateTreeCicleListArray(View3D view3D,
            out OpenTK.Vector3 min, out OpenTK.Vector3 max)
        {
            List<TreeInfo> treeInfoList = view3D.TreeInfos;
            if(treeInfoList == null)
            {
                // With no tree list the bounds are zero vectors and the result is empty.
                min = new Vector3();
                max = new Vector3();
                return new TreeCicleList[0];
            }

            //樹木情報の数分の回避領域リスト配列を確保
            int treeInfoListLength = treeInfoList.Count;
            TreeCicleList[] treeCircleListArray = new TreeCicleList[treeInfoListLength];

            // The bounds start inverted so the first circle sets both of them.
            min = new Vector3(float.MaxValue);
            max = new Vector3(float.MinValue);

            for (int treeInfoIndex = 0; treeInfoIndex < treeInfoListLength; treeInfoIndex++)
            {
                //キャンセル有効の場合、キャンセルされたかチェックする
                CheckTimeOut();

                TreeCicleList treeCircleList = new TreeCicleList();

                float heightOffset = view3D.Kyouko;

                TreeInfo treeInfo = treeInfoList[treeInfoIndex];

                //樹木の位置保存
                Vector3 treePos1 = new Vector3();
                treePos1.X = treeInfo.X;
                // Tree Z plus Kyouko becomes the vertical Y and tree Y becomes negative Z, placing
                // the tree on the X-Z ground plane used by the maps.
                treePos1.Y = treeInfo.Z + heightOffset;
                treePos1.Z = -treeInfo.Y;
                float treeHatabari1 = treeInfo.Diameter / 2.0f;
                // The base circle has height Kyouko and radius half the diameter, so every list
                // has at least one circle, which the band loop below reads as its last element.
                treeCircleList.AddTreeCircle(treePos1, heightOffset, treeHatabari1);

                //樹木点群の取得
                OWLHeight.HosoriData.Hosori hosori = view3D.Hosori;
                if (hosori != null)
                {
                    List<HosoriItem> hosoriItems = hosori.HosoriItems;
                    // Only the first Hosori item whose RyubokuId equals the tree Id contributes
                    // circles.
                    HosoriItem hosoriItem = hosoriItems.FirstOrDefault(item => (item.RyubokuId == treeInfo.Id));

                    //樹木の回作成
                    if (hosoriItem != null)
                    {
                        List<OWLHeight.HosoriData.TakasaChokei> takasaChokeis = hosoriItem.TakasaChokeis;
                        foreach (OWLHeight.HosoriData.TakasaChokei takasaChokei in takasaChokeis)
                        {
                            //回避領域の作成
                            OpenTK.Vector3 center =
                                HosoriFunction.ConvertCenterPos(takasaChokei);
                            float takasa = HosoriFunction.ConvertTakasa(takasaChokei);
                            float chokei = HosoriFunction.ConvertChokei(takasaChokei);
                            float takasaChokeiRadius = chokei / 2.0f;

                            treeCircleList.AddTreeCircle(center, takasa, takasaChokeiRadius);
                        }
                    }
                }

                //高さ順にソートし、高い方からが上に行くようにする。
                Comparison<TreeCircle> treeCireleComparison = (TreeCircle treeCircleA, TreeCircle treeCircleB) =>
                {
                    float heightA = treeCircleA.Takasa;
                    float heightB = treeCircleB.Takasa;
                    // The sort is ascending, so the highest circle ends up last. List.Sort is not
                    // stable, so circles of equal height may swap.
                    int ret = Math.Sign(heightA - heightB);

                    return ret;
                };
                treeCircleList.CircleList.Sort(treeCireleComparison);

                //高さ領域が同じ円が範囲外の場合規定の半径を基準に追加する
                float[] changeHeightMaxArray = this.CreateParameter.ChangeHeightMaxArray_TreeRegionRadRatio;
                // Walks every limit except the last. For limits {3, 6, MaxValue} and a highest
                // circle at 2, it adds a circle at 3.01, and then, since 3.01 is at most 6,
                // another at 6.01. Each added circle is higher than the previous last one, so the
                // list stays sorted without re-sorting.
                for (int changeheightMaxArrayIndex = changeHeightMaxArray.Length, changeheightMaxArrayIndex2 = 0;
                        changeheightMaxArrayIndex2 < changeheightMaxArrayIndex - 1; 
                        changeheightMaxArrayIndex2++)
                {
                    //リストの最大のものについて、指定値以下の場合円を追加
                    int treeCircleListCount = treeCircleList.CircleList.Count;
                    TreeCircle treeCircleListMax = treeCircleList.CircleList[treeCircleListCount - 1];

                    if (treeCircleListMax.Takasa <= changeHeightMaxArray[changeheightMaxArrayIndex2])
                    {
                        float addtakasa = changeHeightMaxArray[changeheightMaxArrayIndex2] + 0.01f;
                        Vector3 max1 = treeCircleListMax.Center;
                        max1.Y = (treeInfo.Z + addtakasa);
                        // The new circle keeps the X, Z and radius of the highest circle; only its
                        // height changes.
                        treeCircleList.AddTreeCircle(max1, addtakasa, treeCircleListMax.Radius);
                    }
                }

                //樹木位置保存
                treeCircleListArray[treeInfoIndex] = new TreeCicleList();

                //回避領域の比率から円位置作成
                foreach (var treeCircle in treeCircleList.CircleList)
                {
                    //キャンセル有効の場合、キャンセルされたかチェックする
                    CheckTimeOut();

                    TreeCircle treeCircleClone = treeCircle.Clone();

                    float takasa1 = treeCircleClone.Takasa;
                    int treeRegionArrayIndex = this.GetTreeRegionRadRatioArrayIndex(takasa1);
                    // Heights above every limit get ratio 1. With ratios {3, 9} and limits {3,
                    // MaxValue}, a circle at height 2 with radius 0.4 takes ratio 3 and radius
                    // 1.2, and one at 3.01 takes ratio 9 and radius 3.6.
                    float listRadius = treeRegionArrayIndex < 0 ? 1.0f :
                        this.CreateParameter.TreeRegionRadRatioArray_ToTreeRad[treeRegionArrayIndex];
                    float tahatablistRadius = listRadius * treeCircleClone.Radius;
                    treeCircleClone.Radius = tahatablistRadius;
                    treeCircleListArray[treeInfoIndex].CircleList.Add(treeCircleClone);

                    //領域が広げられた円をもとに最大最小位置を検出
                    CheckMinMaxPosition(treeCircleClone, ref min, ref max);
                }
            }

            return treeCircleListArray;
        }

        /// <summary>
        /// 樹木円の最大最小位置を検出する
        /// </summary>
        /// <param name="treeCircleClone"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        private void CheckMinMaxPosition(TreeCircle treeCircleClone,
            ref OpenTK.Vector3 min, ref OpenTK.Vector3 max)
        {
            //最大最小位置取得(準軸位置)
            Vector3 centerPos1 = treeCircleClone.Center;
            float radius1 = treeCircleClone.Radius;
            // The circle is bounded by a square of side twice the radius. Only X and Z update the
            // running bounds.
            Vector3 min1 = centerPos1 - new Vector3(radius1);
            Vector3 max1 = centerPos1 + new Vector3(radius1);

            //X座標
            if (min1.X < min.X)
            {
                min.X = min1.X;
            }
            if (max1.X > max.X)
            {
                max.X = max1.X;
            }
            //Z座標
            if (min1.Z < min.Z)
            {
                min.Z = min1.Z;
            }
            if (max1.Z > max.Z)
            {
                max.Z = max1.Z;
            }
        }
        /// <summary>
        /// 樹木の高さより回避領域の比率インデックスを取得する。
        /// </summary>
        /// <param name="treeInfo"></param>
        /// <param name="takasa"></param>
        /// <returns></returns>
        private int GetTreeRegionRatioRadArrayIndex(TreeInfo treeInfo, float takasa)
        {
            // Measures the height from the tree's own Z before choosing the band.
            float heightHosa = takasa - treeInfo.Z;

            int retIndex = GetTreeRegionRadRatioArrayIndex(heightHosa);
            return retIndex;
        }

        private int GetTreeRegionRadRatioArrayIndex(float heightHosa)
        {
            int retIndex = -1;

            float[] changeHeightMaxArray = this.CreateParameter.ChangeHeightMaxArray_TreeRegionRadRatio;
            int changeHeightMaxArrayLength = changeHeightMaxArray.Length;
            // Returns the first index whose limit is at least the height, or -1 when the height is
            // above every limit: with {3, MaxValue}, 2.9 and 3 give 0 and 3.5 gives 1.
            for (int index = 0; index < changeHeightMaxArrayLength; index++)
            {
                //回避領域の保存比率を取得
                if (heightHosa <= changeHeightMaxArray[index])
                {
                    retIndex = index;
                    break;
                }
            }

            return retIndex;
        }
        /// <summary>
        /// 木下の領域リストを取得する。
        /// </summary>
        /// <param name="indices"></param>
        /// <returns></returns>
        private void GetTreeRegionIndex(int[] indices, out int treeRegionIndex)
        {
            //個数が1の場合、積算を行なわず、そのままリターンする。
            int len = indices.Length;
            // A single tree is returned as its tree index, without looking up or adding a
            // TreeIndicesList entry.
            if (len == 1)
            {
                treeRegionIndex = indices[0];
                return;
            }

            // Sorting puts each set in a canonical order so equal sets match element by element.
            // The sort changes the passed array in place, and that array is what gets stored.
            System.Array.Sort(indices);
            //前回取得番号との比較結果有無
            int indiceRetBefore = TreeRegionIndiceUndefined;
            //探す対象数値
            int searchIndice = indices[0];

            //カゴ別リストより対象リストを抽出(先頭部分取ってくるのでindices[0])
            List<int> targetList = treeRegionIndexListArray[searchIndice];

            //取得した木下領域のリスト分回し数値がすべて同じか判定
            foreach (var indiceIndex in targetList)
            {
                // Any matching entry must contain the smallest tree index, so only entries
                // registered under it are scanned, and sets of a different length are skipped.
                int[] testIndices = this.TreeIndicesList[indiceIndex];
                int indiceLen = testIndices.Length;
                if (indiceLen != len)
                {
                    continue;
                }
                //Indexの領域の判定
                bool sameIndices = true;
                for (int indiceWork = 0; indiceWork < indiceLen; indiceWork++)
                {
                    if (testIndices[indiceWork] != indices[indiceWork])
                    {
                        sameIndices = false;
                        break;
                    }
                }
                if (sameIndices)
                {
                    //見つかったらリターン
                    indiceRetBefore = indiceIndex;
                    break;
                }
            }

            //取得した木下領リスト取得済み
            if (indiceRetBefore >= 0)
            {
                treeRegionIndex = indiceRetBefore;
                return;
            }

            //取得状況保存
            this.TreeIndicesList.Add(indices);
            // The new entry takes the last position and is registered under every tree in the set.
            // For example, {4, 2} sorts to {2, 4}, becomes entry N, and N is added to the lists of
            // trees 2 and 4.
            treeRegionIndex = this.TreeIndicesList.Count - 1;
            foreach (var indice in indices)
            {
                this.treeRegionIndexListArray[indice].Add(treeRegionIndex);
            }
        }

        /// <summary>
        /// ポイント位置よりスポゾル木の回避領域リストを取得する。
        /// </summary>
        /// <param name="treeInfoList"></param>
        /// <param name="pointPos">検出したい位置</param>
        /// <returns></returns>
        public int GetTreeRegionIndex(List<TreeInfo> treeInfoList, Vector3 pointPos)
        {
            // -1 means no group: a failed build, no maps, a point outside the cell's height
            // limits, or no tree in a matching band.
            if (this.CreateErrorFlag)
            {
                return -1;
            }

            //マップ値取得
            if (this.treeRegionIDMapArray == null)
            {
                return -1;
            }

            Point meshIndex;
            PointF mapPosition = this.Convert2Point(pointPos);
            // Layer 0's MeshInfo serves every map because all were built with the same bounds and
            // width.
            MeshFunction.GetMeshIndex(this.treeRegionIDMapArray[0].MeshInfo, mapPosition, out meshIndex);

            float localMaxTakasa;
            bool ret = this.maxTakasaMap.GetValue(meshIndex, out localMaxTakasa);

            float localMaxTakasa2;
            this.maxTakasa2Map.GetValue(meshIndex, out localMaxTakasa2);

            // A point must lie between the two per-cell limits. Cells never written keep MaxValue
            // and MinValue, so they reject every height.
            if (pointPos.Y < localMaxTakasa || pointPos.Y > localMaxTakasa2)
            {
                //フレーム外
                return -1;
            }

            int treeRegionRadRatioArrayLength = this.treeRegionIDMapArray.Length;
            //対象の格子が回避領域に設定されているかチェック、2種類の檻内ならば樹木情報にする
            List<int> mapIndices = new List<int>();
            int[] treeRegionNumArray = new int[treeRegionRadRatioArrayLength];
            bool[] regionHeightFillJudgeArray = new bool[treeRegionRadRatioArrayLength];
            int[] treeRegionRatioIndexArray = new int[treeRegionRadRatioArrayLength];
            for (int treeRegionRadRatioArrayIndex = 0; treeRegionRadRatioArrayIndex < treeRegionRadRatioArrayLength; treeRegionRadRatioArrayIndex++)
            {
                ScalarMap<int> treeRegionIDMap = this.treeRegionIDMapArray[treeRegionRadRatioArrayIndex];

                regionHeightFillJudgeArray[treeRegionRadRatioArrayIndex] = true;
                treeRegionRatioIndexArray[treeRegionRadRatioArrayIndex] = -1;

                int treeRegionNum;
                bool treeRegionSetFlag = treeRegionIDMap.GetValue(meshIndex, out treeRegionNum);
                // -1 is recorded both for a failed read and for an undefined cell. Such layers
                // keep the judge flag true but band -1, so they are not counted below.
                treeRegionNumArray[treeRegionRadRatioArrayIndex] = (treeRegionSetFlag) ? treeRegionNum : -1;
                if (!treeRegionSetFlag || treeRegionNum < 0)
                {
                    continue;
                }

                int treeRegionRatio;
                // A layer stays judged as filled only if every tree in its cell's set falls in
                // that layer's band at the point's height. Matching trees from all layers are
                // collected into mapIndices.
                foreach (int indice in this.TreeIndicesList[treeRegionNum])
                {
                    //上限高さ判定
                    treeRegionRatio = this.GetTreeRegionRatioRadArrayIndex(treeInfoList[indice],
                        pointPos.Y);

                    //IDが一致
                    if (treeRegionRadRatioArrayIndex == treeRegionRatio)
                    {
                        mapIndices.Add(indice);
                    }
                    else
                    {
                        regionHeightFillJudgeArray[treeRegionRadRatioArrayIndex] = false;
                    }
                    if (treeRegionRatioIndexArray[treeRegionRadRatioArrayIndex] < 0)
                    {
                        treeRegionRatioIndexArray[treeRegionRadRatioArrayIndex] = treeRegionRatio;
                    }
                    else
                    {
                        if (treeRegionRatio != treeRegionRatioIndexArray[treeRegionRadRatioArrayIndex])
                        {
                            regionHeightFillJudgeArray[treeRegionRadRatioArrayIndex] = false;
                        }
                    }
                }
            }

            int mapIndicesCount = mapIndices.Count;
            if (mapIndicesCount < 1)
            {
                //領域内にスポゾル木がない場合
                return -1;
            }
            // Counts the layers whose whole set matched. A filled layer's recorded band equals its
            // own index, so outTreeRegionNum ends up naming that layer.
            int correctCount = 0;
            int outTreeRegionNum = -1;
            for (int index = 0; index < treeRegionRadRatioArrayLength; index++)
            {
                if (regionHeightFillJudgeArray[index] &&
                    treeRegionRatioIndexArray[index] >= 0)
                {
                    correctCount++;
                    outTreeRegionNum = treeRegionRatioIndexArray[index];
                }
            }
            // Example: layer 0's cell holds entry 5 with trees {2, 4}, both in band 0 at this
            // height, and layer 1's cell is -1. The count is 1, so 5 is returned.
            if (correctCount == 1)
            {
                //外枠の棒グループ数が1つだけだったら複数の取得ポイントの積算は行なわない。
                return treeRegionNumArray[outTreeRegionNum];

            }

            // Otherwise the matched trees are merged into one set, reusing or appending a
            // TreeIndicesList entry. mapIndices is non-empty here, as the helper needs.
            this.GetTreeRegionIndex(mapIndices.ToArray(), out int treeRegionIndex);

            //スポゾル木回避領域リストを取得する
            return treeRegionIndex;
        }

        private PointF Convert2Point(Vector3 point)
        {
            // Drops the vertical Y; map coordinates are X and Z.
            return new PointF(point.X, point.Z);
        }

        #endregion Methods 

        }
    }
