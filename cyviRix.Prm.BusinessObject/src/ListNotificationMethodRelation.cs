/*
 * Typed view of one relation from an owning entity to its ListNotificationMethod rows, built on
 * ObjectRelationBase. Each list method creates a new empty typed list from the context's
 * EntityMapFactory, then has the base class copy the related objects into it, sorted or made
 * read-only. Callers therefore receive a separate list object on every call, and changing it does
 * not change the relation itself.
 */
#pragma warning disable
#region Using directives

using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;


#endregion

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListNotificationMethodRelation : ObjectRelationBase<ListNotificationMethod>
    {
        public ListNotificationMethodRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

        /// <summary>
        /// Passes update and delete rules to the base class. The two-argument form leaves them to
        /// the base defaults.
        /// </summary>
        public ListNotificationMethodRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule)
        {            
                       
        }

		/// <summary>
		/// The list is filled and only then made read-only, so later changes to the relation do not
		/// show up in it.
		/// </summary>
		public IEntityObjectList<ListNotificationMethod> GetReadOnlyList()
		{
			IEntityObjectList<ListNotificationMethod> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNotificationMethod>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by one property name in the given direction. The overloads below sort by
		/// several names or by a comparer.
		/// </summary>
		public IEntityObjectList<ListNotificationMethod> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListNotificationMethod> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNotificationMethod>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<ListNotificationMethod> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListNotificationMethod> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNotificationMethod>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<ListNotificationMethod> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListNotificationMethod> list = ObjectContext.EntityMapFactory.CreateEntityList<ListNotificationMethod>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Runs the base filter with the formatted qualifier, then casts the result to the typed
		/// list.
		/// </summary>
		public IEntityObjectList<ListNotificationMethod> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListNotificationMethod>)base.Find(qualifierFormat, parameters);
		}

    }
}
#pragma warning restore 1591
