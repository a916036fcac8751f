/*
 * Gives typed access over ObjectRelationBase to the FormularyCoverageSummary objects linked to one
 * owner entity through a named relation. Each list getter creates a new, empty typed list from
 * ObjectContext.EntityMapFactory. A base routine then fills that list, and the new list is
 * returned rather than the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;

	using Neo.Core;
	using Neo.Framework;	

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FormularyCoverageSummaryRelation : ObjectRelationBase<FormularyCoverageSummary>
	{
		public FormularyCoverageSummaryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}

		/// <summary>
		/// Takes update and delete rules for the relation and passes them to the base unchanged.
		/// </summary>
		public FormularyCoverageSummaryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}

		public IEntityObjectList<FormularyCoverageSummary> GetReadOnlyList()
		{
			IEntityObjectList<FormularyCoverageSummary> returnList = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCoverageSummary>();
			// The base fills the list and marks it read-only before it is returned.
			this.CopyToListAndMakeReadOnly(returnList);
			return returnList;
		}

		public IEntityObjectList<FormularyCoverageSummary> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<FormularyCoverageSummary> returnList = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCoverageSummary>();
			// Sorts by one property name in the given direction. The overloads below sort by
			// several names or by a comparer.
			this.CopyToListAndSort(returnList, propName, dir);
			return returnList;
		}

		public IEntityObjectList<FormularyCoverageSummary> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<FormularyCoverageSummary> returnList = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCoverageSummary>();
			this.CopyToListAndSort(returnList, propertyNames, dir);
			return returnList;
		}

		public IEntityObjectList<FormularyCoverageSummary> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<FormularyCoverageSummary> returnList = ObjectContext.EntityMapFactory.CreateEntityList<FormularyCoverageSummary>();
			this.CopyToListAndSort(returnList, comparer);
			return returnList;
		}

		public IEntityObjectList<FormularyCoverageSummary> Find(string qualifierFormat, params object[] parameters)
		{
			// Forwards the format and parameters to the base Find and casts the result to the
			// typed list.
			return (IEntityObjectList<FormularyCoverageSummary>) base.Find(qualifierFormat, parameters);
		}
	}
}
