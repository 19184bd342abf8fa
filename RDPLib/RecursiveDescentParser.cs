using System;
using System.Collections.Generic;
using System.Globalization;

namespace RDPLib
{
    /// <summary>
    /// Evaluates an arithmetic expression by recursive descent:
    ///   sum     = product { ("+" | "-") product }
    ///   product = unary { ("*" | "/") unary }
    ///   unary   = "-" unary | power
    ///   power   = primary [ "^" unary ]          (right-associative)
    ///   primary = number | "pi" | function "(" sum ")" | "(" sum ")"
    /// Names (pi and the functions) are matched regardless of case.
    /// </summary>
    public class RecursiveDescentParser
    {
        /// <summary>
        /// Keys match regardless of case, so "SIN(x)" works. Each function takes exactly one
        /// argument, and log is the natural logarithm.
        /// </summary>
        private static readonly Dictionary<string, Func<double, double>> Functions =
            new Dictionary<string, Func<double, double>>(StringComparer.OrdinalIgnoreCase)
            {
                { "sin", Math.Sin }, { "cos", Math.Cos }, { "tan", Math.Tan }, { "exp", Math.Exp },
                { "log", Math.Log }, { "sqrt", Math.Sqrt }, { "abs", Math.Abs }
            };

        /// <summary>
        /// This parse state is shared by all calls, so one instance evaluates one expression at a
        /// time.
        /// </summary>
        private string text;
        private int pos;

        /// <summary>
        /// On success result holds the value, error is empty and errorPosition 0. On failure
        /// result is 0, error says what is wrong and where, and errorPosition is the 1-based
        /// position of the character where parsing failed.
        /// </summary>
        public bool TryEvaluate(string expression, out double result, out string error, out int errorPosition)
        {
            // A null expression parses as empty and fails with "Unexpected end of expression at
            // position 1".
            text = expression ?? string.Empty;
            pos = 0;
            try
            {
                double value = ParseSum();
                SkipSpaces();
                // Text left over after a complete sum is an error at its first character; it is
                // not silently ignored.
                if (pos < text.Length) throw Unexpected();
                result = value;
                error = string.Empty;
                errorPosition = 0;
                return true;
            }
            catch (ParseException ex)
            {
                result = 0;
                // Index is 0-based and the reported position is 1-based: Index 0 is position 1.
                errorPosition = ex.Index + 1;
                error = string.Format("{0} at position {1}", ex.Message, errorPosition);
                return false;
            }
        }

        private double ParseSum()
        {
            double value = ParseProduct();
            while (Accept('+') || Accept('-'))
            {
                // Accept has just consumed the operator, so the operator sits at pos - 1.
                char op = text[pos - 1];
                double right = ParseProduct();
                // The loop makes + and - left-associative: 5-2-1 is (5-2)-1 = 2.
                value = op == '+' ? value + right : value - right;
            }
            return value;
        }

        private double ParseProduct()
        {
            double value = ParseUnary();
            while (Accept('*') || Accept('/'))
            {
                char op = text[pos - 1];
                double right = ParseUnary();
                // Division follows double arithmetic: 1/0 is infinity and 0/0 is NaN, and neither
                // is an error.
                value = op == '*' ? value * right : value / right;
            }
            return value;
        }

        private double ParseUnary()
        {
            // Unary minus binds looser than ^: -2^2 is -(2^2) = -4.
            if (Accept('-')) return -ParseUnary();
            double value = ParsePrimary();
            // The exponent is parsed as a unary, so ^ is right-associative and accepts a sign. For
            // example, 2^3^2 = 2^9 = 512 and 2^-1 = 0.5.
            return Accept('^') ? Math.Pow(value, ParseUnary()) : value;
        }

        private double ParsePrimary()
        {
            SkipSpaces();
            if (pos >= text.Length) throw Unexpected();
            int start = pos;
            if (Accept('('))
            {
                double inner = ParseSum();
                Expect(')');
                return inner;
            }

            // Numbers are tried before names. InvariantCulture makes '.' the decimal point
            // whatever the user's locale.
            int end = Util.NumberEnd(text, start);
            if (end > start)
            {
                pos = end;
                return double.Parse(text.Substring(start, end - start), NumberStyles.Float, CultureInfo.InvariantCulture);
            }

            end = Util.NameEnd(text, start);
            // The character is neither a number nor a name, such as a leading '*' or ')'.
            if (end == start) throw Unexpected();
            string name = text.Substring(start, end - start);
            pos = end;
            if (string.Equals(name, "pi", StringComparison.OrdinalIgnoreCase)) return Math.PI;

            Func<double, double> function;
            if (!Functions.TryGetValue(name, out function))
            {
                // This error is reported at the name's first character, not after it.
                throw new ParseException(string.Format("Unknown name '{0}'", name), start);
            }
            // A function needs a parenthesised argument, so "sin x" fails with "Expected '(' but
            // found 'x'".
            Expect('(');
            double argument = ParseSum();
            Expect(')');
            return function(argument);
        }

        private void SkipSpaces()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
        }

        private bool Accept(char c)
        {
            // Every token test skips leading whitespace first, so spaces may separate any two
            // tokens.
            SkipSpaces();
            if (pos < text.Length && text[pos] == c)
            {
                pos++;
                return true;
            }
            return false;
        }

        private void Expect(char c)
        {
            if (!Accept(c))
            {
                // Running out of input gives "Missing", and any other character gives "Expected
                // ... but found".
                throw pos < text.Length
                    ? new ParseException(string.Format("Expected '{0}' but found '{1}'", c, text[pos]), pos)
                    : new ParseException(string.Format("Missing '{0}'", c), pos);
            }
        }

        private ParseException Unexpected()
        {
            return pos < text.Length
                ? new ParseException(string.Format("Unexpected '{0}'", text[pos]), pos)
                : new ParseException("Unexpected end of expression", pos);
        }

        private class ParseException : Exception
        {
            public ParseException(string message, int index) : base(message)
            {
                Index = index;
            }

            public int Index { get; private set; }
        }
    }
}
