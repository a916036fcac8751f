/*
 * A typed view of a relation from an owning entity to its eRxWSFormularyImportQueue children,
 * built on ObjectRelationBase. Each list method asks the context's EntityMapFactory for a new
 * empty typed list and hands it to a base helper. That helper fills the list and either makes it
 * read-only or sorts it, and the list is then returned. Find casts the base result to the typed
 * list.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class eRxWSFormularyImportQueueRelation : ObjectRelationBase<eRxWSFormularyImportQueue>
	{
		public eRxWSFormularyImportQueueRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules through to the base; the two-argument constructor
		/// above leaves them to the base.
		/// </summary>
		public eRxWSFormularyImportQueueRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// A new list is created on each call, so separate calls never return the same list object.
		/// </summary>
		public IEntityObjectList<eRxWSFormularyImportQueue> GetReadOnlyList()
		{
			IEntityObjectList<eRxWSFormularyImportQueue> newlist = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSFormularyImportQueue>();
			this.CopyToListAndMakeReadOnly(newlist);
			return newlist;
		}

		/// <summary>
		/// Sorts by one property name in the given direction. The overloads below take several
		/// names or an IComparer, and all three fill a fresh list the same way.
		/// </summary>
		public IEntityObjectList<eRxWSFormularyImportQueue> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<eRxWSFormularyImportQueue> newlist = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSFormularyImportQueue>();
			this.CopyToListAndSort(newlist, propName, dir);
			return newlist;
		}

		public IEntityObjectList<eRxWSFormularyImportQueue> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<eRxWSFormularyImportQueue> newlist = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSFormularyImportQueue>();
			this.CopyToListAndSort(newlist, propertyNames, dir);
			return newlist;
		}

		public IEntityObjectList<eRxWSFormularyImportQueue> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<eRxWSFormularyImportQueue> newlist = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSFormularyImportQueue>();
			this.CopyToListAndSort(newlist, comparer);
			return newlist;
		}

		/// <summary>
		/// Hides the base Find and only casts its result; the qualifier string and parameters are
		/// passed to the base unchanged.
		/// </summary>
		public new IEntityObjectList<eRxWSFormularyImportQueue> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<eRxWSFormularyImportQueue>)base.Find(qualifierFormat, parameters);
		}

	}
}
