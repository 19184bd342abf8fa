using System;
using System.Globalization;
using System.Text;

namespace RDPLib
{
    /// <summary>
    /// Text helpers shared by the parser and by callers that build an expression from a formula.
    /// </summary>
    public static class Util
    {
        private static readonly string[] Variables = { "x", "A", "B", "C", "D" };

        /// <summary>
        /// Replaces each standalone identifier x, A, B, C and D with its value, in parentheses and
        /// in invariant round-trip form, so "x^2" at x = -2 becomes "(-2)^2". Names that only
        /// contain those letters (the x of Exp, the C of Cos) are left as they are.
        /// </summary>
        public static string Substitute(string expression, double x, double a, double b, double c, double d)
        {
            double[] values = { x, a, b, c, d };
            StringBuilder builder = new StringBuilder();
            int i = 0;
            while (i < expression.Length)
            {
                int end = NumberEnd(expression, i);
                if (end == i) end = NameEnd(expression, i);
                if (end == i)
                {
                    builder.Append(expression[i++]);
                    continue;
                }

                string token = expression.Substring(i, end - i);
                int k = Array.IndexOf(Variables, token);
                builder.Append(k < 0 ? token : "(" + values[k].ToString("R", CultureInfo.InvariantCulture) + ")");
                i = end;
            }
            return builder.ToString();
        }

        /// <summary>
        /// End of the number that starts at start (digits, an optional fraction and an optional
        /// exponent such as E-06), or start itself when no number starts there.
        /// </summary>
        internal static int NumberEnd(string text, int start)
        {
            int i = start;
            int digits = 0;
            while (i < text.Length && char.IsDigit(text[i])) { i++; digits++; }
            if (i < text.Length && text[i] == '.')
            {
                i++;
                while (i < text.Length && char.IsDigit(text[i])) { i++; digits++; }
            }
            if (digits == 0) return start;

            if (i < text.Length && (text[i] == 'e' || text[i] == 'E'))
            {
                int j = i + 1;
                if (j < text.Length && (text[j] == '+' || text[j] == '-')) j++;
                if (j < text.Length && char.IsDigit(text[j]))
                {
                    i = j;
                    while (i < text.Length && char.IsDigit(text[i])) i++;
                }
            }
            return i;
        }

        /// <summary>
        /// End of the name (a letter or underscore, then letters, digits or underscores) that
        /// starts at start, or start itself when no name starts there.
        /// </summary>
        internal static int NameEnd(string text, int start)
        {
            int i = start;
            if (i < text.Length && (char.IsLetter(text[i]) || text[i] == '_'))
            {
                i++;
                while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_')) i++;
            }
            return i;
        }
    }
}
