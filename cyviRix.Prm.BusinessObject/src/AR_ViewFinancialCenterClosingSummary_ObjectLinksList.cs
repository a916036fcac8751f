using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of AR_ViewFinancialCenterClosingSummary_ObjectLinks objects.
    /// </summary>
    public class AR_ViewFinancialCenterClosingSummary_ObjectLinksList : EntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks>
    {
        /// <summary>
        /// Creates an empty <see cref="AR_ViewFinancialCenterClosingSummary_ObjectLinksList"/>.
        /// </summary>
        public AR_ViewFinancialCenterClosingSummary_ObjectLinksList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="AR_ViewFinancialCenterClosingSummary_ObjectLinksList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public AR_ViewFinancialCenterClosingSummary_ObjectLinksList(IList list)
        {
            // Copies the given IList into this list. Each entry is expected to be an
            // AR_ViewFinancialCenterClosingSummary_ObjectLinks object.
            AddRange(list);
        }


        /// <summary>
        /// Gets the AR_ViewFinancialCenterClosingSummary_ObjectLinksList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public AR_ViewFinancialCenterClosingSummary_ObjectLinksList Find(string qualifierFormat, params object[] parameters)
        {
            // Returns a new list of matching objects without changing this one. When nothing
            // matches the qualifier, the returned list is empty, not null.
            AR_ViewFinancialCenterClosingSummary_ObjectLinksList retList = new AR_ViewFinancialCenterClosingSummary_ObjectLinksList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
