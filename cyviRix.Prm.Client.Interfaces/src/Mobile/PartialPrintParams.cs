using System.Drawing.Printing;

namespace cyviRix.Prm.Client.Interfaces.Mobile
{
    /// <summary>
    /// Page range for partial printing; MaximumPage defaults to 9999 as an upper bound.
    /// </summary>
    public class PartialPrintParams
    {
        public int MinimumPage { get; set; }
        public int MaximumPage { get; set; } = 9999;
        public int FromPage { get; set; }
        public int ToPage { get; set; }

        /// <summary>
        /// Apply printter settings for specific printer to printer setting object
        /// </summary>
        /// <param name="printerSettings">instance of printerSettings</param>
        public void ApplyTo(PrinterSettings printerSettings)
        {
            // Copies the values unchanged; whatever the PrinterSettings setters do with a bad
            // range applies here.
            printerSettings.MinimumPage = MinimumPage;
            printerSettings.MaximumPage = MaximumPage;
            printerSettings.FromPage = FromPage;
            printerSettings.ToPage = ToPage;
        }
    }
}
