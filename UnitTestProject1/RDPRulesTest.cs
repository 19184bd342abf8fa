/*
 * Tests RecursiveDescentParser and Util.Substitute: a negative value substituted into a power
 * keeps its sign, and an empty expression fails with result 0, position 1 and a non-empty error
 * message.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using RDPLib;

namespace UnitTestProject1
{
    /// <summary>
    /// Rules of RDPLib that RDPUnitTest1 doesn't reach.
    /// </summary>
    [TestClass]
    public class RDPRulesTest
    {
        [TestMethod]
        public void NegativeValueKeepsItsSignUnderPower()
        {
            double result;
            string error;
            int position;
            string expression = Util.Substitute("x^2", -2, 0, 0, 0, 0);

            Assert.IsTrue(new RecursiveDescentParser().TryEvaluate(expression, out result, out error, out position), error);
            // The result is 4, so the substituted -2 is squared as a whole, (-2)^2, rather than
            // giving -(2^2).
            Assert.AreEqual(4, result, 1e-12);
        }

        [TestMethod]
        public void EmptyExpressionFailsWithResultZero()
        {
            double result;
            string error;
            int position;

            Assert.IsFalse(new RecursiveDescentParser().TryEvaluate("", out result, out error, out position));
            Assert.AreEqual(0.0, result);
            Assert.AreEqual(1, position);
            Assert.IsFalse(string.IsNullOrEmpty(error));
        }
    }
}
