/*
 * Wraps a named relation from one entity to its CreditCardErrorLog records and returns them as
 * typed lists. Each list method creates an empty typed list through the context's entity map
 * factory, passes it to an inherited helper, and returns that same list object.
 */
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// </summary>
    /// <remarks>
    /// The C# compiler emits the following compiler warnings for this class: 
    ///     CS1591: Missing XML comment for publicly visible type or member 'Type_or_Member'
    /// </remarks>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CreditCardErrorLogRelation : ObjectRelationBase<CreditCardErrorLog>
    {

       #region Methods
        /// <summary>
        /// Binds the relation to the owning entity and relation name, leaving update and delete
        /// rules to the base class.
        /// </summary>
        public CreditCardErrorLogRelation(IEntityObject eo, string aRelation) : 
             base(eo,aRelation)
        {
        }
        /// <summary>
        /// Same as the shorter constructor, but passes explicit update and delete rules on to the
        /// base class.
        /// </summary>
        public CreditCardErrorLogRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
             base(eo,aRelation, updateRule,deleteRule)
        {
        }
        public IEntityObjectList<CreditCardErrorLog> GetReadOnlyList()
        {
            IEntityObjectList<CreditCardErrorLog> list;
            // A new list is created on every call, so callers never share one list instance
            // between calls.
            list = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardErrorLog>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Sorts on one property name in the given direction.
        /// </summary>
        public IEntityObjectList<CreditCardErrorLog> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<CreditCardErrorLog> list;
            list = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardErrorLog>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Sorts on several property names in the given direction.
        /// </summary>
        public IEntityObjectList<CreditCardErrorLog> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<CreditCardErrorLog> list;
            list = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardErrorLog>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Ordering is decided entirely by the caller's comparer.
        /// </summary>
        public IEntityObjectList<CreditCardErrorLog> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<CreditCardErrorLog> list;
            list = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardErrorLog>();
            CopyToListAndSort(list,comparer);
            return list;
        }

        /// <summary>
        /// Finds a set of objects based on a qualifier in SQL.
        /// </summary>
        public new IEntityObjectList<CreditCardErrorLog> Find (string qualifierFormat, params object[] parameters)
        {
            // Hides the base Find so callers get the typed list without casting; the cast fails if
            // the base returns another list type.
            return (IEntityObjectList<CreditCardErrorLog>)base.Find(qualifierFormat, parameters);
        }
        #endregion // Methods
    }
}
