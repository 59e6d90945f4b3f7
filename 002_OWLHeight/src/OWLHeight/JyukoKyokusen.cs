/*
 * Fits a Naslund height curve to measured tree data and then uses it to give height from diameter.
 * The factory stores the breast height, copies the species names and fits the curve. The fit sums
 * transformed diameter and height terms over the usable items and hands them to
 * MathFunction.SaisyouNijyouHou1D, whose two outputs become the coefficients. GetJyuko evaluates
 * height = k + (d / (A + B·d))², with d in metres, and returns 0 unless the fit succeeded.
 * NormalizeNames rewrites the copied names through NameNormalizer, and ContainsName tests
 * membership by exact match.
 */
namespace OWLHeight
{
    using System;
    using System.Collections.Generic;
    using OpenTK;
    using Helpers;
    using Properties;

    /// <summary>
    /// 樹高曲線クラス
    /// </summary>
    public class JyukoKyokusen
    {
        /// <summary>
        /// 胸高直径の単位換算係数 (cm → m)
        /// </summary>
        private const float kukan_rate = .01f;

        /// <summary>
        /// 胸高位置の高さ{m}
        /// </summary>
        private float k_Dbh;

        /// <summary>
        /// 樹種名のリスト
        /// </summary>
        public List<string> JyushuNameList { get; set; }

        /// <summary>
        /// 曲式計算が成功したかどうかのフラグ
        /// </summary>
        public bool IsDecided { get; private set; }

        /// <summary>
        /// 樹高曲線タイプの列挙型
        /// </summary>
        public enum eJyukoKyokusenType
        {
            /// <summary>
            /// ナスランド曲式
            /// </summary>
            Naslund,
        }

        /// <summary>
        /// 樹高曲線タイプ
        /// </summary>
        public eJyukoKyokusenType JyukoKyokusenType { get; private set; }

        /// <summary>
        /// ナスランド曲式の係数: A
        /// </summary>
        public float FirstCoefficient { get; private set; }

