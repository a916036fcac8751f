using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using cyviRix;
using cyviRix.Prm;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Coverage is skipped for this class since it only forwards to the base relation and adds
	/// typed list copies.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillScrubFullInsuranceRelation: ObjectRelationBase<ViewSuperbillScrubFullInsurance>
	{
		/// <summary>
		/// Create a new instance of the relationship to use with Find within EO.
		/// Call one of the Find methods to get the joint Entity Objects.
		/// </summary>
		/// <param name="aRelation">The name of the relation. Use prm extender methods to find.</param>
		public ViewSuperbillScrubFullInsuranceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		/// <summary>
		/// Create a new instance of the relationship to use with Find within EO.
		/// Call one of the Find methods to get the joint Entity Objects.
		/// </summary>
		/// <param name="aRelation">The name of the relation. Use prm extender methods to find.</param>
		/// <param name="updateRule">How to handle the object when this EO is updated.</param>
		/// <param name="deleteRule">How to handle the object when this EO is deleted.</param>
		public ViewSuperbillScrubFullInsuranceRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { } 

		/// <summary>Makes a copy object list and makes the copy read-only. Can be called on any data model object EXCEPT VoBase or BizBase subclasses.</summary>
		public IEntityObjectList<ViewSuperbillScrubFullInsurance> GetReadOnlyList()
		{
			// A fresh list from the context's factory keeps the relation's own members untouched;
			// only the copy is made read-only.
			IEntityObjectList<ViewSuperbillScrubFullInsurance> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillScrubFullInsurance>();
			this.CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}

		/// <summary> Copies the items from this list to a new list sorted by the property name acending/decending </summary>
		public IEntityObjectList<ViewSuperbillScrubFullInsurance> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting fills a separate new list, so the relation's member order stays as loaded.
			// The name says read-only, but this method never marks the copy read-only.
			IEntityObjectList<ViewSuperbillScrubFullInsurance> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillScrubFullInsurance>();
			this.CopyToListAndSort(readOnlyList, propName, dir);
			return readOnlyList;
		}

		/// <summary> Copies the items from this list to a new list sorted by the property names acending/decending </summary>
		public IEntityObjectList<ViewSuperbillScrubFullInsurance> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Every property in the array is sorted in the same direction; one direction cannot be
			// given per key.
			IEntityObjectList<ViewSuperbillScrubFullInsurance> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillScrubFullInsurance>();
			this.CopyToListAndSort(readOnlyList, propertyNames, dir);
			return readOnlyList;
		}

		/// <summary> Copies the items from this list to a new list sorted by the IComparer </summary>
		public IEntityObjectList<ViewSuperbillScrubFullInsurance> GetSortedList(IComparer comparer)
		{
			// The comparer gets untyped items, so it has to cast them to
			// ViewSuperbillScrubFullInsurance itself.
			IEntityObjectList<ViewSuperbillScrubFullInsurance> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillScrubFullInsurance>();
			this.CopyToListAndSort(readOnlyList, comparer);
			return readOnlyList;
		}

		/// <summary>
		/// Get relation members. This method exist because base method return IEntityObjectList which this class don't understand
		/// </summary>
		public new IEntityObjectList<ViewSuperbillScrubFullInsurance> Find(string qualifierFormat, params object[] parameters)
		{	
			// The base returns an untyped list; the cast assumes it holds only this view type and
			// throws if it does not.
			return (IEntityObjectList<ViewSuperbillScrubFullInsurance>)base.Find(qualifierFormat, parameters);
		}
	}
}
