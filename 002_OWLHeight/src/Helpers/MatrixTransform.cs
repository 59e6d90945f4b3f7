namespace Helpers
{
    using OpenTK;

    /// <summary>
    /// 行列とベクトルの計算ユーティリティ
    /// </summary>
    internal static partial class MatrixTransform
    {
        /// <summary>
        /// 行列と列ベクトルの乗算
        /// </summary>
        /// <param name="m">行列</param>
        /// <param name="v">列ベクトル</param>
        /// <returns>行列×列ベクトルの計算結果のベクトル</returns>
        internal static Vector2 TransformVector(Matrix2 m, Vector2 v)
        {
            // This computes the product m·v: each component is one matrix row dotted with v.
            // Example: rows (1,2) and (3,4) with v = (5,6) give (1·5 + 2·6, 3·5 + 4·6) = (17, 39).
            Vector2 retVector = new Vector2()
            {
                X = Calculator.DotRow0(m.Row0, v),
                Y = Calculator.DotRow1(m.Row1, v)
            };

            return retVector;
        }


        /// <summary>
        /// 計算用クラス
        /// </summary>
        internal class Calculator
        {
            /// <summary>
            /// 内積計算
            /// </summary>
            /// <param name="v1">計算対象:1</param>
            /// <param name="v2">計算対象:2</param>
            /// <returns>内積値</returns>
            internal static float DotRow0(Vector2 v1, Vector2 v2)
            {
                // Row 0 of the matrix produces the X component of the result.
                float retValue = Vector2.Dot(v1, v2);
                return retValue;
            }

            /// <summary>
            /// 内積計算
            /// </summary>
            /// <param name="v1">計算対象:1</param>
            /// <param name="v2">計算対象:2</param>
            /// <returns>内積値</returns>
            internal static float DotRow1(Vector2 v1, Vector2 v2)
            {
                // Row 1 uses the same dot product and produces the Y component.
                float retValue = Vector2.Dot(v1, v2);
                return retValue;
            }
        }
    }
}
