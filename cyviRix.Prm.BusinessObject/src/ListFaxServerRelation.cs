/*
 * Gives typed access to the ListFaxServer entities linked to one owning entity through a named
 * relation. Each list method asks the EntityMapFactory for a new empty list, lets a base-class
 * copy step fill it with the related objects, and returns that list, so every call yields a
 * separate list object.
 */
#pragma warning disable 162,219,414 // CS0162: code unreachable; CS0219: assigned but value not used
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListFaxServerRelation : ObjectRelationBase<ListFaxServer>
    {
        public ListFaxServerRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules are passed to the base class unchanged; the two-argument
        /// constructor above leaves them to the base class.
        /// </summary>
        public ListFaxServerRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The base copy step fills the new list and then makes it read-only before it is returned.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListFaxServer> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ListFaxServer> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFaxServer>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public Neo.Core.IEntityObjectList<ListFaxServer> GetSortedList(string propName, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListFaxServer> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFaxServer>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// A single sort direction is passed for all of the named properties.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListFaxServer> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ListFaxServer> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFaxServer>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public Neo.Core.IEntityObjectList<ListFaxServer> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ListFaxServer> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFaxServer>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find and casts its result so callers get a typed ListFaxServer list.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ListFaxServer> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ListFaxServer>)base.Find(qualifierFormat, parameters);
        }
    }
}
