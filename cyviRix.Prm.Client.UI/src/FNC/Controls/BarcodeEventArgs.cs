/*
 * Event data that carries one barcode string, stored unchanged when constructed and exposed
 * read-only through Barcode.
 */
using System;

namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    /// <summary>
    /// Carries a scanned barcode.
    /// </summary>
    public class BarcodeEventArgs : EventArgs
    {
        private readonly string barcode;

        public BarcodeEventArgs(string barcode)
        {
            this.barcode = barcode;
        }

        public string Barcode
        {
            get { return barcode; }
        }
    }
}
