using System.Globalization;
using System.Text;

namespace Obdator.Common.Helpers
{
    /// <summary>
    /// Moves an expression's numbers and argument lists from one culture's separators to another's.
    /// </summary>
    public static class ExpressionLocalizationHelper
    {
        /// <summary>
        /// Writes each decimal separator and each list separator of from as to's, in one pass, so
        /// that one replacement never feeds the other. Example: "Max(1,5; 2)" from de-DE to the
        /// invariant culture gives "Max(1.5, 2)".
        /// </summary>
        public static string ChangeCulture(string expression, CultureInfo from, CultureInfo to)
        {
            var fromDecimal = from.NumberFormat.NumberDecimalSeparator;
            var fromList = from.TextInfo.ListSeparator;
            var result = new StringBuilder(expression.Length);
            var i = 0;
            while (i < expression.Length)
            {
                if (string.CompareOrdinal(expression, i, fromDecimal, 0, fromDecimal.Length) == 0)
                {
                    result.Append(to.NumberFormat.NumberDecimalSeparator);
                    i += fromDecimal.Length;
                }
                else if (string.CompareOrdinal(expression, i, fromList, 0, fromList.Length) == 0)
                {
                    result.Append(to.TextInfo.ListSeparator);
                    i += fromList.Length;
                }
                else
                {
                    result.Append(expression[i]);
                    i++;
                }
            }

            return result.ToString();
        }
    }
}
