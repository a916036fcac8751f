using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of AuditFinancials objects.
    /// </summary>
    public class AuditFinancialsList : EntityObjectList<AuditFinancials>
    {
        /// <summary>
        /// Creates an empty <see cref="AuditFinancialsList"/>.
        /// </summary>
        public AuditFinancialsList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="AuditFinancialsList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public AuditFinancialsList(IList list)
        {
            // Copies the supplied IList into this list. Each item must be an AuditFinancials
            // entity.
            AddRange(list);
        }


        /// <summary>
        /// Gets the AuditFinancialsList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public AuditFinancialsList Find(string qualifierFormat, params object[] parameters)
        {
            // Collects the matches into a new list. When no item satisfies the qualifier, the
            // result is empty rather than null.
            AuditFinancialsList retList = new AuditFinancialsList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
