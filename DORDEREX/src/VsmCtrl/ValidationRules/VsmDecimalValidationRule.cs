/*
 * A WPF validation rule that parses the entered text as a decimal and accepts it only inside the
 * inclusive range Min to Max. MeasName prefixes the error messages. Empty text is always valid.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace DORDEREX.VsmCtrl.ValidationRules {
    class VsmDecimalValidationRule : ValidationRule {
        private decimal _min = 0;
        public decimal Min {
            get { return _min; }
            set { _min = value; }
        }

        /// <summary>
        /// The defaults, 0 to decimal.MaxValue, reject only negative numbers.
        /// </summary>
        private decimal _max = decimal.MaxValue;
        public decimal Max {
            get { return _max; }
            set { _max = value; }
        }

        private string _measName = "";
        public string MeasName {
            get { return _measName; }
            set { _measName = value; }
        }

        public override ValidationResult Validate(Object value, 
                                                  CultureInfo cultureInfo) {
            decimal decMeas = 0;

            //Convert value to decimal
            try {
                // Empty input skips parsing, and the range check below also skips it.
                // NumberStyles.Any also accepts currency symbols, group separators and exponents.
                if (((string)value).Length > 0) 
                  decMeas = decimal.Parse((string)value, NumberStyles.Any);
            }

            catch {
                return new ValidationResult(false, 
                    MeasName + " contains illegal characters.");
            }

            //Check range
            if ((((string)value).Length > 0) && ((decMeas < Min) || (decMeas > Max))) {
                // For example, with MeasName "Weight", Min 0, Max 300 and input "350", the message
                // reads "Weight (350) is not in the range 0 to 300."
                return new ValidationResult(false, 
                    MeasName + " (" + value.ToString() +
                    ") is not in the range " + Min + " to " + Max + ".");
            }

            return new ValidationResult(true, null);
        }
    }
}
