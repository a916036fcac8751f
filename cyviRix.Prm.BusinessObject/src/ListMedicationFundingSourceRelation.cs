/*
 * Gives a typed view over the ListMedicationFundingSource objects related to one entity under a
 * named relation. Each Get method makes a new list from the EntityMapFactory and has the base
 * class fill it, either read-only or sorted, so every call returns a fresh list object. Find
 * narrows the related objects with a formatted qualifier.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage] 	public class ListMedicationFundingSourceRelation : ObjectRelationBase<ListMedicationFundingSource>
	{
		public ListMedicationFundingSourceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Passes the update and delete rules to the base along with the relation name.
		/// </summary>
		public ListMedicationFundingSourceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<ListMedicationFundingSource> GetReadOnlyList()
		{
			IEntityObjectList<ListMedicationFundingSource> list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationFundingSource>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ListMedicationFundingSource> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListMedicationFundingSource> list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationFundingSource>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListMedicationFundingSource> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListMedicationFundingSource> list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationFundingSource>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListMedicationFundingSource> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListMedicationFundingSource> list = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationFundingSource>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find with new so callers get the typed list; the cast throws if the base
		/// returns another list type.
		/// </summary>
		public new IEntityObjectList<ListMedicationFundingSource> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListMedicationFundingSource>) base.Find(qualifierFormat, parameters);
		}
	}
}
