/*
 * Typed relation collection for ListPrmRuleGroup objects; each list method hides the untyped base
 * method with new. Each one makes a fresh typed list from the context's EntityMapFactory, lets a
 * base helper fill it, and returns that list, so every call yields a separate list object. Find
 * only casts the base result.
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
    public class ListPrmRuleGroupRelation : ObjectRelationBase<ListPrmRuleGroup>
    {
		public ListPrmRuleGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

		/// <summary>
		/// The update and delete rules are passed to the base; the two-argument form leaves them to
		/// the base.
		/// </summary>
		public ListPrmRuleGroupRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

		public new IEntityObjectList<ListPrmRuleGroup> GetReadOnlyList()
		{
			IEntityObjectList<ListPrmRuleGroup> mylist = ObjectContext.EntityMapFactory.CreateEntityList<ListPrmRuleGroup>();
			// The base helper fills the new list and marks it read-only; the relation itself is
			// not made read-only by this.
			CopyToListAndMakeReadOnly(mylist);
			return mylist;
		}
		public new IEntityObjectList<ListPrmRuleGroup> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListPrmRuleGroup> mylist = ObjectContext.EntityMapFactory.CreateEntityList<ListPrmRuleGroup>();
			// Sorting happens in the fresh list by the named property and direction, so the
			// relation's own order is not changed.
			CopyToListAndSort(mylist, propName, dir);
			return mylist;
		}
		public new IEntityObjectList<ListPrmRuleGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListPrmRuleGroup> mylist = ObjectContext.EntityMapFactory.CreateEntityList<ListPrmRuleGroup>();
			CopyToListAndSort(mylist, propertyNames, dir);
			return mylist;
		}
		public new IEntityObjectList<ListPrmRuleGroup> GetSortedList(System.Collections.IComparer comparer)
        {
			IEntityObjectList<ListPrmRuleGroup> mylist = ObjectContext.EntityMapFactory.CreateEntityList<ListPrmRuleGroup>();
			CopyToListAndSort(mylist, comparer);
			return mylist;
        }
		public new IEntityObjectList<ListPrmRuleGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier parsing is done by the base; this override only casts its result to the
			// typed list.
			return (IEntityObjectList<ListPrmRuleGroup>)base.Find(qualifierFormat,parameters);
		}

    }
}
