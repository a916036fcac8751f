using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class HL7_GetDFTViewRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7_GetDFTViewRelation : ObjectRelationBase<HL7_GetDFTView>
	{
		/// <summary>
		/// HL7_GetDFTViewRelation Constructor
		/// </summary>
		public HL7_GetDFTViewRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// HL7_GetDFTViewRelation Constructor
		/// </summary>
		public HL7_GetDFTViewRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}


		/// <summary>
		/// Read-only list accessor
		/// </summary>
		public IEntityObjectList<HL7_GetDFTView> GetReadOnlyList()
		{
			// The list comes from the context's map factory, so it is the typed list that the
			// entity map creates. It is filled from the relation and then frozen.
			IEntityObjectList<HL7_GetDFTView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7_GetDFTView>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Sorted list accessor
		/// </summary>
		public IEntityObjectList<HL7_GetDFTView> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<HL7_GetDFTView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7_GetDFTView>();
			// The sort works on a copy of the relation's members, so the order of the relation
			// itself stays the same.
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}


		/// <summary>
		/// Sorted list accessor
		/// </summary>
		public IEntityObjectList<HL7_GetDFTView> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<HL7_GetDFTView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7_GetDFTView>();
			// Several property names are sorted in the order given, all in the same direction.
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// Sorted list accessor
		/// </summary>
		public IEntityObjectList<HL7_GetDFTView> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<HL7_GetDFTView> aList = ObjectContext.EntityMapFactory.CreateEntityList<HL7_GetDFTView>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Retreives the filtered criteria of this relation. 
		/// Returns an empty list when no records are filtered. Returns the parent list when all records are filtered.
		/// </summary>
		/// <param name="qualifierFormat">An SQL expression for qualifying the results</param>
		public IEntityObjectList<HL7_GetDFTView> Find(string qualifierFormat, params object[] parameters)
		{
			// The double cast through object lets the base class's untyped list be returned as the
			// typed interface. It only succeeds if the base class actually produced a list of this
			// entity type.
			return (IEntityObjectList<HL7_GetDFTView>)(object) base.Find(qualifierFormat, parameters);
		}
	}
} // cyviRix.Prm.BusinessObject
