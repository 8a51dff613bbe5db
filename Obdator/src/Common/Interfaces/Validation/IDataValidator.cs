using System.Globalization;
using System.Windows.Controls;


namespace Obdator.Common.Interfaces.Validation
{
    /// <summary>
    /// Has the same Validate signature as the WPF ValidationRule, so an implementation can return
    /// the same System.Windows.Controls.ValidationResult.
    /// </summary>
    public interface IDataValidator
    {
        /// <summary>
        /// Validates the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="cultureInfo">The culture information.</param>
        /// <returns></returns>
        ValidationResult Validate(object value, CultureInfo cultureInfo);
    }
}
