using System;
using System.Globalization;
using System.Windows.Controls;

namespace DORDEREX.VsmCtrl.ValidationRules
{
    /// <summary>
    /// The class implements a rule for a text field to have an integer value.
    /// </summary>
    class VsmIntValidationRule : ValidationRule
    {
        /// <summary>
        /// With the defaults (0 to int.MaxValue) any non-negative integer passes.
        /// </summary>
        private int _min = 0;
        private int _max = int.MaxValue;
        private string _measName = "";
        private string _errorMessage;

        /// <summary>
        /// Property to get or set Minimum value of the measurement
        /// </summary>
        public int Min
        {
            get { return _min; }
            set { _min = value; } 
            
        }
        /// <summary>
        /// Property to get or set Maximum value for the measurment
        /// </summary>
        public int Max
        {
            get { return _max; }
            set {_max = value; }

        }
        /// <summary>
        /// Name of the measurement for which this rule needs to be applied
        /// </summary>
        public string  MeasName
        {
            get { return _measName; }
            set { _measName = value; }
        }
        /// <summary>
        /// Property to get or set Error message shown on failed validation
        /// </summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        /// <summary>
        /// Function that checks text box for Numeric value and in valid range
        /// </summary>
        /// <param name="value">Value to Validate the rule against</param>
        /// <param name="cultureInfo">CultureInfo used for validation</param>
        /// <returns></returns>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            int enteredValue = 0;

            try
            {
                // Assumes value is a string; the cast throws for other types, and the catch then
                // reports it as illegal characters.
                if (((string)value).Length > 0)
                    enteredValue = Int32.Parse((String)value, System.Globalization.NumberStyles.Integer);
            }
            catch
            {
                return new ValidationResult(false, MeasName + " contains illegal characters.");
            }
            // Empty text always passes, so an empty field is allowed whatever the range.
            if ((((string)value).Length > 0) && ((enteredValue < Min) || (enteredValue > Max)))
            {
                // Example: with Min 30 and Max 250, "300" gives "Pulse (300) is not in the range
                // 30 to 250." when MeasName is "Pulse".
                return new ValidationResult(false,
                MeasName + " (" + enteredValue.ToString() + ") is not in the range " + Min + " to " + Max + ".");
            }
            else
            {
                return new ValidationResult(true, null);
            }
        }
    }
}
