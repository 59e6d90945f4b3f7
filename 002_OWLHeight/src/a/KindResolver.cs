using System;
using System.Collections.Generic;

namespace a
{internal class KindResolver
    {internal enum Kind
        {First = 0,Second = 1,Third = 2,Other = 3
        }internal static Kind GetKind(string n)
        {bool y = Contains(new List<string> { m.eg() }, n); if (y) { return Kind.First; }
            else { bool @as = Contains(new List<string> { m.ej() }, n); if (@as) { return Kind.Second; } else { bool @do = Contains(new List<string> { m.er() }, n); if (@do) { return Kind.Third; } else { return Kind.Other; } } }}
        /// <summary>
        /// Matching is exact and case-sensitive, because List.IndexOf uses the string's own
        /// equality. GetKind checks only the three standard names, so pass a name through Normalize
        /// first or an alternative spelling falls to Other. The other standard names Normalize can
        /// produce, such as m.em() or m.fb(), also give Other.
        /// </summary>
        static bool Contains(List<string> n, string x) { bool y = n.IndexOf(x) >= 0; return y; }internal static string Normalize(string n)
        {string x = n;
// Groups are tried top to bottom and the first match wins, so a spelling listed in two groups maps
// to the earlier group's standard name. Every Compare method is a plain ordinal ==, so case or
// spacing differences do not match. A name that matches no spelling is returned unchanged, and a
// standard name maps to itself.
if (Compare.Matches1(n, m.eg()) || Compare.Matches2(n, m.eg()) || Compare.Matches3(n, m.eh()) || Compare.Matches4(n, m.ei())) { x = m.eg(); }
            else if (Compare.Matches5(n, m.ej()) || Compare.Matches6(n, m.ej()) || Compare.Matches7(n, m.ek()) || Compare.Matches8(n, m.el())) { x = m.ej(); }
            else if (Compare.Matches9(n, m.em()) || Compare.Matches10(n, m.em()) || Compare.Matches11(n, m.en()) || Compare.Matches12(n, m.eo()) || Compare.Matches13(n, m.ep()) || Compare.Matches14(n, m.eq())) { x = m.em(); }
            else if (Compare.Matches15(n, m.er()) || Compare.Matches16(n, m.er()) || Compare.Matches17(n, m.es()) || Compare.Matches18(n, m.et()) || Compare.Matches19(n, m.eu()) || Compare.Matches20(n, m.ev())) { x = m.er(); }
            else if (Compare.Matches21(n, m.ew()) || Compare.Matches22(n, m.ew()) || Compare.Matches23(n, m.ex()) || Compare.Matches24(n, m.ey()) || Compare.Matches25(n, m.ez()) || Compare.Matches26(n, m.fa())) { x = m.ew(); }
            else if (Compare.Matches27(n, m.fb()) || Compare.Matches28(n, m.fb()) || Compare.Matches29(n, m.fc()) || Compare.Matches30(n, m.fd()) || Compare.Matches31(n, m.fe()) || Compare.Matches32(n, m.ff())) { x = m.fb(); }return x; }internal class Compare 
    { internal static bool Matches1(string n, string x) { return n == x; } internal static bool Matches2(string n, string x) { return n == x; } internal static bool Matches3(string n, string x) { return n == x; } internal static bool Matches4(string n, string x) { return n == x; } internal static bool Matches5(string n, string x) { return n == x; } internal static bool Matches6(string n, string x) { return n == x; } internal static bool Matches7(string n, string x) { return n == x; } internal static bool Matches8(string n, string x) { return n == x; } internal static bool Matches9(string n, string x) { return n == x; } internal static bool Matches10(string n, string x) { return n == x; } internal static bool Matches11(string n, string x) { return n == x; } internal static bool Matches12(string n, string x) { return n == x; } internal static bool Matches13(string n, string x) { return n == x; } internal static bool Matches14(string n, string x) { return n == x; } internal static bool Matches15(string n, string x) { return n == x; } internal static bool Matches16(string n, string x) { return n == x; } internal static bool Matches17(string n, string x) { return n == x; } internal static bool Matches18(string n, string x) { return n == x; } internal static bool Matches19(string n, string x) { return n == x; } internal static bool Matches20(string n, string x) { return n == x; } internal static bool Matches21(string n, string x) { return n == x; } internal static bool Matches22(string n, string x) { return n == x; } internal static bool Matches23(string n, string x) { return n == x; } internal static bool Matches24(string n, string x) { return n == x; } internal static bool Matches25(string n, string x) { return n == x; } internal static bool Matches26(string n, string x) { return n == x; } internal static bool Matches27(string n, string x) { return n == x; } internal static bool Matches28(string n, string x) { return n == x; } internal static bool Matches29(string n, string x) { return n == x; } internal static bool Matches30(string n, string x) { return n == x; } internal static bool Matches31(string n, string x) { return n == x; } internal static bool Matches32(string n, string x) { return n == x; } }}}
