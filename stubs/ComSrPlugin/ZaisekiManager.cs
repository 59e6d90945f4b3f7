// Stand-in for the volume/biomass plug-in ComSrPluginClass.ZaisekiManager (called ZaisekiCalcManager
// in the import dialogs and the chart). The plug-in and its regional volume tables are not in the
// sources; this small replacement holds only the members the manager calls and computes:
//   stem volume  V [m3] = f * (pi / 4) * (D / 100)^2 * H      D: diameter [cm], H: height [m], f = 0.5
//   biomass      B [t]  = V * density * BEF * (1 + R)         (mode 0; any other mode: V * density * BEF)
//   shape ratio  S      = H / (D / 100)
// density [t/m3], BEF (stem -> above ground) and R (root/shoot) per species are the national defaults
// below; an unlisted species uses the broadleaf row. The same species list serves every prefecture/city.
using System;
using System.Collections;

namespace ComSrPluginClass
{
    public class ZaisekiManager
    {
        const double FormFactor = 0.5;

        static readonly string[] JyushuNames = { "スギ", "ヒノキ", "アカマツ", "カラマツ", "広葉樹" };
        static readonly double[,] Factors =
        {
            // density, BEF, R
            { 0.314, 1.23, 0.25 },
            { 0.407, 1.24, 0.26 },
            { 0.416, 1.23, 0.26 },
            { 0.404, 1.15, 0.29 },
            { 0.624, 1.37, 0.26 },
        };

        static ZaisekiManager instance;

        public static ZaisekiManager getInstance()
        {
            return instance ?? (instance = new ZaisekiManager());
        }

        public ArrayList GetJyushuList(string prefecture, string city)
        {
            return new ArrayList(JyushuNames);
        }

        public ArrayList getJyushuList(string prefecture, string city)
        {
            return GetJyushuList(prefecture, city);
        }

        public void CalcZaiseki(string prefecture, string city, string jyushu, float chokei, float jyuko, out double zaiseki)
        {
            zaiseki = chokei > 0 && jyuko > 0 ? FormFactor * Math.PI / 4 * Math.Pow(chokei / 100.0, 2) * jyuko : 0d;
        }

        public void calcZaiseki(string prefecture, string city, string jyushu, float chokei, float jyuko, ref double zaiseki)
        {
            CalcZaiseki(prefecture, city, jyushu, chokei, jyuko, out zaiseki);
        }

        public void CalcBiomass(double zaiseki, int mode, string jyushu, out double biomass)
        {
            int i = Array.IndexOf(JyushuNames, jyushu);
            if (i < 0) i = JyushuNames.Length - 1;
            biomass = zaiseki * Factors[i, 0] * Factors[i, 1] * (mode == 0 ? 1 + Factors[i, 2] : 1);
        }

        public void calcBiomass(double zaiseki, int mode, string jyushu, ref double biomass)
        {
            CalcBiomass(zaiseki, mode, jyushu, out biomass);
        }

        public double CalcShapeRatio(float jyuko, float chokei, int mode)
        {
            return chokei > 0 ? jyuko / (chokei / 100.0) : 0d;
        }
    }
}
