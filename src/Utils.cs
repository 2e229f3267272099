/*
 * Static helpers for text comparison and slicing, number parsing in a fixed culture, saving and
 * loading line lists, combobox validation, password type names and splitting a fixed-layout date
 * string. Most helpers assume well-formed input and throw on strings that are too short or lack
 * the expected pattern.
 */
namespace CalnoNix.Code
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Globalization;
    using System.IO;
using System.Text;

    public static class Utils
    {
        public const int max_RingBuffer_Count = 120000;
        private const int maxSamplesPerSecond = 2000;

        /// <summary>
        /// CompareTo uses the current culture, so this is not an ordinal comparison; a null S1
        /// throws.
        /// </summary>
        public static bool SameText(string S1, string S2)
        {
            return S1.CompareTo(S2) == 0;
        }

        /// <summary>
        /// Absolute tolerance of 1e-5: 1.000004 and 1.000009 are equal, while 1.0 and 1.00002 are
        /// not.
        /// </summary>
        public static bool SameValue(double D1, double D2)
        {
            return Math.Abs(D1 - D2) < 0.00001;
        }

        /// <summary>
        /// Compares as integers, so "0042" and "42" match, while two identical non-numeric strings
        /// do not.
        /// </summary>
        public static bool SameSerialNumber(string SN1, string SN2)
        {
            int I1;
            int I2;
            if (!int.TryParse(SN1, out I1)) return false;
            if (!int.TryParse(SN2, out I2)) return false;
            return I1 == I2;
        }

        /// <summary>
        /// NumberStyles.Float allows no group separators, so "1.5" parses to 1.5 here and "1,5"
        /// fails; the German variant below is the reverse.
        /// </summary>
        public static bool TryParseDoubleUS(string text, out double value)
        {
            CultureInfo usa = new CultureInfo("en-US");
            return double.TryParse(text, NumberStyles.Float, usa, out value);
        }
        public static bool TryParseDoubleGER(string text, out double value)
        {
            CultureInfo ger = new CultureInfo("de-DE");
            return double.TryParse(text, NumberStyles.Float, ger, out value);
        }

        /// <summary>
        /// Drops as many leading characters as firstText has without checking that they match, then
        /// trims; ("ID: 42", "ID:") gives "42".
        /// </summary>
        public static string copyAfter(string line, string firstText)
        {
            return (line.Remove(0, firstText.Length)).Trim();
        }
        /// <summary>
        /// Cuts the last endText.Length characters unchecked and does not trim; throws if the line
        /// is shorter.
        /// </summary>
        public static string copyBefore(string line, string endText)
        {
            return line.Remove(line.Length-endText.Length, endText.Length);
        }

        /// <summary>
        /// Returns the whole line when the pattern is absent.
        /// </summary>
        public static string copyLeftOf(string line, string pattern)
        {
            string[] temp = line.Split(new string[] { pattern }, StringSplitOptions.None);
            return temp[0];
        }
        /// <summary>
        /// Returns only the text between the first and second occurrence, so ("a=b=c", "=") gives
        /// "b"; throws when the pattern is absent.
        /// </summary>
        public static string copyRightOf(string line, string pattern)
        {
            string[] temp = line.Split(new string[] { pattern }, StringSplitOptions.None);
            return temp[1];
        }
        
        /// <summary>
        /// Checks only the last character; an empty line gives false.
        /// </summary>
        public static bool EndsWith(string line, char[] terminators)
        {
            if (line.Length > 0)
                foreach (char terminator in terminators)
                    if (line[line.Length - 1] == terminator)
                        return true;
            return false;
        }

        public static bool EndsWith(string line, string[] terminators)
        {
            if (line.Length > 0)
                foreach (string terminator in terminators)
                    if (line.EndsWith(terminator))
                        return true;
            return false;
        }
        public static bool StartsWith(string text, string pattern)
        {
            return text.StartsWith(pattern, StringComparison.Ordinal);
        }

        public static bool IndexOf(string text, string substring, out int index)
        {
            index = text.IndexOf(substring);
            return index >= 0;
        }

        /// <summary>
        /// Counts non-overlapping matches through Split: "aaa" with "aa" splits into "" and "a",
        /// giving 1.
        /// </summary>
        public static int CountOccurences(string text, string pattern)
        {
            string[] lines = text.Split(new string[] { pattern }, StringSplitOptions.None);
            return lines.Length - 1;
        }

        /// <summary>
        /// The writer is opened before the try block, so a failure to open throws before any
        /// progress is shown. Progress climbs from 0 to just under 100 in the loop, and the finally
        /// block closes the file and reports 100 as done, even on error.
        /// </summary>
        public static void saveStringList(List<string> data, string fileName, GUI gui = null, bool lineFeedsIncluded = false)
        {
            TextWriter stw = new StreamWriter(fileName);
            if (gui != null)
                gui.setProgress("Export txt", 0, false);
            try
            {
                for (int i = 0; i < data.Count; i++)
                {
                    string s = data[i];
                    if (lineFeedsIncluded)
                        stw.Write(s);
                    else
                        stw.WriteLine(s);
                    if (gui != null)
                        gui.setProgress("Export txt", i / (double)data.Count * 100, false);
                }
            }
            finally
            {
                stw.Close();
                if (gui != null)
                    gui.setProgress("Export txt", 100, true);
            }
        }
        /// <summary>
        /// Appends to the given list without clearing it.
        /// </summary>
        public static void loadStringList(List<string> data, string fileName)
        {
            string[] lines;
            lines = File.ReadAllLines(fileName, Encoding.UTF8);
            for (int i = 0; i < lines.Length; i++)
            {
                data.Add(lines[i]);
            }
        }

        /// <summary>
        /// Marks the combobox red and returns false when nothing is selected; otherwise it resets
        /// the combobox to white.
        /// </summary>
        public static bool checkCombobox(ComboBox cbx)
        {
            if (cbx.SelectedIndex < 0)
            {
                cbx.BackColor = RALRENEX_Colors.clRed;
                return false;
            }
            cbx.BackColor = System.Drawing.Color.White;
            return true;
        }

        public static string passwordTypeName(Basic.PasswordType pwd_type)
        {
            switch (pwd_type)
            {
                case Basic.PasswordType.ptOperator:
                    return "OPERATOR";
                case Basic.PasswordType.ptSetup:
                    return "SETUP";
                case Basic.PasswordType.ptExpert:
                    return "EXPERT";
                default:
                    throw new Exception("Internal Error: Unknown password type!");
            }
        }

        /// <summary>
        /// Keeps the first length characters; throws if the text is shorter.
        /// </summary>
        private static string StringLeft(string text, int length)
        {
            return text.Remove(length, text.Length-length);
        }
        
        /// <summary>
        /// Reads fixed positions, with day at 0 to 1, month at 3 to 4 and year at 6 to 9.
        /// Separators and ranges are not checked, so "12x34y5678" gives day 12, month 34 and year
        /// 5678. On any failure all three outputs are 0.
        /// </summary>
        public static bool convertCalibrationDateStr(string dateStr, out int year, out int month, out int day)
        {
            int number;
            if (dateStr.Length >= 10)
            {
                string substr = "";
                // day:
                substr = StringLeft(dateStr, 2);
                if (int.TryParse(substr, out number))
                {
                    day = number;
                    // month
                    substr = StringLeft(dateStr.Substring(3), 2);
                    if (int.TryParse(substr, out number))
                    {
                        month = number;
                        // year
                        substr = StringLeft(dateStr.Substring(6), 4);
                        if (int.TryParse(substr, out number))
                        {
                            year = number;
                            return true;
                        }
                    }
                }
            }
            year = 0;
            month = 0;
            day = 0;
            return false;
        }

    }
}
