/*
 * Gives typed access to one named relation of an owning entity whose members are ListSystem
 * objects. Each list method asks the context's EntityMapFactory for a new, empty ListSystem list,
 * lets ObjectRelationBase copy the related objects into it (read-only or sorted), and returns that
 * list cast to the typed interface.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverageAttribute]
	public class ListSystemRelation : ObjectRelationBase<ListSystem>
	{
		#region Constructors
		/// <summary>
		/// The shorter form leaves the update and delete rules to the base class; the longer form
		/// passes them on explicitly.
		/// </summary>
		public ListSystemRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) { }
		public ListSystemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }
		#endregion

		#region Methods
		/// <summary>
		/// The caller gets a separate read-only copy, so changes made through the relation later do
		/// not show up in this list.
		/// </summary>
		public IEntityObjectList<ListSystem> GetReadOnlyList()
		{
			IEntityObjectList<ListSystem> l = (IEntityObjectList<ListSystem>)ObjectContext.EntityMapFactory
				.CreateEntityList<ListSystem>();
			base.CopyToListAndMakeReadOnly(l);
			return (IEntityObjectList<ListSystem>)l;
		}
		// Sorting
		public IEntityObjectList<ListSystem> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListSystem> l = (IEntityObjectList<ListSystem>)ObjectContext.EntityMapFactory
				.CreateEntityList<ListSystem>();
			base.CopyToListAndSort(l, propName, dir);
			return (IEntityObjectList<ListSystem>)l;
		}
		public IEntityObjectList<ListSystem> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListSystem> l = (IEntityObjectList<ListSystem>)ObjectContext.EntityMapFactory
				.CreateEntityList<ListSystem>();
			base.CopyToListAndSort(l, propertyNames, dir);
			return (IEntityObjectList<ListSystem>)l;
		}
		/// <summary>
		/// Ordering comes entirely from the supplied comparer.
		/// </summary>
		public IEntityObjectList<ListSystem> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListSystem> l = (IEntityObjectList<ListSystem>)ObjectContext.EntityMapFactory
				.CreateEntityList<ListSystem>();
			base.CopyToListAndSort(l, comparer);
			return (IEntityObjectList<ListSystem>)l;
		}

		// Strongly typed version of Find
		public IEntityObjectList<ListSystem> Find(string qualifierFormat, params object[] parameters)
		{
			// The base class handles the formatting of the qualifier and the query; this method
			// only casts the result.
			return (IEntityObjectList<ListSystem>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
