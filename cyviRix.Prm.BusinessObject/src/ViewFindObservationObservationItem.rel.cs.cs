/*
 * Gives typed access to a Neo relation whose target is ViewFindObservationObservationItem. Each
 * list method asks the context's EntityMapFactory for an empty typed list and then lets an
 * ObjectRelationBase helper fill it. As a result, callers get a separate list object rather than
 * the relation's own collection.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using System.Collections;
	using System.Data;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindObservationObservationItemRelation : ObjectRelationBase<ViewFindObservationObservationItem>
	{
		/// <summary>
		/// Passes the owner entity and relation name to the base; the second constructor also
		/// passes update and delete rules.
		/// </summary>
		public ViewFindObservationObservationItemRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		}

		public ViewFindObservationObservationItemRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}
		/// <summary>
		/// Fills the new list through CopyToListAndMakeReadOnly and returns it.
		/// </summary>
		public new IEntityObjectList<ViewFindObservationObservationItem> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindObservationObservationItem> filteredList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindObservationObservationItem>();
			CopyToListAndMakeReadOnly(filteredList);
			return filteredList;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in how the order is given: by one
		/// property, by several properties sharing one direction, or by an IComparer.
		/// </summary>
		public new IEntityObjectList<ViewFindObservationObservationItem> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<ViewFindObservationObservationItem> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindObservationObservationItem>();
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}
		public new IEntityObjectList<ViewFindObservationObservationItem> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ViewFindObservationObservationItem> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindObservationObservationItem>();
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}
		public new IEntityObjectList<ViewFindObservationObservationItem> GetSortedList( IComparer comparer )
		{
			IEntityObjectList<ViewFindObservationObservationItem> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindObservationObservationItem>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}
		/// <summary>
		/// Casts the base Find result to the typed list interface.
		/// </summary>
		public new IEntityObjectList<ViewFindObservationObservationItem> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<ViewFindObservationObservationItem>)base.Find( qualifierFormat, parameters);
		}
	}
}

//
// Code Factory generated on 6/29/2017 12:15:17 PM
//
