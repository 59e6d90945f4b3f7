using OpenTK;
namespace OWLHeight
{
    static class MatrixMath
    {
        internal class RowDot
        {
            internal static float DotRow0(Vector2 n, Vector2 x)
            {
                return Vector2.Dot(n, x);
            }
            internal static float DotRow1(Vector2 n, Vector2 x)
            {
                return Vector2.Dot(n, x);
            }
        }
        /// <summary>
        /// Each output component is one matrix row dotted with x, which multiplies the matrix by x
        /// as a column vector. For example, rows (1,2) and (3,4) with x (5,6) give (17,39).
        /// </summary>
        internal static Vector2 Transform(Matrix2 n, Vector2 x)
        {
            return new Vector2
            {
                X = RowDot.DotRow0(n.Row0, x),
                Y = RowDot.DotRow1(n.Row1, x)
            };
        }
    }
}
