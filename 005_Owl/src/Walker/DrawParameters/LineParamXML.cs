/*
 * Builds the default line-drawing settings and hands them, under the key name "LineParameters", to
 * ParametersXML.SetParameters, whose result is returned as the settings to use.
 * setInitialParameters fills a fresh LineParameters one field per switch case, so
 * setLineParameters relies on it for every default value.
 */
namespace Owl.Walker.DrawParameters
{
    /// <summary>SingleDrawPropertiesの値を保持するLineParametersのラッパークラス</summary>
    public static class LineParamXML
    {
        /// <summary>レジストリ(HKEY＿CURRENTUSER¥Parameters)に書き込む設定値の名前</summary>
        private static string RegKeyName = "LineParameters";

        /// <summary>XMLファイルに書き込む設定値及び初期値の書き出し</summary>
        /// <returns>XMLファイルから読み取ったLineParameters</returns>
        public static LineParameters setLineParameters()
        {
            LineParameters defaultParams = setInitialParameters();

            // The generic argument tells ParametersXML which type to work with, and RegKeyName is
            // passed unchanged on every call.
            return ParametersXML.SetParameters<LineParameters>(RegKeyName, defaultParams);
        }

        /// <summary>LineParameters値の初期値の設定</summary>
        /// <returns>初期値を設定されたLineParameters</returns>
        public static LineParameters setInitialParameters()
        {
            // 返却用のパラメータ
            LineParameters p = new LineParameters();

            // 軸線情報（下記以外）
            LineProperty tmp1, tmp2, tmp3;
            // Each pass sets one field: passes 0 to 7 set the eight fields, and at i == 8 the
            // default branch returns p, so passes 8 to 12 never run and the return after the loop
            // is not reached.
            for (int i = 0; i < 13; i++)
            {
                switch (i)
                {
                    case 0:
                        // The axis line property comes from LineProperty.getAxisLinySap, and its
                        // pattern name and continuous flag are then overwritten.
                        tmp1 = LineProperty.getAxisLinySap();
                        tmp1.PatternData.PatternName = "実線";
                        tmp1.PatternData.isContinuous = true;
                        p.ChosaAreaLineProperty = tmp1;
                        break;

                    case 1:
                        tmp2 = new LineProperty();
                        tmp2.PatternData = LinePattern.getPattern("実線");
                        tmp2.PatternData.isContinuous = true;
                        // The width is stored as the integer value of AugokiEnum.Med, not as the
                        // enum itself.
                        tmp2.WidthIndex = (int)LineProperty.AugokiEnum.Med;
                        p.GroundLineProperty = tmp2;
                        break;

                    case 2:
                        tmp3 = new LineProperty();
                        tmp3.PatternData = LinePattern.getPattern("実線");
                        tmp3.PatternData.isContinuous = true;
                        tmp3.WidthIndex = (int)LineProperty.AugokiEnum.Med;
                        p.ContourLineProperty = tmp3;
                        break;

                    case 3:
                        p.ContourIgnoredLength = (float)50.0;
                        break;

                    case 4:
                        p.PCD_DivisionNumber = (int)(9999999);
                        break;

                    case 5:
                        // The int 1 converts implicitly to the float property, giving 1.0.
                        p.HosoriLineLineWidth = 1;
                        break;

                    case 6:
                        p.HosoriCircleLineWidth = 1;
                        break;
                    case 7:
                        // Color.ToString gives the descriptive form "Color [Black]", so the
                        // setting holds that text rather than a hex or ARGB value.
                        p.BackgroundColor = System.Drawing.Color.Black.ToString();
                        break;

                    default:
                        return p;
                }
            }
            return p;
        }
    }
}
