/*
 * Wraps a relation from an IEntityObject to its ListReportDesignerView objects, built on
 * ObjectRelationBase. Each list method asks ObjectContext.EntityMapFactory for a new empty typed
 * list and fills it through a base copy method, so callers get a new list object rather than the
 * relation itself. The read-only and sorted variants differ only in which copy method fills that
 * list.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ListReportDesignerViewRelation : ObjectRelationBase<ListReportDesignerView> 
	{
		public ListReportDesignerViewRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Passes the update and delete System.Data.Rule values to the base together with the
		/// owning object and relation name.
		/// </summary>
		public ListReportDesignerViewRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public IEntityObjectList<ListReportDesignerView> GetReadOnlyList()
		{
			IEntityObjectList<ListReportDesignerView> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListReportDesignerView>();
			this.CopyToListAndMakeReadOnly(entityList);
			return entityList;
		}
		public IEntityObjectList<ListReportDesignerView> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListReportDesignerView> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListReportDesignerView>();
			this.CopyToListAndSort(entityList, propName, dir);
			return entityList;
		}
		public IEntityObjectList<ListReportDesignerView> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListReportDesignerView> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListReportDesignerView>();
			this.CopyToListAndSort(entityList, propertyNames, dir);
			return entityList;
		}
		public IEntityObjectList<ListReportDesignerView> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListReportDesignerView> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListReportDesignerView>();
			this.CopyToListAndSort(entityList, comparer);
			return entityList;
		}
		/// <summary>
		/// Forwards the format and parameters to the base Find and casts the untyped result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ListReportDesignerView> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListReportDesignerView>)base.Find(qualifierFormat, parameters);
		}
	}
}
