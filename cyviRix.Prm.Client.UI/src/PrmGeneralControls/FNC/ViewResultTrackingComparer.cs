/*
 * Sorts ViewResultTracking items through the non-generic IComparer. Items group by AttachmentType,
 * then order by OrderDate, with ResultDate used when neither item has an order date.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    using cyviRix.Prm.BusinessObject;
    using System.Collections;

    public class ViewResultTrackingComparer : IComparer
    {
        public ViewResultTrackingComparer()
        {

        }

        public int Compare(object x, object y)
        {
            ViewResultTracking l_objFirst = x as ViewResultTracking;
            ViewResultTracking l_objSecond = y as ViewResultTracking;

            // A null or non-ViewResultTracking argument sorts first, and the first argument is
            // checked before the second.
            if (l_objFirst == null)
            {
                return -1;
            }

            if (l_objSecond == null)
            {
                return 1;
            }

            // If either attachment type is missing, grouping is skipped and only order dates are
            // compared.
            if (l_objFirst.AttachmentType != null && l_objSecond.AttachmentType != null)
            {
                if (l_objFirst.AttachmentType == l_objSecond.AttachmentType)
                {
                    // ResultDate decides only when both order dates are absent, so an item with
                    // just one order date still compares by OrderDate.
                    if (!l_objFirst.OrderDate.HasValue && !l_objSecond.OrderDate.HasValue)
                    {
                        return l_objFirst.ResultDate.CompareTo(l_objSecond.ResultDate);
                    }
                    else
                    {
                        return l_objFirst.OrderDate.CompareTo(l_objSecond.OrderDate);
                    }
                }
                else
                {
                    return l_objFirst.AttachmentType.CompareTo(l_objSecond.AttachmentType);
                }
            }
            else
            {
                return l_objFirst.OrderDate.CompareTo(l_objSecond.OrderDate);
            }

        }

    }
}
