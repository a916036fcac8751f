/*
 * Sizes and places a completion list box inside its parent. Height is one measured text line per
 * item and width is the widest item text plus room for a scroll bar. SetCompletionBoxLocation
 * reads the box's current Size, so the two Set…Size methods should run before it. Otherwise
 * placement uses stale dimensions.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using System.Linq;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public static class CompletionCalculations
    {
        public static void SetCompletionTextBoxHeight(PrmToolTipListBox completionListbox)
        {
            completionListbox.Height = CalculateListBoxHeight(completionListbox);
        }

        public static void SetCompletionTextBoxWidth(PrmToolTipListBox completionListbox)
        {
            completionListbox.Width = CalculateMaxWidth(completionListbox);
        }

        /// <summary>
        /// Sets ItemHeight as a side effect. For example, a font whose "X" measures 15 gives
        /// ItemHeight 16, so 5 items give 80 + 6 = 86, and an empty list gives 6.
        /// </summary>
        private static int CalculateListBoxHeight(PrmToolTipListBox completionListbox)
        {
            int itemHeight = TextRenderer.MeasureText("X", completionListbox.Font).Height;
            completionListbox.ItemHeight = itemHeight + 1;
            int numberOfItemsToDisplay = completionListbox.Items.Count;
            int listBoxHeight = completionListbox.ItemHeight * numberOfItemsToDisplay;
            listBoxHeight += 6;

            return listBoxHeight;
        }

        private static int CalculateMaxWidth(PrmToolTipListBox completionListbox)
        {
            int maxWidth = 0;

            // The foreach casts each item to PrmToolTipListBoxItem, so any other item type throws
            // InvalidCastException.
            foreach (PrmToolTipListBoxItem item in completionListbox.Items)
            {
                int itemWidth = TextRenderer.MeasureText(item.DisplayText, completionListbox.Font).Width;
                maxWidth = Math.Max(maxWidth, itemWidth);
            }

            // An empty list yields just the scroll bar width plus 10.
            return maxWidth + SystemInformation.VerticalScrollBarWidth + 10;
        }

        public static void SetCompletionBoxLocation(PrmToolTipListBox completionListbox, Size parentSize)
        {
            var listBoxSize = completionListbox.Size;

            var listBoxLocation = completionListbox.Location;

            // The right-edge test uses a fixed 150 rather than the box's real width. For example,
            // with X 300 and parent width 400, 450 >= 400, so X becomes 400 minus the box width,
            // aligning its right edge with the parent.
            var maxCompletionBoxRight = listBoxLocation.X + 150;

            if (maxCompletionBoxRight >= parentSize.Width)
            {
                listBoxLocation.X = (parentSize.Width - listBoxSize.Width);
                completionListbox.Location = listBoxLocation;
            }

            // Uses the X possibly adjusted above. If the bottom fits, the box keeps its Y;
            // otherwise it is lifted so its bottom meets the parent's bottom edge.
            var maxCompletionBoxBottom = listBoxLocation.Y + listBoxSize.Height;

            if (maxCompletionBoxBottom < parentSize.Height)
            {
                completionListbox.Location = listBoxLocation;
                return;
            }

            listBoxLocation.Y = (parentSize.Height - listBoxSize.Height);
            completionListbox.Location = listBoxLocation;
        }
    }
}
