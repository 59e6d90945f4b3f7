/*
 * Checks whether an integer mode code equals the private enum's Primary value, 1.
 */
using OpenTK;
namespace OWLHeight
{
    class HeightModeCheck
    {
        private enum Mode
        {
            Default,
            Primary,
            Secondary
        }
        internal static bool IsPrimary(int mode)
        {
            // Any other int returns false, including values outside the enum's range.
            return (mode == (int)HeightModeCheck.Mode.Primary);
        }
    }
}
