using System.Drawing;
using RDPLib;

namespace MathUtilLib
{
    /// <summary>
    /// One function of x with four parameters: A = Amplitude, B = Frequency, C = HorizontalShift
    /// and D = VerticalShift. Labels and InitValues hold A to D in that order.
    /// </summary>
    public class MathFunction
    {
        public MathFunction(Color activeColor, Color inactiveColor, Color lightColor, string name, string formula,
            string[] labels, double[] initValues)
        {
            ActiveColor = activeColor;
            InactiveColor = inactiveColor;
            LightColor = lightColor;
            Name = name;
            Formula = formula;
            Labels = labels;
            InitValues = initValues;
            Visible = true;
            SetParamsFromInitValues();
        }

        public Color ActiveColor { get; set; }
        public Color InactiveColor { get; set; }
        public Color LightColor { get; set; }
        public string Name { get; set; }
        public string Formula { get; set; }
        public string[] Labels { get; set; }
        public double[] InitValues { get; set; }
        public bool Visible { get; set; }

        public double Amplitude { get; set; }
        public double Frequency { get; set; }
        public double HorizontalShift { get; set; }
        public double VerticalShift { get; set; }

        public void SetParamsFromInitValues()
        {
            Amplitude = InitValues[0];
            Frequency = InitValues[1];
            HorizontalShift = InitValues[2];
            VerticalShift = InitValues[3];
        }

        /// <summary>
        /// The formula's value at x with the current parameters, or NaN when it doesn't evaluate.
        /// </summary>
        public double Evaluate(double x)
        {
            string expression = Util.Substitute(Formula, x, Amplitude, Frequency, HorizontalShift, VerticalShift);
            double result;
            string error;
            int errorPosition;
            return new RecursiveDescentParser().TryEvaluate(expression, out result, out error, out errorPosition)
                ? result
                : double.NaN;
        }
    }
}
