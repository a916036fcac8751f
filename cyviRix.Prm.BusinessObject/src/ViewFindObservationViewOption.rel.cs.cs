/*
 * Wraps a Neo relation whose target is ViewFindObservationViewOption in typed methods. Each list
 * method creates an empty typed list from the context's EntityMapFactory and lets an
 * ObjectRelationBase helper fill it, so the caller gets a separate list object.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using System.Collections;
	using System.Data;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindObservationViewOptionRelation : ObjectRelationBase<ViewFindObservationViewOption>
	{
		/// <summary>
		/// Hands the owner entity and relation name to the base; the overload below also takes
		/// update and delete rules.
		/// </summary>
		public ViewFindObservationViewOptionRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		}

		public ViewFindObservationViewOptionRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}
		/// <summary>
		/// Fills the new list through CopyToListAndMakeReadOnly and returns it.
		/// </summary>
		public new IEntityObjectList<ViewFindObservationViewOption> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindObservationViewOption> filteredList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindObservationViewOption>();
			CopyToListAndMakeReadOnly(filteredList);
			return filteredList;
		}

		/// <summary>
		/// The sorted overloads take one property, several properties sharing one direction, or an
		/// IComparer.
		/// </summary>
		public new IEntityObjectList<ViewFindObservationViewOption> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<ViewFindObservationViewOption> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindObservationViewOption>();
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}
		public new IEntityObjectList<ViewFindObservationViewOption> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ViewFindObservationViewOption> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindObservationViewOption>();
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}
		public new IEntityObjectList<ViewFindObservationViewOption> GetSortedList( IComparer comparer )
		{
			IEntityObjectList<ViewFindObservationViewOption> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindObservationViewOption>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}
		/// <summary>
		/// Casts the base Find result to the typed list interface.
		/// </summary>
		public new IEntityObjectList<ViewFindObservationViewOption> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<ViewFindObservationViewOption>)base.Find( qualifierFormat, parameters);
		}
	}
}

//
// Code Factory generated on 6/29/2017 12:15:17 PM
//
