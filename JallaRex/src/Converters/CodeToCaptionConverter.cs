using System;
using System.Windows.Data;
using System.Globalization;

namespace JallaRex.Converters
{
    public class CodeToCaptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Shows the caption for the resource key given as the binding parameter. The bound
            // value is ignored, and a missing parameter returns the placeholder text from
            // I18NLookup.
            return I18NLookup.GetString((string)parameter);
        }

        /// <summary>
        /// Caption bindings are display only, so nothing is ever written back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // For code (2-way or 1-way) binding, 'Text' cannot be set here
            return null;
        }
    }
}
