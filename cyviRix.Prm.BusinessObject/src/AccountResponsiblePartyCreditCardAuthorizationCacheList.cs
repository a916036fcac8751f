using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of AccountResponsiblePartyCreditCardAuthorizationCache objects.
    /// </summary>
    public class AccountResponsiblePartyCreditCardAuthorizationCacheList : EntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache>
    {
        /// <summary>
        /// Creates an empty <see cref="AccountResponsiblePartyCreditCardAuthorizationCacheList"/>.
        /// </summary>
        public AccountResponsiblePartyCreditCardAuthorizationCacheList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="AccountResponsiblePartyCreditCardAuthorizationCacheList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public AccountResponsiblePartyCreditCardAuthorizationCacheList(IList list)
        {
            // Copies every element of the given list into this one. Each element must be an
            // AccountResponsiblePartyCreditCardAuthorizationCache for the typed list to hold it.
            AddRange(list);
        }


        /// <summary>
        /// Gets the AccountResponsiblePartyCreditCardAuthorizationCacheList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public AccountResponsiblePartyCreditCardAuthorizationCacheList Find(string qualifierFormat, params object[] parameters)
        {
            // Find always returns a new list, so the caller never gets back this instance. When
            // nothing matches the qualifier, the result is an empty list, not null.
            AccountResponsiblePartyCreditCardAuthorizationCacheList retList = new AccountResponsiblePartyCreditCardAuthorizationCacheList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
