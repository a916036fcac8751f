/*
 * Typed relation collection for ListPrmRule objects, used by ListPrmRuleGroupBase for a group's
 * child rules. Each list method hides the untyped base method with new. It makes a fresh typed
 * list from the context's EntityMapFactory, lets a base helper copy the related rules into it, and
 * returns it, so every call yields a separate list. Find only casts the base result.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using System.Collections.Generic;
    
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    
    

    [ExcludeFromCodeCoverage]
    public class ListPrmRuleRelation : ObjectRelationBase<ListPrmRule>
    {
		public ListPrmRuleRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

		/// <summary>
		/// The update and delete rules go to the base; the group entity passes None and Cascade
		/// here.
		/// </summary>
		public ListPrmRuleRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

		public new IEntityObjectList<ListPrmRule> GetReadOnlyList()
		{
			IEntityObjectList<ListPrmRule> mylist = ObjectContext.EntityMapFactory.CreateEntityList<ListPrmRule>();
			// The base helper fills the new list and marks it read-only; the relation is not made
			// read-only.
			CopyToListAndMakeReadOnly(mylist);
			return mylist;
		}
		public new IEntityObjectList<ListPrmRule> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListPrmRule> mylist = ObjectContext.EntityMapFactory.CreateEntityList<ListPrmRule>();
			// The sort applies to the fresh list only and uses the named property and direction.
			CopyToListAndSort(mylist, propName, dir);
			return mylist;
		}
		public new IEntityObjectList<ListPrmRule> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListPrmRule> mylist = ObjectContext.EntityMapFactory.CreateEntityList<ListPrmRule>();
			CopyToListAndSort(mylist, propertyNames, dir);
			return mylist;
		}
		public new IEntityObjectList<ListPrmRule> GetSortedList(System.Collections.IComparer comparer)
        {
			IEntityObjectList<ListPrmRule> mylist = ObjectContext.EntityMapFactory.CreateEntityList<ListPrmRule>();
			CopyToListAndSort(mylist, comparer);
			return mylist;
        }
		public new IEntityObjectList<ListPrmRule> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier parsing happens in the base; this override only casts its result to the
			// typed list.
			return (IEntityObjectList<ListPrmRule>)base.Find(qualifierFormat,parameters);
		}

    }
}
