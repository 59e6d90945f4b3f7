/*
 * Holds static, process-wide settings flags for the language choice and for drawing the grid lines
 * thicker. CheckAllSettingsIsDefault reads both flags and shows a message box when either one is
 * set.
 */
using System.Windows.Forms;
using Owl.Walker2;

namespace Owl.Walker
{
    /// <summary>
    /// メッセージ表示用一時クラス 
    /// </summary>
    public static class TempSettings
    {
        public static bool LanguageSpecifyFlag = false;//言語変更フラグ

        /// <summary>
        /// Initialized once from the string table, when the class is first used.
        /// </summary>
        public static string SpecifiedLanguage = (string)StringTable.DecodeString017();//指定した言語

        public static bool TreeClossLineToThickFlag = false;//木目、クロスラインを太くするフラグ

        /// <summary>
        /// Calling this with both flags false does nothing; no dialog is shown.
        /// </summary>
        public static void CheckAllSettingsIsDefault()
        {
            bool anySettingChanged = false;

            if (LanguageSpecifyFlag)
            {
                anySettingChanged = true;
            }
            if (TreeClossLineToThickFlag)
            {
                anySettingChanged = true;
            }

            // Shows a single message however many flags are set.
            if (anySettingChanged)
            {
                //ダイアログのMsgBoxを表示する
                DialogResult result = MessageBox.Show(
                                    (string)StringTable.DecodeString018());
            }
        }
    }
}
