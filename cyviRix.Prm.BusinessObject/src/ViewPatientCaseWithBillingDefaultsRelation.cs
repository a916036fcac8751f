/*
 * A typed relation from an owning entity object to its ViewPatientCaseWithBillingDefaults rows,
 * selected by the relation name aRelation. Each Get method creates an empty list from the
 * context's entity map factory and has the base fill it, either read-only or sorted, so every call
 * returns its own list. Find narrows the relation with a qualifier format string.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPatientCaseWithBillingDefaultsRelation : ObjectRelationBase<ViewPatientCaseWithBillingDefaults>
	{
		public ViewPatientCaseWithBillingDefaultsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules go to the base unchanged, while the two-argument constructor
		/// passes none.
		/// </summary>
		public ViewPatientCaseWithBillingDefaultsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewPatientCaseWithBillingDefaults> GetReadOnlyList()
		{
			var lReadOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCaseWithBillingDefaults>();
			CopyToListAndMakeReadOnly(lReadOnlyList);
			return lReadOnlyList;
		}

		public IEntityObjectList<ViewPatientCaseWithBillingDefaults> GetSortedList(string propName, SortDirection dir)
		{
			var lSortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCaseWithBillingDefaults>();
			CopyToListAndSort(lSortedList, propName, dir);
			return lSortedList;
		}

		public IEntityObjectList<ViewPatientCaseWithBillingDefaults> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var lSortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCaseWithBillingDefaults>();
			CopyToListAndSort(lSortedList, propertyNames, dir);
			return lSortedList;
		}

		/// <summary>
		/// Because each call creates a new list, sorting by one comparer does not reorder a list
		/// returned earlier.
		/// </summary>
		public IEntityObjectList<ViewPatientCaseWithBillingDefaults> GetSortedList(IComparer comparer)
		{
			var lSortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCaseWithBillingDefaults>();
			CopyToListAndSort(lSortedList, comparer);
			return lSortedList;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the base result is not a list of this type.
		/// </summary>
		public IEntityObjectList<ViewPatientCaseWithBillingDefaults> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewPatientCaseWithBillingDefaults>) base.Find(qualifierFormat, parameters);
		}
	}
}
