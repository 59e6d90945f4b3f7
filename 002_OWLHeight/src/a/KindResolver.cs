/*
 * Sorts and canonicalises names by comparing them with values returned from m. GetKind tests the
 * name against m.eg(), then m.ej(), then m.er(), and returns First, Second or Third for the first
 * one it equals, or Other if none match. Normalize maps each of six groups of values from m onto
 * that group's first value and returns any other name unchanged. Compare's methods all use string
 * ==, so every match is ordinal and case-sensitive. A name that Normalize turns into m.em(),
 * m.ew() or m.fb() gets Other from GetKind unless it also equals m.eg(), m.ej() or m.er().
 */
using System;
using System.Collections.Generic;

namespace a
{internal class KindResolver
    {internal enum Kind
        {First = 0,Second = 1,Third = 2,Other = 3
        }internal static Kind GetKind(string name)
        {bool isFirst = Contains(new List<string> { m.eg() }, name); if (isFirst) { return Kind.First; }
            else { bool isSecond = Contains(new List<string> { m.ej() }, name); if (isSecond) { return Kind.Second; } else { bool isThird = Contains(new List<string> { m.er() }, name); if (isThird) { return Kind.Third; } else { return Kind.Other; } } }}
        /// <summary>
        /// Contains relies on List.IndexOf, which returns -1 when the name is absent, so only an
        /// exact, case-sensitive match counts; each list GetKind passes holds one value. Normalize
        /// starts from the input, so a name that matches no group, including null unless some value
        /// from m is null, comes back as it was.
        /// </summary>
        static bool Contains(List<string> names, string name) { return names.IndexOf(name) >= 0; }internal static string Normalize(string name)
        {string result = name;
// The branches are tested in order and the first match wins, so a name found in two groups takes
// the earlier group's value. For example, a name equal to m.eh() becomes m.eg(). The first two
// tests in each group compare against the same value, so they repeat one check.
if (Compare.Matches1(name, m.eg()) || Compare.Matches2(name, m.eg()) || Compare.Matches3(name, m.eh()) || Compare.Matches4(name, m.ei())) { result = m.eg(); }
            else if (Compare.Matches5(name, m.ej()) || Compare.Matches6(name, m.ej()) || Compare.Matches7(name, m.ek()) || Compare.Matches8(name, m.el())) { result = m.ej(); }
            else if (Compare.Matches9(name, m.em()) || Compare.Matches10(name, m.em()) || Compare.Matches11(name, m.en()) || Compare.Matches12(name, m.eo()) || Compare.Matches13(name, m.ep()) || Compare.Matches14(name, m.eq())) { result = m.em(); }
            else if (Compare.Matches15(name, m.er()) || Compare.Matches16(name, m.er()) || Compare.Matches17(name, m.es()) || Compare.Matches18(name, m.et()) || Compare.Matches19(name, m.eu()) || Compare.Matches20(name, m.ev())) { result = m.er(); }
            else if (Compare.Matches21(name, m.ew()) || Compare.Matches22(name, m.ew()) || Compare.Matches23(name, m.ex()) || Compare.Matches24(name, m.ey()) || Compare.Matches25(name, m.ez()) || Compare.Matches26(name, m.fa())) { result = m.ew(); }
            else if (Compare.Matches27(name, m.fb()) || Compare.Matches28(name, m.fb()) || Compare.Matches29(name, m.fc()) || Compare.Matches30(name, m.fd()) || Compare.Matches31(name, m.fe()) || Compare.Matches32(name, m.ff())) { result = m.fb(); }return result; }internal class Compare 
    { internal static bool Matches1(string n, string x) { return n == x; } internal static bool Matches2(string n, string x) { return n == x; } internal static bool Matches3(string n, string x) { return n == x; } internal static bool Matches4(string n, string x) { return n == x; } internal static bool Matches5(string n, string x) { return n == x; } internal static bool Matches6(string n, string x) { return n == x; } internal static bool Matches7(string n, string x) { return n == x; } internal static bool Matches8(string n, string x) { return n == x; } internal static bool Matches9(string n, string x) { return n == x; } internal static bool Matches10(string n, string x) { return n == x; } internal static bool Matches11(string n, string x) { return n == x; } internal static bool Matches12(string n, string x) { return n == x; } internal static bool Matches13(string n, string x) { return n == x; } internal static bool Matches14(string n, string x) { return n == x; } internal static bool Matches15(string n, string x) { return n == x; } internal static bool Matches16(string n, string x) { return n == x; } internal static bool Matches17(string n, string x) { return n == x; } internal static bool Matches18(string n, string x) { return n == x; } internal static bool Matches19(string n, string x) { return n == x; } internal static bool Matches20(string n, string x) { return n == x; } internal static bool Matches21(string n, string x) { return n == x; } internal static bool Matches22(string n, string x) { return n == x; } internal static bool Matches23(string n, string x) { return n == x; } internal static bool Matches24(string n, string x) { return n == x; } internal static bool Matches25(string n, string x) { return n == x; } internal static bool Matches26(string n, string x) { return n == x; } internal static bool Matches27(string n, string x) { return n == x; } internal static bool Matches28(string n, string x) { return n == x; } internal static bool Matches29(string n, string x) { return n == x; } internal static bool Matches30(string n, string x) { return n == x; } internal static bool Matches31(string n, string x) { return n == x; } internal static bool Matches32(string n, string x) { return n == x; } }}}
