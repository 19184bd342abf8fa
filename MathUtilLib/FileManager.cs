/*
 * Saves a list of MathFunction objects as tab-separated text lines and loads them back. WriteFile
 * turns each function into one line and writes all lines at once. ReadFile parses every line into
 * a temporary list and appends it to the caller's list only when all lines succeed, so a failure
 * leaves that list unchanged. Both methods return false and set error on failure, and leave error
 * untouched on success.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace MathUtilLib
{
    /// <summary>
    /// Reads and writes the settings file: plain text, one function a line, its fields separated
    /// by tabs: Name, Formula, Visible, ActiveColor, InactiveColor, LightColor (ARGB integers),
    /// the four labels and the four initial values (invariant culture).
    /// </summary>
    public static class FileManager
    {
        /// <summary>
        /// Six fixed fields plus four labels plus four initial values: colors sit at indexes 3 to
        /// 5, labels at 6 to 9 and values at 10 to 13.
        /// </summary>
        private const int FieldCount = 14;

        public static bool WriteFile(List<MathFunction> functions, string fileName, ref string error)
        {
            IFormatProvider invariant = CultureInfo.InvariantCulture;
            // Labels and InitValues are appended after the six fixed fields, so reading relies on
            // each having four entries.
            IEnumerable<string> lines = functions.Select(f => string.Join("\t", new[]
                {
                    f.Name, f.Formula, f.Visible.ToString(),
                    f.ActiveColor.ToArgb().ToString(invariant), f.InactiveColor.ToArgb().ToString(invariant),
                    f.LightColor.ToArgb().ToString(invariant)
                }
                .Concat(f.Labels)
                .Concat(f.InitValues.Select(v => v.ToString("R", invariant)))));
            try
            {
                File.WriteAllLines(fileName, lines);
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Adds the file's functions to the list. When the file can't be read or a line is
        /// malformed nothing is added and error names the line.
        /// </summary>
        public static bool ReadFile(List<MathFunction> functions, string fileName, ref string error)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(fileName);
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }

            IFormatProvider invariant = CultureInfo.InvariantCulture;
            List<MathFunction> read = new List<MathFunction>();
            for (int n = 0; n < lines.Length; n++)
            {
                // Blank lines are skipped, so an empty file or a trailing blank line reads as
                // success.
                if (lines[n].Length == 0) continue;
                string[] fields = lines[n].Split('\t');
                bool visible = false;
                int[] colors = new int[3];
                double[] initValues = new double[4];
                // Each later check runs only while parsed is still true. bool.TryParse accepts the
                // True or False that Visible.ToString() writes.
                bool parsed = fields.Length == FieldCount && bool.TryParse(fields[2], out visible);
                for (int k = 0; parsed && k < colors.Length; k++)
                {
                    parsed = int.TryParse(fields[3 + k], NumberStyles.Integer, invariant, out colors[k]);
                }
                for (int k = 0; parsed && k < initValues.Length; k++)
                {
                    // NumberStyles.Float accepts an exponent such as 1E-06, which the "R" format
                    // can produce.
                    parsed = double.TryParse(fields[10 + k], NumberStyles.Float, invariant, out initValues[k]);
                }
                if (!parsed)
                {
                    error = string.Format("line {0} is not a function with {1} tab-separated fields: {2}",
                        n + 1, FieldCount, lines[n]);
                    return false;
                }

                MathFunction function = new MathFunction(Color.FromArgb(colors[0]), Color.FromArgb(colors[1]),
                    Color.FromArgb(colors[2]), fields[0], fields[1], fields.Skip(6).Take(4).ToArray(), initValues);
                // The constructor sets Visible to true, so the saved value must be applied
                // afterwards.
                function.Visible = visible;
                read.Add(function);
            }
            functions.AddRange(read);
            return true;
        }
    }
}
