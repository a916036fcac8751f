using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of AddressHistory objects.
    /// </summary>
    public class AddressHistoryList : EntityObjectList<AddressHistory>
    {
        /// <summary>
        /// Creates an empty <see cref="AddressHistoryList"/>.
        /// </summary>
        public AddressHistoryList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="AddressHistoryList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public AddressHistoryList(IList list)
        {
            // Copies the entries of the given IList into this typed list. Each item is expected to
            // be an AddressHistory.
            AddRange(list);
        }


        /// <summary>
        /// Gets the AddressHistoryList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public AddressHistoryList Find(string qualifierFormat, params object[] parameters)
        {
            // Returns a new list holding the matches. When no row satisfies the qualifier, the
            // result is empty rather than null.
            AddressHistoryList retList = new AddressHistoryList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
