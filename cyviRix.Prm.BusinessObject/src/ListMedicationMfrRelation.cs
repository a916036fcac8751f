/*
 * Gives a typed view of the ListMedicationMfr objects reached from an owning entity through a
 * named relation. Each Get method makes a new empty list through the context's EntityMapFactory,
 * has the base class fill it (read-only or sorted), and returns that new list.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	#region ListMedicationMfrRelation
	[ExcludeFromCodeCoverage]
	public class ListMedicationMfrRelation : ObjectRelationBase<ListMedicationMfr>
	{
		public ListMedicationMfrRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes explicit update and delete rules to the base. The two-argument constructor leaves
		/// them to the base class.
		/// </summary>
		public ListMedicationMfrRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ListMedicationMfr> GetReadOnlyList()
		{
			IEntityObjectList<ListMedicationMfr> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationMfr>();
			// The base copies the related objects into the new list and makes that list read-only.
			CopyToListAndMakeReadOnly(theList);
			return theList;
		}

		/// <summary>
		/// The overloads differ only in how order is chosen: one property, several properties in
		/// one direction, or a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ListMedicationMfr> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListMedicationMfr> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationMfr>();
			CopyToListAndSort(theList, propName, dir);
			return theList;
		}

		public IEntityObjectList<ListMedicationMfr> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListMedicationMfr> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationMfr>();
			CopyToListAndSort(theList, propertyNames, dir);
			return theList;
		}

		public IEntityObjectList<ListMedicationMfr> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListMedicationMfr> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationMfr>();
			CopyToListAndSort(theList, comparer);
			return theList;
		}
		
		public IEntityObjectList<ListMedicationMfr> Find(string qualifierFormat, params object [] parameters)
		{
			// Casts the base result to the typed list, so the base must return a ListMedicationMfr
			// list.
			return (IEntityObjectList<ListMedicationMfr>)base.Find(qualifierFormat, parameters);
		}

	}
	#endregion
}
