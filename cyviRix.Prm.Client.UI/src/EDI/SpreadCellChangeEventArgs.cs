/*
 * Event data pairing the Spread grid's cell-click arguments with a text selection start and
 * length.
 */
using System;
using FarPoint.Win.Spread;

namespace cyviRix.Prm.Client.UI.EDI
{
    public class SpreadCellChangeEventArgs : EventArgs
    {
        public CellClickEventArgs SpreadArgs { get; set; }
        public int SelectionLength { get; set; }
        public int SelectionStart { get; set; }

        /// <summary>
        /// The length comes before the index here, the reverse of the selection arguments
        /// elsewhere; the index becomes SelectionStart.
        /// </summary>
        public SpreadCellChangeEventArgs(CellClickEventArgs spreadArgs, int length, int index)
        {
            SpreadArgs = spreadArgs;
            SelectionLength = length;
            SelectionStart = index;
        }
    }
}
