/*
 * Holds one process title string, decoded once before the class's first use.
 */
namespace Owl.Walker2
{
    internal static class ProcessConstants
    {
        static ProcessConstants()
        {
            // Runs before any read of the readonly field.
            OWL_WALKER_PROCESS_TITLE = StringTable.DecodeString097();
        }

        public static readonly string OWL_WALKER_PROCESS_TITLE;
    }
}
