// Blank placeholder: the hidden string table a.m is not in the sources. Every getter returns
// string.Empty; no value stands in for the hidden text.
namespace a
{
    internal static class m
    {
        internal static string eg() { return string.Empty; }
        internal static string eh() { return string.Empty; }
        internal static string ei() { return string.Empty; }
        internal static string ej() { return string.Empty; }
        internal static string ek() { return string.Empty; }
        internal static string el() { return string.Empty; }
        internal static string em() { return string.Empty; }
        internal static string en() { return string.Empty; }
        internal static string eo() { return string.Empty; }
        internal static string ep() { return string.Empty; }
        internal static string eq() { return string.Empty; }
        internal static string er() { return string.Empty; }
        internal static string es() { return string.Empty; }
        internal static string et() { return string.Empty; }
        internal static string eu() { return string.Empty; }
        internal static string ev() { return string.Empty; }
        internal static string ew() { return string.Empty; }
        internal static string ex() { return string.Empty; }
        internal static string ey() { return string.Empty; }
        internal static string ez() { return string.Empty; }
        internal static string fa() { return string.Empty; }
        internal static string fb() { return string.Empty; }
        internal static string fc() { return string.Empty; }
        internal static string fd() { return string.Empty; }
        internal static string fe() { return string.Empty; }
        internal static string ff() { return string.Empty; }
    }
}
