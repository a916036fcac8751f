/*
 * Typed relation collection for ListEligibilityCoverageLevel objects belonging to one owner entity
 * under a named relation, optionally with update and delete rules. Each Get method creates a new
 * list from EntityMapFactory and has the base copy the related objects into it, either made
 * read-only or sorted.
 */
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEligibilityCoverageLevelRelation : ObjectRelationBase<ListEligibilityCoverageLevel>
	{
		/// <summary>
		/// Gives no update or delete rule, leaving both to the base class.
		/// </summary>
		public ListEligibilityCoverageLevelRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ListEligibilityCoverageLevelRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public IEntityObjectList<ListEligibilityCoverageLevel> GetReadOnlyList()
		{
			IEntityObjectList<ListEligibilityCoverageLevel> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityCoverageLevel>();
			this.CopyToListAndMakeReadOnly(entityList);
			return entityList;
		}
		/// <summary>
		/// Sorts by one property; the overloads below sort by several properties or by a
		/// caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList<ListEligibilityCoverageLevel> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListEligibilityCoverageLevel> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityCoverageLevel>();
			this.CopyToListAndSort(entityList, propName, dir);
			return entityList;
		}
		public IEntityObjectList<ListEligibilityCoverageLevel> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListEligibilityCoverageLevel> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityCoverageLevel>();
			this.CopyToListAndSort(entityList, propertyNames, dir);
			return entityList;
		}
		public IEntityObjectList<ListEligibilityCoverageLevel> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListEligibilityCoverageLevel> entityList = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityCoverageLevel>();
			this.CopyToListAndSort(entityList, comparer);
			return entityList;
		}

        /// <summary>
        /// Passes the format and parameters to the base query and casts its result to the typed
        /// list.
        /// </summary>
        public IEntityObjectList<ListEligibilityCoverageLevel> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListEligibilityCoverageLevel>)base.Find(qualifierFormat, parameters);
        }

	}
}
