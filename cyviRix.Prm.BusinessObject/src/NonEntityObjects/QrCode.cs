using System.Drawing;
using QRCoder;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects
{
    /// <summary>
    /// Static helper that turns a string into a QR code image for display on Windows Forms.
    /// </summary>
    public static class QrCode
    {
        /// <summary>
        /// Value: String for which to make the Qr Code.
        /// PPM: Pixels per module. Basically, the number of rows and columns per Qr Code data module.
        ///      20 ppm is a good balance for us since our codes are small.
        /// ECCL: Error correction, basically the allowance to be partially unreadable. Default set to Q, which will allow up to 25% of the image to be unreadable.
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="PPM"></param>
        /// <param name="ECCL"></param>
        /// <returns></returns>
        public static Image GenerateQrCode(string Value, int PPM = 20, QRCodeGenerator.ECCLevel ECCL = QRCodeGenerator.ECCLevel.Q)
        {
            // The generator, data and renderer are disposed on exit, but the returned Image is
            // not; the caller owns it and must dispose it.
            using (QRCodeGenerator qrGenerator = new QRCodeGenerator())
            using (QRCodeData qrCodeData = qrGenerator.CreateQrCode(Value, ECCL))
            using (QRCode qrCode = new QRCode(qrCodeData))
            //Use graphic to return GDI Objects, rather than byte array, for rendering on Windows Form
            {
                // Image side length grows with PPM: each module is drawn PPM pixels wide, so
                // higher values give larger bitmaps.
                Image qrCodeGraphic = qrCode.GetGraphic(PPM);
                return qrCodeGraphic;
            }
        }
    }
}
