/*
 * Unit tests for the RDPLib RecursiveDescentParser, run under MSTest. Each test builds a fresh
 * parser, calls TryEvaluate on an expression string and compares the double it returns with the
 * same formula computed through System.Math, within an absolute tolerance. Most tests first pass a
 * template with the letters A, B, C, D and x through Util.Substitute, filling in the shared
 * fields. The expected formulas show the mapping: A is Amplitude, B is Frequency, C is PhaseShift,
 * D is AmplitudeShift and x is Time. The last test feeds malformed input and prints where the
 * parser reports the error.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Diagnostics;
using RDPLib;

namespace UnitTestProject1 {
    [TestClass]
    public class RDPUnitTest1 {


        #region Locals

        /// <summary>
        /// Absolute tolerance passed to every Assert.AreEqual, so results only need to match to
        /// four decimal places.
        /// </summary>
        private const double Epsilon = 0.0001;

        /// <summary>
        /// test variables
        /// </summary>
        private double Time = .1;
        private double Amplitude = 2.3;
        private double Frequency = -3.4;
        private double PhaseShift = 4.5;
        private double AmplitudeShift = -5.6;

        #endregion


        #region Public Methods

        [TestMethod]
        public void TestMethodSmallNumber()
        {
            RecursiveDescentParser parser = new RecursiveDescentParser();

            String err = string.Empty;
            Int32 errPos = 0;
            Double result = double.NaN;

            const string expression = "A * x + B";
            // An E-notation value near zero; the expected result is 2.3 * 1.86e-6 - 3.4, about
            // -3.4000043.
            Time = 1.862645149230957E-06;
            string e = Util.Substitute(expression, Time, Amplitude, Frequency, PhaseShift, AmplitudeShift);
            parser.TryEvaluate(e, out result, out err, out errPos);


            double expected = (Amplitude * Time + Frequency);
            Assert.AreEqual(result, expected, Epsilon, string.Format("error {0} expecting {1} got {2} {3} pos {4}",
                                                                     expression, expected, result, err, errPos));

        }

        [TestMethod]
        public void TestMethodBFT()
        {
            RecursiveDescentParser parser = new RecursiveDescentParser();

            String err = string.Empty;
            Int32 errPos = 0;
            Double result = double.NaN;

            // Exercises precedence, unary minus and nested calls: (1 + 2) * (3 - 16) = -39, / -6.0
            // = 6.5, * -7 = -45.5, so the inner sum is -10.5 + 45.5 = 35 and the result is sqrt(35
            // * pi), about 10.486.
            const string expression = "sqrt( abs(pi * (-10.5 - (1 + 2) * (3 - 4^2) / -6.0 * -7)))";
            parser.TryEvaluate(expression, out result, out err, out errPos);

            double expected = System.Math.Sqrt(System.Math.Abs(System.Math.PI *
                                                                (-10.5 - (1 + 2) * (3 - System.Math.Pow(4, 2)) / -6.0 * -7)));
            Assert.AreEqual(result, expected, Epsilon, string.Format("error {0} expecting {1} got {2} {3} pos {4}",
                                                                     expression, expected, result, err, errPos));
        }


        [TestMethod]
        public void TestSine()
        {
            RecursiveDescentParser parser = new RecursiveDescentParser();

            String err = string.Empty;
            Int32 errPos = 0;
            Double result = double.NaN;

            const string expression = "A * sin(B * (x - C)) + D";
            string e = Util.Substitute(expression, Time, Amplitude, Frequency, PhaseShift, AmplitudeShift);
            parser.TryEvaluate(e, out result, out err, out errPos);

            // With the default fields, B * (x - C) = -3.4 * (0.1 - 4.5) = 14.96, so the expected
            // value is 2.3 * sin(14.96) - 5.6.
            double expected = Amplitude * System.Math.Sin(Frequency * (Time - PhaseShift)) + AmplitudeShift;
            Assert.AreEqual(result, expected, Epsilon, string.Format("error {0} expecting {1} got {2} {3} pos {4}",
                                                                     expression, expected, result, err, errPos));

        }

        [TestMethod]
        public void TestCosine()
        {
            RecursiveDescentParser parser = new RecursiveDescentParser();

            String err = string.Empty;
            Int32 errPos = 0;
            Double result = double.NaN;

            const string expression = "A * cos(B * (x - C)) + D";
            string e = Util.Substitute(expression, Time, Amplitude, Frequency, PhaseShift, AmplitudeShift);
            parser.TryEvaluate(e, out result, out err, out errPos);

            double expected = Amplitude * System.Math.Cos(Frequency * (Time - PhaseShift)) + AmplitudeShift;
            Assert.AreEqual(result, expected, Epsilon, string.Format("error {0} expecting {1} got {2} {3} pos {4}",
                                                                     expression, expected, result, err, errPos));

        }
        

        [TestMethod]
        public void TestLinear()
        {
            RecursiveDescentParser parser = new RecursiveDescentParser();

            String err = string.Empty;
            Int32 errPos = 0;
            Double result = double.NaN;

            const string expression = "A * x + B";
            string e = Util.Substitute(expression, Time, Amplitude, Frequency, PhaseShift, AmplitudeShift);
            parser.TryEvaluate(e, out result, out err, out errPos);

            double expected = Amplitude * Time + Frequency;
            Assert.AreEqual(result, expected, Epsilon, string.Format("error {0} expecting {1} got {2} {3} pos {4}",
                                                                     expression, expected, result, err, errPos));
        }

        [TestMethod]
        public void TestDampedSinusoid()
        {
            RecursiveDescentParser parser = new RecursiveDescentParser();

            String err = string.Empty;
            Int32 errPos = 0;
            Double result = double.NaN;

            // Uses capitalised Exp and Cos, so the test passes only if the parser accepts those
            // spellings. Because D is -5.6, the exponent -1.0 * D * x is +0.56 at x = 0.1.
            const string expression = "A * Exp(-1.0 * D * x) * (Cos(B * (x - C)))";
            string e = Util.Substitute(expression, Time, Amplitude, Frequency, PhaseShift, AmplitudeShift);
            parser.TryEvaluate(e, out result, out err, out errPos);

            
            double expected = Amplitude * System.Math.Exp(-1.0 * AmplitudeShift * Time) * (System.Math.Cos(Frequency * (Time - PhaseShift)));
            Assert.AreEqual(result, expected, Epsilon, string.Format("error {0} expecting {1} got {2} {3} pos {4}",
                                                                     expression, expected, result, err, errPos));

        }

        [TestMethod]
        public void TestMethodErrorCases()
        {
            RecursiveDescentParser parser = new RecursiveDescentParser();

            String err = string.Empty;
            Int32 errPos = 0;
            Double result = double.NaN;

            // Each entry is invalid in a different way: an unbalanced parenthesis, an unknown
            // trailing letter, an unknown name, a doubled or stray operator, or an operator
            // missing its right-hand operand.
            String[] testCases = new[]
                                     {
                                         "1 + 2)", "(1 + 2", "213.456z", "1.234 * 5.67 + pie", "1.234 * * 5.67",
                                         "1.234 * , 5.67", "1.234 * & 5.67", "1.234 + +", "1 +"
                                     };
            foreach (string testCase in testCases)
            {
                bool r = parser.TryEvaluate(testCase, out result, out err, out errPos);
                const int err2 = 0;

                // Requires the parser to set the result to 0 whenever it rejects an expression,
                // not to leave NaN or a partial value.
                Assert.AreEqual(result, err2, Epsilon, String.Format("error {0} expecting {1} got {2} {3} pos {4}",
                                                                     testCase, err2, result, err, errPos));

                string msg = String.Format("Error: {0}", err);
                Debug.WriteLine(msg);
                string caret = "^";
                Debug.WriteLine(testCase);
                // PadLeft right-aligns the caret in a string errPos characters wide, so it sits in
                // column errPos beneath the input printed above it. For example, errPos 6 gives
                // five spaces and then ^. With errPos 0 or 1, only the caret is printed.
                string padLeft = caret.PadLeft(errPos);
                Debug.WriteLine(padLeft);

            }
        }

        #endregion
    }
}
