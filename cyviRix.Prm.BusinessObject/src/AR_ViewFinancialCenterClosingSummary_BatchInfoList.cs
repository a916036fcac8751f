using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of AR_ViewFinancialCenterClosingSummary_BatchInfo objects.
    /// </summary>
    public class AR_ViewFinancialCenterClosingSummary_BatchInfoList : EntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo>
    {
        /// <summary>
        /// Creates an empty <see cref="AR_ViewFinancialCenterClosingSummary_BatchInfoList"/>.
        /// </summary>
        public AR_ViewFinancialCenterClosingSummary_BatchInfoList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="AR_ViewFinancialCenterClosingSummary_BatchInfoList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public AR_ViewFinancialCenterClosingSummary_BatchInfoList(IList list)
        {
            // Copies the supplied IList into this list. Each entry must be an
            // AR_ViewFinancialCenterClosingSummary_BatchInfo object.
            AddRange(list);
        }


        /// <summary>
        /// Gets the AR_ViewFinancialCenterClosingSummary_BatchInfoList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public AR_ViewFinancialCenterClosingSummary_BatchInfoList Find(string qualifierFormat, params object[] parameters)
        {
            // Matches go into a new list, and this list is not changed. When nothing matches the
            // qualifier, an empty list is returned instead of null.
            AR_ViewFinancialCenterClosingSummary_BatchInfoList retList = new AR_ViewFinancialCenterClosingSummary_BatchInfoList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
