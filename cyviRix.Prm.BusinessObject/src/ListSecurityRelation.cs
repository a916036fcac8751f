/*
 * Typed relation collection for ListSecurity objects reached through a named relation of an
 * entity. Each list method creates a fresh empty list from ObjectContext.EntityMapFactory and lets
 * a base copy routine fill it, so every call returns a new list.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ListSecurityRelation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListSecurityRelation : ObjectRelationBase<ListSecurity>
    {
        public ListSecurityRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        { 
        }

        /// <summary>
        /// This overload also passes update and delete Rules through to the base.
        /// </summary>
        public ListSecurityRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ListSecurity> GetReadOnlyList()
        {
            IEntityObjectList<ListSecurity> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSecurity>();
            // The base helper fills the list and makes it read-only before it is returned.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<ListSecurity> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListSecurity> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSecurity>();
            // Sorts by one property name in the given direction; the string[] overload sorts by
            // several names, and the IComparer overload leaves the ordering to the comparer.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ListSecurity> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListSecurity> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSecurity>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ListSecurity> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListSecurity> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSecurity>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        public new IEntityObjectList<ListSecurity> Find(string qualifierFormat, params object[] parameters)
        {
            // The new modifier hides the base Find, whose result is cast here to the typed list.
            return (IEntityObjectList<ListSecurity>)base.Find(qualifierFormat, parameters);
        }
    }
}
