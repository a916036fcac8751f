/*
 * Converts a System.Drawing image into a WPF BitmapImage by saving it to a new temporary file and
 * loading that file by URI. The conversion runs one way only.
 */
namespace Melvoria.Utilities.SoftwareUpdateManager.Converters {
    using System;
    using System.Windows;
    
    
    internal class ImageConverter : System.Windows.Data.IValueConverter {
        
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            System.Drawing.Image img = (System.Drawing.Image)value;
            // GetTempFileName creates a new uniquely named file on each call, so each conversion
            // writes to its own file.
            string Path = System.IO.Path.GetTempFileName();
            img.Save(Path, System.Drawing.Imaging.ImageFormat.Icon);
            System.Windows.Media.Imaging.BitmapImage bitmapImage = new System.Windows.Media.Imaging.BitmapImage(new Uri(Path));
            return bitmapImage;
        }
        
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            throw new System.NotSupportedException("The method or operation is not implemented.");
        }
    }
}
