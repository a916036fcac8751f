namespace Melvoria.Utilities.SoftwareUpdateManager.Converters {
    using System;
    using System.Windows;
    
    
    internal class CodeToCaptionConverter : System.Windows.Data.IValueConverter {
        
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return Melvoria.Utilities.SoftwareUpdateManager.Utilities.I18NLookup.GetString((string)parameter);
        }
        
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return null;
        }
    }
}
