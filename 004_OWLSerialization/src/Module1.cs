/*
 * Declares an internal static class whose single private method has an empty body.
 */
namespace OWLSerialization
{
    internal static class Module1
    {
        private static void eu()
        {
        }
    } // Module: Module1
}
