using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class HL7_GetORMViewRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7_GetORMViewRelation : ObjectRelationBase<HL7_GetORMView>
	{
		/// <summary>
		/// HL7_GetORMViewRelation Constructor
		/// </summary>
		public HL7_GetORMViewRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// HL7_GetORMViewRelation Constructor
		/// </summary>
		public HL7_GetORMViewRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}


		/// <summary>
		/// Read-only list accessor
		/// </summary>
		public IEntityObjectList<HL7_GetORMView> GetReadOnlyList()
		{
			// The list is created by the map factory and frozen once the relation's members have
			// been copied in.
			IEntityObjectList<HL7_GetORMView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7_GetORMView>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Sorted list accessor
		/// </summary>
		public IEntityObjectList<HL7_GetORMView> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<HL7_GetORMView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7_GetORMView>();
			// Sorting works on a copy, and the relation's own order stays the same.
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}


		/// <summary>
		/// Sorted list accessor
		/// </summary>
		public IEntityObjectList<HL7_GetORMView> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<HL7_GetORMView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7_GetORMView>();
			// The names act as sort keys in array order with one shared direction.
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// Sorted list accessor
		/// </summary>
		public IEntityObjectList<HL7_GetORMView> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<HL7_GetORMView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7_GetORMView>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Retreives the filtered criteria of this relation. 
		/// Returns an empty list when no records are filtered. Returns the parent list when all records are filtered.
		/// </summary>
		/// <param name="qualifierFormat">An SQL expression for qualifying the results</param>
		public IEntityObjectList<HL7_GetORMView> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast through object only succeeds if the base class returns a list of this
			// entity type.
			return (IEntityObjectList<HL7_GetORMView>)(object) base.Find(qualifierFormat, parameters);
		}
	}
} // cyviRix.Prm.BusinessObject
