using OpenTK;

namespace OWLHeight.HosoriData
{
    /// <summary>
    /// 断面線データを表示座標へ変換する関数群。
    /// File values are millimetres in survey axes (X, Y, Z up); the scene is metres with Y up,
    /// (X, Z, -Y), the same mapping as the trees and the ground VTK.
    /// </summary>
    public static class HosoriFunction
    {
        private const float MM_TO_M = 1000.0f;

        public static bool CheckExistHoseiHosori(Hosoris hosoris)
        {
            return hosoris != null && hosoris.HoseiHosoris != null && hosoris.HoseiHosoris.Count > 0;
        }

        public static Vector3 ConvertCenterPos(TakasaChokei takasaChokei)
        {
            return new Vector3(takasaChokei.X, takasaChokei.Z, -takasaChokei.Y) / MM_TO_M;
        }

        /// <summary>Height of the section above the tree base, in metres.</summary>
        public static float ConvertTakasa(TakasaChokei takasaChokei)
        {
            return takasaChokei.Takasa / MM_TO_M;
        }

        /// <summary>Diameter of the section, in metres.</summary>
        public static float ConvertChokei(TakasaChokei takasaChokei)
        {
            return takasaChokei.Chokei / MM_TO_M;
        }
    }
}
