using System.Collections;

using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An enumeration of AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills objects.
    /// </summary>
    public class AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsList : EntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills>
    {
        /// <summary>
        /// Creates an empty <see cref="AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsList"/>.
        /// </summary>
        public AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsList()
        {
        }

        /// <summary>
        /// Creates a new instance of a <see cref="AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsList"/>.
        /// </summary>
        /// <param name="list">The list of objects to be contained by this object.</param>
        /// <remarks>The list that gets passed in must implement the IList interface.</remarks>
        public AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsList(IList list)
        {
            // Fills the typed list from an untyped IList. The items must be
            // AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbills entities, or
            // the typed list will not accept them.
            AddRange(list);
        }


        /// <summary>
        /// Gets the AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsList Find(string qualifierFormat, params object[] parameters)
        {
            // Matches are collected into a new list, and the current list is left unchanged. When
            // nothing matches the qualifier, the result is an empty list, never null.
            AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsList retList = new AccountResponsiblePartyCreditCardAuthorizationCache_ApplyToSuperbillsList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }


    }
}
