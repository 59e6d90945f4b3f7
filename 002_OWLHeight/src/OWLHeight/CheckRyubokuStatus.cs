/*
 * Classifies marker attributes and tree-species names through static helpers that keep no shared
 * state, so calls can come in any order. A status ID is compared with a fixed integer. A status
 * word is masked against single-bit flags. A species name is sorted into a type either by an exact
 * match against one-entry lists or by an ordered set of substring searches that map it to a
 * canonical name string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OWLHeight
{   
    /// <summary>
    /// 流木木標の属性情報判定クラス（IDチェック）
    /// </summary>
    public class CheckRyubokuStatusID
    {
        #region 古損かどうか
        /// <summary>
        /// 古損かどうか
        /// </summary>
        /// <param name="statusID"></param>
        /// <returns></returns>
        public static bool IsKoson(int statusID)
        {
            // Only the value 1 gives true; 0, 2 and any other integer, negative ones included,
            // give false.
            return (statusID == (int)StatusID.Koson);
        }
        #endregion

        /// <summary>
        /// 属性ID
        /// </summary>
        private enum StatusID : int
        {
            /// <summary>
            /// These numbers are the raw IDs that callers pass as int, and IsKoson reads only
            /// Koson.
            /// </summary>
            Normal = 0,
            Koson = 1,
            Other = 2,
        }
    }

    /// <summary>
    /// 流木木標の属性情報判定クラス（フラグチェック）
    /// </summary>
    public class CheckRyubokuStatusFlag
    {
        #region 選択されているか
        /// <summary>
        /// 選択されているか
        /// </summary>
        /// <param name="statusFlag"></param>
        /// <returns></returns>
        public static bool IsSelected(UInt32 statusFlag)
        {
            // The cast from UInt32 keeps the bit pattern, so only bit value 2 decides the result:
            // a flag of 3 gives 3 & 2 = 2, which is true, and a flag of 4 gives 0, which is false.
            // Other set bits never affect the result.
            return (((StatusFlag.Selected) & (StatusFlag)statusFlag) == StatusFlag.Selected); // 対象が含まれているかチェック
        }
        #endregion    

        #region 削除されているか
        /// <summary>
        /// 削除されているか
        /// </summary>
        /// <param name="statusFlag"></param>
        /// <returns></returns>
        public static bool IsDeleted(UInt32 statusFlag)
        {            
            // Tests bit 16 alone, so a marker can report both selected and deleted; a flag value of
            // 18 returns true here and in IsSelected.
            return (((StatusFlag.Deleted) & (StatusFlag)statusFlag) == StatusFlag.Deleted); // 対象が含まれているかチェック
        }
        #endregion

        /// <summary>
        /// 属性フラグ
        /// </summary>
        private enum StatusFlag : int
        {
            /// <summary>
            /// Each member is a single bit, so the flags combine with bitwise OR, yet only Selected
            /// and Deleted are tested by this class.
            /// </summary>
            None = 0,
            Flag1 = 1,
            Selected = 2,
            Flag4 = 4,
            Flag8 = 8,
            Deleted = 16, // the manager's Ryuboku.Flag.DELETE (0x10)
            Flag32 = 32,
            Flag64 = 64,
            Flag128 = 128,
            Flag256 = 256,
            Flag512 = 512,
            Flag1024 = 1024,
            Flag4096 = 4096,
            Flag8192 = 8192,
            Flag32768 = 32768,
        }
    }

    /// <summary>
    /// 樹種
    /// </summary>
    public class Jyushu
    {     
        #region 樹種から樹木の種類を取得
        /// <summary>
        /// 樹種から樹木の種類を取得
        /// </summary>
        /// <param name="jyushuName"></param>
        /// <returns></returns>
        public static eJyushuType GetJyushuType(string jyushuName)
        {
            // The if-chain below sets at most one of these flags, checking the Sugi list first,
            // then the Hinoki list, then the Karamatsu list.
            bool hasSugi = false;
            bool hasHinoki = false;
            bool hasKaramatsu = false;

            // List.Contains compares whole strings exactly, so a name that merely includes the
            // listed entry does not match; this differs from the substring search in
            // GetEnsureJyushName.
            var jyushuSugi = new List<string> { StrJyushuName.SugiAO };

            var jyushuHinoki = new List<string> { StrJyushuName.HinokiKawaSugi };

            var jyushuKaramatsu = new List<string> { StrJyushuName.HaiKaramatu };

            if (jyushuSugi.Contains(jyushuName))
            {
                hasSugi = true;
            }
            else
            {
                if (jyushuHinoki.Contains(jyushuName))
                {
                    hasHinoki = true;
                }
                else
                {
                    if (jyushuKaramatsu.Contains(jyushuName))
                    {
                        hasKaramatsu = true;
                    }
                }
            }

            // Any name in none of the lists falls through to Other.
            if (hasSugi)
            {
                return eJyushuType.Sugi;
            }
            else
            {
                if (hasHinoki)
                {
                    return eJyushuType.Hinoki;
                }

                if (hasKaramatsu)
                {
                    return eJyushuType.Karamatsu;
                }
                else
                {
                    return eJyushuType.Other;
                }
            }
        }
        #endregion
        
        #region Vector2 検索(リストから特定の値を検索）
        /// <summary>
        /// Vector2 検索(リストから特定の値を検索）
        /// </summary>
        /// <param name="list"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        private static bool FindIndexVector2(List<string> list, string s)
        {
            // IndexOf returns -1 when s is absent, so any index of zero or more means the string
            // was found.
            bool flag = (list.IndexOf(s) < 0 ? false : true);
            return flag;
        }
        #endregion

        #region 樹種から正式名称を取得
        /// <summary>
        /// 樹種から正式名称を取得
        /// </summary>
        /// <param name="jyushu">樹種</param>
        /// <returns>正式名称</returns>
        public static string GetEnsureJyushName(string jyushu)
        {
            // A null argument throws at the first Contains call. The branches below are tried in
            // order and the first substring hit decides the returned name.
            var chk = jyushu;

            // 「スギ」に含まれる名称がないか検索
            if ((chk.Contains(StrJyushuName.Sugi) ||
                chk.Contains(StrJyushuName.Sugi) ||
                chk.Contains(StrJyushuName.SPFSugi) ||
                chk.Contains(StrJyushuName.ToyamaSugi)) &&
                !(chk.Contains(StrJyushuName.SugiKari) || chk.Contains(StrJyushuName.SugiAtari) ||
                  chk.Contains(StrJyushuName.MuroSugi) || chk.Contains(StrJyushuName.ToyamaSugi2) ||
                  chk.Contains(StrJyushuName.ToyamaSugi3) || chk.Contains(StrJyushuName.ToyamaSugi4) ||
                  chk.Contains(StrJyushuName.ToyamaSugi5) || chk.Contains(StrJyushuName.Sugi38)))
            {
                // Names that contain a Sugi-family string are reported as Sugi only when they
                // contain none of the listed variants. Names with those variants drop through to
                // the SugiKari branch or the ToyamaSugi2 branch.
                return StrJyushuName.Sugi;
            }
            else
            {
                // 「スギカリ」に含まれる名称がないか検索
                if (chk.Contains(StrJyushuName.SugiKari) || chk.Contains(StrJyushuName.SugiKari) ||
                    chk.Contains(StrJyushuName.SugiAtari) || chk.Contains(StrJyushuName.MuroSugi))
                {
                    // A SugiKari, SugiAtari or MuroSugi name is caught here even if it also
                    // contains a Sugi string, because the first branch rejected it.
                    return StrJyushuName.SugiKari;
                }
                else
                {
                    // 「ヒノキ」に含まれる名称がないか検索
                    if (chk.Contains(StrJyushuName.Hinoki) || chk.Contains(StrJyushuName.Hinoki) ||
                        chk.Contains(StrJyushuName.HinokiAtari) || chk.Contains(StrJyushuName.HinokiKusare) ||
                        chk.Contains(StrJyushuName.HinokiNetsuhatsu) || chk.Contains(StrJyushuName.HinokiAoato))
                    {
                        // This is reached only when no Sugi or SugiKari string is present, so a
                        // name holding both a Sugi and a Hinoki string resolves to a Sugi name.
                        return StrJyushuName.Hinoki;
                    }
                    else
                    {
                        // 「マツ」に含まれる名称がないか検索
                        if (chk.Contains(StrJyushuName.Karamatu) || chk.Contains(StrJyushuName.Karamatu) ||
                            chk.Contains(StrJyushuName.KaramatuJigokuHa) || chk.Contains(StrJyushuName.KaramatuShibori) ||
                            chk.Contains(StrJyushuName.Moumoutaichou) || chk.Contains(StrJyushuName.Netsuhatsu))
                        {
                            // Karamatu and Karamatsu are separate canonical results tested in this
                            // order, so a name containing strings from both groups returns
                            // Karamatu.
                            return StrJyushuName.Karamatu;
                        }
                        else
                        {
                            if (chk.Contains(StrJyushuName.Karamatsu) || chk.Contains(StrJyushuName.Karamatsu) ||
                                chk.Contains(StrJyushuName.KaramatsuJigokuHa) || chk.Contains(StrJyushuName.KaramatsuShibori) ||
                                chk.Contains(StrJyushuName.Shibori) || chk.Contains(StrJyushuName.IbibosuAoato))
                            {
                                return StrJyushuName.Karamatsu;
                            }
                            else
                            {
                                if (chk.Contains(StrJyushuName.ToyamaSugi2) || chk.Contains(StrJyushuName.ToyamaSugi2) ||
                                    chk.Contains(StrJyushuName.ToyamaSugi3) || chk.Contains(StrJyushuName.ToyamaSugi4) ||
                                    chk.Contains(StrJyushuName.ToyamaSugi5) || chk.Contains(StrJyushuName.Sugi38))
                                {
                                    // All of ToyamaSugi2 through ToyamaSugi5 and Sugi38 collapse
                                    // to the ToyamaSugi2 name. Names that match no group are
                                    // returned unchanged.
                                    return StrJyushuName.ToyamaSugi2;
                                }
                                else
                                {
                                    // 見つからなかったらそのまま
                                    return chk;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 樹木の種類
        /// </summary>
        public enum eJyushuType : int
        {
            /// <summary>
            /// These are the values GetJyushuType returns, with Other as the fallback for any
            /// unmatched name.
            /// </summary>
            Sugi = 0,
            Hinoki = 1,
            Karamatsu = 2,
            Other = 3,
        }
    }
}
