using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of AR_ViewFinancialCenterClosingSummary_DepositsWithBalance objects.
    /// </summary>
    public class AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceList : EntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>
    {
        /// <summary>
        /// Creates an empty <see cref="AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceList"/>.
        /// </summary>
        public AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceList(IList list)
        {
            // Fills the list from an untyped IList. The items must be
            // AR_ViewFinancialCenterClosingSummary_DepositsWithBalance objects for the typed list
            // to hold them.
            AddRange(list);
        }


        /// <summary>
        /// Gets the AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceList Find(string qualifierFormat, params object[] parameters)
        {
            // Matches are placed in a new list, and the source list keeps its own contents. When
            // no item satisfies the qualifier, the result is empty rather than null.
            AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceList retList = new AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
