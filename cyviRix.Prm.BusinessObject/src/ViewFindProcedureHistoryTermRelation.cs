/*
 * Typed wrapper over ObjectRelationBase for a relation whose targets are
 * ViewFindProcedureHistoryTerm entities. Each list method creates a new list through the context's
 * EntityMapFactory and fills it with one of the base class's copy helpers, either the one that
 * makes it read-only or the ones that sort. Callers therefore get a separate list object, not the
 * relation itself.
 */
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProcedureHistoryTermRelation : ObjectRelationBase<ViewFindProcedureHistoryTerm>
	{
		public ViewFindProcedureHistoryTermRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Passes the update and delete Rule values to the base along with the owning entity and
		/// the relation name.
		/// </summary>
		public ViewFindProcedureHistoryTermRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// CopyToListAndMakeReadOnly fills the list and then marks it read-only.
		/// </summary>
		public IEntityObjectList<ViewFindProcedureHistoryTerm> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindProcedureHistoryTerm> oList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedureHistoryTerm>();
			CopyToListAndMakeReadOnly(oList);
			return oList;
		}

		public IEntityObjectList<ViewFindProcedureHistoryTerm> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindProcedureHistoryTerm> oList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedureHistoryTerm>();
			CopyToListAndSort(oList, propName, dir);
			return oList;
		}
		
		/// <summary>
		/// Sorts by several property names in turn, all in the same direction.
		/// </summary>
		public IEntityObjectList<ViewFindProcedureHistoryTerm> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindProcedureHistoryTerm> oList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedureHistoryTerm>();
			CopyToListAndSort(oList, propertyNames, dir);
			return oList;
		}

		public IEntityObjectList<ViewFindProcedureHistoryTerm> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindProcedureHistoryTerm> oList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedureHistoryTerm>();
			CopyToListAndSort(oList, comparer);
			return oList;
		}

		public IEntityObjectList<ViewFindProcedureHistoryTerm> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find result is cast to the typed list, so it throws InvalidCastException if
			// the base returns a different list type.
			return (IEntityObjectList<ViewFindProcedureHistoryTerm>)base.Find(qualifierFormat, parameters);
		}
	}
}
