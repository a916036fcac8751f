/*
 * Gives typed access to one named relation whose members are ListTextEditor objects. Each list
 * method gets a new, empty ListTextEditor list from the context's EntityMapFactory, has
 * ObjectRelationBase copy the related objects into it as read-only or sorted, and returns it cast
 * to the typed interface. The relation itself is not changed by these calls.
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
	public class ListTextEditorRelation : ObjectRelationBase<ListTextEditor>
	{
		#region Constructors
		/// <summary>
		/// The second constructor passes explicit update and delete rules to the base class; the
		/// first leaves them to the base class's own choice.
		/// </summary>
		public ListTextEditorRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) { }
		public ListTextEditorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }
		#endregion

		#region Methods
		/// <summary>
		/// The list returned is a read-only snapshot, separate from the live relation, and does not
		/// track later changes.
		/// </summary>
		public IEntityObjectList<ListTextEditor> GetReadOnlyList()
		{
			IEntityObjectList<ListTextEditor> l = (IEntityObjectList<ListTextEditor>)ObjectContext.EntityMapFactory
				.CreateEntityList<ListTextEditor>();
			base.CopyToListAndMakeReadOnly(l);
			return (IEntityObjectList<ListTextEditor>)l;
		}
		// Sorting
		public IEntityObjectList<ListTextEditor> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListTextEditor> l = (IEntityObjectList<ListTextEditor>)ObjectContext.EntityMapFactory
				.CreateEntityList<ListTextEditor>();
			base.CopyToListAndSort(l, propName, dir);
			return (IEntityObjectList<ListTextEditor>)l;
		}
		/// <summary>
		/// Several property names give a sort on more than one key, in the order in which they are
		/// listed.
		/// </summary>
		public IEntityObjectList<ListTextEditor> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListTextEditor> l = (IEntityObjectList<ListTextEditor>)ObjectContext.EntityMapFactory
				.CreateEntityList<ListTextEditor>();
			base.CopyToListAndSort(l, propertyNames, dir);
			return (IEntityObjectList<ListTextEditor>)l;
		}
		/// <summary>
		/// Ordering is decided wholly by the caller's comparer.
		/// </summary>
		public IEntityObjectList<ListTextEditor> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListTextEditor> l = (IEntityObjectList<ListTextEditor>)ObjectContext.EntityMapFactory
				.CreateEntityList<ListTextEditor>();
			base.CopyToListAndSort(l, comparer);
			return (IEntityObjectList<ListTextEditor>)l;
		}

		// Strongly typed version of Find
		public IEntityObjectList<ListTextEditor> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is formatted and run by the base class; this method only narrows the
			// type of the result.
			return (IEntityObjectList<ListTextEditor>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
