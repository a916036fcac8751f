using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class HL7_GetORMPartnersViewRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7_GetORMPartnersViewRelation : ObjectRelationBase<HL7_GetORMPartnersView>
	{
		/// <summary>
		/// HL7_GetORMPartnersViewRelation Constructor
		/// </summary>
		public HL7_GetORMPartnersViewRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// HL7_GetORMPartnersViewRelation Constructor
		/// </summary>
		public HL7_GetORMPartnersViewRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}


		/// <summary>
		/// Read-only list accessor
		/// </summary>
		public IEntityObjectList<HL7_GetORMPartnersView> GetReadOnlyList()
		{
			// The list is created through the map factory, filled with the relation's members and
			// then made read-only, so changes through it are refused.
			IEntityObjectList<HL7_GetORMPartnersView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7_GetORMPartnersView>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Sorted list accessor
		/// </summary>
		public IEntityObjectList<HL7_GetORMPartnersView> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<HL7_GetORMPartnersView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7_GetORMPartnersView>();
			// Sorting fills a new list, and the relation's own order stays the same.
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}


		/// <summary>
		/// Sorted list accessor
		/// </summary>
		public IEntityObjectList<HL7_GetORMPartnersView> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<HL7_GetORMPartnersView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7_GetORMPartnersView>();
			// Property names are applied in array order as sort keys, all in one direction.
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// Sorted list accessor
		/// </summary>
		public IEntityObjectList<HL7_GetORMPartnersView> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<HL7_GetORMPartnersView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7_GetORMPartnersView>();
			// The comparer receives entity objects of this view type.
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Retreives the filtered criteria of this relation. 
		/// Returns an empty list when no records are filtered. Returns the parent list when all records are filtered.
		/// </summary>
		/// <param name="qualifierFormat">An SQL expression for qualifying the results</param>
		public IEntityObjectList<HL7_GetORMPartnersView> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast through object only succeeds if the base class returns a list of this
			// entity type.
			return (IEntityObjectList<HL7_GetORMPartnersView>)(object) base.Find(qualifierFormat, parameters);
		}
	}
} // cyviRix.Prm.BusinessObject
