/*
 * A typed wrapper over the generic relation base for the ListeRxStatus objects related to one
 * entity object through a named relation. Each Get method creates an empty typed list from the
 * EntityMapFactory, has a base helper fill it, and returns that new list. Find casts the base
 * result to the typed list interface.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListeRxStatusRelation : Neo.Framework.ObjectRelationBase<ListeRxStatus>
    {
        public ListeRxStatusRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This overload also passes the update and delete rules through to the base.
        /// </summary>
        public ListeRxStatusRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The returned list is made read-only by the base helper.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListeRxStatus> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ListeRxStatus> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListeRxStatus>();
            CopyToListAndMakeReadOnly(retVal);
            return retVal;
        }

        public Neo.Core.IEntityObjectList<ListeRxStatus> GetSortedList(string propName, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListeRxStatus> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListeRxStatus>();
            CopyToListAndSort(retVal, propName, dir);
            return retVal;
        }

        /// <summary>
        /// Sorts by several property names in one shared direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListeRxStatus> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListeRxStatus> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListeRxStatus>();
            CopyToListAndSort(retVal, propertyNames, dir);
            return retVal;
        }

        /// <summary>
        /// Ordering comes from the caller's comparer instead of property names.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListeRxStatus> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ListeRxStatus> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListeRxStatus>();
            CopyToListAndSort(retVal, comparer);
            return retVal;
        }

        /// <summary>
        /// Casting through object defers the type check to run time, where a mismatched list type
        /// throws InvalidCastException.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListeRxStatus> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ListeRxStatus>)(object)base.Find(qualifierFormat, parameters);
        }
    }
}
