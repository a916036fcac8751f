using System.Data;
using Neo;
using Neo.Core;
using System.Resources;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Related-object access for this entity. Every list method builds a fresh list, so the
	/// relation's own contents are not handed out.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewRxWorkflowQueue2Relation : Neo.Framework.ObjectRelationBase<ViewRxWorkflowQueue2>
	{
		/// <summary>Constructor for the use of the ViewRxWorkflowQueue2 class.</summary>
		public ViewRxWorkflowQueue2Relation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>Constructor for the use of the Neo.Framework.EntityObject class.</summary>
		public ViewRxWorkflowQueue2Relation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>Returns a list of objects related to the main objects.  Do not modify the returned list, or its members.</summary>
		public Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2> GetReadOnlyList()
		{
			// A new empty list is created on each call. The base call fills it and marks it
			// read-only, so callers must not modify it or its members.
			IEntityObjectList<ViewRxWorkflowQueue2> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRxWorkflowQueue2>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>Returns a list of objects related to the main objects, sorted by the given property.</summary>
		public Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewRxWorkflowQueue2> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRxWorkflowQueue2>();
			// Sorting is applied to the copy; the relation's own order is unchanged.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>Returns a list of objects related to the main objects, sorted by the given properties.</summary>
		public Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewRxWorkflowQueue2> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRxWorkflowQueue2>();
			// All given property names are sorted in the single direction passed in.
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>Returns a list of objects related to the main objects, sorted with the given comparer.</summary>
		public Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewRxWorkflowQueue2> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRxWorkflowQueue2>();
			// The comparer receives entity objects as untyped values through the non-generic
			// IComparer interface.
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>Returns a sorted list of objects from a relationship, filtered by a qualifier.</summary>
		public Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2> Find(string qualifierFormat, params object[] parameters)
		{
			// Filters the related objects with the formatted qualifier; the base result is cast to
			// the typed list.
			return (Neo.Core.IEntityObjectList<ViewRxWorkflowQueue2>)base.Find(qualifierFormat, parameters);
		}
	}
}
