/*
 * Sorts a species name into one of four groups and maps alias names onto one representative name
 * per group, comparing against strings fetched from StringTable. ClassifyName tests the name
 * against a one-entry list per group in the fixed order Primary, Secondary, Tertiary, and falls
 * back to Other; IsKnownSpecieName does each membership test. NormalizeName compares the input
 * against several alias entries per group and returns that group's first entry, or the input
 * unchanged. ClassifyName recognises only the representative names, so an alias is classified as
 * Other unless it is normalized first.
 */
namespace Helpers
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 樹種名の確認と正規化
    /// </summary>
    internal class NameNormalizer
    {
        /// <summary>
        /// 樹種タイプ
        /// </summary>
        internal enum NameGroup
        {
            /// <summary>
            /// Returned when the name equals StringTable.DecodedString08.
            /// </summary>
            Primary,

            /// <summary>
            /// Returned when the name equals StringTable.DecodedString11.
            /// </summary>
            Secondary,

            /// <summary>
            /// Returned when the name equals StringTable.DecodedString19.
            /// </summary>
            Tertiary,

            /// <summary>
            /// Returned for every other input, including null and the representative names of the
            /// three later groups in NormalizeName.
            /// </summary>
            Other,
        };

        /// <summary>
        /// 樹種チェッカー
        /// </summary>
        /// <param name="specieName">対象樹種名</param>
        /// <returns>対象とは一致しません: Other</returns>
        internal static NameGroup ClassifyName(string specieName)
        {
            // The lists are rebuilt on each call and hold one entry each, so an alias such as
            // DecodedString09 is not matched here.
            List<string> primaryNameList = new List<string>() { (string)StringTable.DecodedString08() };
            bool isPrimary = IsKnownSpecieName(primaryNameList, specieName);

            if (isPrimary == true)
            {
                return NameGroup.Primary;
            }
            else
            {
                // Reached only when the Primary test failed.
                List<string> secondaryNameList = new List<string>() { (string)StringTable.DecodedString11() };
                bool isSecondary = IsKnownSpecieName(secondaryNameList, specieName);
                if (isSecondary == true)
                {
                    return NameGroup.Secondary;
                }
                else
                {
                    // Reached only when the Primary and Secondary tests both failed.
                    List<string> tertiaryNameList = new List<string>() { (string)StringTable.DecodedString19() };
                    bool isTertiary = IsKnownSpecieName(tertiaryNameList, specieName);
                    if (isTertiary == true)
                    {
                        return NameGroup.Tertiary;
                    }
                    else
                    {
                        return NameGroup.Other;
                    }
                }
            }
        }

        /// <summary>
        /// 知られた樹種の名前であるかの判断
        /// </summary>
        /// <param name="nameList">名前のリスト</param>
        /// <param name="specieName">確認対象の樹種名</param>
        /// <returns>true: 知られた樹種の名前である。false: それ以外</returns>
        private static bool IsKnownSpecieName(List<string> nameList, string specieName)
        {
            // List.IndexOf uses the default string equality, which is ordinal and case-sensitive;
            // a null name finds nothing because the lists hold decoded, non-null strings.
            int idx = nameList.IndexOf(specieName);
            bool isKnown = idx >= 0;

            return isKnown;
        }

        /// 樹種名が別名と一致する場合は、
        /// 樹種名を代表名に変更する
        /// <param name="specieName">対象とする樹種名</param>
        /// <returns>変更後の名称</returns>
        internal static string NormalizeName(string specieName)
        {
            // Starting from the input means a name that matches no branch, null included, is
            // returned as it came in.
            string normalizedName = specieName;

            // String == compares by value, and the first branch that matches wins, so the result
            // is the first entry tested in that branch.
            if (specieName == (string)StringTable.DecodedString08() ||
                specieName == (string)StringTable.DecodedString08() ||
                specieName == (string)StringTable.DecodedString09() ||
                specieName == (string)StringTable.DecodedString10())
            {
                // For example, an input equal to DecodedString09 or DecodedString10 comes out as
                // DecodedString08.
                normalizedName = (string)StringTable.DecodedString08();
            }
            else if (specieName == (string)StringTable.DecodedString11() ||
                     specieName == (string)StringTable.DecodedString11() ||
                     specieName == (string)StringTable.DecodedString12() ||
                     specieName == (string)StringTable.DecodedString13())
            {
                // For example, DecodedString12 or DecodedString13 becomes DecodedString11.
                normalizedName = (string)StringTable.DecodedString11();
            }
            else if (specieName == (string)StringTable.DecodedString14() ||
                     specieName == (string)StringTable.DecodedString14() ||
                     specieName == (string)StringTable.DecodedString15() ||
                     specieName == (string)StringTable.DecodedString16() ||
                     specieName == (string)StringTable.DecodedString17() ||
                     specieName == (string)StringTable.DecodedString18())
            {
                // Any of DecodedString15 to DecodedString18 becomes DecodedString14.
                normalizedName = (string)StringTable.DecodedString14();
            }
            else if (specieName == (string)StringTable.DecodedString19() ||
                     specieName == (string)StringTable.DecodedString19() ||
                     specieName == (string)StringTable.DecodedString20() ||
                     specieName == (string)StringTable.DecodedString21() ||
                     specieName == (string)StringTable.DecodedString22() ||
                     specieName == (string)StringTable.DecodedString23())
            {
                // Any of DecodedString20 to DecodedString23 becomes DecodedString19.
                normalizedName = (string)StringTable.DecodedString19();
            }
            else if (specieName == (string)StringTable.DecodedString24() ||
                     specieName == (string)StringTable.DecodedString24() ||
                     specieName == (string)StringTable.DecodedString25() ||
                     specieName == (string)StringTable.DecodedString26() ||
                     specieName == (string)StringTable.DecodedString27() ||
                     specieName == (string)StringTable.DecodedString28())
            {
                // Any of DecodedString24 to DecodedString28 ends up as DecodedString24.
                normalizedName = (string)StringTable.DecodedString24();
            }
            else if (specieName == (string)StringTable.DecodedString29() ||
                     specieName == (string)StringTable.DecodedString29() ||
                     specieName == (string)StringTable.DecodedString30() ||
                     specieName == (string)StringTable.DecodedString31() ||
                     specieName == (string)StringTable.DecodedString32() ||
                     specieName == (string)StringTable.DecodedString33())
            {
                // Any of DecodedString30 to DecodedString33 becomes DecodedString29.
                normalizedName = (string)StringTable.DecodedString29();
            }

            // Either the group's representative name or the untouched input.
            return normalizedName;
        }
    }
}
