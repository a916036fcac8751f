/*
 * Keeps the left and right list views and their split container, and measures the pixel geometry
 * that the connector drawing needs. SetupDefaults computes each list's row and banner heights from
 * its font and top margin. It then finds the item index scrolled to the top of each list. These
 * properties stay 0 until SetupDefaults is called; ListToListRelationshipConnector calls it before
 * each drawing.
 */
using System;
using System.Drawing;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using System.Linq;



namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList
{
    public class  ConnectableLists
    {
        #region Constructor

        /// <summary>
        /// The split container is checked first, so when several arguments are null the error names
        /// it.
        /// </summary>
        public ConnectableLists(PrmSelectListView leftList, PrmSelectListView rightList, PrmSplitContainer splitContainier)
        {
            if (splitContainier == null)
            {
                throw new ArgumentNullException("splitContainier");
            }
            this.SplitContainer = splitContainier;

            if (leftList == null)
            {
                throw new ArgumentNullException("leftList");
            }
            LeftList = leftList;

            if (rightList == null)
            {
                throw new ArgumentNullException("rightList");
            }
            RightList = rightList;
        }

        #endregion

        #region Properties

        public PrmSelectListView LeftList { get; private set; }

        public PrmSelectListView RightList { get; private set; }

        public PrmSplitContainer SplitContainer { get; private set; }

        public int LeftRowTop { get; private set; }

        public int RightRowTop { get; private set; }

        public int LeftRowHeight { get; private set; }

        public int LeftBannerHeight { get; private set; }

        public int RightRowHeight { get; private set; }

        public int RightBannerHeight { get; private set; }

        #endregion

        #region Public

        public void SetupDefaults()
        {
            SetupPixelHeights();
            this.LeftRowTop = this.DetermineLeftRowTop();
            this.RightRowTop = this.DetermineRightRowTop();
        }

        #endregion

        #region Private

        /// <summary>
        /// Example: a font height of 13 and a top margin of 3 give a row height of 17 and a banner
        /// height of 17 + 32 = 49. The banner height is the offset the connector adds before the
        /// first visible row.
        /// </summary>
        private void SetupPixelHeights()
        {
            LeftRowHeight = LeftList.Font.Height + LeftList.Margin.Top + 1;
            LeftBannerHeight = LeftRowHeight + 32;
            RightRowHeight = RightList.Font.Height + RightList.Margin.Top + 1;
            RightBannerHeight = RightRowHeight + 32;
        }

        private int DetermineRightRowTop()
        {
            PrmSelectListBoxItem rightTopItem = RightList.TopItem;
            // Counts the items before TopItem by reference; the casts to object bypass any ==
            // overload. If TopItem is null or not in the list, every item is counted and the
            // result equals the item count.
            return RightList.Items.TakeWhile(item => (object)item != (object)rightTopItem).Count();
        }

        private int DetermineLeftRowTop()
        {
            PrmSelectListBoxItem leftTopItem = LeftList.TopItem;
            return LeftList.Items.TakeWhile(item => (object)item != (object)leftTopItem).Count();
        }

        #endregion
    }
}
