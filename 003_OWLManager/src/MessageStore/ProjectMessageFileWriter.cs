using OWLManager.UT;
using System.IO;
using System.Collections.Generic;

namespace MessageStore
{
    class ProjectMessageFileWriter
    {
        private Dictionary<int, string> messages; //key: message number, value: content

        public ProjectMessageFileWriter()
        {
            messages = new Dictionary<int, string>()
            {
                { 4301, (
                    "アセットデータファイルフォルダの位置が適切ではありません。\n\tデータファイルを支流管理下、または最小限の支流管理下で配置してください。")}
                , { 30161, (
                    "赤色点(asset.allMapData.RedCircle)の再投影準備でエラーが起きました。")}
                , { 30162, (
                    "横断測線の回転と拡大縮小を見直してください。回転：0度 拡大倍率：0.5倍を加味してください。")}
                , { 30163, (
                    "縦断測線点座標要素の回転でエラーが起きました。")}
                , { 30164, (
                    "投影回転後の画像において地図情報ファイルに記載の原点ピクセルが負の値となった。")}
                , { 30165, (
                    "投影回転後の画像において地図情報ファイルに記載の原点ピクセルが負の値となった。")}
                , { 30166, (
                    "図形の回転でエラーが起きました。")}
                , { 30167, (
                    "画像の回転でエラーが起きました。")}
                , { 30168, (
                    "binData座標変換エラー")}
                , { 30169, (
                    "メッシュ座標変換")}
                , { 30170, (
                    "エラー。assetフォルダから本プロジェクトejlファイルが移動した場合PlanViewが再計算される必要があります。")}
                , { 30171, (
                    "VolumetryViewのerr_num:000はインスタンスできません")}
                , { 30172, (
                    "[枕流BtnClk]Btn_D_Totalに対する書き込みが行われました。")}
                , { 30173, (
                    "VolumetryView.VolumetryBinクラス初期化エラーです。")}
                , { 30174, (
                    "VolumetryView.VolumetryDrow二回目以降の計算で二つ目のBandが選択されました。想定外かどうか確認してください。")}
                , { 30175, (
                    "投影情報がない場合は位置情報無効、しかも使用しないので何もする必要なし。")}
                , { 30176, (
                    "Data/0/0/11.png:描画データなしの書き込みなし")}
                , { 30177, (
                    "durumで禁止")}
                , { 30178, (
                    "黒塗りされるとスレッド間の余計な待ちが発生するのでとりあえず放置する。")}
                , { 30179, (
                    "表示できるオブジェクトが存在しません")}
            };

            string appData = Ut.GetAppRoamingFolderPath();
            string prjf = appData + @"\" + OWLManager.Const.PRJ_FOLDER;
            if (!Directory.Exists(prjf)) { Directory.CreateDirectory(prjf); }

            string prjp;
            StreamWriter sw;
            foreach (KeyValuePair<int, string> kvp in messages)
            {
                prjp = prjf + @"\" + kvp.Key.ToString() + @".owl";
                if (!File.Exists(prjp))
                {
                    sw = new StreamWriter(prjp);
                    sw.WriteLine(kvp.Value);
                    sw.Close();
                }
            }
        }
    }
}
