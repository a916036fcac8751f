/*
 * Exposes the ListFormLayoutControlActionEvent objects reached through one named relation of an
 * owning entity object as typed lists. Each list method asks the context's entity map factory for
 * a new empty typed list, has the base relation fill it either read-only or sorted, and returns
 * that new list. Find hands a qualifier format and its parameters to the base relation and casts
 * what comes back.
 */
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage()]
    public partial class ListFormLayoutControlActionEventRelation : ObjectRelationBase<ListFormLayoutControlActionEvent>
    {
        public ListFormLayoutControlActionEventRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Same as the two-argument constructor, but also passes on the update and delete rules
        /// that the base relation keeps for the related rows.
        /// </summary>
        public ListFormLayoutControlActionEventRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ListFormLayoutControlActionEvent> GetReadOnlyList()
        {
            IEntityObjectList<ListFormLayoutControlActionEvent> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormLayoutControlActionEvent>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts on a single property name in the given direction; the overloads below take several
        /// property names or a custom comparer instead.
        /// </summary>
        public IEntityObjectList<ListFormLayoutControlActionEvent> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListFormLayoutControlActionEvent> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormLayoutControlActionEvent>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ListFormLayoutControlActionEvent> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListFormLayoutControlActionEvent> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormLayoutControlActionEvent>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ListFormLayoutControlActionEvent> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListFormLayoutControlActionEvent> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormLayoutControlActionEvent>();
            CopyToListAndSort(list, comparer);
            return list;
        }

		public IEntityObjectList<ListFormLayoutControlActionEvent> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base result is not the typed list.
			return (IEntityObjectList<ListFormLayoutControlActionEvent>)base.Find(qualifierFormat, parameters);
		}
    }
}
