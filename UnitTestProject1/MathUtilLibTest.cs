/*
 * Checks MathUtilLib's MathFunction evaluation, a round trip of a list of functions through
 * FileManager's WriteFile and ReadFile, and the TryParseExpression extension on double. The file
 * tests write real temporary files and delete them afterwards. Each FileManager call reports
 * failure through its return value and its ref error string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using MathUtilLib;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace UnitTestProject1
{
    [TestClass]
    public class MathUtilLibTest
    {
        /// <summary>
        /// A sine function whose initial values are 1, 1, 0 and 0 for the parameters A, B, C and D
        /// of its formula.
        /// </summary>
        private static MathFunction Sine()
        {
            return new MathFunction(Color.Green, Color.LightGreen, Color.FromArgb(12, 34, 56), "My Sine",
                "A * sin(B * (x - C)) + D", new[] { "Amplitude", "Frequency", "Phase Shift", "Amplitude Shift" },
                new double[] { 1, 1, 0, 0 });
        }

        [TestMethod]
        public void EvaluateUsesTheCurrentParameters()
        {
            MathFunction function = Sine();
            function.Amplitude = 2;
            function.Frequency = 3;
            function.HorizontalShift = -0.5;
            function.VerticalShift = 1;

            // C is -0.5, so x - C = 0.7 + 0.5 = 1.2, and the expected result is 2·sin(3.6) + 1.
            Assert.AreEqual(2 * Math.Sin(3 * (0.7 + 0.5)) + 1, function.Evaluate(0.7), 1e-12);
            function.Formula = "A * ";
            // A formula that cannot be parsed gives NaN rather than throwing.
            Assert.IsTrue(double.IsNaN(function.Evaluate(0.7)));
        }

        [TestMethod]
        public void WriteThenReadKeepsEveryField()
        {
            // Uses a very small initial value, a negative one and a hidden function to check that
            // precision, sign and Visible all survive the file.
            MathFunction hidden = new MathFunction(Color.Red, Color.Pink, Color.Pink, "Damped",
                "A * Exp(-1.0 * D * x) * (Cos(B * (x - C)))", new[] { "a", "b", "c", "Lambda" },
                new[] { 1.862645149230957E-06, -2.5, 0.1, 10 });
            hidden.Visible = false;
            List<MathFunction> written = new List<MathFunction> { Sine(), hidden };
            string fileName = Path.GetTempFileName();
            string error = string.Empty;

            Assert.IsTrue(FileManager.WriteFile(written, fileName, ref error), error);
            List<MathFunction> read = new List<MathFunction>();
            Assert.IsTrue(FileManager.ReadFile(read, fileName, ref error), error);

            Assert.AreEqual(2, read.Count);
            for (int n = 0; n < 2; n++)
            {
                Assert.AreEqual(written[n].Name, read[n].Name);
                Assert.AreEqual(written[n].Formula, read[n].Formula);
                Assert.AreEqual(written[n].Visible, read[n].Visible);
                // Colors are compared by ToArgb because Color equality also compares known-color
                // names, so Color.Pink and an equal FromArgb value would differ.
                Assert.AreEqual(written[n].ActiveColor.ToArgb(), read[n].ActiveColor.ToArgb());
                Assert.AreEqual(written[n].InactiveColor.ToArgb(), read[n].InactiveColor.ToArgb());
                Assert.AreEqual(written[n].LightColor.ToArgb(), read[n].LightColor.ToArgb());
                CollectionAssert.AreEqual(written[n].Labels, read[n].Labels);
                CollectionAssert.AreEqual(written[n].InitValues, read[n].InitValues);
                // Reading sets each function's current parameters from its initial values.
                Assert.AreEqual(written[n].InitValues[0], read[n].Amplitude);
            }
            File.Delete(fileName);
        }

        [TestMethod]
        public void ReadFileFailsOnAMissingFileOrAMalformedLine()
        {
            List<MathFunction> read = new List<MathFunction>();
            string error = string.Empty;
            Assert.IsFalse(FileManager.ReadFile(read, Path.Combine(Path.GetTempPath(), "no such settings.txt"), ref error));
            Assert.AreNotEqual(string.Empty, error);

            string fileName = Path.GetTempFileName();
            Assert.IsTrue(FileManager.WriteFile(new List<MathFunction> { Sine() }, fileName, ref error));
            File.AppendAllText(fileName, "Linear\tA * x + B\tTrue\t1\n");
            error = string.Empty;
            Assert.IsFalse(FileManager.ReadFile(read, fileName, ref error));
            StringAssert.Contains(error, "line 2");
            // A failed read leaves the list empty, even though the line before the bad one was
            // valid.
            Assert.AreEqual(0, read.Count);
            File.Delete(fileName);
        }

        [TestMethod]
        public void TryParseExpressionEvaluatesText()
        {
            double value;
            string error;
            int position;
            // Called as an extension method on a double; the parsed result comes back through
            // value.
            Assert.IsTrue(0.0.TryParseExpression("2/4", out value, out error, out position));
            Assert.AreEqual(0.5, value);

            Assert.IsFalse(0.0.TryParseExpression("1 +", out value, out error, out position));
            Assert.AreNotEqual(string.Empty, error);
        }
    }
}
