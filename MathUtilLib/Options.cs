namespace MathUtilLib
{
    /// <summary>
    /// Display settings edited in the Options dialog.
    /// </summary>
    public class Options
    {
        /// <summary>
        /// TextBoxPrecisionInt and TextBoxPrecision are stored separately and not derived from each
        /// other. Callers keep them in step, as in 2 with "f2", the numeric format string passed to
        /// ToString.
        /// </summary>
        public Options(int alternateColorScheme, float stepSize, int textBoxPrecisionInt, string textBoxPrecision,
            int numericUpDownBoxPrecision, decimal numericUpDownBoxIncrement)
        {
            AlternateColorScheme = alternateColorScheme;
            StepSize = stepSize;
            TextBoxPrecisionInt = textBoxPrecisionInt;
            TextBoxPrecision = textBoxPrecision;
            NumericUpDownBoxPrecision = numericUpDownBoxPrecision;
            NumericUpDownBoxIncrement = numericUpDownBoxIncrement;
        }

        /// <summary>
        /// This copies every field. They are value types or strings, so later changes to the copy
        /// leave the original as it was.
        /// </summary>
        public Options(Options other)
            : this(other.AlternateColorScheme, other.StepSize, other.TextBoxPrecisionInt, other.TextBoxPrecision,
                other.NumericUpDownBoxPrecision, other.NumericUpDownBoxIncrement)
        {
        }

        /// <summary>
        /// This holds the number of the chosen scheme. The Options dialog's second radio button
        /// sets 2.
        /// </summary>
        public int AlternateColorScheme { get; set; }
        public float StepSize { get; set; }
        public int TextBoxPrecisionInt { get; set; }
        public string TextBoxPrecision { get; set; }
        public int NumericUpDownBoxPrecision { get; set; }
        public decimal NumericUpDownBoxIncrement { get; set; }
    }
}
