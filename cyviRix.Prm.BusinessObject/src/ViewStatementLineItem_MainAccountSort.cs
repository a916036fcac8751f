/*
 * Orders main-account statement line items through the non-generic IComparer. The newest superbill
 * comes first, and within a superbill items go by display order, item date, credit group, payment
 * flag, credit and credit sub-order. Each key is used only when every earlier key ties. The
 * nullable columns are tested with IsDBNullValue before they are read, and a null sorts ahead of
 * any real value.
 */
using System;
using System.Collections;

using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
    public class ViewStatementLineItem_MainAccountSort : IComparer
    {
        public ViewStatementLineItem_MainAccountSort()
        {
        }

        #region IComparer	Members

        /// <summary>
        /// Both arguments must be ViewStatementLineItem_MainAccount instances, because the casts
        /// below throw for any other type.
        /// </summary>
        int IComparer.Compare(Object x, Object y)
        {
            ViewStatementLineItem_MainAccount _x = (ViewStatementLineItem_MainAccount)x;
            ViewStatementLineItem_MainAccount _y = (ViewStatementLineItem_MainAccount)y;

            // y is compared to x here and for SuperbillUid, which gives descending order. For
            // example, a superbill dated later than another sorts before it.
            int compare = _y.SuperbillDate.CompareTo(_x.SuperbillDate);
            if (compare == 0)
                compare = _y.SuperbillUid.CompareTo(_x.SuperbillUid);
            if (compare == 0)
                compare = _x.DisplayOrder.CompareTo(_y.DisplayOrder);
            // The same null rule is used for ItemDate, CreditGroupUid and CreditUid: two nulls
            // tie, a lone null on x gives -1, and a lone null on y gives 1.
            if (compare == 0)
                if (_x.IsDBNullValue("ItemDate") && _y.IsDBNullValue("ItemDate"))
                    compare = 0;
                else if (_x.IsDBNullValue("ItemDate"))
                    compare = -1;
                else if (_y.IsDBNullValue("ItemDate"))
                    compare = 1;
                else
                    compare = _x.ItemDate.CompareTo(_y.ItemDate);
            if (compare == 0)
                if (_x.IsDBNullValue("CreditGroupUid") && _y.IsDBNullValue("CreditGroupUid"))
                    compare = 0;
                else if (_x.IsDBNullValue("CreditGroupUid"))
                    compare = -1;
                else if (_y.IsDBNullValue("CreditGroupUid"))
                    compare = 1;
                else
                    compare = _x.CreditGroupUid.CompareTo(_y.CreditGroupUid);
            // The comparison is reversed, so true sorts before false and payments come ahead of
            // non-payments.
            if (compare == 0)
                compare = _y.IsPayment.CompareTo(_x.IsPayment);
            if (compare == 0)
                if (_x.IsDBNullValue("CreditUid") && _y.IsDBNullValue("CreditUid"))
                    compare = 0;
                else if (_x.IsDBNullValue("CreditUid"))
                    compare = -1;
                else if (_y.IsDBNullValue("CreditUid"))
                    compare = 1;
                else
                    compare = _x.CreditUid.CompareTo(_y.CreditUid);
            if (compare == 0)
                compare = _x.CreditSubOrder.CompareTo(_y.CreditSubOrder);

            // Zero is returned only when all eight keys tie.
            return compare;
        }

        #endregion
    }
}
