/*
 * Wraps a named relation from an entity to ViewHMRule objects and hands out typed lists of its
 * members. Each list method first asks the context's EntityMapFactory for an empty ViewHMRule
 * list. The base class then fills that list and either makes it read-only or sorts it by one
 * property, by several properties or by a comparer. Find hides the base method only to cast its
 * result to the typed list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public  class ViewHMRuleRelation : ObjectRelationBase<ViewHMRule>
	{
		public ViewHMRuleRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		/// <summary>
		/// This overload passes the update and delete rules through to the base; the shorter one
		/// leaves them to the base class.
		/// </summary>
		public ViewHMRuleRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}

        public IEntityObjectList<ViewHMRule> GetReadOnlyList()
        {
            // A new list is created on every call and then filled from the relation.
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewHMRule>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<ViewHMRule> GetSortedList(string propName, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewHMRule>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several property names in one shared direction, instead of by a single
        /// property.
        /// </summary>
        public IEntityObjectList<ViewHMRule> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewHMRule>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ViewHMRule> GetSortedList(IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewHMRule>();
            CopyToListAndSort(list, comparer);
            return list;
        }

		public new IEntityObjectList<ViewHMRule> Find(string qualifierFormat, params object[] parameters) 
		{
			// The cast throws InvalidCastException if the base returns a list of any other type.
			return (IEntityObjectList<ViewHMRule>)base.Find(qualifierFormat, parameters);
		}

	}
}
