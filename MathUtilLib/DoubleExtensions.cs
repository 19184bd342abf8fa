using RDPLib;

namespace MathUtilLib
{
    public static class DoubleExtensions
    {
        /// <summary>
        /// Evaluates text as an expression (such as 2/4 or pi/2). The receiver is not used.
        /// </summary>
        public static bool TryParseExpression(this double d, string text, out double value, out string error,
            out int errorCharNdx)
        {
            return new RecursiveDescentParser().TryEvaluate(text, out value, out error, out errorCharNdx);
        }
    }
}