        /// <summary>
        /// ナスランド曲式の係数: B
        /// </summary>
        public float SecondCoefficient { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private JyukoKyokusen() { }

        /// <summary>
        /// ナスランド曲式による樹高曲線ファクトリー
        /// </summary>
        /// <param name="jissokuData">入力となる実測データ</param>
        /// <param name="kyouko">胸高位置の高さ{m}</param>
        /// <returns>樹高曲線</returns>
        public static JyukoKyokusen CreateNaslundJyukoKyokusen(
            JissokuData jissokuData, float kyouko)
        {
            // The constructor is private, so this factory is the only way to get an instance.
            JyukoKyokusen jyukoKyokusen = new JyukoKyokusen();
            // This must be set before fitting, because the fit filters and transforms heights
            // against k_Dbh.
            jyukoKyokusen.k_Dbh = kyouko;
            jyukoKyokusen.JyukoKyokusenType = eJyukoKyokusenType.Naslund;
            // IsDecided is false for null input or when the solver reports failure, and GetJyuko
            // then always returns 0.
            jyukoKyokusen.IsDecided = jyukoKyokusen.CreateNaslundJyukoKyokusen(jissokuData);

            return jyukoKyokusen;
        }

        /// <summary>
        /// 実測データにより樹高曲線の式を作成する
        /// </summary>
        /// <param name="jissokuData">入力となる実測データ</param>
        /// <returns>演算の成否</returns>
        private bool CreateNaslundJyukoKyokusen(JissokuData jissokuData)
        {
            // Returning early leaves JyushuNameList null and both coefficients at 0.
            if (jissokuData == null)
            {
                return false;
            }

            List<JissokuDataItem> itemList = jissokuData.ItemList;

            if (itemList == null)
            {
                return false;
            }

            // 入力データの樹種一覧を作る
            JyushuNameList = new List<string>();

            // The names are copied into a new list, so NormalizeNames later rewrites this copy and
            // not the input's list.
            foreach (string item in jissokuData.JyushuNameList)
            {
                JyushuNameList.Add(item);
            }

            switch (JyukoKyokusenType)
            {
                case eJyukoKyokusenType.Naslund:
                    return CreateNaslundJyukoKyokusen(itemList);
            }

            return false;
        }

        /// <summary>
        /// 樹高曲線により樹高を計算する
        /// </summary>
        /// <param name="KyoukoChokei">胸高直径の値{cm}</param>
        /// <returns>樹高値（計算不能時は0である）</returns>
        public float GetJyuko(float KyoukoChokei)
        {
            // This guard is what makes coefficients left over from a failed fit harmless.
            if (!IsDecided)
            {
                return 0.0f;
            }
            float retValue = 0.0f;

            switch (JyukoKyokusenType)
            {
                case eJyukoKyokusenType.Naslund:
                    retValue = CalcNaslund(KyoukoChokei);
                    break;
            }

            return retValue;
        }

        /// <summary>
        /// ナスランド曲式による樹高計算
        /// </summary>
        /// <param name="x">胸高直径 {cm}</param>
        /// <returns>樹高値 {m}</returns>
        private float CalcNaslund(float x)
        {
            // 係数A
            float a = FirstCoefficient;

            // 係数B
            float b = SecondCoefficient;

            // 胸高位置の高さ
            float k = k_Dbh;

            // 胸高直径をmに換算する
            float dbh = x * kukan_rate;

            // ナスランド式の演算
            float te = dbh / (a + b * dbh);

            // With A = 0.1, B = 0.2, k = 1.2 and x = 30 cm: dbh = 0.3, te = 0.3 / 0.16 = 1.875,
            // and height = 1.2 + 3.515625 = 4.715625.
            float retValue = k + te * te;
 
            return retValue;
        }

        /// <summary>
        /// 計算式を入力データにより作る
        /// </summary>
        /// <param name="itemList">入力リスト</param>
        /// <returns>true:OK, false:NG</returns>
        private bool CreateNaslundJyukoKyokusen(List<JissokuDataItem> itemList)
        {
            // X
            float sumKyouko = 0.0f;

            // X2
            float sumKyouko2 = 0.0f;

            // XY
            float sumKyoukoKuritsu = 0.0f;

            // Y
            float sumKyoukoKuritsu2 = 0.0f;

            // CONT
            int cnt = 0;

            // The Naslund form linearises to d / sqrt(h − k) = A + B·d, so each item contributes d
            // as the predictor and d / sqrt(h − k) as the response.
            foreach (JissokuDataItem item in itemList)
            {
                // 胸高直径をmに換算する
                float x = item.KyoukoChokei * JyukoKyokusen.kukan_rate;

                // 樹高
                float y = item.Jyuko;

                // 胸高位置の高さ
                float k = k_Dbh;

                // Trees with no diameter, or no height above breast height, are skipped and do not
                // count towards cnt.
                if (x <= 0.0f || y <= k) { continue; }

                // 式演算項目を作成
                float ky = y - k;
                // The skip above guarantees that ky > 0, so t is positive and the division below
                // is defined.
                float t = (float)Math.Sqrt(ky);
                float lx = x;
                float lx_t = x / t;

                // 総和計算
                sumKyouko += lx;
                // These four sums are Σd, Σd², Σd·r and Σr, where r = d / t is the linearised
                // response.
                sumKyouko2 += lx * lx;
                sumKyoukoKuritsu += lx * lx_t;
                sumKyoukoKuritsu2 += lx_t;

                // Only items that pass the filter are counted; with none, the outcome rests
                // entirely on the solver's handling of cnt = 0.
                cnt++;
            }

            float la, lb;

            bool retValue = MathFunction.SaisyouNijyouHou1D(
                sumKyouko,
                sumKyouko2,
                sumKyoukoKuritsu,
                sumKyoukoKuritsu2,
                cnt,
                out la, out lb);
            // lb becomes A, the constant term in CalcNaslund's denominator, and la becomes B, the
            // factor on dbh. Both are stored even when retValue is false.
            FirstCoefficient = lb;
            SecondCoefficient = la;

            return retValue;
        }

        /// <summary>
        /// 樹種名を正規化する
        /// </summary>
        internal void NormalizeNames()
        {
            // Null when the fit bailed out before the names were copied.
            if (JyushuNameList == null)
            {
                return;
            }

            int cnt = JyushuNameList.Count;
            for (int i = 0; i < cnt; i++)
            {
                // Each entry is replaced in place; names with no alias match are written back
                // unchanged.
                string name = JyushuNameList[i];

                // 変更がある場合は変更を行う
                JyushuNameList[i] = NameNormalizer.NormalizeName(name);
            }
        }

        /// <summary>
        /// The match is exact and case-sensitive, so aliases match only after NormalizeNames has
        /// been called.
        /// </summary>
        internal bool ContainsName(string specieName)
        {
            int idx = JyushuNameList.IndexOf(specieName);
            bool ret = idx >= 0;
            
            return ret;
        }
    }
}
