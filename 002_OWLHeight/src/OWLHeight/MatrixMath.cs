using OpenTK;
namespace OWLHeight
{
    static class MatrixMath
    {
        internal class RowDot
        {
            internal static float DotRow0(Vector2 row, Vector2 vector)
            {
                return Vector2.Dot(row, vector);
            }
            internal static float DotRow1(Vector2 row, Vector2 vector)
            {
                return Vector2.Dot(row, vector);
            }
        }
        /// <summary>
        /// Each output component is one matrix row dotted with vector, which multiplies the matrix by
        /// vector as a column vector. For example, rows (1,2) and (3,4) with vector (5,6) give (17,39).
        /// </summary>
        internal static Vector2 Transform(Matrix2 matrix, Vector2 vector)
        {
            return new Vector2
            {
                X = RowDot.DotRow0(matrix.Row0, vector),
                Y = RowDot.DotRow1(matrix.Row1, vector)
            };
        }
    }
}
