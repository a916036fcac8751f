/*
 * Exposes the SMSSendHistory objects related to one entity through a named relation, optionally
 * with update and delete rules. Each list method creates a new list from the entity map factory
 * and has the base class copy the related objects into it. It then returns that list, so each call
 * gets its own list.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[ExcludeFromCodeCoverage]
	public class SMSSendHistoryRelation : ObjectRelationBase<SMSSendHistory>
	{
		public SMSSendHistoryRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) { }
		public SMSSendHistoryRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
	
		/// <summary>
		/// The base class marks the copy read-only before it is returned.
		/// </summary>
		public new IEntityObjectList<SMSSendHistory> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<SMSSendHistory>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by one named property in the given direction; the overloads below sort by
		/// several property names or by a custom comparer instead.
		/// </summary>
		public new IEntityObjectList<SMSSendHistory> GetSortedList(String propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<SMSSendHistory>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public new IEntityObjectList<SMSSendHistory> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<SMSSendHistory>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public new IEntityObjectList<SMSSendHistory> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<SMSSendHistory>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Forwards the qualifier format and parameters to the base Find and casts the result.
		/// </summary>
		public new IEntityObjectList<SMSSendHistory> Find(String qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<SMSSendHistory>) base.Find(qualifierFormat, parameters);
		}
	} // SMSSendHistoryRelation
} // cyviRix.Prm.BusinessObject
