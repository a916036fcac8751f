/*
 * Wraps a relation from one entity to ViewInsuranceCarrier objects. Each list method asks the
 * entity map factory for a new, empty typed list, fills it through a base copy helper and returns
 * that list. GetReadOnlyList also marks the copy read-only. The three GetSortedList overloads
 * differ only in whether the order comes from one property name, several names or an IComparer.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewInsuranceCarrierRelation : ObjectRelationBase<ViewInsuranceCarrier>
	{
		public ViewInsuranceCarrierRelation (Neo.Core.IEntityObject eo, string aRelation) : base (eo, aRelation)			
		{
		}

		/// <summary>
		/// Passes the update and delete rules straight to the base, which the two-argument
		/// constructor does not supply.
		/// </summary>
		public ViewInsuranceCarrierRelation (Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base (eo, aRelation, updateRule, deleteRule)
		{
		}

////<summary>
/// Copies the collection to a read only list
///</summary>
		public IEntityObjectList<ViewInsuranceCarrier> GetReadOnlyList()
		{
			// A new list is created on every call, so each caller receives its own copy.
			var relationList = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsuranceCarrier>();
			CopyToListAndMakeReadOnly(relationList);
			return relationList;
		}

	////<summary>
	/// Copies the collection to a sorted list
	///</summary>
		public IEntityObjectList<ViewInsuranceCarrier> GetSortedList(string propName, SortDirection dir)
		{
			var relationList = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsuranceCarrier>();
				// Sorts the copy by the one named property in the given direction.
				CopyToListAndSort(relationList, propName,dir);
				return relationList;
		}

	////<summary>
	/// Copies the collection to a sorted list
	///</summary>
		public IEntityObjectList<ViewInsuranceCarrier> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var relationList = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsuranceCarrier>();
				CopyToListAndSort(relationList, propertyNames,dir);
				return relationList;
		}

	////<summary>
	/// Copies the collection to a sorted list
	///</summary>
		public IEntityObjectList<ViewInsuranceCarrier> GetSortedList(System.Collections.IComparer comparer)
		{
			var relationList = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsuranceCarrier>();
				CopyToListAndSort(relationList, comparer);
				return relationList;
		}


		///<summary>Find ViewInsuranceCarrier</summary>
		public IEntityObjectList<ViewInsuranceCarrier> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base result is not a typed
			// ViewInsuranceCarrier list.
			return (IEntityObjectList<ViewInsuranceCarrier>) base.Find(qualifierFormat, parameters);
		}

	}
}

/*
~eof~
*/
