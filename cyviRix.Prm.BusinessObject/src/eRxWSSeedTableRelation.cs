/*
 * Exposes a relation from an owning entity object to its eRxWSSeedTable objects as typed lists.
 * Every getter obtains an empty eRxWSSeedTable list from the context's EntityMapFactory and hands
 * it to the base class, which copies the related objects in and then makes it read-only or sorts
 * it. Because a new list is filled on each call, a returned list does not follow later changes to
 * the relation. Find only casts the base result to the typed list.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

#region Using Statement

using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	#region CoreGen generated code, YOU CAN EDIT THIS IF NEEDED - Dated: 27/08/24 11:11:53.

	[ExcludeFromCodeCoverage]
	public class eRxWSSeedTableRelation : ObjectRelationBase<eRxWSSeedTable>
	{
		public eRxWSSeedTableRelation(IEntityObject eo, string aRelation):base(eo,aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules through to the base class unchanged.
		/// </summary>
		public eRxWSSeedTableRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):base(eo,aRelation,updateRule,deleteRule)
		{
		}

		/// <summary>
		/// Returns a fresh read-only copy, so callers cannot add to or remove from the relation
		/// through it.
		/// </summary>
		public IEntityObjectList<eRxWSSeedTable> GetReadOnlyList()
		{
			IEntityObjectList<eRxWSSeedTable> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSSeedTable>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}

		/// <summary>
		/// Orders the copy by a single property in the given direction.
		/// </summary>
		public IEntityObjectList<eRxWSSeedTable> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<eRxWSSeedTable> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSSeedTable>();
			CopyToListAndSort(result,propName,dir);
			return result;
		}

		/// <summary>
		/// Orders by the listed properties in turn, with one direction for all of them.
		/// </summary>
		public IEntityObjectList<eRxWSSeedTable> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<eRxWSSeedTable> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSSeedTable>();
			CopyToListAndSort(result,propertyNames,dir);
			return result;
		}

		/// <summary>
		/// The comparer decides the order; no property names are involved.
		/// </summary>
		public IEntityObjectList<eRxWSSeedTable> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<eRxWSSeedTable> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSSeedTable>();
			CopyToListAndSort(result,comparer);
			return result;
		}


		/// <summary>
		/// The cast throws InvalidCastException if the base Find returns a list not typed for
		/// eRxWSSeedTable.
		/// </summary>
		public new IEntityObjectList<eRxWSSeedTable> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<eRxWSSeedTable>)base.Find(qualifierFormat,parameters);
		}
	}
	#endregion CoreGen generated code
}
