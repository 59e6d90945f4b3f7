using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using OWLManager.Acquisition;

namespace OWLManager.UT
{
    /// <summary>
    /// Small helpers the manager's screens share: folders, numeric key filters, the walk-through viewer.
    /// </summary>
    public static partial class Ut
    {
        /// <summary>File name of the walk-through viewer, next to the manager.</summary>
        public const string WALKER_EXE_FILENAME = "Owl.exe";

        static Process walkerProcess;

        /// <summary>The user's roaming application-data folder.</summary>
        public static string GetAppRoamingFolderPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }

        /// <summary>Truncates value to digit decimals (Ryuboku's rule).</summary>
        public static float Floor(float value, int digit) => Ryuboku.Floor(value, digit);

        /// <summary>
        /// Lets the text box take only numbers: intDigits whole digits at most, a minus sign when
        /// isMinus, a decimal point when isDecimal; an emptied box becomes 0 unless isEmpty.
        /// </summary>
        public static void setNumericTextBox(TextBox textBox, int intDigits, bool isMinus, bool isDecimal, bool isEmpty)
        {
            textBox.KeyPress += (sender, e) =>
            {
                if (char.IsControl(e.KeyChar))
                {
                    return;
                }
                string text = textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength).Insert(textBox.SelectionStart, e.KeyChar.ToString());
                e.Handled = !IsNumericText(text, intDigits, isMinus, isDecimal);
            };
            textBox.Validating += (sender, e) =>
            {
                if (textBox.Text.Length == 0 && !isEmpty)
                {
                    textBox.Text = "0";
                }
            };
        }

        /// <summary>True when text is a (partly typed) number of the allowed form.</summary>
        public static bool IsNumericText(string text, int intDigits, bool isMinus, bool isDecimal)
        {
            if (isMinus && text.StartsWith("-"))
            {
                text = text.Substring(1);
            }
            string[] parts = text.Split('.');
            if (parts.Length > (isDecimal ? 2 : 1) || parts[0].Length > intDigits)
            {
                return false;
            }
            foreach (string part in parts)
            {
                foreach (char c in part)
                {
                    if (c < '0' || c > '9')
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>Key filter for decimal-number grid cells: digits, one point, control keys.</summary>
        public static void FloatTextBoxColumn_KeyPress(object sender, KeyPressEventArgs e)
        {
            string text = (sender as Control)?.Text ?? string.Empty;
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !text.Contains("."));
        }

        /// <summary>Key filter for whole-number grid cells: digits and control keys.</summary>
        public static void IntegerTextBoxColumn_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
        }

        /// <summary>Key filter for the field-note tree number: a whole number.</summary>
        public static void YachouRyubokuNo_KeyPress(object sender, KeyPressEventArgs e) => IntegerTextBoxColumn_KeyPress(sender, e);

        /// <summary>
        /// True while the walk-through viewer started from here runs, or another process of the
        /// viewer's name does (under Mono a viewer started elsewhere runs as "mono" and is not seen).
        /// </summary>
        public static bool IsWalkerAlive()
        {
            return walkerProcess != null && !walkerProcess.HasExited
                || Process.GetProcessesByName(Path.GetFileNameWithoutExtension(WALKER_EXE_FILENAME)).Length > 0;
        }

        /// <summary>
        /// Starts the walk-through viewer on a survey folder (the viewer takes the folder as its
        /// first argument and no option for hideTreeId).
        /// </summary>
        public static void WalkThroughViewer(string folderPath, bool hideTreeId)
        {
            string exe = Path.Combine(Path.GetDirectoryName(typeof(Ut).Assembly.Location), WALKER_EXE_FILENAME);
            string args = "\"" + folderPath + "\"";
            ProcessStartInfo info = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
                : new ProcessStartInfo(exe, args);
            info.UseShellExecute = false;
            walkerProcess = Process.Start(info);
        }
    }
}
