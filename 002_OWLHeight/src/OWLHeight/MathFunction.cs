using OpenTK;

namespace OWLHeight
{
    /// <summary>
    /// 関数クラス
    /// </summary>
    public static class MathFunction
    {
        /// <summary>
        /// 最小二乗法1D
        /// </summary>
        /// <param name="SX"></param>
        /// <param name="SXX"></param>
        /// <param name="SXY"></param>
        /// <param name="SY"></param>
        /// <param name="S1"></param>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool SaisyouNijyouHou1D(float SX, float SXX, float SXY, float SY, int S1, out float a, out float b)
        {
            a = 0;
            b = 0;

            // With fewer than two points the line is underdetermined; a and b stay 0 and the
            // method reports failure.
            if (S1 < 2)
            {
                return false;
            }

            // 逆行列を求めます            
            var  matA= new Matrix2(SXX, SX, SX, S1);

            // The determinant is S1*SXX - SX*SX, which is n times the sum of squared deviations of
            // x. It is zero when all x are equal, for example x = 3, 3 gives 2*18 - 36 = 0. The
            // check compares exactly, so near-zero values still pass.
            float det = matA.Determinant; // 行列式
            if (det == 0)
            {
                return false;
            }

            // Solves the normal equations [SXX SX; SX n]·[a b] = [SXY SY]. Example: points (0,1),
            // (1,3), (2,5) give SX=3, SXX=5, SXY=13, SY=9, n=3, so a=2 (slope) and b=1
            // (intercept).
            var matR = Matrix2.Invert(matA);
            var  vecB = new Vector2(SXY, SY);

            // 最小二乗法に対するベクトル解を求める
            var ret = MultiplyMatVec2D(matR, vecB);
            a = ret.X;
            b = ret.Y;

            return true;
        }        
        
        /// <summary>
        /// 行列とベクトルの積(D2)
        /// </summary>
        /// <param name="mat"></param>
        /// <param name="vec"></param>
        /// <returns></returns>
        public static Vector2 MultiplyMatVec2D(Matrix2 mat, Vector2 vec)
        {
            var vecOut = new Vector2();
            vecOut.X = Vector2.Dot(mat.Row0, vec);
            vecOut.Y = Vector2.Dot(mat.Row1, vec);
            return vecOut;
        }

        /// <summary>
        /// 逆行列を求めます。(D2)
        /// </summary>
        /// <param name="mat">行列</param>
        /// <returns></returns>
        public static Matrix2 GetInverseMatrix2D(Matrix2 mat)
        {
            var a = mat;
            a.Invert();
            return a;
        }
    }
}
