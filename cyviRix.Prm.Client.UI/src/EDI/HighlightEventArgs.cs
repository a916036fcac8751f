/*
 * Event data giving a text selection as start and length, plus an Update flag passed through
 * unchanged.
 */
using System;

namespace cyviRix.Prm.Client.UI.EDI
{
    public class HighlightEventArgs : EventArgs
    {
        public int SelectionStart { get; set; }
        public int SelectionLength { get; set; }
        public bool Update { get; set; }

        /// <summary>
        /// Values are stored as given; nothing checks that start or length is non-negative.
        /// </summary>
        public HighlightEventArgs(int selectionStart, int selectionlength, bool update)
        {
            SelectionStart = selectionStart;
            SelectionLength = selectionlength;
            Update = update;
        }
    }
}
