/*
 * Turns the links stored in connectable objects into pairs of row indexes for drawing. GetList
 * walks every item of the left list view and keeps those whose Tag is a TL with a non-empty
 * OtherListObjectUid. For each of these it scans the right list for the first TR tag whose MyUid
 * matches. Each match becomes a Point with X as the left row and Y as the right row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList
{
    internal static class ConnectableListRelationship
    {
        #region Internal

        #region GetList

        internal static IEnumerable<Point> GetList<TL, TR>(PrmSelectListView leftList, PrmSelectListView rightList)
            where TL : class, IConnectableListObject
            where TR : class, IConnectableListObject
        {
            List<Point> localToListRelationshipList = new List<Point>();

            // Indexes count every item, including ones whose Tag is null or another type, so they
            // stay equal to row positions in the list views. Example: a left item at row 2 linked
            // to the right item at row 5 yields Point(2, 5).
            int iLeft = -1;
            foreach (PrmSelectListBoxItem leftItem in leftList.Items)
            {
                iLeft++;
                TL leftConnObj = leftItem.Tag as TL;
                if (leftConnObj != null)
                {
                    int iRight = -1;
                    foreach (PrmSelectListBoxItem rightItem in rightList.Items)
                    {
                        iRight++;
                        if (rightItem.Tag != null)
                        {
                            TR rightConnObj = rightItem.Tag as TR;
                            if (rightConnObj != null)
                            {
                                // Only the left object's link is read. The first match ends the
                                // inner scan, and several left rows may point at the same right
                                // row.
                                if (leftConnObj.OtherListObjectUid != Guid.Empty && leftConnObj.OtherListObjectUid == rightConnObj.MyUid)
                                {
                                    localToListRelationshipList.Add(new Point(iLeft, iRight));
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return localToListRelationshipList;
        }

        #endregion

        #endregion
    }
}
