/*
 * Orders list box items in the reconciliation lists by the objects their tags wrap. Compare
 * unwraps each item's Tag as T1 and takes that IConnectableListObject's contained object as
 * IPrmComparable. It then hands off to date or name comparison, depending on the criterion fixed
 * at construction. Missing or mistyped parts sort before present ones.
 */
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;
using cyviRix.Prm.Client.UI.BaseControls;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Compare
{
    public class ComparerConnectableObject<T1> : IComparer<PrmSelectListBoxItem> where T1 : class
    {
        #region Fields

        private readonly SortCriteria sortCriterion;

        #endregion

        #region Constructor

        public ComparerConnectableObject()
        {
            this.sortCriterion = SortCriteria.None;
        }

        /// <summary>
        /// Any value other than SortCriteria.None makes Compare use CompareByDate; only None
        /// selects name order.
        /// </summary>
        public ComparerConnectableObject(SortCriteria sc)
        {
            this.sortCriterion = SortCriteria.None;
            this.sortCriterion = sc;
        }

        #endregion

        #region Properties

        public SortCriteria SortCriterion
        {
            get
            {
                return this.sortCriterion;
            }
        }

        #endregion

        #region Compare

        /// <summary>
        /// Null items, null tags and unusable tags sort first. If both items lack a Tag, the
        /// right-side check runs first and the result is 1.
        /// </summary>
        public int Compare(PrmSelectListBoxItem left, PrmSelectListBoxItem right)
        {
            if (left == right)
            {
                return 0;
            }
            if (right == null || right.Tag == null)
            {
                return 1;
            }
            if (left == null || left.Tag == null)
            {
                return -1;
            }
            T1 leftConnectableListObject = left.Tag as T1;
            if (leftConnectableListObject == null)
            {
                return -1;
            }
            T1 rightConnectableListObject = right.Tag as T1;
            if (rightConnectableListObject == null)
            {
                return 1;
            }
            // T1 must implement IConnectableListObject, or this explicit cast throws
            // InvalidCastException. Two wrappers around the same contained object compare equal
            // below, and so do two wrappers that both hold no comparable object.
            IPrmComparable leftHistoryObject = ((IConnectableListObject)leftConnectableListObject).MyContainedObject as IPrmComparable;
            IPrmComparable rightHistoryObject = ((IConnectableListObject)rightConnectableListObject).MyContainedObject as IPrmComparable;
            if (leftHistoryObject == rightHistoryObject)
            {
                return 0;
            }
            if (leftHistoryObject == null)
            {
                return -1;
            }
            if (rightHistoryObject == null)
            {
                return 1;
            }
            // The criterion is fixed for the comparer's lifetime, so every comparison in one sort
            // uses the same ordering.
            if (this.SortCriterion != SortCriteria.None)
            {
                return leftHistoryObject.CompareByDate(rightHistoryObject);
            }
            return leftHistoryObject.CompareByName(rightHistoryObject);
        }

        #endregion
    }
}
