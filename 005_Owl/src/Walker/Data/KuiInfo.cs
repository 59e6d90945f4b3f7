/*
 * Holds three float coordinates X, Y, Z as mutable fields.
 */
namespace Owl.Walker.Data
{
    public class KuiInfo
    {
        public float X;
        public float Y;
        public float Z;
    }
}
